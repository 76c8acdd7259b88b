namespace Uno.UI.HotDesign.Xaml.Values;

/// <summary>
/// Defines conversion between XAML value representations and runtime objects
/// </summary>
internal interface IXamlValueConverter
{
	/// <summary>
	/// Converts a runtime value to its XAML value representation
	/// </summary>
	/// <param name="value">The runtime value to convert</param>
	/// <param name="valueType">The type of the value</param>
	/// <returns>The converted XAML value</returns>
	public XamlValue ConvertToXamlValue(object? value, Type valueType);

	/// <summary>
	/// Converts a XAML value representation to its runtime object form
	/// </summary>
	/// <param name="value">The XAML value to convert</param>
	/// <param name="valueType">The target type for conversion</param>
	/// <returns>The converted runtime object</returns>
	public object? ConvertFromXamlValue(XamlValue value, Type valueType);

	/// <summary>
	/// Converts a runtime value to its XAML value representation using generic type
	/// </summary>
	/// <typeparam name="T">The type of the value to convert</typeparam>
	/// <param name="value">The runtime value to convert</param>
	/// <returns>The converted XAML value</returns>
	public XamlValue ConvertToXamlValue<T>(T value) => this.ConvertToXamlValue(value, typeof(T));

	/// <summary>
	/// Converts a XAML value representation to its runtime object form using generic type
	/// </summary>
	/// <typeparam name="T">The target type for conversion</typeparam>
	/// <param name="value">The XAML value to convert</param>
	/// <returns>The converted runtime object</returns>
	public T? ConvertFromXamlValue<T>(XamlValue value) => this.ConvertFromXamlValue(value, typeof(T)) is T t ? t : default;
}
