using System;
using System.Threading;
using System.Threading.Tasks;
using JalneTec.RalriTia.Interfaces;
using Microsoft.Extensions.Logging;

namespace JalneTec.RalriTia.Services {
    public partial class ControlSurfaceManager : IControlSurfaceManager, IAsyncDisposable {

        // Registers a TCS for the client's source (or "*" for any source) and waits for the
        // next OSC packet from it. Any stale waiter on the same key is resolved with null.
        // Returns null on timeout, cancellation, or when the client is unavailable.
        public async System.Threading.Tasks.Task<OscLearnResult> LearnOscNext( int oscClientId, TimeSpan timeout, System.Threading.CancellationToken cancellationToken = default ) {
            var client = await storageManager.GetOscClient( oscClientId );
            if ( client == null || !client.Enabled || (!client.AnySource && string.IsNullOrWhiteSpace( client.SourceIp )) ) {
                log.LogInformation( "LearnOscNext: client {Id} not available (null, disabled, or missing SourceIp).", oscClientId );
                return null;
            }
            // All AnySource clients share the "*" slot, and clients with the same SourceIp share a
            // slot, so a new learn on any of them preempts the earlier one.
            string key = client.AnySource ? "*" : client.SourceIp;

            // RunContinuationsAsynchronously keeps whichever thread completes this TCS from
            // running the rest of this method inline.
            var tcs = new System.Threading.Tasks.TaskCompletionSource<OscLearnResult>(
                System.Threading.Tasks.TaskCreationOptions.RunContinuationsAsynchronously );
            lock ( lockObject ) {
                // Drop any stale waiter on the same key. Resolving with null lets the old
                // waiter's await unblock cleanly even if no packet ever arrives.
                if ( pendingOscLearns.TryGetValue( key, out var stale ) ) {
                    stale.TrySetResult( null );
                }
                pendingOscLearns[key] = tcs;
            }

            log.LogInformation( "LearnOscNext: waiting for OSC from {Ip} (client '{Name}', timeout {Timeout})", key, client.Name, timeout );

            // Caller cancellation and the timeout both end the wait through the same
            // TrySetCanceled path, so both return null.
            using var cts = System.Threading.CancellationTokenSource.CreateLinkedTokenSource( cancellationToken );
            cts.CancelAfter( timeout );

            try {
                // TrySetCanceled loses harmlessly if a packet already completed the TCS. Disposing
                // the registration stops the callback from firing after we return.
                await using ( cts.Token.Register( () => tcs.TrySetCanceled() ) ) {
                    // A preempted waiter gets null here and returns without touching the
                    // dictionary, because the key now belongs to the newer waiter.
                    var result = await tcs.Task;
                    return result;
                }
            } catch ( OperationCanceledException ) {
                lock ( lockObject ) {
                    // Only remove our own TCS; a newer LearnOscNext may already have replaced it
                    // under the same key.
                    if ( pendingOscLearns.TryGetValue( key, out var current ) &&
                         ReferenceEquals( current, tcs ) ) {
                        pendingOscLearns.Remove( key );
                    }
                }
                return null;
            }
        }

        /// <summary>
        /// Send the program-read SysEx and capture the surface's reply via the per-surface
        /// <c>PendingAkaiQuery</c> TCS slot. The reply is cached on <c>surface.AkaiProgramCache</c>.
        /// <para>
        /// Times out at 500 ms — if the surface ignores the query the slot is cleared.
        /// </para>
        /// </summary>
        private async System.Threading.Tasks.Task QueryAkaiProgram( ActiveSurface surface ) {
            var tcs = new System.Threading.Tasks.TaskCompletionSource<byte[]>( System.Threading.Tasks.TaskCreationOptions.RunContinuationsAsynchronously );
            // The slot is set before sending so that a reply arriving immediately still finds the
            // TCS.
            lock ( this.lockObject ) {
                surface.PendingAkaiQuery = tcs;
            }

            var query = new byte[] { 0x47, 0x7F, 0x4C, 0x03, 0x00, 0x01, 0x01, 0xF7 };
            try {
                SendSysEx( surface, query );
            } catch ( Exception x ) {
                log.LogWarning( x, "QueryAkaiProgram: failed to send query to '{Name}': {Message}", surface.Name, x.Message );
                lock ( this.lockObject ) {
                    surface.PendingAkaiQuery = null;
                }
                return;
            }

            // This is a fixed 500 ms limit that no caller can cancel or extend.
            using var cts = new System.Threading.CancellationTokenSource( TimeSpan.FromMilliseconds( 500 ) );
            try {
                await using ( cts.Token.Register( () => tcs.TrySetCanceled() ) ) {
                    // The cache is only overwritten when a reply arrives; a timeout leaves the
                    // previous value in place.
                    surface.AkaiProgramCache = await tcs.Task;
                    log.LogInformation( "QueryAkaiProgram: cached program 1 for surface '{Name}' ({Bytes} bytes).", surface.Name, surface.AkaiProgramCache.Length );
                }
            } catch ( OperationCanceledException ) {
                log.LogWarning( "QueryAkaiProgram: timed out waiting for program 1 response from '{Name}'.", surface.Name );
                lock ( this.lockObject ) {
                    surface.PendingAkaiQuery = null;
                }
            }
        }

