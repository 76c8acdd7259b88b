/*
 * Maps XAML type names to CLR types, each paired with a string deserializer and serializer.
 * Registration is open until the first lookup or conversion call, which freezes the instance.
 * After that, only re-registering an identical name and type pair is tolerated. Instance is a
 * replaceable global that starts as the shared Default.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using Uno.UI.HotDesign.Xaml.Values;

namespace Uno.UI.HotDesign.Models;

internal class KnownXamlTypeConverter
{
	public static KnownXamlTypeConverter Default { get; } = new KnownXamlTypeConverter();
	public static KnownXamlTypeConverter Instance { get; internal set; } = Default;

	private readonly Dictionary<string, Type> _typeRegistry = new Dictionary<string, Type>();
	private readonly Dictionary<Type, (Func<string, object> deserializer, Func<object, string> serializer)> _converters = new();
	private bool _isFrozen = false;

	/// <summary>
	/// Gives tests a fresh, unfrozen instance and leaves Default unchanged.
	/// </summary>
	public static void ResetForTests() => Instance = new KnownXamlTypeConverter();

	public KnownXamlTypeConverter RegisterType(Type type, string typeName, Func<string, object> deserializer, Func<object, string> serializer)
	{
		if (_isFrozen) // sanity check
		{
			// Succeeds silently only when this exact name is already registered to this type with
			// converters; any other registration after freezing throws.
			if (_converters.ContainsKey(type) && _typeRegistry.TryGetValue(typeName, out var t) && t == type)
				return this; // ok, it was just a call to define a well known type to support it on multiple platforms
			throw new InvalidOperationException("Cannot register new types after the converter has been used.");
		}

		// The first registration of a name wins, and a later duplicate name neither replaces the
		// type nor its converters.
		if (_typeRegistry.TryAdd(typeName, type))
		{
			_converters[type] = (deserializer, serializer);
		}

		return this;
	}

	/// <summary>
	/// Freeze the converter for any further modification.
	/// </summary>
	private void Freeze()
	{
		_isFrozen = true;
	}

	public bool TryResolveType(string typeName, [NotNullWhen(true)] out Type? type)
	{
		Freeze();
		return _typeRegistry.TryGetValue(typeName, out type);
	}

	public bool TryGetKnownTypeName(Type type, [NotNullWhen(true)] out string? typeName)
	{
		Freeze();
		// A linear reverse search over the registry. If no entry matches, the default pair's null
		// Key makes the method return false.
		typeName = _typeRegistry.FirstOrDefault(x => x.Value == type).Key;
		return typeName != null;
	}

	public bool TrySerializeValue(Type t, object? value, [NotNullWhen(true)] out string? serializedValue)
	{
		Freeze();
		// A null value is never serialized, even when the type has a converter.
		if (value is null || !_converters.TryGetValue(t, out var converter))
		{
			serializedValue = null;
			return false;
		}

		serializedValue = converter.serializer(value);
		return true;
	}

	public bool TryDeserializeType(Type type, string serializedValue, [NotNullWhen(true)] out object? value)
	{
		Freeze();
		if (_converters.TryGetValue(type, out var converter))
		{
			value = converter.deserializer(serializedValue);
			// A deserializer that returns null is reported as failure.
			return value != null;
		}

		value = null;
		return false;
	}
}
