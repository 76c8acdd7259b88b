/*
 * Builds the visual state named HotDesignActive for an overlay template. Entering that state turns
 * on the design panels, shows the full-window chrome, and lays the design area out for editing.
 * The fsz method registers and stores the state right away. It defers the state's name, setters
 * and storyboard to a callback that Uno's MarkupHelper runs later. Every element it reaches is
 * read from fields on fff, and the objects it creates are kept on __that. This means fff and
 * __that must already hold their targets before that callback runs.
 */
namespace Uno.UI.HotDesign.Client.__Resources
{
	#pragma warning disable 114 // new keyword hiding
	#pragma warning disable 108 // new keyword hiding
	internal partial class __Generic_ee410d91c59ff6c58a12493b1bff17e7
	{
		public partial class __ResDicΞ54_StyΞ4_Set_ValΞ0_ConTem
		{
			internal sealed partial class un
			{
				/// <summary>
				/// Takes a state object created elsewhere, records it, and attaches its contents
				/// lazily. Calling it twice with the same state would register the name
				/// HotDesignActive a second time in the same name scope.
				/// </summary>
				internal void fsz(global::Microsoft.UI.Xaml.VisualState __p1)
				{
					// Registers the name in fff's name scope before anything else, so lookups by
					// HotDesignActive find the state even before the lazy body below has run.
					fff.__nameScope.RegisterName(@"HotDesignActive", __p1);
					// Keeps a direct reference on __that, so code holding __that can reach the
					// state without a name lookup.
					__that.HotDesignActive = __p1;
					// Everything inside this callback is deferred by SetVisualStateLazy. Until it
					// runs, the state has no Name, no setters and no storyboard; only the
					// registration and the field assignment above are in effect.
					global::Uno.UI.Helpers.MarkupHelper.SetVisualStateLazy(__p1, () => 
					{
						// The Name is set here as well as registered above, so the two stay
						// consistent once the state is materialized.
						__p1.Name = (string)(@"HotDesignActive");
						// Each setter is wrapped in __PreserveProperties and targets an element
						// held in a fff field through a TargetPropertyPath. Values are written as
						// text, as in XAML markup, such as Visible or true, rather than as typed
						// values.
						__p1.Setters.Add(GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.Setter()
						{
							// The first group of setters shows the spacer, floating host,
							// full-window background, overlays grid, intro host and navbar grid by
							// setting their Visibility to Visible.
							Target = new global::Microsoft.UI.Xaml.TargetPropertyPath(fff._ExtendedTitleBarSpacerSubject, @"Visibility"),
							Value = @"Visible"
						}));
						__p1.Setters.Add(GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.Setter()
						{
							// The top toolbar, properties, toolbox, hierarchy and chat panels are
							// switched on by setting IsActive to true. Toolbox, properties,
							// hierarchy and chat are also set to true by the storyboard keyframes
							// further down.
							Target = new global::Microsoft.UI.Xaml.TargetPropertyPath(fff._PART_TopToolbarSubject, @"IsActive"),
							Value = @"true"
						}));
						__p1.Setters.Add(GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.Setter()
						{
							Target = new global::Microsoft.UI.Xaml.TargetPropertyPath(fff._PropertiesSubject, @"IsActive"),
							Value = @"true"
						}));
						__p1.Setters.Add(GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.Setter()
						{
							Target = new global::Microsoft.UI.Xaml.TargetPropertyPath(fff._ToolboxSubject, @"IsActive"),
							Value = @"true"
						}));
						__p1.Setters.Add(GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.Setter()
						{
							Target = new global::Microsoft.UI.Xaml.TargetPropertyPath(fff._HierarchySubject, @"IsActive"),
							Value = @"true"
						}));
						__p1.Setters.Add(GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.Setter()
						{
							Target = new global::Microsoft.UI.Xaml.TargetPropertyPath(fff._ChatSubject, @"IsActive"),
							Value = @"true"
						}));
						__p1.Setters.Add(GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.Setter()
						{
							Target = new global::Microsoft.UI.Xaml.TargetPropertyPath(fff._FloatingHostSubject, @"Visibility"),
							Value = @"Visible"
						}));
						__p1.Setters.Add(GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.Setter()
						{
							Target = new global::Microsoft.UI.Xaml.TargetPropertyPath(fff._FullWindowBackgroundSubject, @"Visibility"),
							Value = @"Visible"
						}));
						// The root grid's Background is the only setter whose value comes from a
						// resource rather than a literal. ApplyThemeResourceUpdateValues ties the
						// setter to the key HD_CanvasBackgroundBrush using this dictionary's parse
						// context.
						__p1.Setters.Add(GlobalStaticResources.__PreserveProperties(global::Uno.UI.Helpers.Xaml.SetterExtensions.ApplyThemeResourceUpdateValues(new global::Microsoft.UI.Xaml.Setter()
						{
							Target = new global::Microsoft.UI.Xaml.TargetPropertyPath(fff._HotDesignRootGridSubject, @"Background")
						}, @"HD_CanvasBackgroundBrush", GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.GetParseContext(), true, false).Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(e =>
						{
							// Keeps the setter on __that as _component_58 and gives it fff's name
							// scope, so any name-based resolution from it uses the same scope as
							// the rest of the template.
							__that._component_58 = e;
							global::Microsoft.UI.Xaml.NameScope.SetNameScope(__that._component_58, fff.__nameScope);
							// Resolves the initial brush right away with the same key and parse
							// context that were passed to ApplyThemeResourceUpdateValues, so the
							// setter holds a concrete value from the start.
							e.Value = global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic(@"HD_CanvasBackgroundBrush", typeof(object), GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.GetParseContext());
						})));
						__p1.Setters.Add(GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.Setter()
						{
							Target = new global::Microsoft.UI.Xaml.TargetPropertyPath(fff._FullScreenOverlaysGridSubject, @"Visibility"),
							Value = @"Visible"
						}));
						__p1.Setters.Add(GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.Setter()
						{
							Target = new global::Microsoft.UI.Xaml.TargetPropertyPath(fff._HotDesignIntroShowInAppHostSubject, @"Visibility"),
							Value = @"Visible"
						}));
						__p1.Setters.Add(GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.Setter()
						{
							Target = new global::Microsoft.UI.Xaml.TargetPropertyPath(fff._NavbarHotDesignIsActiveGridSubject, @"Visibility"),
							Value = @"Visible"
						}));
						__p1.Setters.Add(GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.Setter()
						{
							// The attached SafeArea.Insets property from Uno.Toolkit is set
							// through its parenthesized path form, with the value All applied to
							// the root grid.
							Target = new global::Microsoft.UI.Xaml.TargetPropertyPath(fff._HotDesignRootGridSubject, @"(Uno.Toolkit.UI:SafeArea.Insets)"),
							Value = @"All"
						}));
						// The storyboard holds nine ObjectAnimationUsingKeyFrames, each with one
						// DiscreteObjectKeyFrame. The value therefore jumps at the keyframe's
						// KeyTime with no interpolation. Each animation names its target and also
						// sets the target object directly from a fff field.
						__p1.Storyboard = GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.Media.Animation.Storyboard()
						{
							Children = 
							{
								GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.Media.Animation.ObjectAnimationUsingKeyFrames()
								{
									KeyFrames = 
									{
										GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.Media.Animation.DiscreteObjectKeyFrame()
										{
											// The design area is moved to column 2 (Grid.Column)
											// and given a ColumnSpan of 1 by the next animation.
											// Together these place it in a single column once the
											// keyframe time is reached.
											Value = @"2"
										}.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(f =>
										{
											// Every keyframe is kept on __that under its own
											// _component_ field and given fff's name scope, in the
											// same way as the background setter above.
											__that._component_59 = f;
											global::Microsoft.UI.Xaml.NameScope.SetNameScope(__that._component_59, fff.__nameScope);
											// KeyTime is not a literal. It is applied from the
											// resource LongPlusAnimationDuration as a non-theme
											// resource, so all nine keyframes fire at that same
											// duration.
											global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(f, global::Microsoft.UI.Xaml.Media.Animation.ObjectKeyFrame.KeyTimeProperty, @"LongPlusAnimationDuration", isThemeResourceExtension: false, isHotReloadSupported: false, context: GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.GetParseContext());
										}))
									}
								}.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(g =>
								{
									// The target is given both by name (DesignArea) and by object
									// (fff._DesignAreaSubject), so the animation does not depend
									// on a name lookup at run time.
									global::Microsoft.UI.Xaml.Media.Animation.Storyboard.SetTargetName(g, @"DesignArea");
									global::Microsoft.UI.Xaml.Media.Animation.Storyboard.SetTarget(g, fff._DesignAreaSubject);
									// Attached grid properties use the parenthesized
									// owner-qualified path form, as in XAML.
									global::Microsoft.UI.Xaml.Media.Animation.Storyboard.SetTargetProperty(g, @"(Microsoft.UI.Xaml.Controls:Grid.Column)");
								})),
								GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.Media.Animation.ObjectAnimationUsingKeyFrames()
								{
									KeyFrames = 
									{
										GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.Media.Animation.DiscreteObjectKeyFrame()
										{
											// Value 1 goes to Grid.ColumnSpan on the same
											// DesignArea element, pairing with the column 2 set by
											// the previous animation.
											Value = @"1"
										}.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(i =>
										{
											__that._component_61 = i;
											global::Microsoft.UI.Xaml.NameScope.SetNameScope(__that._component_61, fff.__nameScope);
											global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(i, global::Microsoft.UI.Xaml.Media.Animation.ObjectKeyFrame.KeyTimeProperty, @"LongPlusAnimationDuration", isThemeResourceExtension: false, isHotReloadSupported: false, context: GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.GetParseContext());
										}))
									}
								}.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(m =>
								{
									global::Microsoft.UI.Xaml.Media.Animation.Storyboard.SetTargetName(m, @"DesignArea");
									global::Microsoft.UI.Xaml.Media.Animation.Storyboard.SetTarget(m, fff._DesignAreaSubject);
									global::Microsoft.UI.Xaml.Media.Animation.Storyboard.SetTargetProperty(m, @"(Microsoft.UI.Xaml.Controls:Grid.ColumnSpan)");
								})),
								GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.Media.Animation.ObjectAnimationUsingKeyFrames()
								{
									KeyFrames = 
									{
										GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.Media.Animation.DiscreteObjectKeyFrame()
										{
											// The zoom container gets two animations: IsActive
											// becomes true here, and AdditionalMargin becomes 20
											// in the next one, both at the
											// LongPlusAnimationDuration time.
											Value = @"true"
										}.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(n =>
										{
											__that._component_62 = n;
											global::Microsoft.UI.Xaml.NameScope.SetNameScope(__that._component_62, fff.__nameScope);
											global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(n, global::Microsoft.UI.Xaml.Media.Animation.ObjectKeyFrame.KeyTimeProperty, @"LongPlusAnimationDuration", isThemeResourceExtension: false, isHotReloadSupported: false, context: GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.GetParseContext());
										}))
									}
								}.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(o =>
								{
									global::Microsoft.UI.Xaml.Media.Animation.Storyboard.SetTargetName(o, @"PART_ZoomContainer");
									global::Microsoft.UI.Xaml.Media.Animation.Storyboard.SetTarget(o, fff._PART_ZoomContainerSubject);
									// IsActive is a plain property path with no owner prefix,
									// unlike the attached Grid properties above.
									global::Microsoft.UI.Xaml.Media.Animation.Storyboard.SetTargetProperty(o, @"IsActive");
								})),
								GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.Media.Animation.ObjectAnimationUsingKeyFrames()
								{
									KeyFrames = 
									{
										GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.Media.Animation.DiscreteObjectKeyFrame()
										{
											// The text 20 is the AdditionalMargin value written as
											// in markup; no unit or per-side split appears here.
											Value = @"20"
										}.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(p =>
										{
											__that._component_63 = p;
											global::Microsoft.UI.Xaml.NameScope.SetNameScope(__that._component_63, fff.__nameScope);
											global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(p, global::Microsoft.UI.Xaml.Media.Animation.ObjectKeyFrame.KeyTimeProperty, @"LongPlusAnimationDuration", isThemeResourceExtension: false, isHotReloadSupported: false, context: GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.GetParseContext());
										}))
									}
								}.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(r =>
								{
									global::Microsoft.UI.Xaml.Media.Animation.Storyboard.SetTargetName(r, @"PART_ZoomContainer");
									global::Microsoft.UI.Xaml.Media.Animation.Storyboard.SetTarget(r, fff._PART_ZoomContainerSubject);
									// AdditionalMargin on PART_ZoomContainer is only ever changed
									// through this keyframe; no setter in this state touches it.
									global::Microsoft.UI.Xaml.Media.Animation.Storyboard.SetTargetProperty(r, @"AdditionalMargin");
								})),
								GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.Media.Animation.ObjectAnimationUsingKeyFrames()
								{
									KeyFrames = 
									{
										GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.Media.Animation.DiscreteObjectKeyFrame()
										{
											Value = @"true"
										}.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(s =>
										{
											__that._component_64 = s;
											global::Microsoft.UI.Xaml.NameScope.SetNameScope(__that._component_64, fff.__nameScope);
											global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(s, global::Microsoft.UI.Xaml.Media.Animation.ObjectKeyFrame.KeyTimeProperty, @"LongPlusAnimationDuration", isThemeResourceExtension: false, isHotReloadSupported: false, context: GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.GetParseContext());
										}))
									}
								}.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(t =>
								{
									global::Microsoft.UI.Xaml.Media.Animation.Storyboard.SetTargetName(t, @"Toolbox");
									global::Microsoft.UI.Xaml.Media.Animation.Storyboard.SetTarget(t, fff._ToolboxSubject);
									// The toolbox, properties, hierarchy and chat animations
									// repeat the IsActive true that the setters already applied,
									// each timed at LongPlusAnimationDuration.
									global::Microsoft.UI.Xaml.Media.Animation.Storyboard.SetTargetProperty(t, @"IsActive");
								})),
								GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.Media.Animation.ObjectAnimationUsingKeyFrames()
								{
									KeyFrames = 
									{
										GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.Media.Animation.DiscreteObjectKeyFrame()
										{
											Value = @"true"
										}.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(x =>
										{
											__that._component_65 = x;
											global::Microsoft.UI.Xaml.NameScope.SetNameScope(__that._component_65, fff.__nameScope);
											global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(x, global::Microsoft.UI.Xaml.Media.Animation.ObjectKeyFrame.KeyTimeProperty, @"LongPlusAnimationDuration", isThemeResourceExtension: false, isHotReloadSupported: false, context: GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.GetParseContext());
										}))
									}
								}.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(y =>
								{
									global::Microsoft.UI.Xaml.Media.Animation.Storyboard.SetTargetName(y, @"Properties");
									global::Microsoft.UI.Xaml.Media.Animation.Storyboard.SetTarget(y, fff._PropertiesSubject);
									global::Microsoft.UI.Xaml.Media.Animation.Storyboard.SetTargetProperty(y, @"IsActive");
								})),
								GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.Media.Animation.ObjectAnimationUsingKeyFrames()
								{
									KeyFrames = 
									{
										GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.Media.Animation.DiscreteObjectKeyFrame()
										{
											Value = @"true"
										}.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(@as =>
										{
											__that._component_66 = @as;
											global::Microsoft.UI.Xaml.NameScope.SetNameScope(__that._component_66, fff.__nameScope);
											global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(@as, global::Microsoft.UI.Xaml.Media.Animation.ObjectKeyFrame.KeyTimeProperty, @"LongPlusAnimationDuration", isThemeResourceExtension: false, isHotReloadSupported: false, context: GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.GetParseContext());
										}))
									}
								}.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(by =>
								{
									global::Microsoft.UI.Xaml.Media.Animation.Storyboard.SetTargetName(by, @"Hierarchy");
									global::Microsoft.UI.Xaml.Media.Animation.Storyboard.SetTarget(by, fff._HierarchySubject);
									global::Microsoft.UI.Xaml.Media.Animation.Storyboard.SetTargetProperty(by, @"IsActive");
								})),
								GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.Media.Animation.ObjectAnimationUsingKeyFrames()
								{
									KeyFrames = 
									{
										GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.Media.Animation.DiscreteObjectKeyFrame()
										{
											Value = @"true"
										}.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(ct =>
										{
											__that._component_67 = ct;
											global::Microsoft.UI.Xaml.NameScope.SetNameScope(__that._component_67, fff.__nameScope);
											global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(ct, global::Microsoft.UI.Xaml.Media.Animation.ObjectKeyFrame.KeyTimeProperty, @"LongPlusAnimationDuration", isThemeResourceExtension: false, isHotReloadSupported: false, context: GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.GetParseContext());
										}))
									}
								}.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(@do =>
								{
									global::Microsoft.UI.Xaml.Media.Animation.Storyboard.SetTargetName(@do, @"Chat");
									global::Microsoft.UI.Xaml.Media.Animation.Storyboard.SetTarget(@do, fff._ChatSubject);
									global::Microsoft.UI.Xaml.Media.Animation.Storyboard.SetTargetProperty(@do, @"IsActive");
								})),
								GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.Media.Animation.ObjectAnimationUsingKeyFrames()
								{
									KeyFrames = 
									{
										GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.Media.Animation.DiscreteObjectKeyFrame()
										{
											Value = @"true"
										}.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(ei =>
										{
											__that._component_68 = ei;
											global::Microsoft.UI.Xaml.NameScope.SetNameScope(__that._component_68, fff.__nameScope);
											global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(ei, global::Microsoft.UI.Xaml.Media.Animation.ObjectKeyFrame.KeyTimeProperty, @"LongPlusAnimationDuration", isThemeResourceExtension: false, isHotReloadSupported: false, context: GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.GetParseContext());
										}))
									}
								}.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(et =>
								{
									// The previews panel differs from the other panels: it has no
									// setter in this state, so this delayed keyframe is its only
									// source of IsActive true.
									global::Microsoft.UI.Xaml.Media.Animation.Storyboard.SetTargetName(et, @"Previews");
									global::Microsoft.UI.Xaml.Media.Animation.Storyboard.SetTarget(et, fff._PreviewsSubject);
									global::Microsoft.UI.Xaml.Media.Animation.Storyboard.SetTargetProperty(et, @"IsActive");
								}))
							}
						});
					});
				}
			}
		}
	}
}
