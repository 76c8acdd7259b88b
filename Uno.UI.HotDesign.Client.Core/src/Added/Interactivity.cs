// Behaviours of the designer's XAML interactivity fork (Uno.UI.HotDesign.Xaml.Interactivity): Behavior<T>, BehaviorCollection, Interaction.Behaviors.
using Windows.Foundation.Collections;

namespace Uno.UI.HotDesign.Xaml.Interactivity;

internal abstract class Behavior : DependencyObject, IBehavior
{
	public DependencyObject AssociatedObject { get; private set; } = null!;

	protected virtual Type AssociatedType => typeof(DependencyObject);

	/// <summary>
	/// Attaching again to the object already held returns early, so OnAttached runs once per
	/// attach; a different object throws until Detach clears the current one.
	/// </summary>
	public void Attach(DependencyObject associatedObject)
	{
		if (ReferenceEquals(associatedObject, AssociatedObject))
		{
			return;
		}
		if (AssociatedObject is not null)
		{
			throw new InvalidOperationException("A behavior can be attached to one object only.");
		}
		// Behavior<T> narrows AssociatedType, so a Behavior<Button> attached to a Grid throws here
		// before any state changes.
		if (associatedObject is not null && !AssociatedType.IsInstanceOfType(associatedObject))
		{
			throw new InvalidOperationException($"{GetType().Name} cannot be attached to {associatedObject.GetType().Name}.");
		}
		AssociatedObject = associatedObject!;
		OnAttached();
	}

	public void Detach()
	{
		// OnDetaching runs while AssociatedObject is still set, so overrides can unhook from it.
		OnDetaching();
		AssociatedObject = null!;
	}

	protected virtual void OnAttached() { }

	protected virtual void OnDetaching() { }
}

internal abstract class Behavior<T> : Behavior where T : DependencyObject
{
	/// <summary>
	/// The cast holds because Attach checked the type; after Detach this returns null.
	/// </summary>
	public new T AssociatedObject => (T)base.AssociatedObject;

	protected override Type AssociatedType => typeof(T);
}

/// <summary>The behaviours of one element: attached while the element is in the collection's owner.</summary>
internal sealed class BehaviorCollection : DependencyObjectCollection
{
	/// <summary>
	/// Records which behaviors this collection attached, kept apart from the items, so Sync can
	/// find removed ones.
	/// </summary>
	private readonly List<IBehavior> _attached = new();

	public BehaviorCollection() => VectorChanged += OnVectorChanged;

	public DependencyObject? AssociatedObject { get; private set; }

	public void Attach(DependencyObject associatedObject)
	{
		AssociatedObject = associatedObject;
		Sync();
	}

	public void Detach()
	{
		foreach (var behavior in _attached)
		{
			behavior.Detach();
		}
		_attached.Clear();
		AssociatedObject = null;
	}

	private void OnVectorChanged(IObservableVector<DependencyObject> sender, IVectorChangedEventArgs e)
	{
		// Every change rechecks all items; a bad item throws after it is already in the
		// collection.
		if (this.Any(item => item is not IBehavior))
		{
			throw new InvalidOperationException("BehaviorCollection accepts only IBehavior items.");
		}
		Sync();
	}

	private void Sync()
	{
		// ToArray copies the matches first, since removing from _attached while enumerating it
		// would throw.
		foreach (var removed in _attached.Where(b => !this.Contains((DependencyObject)b)).ToArray())
		{
			removed.Detach();
			_attached.Remove(removed);
		}
		// With no owner, added items stay unattached until Attach runs Sync.
		if (AssociatedObject is null)
		{
			return;
		}
		// With [A, B] attached, removing A detaches only A, and adding C then attaches only C.
		foreach (var behavior in this.OfType<IBehavior>().Where(b => !_attached.Contains(b)))
		{
			behavior.Attach(AssociatedObject);
			_attached.Add(behavior);
		}
	}
}

internal static class Interaction
{
	public static readonly DependencyProperty BehaviorsProperty = DependencyProperty.RegisterAttached(
		"Behaviors", typeof(BehaviorCollection), typeof(Interaction), new PropertyMetadata(null, OnBehaviorsChanged));

	public static BehaviorCollection GetBehaviors(DependencyObject obj)
	{
		// Storing the new collection raises OnBehaviorsChanged, which attaches it to obj.
		if (obj.GetValue(BehaviorsProperty) is not BehaviorCollection behaviors)
		{
			behaviors = new BehaviorCollection();
			obj.SetValue(BehaviorsProperty, behaviors);
		}
		return behaviors;
	}

	public static void SetBehaviors(DependencyObject obj, BehaviorCollection value) => obj.SetValue(BehaviorsProperty, value);

	private static void OnBehaviorsChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
	{
		(e.OldValue as BehaviorCollection)?.Detach();
		(e.NewValue as BehaviorCollection)?.Attach(d);
	}
}
