using System.Diagnostics;
using System.Text.Json.Serialization;
using Uno.UI.HotDesign.Xaml;
using Uno.UI.HotDesign.Xaml.Values;

namespace Uno.UI.HotDesign.Models
{
	/// <summary>
	/// A value serialized as 'Type[DisplayValue]'
	/// </summary>
	[DebuggerDisplay("{ValueType}[{DisplayValue}]")]
	internal record TypeOnlyPropertyValue(string ValueTypeString, string? OverrideDisplayValue = null) : PropertyValueBase
	{
		internal const string SerializedType = "Complex";

		/// <summary>
		/// Only the serialized type string is stored; ValueType resolves it again on each access.
		/// </summary>
		public static TypeOnlyPropertyValue Create(Type valueType, string? displayValue = null)
			=> new(SerializeType(valueType), displayValue);

		public static TypeOnlyPropertyValue Create<T>(string? displayValue = null)
			=> Create(typeof(T), displayValue);

		public override string PropertyValueType => SerializedType;

		public override XamlValue ToXamlValue()
			// We should never have to resolve a TypeOnlyPropertyValue
			// The most appropriate value would be to set {x:Type} (not x:Bind type)
			// if that type is referenced from within xaml
			// or to pass a simple string "type.fullname"
			// if the type is from an external assembly (with a namespace declaration)
		{
			var valueNamespace = ValueType.Namespace;
			string? ns;
			// With no namespace or no generated prefix, the bare type name is emitted with no
			// namespace declaration.
			if (valueNamespace is null || (ns = NamespaceHelper.GeneratePrefix(valueNamespace, 5)) is null)
			{
				return XamlValue.FromString(ValueType.Name, null);
			}

			// The "xaml" prefix is still declared, but the name is written without it.
			if (ns == "xaml")
			{
				return XamlValue.FromString(ValueType.Name, new Dictionary<string, string>(StringComparer.Ordinal) { [ns] = "using:" + valueNamespace });
			}

			// With prefix p this yields "p:Name" plus p mapped to "using:" and the namespace.
			return XamlValue.FromString(ns + ":" + ValueType.Name, new Dictionary<string, string>(StringComparer.Ordinal) { [ns] = "using:" + valueNamespace });
		}

		public override string ToString() => DisplayValue;

		private string? _displayName;
		[JsonIgnore]
		public string DisplayName
            => _displayName ??= ((ValueTypeString.IndexOf(',', StringComparison.Ordinal) is > -1 and var index ? ValueTypeString[..index] : ValueTypeString).Split('.').LastOrDefault() ?? string.Empty);

		[JsonIgnore]
		public Type ValueType => DeserializeType(ValueTypeString);

		/// <summary>
		/// Omitted from JSON when null.
		/// </summary>
		[JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)]
		public string? OverrideDisplayValue { get; init; } = OverrideDisplayValue;

		/// <summary>
		/// Unlike DisplayName, this needs DeserializeType to resolve ValueTypeString.
		/// </summary>
		[JsonIgnore]
		public string DisplayValue => OverrideDisplayValue ?? ValueType.Name;
	}
}
