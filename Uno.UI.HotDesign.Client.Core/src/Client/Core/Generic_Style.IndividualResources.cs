/*
 * Builds a Style for Uno.Toolkit TabBarItem inside a resource-dictionary provider class nested in
 * GlobalStaticResources. Get_229 creates the style with six setters. Five hold values: a
 * foreground tied to a theme resource key, a transparent border brush, zero border thickness, and
 * minimum height and width. The sixth puts an inline ResourceDictionary on the attached
 * ResourcesProperty; its Light and Dark theme dictionaries hold the same eighteen entries. Most of
 * those entries are WeakResourceInitializer factories that build a SolidColorBrush and bind its
 * Color to a named resource through ResourceResolverSingleton. BasedOn is assigned last, in the
 * lambda given to the outer apply helper, from the style resolved under
 * HD_SelectionTabBarItemStyle.
 */
namespace Uno.UI.HotDesign.Client.Core
{
[System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "Generated code")]
[System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "Generated code")]
[System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "Generated code")]
[System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "Generated code")]
[System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "Generated code")]
[System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "Generated code")]
[System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "Generated code")]
[System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "Generated code")]
[global::System.CodeDom.Compiler.GeneratedCode("Uno.UI.SourceGenerators.XamlGenerator.XamlCodeGeneration", "6.6")]
[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
	public sealed partial class GlobalStaticResources
	{
		internal sealed partial class ResourceDictionarySingleton__Generic_1bed0379e953f799fa5a0bf50df4e891 : global::Uno.UI.IXamlResourceDictionaryProvider
		{
			/// <summary>
			/// Suppresses the IL2026 and IL2111 trimming-analysis warnings for Get_229 alone. The
			/// method takes an owner object and returns the finished Style typed as object. Every
			/// call constructs a new Style, new setters, a new Resources dictionary and new factory
			/// wrappers, because each is created with new. The owner is not used directly; it is
			/// handed to the Light and Dark WeakResourceInitializer wrappers, which pass it down to
			/// their factories.
			/// </summary>
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "Generated code")]
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "Generated code")]
			private object Get_229(object __ResourceOwner_1)
			{
			// The Style is built by its object initializer, handed with a static lambda to the
			// Generic_1bed0379e953f799fa5a0bf50df4e891_XamlApply helper, and the result goes
			// through __PreserveProperties<Style> before being returned. Static lambdas capture
			// nothing, so the only outside state they can read here is __ParseContext_. By the
			// language rules that means __ParseContext_ must be a static member reachable from
			// this class, not a local or an instance field.
			return global::Uno.UI.HotDesign.Client.Core.GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Style>(Generic_1bed0379e953f799fa5a0bf50df4e891XamlApplyExtensions.Generic_1bed0379e953f799fa5a0bf50df4e891_XamlApply(new global::Microsoft.UI.Xaml.Style(){
					// Each setter below names a dependency property declared on Control,
					// FrameworkElement or Uno.Toolkit ResourceExtensions, and this TargetType ties
					// them all to TabBarItem.
					TargetType = typeof(global::Uno.Toolkit.UI.TabBarItem),
					Setters = 
					{
						global::Uno.UI.HotDesign.Client.Core.GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Setter>(Generic_1bed0379e953f799fa5a0bf50df4e891XamlApplyExtensions.Generic_1bed0379e953f799fa5a0bf50df4e891_XamlApply(global::Uno
							.UI
							.Helpers
							.Xaml
							.SetterExtensions.ApplyThemeResourceUpdateValues(new global::Microsoft.UI.Xaml.Setter(){
							// The Foreground setter is created with no Value.
							// ApplyThemeResourceUpdateValues receives it together with the key
							// TextFillColorSecondaryBrush and the flags true and false. The
							// following lambda then fills Value by resolving that same key. Both
							// places spell the key separately, so renaming it in one but not the
							// other would make the initial value and the key passed for theme
							// updates disagree.
							Property = global::Microsoft.UI.Xaml.Controls.Control.ForegroundProperty
						}, global::System.String.Intern("TextFillColorSecondaryBrush"), __ParseContext_, true, false), static __p1 =>
						{
							// The lookup asks for typeof(object), unlike the BasedOn lookup at the
							// end, which asks for Style. Whatever object comes back is stored in
							// Value without a cast, so no exception is raised here for an
							// unexpected type.
							__p1.Value = global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic(global::System.String.Intern("TextFillColorSecondaryBrush"), typeof(object), __ParseContext_);
						})),
						global::Uno.UI.HotDesign.Client.Core.GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Setter>(new global::Microsoft.UI.Xaml.Setter(){
							// The border brush is a fresh SolidColorBrush of Colors.Transparent,
							// which has alpha 0, rather than a resource reference. It is therefore
							// the same in both themes and reacts to no theme change.
							Property = global::Microsoft.UI.Xaml.Controls.Control.BorderBrushProperty,
							Value = new global::Microsoft.UI.Xaml.Media.SolidColorBrush(global::Microsoft
							.UI
							.Colors
							.Transparent)
						}),
						global::Uno.UI.HotDesign.Client.Core.GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Setter>(new global::Microsoft.UI.Xaml.Setter(){
							// Thickness(0d) sets Left, Top, Right and Bottom all to 0. Combined
							// with the transparent brush above, the border draws nothing.
							Property = global::Microsoft.UI.Xaml.Controls.Control.BorderThicknessProperty,
							Value = new global::Microsoft.UI.Xaml.Thickness(0d)
						}),
						global::Uno.UI.HotDesign.Client.Core.GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Setter>(new global::Microsoft.UI.Xaml.Setter(){
							// The floor is 56 in height; a parent offering only 40 still sees the
							// item ask for at least 56. The value is a plain double constant with
							// no resource key.
							Property = global::Microsoft.UI.Xaml.FrameworkElement.MinHeightProperty,
							Value = 56d
						}),
						global::Uno.UI.HotDesign.Client.Core.GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Setter>(new global::Microsoft.UI.Xaml.Setter(){
							// The width floor is 68, so each tab is at least 68 wide by 56 high in
							// either theme. Like MinHeight, it is not overridden by anything in
							// the theme dictionaries below.
							Property = global::Microsoft.UI.Xaml.FrameworkElement.MinWidthProperty,
							Value = 68d
						}),
						global::Uno.UI.HotDesign.Client.Core.GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Setter>(new global::Microsoft.UI.Xaml.Setter(){
							// This setter targets the attached ResourcesProperty from
							// ResourceExtensions. Its Value is an entire ResourceDictionary built
							// inline and passed through the same apply helper as the Style. The
							// dictionary carries per-theme entries: brushes keyed by interaction
							// state, plus margin, corner radius and border thickness values.
							Property = global::Uno
							.Toolkit
							.UI
							.ResourceExtensions.ResourcesProperty,
							Value = global::Uno.UI.HotDesign.Client.Core.GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.ResourceDictionary>(Generic_1bed0379e953f799fa5a0bf50df4e891XamlApplyExtensions.Generic_1bed0379e953f799fa5a0bf50df4e891_XamlApply(new global::Microsoft.UI.Xaml.ResourceDictionary(){
							// IsParsing is set to true in the initializer, before
							// ThemeDictionaries is filled. The apply lambda for this dictionary
							// calls CreationComplete afterward. Entries added to the dictionary
							// belong between these two steps, so the pair should stay together.
							IsParsing = true,
							ThemeDictionaries = 
							{
								[global::System.String.Intern("Light")] = new global::Uno.UI.Xaml.WeakResourceInitializer(__ResourceOwner_1, static __ResourceOwner_2 =>
								{
									// The Light dictionary is produced by a static factory that
									// receives the owner as __ResourceOwner_2 and returns a new
									// ResourceDictionary on each invocation. It holds eighteen
									// entries: three fixed layout values, six background brushes,
									// six foreground brushes and three aliases.
									return new global::Microsoft.UI.Xaml.ResourceDictionary(){
	// HD_TabBarItemContentOnlyMargin and LayoutRootBorderThickness are uniform zero Thickness
	// values. HD_TabBarItemCornerRadius is a CornerRadius of 4 on every corner. These three are
	// stored as ready values and involve no resource lookup, unlike the brushes that follow.
	[global::System.String.Intern("HD_TabBarItemContentOnlyMargin")] = global::Uno.UI.HotDesign.Client.Core.GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Thickness>(new global::Microsoft.UI.Xaml.Thickness(0d)),
	[global::System.String.Intern("HD_TabBarItemCornerRadius")] = global::Uno.UI.HotDesign.Client.Core.GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.CornerRadius>(new global::Microsoft.UI.Xaml.CornerRadius(4d)),
	[global::System.String.Intern("LayoutRootBorderThickness")] = global::Uno.UI.HotDesign.Client.Core.GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Thickness>(new global::Microsoft.UI.Xaml.Thickness(0d)),
	[global::System.String.Intern("TabBarItemBackground")] = new global::Uno.UI.Xaml.WeakResourceInitializer(__ResourceOwner_2, static __ResourceOwner_3 =>
	{
		// The dictionary stores a WeakResourceInitializer that pairs __ResourceOwner_2 with a
		// factory, not a brush. The SolidColorBrush is created inside that factory, and its Color
		// is wired in the inner apply lambda. The owner is threaded through parameters from level
		// to level (_1, _2, _3) because static lambdas cannot capture it.
		return global::Uno.UI.HotDesign.Client.Core.GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Media.SolidColorBrush>(Generic_1bed0379e953f799fa5a0bf50df4e891XamlApplyExtensions.Generic_1bed0379e953f799fa5a0bf50df4e891_XamlApply(new global::Microsoft.UI.Xaml.Media.SolidColorBrush(), static __p1 =>
		{
			// ApplyResource binds ColorProperty of the new brush to the key
			// SolidBackgroundFillColorTertiaryBrush. The labelled flags mark it as a theme
			// resource reference (isThemeResourceExtension true) that is not from a default style
			// (isDefaultStyle false).
			global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(
				__p1,
				global::Microsoft.UI.Xaml.Media.SolidColorBrush.ColorProperty,
				global::System.String.Intern("SolidBackgroundFillColorTertiaryBrush"),
				/* isThemeResourceExtension */ true,
				/* isDefaultStyle */ false
				, __ParseContext_
			);
		}));
	}),
	[global::System.String.Intern("TabBarItemBackgroundPointerOver")] = new global::Uno.UI.Xaml.WeakResourceInitializer(__ResourceOwner_2, static __ResourceOwner_3 =>
	{
		// The PointerOver background uses the same key as the resting background. In this
		// dictionary, all six background states share SolidBackgroundFillColorTertiaryBrush, so
		// hovering, pressing and selection never change the background color. To make one state
		// distinct, change its key here and in the Dark dictionary.
		return global::Uno.UI.HotDesign.Client.Core.GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Media.SolidColorBrush>(Generic_1bed0379e953f799fa5a0bf50df4e891XamlApplyExtensions.Generic_1bed0379e953f799fa5a0bf50df4e891_XamlApply(new global::Microsoft.UI.Xaml.Media.SolidColorBrush(), static __p1 =>
		{
			global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(
				__p1,
				global::Microsoft.UI.Xaml.Media.SolidColorBrush.ColorProperty,
				global::System.String.Intern("SolidBackgroundFillColorTertiaryBrush"),
				/* isThemeResourceExtension */ true,
				/* isDefaultStyle */ false
				, __ParseContext_
			);
		}));
	}),
	[global::System.String.Intern("TabBarItemBackgroundPressed")] = new global::Uno.UI.Xaml.WeakResourceInitializer(__ResourceOwner_2, static __ResourceOwner_3 =>
	{
		// The Pressed background is built the same way with the same tertiary key, so a press
		// shows no background change.
		return global::Uno.UI.HotDesign.Client.Core.GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Media.SolidColorBrush>(Generic_1bed0379e953f799fa5a0bf50df4e891XamlApplyExtensions.Generic_1bed0379e953f799fa5a0bf50df4e891_XamlApply(new global::Microsoft.UI.Xaml.Media.SolidColorBrush(), static __p1 =>
		{
			global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(
				__p1,
				global::Microsoft.UI.Xaml.Media.SolidColorBrush.ColorProperty,
				global::System.String.Intern("SolidBackgroundFillColorTertiaryBrush"),
				/* isThemeResourceExtension */ true,
				/* isDefaultStyle */ false
				, __ParseContext_
			);
		}));
	}),
	[global::System.String.Intern("TabBarItemBackgroundSelected")] = new global::Uno.UI.Xaml.WeakResourceInitializer(__ResourceOwner_2, static __ResourceOwner_3 =>
	{
		// The Selected background also uses the tertiary key. In this dictionary, a selected tab
		// differs from a resting one only through the foreground entries and the selected
		// border-brush alias.
		return global::Uno.UI.HotDesign.Client.Core.GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Media.SolidColorBrush>(Generic_1bed0379e953f799fa5a0bf50df4e891XamlApplyExtensions.Generic_1bed0379e953f799fa5a0bf50df4e891_XamlApply(new global::Microsoft.UI.Xaml.Media.SolidColorBrush(), static __p1 =>
		{
			global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(
				__p1,
				global::Microsoft.UI.Xaml.Media.SolidColorBrush.ColorProperty,
				global::System.String.Intern("SolidBackgroundFillColorTertiaryBrush"),
				/* isThemeResourceExtension */ true,
				/* isDefaultStyle */ false
				, __ParseContext_
			);
		}));
	}),
	[global::System.String.Intern("TabBarItemBackgroundSelectedPointerOver")] = new global::Uno.UI.Xaml.WeakResourceInitializer(__ResourceOwner_2, static __ResourceOwner_3 =>
	{
		// The SelectedPointerOver background uses the same key again, so hovering over a selected
		// tab leaves the background as it was.
		return global::Uno.UI.HotDesign.Client.Core.GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Media.SolidColorBrush>(Generic_1bed0379e953f799fa5a0bf50df4e891XamlApplyExtensions.Generic_1bed0379e953f799fa5a0bf50df4e891_XamlApply(new global::Microsoft.UI.Xaml.Media.SolidColorBrush(), static __p1 =>
		{
			global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(
				__p1,
				global::Microsoft.UI.Xaml.Media.SolidColorBrush.ColorProperty,
				global::System.String.Intern("SolidBackgroundFillColorTertiaryBrush"),
				/* isThemeResourceExtension */ true,
				/* isDefaultStyle */ false
				, __ParseContext_
			);
		}));
	}),
	[global::System.String.Intern("TabBarItemBackgroundSelectedPressed")] = new global::Uno.UI.Xaml.WeakResourceInitializer(__ResourceOwner_2, static __ResourceOwner_3 =>
	{
		// SelectedPressed is the last of the six background states, and it too resolves to
		// SolidBackgroundFillColorTertiaryBrush.
		return global::Uno.UI.HotDesign.Client.Core.GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Media.SolidColorBrush>(Generic_1bed0379e953f799fa5a0bf50df4e891XamlApplyExtensions.Generic_1bed0379e953f799fa5a0bf50df4e891_XamlApply(new global::Microsoft.UI.Xaml.Media.SolidColorBrush(), static __p1 =>
		{
			global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(
				__p1,
				global::Microsoft.UI.Xaml.Media.SolidColorBrush.ColorProperty,
				global::System.String.Intern("SolidBackgroundFillColorTertiaryBrush"),
				/* isThemeResourceExtension */ true,
				/* isDefaultStyle */ false
				, __ParseContext_
			);
		}));
	}),
	[global::System.String.Intern("TabBarItemForeground")] = new global::Uno.UI.Xaml.WeakResourceInitializer(__ResourceOwner_2, static __ResourceOwner_3 =>
	{
		return global::Uno.UI.HotDesign.Client.Core.GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Media.SolidColorBrush>(Generic_1bed0379e953f799fa5a0bf50df4e891XamlApplyExtensions.Generic_1bed0379e953f799fa5a0bf50df4e891_XamlApply(new global::Microsoft.UI.Xaml.Media.SolidColorBrush(), static __p1 =>
		{
			// The resting foreground uses TextFillColorSecondaryBrush, the key the style's own
			// Foreground setter also uses. The setter and this entry therefore follow one
			// resource.
			global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(
				__p1,
				global::Microsoft.UI.Xaml.Media.SolidColorBrush.ColorProperty,
				global::System.String.Intern("TextFillColorSecondaryBrush"),
				/* isThemeResourceExtension */ true,
				/* isDefaultStyle */ false
				, __ParseContext_
			);
		}));
	}),
	[global::System.String.Intern("TabBarItemForegroundPointerOver")] = new global::Uno.UI.Xaml.WeakResourceInitializer(__ResourceOwner_2, static __ResourceOwner_3 =>
	{
		return global::Uno.UI.HotDesign.Client.Core.GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Media.SolidColorBrush>(Generic_1bed0379e953f799fa5a0bf50df4e891XamlApplyExtensions.Generic_1bed0379e953f799fa5a0bf50df4e891_XamlApply(new global::Microsoft.UI.Xaml.Media.SolidColorBrush(), static __p1 =>
		{
			// PointerOver is the only foreground state, and the only entry in this dictionary,
			// that uses TextFillColorTertiaryBrush. Hovering over an unselected tab is the single
			// case where the text color differs from both resting and accent.
			global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(
				__p1,
				global::Microsoft.UI.Xaml.Media.SolidColorBrush.ColorProperty,
				global::System.String.Intern("TextFillColorTertiaryBrush"),
				/* isThemeResourceExtension */ true,
				/* isDefaultStyle */ false
				, __ParseContext_
			);
		}));
	}),
	[global::System.String.Intern("TabBarItemForegroundPressed")] = new global::Uno.UI.Xaml.WeakResourceInitializer(__ResourceOwner_2, static __ResourceOwner_3 =>
	{
		return global::Uno.UI.HotDesign.Client.Core.GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Media.SolidColorBrush>(Generic_1bed0379e953f799fa5a0bf50df4e891XamlApplyExtensions.Generic_1bed0379e953f799fa5a0bf50df4e891_XamlApply(new global::Microsoft.UI.Xaml.Media.SolidColorBrush(), static __p1 =>
		{
			// Pressed switches to AccentFillColorDefaultBrush. Pressed, Selected,
			// SelectedPointerOver and SelectedPressed all share this key, so a selected tab's text
			// color stays the same whether it is hovered or pressed.
			global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(
				__p1,
				global::Microsoft.UI.Xaml.Media.SolidColorBrush.ColorProperty,
				global::System.String.Intern("AccentFillColorDefaultBrush"),
				/* isThemeResourceExtension */ true,
				/* isDefaultStyle */ false
				, __ParseContext_
			);
		}));
	}),
	[global::System.String.Intern("TabBarItemForegroundSelected")] = new global::Uno.UI.Xaml.WeakResourceInitializer(__ResourceOwner_2, static __ResourceOwner_3 =>
	{
		return global::Uno.UI.HotDesign.Client.Core.GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Media.SolidColorBrush>(Generic_1bed0379e953f799fa5a0bf50df4e891XamlApplyExtensions.Generic_1bed0379e953f799fa5a0bf50df4e891_XamlApply(new global::Microsoft.UI.Xaml.Media.SolidColorBrush(), static __p1 =>
		{
			// The Selected foreground resolves to the accent key, as Pressed does, so pressing an
			// unselected tab already shows the selected text color.
			global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(
				__p1,
				global::Microsoft.UI.Xaml.Media.SolidColorBrush.ColorProperty,
				global::System.String.Intern("AccentFillColorDefaultBrush"),
				/* isThemeResourceExtension */ true,
				/* isDefaultStyle */ false
				, __ParseContext_
			);
		}));
	}),
	[global::System.String.Intern("TabBarItemForegroundSelectedPointerOver")] = new global::Uno.UI.Xaml.WeakResourceInitializer(__ResourceOwner_2, static __ResourceOwner_3 =>
	{
		return global::Uno.UI.HotDesign.Client.Core.GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Media.SolidColorBrush>(Generic_1bed0379e953f799fa5a0bf50df4e891XamlApplyExtensions.Generic_1bed0379e953f799fa5a0bf50df4e891_XamlApply(new global::Microsoft.UI.Xaml.Media.SolidColorBrush(), static __p1 =>
		{
			// SelectedPointerOver keeps the accent key. Unlike the unselected case, hovering gives
			// no tertiary text color.
			global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(
				__p1,
				global::Microsoft.UI.Xaml.Media.SolidColorBrush.ColorProperty,
				global::System.String.Intern("AccentFillColorDefaultBrush"),
				/* isThemeResourceExtension */ true,
				/* isDefaultStyle */ false
				, __ParseContext_
			);
		}));
	}),
	[global::System.String.Intern("TabBarItemForegroundSelectedPressed")] = new global::Uno.UI.Xaml.WeakResourceInitializer(__ResourceOwner_2, static __ResourceOwner_3 =>
	{
		// SelectedPressed is the last brush factory. Three alias entries follow it:
		// TabBarItemBorderBrushSelected, TabBarItemForegroundDisabled and TabBarItemBorderBrush.
		// Each is resolved through ResolveStaticResourceAlias with __ParseContext_ at the moment
		// this factory builds the dictionary, rather than inside a per-brush factory.
		return global::Uno.UI.HotDesign.Client.Core.GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Media.SolidColorBrush>(Generic_1bed0379e953f799fa5a0bf50df4e891XamlApplyExtensions.Generic_1bed0379e953f799fa5a0bf50df4e891_XamlApply(new global::Microsoft.UI.Xaml.Media.SolidColorBrush(), static __p1 =>
		{
			global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(
				__p1,
				global::Microsoft.UI.Xaml.Media.SolidColorBrush.ColorProperty,
				global::System.String.Intern("AccentFillColorDefaultBrush"),
				/* isThemeResourceExtension */ true,
				/* isDefaultStyle */ false
				, __ParseContext_
			);
		}));
	}),
	[global::System.String.Intern("TabBarItemBorderBrushSelected")] = global::Uno.UI.ResourceResolverSingleton.Instance.ResolveStaticResourceAlias("AccentControlElevationBorderBrush", __ParseContext_),
	[global::System.String.Intern("TabBarItemForegroundDisabled")] = global::Uno.UI.ResourceResolverSingleton.Instance.ResolveStaticResourceAlias("SystemControlDisabledBaseMediumLowBrush", __ParseContext_),
	[global::System.String.Intern("TabBarItemBorderBrush")] = global::Uno.UI.ResourceResolverSingleton.Instance.ResolveStaticResourceAlias("SystemControlHighlightTransparentBrush", __ParseContext_),
};
								}),
								[global::System.String.Intern("Dark")] = new global::Uno.UI.Xaml.WeakResourceInitializer(__ResourceOwner_1, static __ResourceOwner_2 =>
								{
									// The Dark dictionary matches the Light one entry for entry:
									// the same eighteen keys, the same values and the same
									// referenced resource keys. Any difference between the themes
									// therefore has to come from how those referenced keys
									// resolve. An edit to one theme dictionary needs the matching
									// edit in the other, or the themes will diverge.
									return new global::Microsoft.UI.Xaml.ResourceDictionary(){
	// The same three fixed values as Light: zero content margin, corner radius 4 and zero
	// layout-root border thickness.
	[global::System.String.Intern("HD_TabBarItemContentOnlyMargin")] = global::Uno.UI.HotDesign.Client.Core.GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Thickness>(new global::Microsoft.UI.Xaml.Thickness(0d)),
	[global::System.String.Intern("HD_TabBarItemCornerRadius")] = global::Uno.UI.HotDesign.Client.Core.GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.CornerRadius>(new global::Microsoft.UI.Xaml.CornerRadius(4d)),
	[global::System.String.Intern("LayoutRootBorderThickness")] = global::Uno.UI.HotDesign.Client.Core.GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Thickness>(new global::Microsoft.UI.Xaml.Thickness(0d)),
	[global::System.String.Intern("TabBarItemBackground")] = new global::Uno.UI.Xaml.WeakResourceInitializer(__ResourceOwner_2, static __ResourceOwner_3 =>
	{
		// This mirrors the Light TabBarItemBackground factory: a new SolidColorBrush whose Color
		// is bound as a theme resource to SolidBackgroundFillColorTertiaryBrush.
		return global::Uno.UI.HotDesign.Client.Core.GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Media.SolidColorBrush>(Generic_1bed0379e953f799fa5a0bf50df4e891XamlApplyExtensions.Generic_1bed0379e953f799fa5a0bf50df4e891_XamlApply(new global::Microsoft.UI.Xaml.Media.SolidColorBrush(), static __p1 =>
		{
			global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(
				__p1,
				global::Microsoft.UI.Xaml.Media.SolidColorBrush.ColorProperty,
				global::System.String.Intern("SolidBackgroundFillColorTertiaryBrush"),
				/* isThemeResourceExtension */ true,
				/* isDefaultStyle */ false
				, __ParseContext_
			);
		}));
	}),
	[global::System.String.Intern("TabBarItemBackgroundPointerOver")] = new global::Uno.UI.Xaml.WeakResourceInitializer(__ResourceOwner_2, static __ResourceOwner_3 =>
	{
		// As in Light, the PointerOver background shares the resting key, so hovering leaves the
		// background unchanged in the Dark theme too.
		return global::Uno.UI.HotDesign.Client.Core.GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Media.SolidColorBrush>(Generic_1bed0379e953f799fa5a0bf50df4e891XamlApplyExtensions.Generic_1bed0379e953f799fa5a0bf50df4e891_XamlApply(new global::Microsoft.UI.Xaml.Media.SolidColorBrush(), static __p1 =>
		{
			global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(
				__p1,
				global::Microsoft.UI.Xaml.Media.SolidColorBrush.ColorProperty,
				global::System.String.Intern("SolidBackgroundFillColorTertiaryBrush"),
				/* isThemeResourceExtension */ true,
				/* isDefaultStyle */ false
				, __ParseContext_
			);
		}));
	}),
	[global::System.String.Intern("TabBarItemBackgroundPressed")] = new global::Uno.UI.Xaml.WeakResourceInitializer(__ResourceOwner_2, static __ResourceOwner_3 =>
	{
		// The Pressed background in Dark also reuses the tertiary key.
		return global::Uno.UI.HotDesign.Client.Core.GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Media.SolidColorBrush>(Generic_1bed0379e953f799fa5a0bf50df4e891XamlApplyExtensions.Generic_1bed0379e953f799fa5a0bf50df4e891_XamlApply(new global::Microsoft.UI.Xaml.Media.SolidColorBrush(), static __p1 =>
		{
			global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(
				__p1,
				global::Microsoft.UI.Xaml.Media.SolidColorBrush.ColorProperty,
				global::System.String.Intern("SolidBackgroundFillColorTertiaryBrush"),
				/* isThemeResourceExtension */ true,
				/* isDefaultStyle */ false
				, __ParseContext_
			);
		}));
	}),
	[global::System.String.Intern("TabBarItemBackgroundSelected")] = new global::Uno.UI.Xaml.WeakResourceInitializer(__ResourceOwner_2, static __ResourceOwner_3 =>
	{
		return global::Uno.UI.HotDesign.Client.Core.GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Media.SolidColorBrush>(Generic_1bed0379e953f799fa5a0bf50df4e891XamlApplyExtensions.Generic_1bed0379e953f799fa5a0bf50df4e891_XamlApply(new global::Microsoft.UI.Xaml.Media.SolidColorBrush(), static __p1 =>
		{
			// The Selected background in Dark is again the tertiary key, so selection shows only
			// in the foreground and border entries.
			global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(
				__p1,
				global::Microsoft.UI.Xaml.Media.SolidColorBrush.ColorProperty,
				global::System.String.Intern("SolidBackgroundFillColorTertiaryBrush"),
				/* isThemeResourceExtension */ true,
				/* isDefaultStyle */ false
				, __ParseContext_
			);
		}));
	}),
	[global::System.String.Intern("TabBarItemBackgroundSelectedPointerOver")] = new global::Uno.UI.Xaml.WeakResourceInitializer(__ResourceOwner_2, static __ResourceOwner_3 =>
	{
		return global::Uno.UI.HotDesign.Client.Core.GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Media.SolidColorBrush>(Generic_1bed0379e953f799fa5a0bf50df4e891XamlApplyExtensions.Generic_1bed0379e953f799fa5a0bf50df4e891_XamlApply(new global::Microsoft.UI.Xaml.Media.SolidColorBrush(), static __p1 =>
		{
			global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(
				__p1,
				global::Microsoft.UI.Xaml.Media.SolidColorBrush.ColorProperty,
				global::System.String.Intern("SolidBackgroundFillColorTertiaryBrush"),
				/* isThemeResourceExtension */ true,
				/* isDefaultStyle */ false
				, __ParseContext_
			);
		}));
	}),
	[global::System.String.Intern("TabBarItemBackgroundSelectedPressed")] = new global::Uno.UI.Xaml.WeakResourceInitializer(__ResourceOwner_2, static __ResourceOwner_3 =>
	{
		return global::Uno.UI.HotDesign.Client.Core.GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Media.SolidColorBrush>(Generic_1bed0379e953f799fa5a0bf50df4e891XamlApplyExtensions.Generic_1bed0379e953f799fa5a0bf50df4e891_XamlApply(new global::Microsoft.UI.Xaml.Media.SolidColorBrush(), static __p1 =>
		{
			// SelectedPressed completes the six Dark background states, all bound to
			// SolidBackgroundFillColorTertiaryBrush.
			global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(
				__p1,
				global::Microsoft.UI.Xaml.Media.SolidColorBrush.ColorProperty,
				global::System.String.Intern("SolidBackgroundFillColorTertiaryBrush"),
				/* isThemeResourceExtension */ true,
				/* isDefaultStyle */ false
				, __ParseContext_
			);
		}));
	}),
	[global::System.String.Intern("TabBarItemForeground")] = new global::Uno.UI.Xaml.WeakResourceInitializer(__ResourceOwner_2, static __ResourceOwner_3 =>
	{
		return global::Uno.UI.HotDesign.Client.Core.GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Media.SolidColorBrush>(Generic_1bed0379e953f799fa5a0bf50df4e891XamlApplyExtensions.Generic_1bed0379e953f799fa5a0bf50df4e891_XamlApply(new global::Microsoft.UI.Xaml.Media.SolidColorBrush(), static __p1 =>
		{
			// The resting foreground matches the style's Foreground setter key,
			// TextFillColorSecondaryBrush, just as in Light.
			global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(
				__p1,
				global::Microsoft.UI.Xaml.Media.SolidColorBrush.ColorProperty,
				global::System.String.Intern("TextFillColorSecondaryBrush"),
				/* isThemeResourceExtension */ true,
				/* isDefaultStyle */ false
				, __ParseContext_
			);
		}));
	}),
	[global::System.String.Intern("TabBarItemForegroundPointerOver")] = new global::Uno.UI.Xaml.WeakResourceInitializer(__ResourceOwner_2, static __ResourceOwner_3 =>
	{
		return global::Uno.UI.HotDesign.Client.Core.GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Media.SolidColorBrush>(Generic_1bed0379e953f799fa5a0bf50df4e891XamlApplyExtensions.Generic_1bed0379e953f799fa5a0bf50df4e891_XamlApply(new global::Microsoft.UI.Xaml.Media.SolidColorBrush(), static __p1 =>
		{
			// The Dark PointerOver foreground again uses TextFillColorTertiaryBrush, the only
			// entry bound to it.
			global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(
				__p1,
				global::Microsoft.UI.Xaml.Media.SolidColorBrush.ColorProperty,
				global::System.String.Intern("TextFillColorTertiaryBrush"),
				/* isThemeResourceExtension */ true,
				/* isDefaultStyle */ false
				, __ParseContext_
			);
		}));
	}),
	[global::System.String.Intern("TabBarItemForegroundPressed")] = new global::Uno.UI.Xaml.WeakResourceInitializer(__ResourceOwner_2, static __ResourceOwner_3 =>
	{
		return global::Uno.UI.HotDesign.Client.Core.GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Media.SolidColorBrush>(Generic_1bed0379e953f799fa5a0bf50df4e891XamlApplyExtensions.Generic_1bed0379e953f799fa5a0bf50df4e891_XamlApply(new global::Microsoft.UI.Xaml.Media.SolidColorBrush(), static __p1 =>
		{
			// From Pressed onward, the Dark foreground states use AccentFillColorDefaultBrush, the
			// same four-way grouping as in Light.
			global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(
				__p1,
				global::Microsoft.UI.Xaml.Media.SolidColorBrush.ColorProperty,
				global::System.String.Intern("AccentFillColorDefaultBrush"),
				/* isThemeResourceExtension */ true,
				/* isDefaultStyle */ false
				, __ParseContext_
			);
		}));
	}),
	[global::System.String.Intern("TabBarItemForegroundSelected")] = new global::Uno.UI.Xaml.WeakResourceInitializer(__ResourceOwner_2, static __ResourceOwner_3 =>
	{
		return global::Uno.UI.HotDesign.Client.Core.GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Media.SolidColorBrush>(Generic_1bed0379e953f799fa5a0bf50df4e891XamlApplyExtensions.Generic_1bed0379e953f799fa5a0bf50df4e891_XamlApply(new global::Microsoft.UI.Xaml.Media.SolidColorBrush(), static __p1 =>
		{
			global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(
				__p1,
				global::Microsoft.UI.Xaml.Media.SolidColorBrush.ColorProperty,
				global::System.String.Intern("AccentFillColorDefaultBrush"),
				/* isThemeResourceExtension */ true,
				/* isDefaultStyle */ false
				, __ParseContext_
			);
		}));
	}),
	[global::System.String.Intern("TabBarItemForegroundSelectedPointerOver")] = new global::Uno.UI.Xaml.WeakResourceInitializer(__ResourceOwner_2, static __ResourceOwner_3 =>
	{
		return global::Uno.UI.HotDesign.Client.Core.GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Media.SolidColorBrush>(Generic_1bed0379e953f799fa5a0bf50df4e891XamlApplyExtensions.Generic_1bed0379e953f799fa5a0bf50df4e891_XamlApply(new global::Microsoft.UI.Xaml.Media.SolidColorBrush(), static __p1 =>
		{
			global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(
				__p1,
				global::Microsoft.UI.Xaml.Media.SolidColorBrush.ColorProperty,
				global::System.String.Intern("AccentFillColorDefaultBrush"),
				/* isThemeResourceExtension */ true,
				/* isDefaultStyle */ false
				, __ParseContext_
			);
		}));
	}),
	[global::System.String.Intern("TabBarItemForegroundSelectedPressed")] = new global::Uno.UI.Xaml.WeakResourceInitializer(__ResourceOwner_2, static __ResourceOwner_3 =>
	{
		return global::Uno.UI.HotDesign.Client.Core.GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Media.SolidColorBrush>(Generic_1bed0379e953f799fa5a0bf50df4e891XamlApplyExtensions.Generic_1bed0379e953f799fa5a0bf50df4e891_XamlApply(new global::Microsoft.UI.Xaml.Media.SolidColorBrush(), static __p1 =>
		{
			// After SelectedPressed, the Dark dictionary ends with the same three aliases as
			// Light. They are resolved with the same literals and the same __ParseContext_.
			global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(
				__p1,
				global::Microsoft.UI.Xaml.Media.SolidColorBrush.ColorProperty,
				global::System.String.Intern("AccentFillColorDefaultBrush"),
				/* isThemeResourceExtension */ true,
				/* isDefaultStyle */ false
				, __ParseContext_
			);
		}));
	}),
	[global::System.String.Intern("TabBarItemBorderBrushSelected")] = global::Uno.UI.ResourceResolverSingleton.Instance.ResolveStaticResourceAlias("AccentControlElevationBorderBrush", __ParseContext_),
	[global::System.String.Intern("TabBarItemForegroundDisabled")] = global::Uno.UI.ResourceResolverSingleton.Instance.ResolveStaticResourceAlias("SystemControlDisabledBaseMediumLowBrush", __ParseContext_),
	[global::System.String.Intern("TabBarItemBorderBrush")] = global::Uno.UI.ResourceResolverSingleton.Instance.ResolveStaticResourceAlias("SystemControlHighlightTransparentBrush", __ParseContext_),
};
								}),
							}
						}, static __p1 =>
						{
							// CreationComplete is called on the Resources dictionary in its apply
							// lambda. This closes the IsParsing state set in its initializer once
							// both theme dictionaries have been added.
							__p1.CreationComplete();
						}))
						}),
					}
				}, static __p1 =>
				{
					// BasedOn is filled by resolving HD_SelectionTabBarItemStyle as a Style and
					// applying an explicit cast. A null result leaves BasedOn null. A non-null
					// result that is not a Style makes the cast throw InvalidCastException.
					// Setters defined in this style take precedence over those inherited from the
					// base style for the same property.
					__p1.BasedOn = (global::Microsoft.UI.Xaml.Style)global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic(global::System.String.Intern("HD_SelectionTabBarItemStyle"), typeof(global::Microsoft.UI.Xaml.Style), __ParseContext_);
				}));
			}
		}
	}
}
