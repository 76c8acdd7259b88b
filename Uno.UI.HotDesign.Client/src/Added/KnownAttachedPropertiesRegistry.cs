// Added: the registry of well-known attached properties offered in the property grid, by element type, parent type or element style.
using System.Diagnostics.CodeAnalysis;
using System.Reflection;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Media;
using Uno.UI.HotDesign.Client.Logic.Abstractions;
using Uno.UI.HotDesign.Client.Registrations;
using Uno.UI.HotDesign.Logic.Abstractions;
using Uno.UI.HotDesign.Models;

namespace Uno.UI.HotDesign.Client.Logic.PropertyProviders.KnownAttachedProperties
{
	internal sealed class KnownAttachedPropertiesRegistry
	{
		/// <summary>
		/// Created on first access with the framework groups already registered.
		/// </summary>
		public static KnownAttachedPropertiesRegistry Instance { get; } = new KnownAttachedPropertiesRegistry().RegisterAllFrameworkProperties();

		/// <summary>
		/// Framework groups come first and library groups are appended after them. Every access
		/// locks this list.
		/// </summary>
		private readonly List<KnownAttachedPropertiesDescriptorBuilder> _builders = [];
		/// <summary>
		/// -1 means the framework count is not yet known. For example, if 12 groups exist at the
		/// first UpdateAppFeatures call, 12 is stored. Library groups then grow the list to 17, and
		/// the next call removes 5 before registering again.
		/// </summary>
		private int _frameworkCount = -1;

		/// <summary>
		/// Without a parent type or style keys, the group matches every instance of TElement. It
		/// has no owner type, so the name-only RegisterAttachedProperty adds nothing.
		/// </summary>
		public KnownAttachedPropertiesDescriptorBuilder ForKnownElementType<TElement>() where TElement : DependencyObject
			=> Add(new(typeof(TElement), null, null));

		/// <summary>
		/// The parent type also becomes the owner type, so properties given only by name are
		/// resolved on the parent.
		/// </summary>
		public KnownAttachedPropertiesDescriptorBuilder FromKnownParentType<TParent, TElement>() where TParent : DependencyObject where TElement : DependencyObject
			=> Add(new(typeof(TElement), typeof(TParent), null, typeof(TParent)));

		// The parent type named by assembly-qualified name; null when its library is not loaded.
		public KnownAttachedPropertiesDescriptorBuilder? FromKnownParentType<TElement>(string parentTypeName, bool throwOnError) where TElement : DependencyObject
			=> Type.GetType(parentTypeName, throwOnError) is { } parent ? Add(new(typeof(TElement), parent, null, parent)) : null;

		/// <summary>
		/// Matches only elements whose Style is the same object as an app resource under one of the
		/// keys.
		/// </summary>
		public KnownAttachedPropertiesDescriptorBuilder ForKnownStyles<TElement>(params string[] styleKeys) where TElement : DependencyObject
			=> Add(new(typeof(TElement), null, styleKeys));

		private KnownAttachedPropertiesDescriptorBuilder Add(KnownAttachedPropertiesDescriptorBuilder builder)
		{
			// The lock keeps additions from interleaving with the snapshot taken in
			// ProvideDescriptors.
			lock (_builders) _builders.Add(builder);
			return builder;
		}

		// The framework groups stay; the library groups are registered again for the app's current features.
		public void UpdateAppFeatures(IAppFeatures features)
		{
			lock (_builders)
			{
				// Builders added before the first call are counted as framework groups.
				if (_frameworkCount < 0) _frameworkCount = _builders.Count;
				// Removes the library groups of the previous call. On the first call the count is
				// zero.
				_builders.RemoveRange(_frameworkCount, _builders.Count - _frameworkCount);
			}
			if (features.Toolkit) this.RegisterAllUnoToolkitProperties(features);
			// Either the Themes flag or the Material flag brings in the Themes group.
			if (features.UnoThemes || features.Material) this.RegisterAllUnoThemesProperties(features);
			if (features.Navigation) this.RegisterAllUnoExtensionsProperties();
		}

		public void ProvideDescriptors(in DependencyObject forObject, in IPropertiesDescriptorSubject subject)
		{
			KnownAttachedPropertiesDescriptorBuilder[] builders;
			// Copies under the lock, so AppliesTo, with its tree and resource lookups, runs
			// without holding it.
			lock (_builders) builders = [.. _builders];
			// An in parameter cannot be captured by the lambda below, so it is copied to a local.
			var owner = forObject;
			var matching = builders.Where(b => b.AppliesTo(owner)).ToArray();
			if (matching.Length > 0)
			{
				// Pushes one descriptor that holds every matching group, or nothing when no group
				// matches.
				subject.PushDescriptor(new Descriptor(owner, matching));
			}
		}

		private sealed class Descriptor(DependencyObject owner, KnownAttachedPropertiesDescriptorBuilder[] builders) : IPropertiesDescriptor
		{
			public object Owner => owner;

