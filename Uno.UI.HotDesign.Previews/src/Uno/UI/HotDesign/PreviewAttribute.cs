using System;

namespace Uno.UI.HotDesign;

/// <summary>
/// Attribute added to a class with Previews information.
/// </summary>
[AttributeUsage(AttributeTargets.Class, Inherited = false, AllowMultiple = false)]
public class PreviewAttribute : Attribute
{
	/// <summary>
	/// Initializes the preview attribute.
	/// </summary>
	/// <param name="name">Preview name.</param>
	/// <param name="controlType">Control preview type.</param>
	/// <param name="styleKey">Preview style key.</param>
	/// <param name="dataTemplateKey">Preview data template key.</param>
	public PreviewAttribute(string name, Type controlType, string? styleKey = null, string? dataTemplateKey = null)
	{
		// Stored as given with no validation, so the name may be null or empty.
		Name = name;
		ControlType = controlType;
		// A null style key or data template key means the preview was declared without one; both
		// default to null when omitted.
		StyleKey = styleKey;
		DataTemplateKey = dataTemplateKey;
	}

	/// <summary>
	/// Gets Preview name.
	/// </summary>
	public string Name { get; }

	/// <summary>
	/// Gets Control preview type.
	/// </summary>
	public Type ControlType { get; }

	/// <summary>
	/// Gets Preview style key.
	/// </summary>
	public string? StyleKey { get; }

	/// <summary>
	/// Gets Preview data template key.
	/// </summary>
	public string? DataTemplateKey { get; }
}
