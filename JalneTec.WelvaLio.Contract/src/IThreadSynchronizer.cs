/*
 * Disposable waiting helper; WaitOne's timeout defaults to Timeout.Infinite, the standard value
 * meaning no time limit.
 */
using System;
using System.Threading;

namespace JalneTec.WelvaLio.Contract
{
    public interface IThreadSynchronizer : IDisposable
    {
        bool WaitOne(WaitHandle waitHandle, int timeoutMS = Timeout.Infinite);

        void WaitUntilAnyEvent(params WaitHandle[] waitHandles);
    }
}