			public void ExtractProperties(IPropertiesSubject subject)
			{
				var seen = new HashSet<DependencyProperty>();
				// HashSet.Add returns false for a property it has already seen, so a property
				// registered by several groups is pushed once, with the earliest group's metadata.
				foreach (var metadata in builders.SelectMany(b => b.Properties).Where(m => seen.Add(m.DependencyProperty)))
				{
					subject.PushProperty(new KnownAttachedPropertiesDescriptorBuilder.AttachedProperty(metadata));
				}
			}
		}
	}

	// One group: which elements it applies to (type, parent type, style keys) and the attached properties it adds.
	internal sealed class KnownAttachedPropertiesDescriptorBuilder(Type elementType, Type? parentType, string[]? styleKeys, Type? ownerType = null)
	{
		internal List<PropertyMetadata> Properties { get; } = [];

		internal bool AppliesTo(DependencyObject d)
		{
			if (!elementType.IsInstanceOfType(d))
			{
				return false;
			}
			// The parent is the logical Parent when one is set, otherwise the visual parent for
			// any UIElement. With no parent, IsInstanceOfType(null) returns false and the group
			// does not match.
			if (parentType is not null && !parentType.IsInstanceOfType(d is FrameworkElement { Parent: { } p } ? p : d is UIElement ? VisualTreeHelper.GetParent(d) : null))
			{
				return false;
			}
			// The match is by reference, so an equal-looking style that is not that resource
			// instance does not match.
			return styleKeys is null
				|| (d is FrameworkElement { Style: { } style } && styleKeys.Any(k => Application.Current?.Resources is { } r && r.TryGetValue(k, out var s) && ReferenceEquals(s, style)));
		}

		public KnownAttachedPropertiesDescriptorBuilder RegisterAttachedProperty(DependencyProperty property, string category, DisplayPriority priority)
		{
			// The group's owner type takes precedence over the owner read from the property. When
			// neither is available, the property is skipped and the builder is still returned for
			// chaining.
			var owner = ownerType ?? FindOwner(property);
			return owner is null ? this : Register(owner, property, NameOf(owner, property), category, priority, canBeNull: false, isBindable: true, isReadOnly: false);
		}

		// A property of the group's owner type (given by name to FromKnownParentType).
		public KnownAttachedPropertiesDescriptorBuilder RegisterAttachedProperty(string propertyName, string category, DisplayPriority priority)
			=> ownerType is null ? this : RegisterAttachedProperty(ownerType.AssemblyQualifiedName!, propertyName, category, priority);

		// A property declared by the type named ownerTypeName; skipped when that type or property is absent.
		public KnownAttachedPropertiesDescriptorBuilder RegisterAttachedProperty(string ownerTypeName, string propertyName, string category, DisplayPriority priority = DisplayPriority.Common, bool canBeNull = false, bool isBindable = true, bool isReadOnly = false)
		{
			// With throwOnError false, a missing type gives null, and the builder is returned
			// unchanged.
			var owner = Type.GetType(ownerTypeName, throwOnError: false);
			// Looks for a public static "<name>Property" property first, then a field of that
			// name.
			var dp = owner?.GetProperty(propertyName + "Property", BindingFlags.Public | BindingFlags.Static)?.GetValue(null) as DependencyProperty
				?? owner?.GetField(propertyName + "Property", BindingFlags.Public | BindingFlags.Static)?.GetValue(null) as DependencyProperty;
			return dp is null ? this : Register(owner!, dp, propertyName, category, priority, canBeNull, isBindable, isReadOnly);
		}

		private KnownAttachedPropertiesDescriptorBuilder Register(Type owner, DependencyProperty dp, string name, string category, DisplayPriority priority, bool canBeNull, bool isBindable, bool isReadOnly)
		{
			// The value type comes from the static Get<name> accessor's return type and falls back
			// to object.
			var type = owner.GetMethod("Get" + name, BindingFlags.Public | BindingFlags.Static)?.ReturnType ?? typeof(object);
			// A property is read-only when asked, or when the owner has no public static
			// Set<name>.
			Properties.Add(new PropertyMetadata(dp, owner, type, name, category, priority, canBeNull, isBindable, isReadOnly || owner.GetMethod("Set" + name, BindingFlags.Public | BindingFlags.Static) is null));
			return this;
		}

		/// <summary>
		/// Reads an "OwnerType" property, public or not, from the dependency property's runtime
		/// type. It yields null when there is none.
		/// </summary>
		private static Type? FindOwner(DependencyProperty dp)
			=> dp.GetType().GetProperty("OwnerType", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)?.GetValue(dp) as Type;

