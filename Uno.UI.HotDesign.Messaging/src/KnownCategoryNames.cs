/*
 * String constants naming property categories, mostly spelled through nameof so each value matches
 * its identifier.
 */
namespace Uno.UI.HotDesign;

/// <summary>
/// Being const, these values are copied into calling code at compile time, so a change only takes
/// effect once callers are rebuilt.
/// </summary>
internal class KnownCategoryNames
{
	// NOTE: When adding a new category or changing an existing category,
	// update the VSIX in tooling\tier4\code\Uno.UI.HotDesign.VisualStudio\Models

	public const string SpecialProperties = "_Special";
	public const string Unspecified = "";

	/// <summary>
	/// nameof(Identity) resolves at compile time to "Identity", so renaming one of these constants
	/// also changes its stored value.
	/// </summary>
	public const string Identity = nameof(Identity);
	public const string Appearance = nameof(Appearance);
	public const string Automation = nameof(Automation);
	public const string Common = nameof(Common);
	public const string Events = nameof(Events);
	public const string Interactions = nameof(Interactions);
	public const string Layout = nameof(Layout);
	public const string Miscellaneous = nameof(Miscellaneous);
	public const string Text = nameof(Text);
	public const string Transform = nameof(Transform);
	public const string XAML = nameof(XAML);
	public const string Navigation = nameof(Navigation);
}
