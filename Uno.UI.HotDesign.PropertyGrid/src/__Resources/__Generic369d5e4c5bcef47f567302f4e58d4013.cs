/*
 * Builds visual states, state groups and one transition for a property grid template, plus a data
 * template that wraps a property grid cell in a border. Each state method registers its object by
 * name in the name scope reached through dai and stores it on __that. Setters and storyboards are
 * added later, through SetVisualStateLazy or SetVisualTransitionLazy callbacks. Handler delegates
 * are cached in the fields daq, dax, day, daz and dbc, so each is created at most once and reused
 * on later runs. The second class's Build creates the border and cell, hooks Loading to refresh
 * the cell's resource bindings, and attaches a name scope to the root.
 */
#pragma warning disable 108 // new keyword hiding
#pragma warning disable 114 // new keyword hiding
namespace Uno.UI.HotDesign.PropertyGrid.__Resources
{
	internal partial class __Generic_369d5e4c5bcef47f567302f4e58d4013
	{
		public partial class __ResDicΞ41_StyΞ1_Set_ValΞ0_ConTem
		{
			internal sealed partial class ly
			{
				/// <summary>
				/// Registers the state in the shared name scope and stores it before any setters
				/// exist, so code that looks it up by name finds it at once. The setters are only
				/// created when the lazy callback runs, so a state that is never used costs only
				/// this registration. The state shows the selection properties, breadcrumb and
				/// identity properties parts.
				/// </summary>
				internal void dcd(global::Microsoft.UI.Xaml.VisualState __p1)
				{
					dai.__nameScope.RegisterName("IsEditingSinglePropertyState", __p1);
					__that.IsEditingSinglePropertyState = __p1;
					Uno.UI.Helpers.MarkupHelper.SetVisualStateLazy(__p1, () =>
					{
						// The Name property is set inside the deferred block, separately from the
						// name-scope registration above; both use the same string.
						__p1.Name = "IsEditingSinglePropertyState";
						__p1.Setters.Add(
							GlobalStaticResources.__PreserveProperties( new global::Microsoft.UI.Xaml.Setter
							{
								// Setter values are strings that are converted to the target
								// property's type when applied, e.g. "Visible" becomes a
								// Visibility value and "0,7,0,9" a Thickness.
								Target = new global::Microsoft.UI.Xaml.TargetPropertyPath(
									dai._PART_SelectionPropertiesSubject, "Visibility"),
								Value = "Visible",
							}
						)						);
						__p1.Setters.Add(
							GlobalStaticResources.__PreserveProperties( new global::Microsoft.UI.Xaml.Setter
							{
								Target = new global::Microsoft.UI.Xaml.TargetPropertyPath(
									dai._PART_SelectionBreadcrumbSubject, "Visibility"),
								Value = "Visible",
							}
						)						);
						__p1.Setters.Add(
							GlobalStaticResources.__PreserveProperties( new global::Microsoft.UI.Xaml.Setter
							{
								// The four-part margin reads left, top, right, bottom: 0 left, 7
								// top, 0 right and 9 bottom.
								Target = new global::Microsoft.UI.Xaml.TargetPropertyPath(
									dai._PART_IdentityPropertiesSubject, "Margin"),
								Value = "0,7,0,9",
							}
						)						);
						__p1.Setters.Add(
							GlobalStaticResources.__PreserveProperties( new global::Microsoft.UI.Xaml.Setter
							{
								Target = new global::Microsoft.UI.Xaml.TargetPropertyPath(
									dai._PART_IdentityPropertiesSubject, "Visibility"),
								Value = "Visible",
							}
						)						);
					}
		);
				}

