/*
 * Builds one Style for the Uno Toolkit TabBar: a centered, vertical strip with no border or
 * padding, whose selection indicator snaps into place. Get_228 creates the Style, adds its setters
 * in order and returns it. Some setters take plain values. Others are passed with a callback to
 * the XamlApply extension, and its result is what gets stored. Named resources are looked up
 * through ResourceResolverSingleton using the shared __ParseContext_. BasedOn is set last, from
 * "DefaultTabBarStyle".
 */
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Markup;
using Microsoft.UI.Xaml.Media;
using Microsoft.UI.Xaml.Resources;
using Microsoft.UI.Xaml.Shapes;

namespace Uno.UI.HotDesign.Client.Core
{
	public sealed partial class GlobalStaticResources
	{
		internal sealed partial class ResourceDictionarySingleton__Generic_1bed0379e953f799fa5a0bf50df4e891 : global::Uno.UI.IXamlResourceDictionaryProvider
		{
			/// <summary>
			/// Parse context handed to every ResolveResourceStatic and ApplyResource call below,
			/// including those inside the theme initializers that run later.
			/// </summary>
			private readonly global::Uno.UI.Xaml.XamlParseContext __ParseContext_;
			/// <summary>
			/// The two attributes silence the IL2026 and IL2111 trimming warnings for this method.
			/// Each call builds and returns a new Style. __ResourceOwner_1 is passed on as the
			/// owner of the items panel template and of both theme-dictionary initializers.
			/// </summary>
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "Generated code")]
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "Generated code")]
			private object Get_228(object __ResourceOwner_1)
			{
				var dict_0_228 = new global::Microsoft.UI.Xaml.Style();
				dict_0_228.TargetType = typeof(global::Uno.Toolkit.UI.TabBar);
				dict_0_228.Setters.Add(
					GlobalStaticResources.__PreserveProperties(
						new global::Microsoft.UI.Xaml.Setter
						{
							Property = global::Microsoft.UI.Xaml.FrameworkElement.HorizontalAlignmentProperty,
							Value = global::Microsoft.UI.Xaml.HorizontalAlignment.Center
						}
					)
				);
				dict_0_228.Setters.Add(
					GlobalStaticResources.__PreserveProperties(
						new global::Microsoft.UI.Xaml.Setter
						{
							// Insets the bar by the visible bounds mask.
							Property = global::Uno.Toolkit.UI.SafeArea.InsetsProperty,
							Value = global::Uno.Toolkit.UI.SafeArea.InsetMask.VisibleBounds
						}
					)
				);
				dict_0_228.Setters.Add(
					GlobalStaticResources.__PreserveProperties(Generic_1bed0379e953f799fa5a0bf50df4e891XamlApplyExtensions.Generic_1bed0379e953f799fa5a0bf50df4e891_XamlApply(
						new global::Microsoft.UI.Xaml.Setter
						{
							Property = global::Microsoft.UI.Xaml.Controls.ItemsControl.ItemContainerStyleProperty
						},
						(global::Microsoft.UI.Xaml.Setter __p1) =>
						{
							// The item style is looked up as object with no cast, so any resolved
							// value is stored as the setter's Value unchanged.
							__p1.Value = global::Uno.UI.ResourceResolverSingleton
								.Instance
								.ResolveResourceStatic("HD_AppSwitcherTabBarItemStyle", typeof(object), __ParseContext_);
						}
					))
				);
				dict_0_228.Setters.Add(
					GlobalStaticResources.__PreserveProperties(
						new global::Microsoft.UI.Xaml.Setter
						{
							// Vertical orientation stacks the tabs top to bottom.
							Property = global::Uno.Toolkit.UI.TabBar.OrientationProperty,
							Value = global::Microsoft.UI.Xaml.Controls.Orientation.Vertical
						}
					)
				);
				dict_0_228.Setters.Add(
					GlobalStaticResources.__PreserveProperties(
						new global::Microsoft.UI.Xaml.Setter
						{
							// The template gets the owner and the builder delegate rather than
							// built content.
							Property = global::Microsoft.UI.Xaml.Controls.ItemsControl.ItemsPanelProperty,
							Value = GlobalStaticResources.__PreserveProperties(
								new global::Microsoft.UI.Xaml.Controls.ItemsPanelTemplate(__ResourceOwner_1, Build_ResDicΞ227_StyΞ4_Set_ValΞ0_ItePanTem)
							)
						}
					)
				);
				dict_0_228.Setters.Add(
					GlobalStaticResources.__PreserveProperties(
						new global::Microsoft.UI.Xaml.Setter
						{
							Property = global::Microsoft.UI.Xaml.Controls.Control.BorderThicknessProperty,
							Value = new global::Microsoft.UI.Xaml.Thickness(0)
						}
					)
				);
				dict_0_228.Setters.Add(
					GlobalStaticResources.__PreserveProperties(
						new global::Microsoft.UI.Xaml.Setter
						{
							Property = global::Microsoft.UI.Xaml.Controls.Control.PaddingProperty,
							Value = new global::Microsoft.UI.Xaml.Thickness(0)
						}
					)
				);
				dict_0_228.Setters.Add(
					GlobalStaticResources.__PreserveProperties(
						new global::Microsoft.UI.Xaml.Setter
						{
							// Snap mode moves the selection indicator straight to the new item
							// instead of animating it.
							Property = global::Uno.Toolkit.UI.TabBar.SelectionIndicatorTransitionModeProperty,
							Value = global::Uno.Toolkit.UI.IndicatorTransitionMode.Snap
						}
					)
				);
				dict_0_228.Setters.Add(
					GlobalStaticResources.__PreserveProperties(
						new global::Microsoft.UI.Xaml.Setter
						{
							Property = global::Uno.Toolkit.UI.ResourceExtensions.ResourcesProperty,
							Value = GlobalStaticResources.__PreserveProperties(
								Generic_1bed0379e953f799fa5a0bf50df4e891XamlApplyExtensions.Generic_1bed0379e953f799fa5a0bf50df4e891_XamlApply(
									new global::Microsoft.UI.Xaml.ResourceDictionary
									{
										// IsParsing is set before the merged dictionaries are
										// filled in. The callback below then calls
										// CreationComplete once the initializer has finished.
										IsParsing = true,
										MergedDictionaries =
										{
											new global::Microsoft.UI.Xaml.Controls.XamlControlsResources(),
											global::Uno.UI.ResourceResolver.RetrieveDictionaryForSource("ms-appx:///Uno.UI.HotDesign.Client/Themes/Generic.xaml", "Themes/Generic.xaml")
										}
									},
									(global::Microsoft.UI.Xaml.ResourceDictionary __p1) =>
									{
										// Ends the parsing state opened by IsParsing = true. This
										// runs only after both merged dictionaries are attached.
										__p1.CreationComplete();
									}
								)
							)
						}
					)
				);
				dict_0_228.Setters.Add(
					GlobalStaticResources.__PreserveProperties(
						new global::Microsoft.UI.Xaml.Setter
						{
							// This setter targets the same attached Resources property as the one
							// above. It carries its own dictionary, holding the merged dictionaries
							// and the per-theme item background.
							Property = global::Uno.Toolkit.UI.ResourceExtensions.ResourcesProperty,
							Value = GlobalStaticResources.__PreserveProperties(
								Generic_1bed0379e953f799fa5a0bf50df4e891XamlApplyExtensions.Generic_1bed0379e953f799fa5a0bf50df4e891_XamlApply(
									new global::Microsoft.UI.Xaml.ResourceDictionary
									{
										IsParsing = true,
										MergedDictionaries =
										{
											new global::Microsoft.UI.Xaml.Controls.XamlControlsResources(),
											global::Uno.UI.ResourceResolver.RetrieveDictionaryForSource("ms-appx:///Uno.UI.HotDesign.Client/Themes/Generic.xaml", "Themes/Generic.xaml")
										},
										ThemeDictionaries =
										{
											["Light"] = new global::Uno.UI.Xaml.WeakResourceInitializer(__ResourceOwner_1, (__ResourceOwner_2) =>
											{
												// The Light entry's dictionary is built only when
												// its initializer runs its lambda. The owner is
												// threaded down the chain, from __ResourceOwner_1
												// through _2 to _3.
												return new global::Microsoft.UI.Xaml.ResourceDictionary
												{
													// Each request that runs this lambda gets a new
													// brush with no color set. ApplyResource then binds
													// its Color.
													["TabBarItemBackground"] = new global::Uno.UI.Xaml.WeakResourceInitializer(__ResourceOwner_2, (__ResourceOwner_3) =>
													{
														return GlobalStaticResources.__PreserveProperties(
															Generic_1bed0379e953f799fa5a0bf50df4e891XamlApplyExtensions.Generic_1bed0379e953f799fa5a0bf50df4e891_XamlApply(
																new global::Microsoft.UI.Xaml.Media.SolidColorBrush(),
																(global::Microsoft.UI.Xaml.Media.SolidColorBrush __p1) =>
																{
																	// isThemeResourceExtension: true binds Color as a
																	// theme resource, so it follows the theme in use
																	// rather than being copied once.
																	// isHotReloadSupported is false for this binding.
																	global::Uno.UI.ResourceResolverSingleton
																		.Instance
																		.ApplyResource(__p1, global::Microsoft.UI.Xaml.Media.SolidColorBrush.ColorProperty, "SolidBackgroundFillColorTertiary", isThemeResourceExtension: true, isHotReloadSupported: false, context: __ParseContext_);
																}
															)
														);
													})
												};
											}),
											["Dark"] = new global::Uno.UI.Xaml.WeakResourceInitializer(__ResourceOwner_1, (__ResourceOwner_2) =>
											{
												// The Dark entry matches Light exactly, key for key.
												// Any difference between themes comes only from how
												// "SolidBackgroundFillColorTertiary" resolves under
												// each theme.
												return new global::Microsoft.UI.Xaml.ResourceDictionary
												{
													["TabBarItemBackground"] = new global::Uno.UI.Xaml.WeakResourceInitializer(__ResourceOwner_2, (__ResourceOwner_3) =>
													{
														return GlobalStaticResources.__PreserveProperties(
															Generic_1bed0379e953f799fa5a0bf50df4e891XamlApplyExtensions.Generic_1bed0379e953f799fa5a0bf50df4e891_XamlApply(
																new global::Microsoft.UI.Xaml.Media.SolidColorBrush(),
																(global::Microsoft.UI.Xaml.Media.SolidColorBrush __p1) =>
																{
																	global::Uno.UI.ResourceResolverSingleton
																		.Instance
																		.ApplyResource(__p1, global::Microsoft.UI.Xaml.Media.SolidColorBrush.ColorProperty, "SolidBackgroundFillColorTertiary", isThemeResourceExtension: true, isHotReloadSupported: false, context: __ParseContext_);
																}
															)
														);
													})
												};
											}),
										},
									},
									(global::Microsoft.UI.Xaml.ResourceDictionary __p1) =>
									{
										__p1.CreationComplete();
									}
								)
							)
						}
					)
				);
				// The finished Style passes through XamlApply one last time. That way BasedOn is
				// assigned after every setter has been added.
				return GlobalStaticResources.__PreserveProperties(
					Generic_1bed0379e953f799fa5a0bf50df4e891XamlApplyExtensions.Generic_1bed0379e953f799fa5a0bf50df4e891_XamlApply(
						dict_0_228,
						(global::Microsoft.UI.Xaml.Style __p1) =>
						{
							// The explicit cast means a resolved value that is not a Style throws
							// InvalidCastException. A null result leaves BasedOn null.
							__p1.BasedOn = (global::Microsoft.UI.Xaml.Style)(
								global::Uno.UI.ResourceResolverSingleton
									.Instance
									.ResolveResourceStatic("DefaultTabBarStyle", typeof(global::Microsoft.UI.Xaml.Style), __ParseContext_)
							);
						}
					)
				)
				;
			}
			/// <summary>
			/// The provider is exposed through the interface type. Having no setter, it can be
			/// assigned only during type initialization.
			/// </summary>
			internal static global::Uno.UI.IXamlResourceDictionaryProvider Instance { get; }
		}
	}
}
