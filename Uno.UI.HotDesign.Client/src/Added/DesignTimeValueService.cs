// Added: design-time values (values set on live elements for the designer only, undone when cleared), keyed by element identifier.
using Microsoft.UI.Xaml;
using Uno.UI.HotDesign.Logic.Abstractions;
using Uno.UI.HotDesign.Messages;
using Uno.UI.HotDesign.Models;

namespace Uno.UI.HotDesign.Client
{
	internal interface IDesignTimeValueService
	{
		bool HasDesignValues { get; }
		IEnumerable<(ElementIdentifier, IReadOnlyList<Logic.DesignTimeData.DesignTimeValue>)> AllDesignValues();
		IReadOnlyList<Logic.DesignTimeData.DesignTimeValue> GetDesignTimeValues(ElementIdentifier elementId);
		bool SetDesignTimeValue(FrameworkElement element, IProperty property, object? value);
		void ClearDesignTimeValues();
	}
}

namespace Uno.UI.HotDesign.Client.Logic.DesignTimeData
{
	/// <summary>
	/// The element is held weakly so a recorded value doesn't keep it alive. Once it is collected,
	/// its original value can no longer be restored.
	/// </summary>
	internal sealed record DesignTimeValue(IProperty Property, object? OriginalValue, object? Value, WeakReference<FrameworkElement> Element);

	internal sealed class DesignTimeValueService : IDesignTimeValueService
	{
		public static DesignTimeValueService Default { get; } = new();

		/// <summary>
		/// One list per element, holding at most one entry per property name; setting the same
		/// property again replaces its entry.
		/// </summary>
		private readonly Dictionary<ElementIdentifier, List<DesignTimeValue>> _values = new();

		public bool HasDesignValues => _values.Count > 0;

		/// <summary>
		/// The outer sequence is copied by ToArray, but each element's list is the live one, only
		/// cast.
		/// </summary>
		public IEnumerable<(ElementIdentifier, IReadOnlyList<DesignTimeValue>)> AllDesignValues()
			=> _values.Select(kv => (kv.Key, (IReadOnlyList<DesignTimeValue>)kv.Value)).ToArray();

		public IReadOnlyList<DesignTimeValue> GetDesignTimeValues(ElementIdentifier elementId)
			=> _values.TryGetValue(elementId, out var list) ? list : [];

		// Applies the value to the live element and keeps the first original value, so clearing restores it.
		public bool SetDesignTimeValue(FrameworkElement element, IProperty property, object? value)
		{
			if (!element.TryToElementIdentifier(out var id))
			{
				return false;
			}
			var list = _values.TryGetValue(id, out var l) ? l : _values[id] = [];
			var index = list.FindIndex(v => v.Property.Metadata.Name == property.Metadata.Name);
			// The first original is kept. If Width was 50 and is set to 100 and then 200, both
			// entries store 50, so clearing returns it to 50.
			var original = index >= 0 ? list[index].OriginalValue : property.GetValue(element);
			if (!property.TrySetValueWithTypeConversion(element, value))
			{
				return false;
			}
			var entry = new DesignTimeValue(property, original, value, new(element));
			// The entry is recorded only after the value was applied; a failed set leaves the list
			// as it was.
			if (index >= 0) list[index] = entry; else list.Add(entry);
			return true;
		}

		public void ClearDesignTimeValues()
		{
			foreach (var value in _values.Values.SelectMany(v => v))
			{
				if (value.Element.TryGetTarget(out var element))
				{
					// Restored with plain TrySetValue, without type conversion. Elements already
					// collected are skipped.
					value.Property.TrySetValue(element, value.OriginalValue);
				}
			}
			// Everything is forgotten whether or not each restore succeeded.
			_values.Clear();
		}
	}
}
