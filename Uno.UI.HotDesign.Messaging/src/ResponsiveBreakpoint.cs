namespace Uno.UI.HotDesign;

/// <summary>
/// Values rise with width, so numeric comparison orders breakpoints by size.
/// </summary>
internal enum ResponsiveBreakpoint
{
	Narrowest,

	/// <summary>
	/// Below 640
	/// </summary>
	Narrow,

	/// <summary>
	/// 640 to 767
	/// </summary>
	Normal,

	/// <summary>
	/// 768 to 1024
	/// </summary>
	Wide,

	/// <summary>
	/// 1025 to infinity. 
	/// </summary>
	Widest
}
