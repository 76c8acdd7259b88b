// Interface of ExtConnManager, written from its public members.
using Haukcode.Reactive.Subjects;
using JalneTec.RalriTia.BusinessObject;
using JalneTec.RalriTia.BusinessObject.Interfaces;
using JalneTec.RalriTia.Extensions;
using JalneTec.RalriTia.Models;
using JalneTec.WelvaLio;
using JalneTec.WelvaLio.Contract;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Logging;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Net;
using System.Reactive.Disposables;
using System.Text;

namespace JalneTec.RalriTia.Interfaces;

/// <summary>
/// Keeps output events and input triggers in line with the lists passed to the update methods,
/// fires single output events and plug-in triggers, and reports trigger state.
/// </summary>
public interface IExtConnManager
{
    /// <summary>
    /// Takes the complete list of output events; the input-trigger method below takes its list the
    /// same way.
    /// </summary>
    Task UpdateOutputEventManagers(IList<OutputEvent> outputEvents);
    Task UpdateInputTriggerManagers(IList<InputTrigger> inputTriggers);
    /// <summary>
    /// Returns a nullable string, so callers must handle a null result.
    /// </summary>
    Task<string?> ActivateOutputEvent(OutputEvent outputEvent);
    (bool isTriggered, object? triggerValue, DateTime? triggerTime) GetInputTriggerState(int inputTriggerId);
    /// <summary>
    /// pluginCode may be null, and the bool tells the caller whether the trigger fired.
    /// </summary>
    Task<bool> FirePluginTrigger(string? pluginCode, string triggerCode);
}
