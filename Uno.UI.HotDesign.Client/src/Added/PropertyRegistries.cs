// Added: the default metadata updaters and classifier applied to every property the object descriptor collects, and the collection-item pseudo properties.
using System.Collections;
using Uno.UI.HotDesign.Logic.Abstractions;
using Uno.UI.HotDesign.Models;

namespace Uno.UI.HotDesign.Client.Logic.PropertyProviders
{
	// Runs the updaters registered for the property's owner type (or a base of it); object matches every property.
	internal sealed class PropertyMetadataRegistry : IPropertyMetadataUpdater
	{
		public static PropertyMetadataRegistry Default { get; } = new();

		/// <summary>
		/// Kept in registration order, so updaters run in that order; registering the same pair
		/// twice makes it run twice for each matching property.
		/// </summary>
		private readonly List<(Type OwnerType, IPropertyMetadataUpdater Updater)> _updaters = [];

		public PropertyMetadataRegistry Register<T>(IPropertyMetadataUpdater updater)
		{
			_updaters.Add((typeof(T), updater));
			return this;
		}

		public void UpdateMetadata(IProperty property)
		{
			foreach (var (ownerType, updater) in _updaters)
			{
				// IsAssignableTo lets a registration for a base type reach properties owned by
				// derived types: an updater registered for FrameworkElement runs for a property
				// owned by Button, but one registered for Button does not run for a property owned
				// by FrameworkElement.
				if (property.Metadata.OwnerType.IsAssignableTo(ownerType))
				{
					updater.UpdateMetadata(property);
				}
			}
		}
	}

	// Gives a property the fallback category and priority when its provider left them unset; registered names override both.
	internal sealed class PropertyClassifierRegistry : IPropertyClassifier
	{
		public static PropertyClassifierRegistry Default { get; } = new();

		/// <summary>
		/// Keyed by the plain property name only, so a registration applies to that name on any
		/// owner type, and registering a name again replaces the earlier pair.
		/// </summary>
		private readonly Dictionary<string, (string Category, DisplayPriority Priority)> _byName = new();

		public PropertyClassifierRegistry Register(string propertyName, string category, DisplayPriority priority)
		{
			_byName[propertyName] = (category, priority);
			return this;
		}

		public void ClassifyProperty(IProperty property, string? fallbackCategory = null, DisplayPriority? fallbackDisplayPriority = null)
		{
			var metadata = property.Metadata;
			// A registered name overrides both whatever the provider set and the fallbacks, and
			// the method returns before the fallback checks.
			if (_byName.TryGetValue(metadata.Name.Name, out var known))
			{
				metadata.Category = known.Category;
				metadata.DisplayPriority = known.Priority;
				return;
			}
			// A fallback only fills a gap: a non-empty category or a priority other than Unset is
			// left as is, and a null fallback changes nothing.
			if (string.IsNullOrEmpty(metadata.Category) && fallbackCategory is not null)
			{
				metadata.Category = fallbackCategory;
			}
			if (metadata.DisplayPriority == DisplayPriority.Unset && fallbackDisplayPriority is { } priority)
			{
				metadata.DisplayPriority = priority;
			}
		}
	}
}

namespace Uno.UI.HotDesign.Client.Logic.ObjectProperties
{
	// Pseudo properties standing for one item of a collection property ("{Prop}$[index]").
	internal static class CollectionPropertiesBuilder
	{
		public static bool TryGetCollectionPseudoProperty(IProperty collectionProperty, PropertyName pseudoName, [System.Diagnostics.CodeAnalysis.NotNullWhen(true)] out IProperty? property)
		{
			// The collection name parsed from the pseudo name is discarded, so the item is built
			// on collectionProperty. Create still returns null for a non-collection property or a
			// negative index, and then this returns false.
			property = PropertyName.TryGetCollectionPropertyNameWithIndexFromPseudoPropertyName(pseudoName, out _, out var index) ? Create(collectionProperty, index.Value) : null;
			return property is not null;
		}

