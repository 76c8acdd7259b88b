/*
 * Builds the visual tree for a welcome panel and returns its root. The panel is a left-aligned
 * stack holding a title, a sentence made of text runs, and three bullet rows, each row laid out in
 * a two-column grid. Each element is created with IsParsing set, then its callback does the rest.
 * The callback stores the element in a numbered _component_ field, applies keyed theme resources
 * for style, foreground or font weight, sets the base URI and calls CreationComplete. The changing
 * texts come from bindings to DataContext properties of the element named by _ChatPanelSubject.
 * After the tree exists, Build hooks the root's Loading and Unloaded events, gives the root the
 * shared name scope if it has none, and registers this instance with the root.
 */
namespace Uno.UI.HotDesign.Chat.__Resources
{
	using System;
	using Microsoft.UI.Xaml;
	using Microsoft.UI.Xaml.Controls;
	using Microsoft.UI.Xaml.Documents;
	
	
	internal partial class __Generic_23ded0e731d3e87d606c60ebf42e05aa
	{
		public partial class __ResDicΞ15_DatTemΞ0_AniCon_ConTemΞ0_DatTem
		{
			
			/// <summary>
			/// Builds the whole tree in one nested object initializer and returns the root Grid.
			/// Children are evaluated, including their XamlApply callbacks, before the enclosing
			/// element's own callback runs. So every CreationComplete call happens innermost first
			/// and the outer Grid completes last. The __settings argument is not read anywhere in
			/// this method.
			/// </summary>
			public global::Microsoft.UI.Xaml.UIElement Build(object __ResourceOwner_1, global::Microsoft.UI.Xaml.TemplateMaterializationSettings __settings)
			{
				// The XamlApply lambdas below write the _component_ fields through this local.
				// Each of them assigns into the same instance that Build returns from.
				var __that = this;
				// Stored on the instance before any element is created, so the value is already in
				// place while the tree is being built and afterwards.
				this.__ResourceOwner_1 = __ResourceOwner_1;
				
				// The root is a Grid with a single child, a StackPanel. The title, the sentence
				// and the three bullet grids are stacked vertically in that StackPanel in source
				// order.
				__rootInstance = new Microsoft.UI.Xaml.Controls.Grid()
				{
					IsParsing = true,
					Children =
					{
						new Microsoft.UI.Xaml.Controls.StackPanel()
						{
							// Each control here gets IsParsing in its initializer and a matching
							// CreationComplete in its callback. The Run inlines get neither, so
							// only controls go through that pair.
							IsParsing = true,
							HorizontalAlignment = global::Microsoft.UI.Xaml.HorizontalAlignment.Left,
							Children =
							{
								new Microsoft.UI.Xaml.Controls.TextBlock(){IsParsing = true, Text = "Welcome", HorizontalAlignment = global::Microsoft.UI.Xaml.HorizontalAlignment.Left}
								.Generic_23ded0e731d3e87d606c60ebf42e05aa_XamlApply((Generic_23ded0e731d3e87d606c60ebf42e05aaXamlApplyExtensions.XamlApplyHandler6)((___Generic_23ded0e731d3e87d606c60ebf42e05aa_5) => {
									// The title TextBlock is kept in _component_0. Its fixed text
									// stays as set in the initializer; only its style and
									// foreground come from resources.
									__that._component_0 = ___Generic_23ded0e731d3e87d606c60ebf42e05aa_5;
									// The style is applied before the foreground. A Foreground
									// value set directly on the element therefore sits alongside
									// whatever the style supplies. The keys are looked up in the
									// parse context of this resource dictionary, with hot reload
									// support turned off.
									Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(___Generic_23ded0e731d3e87d606c60ebf42e05aa_5, global::Microsoft.UI.Xaml.FrameworkElement.StyleProperty, "HD_TitleStrongTextBlockStyle", isThemeResourceExtension: true, isHotReloadSupported: false, context: GlobalStaticResources.ResourceDictionarySingleton__Generic_23ded0e731d3e87d606c60ebf42e05aa.GetParseContext());
									Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(___Generic_23ded0e731d3e87d606c60ebf42e05aa_5, global::Microsoft.UI.Xaml.Controls.TextBlock.ForegroundProperty, "TextFillColorPrimaryBrush", isThemeResourceExtension: true, isHotReloadSupported: false, context: GlobalStaticResources.ResourceDictionarySingleton__Generic_23ded0e731d3e87d606c60ebf42e05aa.GetParseContext());
									// The base URI is set on each control just before
									// CreationComplete, so the element has it by the time it is
									// marked complete.
									Uno.UI.FrameworkElementHelper.SetBaseUri(___Generic_23ded0e731d3e87d606c60ebf42e05aa_5, __baseUri_Generic_23ded0e731d3e87d606c60ebf42e05aa);
									___Generic_23ded0e731d3e87d606c60ebf42e05aa_5.CreationComplete();
								})),
								new Microsoft.UI.Xaml.Controls.TextBlock()
								{
									IsParsing = true,
									Margin = new global::Microsoft.UI.Xaml.Thickness(0, 0, 0, 24),
									HorizontalAlignment = global::Microsoft.UI.Xaml.HorizontalAlignment.Left,
									Inlines =
									{
										new Microsoft.UI.Xaml.Documents.Run(){}
										.Generic_23ded0e731d3e87d606c60ebf42e05aa_XamlApply((Generic_23ded0e731d3e87d606c60ebf42e05aaXamlApplyExtensions.XamlApplyHandler9)((___Generic_23ded0e731d3e87d606c60ebf42e05aa_11) => {
											// The first Run of the sentence has no text of its
											// own; all of its text comes from the binding below.
											// The shared __nameScope is attached to the Run before
											// the binding is created, so the ElementName lookup
											// has a scope to search.
											__that._component_1 = ___Generic_23ded0e731d3e87d606c60ebf42e05aa_11;
											Microsoft.UI.Xaml.NameScope.SetNameScope(__that._component_1, __nameScope);
											// The Path starts at DataContext, so the text is read
											// from the DataContext of the element named
											// _ChatPanelSubject rather than from the Run's own
											// context. A literal space Run follows, and the
											// sentence continues after whatever this text turns
											// out to be.
											___Generic_23ded0e731d3e87d606c60ebf42e05aa_11.SetBinding(global::Microsoft.UI.Xaml.Documents.Run.TextProperty, new global::Microsoft.UI.Xaml.Data.Binding(){Path = (global::Microsoft.UI.Xaml.PropertyPath)"DataContext.WelcomeMainText", ElementName = _ChatPanelSubject});
										})),
										new Microsoft.UI.Xaml.Documents.Run(){Text = " "},
										new Microsoft.UI.Xaml.Documents.Run(){Text = "Generate"}
										.Generic_23ded0e731d3e87d606c60ebf42e05aa_XamlApply((Generic_23ded0e731d3e87d606c60ebf42e05aaXamlApplyExtensions.XamlApplyHandler9)((___Generic_23ded0e731d3e87d606c60ebf42e05aa_17) => {
											// The "Generate" Run gets the name scope like its
											// bound sibling, although it carries no binding
											// itself. It is then styled as an accent and kept in
											// _component_2.
											__that._component_2 = ___Generic_23ded0e731d3e87d606c60ebf42e05aa_17;
											Microsoft.UI.Xaml.NameScope.SetNameScope(__that._component_2, __nameScope);
											// Run is a TextElement, not a TextBlock. Its colour
											// and weight are therefore set through
											// TextElement.ForegroundProperty and
											// TextElement.FontWeightProperty.
											Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(___Generic_23ded0e731d3e87d606c60ebf42e05aa_17, global::Microsoft.UI.Xaml.Documents.TextElement.ForegroundProperty, "AccentTextFillColorPrimaryBrush", isThemeResourceExtension: true, isHotReloadSupported: false, context: GlobalStaticResources.ResourceDictionarySingleton__Generic_23ded0e731d3e87d606c60ebf42e05aa.GetParseContext());
											Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(___Generic_23ded0e731d3e87d606c60ebf42e05aa_17, global::Microsoft.UI.Xaml.Documents.TextElement.FontWeightProperty, "HD_LabelStrongFontWeight", isThemeResourceExtension: true, isHotReloadSupported: false, context: GlobalStaticResources.ResourceDictionarySingleton__Generic_23ded0e731d3e87d606c60ebf42e05aa.GetParseContext());
										})),
										new Microsoft.UI.Xaml.Documents.Run(){Text = " to see it come to life."},
									}
								}
								.Generic_23ded0e731d3e87d606c60ebf42e05aa_XamlApply((Generic_23ded0e731d3e87d606c60ebf42e05aaXamlApplyExtensions.XamlApplyHandler6)((___Generic_23ded0e731d3e87d606c60ebf42e05aa_22) => {
									// The sentence TextBlock is kept in _component_3. Its body
									// style is applied first, then Grid.Row and the foreground, in
									// the same style-then-properties order used for the title.
									__that._component_3 = ___Generic_23ded0e731d3e87d606c60ebf42e05aa_22;
									Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(___Generic_23ded0e731d3e87d606c60ebf42e05aa_22, global::Microsoft.UI.Xaml.FrameworkElement.StyleProperty, "HD_BodyTextBlockStyle", isThemeResourceExtension: true, isHotReloadSupported: false, context: GlobalStaticResources.ResourceDictionarySingleton__Generic_23ded0e731d3e87d606c60ebf42e05aa.GetParseContext());
									global::Microsoft.UI.Xaml.Controls.Grid.SetRow(___Generic_23ded0e731d3e87d606c60ebf42e05aa_22, (global::System.Int32)1);
									Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(___Generic_23ded0e731d3e87d606c60ebf42e05aa_22, global::Microsoft.UI.Xaml.Controls.TextBlock.ForegroundProperty, "TextFillColorPrimaryBrush", isThemeResourceExtension: true, isHotReloadSupported: false, context: GlobalStaticResources.ResourceDictionarySingleton__Generic_23ded0e731d3e87d606c60ebf42e05aa.GetParseContext());
									Uno.UI.FrameworkElementHelper.SetBaseUri(___Generic_23ded0e731d3e87d606c60ebf42e05aa_22, __baseUri_Generic_23ded0e731d3e87d606c60ebf42e05aa);
									___Generic_23ded0e731d3e87d606c60ebf42e05aa_22.CreationComplete();
								})),
								new Microsoft.UI.Xaml.Controls.Grid()
								{
									IsParsing = true,
									ColumnDefinitions =
									{
										new Microsoft.UI.Xaml.Controls.ColumnDefinition(){Width = new global::Microsoft.UI.Xaml.GridLength(1, global::Microsoft.UI.Xaml.GridUnitType.Auto)},
										new Microsoft.UI.Xaml.Controls.ColumnDefinition(){Width = new global::Microsoft.UI.Xaml.GridLength(1, global::Microsoft.UI.Xaml.GridUnitType.Star)},
									},
									Children =
									{
										new Microsoft.UI.Xaml.Controls.TextBlock(){IsParsing = true, Text = "• ", Margin = new global::Microsoft.UI.Xaml.Thickness(13, 0, 0, 0), HorizontalAlignment = global::Microsoft.UI.Xaml.HorizontalAlignment.Left}
										.Generic_23ded0e731d3e87d606c60ebf42e05aa_XamlApply((Generic_23ded0e731d3e87d606c60ebf42e05aaXamlApplyExtensions.XamlApplyHandler6)((___Generic_23ded0e731d3e87d606c60ebf42e05aa_31) => {
											// The bullet character sits in the first grid column,
											// which is sized Auto, because no column is set on it.
											// The left margin of 13 indents the bullet under the
											// sentence above.
											__that._component_4 = ___Generic_23ded0e731d3e87d606c60ebf42e05aa_31;
											Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(___Generic_23ded0e731d3e87d606c60ebf42e05aa_31, global::Microsoft.UI.Xaml.FrameworkElement.StyleProperty, "HD_TitleLightTextBlockStyle", isThemeResourceExtension: true, isHotReloadSupported: false, context: GlobalStaticResources.ResourceDictionarySingleton__Generic_23ded0e731d3e87d606c60ebf42e05aa.GetParseContext());
											Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(___Generic_23ded0e731d3e87d606c60ebf42e05aa_31, global::Microsoft.UI.Xaml.Controls.TextBlock.ForegroundProperty, "TextFillColorPrimaryBrush", isThemeResourceExtension: true, isHotReloadSupported: false, context: GlobalStaticResources.ResourceDictionarySingleton__Generic_23ded0e731d3e87d606c60ebf42e05aa.GetParseContext());
											Uno.UI.FrameworkElementHelper.SetBaseUri(___Generic_23ded0e731d3e87d606c60ebf42e05aa_31, __baseUri_Generic_23ded0e731d3e87d606c60ebf42e05aa);
											___Generic_23ded0e731d3e87d606c60ebf42e05aa_31.CreationComplete();
										})),
										new Microsoft.UI.Xaml.Controls.TextBlock()
										{
											IsParsing = true,
											Margin = new global::Microsoft.UI.Xaml.Thickness(2, 0, 0, 0),
											HorizontalAlignment = global::Microsoft.UI.Xaml.HorizontalAlignment.Left,
											TextWrapping = global::Microsoft.UI.Xaml.TextWrapping.WrapWholeWords,
											Inlines =
											{
												new Microsoft.UI.Xaml.Documents.Run(){}
												.Generic_23ded0e731d3e87d606c60ebf42e05aa_XamlApply((Generic_23ded0e731d3e87d606c60ebf42e05aaXamlApplyExtensions.XamlApplyHandler9)((___Generic_23ded0e731d3e87d606c60ebf42e05aa_34) => {
													// This is the same pattern as the first sentence
													// Run: the name scope is set first, then Text is
													// bound to WelcomeContextText on the DataContext of
													// _ChatPanelSubject.
													__that._component_5 = ___Generic_23ded0e731d3e87d606c60ebf42e05aa_34;
													Microsoft.UI.Xaml.NameScope.SetNameScope(__that._component_5, __nameScope);
													___Generic_23ded0e731d3e87d606c60ebf42e05aa_34.SetBinding(global::Microsoft.UI.Xaml.Documents.Run.TextProperty, new global::Microsoft.UI.Xaml.Data.Binding(){Path = (global::Microsoft.UI.Xaml.PropertyPath)"DataContext.WelcomeContextText", ElementName = _ChatPanelSubject});
												})),
												new Microsoft.UI.Xaml.Documents.Run(){Text = " "},
												new Microsoft.UI.Xaml.Documents.Run(){Text = "plus (+)"}
												.Generic_23ded0e731d3e87d606c60ebf42e05aa_XamlApply((Generic_23ded0e731d3e87d606c60ebf42e05aaXamlApplyExtensions.XamlApplyHandler9)((___Generic_23ded0e731d3e87d606c60ebf42e05aa_38) => {
													// The "plus (+)" Run is accented with the same
													// foreground and font-weight keys as "Generate", so
													// both highlighted phrases look alike.
													__that._component_6 = ___Generic_23ded0e731d3e87d606c60ebf42e05aa_38;
													Microsoft.UI.Xaml.NameScope.SetNameScope(__that._component_6, __nameScope);
													Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(___Generic_23ded0e731d3e87d606c60ebf42e05aa_38, global::Microsoft.UI.Xaml.Documents.TextElement.ForegroundProperty, "AccentTextFillColorPrimaryBrush", isThemeResourceExtension: true, isHotReloadSupported: false, context: GlobalStaticResources.ResourceDictionarySingleton__Generic_23ded0e731d3e87d606c60ebf42e05aa.GetParseContext());
													Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(___Generic_23ded0e731d3e87d606c60ebf42e05aa_38, global::Microsoft.UI.Xaml.Documents.TextElement.FontWeightProperty, "HD_LabelStrongFontWeight", isThemeResourceExtension: true, isHotReloadSupported: false, context: GlobalStaticResources.ResourceDictionarySingleton__Generic_23ded0e731d3e87d606c60ebf42e05aa.GetParseContext());
												})),
											}
										}
										.Generic_23ded0e731d3e87d606c60ebf42e05aa_XamlApply((Generic_23ded0e731d3e87d606c60ebf42e05aaXamlApplyExtensions.XamlApplyHandler6)((___Generic_23ded0e731d3e87d606c60ebf42e05aa_39) => {
											// The bullet text goes into column 1, the Star column,
											// so it takes the width left after the Auto bullet
											// column. WrapWholeWords then breaks long text only
											// between words.
											__that._component_7 = ___Generic_23ded0e731d3e87d606c60ebf42e05aa_39;
											Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(___Generic_23ded0e731d3e87d606c60ebf42e05aa_39, global::Microsoft.UI.Xaml.FrameworkElement.StyleProperty, "HD_TitleLightTextBlockStyle", isThemeResourceExtension: true, isHotReloadSupported: false, context: GlobalStaticResources.ResourceDictionarySingleton__Generic_23ded0e731d3e87d606c60ebf42e05aa.GetParseContext());
											// Column 1 is the second definition, the Star one.
											// Setting it after the style means the column does not
											// depend on anything the style might set.
											global::Microsoft.UI.Xaml.Controls.Grid.SetColumn(___Generic_23ded0e731d3e87d606c60ebf42e05aa_39, (global::System.Int32)1);
											Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(___Generic_23ded0e731d3e87d606c60ebf42e05aa_39, global::Microsoft.UI.Xaml.Controls.TextBlock.ForegroundProperty, "TextFillColorPrimaryBrush", isThemeResourceExtension: true, isHotReloadSupported: false, context: GlobalStaticResources.ResourceDictionarySingleton__Generic_23ded0e731d3e87d606c60ebf42e05aa.GetParseContext());
											Uno.UI.FrameworkElementHelper.SetBaseUri(___Generic_23ded0e731d3e87d606c60ebf42e05aa_39, __baseUri_Generic_23ded0e731d3e87d606c60ebf42e05aa);
											___Generic_23ded0e731d3e87d606c60ebf42e05aa_39.CreationComplete();
										})),
									}
								}
								.Generic_23ded0e731d3e87d606c60ebf42e05aa_XamlApply((Generic_23ded0e731d3e87d606c60ebf42e05aaXamlApplyExtensions.XamlApplyHandler7)((___Generic_23ded0e731d3e87d606c60ebf42e05aa_44) => {
									// The first bullet row Grid is not stored in a _component_
									// field and has no bindings. Its callback only sets the base
									// URI and completes it, after both of its children are
									// complete.
									Uno.UI.FrameworkElementHelper.SetBaseUri(___Generic_23ded0e731d3e87d606c60ebf42e05aa_44, __baseUri_Generic_23ded0e731d3e87d606c60ebf42e05aa);
									___Generic_23ded0e731d3e87d606c60ebf42e05aa_44.CreationComplete();
								})),
								new Microsoft.UI.Xaml.Controls.Grid()
								{
									IsParsing = true,
									ColumnDefinitions =
									{
										new Microsoft.UI.Xaml.Controls.ColumnDefinition(){Width = new global::Microsoft.UI.Xaml.GridLength(1, global::Microsoft.UI.Xaml.GridUnitType.Auto)},
										new Microsoft.UI.Xaml.Controls.ColumnDefinition(){Width = new global::Microsoft.UI.Xaml.GridLength(1, global::Microsoft.UI.Xaml.GridUnitType.Star)},
									},
									Children =
									{
										new Microsoft.UI.Xaml.Controls.TextBlock(){IsParsing = true, Text = "• ", Margin = new global::Microsoft.UI.Xaml.Thickness(13, 0, 0, 0), HorizontalAlignment = global::Microsoft.UI.Xaml.HorizontalAlignment.Left}
										.Generic_23ded0e731d3e87d606c60ebf42e05aa_XamlApply((Generic_23ded0e731d3e87d606c60ebf42e05aaXamlApplyExtensions.XamlApplyHandler6)((___Generic_23ded0e731d3e87d606c60ebf42e05aa_51) => {
											// The second row's bullet is configured the same way
											// as the first row's bullet, in the Auto column with
											// the same style and foreground.
											__that._component_8 = ___Generic_23ded0e731d3e87d606c60ebf42e05aa_51;
											Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(___Generic_23ded0e731d3e87d606c60ebf42e05aa_51, global::Microsoft.UI.Xaml.FrameworkElement.StyleProperty, "HD_TitleLightTextBlockStyle", isThemeResourceExtension: true, isHotReloadSupported: false, context: GlobalStaticResources.ResourceDictionarySingleton__Generic_23ded0e731d3e87d606c60ebf42e05aa.GetParseContext());
											Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(___Generic_23ded0e731d3e87d606c60ebf42e05aa_51, global::Microsoft.UI.Xaml.Controls.TextBlock.ForegroundProperty, "TextFillColorPrimaryBrush", isThemeResourceExtension: true, isHotReloadSupported: false, context: GlobalStaticResources.ResourceDictionarySingleton__Generic_23ded0e731d3e87d606c60ebf42e05aa.GetParseContext());
											Uno.UI.FrameworkElementHelper.SetBaseUri(___Generic_23ded0e731d3e87d606c60ebf42e05aa_51, __baseUri_Generic_23ded0e731d3e87d606c60ebf42e05aa);
											___Generic_23ded0e731d3e87d606c60ebf42e05aa_51.CreationComplete();
										})),
										new Microsoft.UI.Xaml.Controls.TextBlock(){IsParsing = true, Margin = new global::Microsoft.UI.Xaml.Thickness(2, 0, 0, 0), TextWrapping = global::Microsoft.UI.Xaml.TextWrapping.WrapWholeWords, HorizontalAlignment = global::Microsoft.UI.Xaml.HorizontalAlignment.Left}
										.Generic_23ded0e731d3e87d606c60ebf42e05aa_XamlApply((Generic_23ded0e731d3e87d606c60ebf42e05aaXamlApplyExtensions.XamlApplyHandler6)((___Generic_23ded0e731d3e87d606c60ebf42e05aa_53) => {
											// Unlike the Run inlines, this TextBlock binds
											// TextBlock.Text directly, and no SetNameScope call is
											// made on it before the binding.
											__that._component_9 = ___Generic_23ded0e731d3e87d606c60ebf42e05aa_53;
											// The binding targets WelcomeContextSecondLineText on
											// the DataContext of _ChatPanelSubject. The same
											// property also drives the row's visibility below.
											___Generic_23ded0e731d3e87d606c60ebf42e05aa_53.SetBinding(global::Microsoft.UI.Xaml.Controls.TextBlock.TextProperty, new global::Microsoft.UI.Xaml.Data.Binding(){Path = (global::Microsoft.UI.Xaml.PropertyPath)"DataContext.WelcomeContextSecondLineText", ElementName = _ChatPanelSubject});
											Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(___Generic_23ded0e731d3e87d606c60ebf42e05aa_53, global::Microsoft.UI.Xaml.FrameworkElement.StyleProperty, "HD_TitleLightTextBlockStyle", isThemeResourceExtension: true, isHotReloadSupported: false, context: GlobalStaticResources.ResourceDictionarySingleton__Generic_23ded0e731d3e87d606c60ebf42e05aa.GetParseContext());
											global::Microsoft.UI.Xaml.Controls.Grid.SetColumn(___Generic_23ded0e731d3e87d606c60ebf42e05aa_53, (global::System.Int32)1);
											Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(___Generic_23ded0e731d3e87d606c60ebf42e05aa_53, global::Microsoft.UI.Xaml.Controls.TextBlock.ForegroundProperty, "TextFillColorPrimaryBrush", isThemeResourceExtension: true, isHotReloadSupported: false, context: GlobalStaticResources.ResourceDictionarySingleton__Generic_23ded0e731d3e87d606c60ebf42e05aa.GetParseContext());
											Uno.UI.FrameworkElementHelper.SetBaseUri(___Generic_23ded0e731d3e87d606c60ebf42e05aa_53, __baseUri_Generic_23ded0e731d3e87d606c60ebf42e05aa);
											___Generic_23ded0e731d3e87d606c60ebf42e05aa_53.CreationComplete();
										})),
									}
								}
								.Generic_23ded0e731d3e87d606c60ebf42e05aa_XamlApply((Generic_23ded0e731d3e87d606c60ebf42e05aaXamlApplyExtensions.XamlApplyHandler7)((___Generic_23ded0e731d3e87d606c60ebf42e05aa_58) => {
									// This is the only bullet row Grid stored in a field,
									// _component_10, because it is the only row with a binding of
									// its own.
									__that._component_10 = ___Generic_23ded0e731d3e87d606c60ebf42e05aa_58;
									// Visibility is bound to the same text property through a
									// converter. The converter is resolved once by key with
									// ResolveResourceStatic while the tree is built, and its
									// result decides whether the whole second row, bullet
									// included, is shown.
									___Generic_23ded0e731d3e87d606c60ebf42e05aa_58.SetBinding(global::Microsoft.UI.Xaml.UIElement.VisibilityProperty, new global::Microsoft.UI.Xaml.Data.Binding(){Path = (global::Microsoft.UI.Xaml.PropertyPath)"DataContext.WelcomeContextSecondLineText", ElementName = _ChatPanelSubject, Converter = (global::Microsoft.UI.Xaml.Data.IValueConverter)Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic("StringNullOrEmptyToVisibleConverter", typeof(global::Microsoft.UI.Xaml.Data.IValueConverter), GlobalStaticResources.ResourceDictionarySingleton__Generic_23ded0e731d3e87d606c60ebf42e05aa.GetParseContext())});
									Uno.UI.FrameworkElementHelper.SetBaseUri(___Generic_23ded0e731d3e87d606c60ebf42e05aa_58, __baseUri_Generic_23ded0e731d3e87d606c60ebf42e05aa);
									___Generic_23ded0e731d3e87d606c60ebf42e05aa_58.CreationComplete();
								})),
								new Microsoft.UI.Xaml.Controls.Grid()
								{
									IsParsing = true,
									ColumnDefinitions =
									{
										new Microsoft.UI.Xaml.Controls.ColumnDefinition(){Width = new global::Microsoft.UI.Xaml.GridLength(1, global::Microsoft.UI.Xaml.GridUnitType.Auto)},
										new Microsoft.UI.Xaml.Controls.ColumnDefinition(){Width = new global::Microsoft.UI.Xaml.GridLength(1, global::Microsoft.UI.Xaml.GridUnitType.Star)},
									},
									Children =
									{
										new Microsoft.UI.Xaml.Controls.TextBlock(){IsParsing = true, Text = "• ", Margin = new global::Microsoft.UI.Xaml.Thickness(13, 0, 0, 0), HorizontalAlignment = global::Microsoft.UI.Xaml.HorizontalAlignment.Left}
										.Generic_23ded0e731d3e87d606c60ebf42e05aa_XamlApply((Generic_23ded0e731d3e87d606c60ebf42e05aaXamlApplyExtensions.XamlApplyHandler6)((___Generic_23ded0e731d3e87d606c60ebf42e05aa_63) => {
											// The third row's bullet matches the other two rows in
											// column, margin, style and foreground.
											__that._component_11 = ___Generic_23ded0e731d3e87d606c60ebf42e05aa_63;
											Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(___Generic_23ded0e731d3e87d606c60ebf42e05aa_63, global::Microsoft.UI.Xaml.FrameworkElement.StyleProperty, "HD_TitleLightTextBlockStyle", isThemeResourceExtension: true, isHotReloadSupported: false, context: GlobalStaticResources.ResourceDictionarySingleton__Generic_23ded0e731d3e87d606c60ebf42e05aa.GetParseContext());
											Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(___Generic_23ded0e731d3e87d606c60ebf42e05aa_63, global::Microsoft.UI.Xaml.Controls.TextBlock.ForegroundProperty, "TextFillColorPrimaryBrush", isThemeResourceExtension: true, isHotReloadSupported: false, context: GlobalStaticResources.ResourceDictionarySingleton__Generic_23ded0e731d3e87d606c60ebf42e05aa.GetParseContext());
											Uno.UI.FrameworkElementHelper.SetBaseUri(___Generic_23ded0e731d3e87d606c60ebf42e05aa_63, __baseUri_Generic_23ded0e731d3e87d606c60ebf42e05aa);
											___Generic_23ded0e731d3e87d606c60ebf42e05aa_63.CreationComplete();
										})),
										new Microsoft.UI.Xaml.Controls.TextBlock(){IsParsing = true, Text = "Include a descriptive prompt to guide generation with specific requirements", TextWrapping = global::Microsoft.UI.Xaml.TextWrapping.WrapWholeWords, Margin = new global::Microsoft.UI.Xaml.Thickness(2, 0, 0, 0), HorizontalAlignment = global::Microsoft.UI.Xaml.HorizontalAlignment.Left}
										.Generic_23ded0e731d3e87d606c60ebf42e05aa_XamlApply((Generic_23ded0e731d3e87d606c60ebf42e05aaXamlApplyExtensions.XamlApplyHandler6)((___Generic_23ded0e731d3e87d606c60ebf42e05aa_65) => {
											// The third row's text is fixed in the initializer, so
											// it needs no binding or name scope. Only style,
											// column, foreground and base URI are applied to it.
											__that._component_12 = ___Generic_23ded0e731d3e87d606c60ebf42e05aa_65;
											Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(___Generic_23ded0e731d3e87d606c60ebf42e05aa_65, global::Microsoft.UI.Xaml.FrameworkElement.StyleProperty, "HD_TitleLightTextBlockStyle", isThemeResourceExtension: true, isHotReloadSupported: false, context: GlobalStaticResources.ResourceDictionarySingleton__Generic_23ded0e731d3e87d606c60ebf42e05aa.GetParseContext());
											global::Microsoft.UI.Xaml.Controls.Grid.SetColumn(___Generic_23ded0e731d3e87d606c60ebf42e05aa_65, (global::System.Int32)1);
											Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(___Generic_23ded0e731d3e87d606c60ebf42e05aa_65, global::Microsoft.UI.Xaml.Controls.TextBlock.ForegroundProperty, "TextFillColorPrimaryBrush", isThemeResourceExtension: true, isHotReloadSupported: false, context: GlobalStaticResources.ResourceDictionarySingleton__Generic_23ded0e731d3e87d606c60ebf42e05aa.GetParseContext());
											Uno.UI.FrameworkElementHelper.SetBaseUri(___Generic_23ded0e731d3e87d606c60ebf42e05aa_65, __baseUri_Generic_23ded0e731d3e87d606c60ebf42e05aa);
											___Generic_23ded0e731d3e87d606c60ebf42e05aa_65.CreationComplete();
										})),
									}
								}
								.Generic_23ded0e731d3e87d606c60ebf42e05aa_XamlApply((Generic_23ded0e731d3e87d606c60ebf42e05aaXamlApplyExtensions.XamlApplyHandler7)((___Generic_23ded0e731d3e87d606c60ebf42e05aa_70) => {
									// Like the first row, this Grid is not stored in a field and
									// only gets the base URI and completion.
									Uno.UI.FrameworkElementHelper.SetBaseUri(___Generic_23ded0e731d3e87d606c60ebf42e05aa_70, __baseUri_Generic_23ded0e731d3e87d606c60ebf42e05aa);
									___Generic_23ded0e731d3e87d606c60ebf42e05aa_70.CreationComplete();
								})),
							}
						}
						.Generic_23ded0e731d3e87d606c60ebf42e05aa_XamlApply((Generic_23ded0e731d3e87d606c60ebf42e05aaXamlApplyExtensions.XamlApplyHandler10)((___Generic_23ded0e731d3e87d606c60ebf42e05aa_4) => {
							// The StackPanel completes after all five of its children have run
							// their callbacks.
							Uno.UI.FrameworkElementHelper.SetBaseUri(___Generic_23ded0e731d3e87d606c60ebf42e05aa_4, __baseUri_Generic_23ded0e731d3e87d606c60ebf42e05aa);
							___Generic_23ded0e731d3e87d606c60ebf42e05aa_4.CreationComplete();
						})),
					}
				}
				.Generic_23ded0e731d3e87d606c60ebf42e05aa_XamlApply((Generic_23ded0e731d3e87d606c60ebf42e05aaXamlApplyExtensions.XamlApplyHandler7)((___Generic_23ded0e731d3e87d606c60ebf42e05aa_0) => {
					// The root Grid's callback runs last, after the whole subtree is complete, and
					// only sets the base URI and completes the root.
					Uno.UI.FrameworkElementHelper.SetBaseUri(___Generic_23ded0e731d3e87d606c60ebf42e05aa_0, __baseUri_Generic_23ded0e731d3e87d606c60ebf42e05aa);
					___Generic_23ded0e731d3e87d606c60ebf42e05aa_0.CreationComplete();
				}));
				
				// The root was just built as a Grid, which is a FrameworkElement, so this cast is
				// expected to succeed. The null check still guards the event subscriptions.
				var ___WeakReferenceRootInstance = __rootInstance as global::Microsoft.UI.Xaml.FrameworkElement;
				if(___WeakReferenceRootInstance is not null)
				{
					// Both handlers are instance methods, so the root's events keep a reference to
					// this instance. __UpdateBindingsAndResources runs each time the root starts
					// loading, and __StopTracking runs when it unloads.
					___WeakReferenceRootInstance.Loading += __UpdateBindingsAndResources;
					___WeakReferenceRootInstance.Unloaded += __StopTracking;
				}
				
				var ___DependencyObjectRootInstance = __rootInstance;
				if(___DependencyObjectRootInstance is not null)
				{
					// A name scope the root already has is left in place. Only when the root has
					// none does it get __nameScope, and only then does the scope's Owner become
					// the root.
					if (Microsoft.UI.Xaml.NameScope.GetNameScope(___DependencyObjectRootInstance) == null)
					{
						Microsoft.UI.Xaml.NameScope.SetNameScope(___DependencyObjectRootInstance, __nameScope);
						__nameScope.Owner = ___DependencyObjectRootInstance;
					}
					
					// This instance is registered with the root through FrameworkElementHelper,
					// after the name scope step. The component fields and the event handlers above
					// all belong to this instance.
					Uno.UI.FrameworkElementHelper.AddObjectReference(___DependencyObjectRootInstance, this);
				}
				
				// The value returned is the same Grid that stays stored in __rootInstance, so
				// later code on this instance can reach the root after Build returns.
				return __rootInstance;
			}
		}
	}
}
