// Added: the object descriptor the designer uses by default: the dependency properties of an object (by reflection) plus the providers' extra properties.
using System.Collections.Concurrent;
using System.Reflection;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Data;
using Uno.UI.HotDesign.Client.Logic.Abstractions;
using Uno.UI.HotDesign.Client.Logic.PropertyProviders.DependencyObjectPropertiesProvider;
using Uno.UI.HotDesign.Client.Logic.PropertyProviders.DependencyObjectPropertiesProvider.Property;
using Uno.UI.HotDesign.Logic.Abstractions;
using Uno.UI.HotDesign.Models;

namespace Uno.UI.HotDesign.Client.Logic.ObjectProperties
{
	/// <summary>
	/// Passes every call to its providers in the order given. Each provider decides for itself
	/// whether it handles an object, so one object can get descriptors from several providers.
	/// </summary>
	internal sealed class DefaultObjectDescriptor(params IPropertiesProvider[] providers) : IObjectDescriptor
	{
		/// <summary>
		/// Dependency properties, plain CLR properties and known attached properties are queried in
		/// that order. Of the first two, exactly one pushes a descriptor for any non-null object:
		/// one takes dependency objects and the other takes everything else.
		/// </summary>
		public static DefaultObjectDescriptor Default { get; } = new(new DependencyPropertiesProvider(), new ClrPropertiesProvider(), new PropertyProviders.KnownAttachedProperties.KnownAttachedPropertiesProvider());

		/// <summary>
		/// A null type clears everything, a given type only its own entries.
		/// DependencyPropertiesProvider, for instance, empties its whole dictionary on null and
		/// otherwise removes one key.
		/// </summary>
		public void Clear(Type type = null)
		{
			foreach (var p in providers) p.Clear(type);
			IObjectDescriptor.ClearPropertyCaches(this, type);
		}

		/// <summary>
		/// Nothing is returned; results reach the caller only through what each provider pushes
		/// into subject.
		/// </summary>
		public void GetAllProperties(object forObject, IPropertiesDescriptorSubject subject)
		{
			foreach (var p in providers) p.ProvideDescriptors(forObject, subject);
		}

		/// <summary>
		/// Handed unchanged to each provider; the dependency and CLR providers here ignore it.
		/// </summary>
		public void UpdateAppFeatures(IAppFeatures appFeatures)
		{
			foreach (var p in providers) p.UpdateAppFeatures(appFeatures);
		}
	}
}

namespace Uno.UI.HotDesign.Client.Logic.PropertyProviders.DependencyObjectPropertiesProvider
{
	// The dependency properties a type declares or inherits that have a CLR property of the same name (attached ones come from their own provider).
	internal sealed class DependencyPropertiesProvider : IPropertiesProvider
	{
		/// <summary>
		/// Scan results keyed by concrete runtime type and shared by all instances of that type.
		/// Under concurrent GetOrAdd, Scan may run more than once for a type, but only one result
		/// is kept.
		/// </summary>
		private readonly ConcurrentDictionary<Type, (DependencyProperty Dp, PropertyInfo Clr)[]> _byType = new();

		public void Clear(Type? type = null)
		{
			if (type is null) _byType.Clear(); else _byType.TryRemove(type, out _);
		}

		public void UpdateAppFeatures(IAppFeatures appFeatures) { }

		/// <summary>
		/// The list comes from the cache keyed by the object's runtime type, so a subclass is
		/// scanned on its own rather than sharing its base's entry.
		/// </summary>
		public void ProvideDescriptors(object forObject, IPropertiesDescriptorSubject subject)
		{
			if (forObject is DependencyObject d)
			{
				subject.PushDescriptor(new Descriptor(d, _byType.GetOrAdd(d.GetType(), Scan)));
			}
		}

