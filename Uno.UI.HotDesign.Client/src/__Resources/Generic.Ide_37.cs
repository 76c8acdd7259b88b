/*
 * Builds the visual states, state groups and transitions that show, hide and size a left-side
 * panel and pick which of two tool containers, ToolboxContainer and HierarchyContainer, it
 * displays. Each method receives an object that already exists, registers it by name in
 * fff.__nameScope or attaches that scope to it, and stores it on __that so other code can reach it
 * through a field. Setters and storyboards are not built in these methods: they are built inside
 * callbacks handed to MarkupHelper's lazy helpers, and those callbacks reach their targets through
 * fff's *Subject members. The three transitions share one pattern: a storyboard of discrete
 * keyframes that collapse one or both containers at the time given by the LongAnimationDuration
 * resource, which also sets each transition's generated duration.
 */
using System.IO;
using System.Diagnostics.CodeAnalysis;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Controls.Primitives;
using Microsoft.UI.Xaml.Data;
using Microsoft.UI.Xaml.Input;
using Microsoft.UI.Xaml.Media;
using Microsoft.UI.Xaml.Navigation;
using Microsoft.UI.Xaml.Shapes;
using Microsoft.UI.Xaml.Media.Animation;

namespace Uno.UI.HotDesign.Client.__Resources {
	partial class __Generic_ee410d91c59ff6c58a12493b1bff17e7
	{
		public partial class __ResDicΞ54_StyΞ4_Set_ValΞ0_ConTem
		{
			internal sealed partial class un
			{
				/// <summary>
				/// Sets up the state that hides the left panel: it slides the grid left by its own
				/// width, hides the grid and its splitter, and shrinks the column to zero.
				/// </summary>
				internal void fxb(global::Microsoft.UI.Xaml.VisualState __p1) 
				{
// The name is registered in the scope at once, while the state's Name property is only set inside
// the lazy callback below, so a lookup by name works even before that callback has run.
fff.__nameScope.RegisterName(
@"LeftSideHiddenState", 
__p1);

				__that.LeftSideHiddenState = __p1;


						// The lambda is not invoked here, so none of the four setters exist until
						// MarkupHelper runs the callback.
						global::Uno.UI.Helpers.MarkupHelper.SetVisualStateLazy(
							__p1,
							() =>
							{
								__p1.Name = @"LeftSideHiddenState";
								// The translate offset is bound rather than fixed, so the slide
								// distance follows NegativeLeftSideWidth. If that resolves to
								// -250, for example, X becomes -250 and the grid moves fully out
								// of view for a 250-wide panel.
								__p1.Setters.Add(
									GlobalStaticResources.__PreserveProperties(
										global::Uno.UI.HotDesign.Client.Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(
											new global::Microsoft.UI.Xaml.Setter
											{
												Target = new global::Microsoft.UI.Xaml.TargetPropertyPath(fff._LeftSideGridTranslateTransformSubject, @"X"),
											},
											_ => {
												// The Value is set through the callback passed to
												// XamlApply, after the Setter and its Target have
												// been constructed, because a binding cannot be
												// given in the object initializer.
												_.SetBinding(
													@"Value",
													new global::Microsoft.UI.Xaml.Data.Binding
													{
														Path = @"NegativeLeftSideWidth",

													}
												);

											}
										)
									)



								);
								// Collapsing the splitter together with the grid keeps the user
								// from dragging a panel that is no longer shown.
								__p1.Setters.Add(
									GlobalStaticResources.__PreserveProperties(
										new global::Microsoft.UI.Xaml.Setter
										{
											Target = new global::Microsoft.UI.Xaml.TargetPropertyPath(fff._LeftSideGridSplitterSubject, @"Visibility"),
											Value = @"Collapsed",
										}
									)



								);
								__p1.Setters.Add(
									GlobalStaticResources.__PreserveProperties(
										new global::Microsoft.UI.Xaml.Setter
										{
											Target = new global::Microsoft.UI.Xaml.TargetPropertyPath(fff._PART_LeftSideGridSubject, @"Visibility"),
											Value = @"Collapsed",
										}
									)



								);
								// With the column width at zero, the space the panel used is
								// handed back to the other columns, not merely left empty.
								__p1.Setters.Add(
									GlobalStaticResources.__PreserveProperties(
										new global::Microsoft.UI.Xaml.Setter
										{
											Target = new global::Microsoft.UI.Xaml.TargetPropertyPath(fff._PART_LeftSideColumnDefinitionSubject, @"Width"),
											Value = @"0",
										}
									)



								);
							}
						);
					
				}
				/// <summary>
				/// Mirror of fxb: it shows the grid and its splitter, puts the translate offset
				/// back to zero and restores the column width from a binding.
				/// </summary>
				internal void fxc(global::Microsoft.UI.Xaml.VisualState __p1) 
				{
fff.__nameScope.RegisterName(
@"LeftSideVisibleState", 
__p1);

				__that.LeftSideVisibleState = __p1;


						global::Uno.UI.Helpers.MarkupHelper.SetVisualStateLazy(
							__p1,
							() =>
							{
								__p1.Name = @"LeftSideVisibleState";
								// These setters cover the same four targets as fxb, so a switch in
								// either direction between the two states overrides every property
								// the other one set.
								__p1.Setters.Add(
									GlobalStaticResources.__PreserveProperties(
										new global::Microsoft.UI.Xaml.Setter
										{
											Target = new global::Microsoft.UI.Xaml.TargetPropertyPath(fff._PART_LeftSideGridSubject, @"Visibility"),
											Value = @"Visible",
										}
									)



								);
								__p1.Setters.Add(
									GlobalStaticResources.__PreserveProperties(
										new global::Microsoft.UI.Xaml.Setter
										{
											Target = new global::Microsoft.UI.Xaml.TargetPropertyPath(fff._LeftSideGridTranslateTransformSubject, @"X"),
											Value = @"0",
										}
									)



								);
								__p1.Setters.Add(
									GlobalStaticResources.__PreserveProperties(
										new global::Microsoft.UI.Xaml.Setter
										{
											Target = new global::Microsoft.UI.Xaml.TargetPropertyPath(fff._LeftSideGridSplitterSubject, @"Visibility"),
											Value = @"Visible",
										}
									)



								);
								// Binding the column width to LeftSideWidth means the panel
								// reopens at the current width value and not at a fixed size.
								__p1.Setters.Add(
									GlobalStaticResources.__PreserveProperties(
										global::Uno.UI.HotDesign.Client.Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(
											new global::Microsoft.UI.Xaml.Setter
											{
												Target = new global::Microsoft.UI.Xaml.TargetPropertyPath(fff._PART_LeftSideColumnDefinitionSubject, @"Width"),
											},
											_ => {
												_.SetBinding(
													@"Value",
													new global::Microsoft.UI.Xaml.Data.Binding
													{
														Path = @"LeftSideWidth",

													}
												);

											}
										)
									)



								);
							}
						);
					
				}
				/// <summary>
				/// Only registers the group and stores it on __that. The group holds no setters of
				/// its own, and its states are configured by fxb and fxc.
				/// </summary>
				internal void fxd(global::Microsoft.UI.Xaml.VisualStateGroup __p1) 
				{
fff.__nameScope.RegisterName(
@"LeftSideStates", 
__p1);

				__that.LeftSideStates = __p1;

				}
				/// <summary>
				/// Transition that collapses both tool containers once the animation time has
				/// passed.
				/// </summary>
				internal void fxe(global::Microsoft.UI.Xaml.VisualTransition __p1) 
				{
// The field is set before SetNameScope, so the scope attaches to the same object that __that
// holds.
__that._component_99 = __p1;
				// Gives the transition the same name scope as the template, so names such as
				// ToolboxContainer used by the storyboard resolve there.
				global::Microsoft.UI.Xaml.NameScope.SetNameScope(
				__that._component_99, 
				fff.__nameScope);
				// The resource is resolved once, at this point, and cast to Duration. A value of
				// another type would make the cast throw.
				__p1.GeneratedDuration = (global::Microsoft.UI.Xaml.Duration)(global::Uno.UI.ResourceResolverSingleton.Instance
						.ResolveResourceStatic(
							@"LongAnimationDuration",
							typeof(global::Microsoft.UI.Xaml.Duration),
							GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.GetParseContext()));

						// The storyboard is built only when the lazy helper runs the callback, not
						// when fxe is called.
						global::Uno.UI.Helpers.MarkupHelper.SetVisualTransitionLazy(
							__p1,
							() =>
							{
								var storyboard = new global::Microsoft.UI.Xaml.Media.Animation.Storyboard
								{
									// Two animations run side by side in one storyboard, one for
									// each container, and both are timed from the same resource.
									Children =
									{
										GlobalStaticResources.__PreserveProperties(
											global::Uno.UI.HotDesign.Client.Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(
												new global::Microsoft.UI.Xaml.Media.Animation.ObjectAnimationUsingKeyFrames
												{
													KeyFrames =
													{
														GlobalStaticResources.__PreserveProperties(
															global::Uno.UI.HotDesign.Client.Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(
																new global::Microsoft.UI.Xaml.Media.Animation.DiscreteObjectKeyFrame
																{
																	// A discrete keyframe changes Visibility in one step
																	// when its KeyTime is reached, with no
																	// interpolation. If LongAnimationDuration resolves
																	// to 300 ms, for example, the container stays as it
																	// was until 300 ms and is then Collapsed.
																	Value = @"Collapsed",
																},
																fkv ?? (fkv = _ =>
																{
__that._component_100 = _;
				global::Microsoft.UI.Xaml.NameScope.SetNameScope(
				__that._component_100, 
				fff.__nameScope);

																	// The KeyTime is applied as a resource, not as a
																	// resolved value, so it comes from the same
																	// LongAnimationDuration key as the GeneratedDuration
																	// above.
																	global::Uno.UI.ResourceResolverSingleton.Instance
																		.ApplyResource(
																			_,
																			global::Microsoft.UI.Xaml.Media.Animation.ObjectKeyFrame.KeyTimeProperty,
																			@"LongAnimationDuration",
																			false,
																			false,
																			GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.GetParseContext());
																})
															)
														),

													},
												},
												fkw ?? (fkw = _ =>
												{
Microsoft.UI.Xaml.Media.Animation.Storyboard.SetTargetName(
_,
@"ToolboxContainer");
Microsoft.UI.Xaml.Media.Animation.Storyboard.SetTarget(
_,
fff._ToolboxContainerSubject);
Microsoft.UI.Xaml.Media.Animation.Storyboard.SetTargetProperty(
_,
@"Visibility");

												})
											)
										),
										GlobalStaticResources.__PreserveProperties(
											global::Uno.UI.HotDesign.Client.Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(
												new global::Microsoft.UI.Xaml.Media.Animation.ObjectAnimationUsingKeyFrames
												{
													// Second animation, the same as the first except
													// that it targets HierarchyContainer. Its delegates
													// are cached in fkx and fky.
													KeyFrames =
													{
														GlobalStaticResources.__PreserveProperties(
															global::Uno.UI.HotDesign.Client.Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(
																new global::Microsoft.UI.Xaml.Media.Animation.DiscreteObjectKeyFrame
																{
																	Value = @"Collapsed",
																},
																fkx ?? (fkx = _ =>
																{
__that._component_101 = _;
				global::Microsoft.UI.Xaml.NameScope.SetNameScope(
				__that._component_101, 
				fff.__nameScope);

																	global::Uno.UI.ResourceResolverSingleton.Instance
																		.ApplyResource(
																			_,
																			global::Microsoft.UI.Xaml.Media.Animation.ObjectKeyFrame.KeyTimeProperty,
																			@"LongAnimationDuration",
																			false,
																			false,
																			GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.GetParseContext());
																})
															)
														),

													},
												},
												fky ?? (fky = _ =>
												{
Microsoft.UI.Xaml.Media.Animation.Storyboard.SetTargetName(
_,
@"HierarchyContainer");
Microsoft.UI.Xaml.Media.Animation.Storyboard.SetTarget(
_,
fff._HierarchyContainerSubject);
Microsoft.UI.Xaml.Media.Animation.Storyboard.SetTargetProperty(
_,
@"Visibility");

												})
											)
										),

									},
								};

								__p1.Storyboard = 
									GlobalStaticResources.__PreserveProperties(
										storyboard
									);
							}
						);
					
				}
				/// <summary>
				/// Same pattern as fxe, but the storyboard holds only the ToolboxContainer
				/// animation, so HierarchyContainer is left untouched during this transition.
				/// </summary>
				internal void fxj(global::Microsoft.UI.Xaml.VisualTransition __p1) 
				{
__that._component_102 = __p1;
				global::Microsoft.UI.Xaml.NameScope.SetNameScope(
				__that._component_102, 
				fff.__nameScope);
				__p1.GeneratedDuration = (global::Microsoft.UI.Xaml.Duration)(global::Uno.UI.ResourceResolverSingleton.Instance
						.ResolveResourceStatic(
							@"LongAnimationDuration",
							typeof(global::Microsoft.UI.Xaml.Duration),
							GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.GetParseContext()));

						global::Uno.UI.Helpers.MarkupHelper.SetVisualTransitionLazy(
							__p1,
							() =>
							{
								// One animation only. Its delegates are cached in fla and flb,
								// separate from those fxe uses, so each transition keeps its own
								// component field, _component_103 here.
								var storyboard = new global::Microsoft.UI.Xaml.Media.Animation.Storyboard
								{
									Children =
									{
										GlobalStaticResources.__PreserveProperties(
											global::Uno.UI.HotDesign.Client.Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(
												new global::Microsoft.UI.Xaml.Media.Animation.ObjectAnimationUsingKeyFrames
												{
													KeyFrames =
													{
														GlobalStaticResources.__PreserveProperties(
															global::Uno.UI.HotDesign.Client.Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(
																new global::Microsoft.UI.Xaml.Media.Animation.DiscreteObjectKeyFrame
																{
																	Value = @"Collapsed",
																},
																fla ?? (fla = _ =>
																{
__that._component_103 = _;
				global::Microsoft.UI.Xaml.NameScope.SetNameScope(
				__that._component_103, 
				fff.__nameScope);

																	global::Uno.UI.ResourceResolverSingleton.Instance
																		.ApplyResource(
																			_,
																			global::Microsoft.UI.Xaml.Media.Animation.ObjectKeyFrame.KeyTimeProperty,
																			@"LongAnimationDuration",
																			false,
																			false,
																			GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.GetParseContext());
																})
															)
														),

													},
												},
												flb ?? (flb = _ =>
												{
Microsoft.UI.Xaml.Media.Animation.Storyboard.SetTargetName(
_,
@"ToolboxContainer");
Microsoft.UI.Xaml.Media.Animation.Storyboard.SetTarget(
_,
fff._ToolboxContainerSubject);
Microsoft.UI.Xaml.Media.Animation.Storyboard.SetTargetProperty(
_,
@"Visibility");

												})
											)
										),

									},
								};

								__p1.Storyboard = 
									GlobalStaticResources.__PreserveProperties(
										storyboard
									);
							}
						);
					
				}
				/// <summary>
				/// Same pattern as fxj, but it collapses only HierarchyContainer, with delegates
				/// cached in fld and fle.
				/// </summary>
				internal void fxm(global::Microsoft.UI.Xaml.VisualTransition __p1) 
				{
__that._component_104 = __p1;
				global::Microsoft.UI.Xaml.NameScope.SetNameScope(
				__that._component_104, 
				fff.__nameScope);
				__p1.GeneratedDuration = (global::Microsoft.UI.Xaml.Duration)(global::Uno.UI.ResourceResolverSingleton.Instance
						.ResolveResourceStatic(
							@"LongAnimationDuration",
							typeof(global::Microsoft.UI.Xaml.Duration),
							GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.GetParseContext()));

						global::Uno.UI.Helpers.MarkupHelper.SetVisualTransitionLazy(
							__p1,
							() =>
							{
								// The keyframe stores its object in _component_105 and uses the
								// same LongAnimationDuration key, so this transition ends in step
								// with the other two.
								var storyboard = new global::Microsoft.UI.Xaml.Media.Animation.Storyboard
								{
									Children =
									{
										GlobalStaticResources.__PreserveProperties(
											global::Uno.UI.HotDesign.Client.Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(
												new global::Microsoft.UI.Xaml.Media.Animation.ObjectAnimationUsingKeyFrames
												{
													KeyFrames =
													{
														GlobalStaticResources.__PreserveProperties(
															global::Uno.UI.HotDesign.Client.Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(
																new global::Microsoft.UI.Xaml.Media.Animation.DiscreteObjectKeyFrame
																{
																	Value = @"Collapsed",
																},
																fld ?? (fld = _ =>
																{
__that._component_105 = _;
				global::Microsoft.UI.Xaml.NameScope.SetNameScope(
				__that._component_105, 
				fff.__nameScope);

																	global::Uno.UI.ResourceResolverSingleton.Instance
																		.ApplyResource(
																			_,
																			global::Microsoft.UI.Xaml.Media.Animation.ObjectKeyFrame.KeyTimeProperty,
																			@"LongAnimationDuration",
																			false,
																			false,
																			GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.GetParseContext());
																})
															)
														),

													},
												},
												fle ?? (fle = _ =>
												{
Microsoft.UI.Xaml.Media.Animation.Storyboard.SetTargetName(
_,
@"HierarchyContainer");
Microsoft.UI.Xaml.Media.Animation.Storyboard.SetTarget(
_,
fff._HierarchyContainerSubject);
Microsoft.UI.Xaml.Media.Animation.Storyboard.SetTargetProperty(
_,
@"Visibility");

												})
											)
										),

									},
								};

								__p1.Storyboard = 
									GlobalStaticResources.__PreserveProperties(
										storyboard
									);
							}
						);
					
				}
				/// <summary>
				/// This state gets no setters. Entering it removes the setters of the other states
				/// in its group, so both containers go back to their base Visibility.
				/// </summary>
				internal void fxp(global::Microsoft.UI.Xaml.VisualState __p1) 
				{
fff.__nameScope.RegisterName(
@"LeftSideToolsNone", 
__p1);

				__that.LeftSideToolsNone = __p1;

				}
				/// <summary>
				/// Shows only ToolboxContainer. HierarchyContainer is not set here, so it keeps its
				/// base value while this state is active.
				/// </summary>
				internal void fxq(global::Microsoft.UI.Xaml.VisualState __p1) 
				{
fff.__nameScope.RegisterName(
@"LeftSideToolsToolboxVisible", 
__p1);

				__that.LeftSideToolsToolboxVisible = __p1;


						// The only setter is created inside the lazy callback, after the state's
						// name has been registered above.
						global::Uno.UI.Helpers.MarkupHelper.SetVisualStateLazy(
							__p1,
							() =>
							{
								__p1.Name = @"LeftSideToolsToolboxVisible";
								__p1.Setters.Add(
									GlobalStaticResources.__PreserveProperties(
										new global::Microsoft.UI.Xaml.Setter
										{
											Target = new global::Microsoft.UI.Xaml.TargetPropertyPath(fff._ToolboxContainerSubject, @"Visibility"),
											Value = @"Visible",
										}
									)



								);
							}
						);
					
				}
				/// <summary>
				/// Counterpart of fxq for HierarchyContainer: only that container is made visible.
				/// </summary>
				internal void fxr(global::Microsoft.UI.Xaml.VisualState __p1) 
				{
fff.__nameScope.RegisterName(
@"LeftSideToolsTreeVisible", 
__p1);

				__that.LeftSideToolsTreeVisible = __p1;


						global::Uno.UI.Helpers.MarkupHelper.SetVisualStateLazy(
							__p1,
							() =>
							{
								__p1.Name = @"LeftSideToolsTreeVisible";
								__p1.Setters.Add(
									GlobalStaticResources.__PreserveProperties(
										new global::Microsoft.UI.Xaml.Setter
										{
											Target = new global::Microsoft.UI.Xaml.TargetPropertyPath(fff._HierarchyContainerSubject, @"Visibility"),
											Value = @"Visible",
										}
									)



								);
							}
						);
					
				}
				/// <summary>
				/// Shows both containers and the splitter between them. This is the only state here
				/// that sets _LeftMiddleGridSplitterSubject, so the splitter shows only while both
				/// containers are visible.
				/// </summary>
				internal void fxs(global::Microsoft.UI.Xaml.VisualState __p1) 
				{
fff.__nameScope.RegisterName(
@"LeftSideToolsToolboxAndTreeVisible", 
__p1);

				__that.LeftSideToolsToolboxAndTreeVisible = __p1;


						global::Uno.UI.Helpers.MarkupHelper.SetVisualStateLazy(
							__p1,
							() =>
							{
								__p1.Name = @"LeftSideToolsToolboxAndTreeVisible";
								// The splitter setter is added before the two container setters.
								// All three are held in the state's Setters collection.
								__p1.Setters.Add(
									GlobalStaticResources.__PreserveProperties(
										new global::Microsoft.UI.Xaml.Setter
										{
											Target = new global::Microsoft.UI.Xaml.TargetPropertyPath(fff._LeftMiddleGridSplitterSubject, @"Visibility"),
											Value = @"Visible",
										}
									)



								);
								__p1.Setters.Add(
									GlobalStaticResources.__PreserveProperties(
										new global::Microsoft.UI.Xaml.Setter
										{
											Target = new global::Microsoft.UI.Xaml.TargetPropertyPath(fff._ToolboxContainerSubject, @"Visibility"),
											Value = @"Visible",
										}
									)



								);
								__p1.Setters.Add(
									GlobalStaticResources.__PreserveProperties(
										new global::Microsoft.UI.Xaml.Setter
										{
											Target = new global::Microsoft.UI.Xaml.TargetPropertyPath(fff._HierarchyContainerSubject, @"Visibility"),
											Value = @"Visible",
										}
									)



								);
							}
						);
					
				}
				/// <summary>
				/// Registers and stores the group for the four tool-visibility states. It has no
				/// setters itself, and its states are set up by fxp through fxs.
				/// </summary>
				internal void fxt(global::Microsoft.UI.Xaml.VisualStateGroup __p1) 
				{
fff.__nameScope.RegisterName(
@"LeftSideToolStates", 
__p1);

				__that.LeftSideToolStates = __p1;

				}
			}
		}
	}
}
