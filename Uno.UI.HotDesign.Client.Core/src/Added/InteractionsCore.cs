// The designer's core interactions (Uno.UI.HotDesign.Xaml.Interactions.Core): run actions when an event fires, invoke a command, call a method.
using System.Reflection;
using System.Windows.Input;
using Uno.UI.HotDesign.Xaml.Interactivity;

namespace Uno.UI.HotDesign.Xaml.Interactions.Core;

/// <summary>Runs its actions each time the named event of the associated object (or SourceObject) fires.</summary>
internal sealed class EventTriggerBehavior : Behavior<DependencyObject>, ITrigger
{
	private readonly ActionCollection _actions = new();
	private (object Source, EventInfo Event, Delegate Handler)? _subscription;

	public string EventName { get; set; } = "Loaded";

	public object? SourceObject { get; set; }

	public DependencyObjectCollection Actions => _actions;

	ActionCollection ITrigger.Actions => _actions;

	protected override void OnAttached()
	{
		var source = SourceObject ?? AssociatedObject;
		var evt = source.GetType().GetEvent(EventName) ?? throw new ArgumentException($"{source.GetType().Name} has no event '{EventName}'.");
		var handler = Delegate.CreateDelegate(evt.EventHandlerType!, this, typeof(EventTriggerBehavior).GetMethod(nameof(OnEvent), BindingFlags.Instance | BindingFlags.NonPublic)!);
		evt.AddEventHandler(source, handler);
		_subscription = (source, evt, handler);
	}

	protected override void OnDetaching()
	{
		if (_subscription is { } s)
		{
			s.Event.RemoveEventHandler(s.Source, s.Handler);
			_subscription = null;
		}
	}

	private void OnEvent(object sender, object args)
	{
		foreach (var action in _actions.OfType<IAction>())
		{
			action.Execute(sender, args);
		}
	}
}

/// <summary>Executes Command with CommandParameter (or, without one, the event's arguments) when it can execute.</summary>
internal sealed class InvokeCommandAction : DependencyObject, IAction
{
	public static readonly DependencyProperty CommandProperty = DependencyProperty.Register(nameof(Command), typeof(ICommand), typeof(InvokeCommandAction), new PropertyMetadata(null));

	public static readonly DependencyProperty CommandParameterProperty = DependencyProperty.Register(nameof(CommandParameter), typeof(object), typeof(InvokeCommandAction), new PropertyMetadata(null));

	public ICommand? Command { get => (ICommand?)GetValue(CommandProperty); set => SetValue(CommandProperty, value); }

	public object? CommandParameter { get => GetValue(CommandParameterProperty); set => SetValue(CommandParameterProperty, value); }

	public object Execute(object sender, object parameter)
	{
		var argument = CommandParameter ?? parameter;
		if (Command is { } command && command.CanExecute(argument))
		{
			command.Execute(argument);
			return true;
		}
		return false;
	}
}

/// <summary>Calls the public method MethodName (no parameters, or sender and arguments) on TargetObject, else on the event's sender.</summary>
internal sealed class CallMethodAction : DependencyObject, IAction
{
	public string MethodName { get; set; } = string.Empty;

	public object? TargetObject { get; set; }

	public object Execute(object sender, object parameter)
	{
		var target = TargetObject ?? sender;
		var methods = target.GetType().GetMethods(BindingFlags.Instance | BindingFlags.Public).Where(m => m.Name == MethodName).ToArray();
		if (methods.FirstOrDefault(m => m.GetParameters().Length == 0) is { } plain)
		{
			plain.Invoke(target, null);
			return true;
		}
		if (methods.FirstOrDefault(m => m.GetParameters().Length == 2) is { } handler)
		{
			handler.Invoke(target, [sender, parameter]);
			return true;
		}
		return false;
	}
}
