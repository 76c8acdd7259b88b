// Interface of ControlValueManager, written from its public members.
using JalneTec.RalriTia.BusinessObject;
using JalneTec.RalriTia.Models;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Logging;
using System.Diagnostics;
using System.Globalization;
using System.Reactive.Linq;
using System.Reactive.Subjects;

namespace JalneTec.RalriTia.Interfaces;

/// <summary>
/// Control values are addressed by string code; changes are pushed through ControlValueUpdated, and
/// GetStatuses returns the full list.
/// </summary>
public interface IControlValueManager
{
    IObservable<ControlValueStatus> ControlValueUpdated { get; }
    Task Initialize();
    IList<ControlValueStatus> GetStatuses();
    /// <summary>
    /// setValue is nullable and fadeMs is optional, so an operation may carry no value and no fade.
    /// </summary>
    Task ProcessOperation(string code, ControlValueOperation operation, string? setValue, double? fadeMs = null);
    Task RampLevel(string code, double target, double durationMs);
    /// <summary>
    /// Returns a nullable double, so callers must handle a code that yields no level.
    /// </summary>
    double? GetLevel(string code);
    Task SetLevel(string code, double level);
    Task Nudge(string code, bool up);
    Task SetChoice(string code, string nameOrIndex);
    Task SetOn(string code, bool on);
    Task Toggle(string code);
}