		public static IProperty? Create(IProperty collectionProperty, int index)
			=> collectionProperty.Metadata.IsCollection && index >= 0 ? new ItemProperty(collectionProperty, index) : null;

		private sealed class ItemProperty(IProperty collection, int index) : IProperty, IPropertyMetadata
		{
			public IPropertyMetadata Metadata => this;
			public PropertyName Name { get; } = collection.Metadata.Name.CreateCollectionWithIndexPseudoProperty(index);
			/// <summary>
			/// Name is fixed at construction, but DisplayName reads the collection's display name
			/// on each call: a collection shown as Items with index 2 gives Items[2].
			/// </summary>
			public string DisplayName => $"{collection.Metadata.DisplayName}[{index}]";
			public Type OwnerType => collection.Metadata.OwnerType;
			public Type Type => typeof(object);
			/// <summary>
			/// An item is writable when the collection property is writable, or when that property
			/// is read-only but marked as an editable collection.
			/// </summary>
			public bool IsReadOnly => collection.Metadata.IsReadOnly && !collection.Metadata.IsEditableCollection;
			/// <summary>
			/// Category and priority start as copies of the collection's; setting them, as the
			/// classifier does, changes only this item.
			/// </summary>
			public string Category { get; set; } = collection.Metadata.Category;
			public DisplayPriority DisplayPriority { get; set; } = collection.Metadata.DisplayPriority;
			public CustomRule[] CustomRules => collection.Metadata.CustomRules;

			/// <summary>
			/// Reads the collection value again on each call; a value that is not an IList makes
			/// GetValue return null and every change return false.
			/// </summary>
			private IList? List(object owner) => collection.GetValue(owner) as IList;

			/// <summary>
			/// An index past the end yields null rather than throwing.
			/// </summary>
			public object? GetValue(object owner) => List(owner) is { } list && index < list.Count ? list[index] : null;

			public bool TrySetValue(object owner, object? newValue)
			{
				// Index equal to Count is allowed, so setting one past the end appends: with 3
				// items, index 3 adds a fourth item and index 4 returns false. A list reporting
				// IsReadOnly also returns false.
				if (List(owner) is not { IsReadOnly: false } list || index > list.Count)
				{
					return false;
				}
				if (index == list.Count) list.Add(newValue); else list[index] = newValue;
				return true;
			}

			public bool TryClearValue(object owner)
			{
				// Unlike TrySetValue, the index must name an existing item; removing it shifts
				// later items down, so this pseudo property then addresses the next one.
				if (List(owner) is not { IsReadOnly: false } list || index >= list.Count)
				{
					return false;
				}
				list.RemoveAt(index);
				return true;
			}

			public bool TryGetDefaultUnsetValue(object owner, [System.Diagnostics.CodeAnalysis.NotNullWhen(true)] out object? value)
			{
				value = null;
				return false;
			}
		}
	}
}

namespace Uno.UI.HotDesign.Models
{
	// A read-only array compared by its items (for selections kept in records).
	internal sealed class EquatableArray<T>(T[] items) : IReadOnlyList<T>, IEquatable<EquatableArray<T>>
	{
		public T this[int index] => items[index];
		public int Count => items.Length;
		public IEnumerator<T> GetEnumerator() => ((IEnumerable<T>)items).GetEnumerator();
		IEnumerator IEnumerable.GetEnumerator() => items.GetEnumerator();
		/// <summary>
		/// Compares item by item with the default equality for T: the same items in the same order
		/// are equal, and a null other is not.
		/// </summary>
		public bool Equals(EquatableArray<T>? other) => other is not null && items.AsSpan().SequenceEqual(other.ToArray());
		public override bool Equals(object? obj) => Equals(obj as EquatableArray<T>);
		/// <summary>
		/// Order-dependent hash built from each item, so equal arrays give equal hashes; an empty
		/// array hashes to 0.
		/// </summary>
		public override int GetHashCode() => items.Aggregate(0, (h, i) => HashCode.Combine(h, i));
		/// <summary>
		/// Lets Equals read the other instance's items; it returns the wrapped array itself.
		/// </summary>
		private T[] ToArray() => items;
	}
}
