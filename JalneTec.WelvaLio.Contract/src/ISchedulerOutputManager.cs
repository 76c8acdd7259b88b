/*
 * Sending side of output management: timestamped DMX sends per cosmos id, sync sends, blackout,
 * resending the last frame, statistics logging and digital outputs. All sends return ValueTask,
 * and SendDmx reports a SendResultTypes value.
 */
using System;
using System.Threading.Tasks;

namespace JalneTec.WelvaLio.Contract
{
    public interface ISchedulerOutputManager
    {
        /// <summary>
        /// Send slot data through configured output(s) for a given user-assigned id.
        /// </summary>
        ValueTask<SendResultTypes> SendDmx(Milliseconds timestampMS, int cosmosId, ReadOnlyMemory<byte> data,
            byte? priority = null, Func<StreamPortTypes, int, bool> predicate = null, DmxDebugData debugData = null, int? zoneId = null);

        /// <summary>
        /// This optional predicate filters by port type only, while SendDmx's predicate also
        /// receives an int.
        /// </summary>
        ValueTask SendSync(Milliseconds timestampMS, Func<StreamPortTypes, bool> predicate = null);

        void StopOutput();

        void LogStatistics(Milliseconds progressClockMS, bool force, bool reset = true);

        ValueTask SendBlackout(Milliseconds timestampMS, int cosmosId, bool repeat = false, int? zoneId = null);

        ValueTask SendLast(Milliseconds timestampMS, int cosmosId, bool terminate = false, int? zoneId = null);

        void SetDigitalOutput(byte port, bool value);
    }
}