				/// <summary>
				/// Collection editing state: gives MainGrid a background taken from a theme brush
				/// and shows the breadcrumb and collection editor parts.
				/// </summary>
				internal void dce(global::Microsoft.UI.Xaml.VisualState __p1)
				{
					dai.__nameScope.RegisterName("IsEditingCollectionState", __p1);
					__that.IsEditingCollectionState = __p1;
					Uno.UI.Helpers.MarkupHelper.SetVisualStateLazy(__p1, () =>
					{
						__p1.Name = "IsEditingCollectionState";
						var setters = __p1.Setters;
						// Links the setter to the resource key and the dictionary's parse context;
						// the two boolean flags are passed through as they stand.
						var backgroundSetter = global::Uno.UI.Helpers.Xaml.SetterExtensions.ApplyThemeResourceUpdateValues(
							new global::Microsoft.UI.Xaml.Setter
							{
								Target = new global::Microsoft.UI.Xaml.TargetPropertyPath(
									dai._MainGridSubject, "Background"),
							},
							@"SolidBackgroundFillColorTertiaryBrush",
							GlobalStaticResources.ResourceDictionarySingleton__Generic_369d5e4c5bcef47f567302f4e58d4013.GetParseContext(),
							true,
							false);
						// The handler is kept in daq, so the closure is built at most once per ly
						// instance and reused whenever this lazy block runs again. That works
						// because it only captures __that and dai, not the setter.
						var backgroundHandler = daq;
						if (backgroundHandler == null)
						{
							backgroundHandler = daq = new Generic_369d5e4c5bcef47f567302f4e58d4013XamlApplyExtensions.XamlApplyHandler0(setter =>
							{
								__that._component_9 = setter;
								global::Microsoft.UI.Xaml.NameScope.SetNameScope(__that._component_9, dai.__nameScope);
								// The brush is looked up statically when the handler runs, so the
								// setter's Value holds the resolved object rather than the key.
								setter.Value = Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic(@"SolidBackgroundFillColorTertiaryBrush",typeof(object), GlobalStaticResources.ResourceDictionarySingleton__Generic_369d5e4c5bcef47f567302f4e58d4013.GetParseContext());
							}
							);
						}
						// The handler runs on backgroundSetter before the setter is added, so the
						// collection receives a setter whose Value is already filled in.
						setters.Add(
							GlobalStaticResources.__PreserveProperties(Generic_369d5e4c5bcef47f567302f4e58d4013XamlApplyExtensions.Generic_369d5e4c5bcef47f567302f4e58d4013_XamlApply(backgroundSetter, backgroundHandler))						);
						__p1.Setters.Add(
							GlobalStaticResources.__PreserveProperties( new global::Microsoft.UI.Xaml.Setter
							{
								Target = new global::Microsoft.UI.Xaml.TargetPropertyPath(
									dai._PART_SelectionBreadcrumbSubject, "Visibility"),
								Value = "Visible",
							}
						)						);
						__p1.Setters.Add(
							GlobalStaticResources.__PreserveProperties( new global::Microsoft.UI.Xaml.Setter
							{
								Target = new global::Microsoft.UI.Xaml.TargetPropertyPath(
									dai._PART_CollectionEditorSubject, "Visibility"),
								Value = "Visible",
							}
						)						);
					}
		);
				}

				/// <summary>
				/// Only names and stores the group; its states are configured by the VisualState
				/// methods in this class.
				/// </summary>
				internal void dcg(global::Microsoft.UI.Xaml.VisualStateGroup __p1)
				{
					dai.__nameScope.RegisterName("SelectionStates", __p1);
					__that.SelectionStates = __p1;
				}

				/// <summary>
				/// Shows the empty message and removes MainGrid's border. The value "0" converts to
				/// a uniform zero Thickness on all four sides.
				/// </summary>
				internal void dch(global::Microsoft.UI.Xaml.VisualState __p1)
				{
					dai.__nameScope.RegisterName("IsSinglePropertyAndTypeIsNotSelected", __p1);
					__that.IsSinglePropertyAndTypeIsNotSelected = __p1;
					Uno.UI.Helpers.MarkupHelper.SetVisualStateLazy(__p1, () =>
					{
						__p1.Name = "IsSinglePropertyAndTypeIsNotSelected";
						__p1.Setters.Add(
							GlobalStaticResources.__PreserveProperties( new global::Microsoft.UI.Xaml.Setter
							{
								Target = new global::Microsoft.UI.Xaml.TargetPropertyPath(
									dai._EmptyMessageSubject, "Visibility"),
								Value = "Visible",
							}
						)						);
						__p1.Setters.Add(
							GlobalStaticResources.__PreserveProperties( new global::Microsoft.UI.Xaml.Setter
							{
								Target = new global::Microsoft.UI.Xaml.TargetPropertyPath(
									dai._MainGridSubject, "BorderThickness"),
								Value = "0",
							}
						)						);
					}
		);
				}

