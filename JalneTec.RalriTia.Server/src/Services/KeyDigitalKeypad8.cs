/*
 * Drives an eight-button network keypad over a text protocol on the TCP connection that the base
 * class manages. Each time operation status is published, UpdateLeds works out a colour for every
 * assigned slot. SetLedState then sends an LED command only when the colour differs from the last
 * one sent. Commands go out one at a time: a command is written only while the send state is
 * ResponseReceived. Otherwise it is parked in a queue keyed by button, so a newer command replaces
 * an older one for the same key. CommandReceived handles button presses by running the slot's
 * action, and then releases the next queued command. A one-second timer sends pings and recovers a
 * queue that has stalled.
 */
using JalneTec.RalriTia.BusinessObject;
using JalneTec.RalriTia.Interfaces;
using JalneTec.WelvaLio.Contract;
using Microsoft.Extensions.Hosting;
using Microsoft.Extensions.Logging;
using System;
using System.Buffers;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Net.Sockets;
using System.Text;
using System.Threading.Tasks;
using static JalneTec.RalriTia.BusinessObject.PeripheralDevice;

namespace JalneTec.RalriTia.Services
{
    public class KeyDigitalKeypad8 : TcpConnector, IDisposable
    {
        public enum LedStates
        {
            Off,
            Blue,
            Red,
        }

        #region Fields

        /// <summary>
        /// Guards the send state and the handoff from the queue to SendData, because the timer
        /// thread, the receive path and status updates can all send.
        /// </summary>
        private readonly object lockObject;
        private readonly ILogger log;
        private readonly System.Threading.Timer pingOrSendTimer;
        private readonly IStorageManager storageManager;
        /// <summary>
        /// Desired colour per button, indexed by button id minus one.
        /// </summary>
        private readonly LedStates[] ledStates;
        /// <summary>
        /// Colour last sent per button. Null means unknown, which forces the next SetLedState to
        /// send.
        /// </summary>
        private readonly LedStates?[] lastLedStates;
        private readonly Dictionary<int, JalneTec.RalriTia.BusinessObject.ControlSurfaceAssignment> slots;
        private readonly IDisposable subscription;
        /// <summary>
        /// Keyed by button id, so each button holds at most its latest pending command. Which key
        /// is taken next depends on dictionary enumeration order.
        /// </summary>
        private readonly ConcurrentDictionary<int, byte[]> sendQueue;

        #endregion

        public int ControlSurfaceId { get; init; }

        public bool IsDeviceConnected =>
            tcpClient?.Connected ?? false;

        /// <summary>
        /// Any text other than "Blue" or "Red", including null, gives Off.
        /// </summary>
        private static LedStates ParseLedState(string color)
            => color switch
            {
                "Blue" => LedStates.Blue,
                "Red" => LedStates.Red,
                _ => LedStates.Off
            };

        /// <summary>
        /// Send next command in queue if not busy
        /// </summary>
        private void SendNextCommand()
        {
            lock (lockObject)
            {
                // Nothing is sent while a previous command is still waiting for its response.
                if (currentSendState == StreamPatternReceiver.States.ResponseReceived && !sendQueue.IsEmpty)
                {
                    var key = sendQueue.Keys.FirstOrDefault();
                    if (sendQueue.TryRemove(key, out byte[] command))
                    {
                        SetNewState(StreamPatternReceiver.States.CommandSent, "SendNextCommand");
                        SendData(command);
                    }
                }
            }
        }

        /// <summary>
        /// Set requested state of the LED
        /// </summary>
        /// <param name="buttonId">Button Id 1 to 8</param>
        /// <exception cref="ArgumentOutOfRangeException">Button Id must be between 1 and 8</exception>
        private void SetLedState(int buttonId, LedStates state)
        {
            if (buttonId < 1 || buttonId > 8)
            {
                throw new ArgumentOutOfRangeException(nameof(buttonId), "Button Id must be between 1 and 8.");
            }

            // Track whether the desired state actually changed, independent of the send state
            bool changed = false;

            // Only update the current state if it's different from the last one
            if (lastLedStates[buttonId - 1] != state)
            {
                log.LogDebug("Keypad {ControlSurfaceId}: set LED {LedButton} to {State}", ControlSurfaceId, buttonId, state);
                // The desired state is stored even when it cannot be sent yet.
                ledStates[buttonId - 1] = state;
                changed = true;
            }

            // Handle the status update
            switch (currentSendState)
            {
                // In any other send state, lastLedStates is left unchanged, so a later call with
                // the same colour still counts as changed and sends it.
                case StreamPatternReceiver.States.Connected:
                case StreamPatternReceiver.States.CommandSent:
                case StreamPatternReceiver.States.ResponseReceived:
                    // Send status if the LED has changed
                    if (changed)
                    {
                        lastLedStates[buttonId - 1] = state;
                        SendLedState(buttonId);
                    }
                    break;

                default:
                    break;
            }
        }

