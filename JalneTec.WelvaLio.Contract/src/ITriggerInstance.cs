/*
 * Trigger with a settable id, triggered flag and state, an async action taking an int and an
 * object, and an observer for injected data.
 */
using System;
using System.Threading.Tasks;

namespace JalneTec.WelvaLio.Contract
{
    public interface ITriggerInstance
    {
        int Id { get; set; }
        Func<int, object, Task> Action { get; }
        bool IsTriggered { get; set; }
        object State { get; set; }
        IObserver<(bool, object)> InjectReceivedData { get; }
    }
}