				internal void dci(global::Microsoft.UI.Xaml.VisualStateGroup __p1)
				{
					dai.__nameScope.RegisterName("TypeSelectionStates", __p1);
					__that.TypeSelectionStates = __p1;
				}

				/// <summary>
				/// Shows the preview properties and their no-available-properties message while
				/// collapsing the default no-selection message, so only one of the two messages is
				/// visible.
				/// </summary>
				internal void dcj(global::Microsoft.UI.Xaml.VisualState __p1)
				{
					dai.__nameScope.RegisterName("IsPreviewPanelVisibleState", __p1);
					__that.IsPreviewPanelVisibleState = __p1;
					Uno.UI.Helpers.MarkupHelper.SetVisualStateLazy(__p1, () =>
					{
						__p1.Name = "IsPreviewPanelVisibleState";
						__p1.Setters.Add(
							GlobalStaticResources.__PreserveProperties( new global::Microsoft.UI.Xaml.Setter
							{
								Target = new global::Microsoft.UI.Xaml.TargetPropertyPath(
									dai._PreviewPropertiesSubject, "Visibility"),
								Value = "Visible",
							}
						)						);
						__p1.Setters.Add(
							GlobalStaticResources.__PreserveProperties( new global::Microsoft.UI.Xaml.Setter
							{
								Target = new global::Microsoft.UI.Xaml.TargetPropertyPath(
									dai._PreviewNoAvailablePropertiesMessageBorderSubject, "Visibility"),
								Value = "Visible",
							}
						)						);
						__p1.Setters.Add(
							GlobalStaticResources.__PreserveProperties( new global::Microsoft.UI.Xaml.Setter
							{
								Target = new global::Microsoft.UI.Xaml.TargetPropertyPath(
									dai._DefaultNoSelectionMessageBorderSubject, "Visibility"),
								Value = "Collapsed",
							}
						)						);
					}
		);
				}

				internal void dck(global::Microsoft.UI.Xaml.VisualStateGroup __p1)
				{
					dai.__nameScope.RegisterName("PreviewStates", __p1);
					__that.PreviewStates = __p1;
				}

