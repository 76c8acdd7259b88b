using JalneTec.RalriTia.Interfaces;
using Microsoft.AspNetCore.SignalR;
using System;
using System.Collections.Concurrent;
using System.Threading.Tasks;

namespace JalneTec.RalriTia.Services
{
    public class ConnectionHub : Hub
    {
        /// <summary>
        /// Group names are public so that senders outside the hub target the same groups.
        /// </summary>
        public const string MetronomeGroup = "metronome";
        public const string AudioAnalysisGroup = "audioanalysis";

        // Connection-ids that currently hold a demand for the live
        // audio-analysis push. Thread-safe, and self-heals if a client
        // disconnects without unsubscribing.
        private static readonly ConcurrentDictionary<string, byte> audioAnalysisWatchers = new ConcurrentDictionary<string, byte>();

        private readonly IStorageManager storageManager;
        private readonly IAudioTriggerManager audioTriggerManager;

        public ConnectionHub(IStorageManager storageManager, IAudioTriggerManager audioTriggerManager)
        {
            this.storageManager = storageManager;
            this.audioTriggerManager = audioTriggerManager;
        }

        public override async Task OnConnectedAsync()
        {
            // Every new connection asks for a web-client refresh before the connection completes.
            storageManager.TriggerWebClientUpdate();
            await base.OnConnectedAsync();
        }

        /// <summary>
        /// A client that dropped away without leaving the audio-analysis
        /// group must not keep the UI demand raised, so its demand is
        /// released on disconnect.
        /// </summary>
        public override async Task OnDisconnectedAsync(Exception exception)
        {
            // Demand is recomputed only if this connection was a watcher, so unrelated disconnects
            // never touch it.
            if (audioAnalysisWatchers.TryRemove(Context.ConnectionId, out _))
            {
                audioTriggerManager.SetUiDemand(!audioAnalysisWatchers.IsEmpty);
            }

            await base.OnDisconnectedAsync(exception);
        }

        public Task JoinMetronomeUpdates()
        {
            return Groups.AddToGroupAsync(Context.ConnectionId, MetronomeGroup);
        }

        public Task LeaveMetronomeUpdates()
        {
            return Groups.RemoveFromGroupAsync(Context.ConnectionId, MetronomeGroup);
        }

        /// <summary>
        /// Opt this client into the live audio-analysis push and raise
        /// the UI demand for it.
        /// </summary>
        public async Task JoinAudioAnalysisUpdates()
        {
            await Groups.AddToGroupAsync(Context.ConnectionId, AudioAnalysisGroup);
            // Setting through the indexer keeps a single entry, so joining twice needs only one
            // leave.
            audioAnalysisWatchers[Context.ConnectionId] = 1;
            // One watcher is enough to require analysis, so demand is raised without checking the
            // count.
            audioTriggerManager.SetUiDemand(true);
        }

        public async Task LeaveAudioAnalysisUpdates()
        {
            await Groups.RemoveFromGroupAsync(Context.ConnectionId, AudioAnalysisGroup);

            // Leaving without having joined changes nothing; the last watcher to leave turns
            // demand off.
            if (audioAnalysisWatchers.TryRemove(Context.ConnectionId, out _))
            {
                audioTriggerManager.SetUiDemand(!audioAnalysisWatchers.IsEmpty);
            }
        }
    }
}
