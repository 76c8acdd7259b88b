/*
 * Holds the preview request intents and the composite format strings for generating preview files:
 * a PreviewGroup XAML file, its C# code-behind and a lone Preview element.
 */
namespace Uno.UI.HotDesign.Previews
{
	internal enum PreviewRequestIntent
	{
		Clear,
		Leaf,
		Direct,
		Summary,
	}

	internal static class PreviewsConstants
	{
		/// <summary>
		/// Placeholders: {0} is the x:Class, {1} sits among the root attributes, {2} is the
		/// PreviewName and {3} the Preview's content.
		/// </summary>
		internal const string PreviewGroupDefaultXamlTemplate =
			"""
			<hd:PreviewGroup x:Class="{0}"
							   xmlns="http://schemas.microsoft.com/winfx/2006/xaml/presentation"
							   xmlns:x="http://schemas.microsoft.com/winfx/2006/xaml"
							   xmlns:hd="using:Uno.UI.HotDesign"
							   xmlns:d="http://schemas.microsoft.com/expression/blend/2008"
							   xmlns:mc="http://schemas.openxmlformats.org/markup-compatibility/2006"
							   {1}
							   mc:Ignorable="d">
				<hd:Preview PreviewName="{2}">
				{3}
				</hd:Preview>
			</hd:PreviewGroup>
			""";

		/// <summary>
		/// Doubled braces escape literal braces for string.Format; {0} is the namespace and {1} the
		/// class name, used twice.
		/// </summary>
		internal const string PreviewGroupDefaultCSTemplate =
			"""
			using Uno.UI.HotDesign;

			namespace {0};

			public sealed partial class {1} : PreviewGroup
			{{
				public {1}()
					=> this.InitializeComponent();
			}}
			""";

		internal const string PreviewDefaultXamlTemplate =
			"""
				<hd:Preview PreviewName="{0}">
					{1}
				</hd:Preview>
			""";
	}
}