				/// <summary>
				/// Unlike the states, the transition is not registered by name. It is kept as
				/// _component_10 and given the shared name scope directly. GeneratedDuration is
				/// unboxed from the AnimationDuration resource, so a resource that is missing or
				/// not a Duration makes this cast throw.
				/// </summary>
				internal void dcl(global::Microsoft.UI.Xaml.VisualTransition __p1)
				{
					__that._component_10 = __p1;
					global::Microsoft.UI.Xaml.NameScope.SetNameScope(__that._component_10, dai.__nameScope);
					__p1.GeneratedDuration = (global::Microsoft.UI.Xaml.Duration)Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic(@"AnimationDuration",typeof(global::Microsoft.UI.Xaml.Duration), GlobalStaticResources.ResourceDictionarySingleton__Generic_369d5e4c5bcef47f567302f4e58d4013.GetParseContext());
					// The lazy storyboard fades the overlay's opacity to 0 while keeping it
					// Visible, then collapses it when AnimationDuration ends. For example, if
					// AnimationDuration resolves to 200 ms, opacity animates for 200 ms and
					// Visibility flips to Collapsed at the 200 ms mark.
					Uno.UI.Helpers.MarkupHelper.SetVisualTransitionLazy(__p1, () =>
					{
						var transition = __p1;
						var storyboard = new global::Microsoft.UI.Xaml.Media.Animation.Storyboard();
						// opacityChildren and visibilityChildren are the same storyboard.Children
						// collection, so both animations run side by side in one storyboard.
						var opacityChildren = storyboard.Children;
						var opacityAnimation = new global::Microsoft.UI.Xaml.Media.Animation.DoubleAnimation
						{
							// Only To is set, so the fade starts from whatever opacity the overlay
							// has when the transition begins.
							To = 0.0,
						}
						;
						var opacityHandler = dax;
						if (opacityHandler == null)
						{
							opacityHandler = dax = new Generic_369d5e4c5bcef47f567302f4e58d4013XamlApplyExtensions.XamlApplyHandler51(animation =>
							{
								__that._component_11 = animation;
								global::Microsoft.UI.Xaml.NameScope.SetNameScope(__that._component_11, dai.__nameScope);
								// The animation gets both a target name and a direct target
								// reference to the overlay part.
								global::Microsoft.UI.Xaml.Media.Animation.Storyboard.SetTargetName(animation, "DisableOverlay");
								global::Microsoft.UI.Xaml.Media.Animation.Storyboard.SetTarget(animation, dai._DisableOverlaySubject);
								global::Microsoft.UI.Xaml.Media.Animation.Storyboard.SetTargetProperty(animation, "Opacity");
								// The fade length comes from the same AnimationDuration resource
								// as GeneratedDuration, so the two stay equal.
								Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(animation, Microsoft.UI.Xaml.Media.Animation.Timeline.DurationProperty, @"AnimationDuration", isThemeResourceExtension: false, isHotReloadSupported: false, GlobalStaticResources.ResourceDictionarySingleton__Generic_369d5e4c5bcef47f567302f4e58d4013.GetParseContext());
							}
							);
						}
						opacityChildren.Add(
							GlobalStaticResources.__PreserveProperties(Generic_369d5e4c5bcef47f567302f4e58d4013XamlApplyExtensions.Generic_369d5e4c5bcef47f567302f4e58d4013_XamlApply(opacityAnimation, opacityHandler))						);
						var visibilityChildren = storyboard.Children;
						var visibilityAnimation = new global::Microsoft.UI.Xaml.Media.Animation.ObjectAnimationUsingKeyFrames();
						var startKeyFrames = visibilityAnimation.KeyFrames;
						var startKeyFrame = new global::Microsoft.UI.Xaml.Media.Animation.DiscreteObjectKeyFrame
						{
							// The zero KeyTime makes the overlay Visible at the very start, so it
							// can be seen during the fade.
							KeyTime = System.TimeSpan.FromTicks(0),
							Value = "Visible",
						}
						;
						startKeyFrames.Add(
							GlobalStaticResources.__PreserveProperties(startKeyFrame)						);
						var endKeyFrames = visibilityAnimation.KeyFrames;
						var endKeyFrame = new global::Microsoft.UI.Xaml.Media.Animation.DiscreteObjectKeyFrame
						{
							// No KeyTime is set here. The handler below sets it from
							// AnimationDuration, so the collapse happens exactly when the opacity
							// fade ends.
							Value = "Collapsed",
						}
						;
						var endKeyFrameHandler = day;
						if (endKeyFrameHandler == null)
						{
							endKeyFrameHandler = day = new Generic_369d5e4c5bcef47f567302f4e58d4013XamlApplyExtensions.XamlApplyHandler52(keyFrame =>
							{
								__that._component_12 = keyFrame;
								global::Microsoft.UI.Xaml.NameScope.SetNameScope(__that._component_12, dai.__nameScope);
								Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(keyFrame, Microsoft.UI.Xaml.Media.Animation.ObjectKeyFrame.KeyTimeProperty, @"AnimationDuration", isThemeResourceExtension: false, isHotReloadSupported: false, GlobalStaticResources.ResourceDictionarySingleton__Generic_369d5e4c5bcef47f567302f4e58d4013.GetParseContext());
							}
							);
						}
						endKeyFrames.Add(
							GlobalStaticResources.__PreserveProperties(Generic_369d5e4c5bcef47f567302f4e58d4013XamlApplyExtensions.Generic_369d5e4c5bcef47f567302f4e58d4013_XamlApply(endKeyFrame, endKeyFrameHandler))						);
						// This handler only sets targets. It does not store a component or attach
						// the name scope, unlike the opacity and key-frame handlers.
						var visibilityHandler = daz;
						if (visibilityHandler == null)
						{
							visibilityHandler = daz = new Generic_369d5e4c5bcef47f567302f4e58d4013XamlApplyExtensions.XamlApplyHandler53(animation =>
							{
								global::Microsoft.UI.Xaml.Media.Animation.Storyboard.SetTargetName(animation, "DisableOverlay");
								global::Microsoft.UI.Xaml.Media.Animation.Storyboard.SetTarget(animation, dai._DisableOverlaySubject);
								global::Microsoft.UI.Xaml.Media.Animation.Storyboard.SetTargetProperty(animation, "Visibility");
							}
							);
						}
						visibilityChildren.Add(
							GlobalStaticResources.__PreserveProperties(Generic_369d5e4c5bcef47f567302f4e58d4013XamlApplyExtensions.Generic_369d5e4c5bcef47f567302f4e58d4013_XamlApply(visibilityAnimation, visibilityHandler))						);
						// The storyboard is assigned only after all its children and key frames
						// are in place.
						transition.Storyboard =
						GlobalStaticResources.__PreserveProperties( 
						storyboard						);
					}
		);
				}

