/*
 * Writes an output frame asynchronously within a processor context, with an optional callback
 * taking a BaseDmxFrame that is null when omitted.
 */
using System;
using System.Threading.Tasks;

namespace JalneTec.WelvaLio.Contract
{
    public interface IOutputWriter
    {
        Task Output(ProcessorContext context, OutputFrame outputFrame, Action<BaseDmxFrame> action = null);
    }
}
