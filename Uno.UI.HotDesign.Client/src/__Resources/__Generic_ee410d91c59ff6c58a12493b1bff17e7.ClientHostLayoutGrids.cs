/*
 * Sets up the named parts of one control template's visual tree. Each method receives an element
 * that is already constructed and records it on __that. Most also register the element under a
 * string in fff.__nameScope, so the same instance can be reached both by field and by name lookup.
 * Property values come from resource keys resolved by ResourceResolverSingleton against this
 * dictionary's parse context, from bindings, from Grid attached properties, or from a markup
 * extension. Element methods finish with the shared base URI and then CreationComplete, so each
 * element is configured before completion, while the column methods stop after naming. Compiler
 * warnings are turned off for the whole file.
 */
#pragma warning disable
using global::Microsoft.UI.Xaml;
using global::Microsoft.UI.Xaml.Controls;
using global::Microsoft.UI.Xaml.Data;
using global::Microsoft.UI.Xaml.Media;
using global::Windows.UI.Composition;
using global::Microsoft.UI.Composition;
using global::System;
using global::System.Collections.Generic;
using global::System.Linq;
using global::Uno.UI;
using global::Windows.UI;
using global::Windows.UI.Xaml.Automation.Peers;
using global::Microsoft.UI.Xaml.Media.Animation;
namespace Uno.UI.HotDesign.Client.__Resources
{
	internal partial class __Generic_ee410d91c59ff6c58a12493b1bff17e7
	{
		public partial class __ResDicΞ54_StyΞ4_Set_ValΞ0_ConTem
		{
			internal sealed partial class un
			{
				/// <summary>
				/// Takes the toolbar control and makes it reachable both as PART_TopToolbar in
				/// fff.__nameScope and through the field of the same name on __that. No attached
				/// property, resource or binding is set on it in this method, so only bookkeeping,
				/// the base URI and completion happen. The four UnconditionalSuppressMessage
				/// attributes are repeated on every method in this class and silence the trimming
				/// analyzer's warnings for that method alone.
				/// </summary>
				internal void fnz([global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessageAttribute("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Types in MUX and activated through XamlReader, which is unsafe by design")][global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessageAttribute("Trimming", "IL2111:RequiresDynamicCode", Justification = "Types in MUX and activated through XamlReader, which is unsafe by design")][global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessageAttribute("Trimming", "IL2087:MakeGenericType", Justification = "Types in MUX and activated through XamlReader, which is unsafe by design")][global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessageAttribute("Trimming", "IL2090:MakeGenericMethod", Justification = "Types in MUX and activated through XamlReader, which is unsafe by design")]global::Uno.UI.HotDesign.Client.Controls.TopToolbar __p1)
				{
					// The registered string matches the field name below, so a lookup by name and
					// a read of the field return the same instance.
					fff.__nameScope.RegisterName("PART_TopToolbar", __p1);
					__that.PART_TopToolbar = __p1;
					// Every element method passes the same base URI field, so relative URIs on any
					// element built here resolve against one location.
					global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7);
					// Called last, after naming and after every property assignment above, so the
					// element is fully set when it is marked as created. New setters belong above
					// this call.
					__p1.CreationComplete();
				}
				/// <summary>
				/// Sets up the toolbar's host grid. Row and span are attached properties stored on
				/// the element itself and read by whichever parent Grid lays it out, so they only
				/// take effect when that parent is a Grid.
				/// </summary>
				internal void foa([global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessageAttribute("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Types in MUX and activated through XamlReader, which is unsafe by design")][global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessageAttribute("Trimming", "IL2111:RequiresDynamicCode", Justification = "Types in MUX and activated through XamlReader, which is unsafe by design")][global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessageAttribute("Trimming", "IL2087:MakeGenericType", Justification = "Types in MUX and activated through XamlReader, which is unsafe by design")][global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessageAttribute("Trimming", "IL2090:MakeGenericMethod", Justification = "Types in MUX and activated through XamlReader, which is unsafe by design")]global::Microsoft.UI.Xaml.Controls.Grid __p1)
				{
					// The registered string and the field are independent. Changing the string
					// breaks lookups by name even though the field still works.
					fff.__nameScope.RegisterName("ToolbarGrid", __p1);
					__that.ToolbarGrid = __p1;
					// Row indices are zero-based, so 1 puts the grid in the parent's second row.
					// No column is set, so it starts at the default column 0.
					global::Microsoft.UI.Xaml.Controls.Grid.SetRow(__p1, 1);
					// A span of 2 starting at column 0 covers columns 0 and 1. If the parent Grid
					// has only one column, the span ends at that column.
					global::Microsoft.UI.Xaml.Controls.Grid.SetColumnSpan(__p1, 2);
					global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7);
					__p1.CreationComplete();
				}
				/// <summary>
				/// Configures the icon for the application tab. This PathIcon gets no name in
				/// fff.__nameScope, so __that._component_0 is the only reference kept here. Both
				/// lookups pass isThemeResourceExtension false, so the geometry and the style are
				/// resolved as static resources.
				/// </summary>
				internal void fob([global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessageAttribute("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Types in MUX and activated through XamlReader, which is unsafe by design")][global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessageAttribute("Trimming", "IL2111:RequiresDynamicCode", Justification = "Types in MUX and activated through XamlReader, which is unsafe by design")][global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessageAttribute("Trimming", "IL2087:MakeGenericType", Justification = "Types in MUX and activated through XamlReader, which is unsafe by design")][global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessageAttribute("Trimming", "IL2090:MakeGenericMethod", Justification = "Types in MUX and activated through XamlReader, which is unsafe by design")]global::Microsoft.UI.Xaml.Controls.PathIcon __p1)
				{
					// The slot is filled before any resource is applied, so _component_0 already
					// holds the icon even if a later lookup throws.
					__that._component_0 = __p1;
					// Data is applied before Style, and both use the same parse context from the
					// dictionary singleton. isHotReloadSupported is false here, as it is in every
					// ApplyResource call in this class.
					global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.Controls.PathIcon.DataProperty, "HR_Icon_AppSwitcherApplication", isThemeResourceExtension: false, isHotReloadSupported: false, context: GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.GetParseContext());
					// The design-tab icon in fod uses the same style key, so changing that
					// resource changes both icons together.
					global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.FrameworkElement.StyleProperty, "PathIcon24x24Style", isThemeResourceExtension: false, isHotReloadSupported: false, context: GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.GetParseContext());
					global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7);
					__p1.CreationComplete();
				}
				/// <summary>
				/// Prepares the label of the application tab. It is kept in _component_1,
				/// registered as ApplicationTabTextBlock and styled by key. Its text is not set in
				/// this method.
				/// </summary>
				internal void foc([global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessageAttribute("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Types in MUX and activated through XamlReader, which is unsafe by design")][global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessageAttribute("Trimming", "IL2111:RequiresDynamicCode", Justification = "Types in MUX and activated through XamlReader, which is unsafe by design")][global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessageAttribute("Trimming", "IL2087:MakeGenericType", Justification = "Types in MUX and activated through XamlReader, which is unsafe by design")][global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessageAttribute("Trimming", "IL2090:MakeGenericMethod", Justification = "Types in MUX and activated through XamlReader, which is unsafe by design")]global::Microsoft.UI.Xaml.Controls.TextBlock __p1)
				{
					// The component slot and the named field below end up holding the same
					// TextBlock, so either reference can be used.
					__that._component_1 = __p1;
					fff.__nameScope.RegisterName("ApplicationTabTextBlock", __p1);
					__that.ApplicationTabTextBlock = __p1;
					// The previews label in foe shares HD_LabelAppBarBlockStyle, so the two tab
					// labels stay styled alike.
					global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.FrameworkElement.StyleProperty, "HD_LabelAppBarBlockStyle", isThemeResourceExtension: false, isHotReloadSupported: false, context: GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.GetParseContext());
					global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7);
					__p1.CreationComplete();
				}
				/// <summary>
				/// Mirrors fob for the design tab. It uses a different geometry key and the same
				/// style key, is stored in _component_2 and stays unnamed.
				/// </summary>
				internal void fod([global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessageAttribute("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Types in MUX and activated through XamlReader, which is unsafe by design")][global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessageAttribute("Trimming", "IL2111:RequiresDynamicCode", Justification = "Types in MUX and activated through XamlReader, which is unsafe by design")][global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessageAttribute("Trimming", "IL2087:MakeGenericType", Justification = "Types in MUX and activated through XamlReader, which is unsafe by design")][global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessageAttribute("Trimming", "IL2090:MakeGenericMethod", Justification = "Types in MUX and activated through XamlReader, which is unsafe by design")]global::Microsoft.UI.Xaml.Controls.PathIcon __p1)
				{
					__that._component_2 = __p1;
					// Only this Data key differs from fob. Because the key is a string, the
					// compiler does not check it, and a misspelling shows up only when the lookup
					// runs.
					global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.Controls.PathIcon.DataProperty, "HR_Icon_AppSwitcherDesign", isThemeResourceExtension: false, isHotReloadSupported: false, context: GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.GetParseContext());
					global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.FrameworkElement.StyleProperty, "PathIcon24x24Style", isThemeResourceExtension: false, isHotReloadSupported: false, context: GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.GetParseContext());
					global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7);
					__p1.CreationComplete();
				}
				/// <summary>
				/// Prepares the previews tab label. It is kept in _component_3 and can be reached
				/// by the name PreviewsTabTextBlock, in the same steps as foc.
				/// </summary>
				internal void foe([global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessageAttribute("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Types in MUX and activated through XamlReader, which is unsafe by design")][global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessageAttribute("Trimming", "IL2111:RequiresDynamicCode", Justification = "Types in MUX and activated through XamlReader, which is unsafe by design")][global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessageAttribute("Trimming", "IL2087:MakeGenericType", Justification = "Types in MUX and activated through XamlReader, which is unsafe by design")][global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessageAttribute("Trimming", "IL2090:MakeGenericMethod", Justification = "Types in MUX and activated through XamlReader, which is unsafe by design")]global::Microsoft.UI.Xaml.Controls.TextBlock __p1)
				{
					__that._component_3 = __p1;
					fff.__nameScope.RegisterName("PreviewsTabTextBlock", __p1);
					__that.PreviewsTabTextBlock = __p1;
					global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.FrameworkElement.StyleProperty, "HD_LabelAppBarBlockStyle", isThemeResourceExtension: false, isHotReloadSupported: false, context: GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.GetParseContext());
					global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7);
					__p1.CreationComplete();
				}
				/// <summary>
				/// Configures the tab bar that switches app modes. Its selection is tied two-way to
				/// SelectedAppMode on the DataContext the tab bar holds or inherits, because the
				/// Binding sets no Source, ElementName or RelativeSource.
				/// </summary>
				internal void fof([global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessageAttribute("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Types in MUX and activated through XamlReader, which is unsafe by design")][global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessageAttribute("Trimming", "IL2111:RequiresDynamicCode", Justification = "Types in MUX and activated through XamlReader, which is unsafe by design")][global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessageAttribute("Trimming", "IL2087:MakeGenericType", Justification = "Types in MUX and activated through XamlReader, which is unsafe by design")][global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessageAttribute("Trimming", "IL2090:MakeGenericMethod", Justification = "Types in MUX and activated through XamlReader, which is unsafe by design")]global::Uno.Toolkit.UI.TabBar __p1)
				{
					__that._component_4 = __p1;
					// With TwoWay the value travels both ways. When the source changes, the
					// selection moves, and when the user picks a tab, its index is written back.
					// For example, picking the second tab sets SelectedIndex to 1 and pushes 1
					// toward SelectedAppMode. No converter is given, so values pass between the
					// two ends without conversion.
					__p1.SetBinding(global::Uno.Toolkit.UI.TabBar.SelectedIndexProperty, new global::Microsoft.UI.Xaml.Data.Binding() { Path = new global::Microsoft.UI.Xaml.PropertyPath("SelectedAppMode"), Mode = global::Microsoft.UI.Xaml.Data.BindingMode.TwoWay });
					// The style lookup is static and runs after the binding is already attached.
					global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.FrameworkElement.StyleProperty, "HD_AppSwitcherTabBarStyle", isThemeResourceExtension: false, isHotReloadSupported: false, context: GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.GetParseContext());
					global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7);
					__p1.CreationComplete();
				}
				/// <summary>
				/// Styles the grid behind the mode tab bar with two theme brushes, one for
				/// Background and one for BorderBrush. The grid is stored in _component_5 and named
				/// AppModeTabBarGrid.
				/// </summary>
				internal void fog([global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessageAttribute("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Types in MUX and activated through XamlReader, which is unsafe by design")][global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessageAttribute("Trimming", "IL2111:RequiresDynamicCode", Justification = "Types in MUX and activated through XamlReader, which is unsafe by design")][global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessageAttribute("Trimming", "IL2087:MakeGenericType", Justification = "Types in MUX and activated through XamlReader, which is unsafe by design")][global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessageAttribute("Trimming", "IL2090:MakeGenericMethod", Justification = "Types in MUX and activated through XamlReader, which is unsafe by design")]global::Microsoft.UI.Xaml.Controls.Grid __p1)
				{
					__that._component_5 = __p1;
					fff.__nameScope.RegisterName("AppModeTabBarGrid", __p1);
					__that.AppModeTabBarGrid = __p1;
					// isThemeResourceExtension is true for both brushes here, unlike the static
					// style lookups above. They are therefore applied as theme resources, which
					// follow changes of the app theme.
					global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.FrameworkElement.BackgroundProperty, "SolidBackgroundFillColorTertiaryBrush", isThemeResourceExtension: true, isHotReloadSupported: false, context: GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.GetParseContext());
					// The border brush only shows where BorderThickness is greater than zero.
					// Grid's default thickness is zero, and this method does not set one.
					global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.Controls.Grid.BorderBrushProperty, "HD_BorderStrokeSolidBrush", isThemeResourceExtension: true, isHotReloadSupported: false, context: GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.GetParseContext());
					global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7);
					__p1.CreationComplete();
				}
				/// <summary>
				/// Places NavbarHotDesignIsActiveGrid at row 2, column 0 of its parent Grid, which
				/// is the third row and first column, and names it. No resources or bindings are
				/// applied.
				/// </summary>
				internal void foh([global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessageAttribute("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Types in MUX and activated through XamlReader, which is unsafe by design")][global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessageAttribute("Trimming", "IL2111:RequiresDynamicCode", Justification = "Types in MUX and activated through XamlReader, which is unsafe by design")][global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessageAttribute("Trimming", "IL2087:MakeGenericType", Justification = "Types in MUX and activated through XamlReader, which is unsafe by design")][global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessageAttribute("Trimming", "IL2090:MakeGenericMethod", Justification = "Types in MUX and activated through XamlReader, which is unsafe by design")]global::Microsoft.UI.Xaml.Controls.Grid __p1)
				{
					fff.__nameScope.RegisterName("NavbarHotDesignIsActiveGrid", __p1);
					__that.NavbarHotDesignIsActiveGrid = __p1;
					global::Microsoft.UI.Xaml.Controls.Grid.SetRow(__p1, 2);
					// Column 0 is already the default. Setting it still makes it a local value,
					// which takes precedence over any style setter for Grid.Column.
					global::Microsoft.UI.Xaml.Controls.Grid.SetColumn(__p1, 0);
					global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7);
					__p1.CreationComplete();
				}
				/// <summary>
				/// Names the left column definition PART_LeftSideColumnDefinition. As in the other
				/// three column methods, only naming and the field assignment happen. Width and
				/// other values are left alone, and no base URI or CreationComplete call is made.
				/// </summary>
				internal void foi([global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessageAttribute("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Types in MUX and activated through XamlReader, which is unsafe by design")][global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessageAttribute("Trimming", "IL2111:RequiresDynamicCode", Justification = "Types in MUX and activated through XamlReader, which is unsafe by design")][global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessageAttribute("Trimming", "IL2087:MakeGenericType", Justification = "Types in MUX and activated through XamlReader, which is unsafe by design")][global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessageAttribute("Trimming", "IL2090:MakeGenericMethod", Justification = "Types in MUX and activated through XamlReader, which is unsafe by design")]global::Microsoft.UI.Xaml.Controls.ColumnDefinition __p1)
				{
					fff.__nameScope.RegisterName("PART_LeftSideColumnDefinition", __p1);
					__that.PART_LeftSideColumnDefinition = __p1;
				}
				/// <summary>
				/// The object stored under LeftSideGripper is a ColumnDefinition. Code that uses
				/// this field gets a column of the parent grid, not an element that is drawn or
				/// hit-tested.
				/// </summary>
				internal void foj([global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessageAttribute("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Types in MUX and activated through XamlReader, which is unsafe by design")][global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessageAttribute("Trimming", "IL2111:RequiresDynamicCode", Justification = "Types in MUX and activated through XamlReader, which is unsafe by design")][global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessageAttribute("Trimming", "IL2087:MakeGenericType", Justification = "Types in MUX and activated through XamlReader, which is unsafe by design")][global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessageAttribute("Trimming", "IL2090:MakeGenericMethod", Justification = "Types in MUX and activated through XamlReader, which is unsafe by design")]global::Microsoft.UI.Xaml.Controls.ColumnDefinition __p1)
				{
					fff.__nameScope.RegisterName("LeftSideGripper", __p1);
					__that.LeftSideGripper = __p1;
				}
				/// <summary>
				/// Same treatment for RightSideGripper, which is again a ColumnDefinition rather
				/// than a visual element.
				/// </summary>
				internal void fok([global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessageAttribute("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Types in MUX and activated through XamlReader, which is unsafe by design")][global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessageAttribute("Trimming", "IL2111:RequiresDynamicCode", Justification = "Types in MUX and activated through XamlReader, which is unsafe by design")][global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessageAttribute("Trimming", "IL2087:MakeGenericType", Justification = "Types in MUX and activated through XamlReader, which is unsafe by design")][global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessageAttribute("Trimming", "IL2090:MakeGenericMethod", Justification = "Types in MUX and activated through XamlReader, which is unsafe by design")]global::Microsoft.UI.Xaml.Controls.ColumnDefinition __p1)
				{
					fff.__nameScope.RegisterName("RightSideGripper", __p1);
					__that.RightSideGripper = __p1;
				}
				/// <summary>
				/// Names the right column definition. Together with foi, foj and fok, both side
				/// columns and both gripper columns can be reached through fff.__nameScope by their
				/// strings and through fields on __that.
				/// </summary>
				internal void fol([global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessageAttribute("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Types in MUX and activated through XamlReader, which is unsafe by design")][global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessageAttribute("Trimming", "IL2111:RequiresDynamicCode", Justification = "Types in MUX and activated through XamlReader, which is unsafe by design")][global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessageAttribute("Trimming", "IL2087:MakeGenericType", Justification = "Types in MUX and activated through XamlReader, which is unsafe by design")][global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessageAttribute("Trimming", "IL2090:MakeGenericMethod", Justification = "Types in MUX and activated through XamlReader, which is unsafe by design")]global::Microsoft.UI.Xaml.Controls.ColumnDefinition __p1)
				{
					fff.__nameScope.RegisterName("PART_RightSideColumnDefinition", __p1);
					__that.PART_RightSideColumnDefinition = __p1;
				}
				/// <summary>
				/// Fills an unnamed rectangle from HD_FixPreviewGradientBaseColor, looked up as a
				/// static resource. The rectangle is held only in _component_6.
				/// </summary>
				internal void fom([global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessageAttribute("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Types in MUX and activated through XamlReader, which is unsafe by design")][global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessageAttribute("Trimming", "IL2111:RequiresDynamicCode", Justification = "Types in MUX and activated through XamlReader, which is unsafe by design")][global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessageAttribute("Trimming", "IL2087:MakeGenericType", Justification = "Types in MUX and activated through XamlReader, which is unsafe by design")][global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessageAttribute("Trimming", "IL2090:MakeGenericMethod", Justification = "Types in MUX and activated through XamlReader, which is unsafe by design")]global::Microsoft.UI.Xaml.Shapes.Rectangle __p1)
				{
					__that._component_6 = __p1;
					// Shape.Fill is typed as Brush, so the value found under this key has to be a
					// brush for the assignment to hold.
					global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.Shapes.Shape.FillProperty, "HD_FixPreviewGradientBaseColor", isThemeResourceExtension: false, isHotReloadSupported: false, context: GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.GetParseContext());
					global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7);
					__p1.CreationComplete();
				}
				/// <summary>
				/// Sets up a second unnamed rectangle, kept in _component_7 and filled from
				/// PreviewLinearGradientBrush.
				/// </summary>
				internal void fon([global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessageAttribute("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Types in MUX and activated through XamlReader, which is unsafe by design")][global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessageAttribute("Trimming", "IL2111:RequiresDynamicCode", Justification = "Types in MUX and activated through XamlReader, which is unsafe by design")][global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessageAttribute("Trimming", "IL2087:MakeGenericType", Justification = "Types in MUX and activated through XamlReader, which is unsafe by design")][global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessageAttribute("Trimming", "IL2090:MakeGenericMethod", Justification = "Types in MUX and activated through XamlReader, which is unsafe by design")]global::Microsoft.UI.Xaml.Shapes.Rectangle __p1)
				{
					__that._component_7 = __p1;
					// Unlike the fill in fom, this lookup is a theme resource. Of the two
					// rectangles, only this one's fill follows theme changes.
					global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.Shapes.Shape.FillProperty, "PreviewLinearGradientBrush", isThemeResourceExtension: true, isHotReloadSupported: false, context: GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.GetParseContext());
					global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7);
					__p1.CreationComplete();
				}
				/// <summary>
				/// Names PreviewModeBackground. No brush, placement or binding is applied to it in
				/// this method.
				/// </summary>
				internal void foo([global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessageAttribute("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Types in MUX and activated through XamlReader, which is unsafe by design")][global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessageAttribute("Trimming", "IL2111:RequiresDynamicCode", Justification = "Types in MUX and activated through XamlReader, which is unsafe by design")][global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessageAttribute("Trimming", "IL2087:MakeGenericType", Justification = "Types in MUX and activated through XamlReader, which is unsafe by design")][global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessageAttribute("Trimming", "IL2090:MakeGenericMethod", Justification = "Types in MUX and activated through XamlReader, which is unsafe by design")]global::Microsoft.UI.Xaml.Controls.Grid __p1)
				{
					fff.__nameScope.RegisterName("PreviewModeBackground", __p1);
					__that.PreviewModeBackground = __p1;
					global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7);
					__p1.CreationComplete();
				}
				/// <summary>
				/// Prepares DefaultEditorModeBackground, a Border with a theme background. It is
				/// kept both in _component_8 and by name.
				/// </summary>
				internal void fop([global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessageAttribute("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Types in MUX and activated through XamlReader, which is unsafe by design")][global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessageAttribute("Trimming", "IL2111:RequiresDynamicCode", Justification = "Types in MUX and activated through XamlReader, which is unsafe by design")][global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessageAttribute("Trimming", "IL2087:MakeGenericType", Justification = "Types in MUX and activated through XamlReader, which is unsafe by design")][global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessageAttribute("Trimming", "IL2090:MakeGenericMethod", Justification = "Types in MUX and activated through XamlReader, which is unsafe by design")]global::Microsoft.UI.Xaml.Controls.Border __p1)
				{
					__that._component_8 = __p1;
					fff.__nameScope.RegisterName("DefaultEditorModeBackground", __p1);
					__that.DefaultEditorModeBackground = __p1;
					// AgentGenerationInProgress in fpf uses HD_BackgroundBrush too, so one
					// resource change restyles both.
					global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.FrameworkElement.BackgroundProperty, "HD_BackgroundBrush", isThemeResourceExtension: true, isHotReloadSupported: false, context: GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.GetParseContext());
					global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7);
					__p1.CreationComplete();
				}
				/// <summary>
				/// Prepares TemplateEditorModeBackground, kept in _component_9, with its own theme
				/// brush, HD_TemplateBackgroundBrush.
				/// </summary>
				internal void foq([global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessageAttribute("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Types in MUX and activated through XamlReader, which is unsafe by design")][global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessageAttribute("Trimming", "IL2111:RequiresDynamicCode", Justification = "Types in MUX and activated through XamlReader, which is unsafe by design")][global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessageAttribute("Trimming", "IL2087:MakeGenericType", Justification = "Types in MUX and activated through XamlReader, which is unsafe by design")][global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessageAttribute("Trimming", "IL2090:MakeGenericMethod", Justification = "Types in MUX and activated through XamlReader, which is unsafe by design")]global::Microsoft.UI.Xaml.Controls.Border __p1)
				{
					__that._component_9 = __p1;
					fff.__nameScope.RegisterName("TemplateEditorModeBackground", __p1);
					__that.TemplateEditorModeBackground = __p1;
					global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.FrameworkElement.BackgroundProperty, "HD_TemplateBackgroundBrush", isThemeResourceExtension: true, isHotReloadSupported: false, context: GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.GetParseContext());
					global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7);
					__p1.CreationComplete();
				}
				/// <summary>
				/// Prepares AgentModeBackground, kept in _component_10, with the
				/// SmokeFillColorDefaultBrush theme brush. fop, foq and this method differ only in
				/// component slot, registered name and brush key, and they keep the same order of
				/// steps.
				/// </summary>
				internal void fos([global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessageAttribute("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Types in MUX and activated through XamlReader, which is unsafe by design")][global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessageAttribute("Trimming", "IL2111:RequiresDynamicCode", Justification = "Types in MUX and activated through XamlReader, which is unsafe by design")][global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessageAttribute("Trimming", "IL2087:MakeGenericType", Justification = "Types in MUX and activated through XamlReader, which is unsafe by design")][global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessageAttribute("Trimming", "IL2090:MakeGenericMethod", Justification = "Types in MUX and activated through XamlReader, which is unsafe by design")]global::Microsoft.UI.Xaml.Controls.Border __p1)
				{
					__that._component_10 = __p1;
					fff.__nameScope.RegisterName("AgentModeBackground", __p1);
					__that.AgentModeBackground = __p1;
					global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.FrameworkElement.BackgroundProperty, "SmokeFillColorDefaultBrush", isThemeResourceExtension: true, isHotReloadSupported: false, context: GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.GetParseContext());
					global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7);
					__p1.CreationComplete();
				}
				/// <summary>
				/// Spreads FullWindowBackground across the columns of its parent Grid and names it.
				/// No row is set, so it stays in the default row 0.
				/// </summary>
				internal void fot([global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessageAttribute("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Types in MUX and activated through XamlReader, which is unsafe by design")][global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessageAttribute("Trimming", "IL2111:RequiresDynamicCode", Justification = "Types in MUX and activated through XamlReader, which is unsafe by design")][global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessageAttribute("Trimming", "IL2087:MakeGenericType", Justification = "Types in MUX and activated through XamlReader, which is unsafe by design")][global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessageAttribute("Trimming", "IL2090:MakeGenericMethod", Justification = "Types in MUX and activated through XamlReader, which is unsafe by design")]global::Microsoft.UI.Xaml.Controls.Grid __p1)
				{
					fff.__nameScope.RegisterName("FullWindowBackground", __p1);
					__that.FullWindowBackground = __p1;
					global::Microsoft.UI.Xaml.Controls.Grid.SetColumn(__p1, 0);
					// A span of 5 starting at column 0 covers indices 0, 1, 2, 3 and 4. If the
					// parent Grid has fewer columns, the span ends at its last column.
					global::Microsoft.UI.Xaml.Controls.Grid.SetColumnSpan(__p1, 5);
					global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7);
					__p1.CreationComplete();
				}
				/// <summary>
				/// Sets up PART_ActualContent with a theme background and with a DataContext taken
				/// from the templated parent, and keeps it in _component_11.
				/// </summary>
				internal void fou([global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessageAttribute("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Types in MUX and activated through XamlReader, which is unsafe by design")][global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessageAttribute("Trimming", "IL2111:RequiresDynamicCode", Justification = "Types in MUX and activated through XamlReader, which is unsafe by design")][global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessageAttribute("Trimming", "IL2087:MakeGenericType", Justification = "Types in MUX and activated through XamlReader, which is unsafe by design")][global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessageAttribute("Trimming", "IL2090:MakeGenericMethod", Justification = "Types in MUX and activated through XamlReader, which is unsafe by design")]global::Microsoft.UI.Xaml.Controls.Grid __p1)
				{
					__that._component_11 = __p1;
					fff.__nameScope.RegisterName("PART_ActualContent", __p1);
					__that.PART_ActualContent = __p1;
					// PART_PreviewEditor in fow and AgentPreviewHost in fpd share
					// SolidBackgroundFillColorBaseBrush, so these three surfaces change together.
					global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.FrameworkElement.BackgroundProperty, "SolidBackgroundFillColorBaseBrush", isThemeResourceExtension: true, isHotReloadSupported: false, context: GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.GetParseContext());
					// RelativeSource TemplatedParent makes the path start at the control this
					// template is applied to. That control's DataContext is read first, and then
					// that object's ContentDataContext member. Descendants of this grid that set
					// no DataContext of their own inherit the result.
					__p1.SetBinding(global::Microsoft.UI.Xaml.UIElement.DataContextProperty, new global::Microsoft.UI.Xaml.Data.Binding() { Path = new global::Microsoft.UI.Xaml.PropertyPath("DataContext.ContentDataContext"), RelativeSource = new global::Microsoft.UI.Xaml.Data.RelativeSource(global::Microsoft.UI.Xaml.Data.RelativeSourceMode.TemplatedParent) });
					global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7);
					__p1.CreationComplete();
				}
				/// <summary>
				/// Names PART_AppEditorsGrid and records it. Like PART_DesignEditorsGrid in fox, it
				/// gets no resources or bindings.
				/// </summary>
				internal void fov([global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessageAttribute("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Types in MUX and activated through XamlReader, which is unsafe by design")][global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessageAttribute("Trimming", "IL2111:RequiresDynamicCode", Justification = "Types in MUX and activated through XamlReader, which is unsafe by design")][global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessageAttribute("Trimming", "IL2087:MakeGenericType", Justification = "Types in MUX and activated through XamlReader, which is unsafe by design")][global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessageAttribute("Trimming", "IL2090:MakeGenericMethod", Justification = "Types in MUX and activated through XamlReader, which is unsafe by design")]global::Microsoft.UI.Xaml.Controls.Grid __p1)
				{
					fff.__nameScope.RegisterName("PART_AppEditorsGrid", __p1);
					__that.PART_AppEditorsGrid = __p1;
					global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7);
					__p1.CreationComplete();
				}
				/// <summary>
				/// Configures the preview editor control with a theme background and a DataContext
				/// bound through the templated parent's DataContext to its PreviewEditorViewModel
				/// member. It is kept in _component_12.
				/// </summary>
				internal void fow([global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessageAttribute("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Types in MUX and activated through XamlReader, which is unsafe by design")][global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessageAttribute("Trimming", "IL2111:RequiresDynamicCode", Justification = "Types in MUX and activated through XamlReader, which is unsafe by design")][global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessageAttribute("Trimming", "IL2087:MakeGenericType", Justification = "Types in MUX and activated through XamlReader, which is unsafe by design")][global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessageAttribute("Trimming", "IL2090:MakeGenericMethod", Justification = "Types in MUX and activated through XamlReader, which is unsafe by design")]global::Uno.UI.HotDesign.Client.Controls.PreviewEditor __p1)
				{
					__that._component_12 = __p1;
					fff.__nameScope.RegisterName("PART_PreviewEditor", __p1);
					__that.PART_PreviewEditor = __p1;
					global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.FrameworkElement.BackgroundProperty, "SolidBackgroundFillColorBaseBrush", isThemeResourceExtension: true, isHotReloadSupported: false, context: GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.GetParseContext());
					// Uses the same TemplatedParent pattern as PART_ActualContent but a different
					// member of the parent's DataContext. The editor and the content grid can
					// therefore hold different objects as their DataContext.
					__p1.SetBinding(global::Microsoft.UI.Xaml.UIElement.DataContextProperty, new global::Microsoft.UI.Xaml.Data.Binding() { Path = new global::Microsoft.UI.Xaml.PropertyPath("DataContext.PreviewEditorViewModel"), RelativeSource = new global::Microsoft.UI.Xaml.Data.RelativeSource(global::Microsoft.UI.Xaml.Data.RelativeSourceMode.TemplatedParent) });
					global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7);
					__p1.CreationComplete();
				}
				/// <summary>
				/// Names PART_DesignEditorsGrid. As in fov, only naming, the base URI and
				/// completion happen.
				/// </summary>
				internal void fox([global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessageAttribute("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Types in MUX and activated through XamlReader, which is unsafe by design")][global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessageAttribute("Trimming", "IL2111:RequiresDynamicCode", Justification = "Types in MUX and activated through XamlReader, which is unsafe by design")][global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessageAttribute("Trimming", "IL2087:MakeGenericType", Justification = "Types in MUX and activated through XamlReader, which is unsafe by design")][global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessageAttribute("Trimming", "IL2090:MakeGenericMethod", Justification = "Types in MUX and activated through XamlReader, which is unsafe by design")]global::Microsoft.UI.Xaml.Controls.Grid __p1)
				{
					fff.__nameScope.RegisterName("PART_DesignEditorsGrid", __p1);
					__that.PART_DesignEditorsGrid = __p1;
					global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7);
					__p1.CreationComplete();
				}
				/// <summary>
				/// Configures the designer overlay, kept in _component_13. Its DataContext comes
				/// from the templated parent's DesignerOverlayViewModel member, and three style
				/// properties named for menu flyout items, sub items and the presenter are then
				/// filled by key.
				/// </summary>
				internal void foy([global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessageAttribute("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Types in MUX and activated through XamlReader, which is unsafe by design")][global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessageAttribute("Trimming", "IL2111:RequiresDynamicCode", Justification = "Types in MUX and activated through XamlReader, which is unsafe by design")][global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessageAttribute("Trimming", "IL2087:MakeGenericType", Justification = "Types in MUX and activated through XamlReader, which is unsafe by design")][global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessageAttribute("Trimming", "IL2090:MakeGenericMethod", Justification = "Types in MUX and activated through XamlReader, which is unsafe by design")]global::Uno.UI.HotDesign.Client.Controls.DesignerOverlay __p1)
				{
					__that._component_13 = __p1;
					fff.__nameScope.RegisterName("PART_ContentOverlay", __p1);
					__that.PART_ContentOverlay = __p1;
					// DesignerOverlayViewModel is the third member read this way from the
					// templated parent's DataContext, after ContentDataContext and
					// PreviewEditorViewModel.
					__p1.SetBinding(global::Microsoft.UI.Xaml.UIElement.DataContextProperty, new global::Microsoft.UI.Xaml.Data.Binding() { Path = new global::Microsoft.UI.Xaml.PropertyPath("DataContext.DesignerOverlayViewModel"), RelativeSource = new global::Microsoft.UI.Xaml.Data.RelativeSource(global::Microsoft.UI.Xaml.Data.RelativeSourceMode.TemplatedParent) });
					// These are DesignerOverlay's own dependency properties, not
					// FrameworkElement.Style, so the overlay itself is not restyled. Each one
					// receives a style resolved statically from its key.
					global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Uno.UI.HotDesign.Client.Controls.DesignerOverlay.MenuFlyoutItemStyleProperty, "HD_DefaultMenuFlyoutItemStyle", isThemeResourceExtension: false, isHotReloadSupported: false, context: GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.GetParseContext());
					global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Uno.UI.HotDesign.Client.Controls.DesignerOverlay.MenuFlyoutSubItemStyleProperty, "HD_DefaultMenuFlyoutSubItemStyle", isThemeResourceExtension: false, isHotReloadSupported: false, context: GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.GetParseContext());
					// The presenter style is the last of the three. Like the other two, it is
					// applied before the base URI and completion.
					global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Uno.UI.HotDesign.Client.Controls.DesignerOverlay.MenuFlyoutPresenterStyleProperty, "HD_MenuFlyoutPresenterStyle", isThemeResourceExtension: false, isHotReloadSupported: false, context: GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.GetParseContext());
					global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7);
					__p1.CreationComplete();
				}
				/// <summary>
				/// Names AgentDisableDesignerBorder. No brush, child or placement is applied to it
				/// here.
				/// </summary>
				internal void foz([global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessageAttribute("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Types in MUX and activated through XamlReader, which is unsafe by design")][global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessageAttribute("Trimming", "IL2111:RequiresDynamicCode", Justification = "Types in MUX and activated through XamlReader, which is unsafe by design")][global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessageAttribute("Trimming", "IL2087:MakeGenericType", Justification = "Types in MUX and activated through XamlReader, which is unsafe by design")][global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessageAttribute("Trimming", "IL2090:MakeGenericMethod", Justification = "Types in MUX and activated through XamlReader, which is unsafe by design")]global::Microsoft.UI.Xaml.Controls.Border __p1)
				{
					fff.__nameScope.RegisterName("AgentDisableDesignerBorder", __p1);
					__that.AgentDisableDesignerBorder = __p1;
					global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7);
					__p1.CreationComplete();
				}
				/// <summary>
				/// Names OverlayGrid. Only bookkeeping, the base URI and completion happen.
				/// </summary>
				internal void fpa([global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessageAttribute("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Types in MUX and activated through XamlReader, which is unsafe by design")][global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessageAttribute("Trimming", "IL2111:RequiresDynamicCode", Justification = "Types in MUX and activated through XamlReader, which is unsafe by design")][global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessageAttribute("Trimming", "IL2087:MakeGenericType", Justification = "Types in MUX and activated through XamlReader, which is unsafe by design")][global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessageAttribute("Trimming", "IL2090:MakeGenericMethod", Justification = "Types in MUX and activated through XamlReader, which is unsafe by design")]global::Microsoft.UI.Xaml.Controls.Grid __p1)
				{
					fff.__nameScope.RegisterName("OverlayGrid", __p1);
					__that.OverlayGrid = __p1;
					global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7);
					__p1.CreationComplete();
				}
				/// <summary>
				/// Names the Border PART_PreviewContent. Its child is not set in this method.
				/// </summary>
				internal void fpb([global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessageAttribute("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Types in MUX and activated through XamlReader, which is unsafe by design")][global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessageAttribute("Trimming", "IL2111:RequiresDynamicCode", Justification = "Types in MUX and activated through XamlReader, which is unsafe by design")][global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessageAttribute("Trimming", "IL2087:MakeGenericType", Justification = "Types in MUX and activated through XamlReader, which is unsafe by design")][global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessageAttribute("Trimming", "IL2090:MakeGenericMethod", Justification = "Types in MUX and activated through XamlReader, which is unsafe by design")]global::Microsoft.UI.Xaml.Controls.Border __p1)
				{
					fff.__nameScope.RegisterName("PART_PreviewContent", __p1);
					__that.PART_PreviewContent = __p1;
					global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7);
					__p1.CreationComplete();
				}
				/// <summary>
				/// Sets up an unnamed Border, held in _component_14, whose BorderBrush follows the
				/// HD_PrimaryBrush theme resource.
				/// </summary>
				internal void fpc([global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessageAttribute("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Types in MUX and activated through XamlReader, which is unsafe by design")][global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessageAttribute("Trimming", "IL2111:RequiresDynamicCode", Justification = "Types in MUX and activated through XamlReader, which is unsafe by design")][global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessageAttribute("Trimming", "IL2087:MakeGenericType", Justification = "Types in MUX and activated through XamlReader, which is unsafe by design")][global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessageAttribute("Trimming", "IL2090:MakeGenericMethod", Justification = "Types in MUX and activated through XamlReader, which is unsafe by design")]global::Microsoft.UI.Xaml.Controls.Border __p1)
				{
					__that._component_14 = __p1;
					// Only the brush is set here. A visible outline also needs a non-zero
					// BorderThickness, which this method does not set.
					global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.Controls.Border.BorderBrushProperty, "HD_PrimaryBrush", isThemeResourceExtension: true, isHotReloadSupported: false, context: GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.GetParseContext());
					global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7);
					__p1.CreationComplete();
				}
				/// <summary>
				/// Prepares AgentPreviewHost, kept in _component_15 and by name, with the base
				/// background brush also used by PART_ActualContent and PART_PreviewEditor.
				/// </summary>
				internal void fpd([global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessageAttribute("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Types in MUX and activated through XamlReader, which is unsafe by design")][global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessageAttribute("Trimming", "IL2111:RequiresDynamicCode", Justification = "Types in MUX and activated through XamlReader, which is unsafe by design")][global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessageAttribute("Trimming", "IL2087:MakeGenericType", Justification = "Types in MUX and activated through XamlReader, which is unsafe by design")][global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessageAttribute("Trimming", "IL2090:MakeGenericMethod", Justification = "Types in MUX and activated through XamlReader, which is unsafe by design")]global::Microsoft.UI.Xaml.Controls.Grid __p1)
				{
					__that._component_15 = __p1;
					fff.__nameScope.RegisterName("AgentPreviewHost", __p1);
					__that.AgentPreviewHost = __p1;
					global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.FrameworkElement.BackgroundProperty, "SolidBackgroundFillColorBaseBrush", isThemeResourceExtension: true, isHotReloadSupported: false, context: GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.GetParseContext());
					global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7);
					__p1.CreationComplete();
				}
				/// <summary>
				/// Sets the image source by running an EmbeddedImageExtension with a resource path.
				/// This is the only value in this class produced by a markup extension's
				/// ProvideValue. The image is neither named nor stored on __that.
				/// </summary>
				internal void fpe([global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessageAttribute("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Types in MUX and activated through XamlReader, which is unsafe by design")][global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessageAttribute("Trimming", "IL2111:RequiresDynamicCode", Justification = "Types in MUX and activated through XamlReader, which is unsafe by design")][global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessageAttribute("Trimming", "IL2087:MakeGenericType", Justification = "Types in MUX and activated through XamlReader, which is unsafe by design")][global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessageAttribute("Trimming", "IL2090:MakeGenericMethod", Justification = "Types in MUX and activated through XamlReader, which is unsafe by design")]global::Microsoft.UI.Xaml.Controls.Image __p1)
				{
					// The parser context tells the extension its target: this Image, its Source
					// property and the ImageSource type. Its root object is the resource
					// dictionary from __ResourceOwner_1 when that owner implements
					// IXamlResourceDictionaryProvider and returns one. When the cast fails or the
					// dictionary is null, __ResourceOwner_1 itself is passed. The result is cast
					// explicitly, so a non-null value that is not an ImageSource throws
					// InvalidCastException, while null is stored as it is.
					__p1.Source = (global::Microsoft.UI.Xaml.Media.ImageSource)new Uno.UI.HotDesign.Client.Controls.MarkupExtensions.EmbeddedImageExtension() { ResourcePath="Uno.UI.HotDesign.Client.Core.Assets.AgentBackgroundProgressIcon.png"}.ProvideValue(Uno.UI.Helpers.MarkupHelper.CreateParserContext(__p1,typeof(global::Microsoft.UI.Xaml.Controls.Image),"Source",typeof(global::Microsoft.UI.Xaml.Media.ImageSource),(__ResourceOwner_1 as global::Uno.UI.IXamlResourceDictionaryProvider)?.GetResourceDictionary() ?? (object)__ResourceOwner_1));
					global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7);
					__p1.CreationComplete();
				}
				/// <summary>
				/// Prepares AgentGenerationInProgress, a grid that is named and kept in
				/// _component_16. Its theme background is the one shared with
				/// DefaultEditorModeBackground.
				/// </summary>
				internal void fpf([global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessageAttribute("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Types in MUX and activated through XamlReader, which is unsafe by design")][global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessageAttribute("Trimming", "IL2111:RequiresDynamicCode", Justification = "Types in MUX and activated through XamlReader, which is unsafe by design")][global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessageAttribute("Trimming", "IL2087:MakeGenericType", Justification = "Types in MUX and activated through XamlReader, which is unsafe by design")][global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessageAttribute("Trimming", "IL2090:MakeGenericMethod", Justification = "Types in MUX and activated through XamlReader, which is unsafe by design")]global::Microsoft.UI.Xaml.Controls.Grid __p1)
				{
					__that._component_16 = __p1;
					fff.__nameScope.RegisterName("AgentGenerationInProgress", __p1);
					__that.AgentGenerationInProgress = __p1;
					global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.FrameworkElement.BackgroundProperty, "HD_BackgroundBrush", isThemeResourceExtension: true, isHotReloadSupported: false, context: GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.GetParseContext());
					global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7);
					__p1.CreationComplete();
				}
				/// <summary>
				/// Names PART_PreviewInsertGrid. No resources, bindings or placement are applied
				/// here.
				/// </summary>
				internal void fpg([global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessageAttribute("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Types in MUX and activated through XamlReader, which is unsafe by design")][global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessageAttribute("Trimming", "IL2111:RequiresDynamicCode", Justification = "Types in MUX and activated through XamlReader, which is unsafe by design")][global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessageAttribute("Trimming", "IL2087:MakeGenericType", Justification = "Types in MUX and activated through XamlReader, which is unsafe by design")][global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessageAttribute("Trimming", "IL2090:MakeGenericMethod", Justification = "Types in MUX and activated through XamlReader, which is unsafe by design")]global::Microsoft.UI.Xaml.Controls.Grid __p1)
				{
					fff.__nameScope.RegisterName("PART_PreviewInsertGrid", __p1);
					__that.PART_PreviewInsertGrid = __p1;
					global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7);
					__p1.CreationComplete();
				}
				/// <summary>
				/// Names AgentModeOverlay, with the same minimal setup as fph's neighbours fpa and
				/// fpg.
				/// </summary>
				internal void fph([global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessageAttribute("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Types in MUX and activated through XamlReader, which is unsafe by design")][global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessageAttribute("Trimming", "IL2111:RequiresDynamicCode", Justification = "Types in MUX and activated through XamlReader, which is unsafe by design")][global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessageAttribute("Trimming", "IL2087:MakeGenericType", Justification = "Types in MUX and activated through XamlReader, which is unsafe by design")][global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessageAttribute("Trimming", "IL2090:MakeGenericMethod", Justification = "Types in MUX and activated through XamlReader, which is unsafe by design")]global::Microsoft.UI.Xaml.Controls.Grid __p1)
				{
					fff.__nameScope.RegisterName("AgentModeOverlay", __p1);
					__that.AgentModeOverlay = __p1;
					global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7);
					__p1.CreationComplete();
				}
				/// <summary>
				/// Names PART_ApplicationArea and attaches one ClipToBoundsBehavior to it. This is
				/// the only method in this class that adds a behavior.
				/// </summary>
				internal void fpi([global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessageAttribute("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Types in MUX and activated through XamlReader, which is unsafe by design")][global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessageAttribute("Trimming", "IL2111:RequiresDynamicCode", Justification = "Types in MUX and activated through XamlReader, which is unsafe by design")][global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessageAttribute("Trimming", "IL2087:MakeGenericType", Justification = "Types in MUX and activated through XamlReader, which is unsafe by design")][global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessageAttribute("Trimming", "IL2090:MakeGenericMethod", Justification = "Types in MUX and activated through XamlReader, which is unsafe by design")]global::Microsoft.UI.Xaml.Controls.Grid __p1)
				{
					fff.__nameScope.RegisterName("PART_ApplicationArea", __p1);
					__that.PART_ApplicationArea = __p1;
					// GetBehaviors returns the behavior collection attached to this grid. Whatever
					// is added to it belongs to this element's behavior list.
					var childrenbehaviors = global::Uno.UI.HotDesign.Xaml.Interactivity.Interaction.GetBehaviors(__p1);
					// The new behavior passes through __PreserveProperties, and the result is cast
					// to DependencyObject, so a result that is not one throws InvalidCastException
					// here. The object initializer is empty, so the behavior keeps its default
					// property values.
					childrenbehaviors.Add((global::Microsoft.UI.Xaml.DependencyObject)GlobalStaticResources.__PreserveProperties(new global::Uno.UI.HotDesign.Client.Controls.ClipToBoundsBehavior{
					}));
					// The behavior is added before the base URI and CreationComplete, so it is
					// already in the collection when the grid is marked complete.
					global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7);
					__p1.CreationComplete();
				}
			}
		}
	}
}
