/*
 * Holds the shared read-only rule keys "MaxValue" and "MinValue".
 */
namespace Uno.UI.HotDesign;

internal static class CustomRulesName
{
	public static readonly string MaxValue = "MaxValue";
	public static readonly string MinValue = "MinValue";
}
