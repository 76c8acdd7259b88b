using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.Text.Json.Serialization;
using Uno.UI.HotDesign.Models;
using Uno.UI.HotDesign.Xaml;
using Uno.UI.HotDesign.Xaml.Values;

namespace Uno.UI.HotDesign.Models
{
	[DebuggerDisplay("{Value}[{ValueType}]")]
	internal sealed record SinglePropertyValue<T> : SinglePropertyValue
	{
		/// <summary>
		/// ValueType is the static T, not the runtime type of value.
		/// </summary>
		public SinglePropertyValue(T value)
			: base(typeof(T), value)
		{
			Value = value;
		}

		public T Value { get; }

		/// <summary>
		/// Already typed, so AsTyped returns the same instance.
		/// </summary>
		public override SinglePropertyValue AsTyped() => this;
	}

	/// <summary>
	/// A value for which the type is known
	/// </summary>
	internal record SinglePropertyValue : PropertyValueBase
	{
		/// <summary>
		/// The type of the value for <see cref="SinglePropertyValue"/>.
		/// </summary>
		internal const string SerializedType = "Single";

		/// <summary>
		/// untypedValue may be null; that is a typed null, not an unset value.
		/// </summary>
		public SinglePropertyValue(Type valueType, object? untypedValue)
		{
			ValueType = valueType;
			UntypedValue = untypedValue;
		}

		[JsonIgnore]
		public object? UntypedValue { get; }

		[JsonIgnore]
		public Type ValueType { get; init; }

		/// <summary>
		/// For example "Single;" followed by SerializeType of ValueType, so the type travels with
		/// the kind.
		/// </summary>
		public override string PropertyValueType => SerializedType + ";" + SerializeType(ValueType);

		public override XamlValue ToXamlValue()
			// untypedValue == null is valid, as it is a Single null value (as opposed to an UnsetProperty)
			=> XamlValueConverter.Instance.ConvertToXamlValue(UntypedValue, ValueType);

		/// <summary>
		/// Return the current value with a casting to known type
		/// </summary>
		/// <remarks>
		/// If the value is already typed, or if type can't be resolved, then this value is returned
		/// </remarks>
		public virtual SinglePropertyValue AsTyped()
		{
			var type = ValueType;

			if (type == typeof(object))
			{
				return this; // Do not try to type an untyped value
			}

			// The generic argument is ValueType, so the constructor must accept UntypedValue as
			// that type.
			var genericType = typeof(SinglePropertyValue<>).MakeGenericType(type);

			// Falls back to this instance when no instance comes back.
			return Activator.CreateInstance(genericType, UntypedValue) as SinglePropertyValue
				?? this;
		}

		internal override bool TrySerializeValue([NotNullWhen(true)] out string? serialized)
		{
			return KnownXamlTypeConverter.Instance.TrySerializeValue(ValueType, UntypedValue, out serialized);
		}
	}
}
