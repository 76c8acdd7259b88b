/*
 * Supplies six composite toolbox entries, each a StackPanel-rooted XAML snippet for a common
 * screen fragment such as a sign-in form, social login buttons, a search bar or a reset-password
 * panel. FluentSectionItems runs each snippet through FlattenXaml. It then passes the snippet,
 * with the app features, a name and an optional namespace map, to CreateToolboxItem, always in the
 * Other category and on the Design tab. Namespace maps shared by entries are kept as static
 * read-only dictionaries.
 */
using System.Collections.Generic;
using Microsoft.UI.Text;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Media;
using Microsoft.UI.Xaml.Shapes;
using Uno.UI.HotDesign.Client.Logic.Abstractions;
using Uno.UI.HotDesign.Models;
using Uno.UI.HotDesign.Xaml;

namespace Uno.UI.HotDesign.Client.ToolboxItemProviders;

internal sealed partial class UnoToolboxItemsProvider : IToolboxItemsProvider
{
	/// <summary>
	/// Builds the array anew on every call, and entries come back in the order listed. Only the
	/// FlipView entry passes false as the final argument. Only Reset Password and Sign up form pass
	/// a namespace map, which pairs the toolkit and themes namespaces.
	/// </summary>
	private static IReadOnlyCollection<ToolboxItem> FluentSectionItems(IAppFeatures appFeatures)
	{
		// The FlipView placeholder is 248 by 139.5, a 16:9 ratio, and its PipsPager is a sibling
		// with no binding to it. Image sources and the result count use the d: prefix, which is
		// conventionally kept for design-time values. The Search snippet is an interpolated raw
		// string, so the result of ToSymbolIconXaml is spliced in, and any literal
		// markup-extension braces added to it must be written doubled. The other snippets are
		// plain raw strings, where single braces such as {StaticResource ...} stand as written.
		return new[]
		{
			CreateToolboxItem<StackPanel>(appFeatures, ToolboxCategory.Other, "FlipView With PipsPager",
				FlattenXaml("""
				<StackPanel HorizontalAlignment="Center">
				     <FlipView>
				        <FlipView.Items>
				            <Border Width="248" Height="139.5" CornerRadius="12">
				                <Image d:Source="embedded:///Uno.UI.HotDesign.Client.Core/Assets/Placeholder.png"  />
				            </Border>
				        </FlipView.Items>
				    </FlipView>
				    <PipsPager MaxVisiblePips="5" Orientation="Horizontal" PreviousButtonVisibility="Visible" NextButtonVisibility="Visible" />
				</StackPanel>
				"""), null, false, null, false, false, null, ToolboxTab.Design, false, false),
			CreateToolboxItem<StackPanel>(appFeatures, ToolboxCategory.Other, "Sign in form",
				FlattenXaml("""
				<StackPanel Spacing="16" Padding="16">
				    <Image d:Source="embedded:///Uno.UI.HotDesign.Client.Core/Assets/Placeholder.png"  Stretch="Uniform" HorizontalAlignment="Center" Width="160" Height="90" />
					<TextBox PlaceholderText="Email" />
					<PasswordBox PlaceholderText="Password" />
				    <Grid Padding="0,0,12,0">
				      <CheckBox Content="Remember me" HorizontalAlignment="Left" />
				      <HyperlinkButton Content="Forgot password?" HorizontalAlignment="Right" />
				    </Grid>
					<Button Content="Sign In" HorizontalAlignment="Stretch" />
				    <StackPanel Orientation="Horizontal" HorizontalAlignment="Center" Spacing="4">
					  <TextBlock VerticalAlignment="Center" Text="Not a member?" Style="{StaticResource CaptionTextBlockStyle}" />
				      <HyperlinkButton Content="Register Now" />
					</StackPanel>
				</StackPanel>
				"""), null, false, null, false, false, null, ToolboxTab.Design, false, true),
			CreateToolboxItem<StackPanel>(appFeatures, ToolboxCategory.Other, "Social Login",
				FlattenXaml("""
				<StackPanel Spacing="8">
					<Button HorizontalAlignment="Stretch" Content="Sign in with Apple">
						<ut:ControlExtensions.Icon>
							<SymbolIcon Symbol="Mail" />
						</ut:ControlExtensions.Icon>
					</Button>
					<Button HorizontalAlignment="Stretch" Content="Sign in with Google">
						<ut:ControlExtensions.Icon>
							<SymbolIcon Symbol="Mail" />
						</ut:ControlExtensions.Icon>
					</Button>
				</StackPanel>
				"""), null, false, null, false, false, null, ToolboxTab.Design, false, true),
			CreateToolboxItem<StackPanel>(appFeatures, ToolboxCategory.Other, "Search",
				FlattenXaml($"""
				<StackPanel Spacing="16" Padding="24" HorizontalAlignment="Stretch">
					<TextBox PlaceholderText="Search" />
					<StackPanel HorizontalAlignment="Stretch" Orientation="Horizontal">
						<TextBlock d:Text="2516 results" />
						<Button Content="Filters">
							{ToSymbolIconXaml(SymbolFilter)}
						</Button>
					</StackPanel>
				</StackPanel>
				"""), null, false, null, false, false, null, ToolboxTab.Design, false, true),
			CreateToolboxItem<StackPanel>(appFeatures, ToolboxCategory.Other, "Reset Password",
				FlattenXaml("""
				<StackPanel Background="{ThemeResource SurfaceBrush}" Spacing="16" Padding="16">
				  <TextBox PlaceholderText="Email" />
				  <Button Content="Reset password" Height="40" CornerRadius="20" HorizontalAlignment="Stretch" />
				  <Button Content="Cancel" Height="40" CornerRadius="20" HorizontalAlignment="Stretch" />
				</StackPanel>
				"""), new Dictionary<string, string>(new[]
			{
				NamespaceHelper.UnoToolkitNamespace,
				NamespaceHelper.UnoThemesNamespace
			}), false, null, false, false, null, ToolboxTab.Design, false, true),
			CreateToolboxItem<StackPanel>(appFeatures, ToolboxCategory.Other, "Sign up form",
				FlattenXaml("""
				<StackPanel Spacing="16" Padding="16">
				  <TextBox PlaceholderText="Username" />
				  <TextBox PlaceholderText="Email" />
				  <PasswordBox PlaceholderText="Password" />
				  <PasswordBox PlaceholderText="Confirm Password" />
				  <CheckBox Content="I Agree to the Terms of use" />
				  <Button Content="Sign up" HorizontalAlignment="Stretch" />
				</StackPanel>
				"""), new Dictionary<string, string>(new[]
			{
				NamespaceHelper.UnoToolkitNamespace,
				NamespaceHelper.UnoThemesNamespace
			}), false, null, false, false, null, ToolboxTab.Design, false, true),
		};
	}

	/// <summary>
	/// Pairs the toolkit and material namespaces. The Dictionary constructor throws on duplicate
	/// keys, which here would fail the class's static initialization.
	/// </summary>
	private static readonly IReadOnlyDictionary<string, string> _toolkitMaterialNsDictionary =
		new Dictionary<string, string>(new[]
		{
			NamespaceHelper.UnoToolkitNamespace,
			NamespaceHelper.UnoMaterialNamespace
		});

	/// <summary>
	/// Holds only the themes namespace, built from a single pair so no key can clash.
	/// </summary>
	private static readonly IReadOnlyDictionary<string, string> _themesNsDictionary = new Dictionary<string, string>(new[]
	{
		NamespaceHelper.UnoThemesNamespace
	});
}
