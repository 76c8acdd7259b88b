using Uno.UI.HotDesign.Xaml;
using Uno.UI.HotDesign.Xaml.Values;

namespace Uno.UI.HotDesign.Models
{
	/// <summary>
	/// A PropertyValue which has no value (AKA not set in XAML); no {x:Null}
	/// </summary>
	internal sealed record UnsetPropertyValue : PropertyValueBase
	{
		/// <summary>
		/// Instance of the shared readonly UnsetPropertyValue
		/// </summary>
		public static UnsetPropertyValue Instance { get; } = new();

		/// <summary>
		/// The type (string serialized) for <see cref="UnsetPropertyValue"/>
		/// </summary>
		internal const string SerializedType = "Unset";

		/// <inheritdoc />
		public override string PropertyValueType => SerializedType;

		/// <inheritdoc />
		public override XamlValue ToXamlValue()
			=> XamlValue.NullValue;
	}
}