		/// <summary>
		/// Walks from the type up through its base types, stopping before object. At each level it
		/// takes the public static DependencyProperty properties and fields declared there, and
		/// pairs each with a readable public instance property of the scanned type. Derived levels
		/// are visited first, so they win name clashes.
		/// </summary>
		private static (DependencyProperty, PropertyInfo)[] Scan(Type type)
		{
			var found = new List<(DependencyProperty, PropertyInfo)>();
			var seen = new HashSet<string>();
			for (var t = type; t is not null && t != typeof(object); t = t.BaseType)
			{
				var statics = t.GetProperties(BindingFlags.Public | BindingFlags.Static | BindingFlags.DeclaredOnly).Where(p => p.PropertyType == typeof(DependencyProperty)).Select(p => (p.Name, Get: (Func<object?>)(() => p.GetValue(null))))
					.Concat(t.GetFields(BindingFlags.Public | BindingFlags.Static | BindingFlags.DeclaredOnly).Where(f => f.FieldType == typeof(DependencyProperty)).Select(f => (f.Name, Get: (Func<object?>)(() => f.GetValue(null)))));
				foreach (var (name, get) in statics)
				{
					// Strips the 8-character suffix: WidthProperty becomes Width. A name without
					// the suffix is looked up as it is.
					var clrName = name.EndsWith("Property", StringComparison.Ordinal) ? name[..^8] : name;
					// The name is recorded in seen before the CLR lookup, so the first level that
					// declares it claims it even when the match fails; no base level can supply it
					// later. The static getter runs only once a readable CLR property exists. The
					// lookup is on type, not t, so the CLR property may be declared anywhere in
					// the hierarchy.
					if (!seen.Add(clrName) || type.GetProperty(clrName, BindingFlags.Public | BindingFlags.Instance) is not { GetMethod: not null } clr || get() is not DependencyProperty dp)
					{
						continue;
					}
					found.Add((dp, clr));
				}
			}
			return found.ToArray();
		}

		/// <summary>
		/// Binds one owner to its type's cached list. Each ExtractProperties call creates new
		/// property objects.
		/// </summary>
		private sealed class Descriptor(DependencyObject owner, (DependencyProperty Dp, PropertyInfo Clr)[] properties) : IPropertiesDescriptor
		{
			public object Owner => owner;

			public void ExtractProperties(IPropertiesSubject subject)
			{
				// Compared with each CLR name so that only the dependency property whose name
				// matches is flagged as content.
				var content = owner.GetType().GetContentPropertyName();
				foreach (var (dp, clr) in properties)
				{
					subject.PushProperty(new DependencyObjectProperty(new Property.PropertyMetadata(dp, clr, clr.Name == content)));
				}
				// A content property with no dependency property behind it (Panel.Children, ItemsControl.Items) is still the element's content.
				if (content is not null && !properties.Any(p => p.Clr.Name == content) && owner.GetType().GetProperty(content, BindingFlags.Public | BindingFlags.Instance) is { } clrContent)
				{
					subject.PushProperty(new ClrProperty(clrContent) { IsXamlContent = true });
				}
			}
		}
	}
}

namespace Uno.UI.HotDesign.Client.Logic.PropertyProviders.DependencyObjectPropertiesProvider.Property
{
	// Plain CLR properties of objects that are not dependency objects (template selectors, converters, models).
	internal sealed class ClrPropertiesProvider : IPropertiesProvider
	{
		public void Clear(Type? type = null) { }
		public void UpdateAppFeatures(IAppFeatures appFeatures) { }

		public void ProvideDescriptors(object forObject, IPropertiesDescriptorSubject subject)
		{
			// Null gets nothing, and so does any dependency object, which the dependency provider
			// handles instead.
			if (forObject is not DependencyObject and not null)
			{
				subject.PushDescriptor(new Descriptor(forObject));
			}
		}

		private sealed class Descriptor(object owner) : IPropertiesDescriptor
		{
			public object Owner => owner;

			public void ExtractProperties(IPropertiesSubject subject)
			{
				// Indexers are skipped because they need arguments. Properties whose getter is
				// missing or non-public fail the same pattern.
				foreach (var p in owner.GetType().GetProperties(BindingFlags.Public | BindingFlags.Instance).Where(p => p.GetIndexParameters().Length == 0 && p.GetMethod is { IsPublic: true }))
				{
					subject.PushProperty(new ClrProperty(p));
				}
			}
		}
	}

	/// <summary>
	/// Wraps one CLR property and serves as its own metadata; values go through reflection on
	/// whatever owner is passed.
	/// </summary>
	internal sealed class ClrProperty(PropertyInfo clr) : IProperty, IPropertyMetadata
	{
		public IPropertyMetadata Metadata => this;
		public PropertyName Name { get; } = new(clr.Name);
		public string DisplayName => clr.Name;
		public Type OwnerType => clr.DeclaringType!;
		public Type Type => clr.PropertyType;
		/// <summary>
		/// Read-only when there is no setter or the setter isn't public, e.g. a property with a
		/// private set.
		/// </summary>
		public bool IsReadOnly => clr.SetMethod is not { IsPublic: true };
		public string Category { get; set; } = "";
		public DisplayPriority DisplayPriority { get; set; }
		public CustomRule[] CustomRules { get; set; } = [];
		public bool IsXamlContent { get; init; }
		public object? GetValue(object owner) => clr.GetValue(owner);

