/*
 * Holds nested helper types for the control surface manager: a flash handle that tracks one held
 * trigger preset through an atomic state field, and value-equal MIDI and OSC address records. The
 * handle's Activate, UpdateDimmer and Dispose share that field, so dimmer updates reach the
 * fixture manager only between activation and disposal.
 */
using System;
using System.Collections.Concurrent;
using System.IO;
using System.Threading;
using JalneTec.RalriTia.BusinessObject;
using JalneTec.RalriTia.Interfaces;
using JalneTec.RalriTia.Models;
using JalneTec.WelvaLio.Contract;
using Microsoft.Extensions.Logging;

namespace JalneTec.RalriTia.Services
{
    /// <summary>
    /// Core service that turns inbound controller events (MIDI, OSC, Stream Deck) into
    /// JalneTec commands.
    /// </summary>
    public partial class ControlSurfaceManager : IControlSurfaceManager, IAsyncDisposable
    {
        // ------------------------------------------------------------------
        // Flash wrapper for transient buttons. Wraps a trigger preset so
        // SetPresetDimmer / StopPreset apply to it while it is held.
        // ------------------------------------------------------------------
        private sealed class FlashHandle : IDisposable
        {
            private IFixtureManager fixtureManager;
            private TriggerActionBase action;
            private readonly string presetCode;
            /// <summary>
            /// State is 0 for new, 1 for active, 2 for disposed before activation and 3 for
            /// disposed after activation. It changes only through Interlocked calls.
            /// </summary>
            private int state;

            public FlashHandle(IFixtureManager fixtureManager, TriggerActionBase action)
            {
                this.fixtureManager = fixtureManager;
                this.action = action;
                // A null PlayCode becomes an empty code, so later fixture calls never get null.
                presetCode = this.action.PlayCode ?? "";
            }

            public string PresetCode => presetCode;

            public bool AfterTouchDimmer => action.AfterTouchDimmer;

            public void Activate()
            {
                // The first call moves the state from 0 to 1 and returns. Any later call,
                // including one after Dispose, falls through and stops the preset with no fade.
                if (Interlocked.CompareExchange(ref state, 1, 0) == 0)
                    return;

                fixtureManager.StopPreset(presetCode, Milliseconds.FromMS(0d));
            }

            public void Dispose()
            {
                // The dimmer override is cleared on every dispose, whatever the state.
                fixtureManager.ClearPresetDimmer(presetCode);

                // If the handle was never activated, the state becomes 2 and the preset is not
                // stopped. Only the move from 1 to 3 stops it, so repeated disposes stop it at
                // most once.
                if (Interlocked.CompareExchange(ref state, 2, 0) == 0)
                    return;

                if (Interlocked.CompareExchange(ref state, 3, 1) == 1)
                    fixtureManager.StopPreset(presetCode, Milliseconds.FromMS(0d));
            }

            public void UpdateDimmer(double scale)
            {
                if (Volatile.Read(ref state) != 1)
                    return;

                fixtureManager.SetPresetDimmer(presetCode, scale);
            }
        }
        private readonly record struct MidiAddress(byte Channel, MidiMessageType Type, byte Number);
        internal readonly record struct OscAddress(string Path, int ArgIndex)
        {
            /// <summary>
            /// Example: ArgIndex 2 on "/fader" gives "/fader[2]".
            /// </summary>
            public override string ToString() => ArgIndex == 0 ? Path : $"{Path}[{ArgIndex}]";
        }
        private sealed partial record NetworkMidi2ConfigKey;
    }
}