        /// <summary>
        /// Send or queue the currently requested LED state of the button.
        /// </summary>
        /// <param name="buttonId">Button Id 1 to 8</param>
        /// <exception cref="ArgumentOutOfRangeException">Button Id must be between 1 and 8</exception>
        private void SendLedState(int buttonId)
        {
            if (buttonId < 1 || buttonId > 8)
            {
                throw new ArgumentOutOfRangeException(nameof(buttonId), "Button Id must be between 1 and 8.");
            }

            // The command letter after "L" selects the colour: F for Off, R for Red, B for Blue.
            // For example, button 3 set to Red sends "KWP3LR\r".
            switch (ledStates[buttonId - 1])
            {
                case LedStates.Off:
                    SendOrQueueData(buttonId, $"KWP{buttonId}LF\r");
                    break;

                case LedStates.Red:
                    SendOrQueueData(buttonId, $"KWP{buttonId}LR\r");
                    break;

                case LedStates.Blue:
                    SendOrQueueData(buttonId, $"KWP{buttonId}LB\r");
                    break;
            }
        }

        /// <summary>
        /// Send or queue data to the device
        /// </summary>
        /// <param name="key">Key</param>
        /// <param name="pattern">Pattern</param>
        public void SendOrQueueData(int key, string pattern)
        {
            byte[] data = TriggerInstance.GetPayloadBytes(pattern, false);
            lock (lockObject)
            {
                if (currentSendState == StreamPatternReceiver.States.ResponseReceived)
                {
                    SetNewState(StreamPatternReceiver.States.CommandSent, "SendOrQueueData");
                    SendData(data);
                }
                else
                {
                    // Limit the send queue to a maximum number of entries
                    if (sendQueue.Count < 100)
                    {
                        // If key already in queue it's overwritten with new one;
                        // we don't want a queue building up of obsolete commands
                        sendQueue[key] = data;
                    }
                    else
                    {
                        log.LogWarning("Keypad {ControlSurfaceId}: send queue is full, dropping command: {Command}",
                            ControlSurfaceId,
                            pattern);
                    }
                }
            }
        }

        protected override async Task CommandReceived(byte[] command)
        {
            // Six-byte replies of the form R W x n P CR report a button, where n is the button
            // digit. For example, "RWP3P\r" is button 3 pressed, and any other byte at position 2
            // counts as a release.
            if (command.Length == 6 &&
                command[0] == 'R' &&
                command[1] == 'W' &&
                command[4] == 'P' &&
                command[5] == '\r')
            {
                int buttonId = command[3] - '0';
                bool isKeyDown = command[2] == 'P';

                log.LogInformation("Keypad {ControlSurfaceId}: triggered Id={Id}, Value={Value}",
                    ControlSurfaceId,
                    buttonId,
                    isKeyDown);

                // Force a resend of the LED state the next time it's sent
                lastLedStates[buttonId - 1] = null;
                var slotIndex = buttonId - 1;
                // Slot indexes are zero-based, so button 3 maps to slot 2. A press with no
                // assignment or no action does nothing beyond the logging.
                if (isKeyDown && slots.TryGetValue(slotIndex, out var assignment) && assignment.Action is not null)
                {
                    await storageManager.ProcessTriggerAction(
                        assignment.Action,
                        null,
                        null);
                }
                else if (!isKeyDown)
                {
                    // On release the stored desired colour is sent again, whether or not it
                    // changed.
                    SendLedState(buttonId);
                }
            }
            else if (command.Length == 7 &&
                command[0] == 'R' &&
                command[1] == 'W' &&
                command[2] == 'P' &&
                command[6] == '\r')
            {
                // PING response
            }
            else
            {
                log.LogWarning("Keypad {ControlSurfaceId}: received unknown command length {Length}: {Command}",
                    ControlSurfaceId,
                    command.Length,
                    Encoding.ASCII.GetString(command).Replace("\r", "\\r"));
            }

            // Every reply, including pings and unknown input, gives a queued command its chance to
            // go out.
            SendNextCommand();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // The timer and the status subscription are stopped before the base class tears
                // down the connection, so no callback starts a send during disposal.
                pingOrSendTimer?.Dispose();
                subscription?.Dispose();
            }
            base.Dispose(disposing);
        }

