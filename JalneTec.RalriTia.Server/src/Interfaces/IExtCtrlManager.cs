// A plug-in's control-value backend as the control-value manager drives it (levels, raw values, status of registered control ids).
namespace JalneTec.RalriTia.Interfaces;

/// <summary>A control's raw value, its 0..1 position and its text.</summary>
public sealed record ExtCtrlControlData(double Value, double Position, string StringValue);

public interface IExtCtrlManager
{
    string TrueValue { get; }
    string FalseValue { get; }
    void SetLevel(string controlId, double level);
    void SetValue(string controlId, string value);
    void RegisterAdditionalControlIds(IReadOnlyList<string> controlIds);
    ExtCtrlControlData? GetControlData(string controlId);
    /// <summary>Control id and its new data, as the device reports changes.</summary>
    IObservable<(string, ExtCtrlControlData)> ControlDataUpdated { get; }
}
