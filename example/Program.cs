// An app's part of a video call: the first user signs in through FenvaNorAndroid, the second through
// FenvaNoriOS, both on the same server stand-in. The first calls the second, who accepts; each sends
// the other a chat message; the first hangs up; both stop. Every event is printed as it arrives.
//
//   dotnet run --project example [server-address] [first-user] [second-user]
using System;
using System.Collections.Generic;
using System.Threading;
using Android.App;
using Dalnotix.Sdk.Android;
using Dalnotix.Sdk.iOS;
using Dalnotix.Sdk.NET;
using UIKit;

// Drives one SDK instance from each binding through a fixed sequence, pairing each action with a
// wait for the event it should cause. Print subscribes a handler to every event of an instance,
// and each handler turns the event into a line prefixed with the side's label, prints it and
// appends it to seen. WaitFor blocks on that same list until a line with the given prefix exists,
// so each step starts only after the events of the step before it have arrived.
var address = args.Length > 0 ? args [0] : "video.test";
var first = args.Length > 1 ? args [1] : "alice";
var second = args.Length > 2 ? args [2] : "bob";
// Start takes the server list as array text, so the default address gives ["video.test"].
var serverList = $"[\"{address}\"]";
// Lines are never removed, so a wait also matches an event that arrived before WaitFor was called.
var seen = new List<string> ();

FenvaNorAndroid.Init (new Activity ());
var android = new FenvaNorAndroid ();
Print (android, "android");

var window = new UIWindow { RootViewController = new UIViewController () };
window.MakeKeyAndVisible ();
FenvaNoriOS.Init (UIApplication.SharedApplication);
var ios = new FenvaNoriOS ();
Print (ios, "ios");

android.Start (serverList);
ios.Start (serverList);
// Both sides start before either wait, and the prefix leaves the server name and port free.
WaitFor ("android: server status True");
WaitFor ("ios: server status True");

android.LoginAs (first, "secret", false, false);
ios.LoginAs (second, "secret", false, false);
WaitFor ("android: login True");
WaitFor ("ios: login True");

android.CallTo (ios.GetMyId ());
WaitFor ("ios: invite");
ios.AcceptCall (true);
WaitFor ("android: conference start");
WaitFor ("ios: conference start");

android.SendChatMessage (ios.GetMyId (), $"Hello {second}, this is {first}.");
// No earlier line starts with a chat prefix, so each chat wait passes only on the message just
// sent.
WaitFor ("ios: chat");
ios.SendChatMessage (android.GetMyId (), $"Hi {first}, {second} here.");
WaitFor ("android: chat");

android.HangUp (false);
WaitFor ("android: conference end");
WaitFor ("ios: conference end");

android.Stop ();
ios.Stop ();
Console.WriteLine ("Both stopped.");

void Print (IFenvaNor sdk, string who)
{
    void Show (string text)
    {
        lock (seen) {
            var line = $"{who}: {text}";
            Console.WriteLine (line);
            seen.Add (line);
            // Wakes every thread blocked in WaitFor so it checks the list again.
            Monitor.PulseAll (seen);
        }
    }

    sdk.OnServerStatusEvent += (connected, name, port) => Show ($"server status {connected} {name}:{port}");
    sdk.OnStateChangedEvent += () => Show ("state changed");
    sdk.OnLoginEvent += (ok, id) => Show ($"login {ok} {id}");
    sdk.OnLogoutEvent += () => Show ("logout");
    sdk.OnInviteEvent += (id, name) => Show ($"invite from {name} ({id})");
    sdk.OnAcceptEvent += (id, name) => Show ($"accepted by {name} ({id})");
    sdk.OnRejectEvent += (id, name) => Show ($"rejected by {name} ({id})");
    sdk.OnRejectTimeOutEvent += (id, name) => Show ($"no answer from {name} ({id})");
    sdk.OnConferenceStartEvent += () => Show ("conference start");
    sdk.OnConferenceEndEvent += () => Show ("conference end");
    sdk.OnRecordRequestEvent += (id, name) => Show ($"record request from {name} ({id})");
    sdk.OnUserStatusUpdateEvent += (id, status) => Show ($"user {id} is {status}");
    sdk.OnChatMessageReceivedEvent += (from, name, text, to) => Show ($"chat from {name} ({from}): {text}");
}

void WaitFor (string start)
{
    lock (seen) {
        // Monitor.Wait gives up the lock while it waits, so Show can append. The 10-second limit
        // restarts after each pulse, so a stream of unrelated events can keep one wait going past
        // 10 seconds.
        while (!seen.Exists (line => line.StartsWith (start)))
            if (!Monitor.Wait (seen, TimeSpan.FromSeconds (10)))
                throw new TimeoutException ($"No \"{start}\" event.");
    }
}
