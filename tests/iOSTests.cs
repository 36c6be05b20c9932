using System;
using Dalnotix.Sdk.Binding.iOS;
using Dalnotix.Sdk.iOS;
using Xunit;

namespace FenvaNor.Tests
{
    /// <summary>FenvaNoriOS as an app uses it, over the TCSDK stand-in.</summary>
    public sealed class iOSTests
    {
        [Fact]
        public void AddCustomButtonsRejectsNothing ()
        {
            Assert.Throws<ArgumentNullException> (() => FenvaNoriOS.AddCustomButtons (null));
            Assert.Throws<ArgumentNullException> (() => FenvaNoriOS.AddCustomButtons (new TCSDKExtraButton[0]));
        }

        [Fact]
        public void BeforeStartNotStartedAndStopThrows ()
        {
            var sdk = new FenvaNoriOS ();
            Assert.False (sdk.IsStarted ());
            Assert.Throws<NullReferenceException> (() => sdk.Stop ());
        }
    }
}