		/// <summary>
		/// Finds the static member that holds this exact instance, properties before fields, and
		/// strips "Property", for example Grid.RowProperty becomes "Row".
		/// </summary>
		private static string NameOf(Type owner, DependencyProperty dp)
			=> owner.GetProperties(BindingFlags.Public | BindingFlags.Static).FirstOrDefault(p => p.PropertyType == typeof(DependencyProperty) && ReferenceEquals(p.GetValue(null), dp))?.Name[..^"Property".Length]
				?? owner.GetFields(BindingFlags.Public | BindingFlags.Static).First(f => f.FieldType == typeof(DependencyProperty) && ReferenceEquals(f.GetValue(null), dp)).Name[..^"Property".Length];

		internal sealed class PropertyMetadata(DependencyProperty dp, Type owner, Type type, string name, string category, DisplayPriority priority, bool canBeNull, bool isBindable, bool isReadOnly) : IDependencyPropertyMetadata
		{
			public DependencyProperty DependencyProperty => dp;
			/// <summary>
			/// For example, owner Grid and name Row give "Grid.Row".
			/// </summary>
			public PropertyName Name { get; } = new($"{owner.Name}.{name}");
			public string DisplayName => $"{owner.Name}.{name}";
			public Type OwnerType => owner;
			public Type Type => type;
			public bool IsReadOnly => isReadOnly;
			/// <summary>
			/// For example, int is nullable only when canBeNull is set, while int? and any class
			/// type are always nullable.
			/// </summary>
			public bool IsNullable => canBeNull || Type.IsClass || Nullable.GetUnderlyingType(Type) is not null;
			public bool IsBindable => isBindable;
			public bool IsAttachedProperty => true;
			public bool IsStringContent { get; set; }
			public string Category { get; set; } = category;
			public DisplayPriority DisplayPriority { get; set; } = priority;
			public CustomRule[] CustomRules { get; set; } = [];
		}

		internal sealed class AttachedProperty(PropertyMetadata metadata) : IDependencyProperty
		{
			public IPropertyMetadata Metadata => metadata;
			public object? GetValue(object owner) => ((DependencyObject)owner).GetValue(metadata.DependencyProperty);

			public bool TrySetValue(object owner, object? newValue)
			{
				// Read-only metadata and non-DependencyObject owners are refused. Exceptions
				// thrown by SetValue turn into false.
				if (metadata.IsReadOnly || owner is not DependencyObject d) return false;
				try { d.SetValue(metadata.DependencyProperty, newValue); return true; }
				catch (Exception) { return false; } // value of the wrong type
			}

			public bool TryClearValue(object owner)
			{
				if (owner is not DependencyObject d) return false;
				d.ClearValue(metadata.DependencyProperty);
				return true;
			}

			public bool TryGetDefaultUnsetValue(object owner, [NotNullWhen(true)] out object? value)
			{
				// The default comes from the metadata for the owner's runtime type. A null default
				// also reports false.
				value = metadata.DependencyProperty.GetMetadata(owner.GetType())?.DefaultValue;
				return value is not null;
			}

			public bool TrySetBinding(object owner, Microsoft.UI.Xaml.Data.Binding binding)
			{
				// Only a FrameworkElement accepts a binding, and only when the property is
				// bindable.
				if (owner is not FrameworkElement fe || !metadata.IsBindable) return false;
				fe.SetBinding(metadata.DependencyProperty, binding);
				return true;
			}

			/// <summary>
			/// A local value counts as set when ReadLocalValue returns anything other than
			/// UnsetValue. IsDependencyPropertyUnset is its exact negation.
			/// </summary>
			public bool IsLocalValueSet(object owner) => ((DependencyObject)owner).ReadLocalValue(metadata.DependencyProperty) != DependencyProperty.UnsetValue;
			public bool IsDependencyPropertyUnset(object owner) => !IsLocalValueSet(owner);
		}
	}
}

namespace Uno.UI.HotDesign.Logic.ComponentModel
{
	// Property-grid category names used by the library registrations.
	internal static class Category
	{
		/// <summary>
		/// Category names shown in the property grid.
		/// </summary>
		public const string Appearance = "Appearance";
		public const string Navigation = "Navigation";
	}
}

namespace Uno.UI.HotDesign.Client.Registrations
{
	// The framework's own types: attached properties and metadata fixes, registered once.
	internal static class KnownXamlTypes
	{
		/// <summary>
		/// Delegates to an extension on the default PropertyMetadataRegistry.
		/// </summary>
		public static void RegisterDefault()
			=> Logic.PropertyProviders.PropertyMetadataRegistry.Default.RegisterAllFrameworkProperties();
	}

	// The app's libraries (Toolkit, Themes, Navigation) bring their own attached properties and markup; registered for the current features.
	internal static class KnownMarkupExtensions
	{
		/// <summary>
		/// Replaces the registry's library groups with those of the given features.
		/// </summary>
		public static void RegisterDefault(IAppFeatures features)
			=> Logic.PropertyProviders.KnownAttachedProperties.KnownAttachedPropertiesRegistry.Instance.UpdateAppFeatures(features);
	}
}