        /// <summary>
        /// Tear down a surface's Network MIDI 2 session. Mirrors <see cref="TearDownRtpSessionAsync"/>:
        /// the subscriptions are detached first, then the session's CTS is cancelled, the session
        /// disposed and finally the CTS disposed.
        /// </summary>
        private async System.Threading.Tasks.Task TearDownNetworkMidi2SessionAsync( ActiveSurface surface ) {
            if ( surface.NetworkMidi2Session != null ) {
                log.LogInformation( "ControlSurface '{Name}' ({Id}) tearing down Network MIDI 2 session.", surface.Name, surface.ControlSurfaceId );
            }
            // All fields are captured and cleared before the first await, so a repeated call finds
            // nulls and does nothing.
            var oldSession = surface.NetworkMidi2Session;
            var oldCts = surface.NetworkMidi2SessionCts;
            var oldSub = surface.NetworkMidi2Subscription;
            var oldStateSub = surface.NetworkMidi2StateSubscription;
            surface.NetworkMidi2Session = null;
            surface.NetworkMidi2SessionCts = null;
            surface.NetworkMidi2Subscription = null;
            surface.NetworkMidi2StateSubscription = null;

            // The subscriptions are detached first so no events are handled while the session
            // shuts down. Their failures are ignored so the rest of the teardown still runs.
            try { oldSub?.Dispose(); } catch { }
            try { oldStateSub?.Dispose(); } catch { }

            if ( oldCts != null ) {
                // Cancel before dispose so work tied to the token can stop. The CTS itself is
                // disposed last because the session may still observe it while disposing.
                try { await oldCts.CancelAsync(); } catch { }
            }

            if ( oldSession != null ) {
                try { await oldSession.DisposeAsync(); }
                catch ( ObjectDisposedException ) { }
                catch ( Exception x ) {
                    log.LogDebug( x, "Network MIDI 2 session dispose for '{Name}' threw: {Message}", surface.Name, x.Message );
                }
            }

            try { oldCts?.Dispose(); } catch { }
        }

        /// <summary>
        /// Tear down a surface's RTP-MIDI session: detach the subscriptions, cancel the session's
        /// CTS, dispose the session and finally the CTS.
        /// </summary>
        private async System.Threading.Tasks.Task TearDownRtpSessionAsync( ActiveSurface surface ) {
            if ( surface.RtpSession != null ) {
                log.LogInformation( "ControlSurface '{Name}' ({Id}) tearing down RTP-MIDI session.", surface.Name, surface.ControlSurfaceId );
            }
            // This uses the same capture-then-clear order as the Network MIDI 2 teardown, so a
            // repeated call is a no-op.
            var oldSession = surface.RtpSession;
            var oldCts = surface.RtpSessionCts;
            var oldSub = surface.RtpMidiSubscription;
            var oldStateSub = surface.RtpStateSubscription;
            surface.RtpSession = null;
            surface.RtpSessionCts = null;
            surface.RtpMidiSubscription = null;
            surface.RtpStateSubscription = null;

            try { oldSub?.Dispose(); } catch { }
            try { oldStateSub?.Dispose(); } catch { }

            if ( oldCts != null ) {
                try { await oldCts.CancelAsync(); } catch { }
            }

            if ( oldSession != null ) {
                try { await oldSession.DisposeAsync(); }
                catch ( ObjectDisposedException ) { }
                catch ( Exception x ) {
                    log.LogDebug( x, "RTP-MIDI session dispose for '{Name}' threw: {Message}", surface.Name, x.Message );
                }
            }

            try { oldCts?.Dispose(); } catch { }
        }
    }
}
