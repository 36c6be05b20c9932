/*
 * Shared test helpers: a thread-safe event log that tests block on, and a logged-in remote party
 * for the adapter to talk to. Events collects text lines from event handlers on any thread, and
 * Wait blocks the test until an expected line appears or five seconds pass. Remote turns each
 * server event into such a line in its own Events log. Test parallelization is switched off for
 * the whole assembly, so tests run one at a time.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using Dalnotix.Sdk.NET;
using Stubs.Server;
using Xunit;

[assembly: CollectionBehavior (DisableTestParallelization = true)]

namespace FenvaNor.Tests
{
    /// <summary>Events as lines of text, in the order they arrived; a test waits for the line it expects.</summary>
    public sealed class Events
    {
        /// <summary>
        /// Used both as the data and as the monitor; every access takes its lock.
        /// </summary>
        readonly List<string> lines = new List<string> ();

        public void Add (string line)
        {
            lock (lines) {
                lines.Add (line);
                // Wakes every waiting test so each re-checks its own expected line.
                Monitor.PulseAll (lines);
            }
        }

        public void Wait (string line)
        {
            // The deadline is fixed once, so wakeups for other lines do not extend the five-second
            // limit.
            var deadline = DateTime.UtcNow.AddSeconds (5);
            lock (lines) {
                while (!lines.Contains (line)) {
                    var left = deadline - DateTime.UtcNow;
                    // Assert.Fail throws and ends the loop; for example, waiting for "logout" with
                    // log "state", "login True bob" fails with: No "logout" in: state | login True
                    // bob.
                    if (left <= TimeSpan.Zero)
                        Assert.Fail ($"No \"{line}\" in: {string.Join (" | ", lines)}");
                    // Monitor.Wait releases the lock while sleeping, so Add can append, then
                    // re-acquires it before the loop re-checks.
                    Monitor.Wait (lines, left);
                }
            }
        }

        public bool Has (string line) => Count (line) > 0;

        /// <summary>
        /// Matches whole lines exactly, so "state" does not count "state x".
        /// </summary>
        public int Count (string line)
        {
            lock (lines)
                return lines.Count (l => l == line);
        }

        public string Last ()
        {
            // Returns null when no event has arrived yet.
            lock (lines)
                return lines.LastOrDefault ();
        }

        /// <summary>Records every event the adapter raises.</summary>
        public static Events Of (IFenvaNor sdk)
        {
            var e = new Events ();
            sdk.OnServerStatusEvent += (connected, name, port) => e.Add ($"status {connected} {name} {port}");
            sdk.OnLoginEvent += (ok, id) => e.Add ($"login {ok} {id}");
            sdk.OnLogoutEvent += () => e.Add ("logout");
            sdk.OnStateChangedEvent += () => e.Add ("state");
            sdk.OnConferenceStartEvent += () => e.Add ("conference start");
            sdk.OnConferenceEndEvent += () => e.Add ("conference end");
            sdk.OnInviteEvent += (id, name) => e.Add ($"invite {id} {name}");
            sdk.OnRecordRequestEvent += (id, name) => e.Add ($"record {id} {name}");
            sdk.OnAcceptEvent += (id, name) => e.Add ($"accept {id} {name}");
            sdk.OnRejectEvent += (id, name) => e.Add ($"reject {id} {name}");
            sdk.OnRejectTimeOutEvent += (id, name) => e.Add ($"timeout {id} {name}");
            sdk.OnUserStatusUpdateEvent += (id, status) => e.Add ($"user {id} {status}");
            sdk.OnChatMessageReceivedEvent += (from, name, text, to) => e.Add ($"chat {from} {name} {text} to {to}");
            return e;
        }
    }

    /// <summary>A remote party: a plain client of the server stand-in, logged in.</summary>
    public sealed class Remote
    {
        public readonly ServerClient Client;
        public readonly Events Events = new Events ();

        public readonly string Id;

        /// <summary>Lines such as "Invite alice@host alice", "Chat alice@host alice hello" or "RecordAnswer alice@host alice True".</summary>
        public Remote (string host, string user)
        {
            Id = user + "@" + host;
            // Null fields are dropped and Ok is kept only for RecordAnswer, so a login becomes
            // "Login alice@host alice" and a chat "Chat alice@host alice hello".
            Client = new ServerClient (ConferenceServer.At (host, ConferenceServer.DefaultPort), e => Events.Add (string.Join (" ",
                new object[] { e.Kind, e.UserId, e.UserName, e.Text, e.Kind == ServerEventKind.RecordAnswer ? e.Ok : null }.Where (x => x != null))));
            Client.Connect ();
            Client.Login (user, "secret");
            // Blocks until the server confirms the login, so a constructed Remote is already
            // logged in or the test has failed.
            Events.Wait ($"Login {Id} {user}");
        }
    }
}
