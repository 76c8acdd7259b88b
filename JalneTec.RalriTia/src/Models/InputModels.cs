// Data handed to the input dialogs and the busy screen.
using System.Reactive.Subjects;

namespace JalneTec.RalriTia.Models;

/// <summary>One choice of the choice dialog: a value and its text, with an optional symbol.</summary>
public class InputOption(object? value, string text, Symbol? symbol = null)
{
    public object? Value { get; } = value;
    public string Text { get; } = text;
    public Symbol Symbol { get; } = symbol ?? Symbol.Accept;
    public Visibility SymbolVisibility => symbol == null ? Visibility.Collapsed : Visibility.Visible;

    public override string ToString() => Text;
}

public class InputChoiceModel
{
    public string Title { get; set; } = "";
    public string SubTitle { get; set; } = "";
    public IList<InputOption> Options { get; set; } = [];
    public object? DefaultOption { get; set; }
}

/// <summary>Title and running status of a long task shown on the busy screen.</summary>
public class BusyModel(string title)
{
    public string Title { get; } = title;
    public BehaviorSubject<string> Status { get; } = new("");
}

/// <summary>A whole number to enter between MinValue and MaxValue; RealtimeUpdateAction sees each change.</summary>
public class InputIntegerModel
{
    public string Title { get; set; } = "";
    public string SubTitle { get; set; } = "";
    public int? InitialValue { get; set; }
    public int MinValue { get; set; }
    public int MaxValue { get; set; } = 100;
    public int StepSize { get; set; } = 1;
    public string Units { get; set; } = "";
    public object? CustomContent { get; set; }
    public Action<int?>? RealtimeUpdateAction { get; set; }
}

/// <summary>A decimal number to enter between MinValue and MaxValue, shown with DecimalPlaces.</summary>
public class InputDecimalModel
{
    public string Title { get; set; } = "";
    public string SubTitle { get; set; } = "";
    public double? InitialValue { get; set; }
    public double MinValue { get; set; }
    public double MaxValue { get; set; } = 100;
    public double StepSize { get; set; } = 1;
    public int DecimalPlaces { get; set; }
    public string Units { get; set; } = "";
    public object? CustomContent { get; set; }
    public Action<double?>? RealtimeUpdateAction { get; set; }
}

/// <summary>A 4-digit PIN prompt; CorrectPins are the PINs it accepts.</summary>
public class InputPinModel
{
    public string Title { get; set; } = "";
    public IList<string> CorrectPins { get; set; } = [];
}

/// <summary>A menu page: its title and items; NavigateBack adds a back entry to the page before.</summary>
public class Menu
{
    public string Title { get; set; } = "";
    public string SubTitle { get; set; } = "";
    public bool IsRoot { get; set; }
    public bool NavigateBack { get; set; }
    public IList<MenuItem> Items { get; set; } = [];
    /// <summary>Makes the control shown above the items (e.g. a player's controls), given the page's navigator.</summary>
    public Func<Uno.Extensions.Navigation.INavigator, UIElement>? ExpanderControl { get; set; }
}

/// <summary>One card of a menu page; Action runs when it is chosen.</summary>
public class MenuItem : CommunityToolkit.Mvvm.ComponentModel.ObservableObject
{
    public string Name { get; set; } = "";
    public string Description { get; set; } = "";
    public ImageSource? FullIcon { get; set; }
    public Brush? Background { get; set; }
    public Brush? ForegroundTitle { get; set; }
    public Brush? ForegroundDescription { get; set; }
    public double GlowOpacity { get; set; }
    public Func<Task>? Action { get; set; }
    /// <summary>Icon file of a custom menu button.</summary>
    public string? Icon { get; set; }
    /// <summary>Asks before TappedAction runs.</summary>
    public bool ConfirmAction { get; set; }
    public Func<object?, Task>? TappedAction { get; set; }
    /// <summary>Whether the button shows as on, given the engine's state.</summary>
    public Func<WelvaLio.Contract.OperationStatus, bool>? GetState { get; set; }
    public double Width { get; set; } = double.NaN;

    /// <summary>Lights the button (GlowOpacity) when GetState says it is on.</summary>
    public void GlobalStateChanged(WelvaLio.Contract.OperationStatus status)
    {
        GlowOpacity = GetState?.Invoke(status) == true ? 1 : 0;
        OnPropertyChanged(nameof(GlowOpacity));
    }
}

/// <summary>What plays now, for the home page's play details.</summary>
public class PlayDetailsModel
{
    public string OutputType { get; set; } = "";
    public string OutputContent { get; set; } = "";
    public string PlayerDurationText { get; set; } = "";
    public string PlayerPositionText { get; set; } = "";
    public int PlayerPositionInt { get; set; }
    public Visibility PlayerPositionVisible { get; set; } = Visibility.Collapsed;
}

/// <summary>One configuration issue as the issue list shows it.</summary>
public class ConfigIssueModel(BusinessObject.ConfigIssue issue)
{
    public BusinessObject.IssueSeverities Severity => issue.Severity;
    public string SeverityText => issue.Severity.ToString();
    public string Description => string.IsNullOrEmpty(issue.ErrorDescription) ? issue.Name : $"{issue.Name}: {issue.ErrorDescription}";
}

/// <summary>Text to enter on the on-screen keyboard, in the given key layout.</summary>
public class InputTextModel
{
    public string Title { get; set; } = "";
    public string? InitialValue { get; set; }
    public int MaxLength { get; set; }
    public Views.InputTextPage.KeyboardLayouts Layout { get; set; }
}

/// <summary>What the fixture control screen drives: one fixture (InstanceId) or all fixtures (none), with its functions and modifier.</summary>
public class FixtureControlModel
{
    public string Title { get; set; } = "";
    public string SubTitle { get; set; } = "";
    public int? InstanceId { get; set; }
    public BusinessObject.FixtureModifier Modifier { get; set; } = new();
    public bool CanBeDimmed { get; set; }
    public bool HasColor { get; set; }
    public IList<BusinessObject.SingleFixtureFunction> SingleFunctions { get; set; } = [];
    public IList<BusinessObject.MultiFixtureFunction> MultiFunctions { get; set; } = [];
    /// <summary>Completed when the screen is left.</summary>
    public TaskCompletionSource? CompletionSource { get; set; }
}
