/*
 * Sets up the parts of a chat message area template and an image preview flyout. Each setup method
 * receives one newly built element and stores it in a _component_ field of __that. Some methods
 * also register the element's name in ss.__nameScope and expose it as a property on __that. Most
 * then set grid placement, apply brushes and styles by resource key, set the base URI, and finish
 * with CreationComplete. tx builds the whole flyout tree and passes each element along with the
 * setup delegate that belongs to it, caching each delegate in a field on first use.
 */
using Uno.UI;
using Uno.UI.Xaml;
using Uno.UI.Dispatching;
using System.Runtime.CompilerServices;
using Microsoft.UI.Xaml;
using Uno.Diagnostics.UI;

#pragma warning disable 105 // 'using ABC;' appeared previously in this namespace

namespace Uno.UI.HotDesign.Chat.__Resources
{
	partial class __Generic_23ded0e731d3e87d606c60ebf42e05aa
	{
		public partial class __ResDicΞ30_StyΞ0_Set_ValΞ0_ConTem
		{
			internal sealed partial class ci
			{
				/// <summary>
				/// tn sets up the chat scroll viewer. It registers the viewer under
				/// "ChatContentScrollViewer" so lookups by that name in the shared scope find it.
				/// The same instance is stored on __that so it can also be reached directly.
				/// </summary>
				internal void tn(global::Microsoft.UI.Xaml.Controls.ScrollViewer __p1)
				{
					ss.__nameScope.RegisterName(@"ChatContentScrollViewer", __p1);
					__that.ChatContentScrollViewer = __p1;
					// Row indexes are zero-based, so 1 places the viewer in the second row of its
					// parent grid.
					global::Microsoft.UI.Xaml.Controls.Grid.SetRow(__p1, 1);
					// With horizontal scrolling disabled, content is laid out within the viewer's
					// width instead of scrolling sideways. The vertical bar appears only when the
					// content is taller than the viewport.
					global::Microsoft.UI.Xaml.Controls.ScrollViewer.SetHorizontalScrollBarVisibility(__p1, global::Microsoft.UI.Xaml.Controls.ScrollBarVisibility.Disabled);
					global::Microsoft.UI.Xaml.Controls.ScrollViewer.SetVerticalScrollBarVisibility(__p1, global::Microsoft.UI.Xaml.Controls.ScrollBarVisibility.Auto);
					global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_23ded0e731d3e87d606c60ebf42e05aa);
					// CreationComplete comes last, after every property and resource has been
					// applied. The other element setups below keep the same order.
					__p1.CreationComplete();
				}
				/// <summary>
				/// to only stores the text block in _component_2 and styles it by key. It gets no
				/// name and no grid position, so code can reach it only through that field.
				/// </summary>
				internal void to(global::Microsoft.UI.Xaml.Controls.TextBlock __p1)
				{
					@__that._component_2 = __p1;
					// Passing isThemeResourceExtension true resolves the key as a theme resource,
					// so the style can follow theme changes. Lookups with false, further down, are
					// plain static lookups.
					global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(@__p1, global::Microsoft.UI.Xaml.FrameworkElement.StyleProperty, "HD_LabelLightTextBlockStyle", isThemeResourceExtension: true, isHotReloadSupported: false, context: GlobalStaticResources.ResourceDictionarySingleton__Generic_23ded0e731d3e87d606c60ebf42e05aa.GetParseContext());
					global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_23ded0e731d3e87d606c60ebf42e05aa);
					__p1.CreationComplete();
				}
				/// <summary>
				/// tp sets up the progress ring, which is both kept in _component_3 and exposed by
				/// name as GenerationProgressRing.
				/// </summary>
				internal void tp(global::Microsoft.UI.Xaml.Controls.ProgressRing __p1)
				{
					@__that._component_3 = __p1;
					ss.__nameScope.RegisterName(@"GenerationProgressRing", __p1);
					__that.GenerationProgressRing = __p1;
					// Column index 1 is the second column of the ring's parent grid.
					global::Microsoft.UI.Xaml.Controls.Grid.SetColumn(__p1, 1);
					global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(@__p1, global::Microsoft.UI.Xaml.Controls.Control.ForegroundProperty, "AccentFillColorDefaultBrush", isThemeResourceExtension: true, isHotReloadSupported: false, context: GlobalStaticResources.ResourceDictionarySingleton__Generic_23ded0e731d3e87d606c60ebf42e05aa.GetParseContext());
					global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_23ded0e731d3e87d606c60ebf42e05aa);
					__p1.CreationComplete();
				}
				/// <summary>
				/// tq sets up an unnamed rectangle in row 1, filled with the tertiary background
				/// brush, and keeps it in _component_4.
				/// </summary>
				internal void tq(global::Microsoft.UI.Xaml.Shapes.Rectangle __p1)
				{
					@__that._component_4 = __p1;
					global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(@__p1, global::Microsoft.UI.Xaml.Shapes.Shape.FillProperty, "SolidBackgroundFillColorTertiaryBrush", isThemeResourceExtension: true, isHotReloadSupported: false, context: GlobalStaticResources.ResourceDictionarySingleton__Generic_23ded0e731d3e87d606c60ebf42e05aa.GetParseContext());
					global::Microsoft.UI.Xaml.Controls.Grid.SetRow(__p1, 1);
					global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_23ded0e731d3e87d606c60ebf42e05aa);
					__p1.CreationComplete();
				}
				/// <summary>
				/// tr sets up the grid named GenerationInProgressPrompt in row 1. It is both
				/// registered for name lookup and stored on __that, and its background comes from a
				/// theme brush key.
				/// </summary>
				internal void tr(global::Microsoft.UI.Xaml.Controls.Grid __p1)
				{
					@__that._component_5 = __p1;
					ss.__nameScope.RegisterName(@"GenerationInProgressPrompt", __p1);
					__that.GenerationInProgressPrompt = __p1;
					global::Microsoft.UI.Xaml.Controls.Grid.SetRow(__p1, 1);
					global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(@__p1, global::Microsoft.UI.Xaml.FrameworkElement.BackgroundProperty, "HD_BackgroundBrush", isThemeResourceExtension: true, isHotReloadSupported: false, context: GlobalStaticResources.ResourceDictionarySingleton__Generic_23ded0e731d3e87d606c60ebf42e05aa.GetParseContext());
					global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_23ded0e731d3e87d606c60ebf42e05aa);
					__p1.CreationComplete();
				}
				/// <summary>
				/// ts gives a path icon the caution foreground brush. It targets IconElement's
				/// Foreground, which PathIcon inherits.
				/// </summary>
				internal void ts(global::Microsoft.UI.Xaml.Controls.PathIcon __p1)
				{
					@__that._component_6 = __p1;
					global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(@__p1, global::Microsoft.UI.Xaml.Controls.IconElement.ForegroundProperty, "SystemFillColorCautionBrush", isThemeResourceExtension: true, isHotReloadSupported: false, context: GlobalStaticResources.ResourceDictionarySingleton__Generic_23ded0e731d3e87d606c60ebf42e05aa.GetParseContext());
					global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_23ded0e731d3e87d606c60ebf42e05aa);
					__p1.CreationComplete();
				}
				/// <summary>
				/// tt and tu differ only in keys: tt pairs the strong label style with primary text
				/// colour, and tu pairs the body style with secondary text colour.
				/// </summary>
				internal void tt(global::Microsoft.UI.Xaml.Controls.TextBlock __p1)
				{
					@__that._component_7 = __p1;
					global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(@__p1, global::Microsoft.UI.Xaml.FrameworkElement.StyleProperty, "HD_LabelStrongTextBlockStyle", isThemeResourceExtension: true, isHotReloadSupported: false, context: GlobalStaticResources.ResourceDictionarySingleton__Generic_23ded0e731d3e87d606c60ebf42e05aa.GetParseContext());
					// The Foreground applied here is a local value, so it takes precedence over
					// any Foreground set by the style, no matter which of the two is applied
					// first.
					global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(@__p1, global::Microsoft.UI.Xaml.Controls.TextBlock.ForegroundProperty, "TextFillColorPrimaryBrush", isThemeResourceExtension: true, isHotReloadSupported: false, context: GlobalStaticResources.ResourceDictionarySingleton__Generic_23ded0e731d3e87d606c60ebf42e05aa.GetParseContext());
					global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_23ded0e731d3e87d606c60ebf42e05aa);
					__p1.CreationComplete();
				}
				internal void tu(global::Microsoft.UI.Xaml.Controls.TextBlock __p1)
				{
					@__that._component_8 = __p1;
					global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(@__p1, global::Microsoft.UI.Xaml.FrameworkElement.StyleProperty, "HD_Body2TextBlockStyle", isThemeResourceExtension: true, isHotReloadSupported: false, context: GlobalStaticResources.ResourceDictionarySingleton__Generic_23ded0e731d3e87d606c60ebf42e05aa.GetParseContext());
					global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(@__p1, global::Microsoft.UI.Xaml.Controls.TextBlock.ForegroundProperty, "TextFillColorSecondaryBrush", isThemeResourceExtension: true, isHotReloadSupported: false, context: GlobalStaticResources.ResourceDictionarySingleton__Generic_23ded0e731d3e87d606c60ebf42e05aa.GetParseContext());
					global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_23ded0e731d3e87d606c60ebf42e05aa);
					__p1.CreationComplete();
				}
				/// <summary>
				/// tv sets up the grid named JsonReflectionWarning in row 1, with the caution
				/// background brush. It is registered and stored on __that so it can be looked up
				/// by name.
				/// </summary>
				internal void tv(global::Microsoft.UI.Xaml.Controls.Grid __p1)
				{
					@__that._component_9 = __p1;
					ss.__nameScope.RegisterName(@"JsonReflectionWarning", __p1);
					__that.JsonReflectionWarning = __p1;
					global::Microsoft.UI.Xaml.Controls.Grid.SetRow(__p1, 1);
					global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(@__p1, global::Microsoft.UI.Xaml.FrameworkElement.BackgroundProperty, "SystemFillColorCautionBackgroundBrush", isThemeResourceExtension: true, isHotReloadSupported: false, context: GlobalStaticResources.ResourceDictionarySingleton__Generic_23ded0e731d3e87d606c60ebf42e05aa.GetParseContext());
					global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_23ded0e731d3e87d606c60ebf42e05aa);
					__p1.CreationComplete();
				}
				/// <summary>
				/// tw sets up the divider rectangle named DividerAfterWarning. Row 2 is the third
				/// row, one below the warning grid that tv places in row 1.
				/// </summary>
				internal void tw(global::Microsoft.UI.Xaml.Shapes.Rectangle __p1)
				{
					@__that._component_10 = __p1;
					ss.__nameScope.RegisterName(@"DividerAfterWarning", __p1);
					__that.DividerAfterWarning = __p1;
					global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(@__p1, global::Microsoft.UI.Xaml.Shapes.Shape.FillProperty, "DividerStrokeColorDefaultBrush", isThemeResourceExtension: true, isHotReloadSupported: false, context: GlobalStaticResources.ResourceDictionarySingleton__Generic_23ded0e731d3e87d606c60ebf42e05aa.GetParseContext());
					global::Microsoft.UI.Xaml.Controls.Grid.SetRow(__p1, 2);
					global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_23ded0e731d3e87d606c60ebf42e05aa);
					__p1.CreationComplete();
				}
				/// <summary>
				/// tx builds a top-placed flyout. Inside it a bordered panel stacks a header row
				/// (icon and file name) above an image. tx returns the flyout typed as object.
				/// </summary>
				internal object tx(object __ResourceOwner_2)
				{
					// Each inner element is built inside its parent's object initializer, and the
					// apply call for an element runs only after that initializer finishes. So the
					// inner calls run first: icon, text, grid, header border, image, image border,
					// panel, outer border, and the flyout last.
					return global::Uno.UI.HotDesign.Chat.__Resources.GlobalStaticResources.__PreserveProperties(global::Uno.UI.HotDesign.Chat.__Resources.Generic_23ded0e731d3e87d606c60ebf42e05aaXamlApplyExtensions.Generic_23ded0e731d3e87d606c60ebf42e05aa_XamlApply(new global::Microsoft.UI.Xaml.Controls.Flyout
					{
						// Top placement opens the flyout above its target, and
						// LightDismissOverlayMode.On shows the light-dismiss overlay behind it.
						Placement = Microsoft.UI.Xaml.Controls.Primitives.FlyoutPlacementMode.Top,
						LightDismissOverlayMode = Microsoft.UI.Xaml.Controls.LightDismissOverlayMode.On,
						Content = global::Uno.UI.HotDesign.Chat.__Resources.GlobalStaticResources.__PreserveProperties(global::Uno.UI.HotDesign.Chat.__Resources.Generic_23ded0e731d3e87d606c60ebf42e05aaXamlApplyExtensions.Generic_23ded0e731d3e87d606c60ebf42e05aa_XamlApply(new global::Microsoft.UI.Xaml.Controls.Border
						{
							// The outer border stays between 200 and 320 wide. It has a 1-unit
							// edge on all sides and corners rounded by 7.
							IsParsing = true,
							Name = @"ImagePreviewContent",
							CornerRadius = new global::Microsoft.UI.Xaml.CornerRadius(7.0, 7.0, 7.0, 7.0),
							MinWidth = 200.0f,
							MaxWidth = 320.0f,
							BorderThickness = new global::Microsoft.UI.Xaml.Thickness(1.0, 1.0, 1.0, 1.0),
							Child = global::Uno.UI.HotDesign.Chat.__Resources.GlobalStaticResources.__PreserveProperties(global::Uno.UI.HotDesign.Chat.__Resources.Generic_23ded0e731d3e87d606c60ebf42e05aaXamlApplyExtensions.Generic_23ded0e731d3e87d606c60ebf42e05aa_XamlApply(new global::Microsoft.UI.Xaml.Controls.StackPanel
							{
								// The StackPanel sets no Orientation, so it uses the default
								// vertical stacking: the header sits above the image.
								IsParsing = true,
								Children =
								{
									global::Uno.UI.HotDesign.Chat.__Resources.GlobalStaticResources.__PreserveProperties(global::Uno.UI.HotDesign.Chat.__Resources.Generic_23ded0e731d3e87d606c60ebf42e05aaXamlApplyExtensions.Generic_23ded0e731d3e87d606c60ebf42e05aa_XamlApply(new global::Microsoft.UI.Xaml.Controls.Border
									{
										// The header is 32 high. Its bottom-only thickness of 1
										// draws a single line between header and image. Padding is
										// 8 on the left and 12 on the right.
										IsParsing = true,
										Height = 32.0f,
										BorderThickness = new global::Microsoft.UI.Xaml.Thickness(0.0, 0.0, 0.0, 1.0),
										Padding = new global::Microsoft.UI.Xaml.Thickness(8.0, 0.0, 12.0, 0.0),
										Child = global::Uno.UI.HotDesign.Chat.__Resources.GlobalStaticResources.__PreserveProperties(global::Uno.UI.HotDesign.Chat.__Resources.Generic_23ded0e731d3e87d606c60ebf42e05aaXamlApplyExtensions.Generic_23ded0e731d3e87d606c60ebf42e05aa_XamlApply(new global::Microsoft.UI.Xaml.Controls.Grid
										{
											IsParsing = true,
											ColumnDefinitions =
											{
												new global::Microsoft.UI.Xaml.Controls.ColumnDefinition
												{
													// The Auto column takes the icon's own width, and
													// the Star column next to it takes whatever width
													// remains.
													Width = new global::Microsoft.UI.Xaml.GridLength(1.0, Microsoft.UI.Xaml.GridUnitType.Auto)
												},
												new global::Microsoft.UI.Xaml.Controls.ColumnDefinition
												{
													Width = new global::Microsoft.UI.Xaml.GridLength(1.0, Microsoft.UI.Xaml.GridUnitType.Star)
												}
											},
											Children =
											{
												global::Uno.UI.HotDesign.Chat.__Resources.GlobalStaticResources.__PreserveProperties(global::Uno.UI.HotDesign.Chat.__Resources.Generic_23ded0e731d3e87d606c60ebf42e05aaXamlApplyExtensions.Generic_23ded0e731d3e87d606c60ebf42e05aa_XamlApply(new global::Microsoft.UI.Xaml.Controls.PathIcon
												{
													// The ?? form creates the delegate from ty once,
													// stores it, and reuses it on later calls to tx. The
													// other cached delegates below work the same way.
													IsParsing = true
												}, st ?? (st = ty))),
												global::Uno.UI.HotDesign.Chat.__Resources.GlobalStaticResources.__PreserveProperties(global::Uno.UI.HotDesign.Chat.__Resources.Generic_23ded0e731d3e87d606c60ebf42e05aaXamlApplyExtensions.Generic_23ded0e731d3e87d606c60ebf42e05aa_XamlApply(new global::Microsoft.UI.Xaml.Controls.TextBlock
												{
													// The 4-unit left margin separates the text from the
													// icon. CharacterEllipsis cuts a file name that is
													// too long for the star column and ends it with an
													// ellipsis.
													IsParsing = true,
													Margin = new global::Microsoft.UI.Xaml.Thickness(4.0, 0.0, 0.0, 0.0),
													VerticalAlignment = Microsoft.UI.Xaml.VerticalAlignment.Center,
													TextTrimming = Microsoft.UI.Xaml.TextTrimming.CharacterEllipsis
												}, su ?? (su = tz)))
											}
										}, __Generic_23ded0e731d3e87d606c60ebf42e05aa.__ResDicΞ30_StyΞ0_Set_ValΞ0_ConTem.ch.rc ?? (__Generic_23ded0e731d3e87d606c60ebf42e05aa.__ResDicΞ30_StyΞ0_Set_ValΞ0_ConTem.ch.rc = __Generic_23ded0e731d3e87d606c60ebf42e05aa.__ResDicΞ30_StyΞ0_Set_ValΞ0_ConTem.ch.qx.rz)))
									}, sv ?? (sv = ua))),
									global::Uno.UI.HotDesign.Chat.__Resources.GlobalStaticResources.__PreserveProperties(global::Uno.UI.HotDesign.Chat.__Resources.Generic_23ded0e731d3e87d606c60ebf42e05aaXamlApplyExtensions.Generic_23ded0e731d3e87d606c60ebf42e05aa_XamlApply(new global::Microsoft.UI.Xaml.Controls.Border
									{
										// The image border keeps a 4-unit gap around the image on
										// all sides.
										IsParsing = true,
										Padding = new global::Microsoft.UI.Xaml.Thickness(4.0, 4.0, 4.0, 4.0),
										Child = global::Uno.UI.HotDesign.Chat.__Resources.GlobalStaticResources.__PreserveProperties(global::Uno.UI.HotDesign.Chat.__Resources.Generic_23ded0e731d3e87d606c60ebf42e05aaXamlApplyExtensions.Generic_23ded0e731d3e87d606c60ebf42e05aa_XamlApply(new global::Microsoft.UI.Xaml.Controls.Image
										{
											// Uniform stretch keeps the aspect ratio within at
											// most 310 wide (320 minus 1+1 edge minus 4+4 padding)
											// and 240 high. For example, a 400×400 image scales by
											// min(310/400, 240/400) = 0.6 to 240×240.
											IsParsing = true,
											MaxHeight = 240.0f,
											HorizontalAlignment = Microsoft.UI.Xaml.HorizontalAlignment.Center,
											Stretch = Microsoft.UI.Xaml.Media.Stretch.Uniform,
											VerticalAlignment = Microsoft.UI.Xaml.VerticalAlignment.Center
										}, __Generic_23ded0e731d3e87d606c60ebf42e05aa.__ResDicΞ30_StyΞ0_Set_ValΞ0_ConTem.ch.rd ?? (__Generic_23ded0e731d3e87d606c60ebf42e05aa.__ResDicΞ30_StyΞ0_Set_ValΞ0_ConTem.ch.rd = __Generic_23ded0e731d3e87d606c60ebf42e05aa.__ResDicΞ30_StyΞ0_Set_ValΞ0_ConTem.ch.qx.sa)))
									}, __Generic_23ded0e731d3e87d606c60ebf42e05aa.__ResDicΞ30_StyΞ0_Set_ValΞ0_ConTem.ch.re ?? (__Generic_23ded0e731d3e87d606c60ebf42e05aa.__ResDicΞ30_StyΞ0_Set_ValΞ0_ConTem.ch.re = __Generic_23ded0e731d3e87d606c60ebf42e05aa.__ResDicΞ30_StyΞ0_Set_ValΞ0_ConTem.ch.qx.sb)))
								}
							}, __Generic_23ded0e731d3e87d606c60ebf42e05aa.__ResDicΞ30_StyΞ0_Set_ValΞ0_ConTem.ch.rf ?? (__Generic_23ded0e731d3e87d606c60ebf42e05aa.__ResDicΞ30_StyΞ0_Set_ValΞ0_ConTem.ch.rf = __Generic_23ded0e731d3e87d606c60ebf42e05aa.__ResDicΞ30_StyΞ0_Set_ValΞ0_ConTem.ch.qx.sc)))
						}, sw ?? (sw = ub)))
					}, sx ?? (sx = uc)));
				}
				/// <summary>
				/// ty sets up the header icon. Its geometry and 24×24 style are static lookups,
				/// while its foreground is a theme lookup.
				/// </summary>
				internal void ty(global::Microsoft.UI.Xaml.Controls.PathIcon __p1)
				{
					@__that._component_11 = __p1;
					global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(@__p1, global::Microsoft.UI.Xaml.Controls.PathIcon.DataProperty, "HD_Icon_ImageFile", isThemeResourceExtension: false, isHotReloadSupported: false, context: GlobalStaticResources.ResourceDictionarySingleton__Generic_23ded0e731d3e87d606c60ebf42e05aa.GetParseContext());
					global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(@__p1, global::Microsoft.UI.Xaml.Controls.IconElement.ForegroundProperty, "TextFillColorSecondaryBrush", isThemeResourceExtension: true, isHotReloadSupported: false, context: GlobalStaticResources.ResourceDictionarySingleton__Generic_23ded0e731d3e87d606c60ebf42e05aa.GetParseContext());
					global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(@__p1, global::Microsoft.UI.Xaml.FrameworkElement.StyleProperty, "PathIcon24x24Style", isThemeResourceExtension: false, isHotReloadSupported: false, context: GlobalStaticResources.ResourceDictionarySingleton__Generic_23ded0e731d3e87d606c60ebf42e05aa.GetParseContext());
					global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_23ded0e731d3e87d606c60ebf42e05aa);
					__p1.CreationComplete();
				}
				/// <summary>
				/// tz sets up the file-name text. Column 1 is the star column, so the name gets all
				/// the width left after the icon.
				/// </summary>
				internal void tz(global::Microsoft.UI.Xaml.Controls.TextBlock __p1)
				{
					@__that._component_12 = __p1;
					global::Microsoft.UI.Xaml.Controls.Grid.SetColumn(__p1, 1);
					global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(@__p1, global::Microsoft.UI.Xaml.Controls.TextBlock.ForegroundProperty, "TextFillColorPrimaryBrush", isThemeResourceExtension: true, isHotReloadSupported: false, context: GlobalStaticResources.ResourceDictionarySingleton__Generic_23ded0e731d3e87d606c60ebf42e05aa.GetParseContext());
					global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(@__p1, global::Microsoft.UI.Xaml.FrameworkElement.StyleProperty, "HD_LabelStrongTextBlockStyle", isThemeResourceExtension: true, isHotReloadSupported: false, context: GlobalStaticResources.ResourceDictionarySingleton__Generic_23ded0e731d3e87d606c60ebf42e05aa.GetParseContext());
					// The binding sets only a Path and no Source, so it resolves against the text
					// block's DataContext. In the default one-way mode, changes that source
					// reports reach the text.
					@__p1.SetBinding(global::Microsoft.UI.Xaml.Controls.TextBlock.TextProperty, new global::Microsoft.UI.Xaml.Data.Binding
					{
						Path = new global::Microsoft.UI.Xaml.PropertyPath(@"AgentContext.ImageFileName")
					});
					global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_23ded0e731d3e87d606c60ebf42e05aa);
					__p1.CreationComplete();
				}
				/// <summary>
				/// ua colours the header border. Only its bottom edge shows the card stroke brush,
				/// because tx gives it thickness on that side only.
				/// </summary>
				internal void ua(global::Microsoft.UI.Xaml.Controls.Border __p1)
				{
					@__that._component_13 = __p1;
					global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(@__p1, global::Microsoft.UI.Xaml.FrameworkElement.BackgroundProperty, "SolidBackgroundFillColorQuarternaryBrush", isThemeResourceExtension: true, isHotReloadSupported: false, context: GlobalStaticResources.ResourceDictionarySingleton__Generic_23ded0e731d3e87d606c60ebf42e05aa.GetParseContext());
					global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(@__p1, global::Microsoft.UI.Xaml.Controls.Border.BorderBrushProperty, "CardStrokeColorDefaultBrush", isThemeResourceExtension: true, isHotReloadSupported: false, context: GlobalStaticResources.ResourceDictionarySingleton__Generic_23ded0e731d3e87d606c60ebf42e05aa.GetParseContext());
					global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_23ded0e731d3e87d606c60ebf42e05aa);
					__p1.CreationComplete();
				}
				/// <summary>
				/// ub sets up the outer preview border. Its name is already set in tx's
				/// initializer, and here it is also registered in the name scope and stored on
				/// __that.ImagePreviewContent.
				/// </summary>
				internal void ub(global::Microsoft.UI.Xaml.Controls.Border __p1)
				{
					@__that._component_14 = __p1;
					ss.__nameScope.RegisterName(@"ImagePreviewContent", __p1);
					__that.ImagePreviewContent = __p1;
					global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(@__p1, global::Microsoft.UI.Xaml.FrameworkElement.BackgroundProperty, "SolidBackgroundFillColorTertiaryBrush", isThemeResourceExtension: true, isHotReloadSupported: false, context: GlobalStaticResources.ResourceDictionarySingleton__Generic_23ded0e731d3e87d606c60ebf42e05aa.GetParseContext());
					global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(@__p1, global::Microsoft.UI.Xaml.Controls.Border.BorderBrushProperty, "CardStrokeColorDefaultBrush", isThemeResourceExtension: true, isHotReloadSupported: false, context: GlobalStaticResources.ResourceDictionarySingleton__Generic_23ded0e731d3e87d606c60ebf42e05aa.GetParseContext());
					global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_23ded0e731d3e87d606c60ebf42e05aa);
					__p1.CreationComplete();
				}
				/// <summary>
				/// uc sets up the flyout itself. Unlike the element setups above, it makes no
				/// SetBaseUri or CreationComplete call.
				/// </summary>
				internal void uc(global::Microsoft.UI.Xaml.Controls.Flyout __p1)
				{
					@__that._component_15 = __p1;
					// The flyout gets the same name scope that the registrations above use. That
					// way names inside its content, such as ImagePreviewContent, resolve in the
					// template's scope.
					global::Microsoft.UI.Xaml.NameScope.SetNameScope(__that._component_15, ss.__nameScope);
					// The presenter style is a static lookup (isThemeResourceExtension false), so
					// it is resolved by key without theme tracking.
					global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(@__p1, global::Microsoft.UI.Xaml.Controls.Flyout.FlyoutPresenterStyleProperty, "HD_FlyoutPresenterStyle", isThemeResourceExtension: false, isHotReloadSupported: false, context: GlobalStaticResources.ResourceDictionarySingleton__Generic_23ded0e731d3e87d606c60ebf42e05aa.GetParseContext());
				}
				/// <summary>
				/// ud styles a text block as a strong label with primary text colour and attaches
				/// the tooltip text "Add to prompt".
				/// </summary>
				internal void ud(global::Microsoft.UI.Xaml.Controls.TextBlock __p1)
				{
					@__that._component_17 = __p1;
					global::Microsoft.UI.Xaml.Controls.ToolTipService.SetToolTip(__p1, "Add to prompt");
					global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(@__p1, global::Microsoft.UI.Xaml.FrameworkElement.StyleProperty, "HD_LabelStrongTextBlockStyle", isThemeResourceExtension: true, isHotReloadSupported: false, context: GlobalStaticResources.ResourceDictionarySingleton__Generic_23ded0e731d3e87d606c60ebf42e05aa.GetParseContext());
					global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(@__p1, global::Microsoft.UI.Xaml.Controls.TextBlock.ForegroundProperty, "TextFillColorPrimaryBrush", isThemeResourceExtension: true, isHotReloadSupported: false, context: GlobalStaticResources.ResourceDictionarySingleton__Generic_23ded0e731d3e87d606c60ebf42e05aa.GetParseContext());
					global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_23ded0e731d3e87d606c60ebf42e05aa);
					__p1.CreationComplete();
				}
				/// <summary>
				/// ue gives a path icon its geometry from the HD_Icon_Close key by static lookup.
				/// It sets no foreground or style of its own.
				/// </summary>
				internal void ue(global::Microsoft.UI.Xaml.Controls.PathIcon __p1)
				{
					@__that._component_18 = __p1;
					global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(@__p1, global::Microsoft.UI.Xaml.Controls.PathIcon.DataProperty, "HD_Icon_Close", isThemeResourceExtension: false, isHotReloadSupported: false, context: GlobalStaticResources.ResourceDictionarySingleton__Generic_23ded0e731d3e87d606c60ebf42e05aa.GetParseContext());
					global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_23ded0e731d3e87d606c60ebf42e05aa);
					__p1.CreationComplete();
				}
			}
		}
	}
}