		public bool TrySetValue(object owner, object? newValue)
		{
			// Read-only properties are refused before any reflection call. A value that reflection
			// rejects with ArgumentException, such as one of the wrong type, becomes false.
			if (IsReadOnly) return false;
			try { clr.SetValue(owner, newValue); return true; }
			catch (ArgumentException) { return false; }
		}

		/// <summary>
		/// Clearing writes the type's default: a new zero value for value types (0 for int, false
		/// for bool) and null for reference types. Read-only properties fail through TrySetValue.
		/// </summary>
		public bool TryClearValue(object owner) => TrySetValue(owner, Type.IsValueType ? Activator.CreateInstance(Type) : null);

		/// <summary>
		/// Plain CLR properties carry no metadata default, so this reports none.
		/// </summary>
		public bool TryGetDefaultUnsetValue(object owner, [System.Diagnostics.CodeAnalysis.NotNullWhen(true)] out object? value)
		{
			value = null;
			return false;
		}
	}

	/// <summary>
	/// The name comes from the dependency property. Display name, owner, type and read-only state
	/// come from the paired CLR property.
	/// </summary>
	internal sealed class PropertyMetadata(DependencyProperty dp, PropertyInfo clr, bool isContent) : IDependencyPropertyMetadata
	{
		public DependencyProperty DependencyProperty => dp;
		public PropertyName Name { get; } = dp.GetPropertyName();
		public string DisplayName => clr.Name;
		public Type OwnerType => clr.DeclaringType!;
		public Type Type => clr.PropertyType;
		public bool IsReadOnly => clr.SetMethod is not { IsPublic: true };
		public bool IsXamlContent { get; set; } = isContent;
		public bool IsStringContent { get; set; }
		/// <summary>
		/// Matches only property types that are exactly DataTemplate or DataTemplateSelector; a
		/// derived type doesn't count.
		/// </summary>
		public bool IsDataTemplateOrSelector { get; set; } = clr.PropertyType == typeof(DataTemplate) || clr.PropertyType == typeof(Microsoft.UI.Xaml.Controls.DataTemplateSelector);
		public string Category { get; set; } = "";
		public DisplayPriority DisplayPriority { get; set; }
		public CustomRule[] CustomRules { get; set; } = [];
	}

	/// <summary>
	/// Values are read and written through the DependencyObject API with the stored dependency
	/// property, not through the CLR accessor.
	/// </summary>
	internal sealed class DependencyObjectProperty(PropertyMetadata metadata) : IDependencyProperty
	{
		public IPropertyMetadata Metadata => metadata;

		public object? GetValue(object owner) => ((DependencyObject)owner).GetValue(metadata.DependencyProperty);

		public bool TrySetValue(object owner, object? newValue)
		{
			// Refused for read-only metadata or for an owner that isn't a dependency object. Any
			// exception from SetValue becomes false.
			if (metadata.IsReadOnly || owner is not DependencyObject d) return false;
			try { d.SetValue(metadata.DependencyProperty, newValue); return true; }
			catch (Exception) { return false; } // value of the wrong type
		}

		public bool TryClearValue(object owner)
		{
			if (owner is not DependencyObject d) return false;
			// Removing the local value lets the property fall back to its style, inherited or
			// default value.
			d.ClearValue(metadata.DependencyProperty);
			return true;
		}

		public bool TryGetDefaultUnsetValue(object owner, [System.Diagnostics.CodeAnalysis.NotNullWhen(true)] out object? value)
		{
			// Uses the metadata registered for the owner's runtime type. A null default is
			// reported exactly like missing metadata.
			value = metadata.DependencyProperty.GetMetadata(owner.GetType())?.DefaultValue;
			return value is not null;
		}

		public bool TrySetBinding(object owner, Binding binding)
		{
			// Only framework elements take bindings here; any other owner returns false.
			if (owner is not FrameworkElement fe) return false;
			fe.SetBinding(metadata.DependencyProperty, binding);
			return true;
		}

		/// <summary>
		/// Values that come only from styles, inheritance or defaults read as unset here.
		/// </summary>
		public bool IsLocalValueSet(object owner) => ((DependencyObject)owner).ReadLocalValue(metadata.DependencyProperty) != DependencyProperty.UnsetValue;

		public bool IsDependencyPropertyUnset(object owner) => !IsLocalValueSet(owner);
	}
}