				/// <summary>
				/// The end state holds the same values the transition finishes with, opacity 0 and
				/// Collapsed. The overlay therefore stays hidden after the transition's storyboard
				/// stops.
				/// </summary>
				internal void dcp(global::Microsoft.UI.Xaml.VisualState __p1)
				{
					dai.__nameScope.RegisterName("DisableOverlayCollapsedState", __p1);
					__that.DisableOverlayCollapsedState = __p1;
					Uno.UI.Helpers.MarkupHelper.SetVisualStateLazy(__p1, () =>
					{
						__p1.Name = "DisableOverlayCollapsedState";
						__p1.Setters.Add(
							GlobalStaticResources.__PreserveProperties( new global::Microsoft.UI.Xaml.Setter
							{
								Target = new global::Microsoft.UI.Xaml.TargetPropertyPath(
									dai._DisableOverlaySubject, "Opacity"),
								Value = "0",
							}
						)						);
						__p1.Setters.Add(
							GlobalStaticResources.__PreserveProperties( new global::Microsoft.UI.Xaml.Setter
							{
								Target = new global::Microsoft.UI.Xaml.TargetPropertyPath(
									dai._DisableOverlaySubject, "Visibility"),
								Value = "Collapsed",
							}
						)						);
					}
		);
				}

				/// <summary>
				/// The Visible setter applies at once, and the storyboard below fades opacity to 1
				/// over AnimationDuration. When coming from the collapsed state, whose opacity is
				/// 0, this produces a fade-in.
				/// </summary>
				internal void dcq(global::Microsoft.UI.Xaml.VisualState __p1)
				{
					dai.__nameScope.RegisterName("DisableOverlayVisibleState", __p1);
					__that.DisableOverlayVisibleState = __p1;
					Uno.UI.Helpers.MarkupHelper.SetVisualStateLazy(__p1, () =>
					{
						__p1.Name = "DisableOverlayVisibleState";
						__p1.Setters.Add(
							GlobalStaticResources.__PreserveProperties( new global::Microsoft.UI.Xaml.Setter
							{
								Target = new global::Microsoft.UI.Xaml.TargetPropertyPath(
									dai._DisableOverlaySubject, "Visibility"),
								Value = "Visible",
							}
						)						);
						// Unlike the other states, this one gets a storyboard as well as setters,
						// assigned after the setter is added.
						var state = __p1;
						var storyboard = new global::Microsoft.UI.Xaml.Media.Animation.Storyboard();
						var children = storyboard.Children;
						var opacityAnimation = new global::Microsoft.UI.Xaml.Media.Animation.DoubleAnimation
						{
							// With no From value, the animation starts from the current opacity.
							To = 1.0,
						}
						;
						// Cached in dbc for the same reason as daq: the closure captures only
						// __that and dai.
						var opacityHandler = dbc;
						if (opacityHandler == null)
						{
							opacityHandler = dbc = new Generic_369d5e4c5bcef47f567302f4e58d4013XamlApplyExtensions.XamlApplyHandler51(animation =>
							{
								__that._component_13 = animation;
								global::Microsoft.UI.Xaml.NameScope.SetNameScope(__that._component_13, dai.__nameScope);
								global::Microsoft.UI.Xaml.Media.Animation.Storyboard.SetTargetName(animation, "DisableOverlay");
								global::Microsoft.UI.Xaml.Media.Animation.Storyboard.SetTarget(animation, dai._DisableOverlaySubject);
								global::Microsoft.UI.Xaml.Media.Animation.Storyboard.SetTargetProperty(animation, "Opacity");
								Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(animation, Microsoft.UI.Xaml.Media.Animation.Timeline.DurationProperty, @"AnimationDuration", isThemeResourceExtension: false, isHotReloadSupported: false, GlobalStaticResources.ResourceDictionarySingleton__Generic_369d5e4c5bcef47f567302f4e58d4013.GetParseContext());
							}
							);
						}
						children.Add(
							GlobalStaticResources.__PreserveProperties(Generic_369d5e4c5bcef47f567302f4e58d4013XamlApplyExtensions.Generic_369d5e4c5bcef47f567302f4e58d4013_XamlApply(opacityAnimation, opacityHandler))						);
						state.Storyboard =
						GlobalStaticResources.__PreserveProperties( 
						storyboard						);
					}
		);
				}