        private void PingOrSendCallback(object state)
        {
            try
            {
                if (tcpClient?.Connected ?? false)
                {
                    // Check for response timeout
                    lock (lockObject)
                    {
                        // After more than 100 seconds with commands still queued, the next one is
                        // written directly, without waiting for ResponseReceived.
                        if (!sendQueue.IsEmpty && responseDuration.ElapsedMilliseconds > 100000) // 100 seconds
                        {
                            log.LogWarning("Keypad {ControlSurfaceId}: response timed out", ControlSurfaceId);
                            // Move to next command
                            var key = sendQueue.Keys.FirstOrDefault();
                            if (sendQueue.TryRemove(key, out byte[] command))
                            {
                                responseDuration.Restart();
                                SendData(command);
                            }
                        }
                    }

                    // Send a PING if nothing has been sent for a while
                    long ping = currentSendState == StreamPatternReceiver.States.Connected ? 1000 : 300000; // 5 minutes
                    // While the state is still Connected, a ping goes out after 1 second of
                    // silence and moves the state to CommandSent. After that, a ping is sent only
                    // after 5 minutes of silence, and only when the queue is empty.
                    if (sinceLastSend.ElapsedMilliseconds > ping && sendQueue.Count == 0)
                    {
                        if (currentSendState == StreamPatternReceiver.States.Connected)
                        {
                            SetNewState(StreamPatternReceiver.States.CommandSent, "PingOrSendCallback");
                        }
                        byte[] data = TriggerInstance.GetPayloadBytes("KWPING\r", false);
                        lock (lockObject)
                        {
                            SendData(data);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // The exception is caught here so that it cannot escape the timer callback thread.
                log.LogWarning(ex,
                    "Keypad {ControlSurfaceId}: exception occurred in PingOrSendCallback: {Message}",
                    ControlSurfaceId,
                    ex.Message);
            }
        }

        protected override void Connected()
        {
            lock (lockObject)
            {
                // Device state was lost on disconnect, so resync everything
                Array.Clear(lastLedStates);
                // Queued commands were meant for the previous connection and are discarded.
                // Clearing lastLedStates makes the next update resend every LED.
                sendQueue.Clear();

                // Only a fresh start moves to Connected. A reconnect keeps whatever send state it
                // already had.
                if (currentSendState == StreamPatternReceiver.States.NotStarted)
                {
                    SetNewState(StreamPatternReceiver.States.Connected, "Connected");
                }
            }
        }

        /// <summary>
        /// Connects to the keypad at the surface's network address (telnet port 23 by default); slots 0..7 hold the assignments of
        /// buttons 1..8, and each LED follows whether its assignment's cue/preset/sound/timeline is playing. The idle timeout is twice
        /// the given ping interval.
        /// </summary>
        public KeyDigitalKeypad8(ILogger<KeyDigitalKeypad8> logger, ControlSurface surface, IStorageManager storageManager,
            JalneTec.WelvaLio.PortOperationManager portOperationManager, int pingIntervalMs)
            : base(logger, surface.NetworkAddress ?? throw new ArgumentException($"Keypad '{surface.Name}' has no network address"),
                surface.NetworkPort ?? 23, idleTimeout: TimeSpan.FromMilliseconds(2L * pingIntervalMs))
        {
            this.lockObject = new object();
            this.log = logger;
            this.storageManager = storageManager;
            this.ControlSurfaceId = surface.ControlSurfaceId;
            this.ledStates = new LedStates[8];
            this.lastLedStates = new LedStates?[8];
            this.sendQueue = new ConcurrentDictionary<int, byte[]>();
            // Only slots 0 to 7 are kept. When two assignments share a slot, the first one wins.
            this.slots = surface.Assignments.Where(a => a.SlotIndex is >= 0 and < 8)
                .GroupBy(a => a.SlotIndex).ToDictionary(g => g.Key, g => g.First());
            // LED colours are refreshed every time the port operation manager publishes a status.
            this.subscription = portOperationManager.OperationStatus.Subscribe(UpdateLeds);
            // The timer first fires after 1 second and then every second after that.
            this.pingOrSendTimer = new System.Threading.Timer(PingOrSendCallback, null, 1000, 1000);
            StartConnecting();
        }

        private void UpdateLeds(JalneTec.WelvaLio.Contract.OperationStatus status)
        {
            foreach (var (slot, assignment) in slots)
            {
                var code = assignment.Action?.PlayCode;
                // A slot is active when its PlayCode matches any playing entry or any active
                // temporary preset code. An empty or missing code is never active.
                bool active = !string.IsNullOrEmpty(code) &&
                    (status.Playing.Values.Any(p => p.Code == code) || status.ActiveTempPresetCodes.Contains(code));
                // The active colour defaults to Blue when no appearance or colour is set. A
                // missing inactive colour parses to Off.
                SetLedState(slot + 1, ParseLedState(active ? assignment.Appearance?.IndicatorColorActive ?? "Blue" : assignment.Appearance?.IndicatorColorInactive));
            }
        }
    }
}
