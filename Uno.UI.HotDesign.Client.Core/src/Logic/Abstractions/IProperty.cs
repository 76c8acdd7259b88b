using System;
using System.Runtime.CompilerServices;
using Uno.UI.HotDesign.Extensions;
using Uno.UI.HotDesign.Models;

namespace Uno.UI.HotDesign.Logic.Abstractions;

internal interface IProperty
{
	IPropertyMetadata Metadata { get; }

	bool TrySetValue(object owner, object? newValue);

	bool TryClearValue(object owner);

	object? GetValue(object owner);

	bool TryGetDefaultUnsetValue(object owner, [global::System.Diagnostics.CodeAnalysis.NotNullWhen(true)] out object? value);

	/// <summary>
	/// Check if the current value is its default unset one (if exists) instead of an explicit value / self-defined default value.
	/// </summary>
	/// <param name="owner">The UI element containing the properties.</param>
	/// <returns>If it doesn't support unset value, <see langword="false"/>. Otherwise, <see langword="true"/> if it's identical to its unset default value, or <see langword="false"/> if not.</returns>
	bool CheckIfDefaultUnsetValue(object owner)
	{
		if (this is IDependencyProperty dp && dp.IsDependencyPropertyUnset(owner))
		{
			// As there is no significant reason to believe that *Differences* would notify us if
			// a property is changed to its unset default, we just ignore this case (that means we
			// keep returning `true` even if its value has been modified later).
			// If we ever change this behavior, we should consider to store the unset default value
			// instance itself instead of its true/false result.
			return true;
		}
		else if (Metadata.IsWritable && TryGetDefaultUnsetValue(owner, out var defaultValue))
		{
			// Checking this one every time (= GetPropertyValue()) is necessary because the property
			// like CheckBox IsChecked has its own ValueUnsetChanged event that changes its default unset value on the fly
			// (although we can't mimic it.)
			return object.Equals(defaultValue, GetValue(owner));
		}

		return false;
	}

	bool TrySetValueWithTypeConversion(object owner, object? value)
		=> TrySetValue(owner, value is not null ? TypeExtensions.ConvertValueToCompatibleType(Metadata.Type, value) : null);

	object? GetRawValue(object owner)
		=> GetValue(owner);

	/// <summary>
	/// Serializes the current value for the owner. With onlyUnsetValue it returns the shared unset
	/// marker whenever the value is the unset default.
	/// </summary>
	PropertyValueBase GetPropertyValue(object owner, bool onlyUnsetValue = false)
	{
		// Shortcut with IDependencyProperty (API-derived class)
		// but it's not mandatory and needed for allowing serialization on client side if there are additional properties derived from IProperty.
		if (this is IDependencyProperty dp && dp.IsDependencyPropertyUnset(owner))
		{
			// The unset case returns the marker here, before anything is read or cached.
			if (onlyUnsetValue)
			{
				return UnsetPropertyValue.Instance;
			}

			// Cache the value as we need it for every UnsetProperty sent.
			var box = PropertyDefaultValueCache.GetOrCreateBox(this);
			// The cache is keyed only by the property instance, so the first owner's default is
			// reused for every other owner of that property.
			if (box.Value is { } cached)
			{
				return cached;
			}

			// This part is the first time we invoke `GetPropertyValue`
			// to this property of this UI element type.
			var value = GetValue(owner) is { } rawValue
					? SerializePropertyValue(rawValue)
					: NullPropertyValue.Instance;
			box.Value = value;

			return value;
		}

		// Here the property is not an unset dependency property, but its value still equals the
		// default it reports as unset.
		if (onlyUnsetValue && CheckIfDefaultUnsetValue(owner))
		{
			// e.g. Padding=0
			return UnsetPropertyValue.Instance;
		}

		if (GetValue(owner) is { } rawValue2)
		{
		// The property has a value.

		// Unset check: check if the current value is the const value
		if (TryGetDefaultUnsetValue(owner, out var resource) && object.Equals(rawValue2, resource))
		{
			// This part is the first time we invoke `GetPropertyValue`
			// to this property of this UI element type.
			var box = PropertyDefaultValueCache.GetOrCreateBox(this);
			if (box.Value is { } cached)
			{
				return cached;
			}

			var value = SerializePropertyValue(rawValue2);
			box.Value = value;
			return value;
		}

		return SerializePropertyValue(rawValue2);
		}

		return NullPropertyValue.Instance;
	}

	/// <summary>
	/// Values with no serializable form are sent by type only, so the receiver sees the type but
	/// not the value.
	/// </summary>
	internal static PropertyValueBase SerializePropertyValue(object value)
	{
		if (value.AsSerializableValue() is { } returnValue)
		{
			return PropertyValueBase.FromValue(returnValue, returnValue.GetType());
		}
		else
		{
			return TypeOnlyPropertyValue.Create(value.GetType());
		}
	}
}

internal static class PropertyDefaultValueCache
{
	/// <summary>
	/// Weak keys let a property and its cached default be collected together.
	/// </summary>
	private static readonly ConditionalWeakTable<IProperty, StrongBox<PropertyValueBase>> _cache = new();

	internal static StrongBox<PropertyValueBase> GetOrCreateBox(IProperty property)
	{
		return _cache.GetOrCreateValue(property);
	}
}