				/// <summary>
				/// Names and stores the group that holds the two overlay states.
				/// </summary>
				internal void dcs(global::Microsoft.UI.Xaml.VisualStateGroup __p1)
				{
					dai.__nameScope.RegisterName("DisableOverlayStates", __p1);
					__that.DisableOverlayStates = __p1;
				}
			}
		}
	}
}
namespace Uno.UI.HotDesign.PropertyGrid.__Resources
{
	internal partial class __Generic_369d5e4c5bcef47f567302f4e58d4013
	{
		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification="Generated code")]
		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification="Generated code")]
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Runtime.CompilerServices.CreateNewOnMetadataUpdate]
		public partial class __ResDicΞ43_DatTem
		{
			[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
			private const string __baseUri_prefix_Generic_369d5e4c5bcef47f567302f4e58d4013 = "ms-appx:///Uno.UI.HotDesign.PropertyGrid/";
			/// <summary>
			/// Full base URI attached to each created element through SetBaseUri, so relative URIs
			/// inside them resolve against this theme file.
			/// </summary>
			[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
			private const string __baseUri_Generic_369d5e4c5bcef47f567302f4e58d4013 = "ms-appx:///Uno.UI.HotDesign.PropertyGrid/Themes/Generic.xaml";
			private object __ResourceOwner_1;
			private global::Microsoft.UI.Xaml.UIElement __rootInstance;
			/// <summary>
			/// Builds the root once per call and returns it. The cell is created and configured
			/// inside the border's initializer, so its handler, ending with CreationComplete, runs
			/// before the border's handler. The __settings argument is not read here.
			/// </summary>
			public global::Microsoft.UI.Xaml.UIElement Build(object __ResourceOwner_1, global::Microsoft.UI.Xaml.TemplateMaterializationSettings __settings)
			{
				// __that gives the handler lambdas a typed reference to this instance for the
				// component fields.
				@__ResDicΞ43_DatTem __that = this;
				this.__ResourceOwner_1=__ResourceOwner_1;
				__rootInstance = GlobalStaticResources.__PreserveProperties( 
				Generic_369d5e4c5bcef47f567302f4e58d4013XamlApplyExtensions.Generic_369d5e4c5bcef47f567302f4e58d4013_XamlApply(
				new global::Microsoft.UI.Xaml.Controls.Border{
					// IsParsing is set when the element is created, and CreationComplete is called
					// last in its handler, after every property and resource is applied.
					IsParsing=true,
					Child = 
					GlobalStaticResources.__PreserveProperties( 
					Generic_369d5e4c5bcef47f567302f4e58d4013XamlApplyExtensions.Generic_369d5e4c5bcef47f567302f4e58d4013_XamlApply(
					new global::Uno.UI.HotDesign.PropertyGrid.PropertyGridCell{
						IsParsing=true,
						Height=32d,
						Margin=new global::Microsoft.UI.Xaml.Thickness(0d,4d),
					},
					new Generic_369d5e4c5bcef47f567302f4e58d4013XamlApplyExtensions.XamlApplyHandler55(cell =>
						{
							// Stored through the component holder so __UpdateBindingsAndResources
							// can reach the same cell later.
							__that._component_0 = cell;
							((global::Microsoft.UI.Xaml.UIElement)cell).SetBinding(
							global::Microsoft.UI.Xaml.UIElement.DataContextProperty, 
							new global::Microsoft.UI.Xaml.Data.Binding{Path = "PropertyViewModel"});
							// These three styles are resolved by key from the same parse context,
							// with theme tracking and hot reload both off.
							Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(cell, Uno.UI.HotDesign.PropertyGrid.PropertyGridCell.FlyoutPresenterStyleProperty, @"HD_FlyoutPresenterStyle", isThemeResourceExtension: false, isHotReloadSupported: false, GlobalStaticResources.ResourceDictionarySingleton__Generic_369d5e4c5bcef47f567302f4e58d4013.GetParseContext());
							Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(cell, Uno.UI.HotDesign.PropertyGrid.PropertyGridCell.MenuFlyoutItemStyleProperty, @"HD_DefaultMenuFlyoutItemStyle", isThemeResourceExtension: false, isHotReloadSupported: false, GlobalStaticResources.ResourceDictionarySingleton__Generic_369d5e4c5bcef47f567302f4e58d4013.GetParseContext());
							Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(cell, Uno.UI.HotDesign.PropertyGrid.PropertyGridCell.MenuFlyoutPresenterStyleProperty, @"HD_MenuFlyoutPresenterStyle", isThemeResourceExtension: false, isHotReloadSupported: false, GlobalStaticResources.ResourceDictionarySingleton__Generic_369d5e4c5bcef47f567302f4e58d4013.GetParseContext());
							Uno.UI.FrameworkElementHelper.SetBaseUri(cell, __baseUri_Generic_369d5e4c5bcef47f567302f4e58d4013);
							// Called after the binding, styles and base URI are set, ending the
							// parsing phase begun in the initializer.
							cell.CreationComplete();
						}
					))),
				},
				new Generic_369d5e4c5bcef47f567302f4e58d4013XamlApplyExtensions.XamlApplyHandler9(border =>
					{
						Uno.UI.FrameworkElementHelper.SetBaseUri(border, __baseUri_Generic_369d5e4c5bcef47f567302f4e58d4013);
						border.CreationComplete();
					}
				)));
				// Loading refreshes the cell's resource bindings each time the root is about to
				// load.
				var __border_FrameworkElement = __rootInstance as global::Microsoft.UI.Xaml.FrameworkElement;
				if(__border_FrameworkElement!=null)
				{
					__border_FrameworkElement.Loading += __UpdateBindingsAndResources;
					__border_FrameworkElement.Unloaded += __StopTracking;
				}
				var __root = __rootInstance as global::Microsoft.UI.Xaml.DependencyObject;
				if(__root != null)
				{
					// An existing name scope on the root is kept. Only a root without one gets
					// this builder's scope, with the root set as its owner.
					if(global::Microsoft.UI.Xaml.NameScope.GetNameScope(__root) == null)
					{
						global::Microsoft.UI.Xaml.NameScope.SetNameScope(__root, __nameScope);
						__nameScope.Owner = __root;
					}
					// Attaches this builder to the root element it produced.
					Uno.UI.FrameworkElementHelper.AddObjectReference(__root, (object)this);
				}
				return __rootInstance;
			}
			/// <summary>
			/// Backed by the component holder, not a plain field; the getter casts the stored
			/// instance back to PropertyGridCell.
			/// </summary>
			private global::Uno.UI.HotDesign.PropertyGrid.PropertyGridCell _component_0 
			{
				get => (global::Uno.UI.HotDesign.PropertyGrid.PropertyGridCell)_component_0_Holder.Instance;
				set => _component_0_Holder.Instance = value;
			}
			/// <summary>
			/// Build assigns _component_0 in the cell handler before this handler is subscribed, so
			/// the refresh always targets the built cell.
			/// </summary>
			private void __UpdateBindingsAndResources(global::Microsoft.UI.Xaml.FrameworkElement s, object e)
			{
				Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(_component_0);
			}
			private void __StopTracking(object s, global::Microsoft.UI.Xaml.RoutedEventArgs e)
			{
			}
			/// <summary>
			/// Each builder instance owns its own scope, so every Build call on a new instance gets
			/// a separate set of names.
			/// </summary>
			private global::Microsoft.UI.Xaml.NameScope __nameScope = new global::Microsoft.UI.Xaml.NameScope();
			private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_0_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(true);
		}
	}
}
#pragma warning restore 108
#pragma warning restore 114
