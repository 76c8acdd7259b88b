/*
 * Builds the visual states, an overlay transition and an item template for a tree view that has a
 * search area, a no-results panel and a disable overlay, on the Uno Platform XAML runtime. The bi
 * methods register each state or group in mw's name scope and store it on __that at once. A
 * state's Name, setters and storyboard are filled later by a delegate handed to MarkupHelper's
 * lazy helpers. Build materializes one TreeViewItem per call, hooks its Loading event to refresh
 * resource bindings, and gives it this builder's name scope when it has none. The bp singleton
 * binds InvokeCommandAction commands to paths under Hierarchy on the data context.
 */
namespace Uno.UI.HotDesign.Hierarchy.__Resources
{
	internal partial class __Generic_d0ef3d83cb2ba38400925c98d2bcb12d
	{
		public partial class __ResDicΞ5_StyΞ1_Set_ValΞ0_ConTem
		{
			internal sealed partial class bi
			{
				/// <summary>
				/// Registration and assignment happen before the lazy delegate is attached, so the
				/// state can be found by name or through __that even while its setters are still
				/// empty. Once filled, the state makes the search content background transparent
				/// and removes the hierarchy grid's border.
				/// </summary>
				internal void ApplyIsHostedToolState(global::Microsoft.UI.Xaml.VisualState state)
				{
					mw.__nameScope.RegisterName("IsHostedToolState", state);
					__that.IsHostedToolState = state;
					global::Uno.UI.Helpers.MarkupHelper.SetVisualStateLazy(state, () =>
					{
						// The Name is assigned inside the deferred delegate, while the name-scope
						// entry under the same string is created eagerly above.
						state.Name = "IsHostedToolState";
						state.Setters.Add(GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.Setter
						{
							Target = new global::Microsoft.UI.Xaml.TargetPropertyPath(mw._HierarchySearchContentSubject, "Background"),
							Value = "Transparent"
						}));
						state.Setters.Add(GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.Setter
						{
							Target = new global::Microsoft.UI.Xaml.TargetPropertyPath(mw._HierarchyGridSubject, "BorderThickness"),
							Value = "0"
						}));
					});
				}

				/// <summary>
				/// Groups are only registered and stored here; unlike most states, they get no lazy
				/// content delegate in this class.
				/// </summary>
				internal void ApplyHostedToolStates(global::Microsoft.UI.Xaml.VisualStateGroup group)
				{
					mw.__nameScope.RegisterName("HostedToolStates", group);
					__that.HostedToolStates = group;
				}

				/// <summary>
				/// Results has no setters or storyboard, so entering it restores every property
				/// that NoHierarchyResults changed to its base value.
				/// </summary>
				internal void ApplyResults(global::Microsoft.UI.Xaml.VisualState state)
				{
					mw.__nameScope.RegisterName("Results", state);
					__that.Results = state;
				}

				/// <summary>
				/// When filled, this state shows the no-result grid and collapses the tree part, so
				/// only one of the two panels is visible while it is active.
				/// </summary>
				internal void ApplyNoHierarchyResults(global::Microsoft.UI.Xaml.VisualState state)
				{
					mw.__nameScope.RegisterName("NoHierarchyResults", state);
					__that.NoHierarchyResults = state;
					global::Uno.UI.Helpers.MarkupHelper.SetVisualStateLazy(state, () =>
					{
						state.Name = "NoHierarchyResults";
						state.Setters.Add(GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.Setter
						{
							Target = new global::Microsoft.UI.Xaml.TargetPropertyPath(mw._NoResultFoundGridSubject, "Visibility"),
							Value = "Visible"
						}));
						state.Setters.Add(GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.Setter
						{
							Target = new global::Microsoft.UI.Xaml.TargetPropertyPath(mw._PART_TreeSubject, "Visibility"),
							Value = "Collapsed"
						}));
					});
				}

				/// <summary>
				/// Like HostedToolStates, this group is only registered under its name and assigned
				/// to __that.
				/// </summary>
				internal void ApplyResultsState(global::Microsoft.UI.Xaml.VisualStateGroup group)
				{
					mw.__nameScope.RegisterName("ResultsState", group);
					__that.ResultsState = group;
				}

				/// <summary>
				/// Unlike the states, the transition is not registered by name; it is kept in
				/// _component_5 and joined to the same name scope through SetNameScope.
				/// </summary>
				internal void ApplyDisableOverlayTransition(global::Microsoft.UI.Xaml.VisualTransition transition)
				{
					__that._component_5 = transition;
					global::Microsoft.UI.Xaml.NameScope.SetNameScope(__that._component_5, mw.__nameScope);
					// GeneratedDuration is resolved once, at apply time, from the
					// "AnimationDuration" resource. The animations inside the storyboard receive
					// the same key later, through ApplyResource, when their handlers run.
					transition.GeneratedDuration = (global::Microsoft.UI.Xaml.Duration)global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic("AnimationDuration", typeof(global::Microsoft.UI.Xaml.Duration), GlobalStaticResources.ResourceDictionarySingleton__Generic_d0ef3d83cb2ba38400925c98d2bcb12d.GetParseContext());
					global::Uno.UI.Helpers.MarkupHelper.SetVisualTransitionLazy(transition, () =>
					{
						var storyboard = new global::Microsoft.UI.Xaml.Media.Animation.Storyboard();
						var opacityAnimation = new global::Microsoft.UI.Xaml.Media.Animation.DoubleAnimation();
						opacityAnimation.To = 0d;
						// The handler is built only while nd is still null and is then stored
						// back, so later runs of this lazy delegate reuse the same delegate
						// instead of allocating a new one.
						var opacityHandler = nd;
						if (opacityHandler == null)
						{
							// Each run stores the animation in _component_6 and joins it to the
							// name scope. It then aims the animation at the overlay's Opacity
							// through both a target name and a direct target object, and binds its
							// Duration to "AnimationDuration".
							opacityHandler = nd = new Generic_d0ef3d83cb2ba38400925c98d2bcb12dXamlApplyExtensions.XamlApplyHandler30(animation =>
							{
								__that._component_6 = animation;
								global::Microsoft.UI.Xaml.NameScope.SetNameScope(__that._component_6, mw.__nameScope);
								global::Microsoft.UI.Xaml.Media.Animation.Storyboard.SetTargetName(animation, "DisableOverlay");
								global::Microsoft.UI.Xaml.Media.Animation.Storyboard.SetTarget(animation, mw._DisableOverlaySubject);
								global::Microsoft.UI.Xaml.Media.Animation.Storyboard.SetTargetProperty(animation, "Opacity");
								global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(animation, global::Microsoft.UI.Xaml.Media.Animation.Timeline.DurationProperty, "AnimationDuration", false, false, GlobalStaticResources.ResourceDictionarySingleton__Generic_d0ef3d83cb2ba38400925c98d2bcb12d.GetParseContext());
							});
						}
						storyboard.Children.Add(GlobalStaticResources.__PreserveProperties(Generic_d0ef3d83cb2ba38400925c98d2bcb12dXamlApplyExtensions.Generic_d0ef3d83cb2ba38400925c98d2bcb12d_XamlApply(opacityAnimation, opacityHandler)));

						// Visibility uses discrete key frames: Visible at time 0, and Collapsed at
						// the AnimationDuration key time. The overlay therefore stays Visible
						// while it fades and collapses only when the fade ends. Example: with a
						// 0.3 s duration, Opacity goes from its current value to 0 over 0.3 s, and
						// Visibility switches to Collapsed at 0.3 s.
						var visibilityAnimation = new global::Microsoft.UI.Xaml.Media.Animation.ObjectAnimationUsingKeyFrames();
						var visibleKeyFrame = new global::Microsoft.UI.Xaml.Media.Animation.DiscreteObjectKeyFrame();
						visibleKeyFrame.KeyTime = global::System.TimeSpan.FromTicks(0L);
						visibleKeyFrame.Value = "Visible";
						visibilityAnimation.KeyFrames.Add(GlobalStaticResources.__PreserveProperties(visibleKeyFrame));
						var collapsedKeyFrame = new global::Microsoft.UI.Xaml.Media.Animation.DiscreteObjectKeyFrame();
						// No KeyTime is set on this frame here; the handler applied below sets it
						// from the "AnimationDuration" resource.
						collapsedKeyFrame.Value = "Collapsed";
						var keyFrameHandler = ne;
						if (keyFrameHandler == null)
						{
							// Cached in ne on the same pattern as nd. The frame is stored in
							// _component_8 and joined to the name scope before its KeyTime
							// resource is applied.
							keyFrameHandler = ne = new Generic_d0ef3d83cb2ba38400925c98d2bcb12dXamlApplyExtensions.XamlApplyHandler31(keyFrame =>
							{
								__that._component_8 = keyFrame;
								global::Microsoft.UI.Xaml.NameScope.SetNameScope(__that._component_8, mw.__nameScope);
								global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(keyFrame, global::Microsoft.UI.Xaml.Media.Animation.ObjectKeyFrame.KeyTimeProperty, "AnimationDuration", false, false, GlobalStaticResources.ResourceDictionarySingleton__Generic_d0ef3d83cb2ba38400925c98d2bcb12d.GetParseContext());
							});
						}
						visibilityAnimation.KeyFrames.Add(GlobalStaticResources.__PreserveProperties(Generic_d0ef3d83cb2ba38400925c98d2bcb12dXamlApplyExtensions.Generic_d0ef3d83cb2ba38400925c98d2bcb12d_XamlApply(collapsedKeyFrame, keyFrameHandler)));
						var visibilityHandler = nf;
						if (visibilityHandler == null)
						{
							// This handler only sets the target name, target object and
							// "Visibility" property. Unlike the other two handlers, it stores the
							// animation in no component field.
							visibilityHandler = nf = new Generic_d0ef3d83cb2ba38400925c98d2bcb12dXamlApplyExtensions.XamlApplyHandler32(animation =>
							{
								global::Microsoft.UI.Xaml.Media.Animation.Storyboard.SetTargetName(animation, "DisableOverlay");
								global::Microsoft.UI.Xaml.Media.Animation.Storyboard.SetTarget(animation, mw._DisableOverlaySubject);
								global::Microsoft.UI.Xaml.Media.Animation.Storyboard.SetTargetProperty(animation, "Visibility");
							});
						}
						storyboard.Children.Add(GlobalStaticResources.__PreserveProperties(Generic_d0ef3d83cb2ba38400925c98d2bcb12dXamlApplyExtensions.Generic_d0ef3d83cb2ba38400925c98d2bcb12d_XamlApply(visibilityAnimation, visibilityHandler)));
						// The storyboard is assigned to the transition only after both animations
						// have been added to it.
						transition.Storyboard = GlobalStaticResources.__PreserveProperties(storyboard);
					});
				}

				/// <summary>
				/// The collapsed state sets Opacity and Visibility directly, with no storyboard, so
				/// the overlay's hidden values take effect as soon as the state is entered.
				/// </summary>
				internal void ApplyDisableOverlayCollapsedState(global::Microsoft.UI.Xaml.VisualState state)
				{
					mw.__nameScope.RegisterName("DisableOverlayCollapsedState", state);
					__that.DisableOverlayCollapsedState = state;
					global::Uno.UI.Helpers.MarkupHelper.SetVisualStateLazy(state, () =>
					{
						state.Name = "DisableOverlayCollapsedState";
						state.Setters.Add(GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.Setter
						{
							Target = new global::Microsoft.UI.Xaml.TargetPropertyPath(mw._DisableOverlaySubject, "Opacity"),
							Value = "0"
						}));
						state.Setters.Add(GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.Setter
						{
							Target = new global::Microsoft.UI.Xaml.TargetPropertyPath(mw._DisableOverlaySubject, "Visibility"),
							Value = "Collapsed"
						}));
					});
				}

				/// <summary>
				/// The Visibility setter makes the overlay Visible when the state is entered, and
				/// the storyboard then fades Opacity to 1 over AnimationDuration. The
				/// DoubleAnimation has no From, so it starts at the current opacity, for example 0
				/// as left by DisableOverlayCollapsedState.
				/// </summary>
				internal void ApplyDisableOverlayVisibleState(global::Microsoft.UI.Xaml.VisualState state)
				{
					mw.__nameScope.RegisterName("DisableOverlayVisibleState", state);
					__that.DisableOverlayVisibleState = state;
					global::Uno.UI.Helpers.MarkupHelper.SetVisualStateLazy(state, () =>
					{
						state.Name = "DisableOverlayVisibleState";
						state.Setters.Add(GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.Setter
						{
							Target = new global::Microsoft.UI.Xaml.TargetPropertyPath(mw._DisableOverlaySubject, "Visibility"),
							Value = "Visible"
						}));
						var storyboard = new global::Microsoft.UI.Xaml.Media.Animation.Storyboard();
						var opacityAnimation = new global::Microsoft.UI.Xaml.Media.Animation.DoubleAnimation();
						opacityAnimation.To = 1d;
						// Uses its own cache field, ni, and its own component field, _component_9,
						// so this animation is kept apart from the one in the transition, even
						// though both target the overlay's Opacity.
						var opacityHandler = ni;
						if (opacityHandler == null)
						{
							opacityHandler = ni = new Generic_d0ef3d83cb2ba38400925c98d2bcb12dXamlApplyExtensions.XamlApplyHandler30(animation =>
							{
								__that._component_9 = animation;
								global::Microsoft.UI.Xaml.NameScope.SetNameScope(__that._component_9, mw.__nameScope);
								global::Microsoft.UI.Xaml.Media.Animation.Storyboard.SetTargetName(animation, "DisableOverlay");
								global::Microsoft.UI.Xaml.Media.Animation.Storyboard.SetTarget(animation, mw._DisableOverlaySubject);
								global::Microsoft.UI.Xaml.Media.Animation.Storyboard.SetTargetProperty(animation, "Opacity");
								global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(animation, global::Microsoft.UI.Xaml.Media.Animation.Timeline.DurationProperty, "AnimationDuration", false, false, GlobalStaticResources.ResourceDictionarySingleton__Generic_d0ef3d83cb2ba38400925c98d2bcb12d.GetParseContext());
							});
						}
						storyboard.Children.Add(GlobalStaticResources.__PreserveProperties(Generic_d0ef3d83cb2ba38400925c98d2bcb12dXamlApplyExtensions.Generic_d0ef3d83cb2ba38400925c98d2bcb12d_XamlApply(opacityAnimation, opacityHandler)));
						state.Storyboard = GlobalStaticResources.__PreserveProperties(storyboard);
					});
				}

				/// <summary>
				/// Registered and stored like the other groups; its states' content comes from the
				/// two methods above.
				/// </summary>
				internal void ApplyDisableOverlayStates(global::Microsoft.UI.Xaml.VisualStateGroup group)
				{
					mw.__nameScope.RegisterName("DisableOverlayStates", group);
					__that.DisableOverlayStates = group;
				}
			}
		}

		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "Generated code")]
		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "Generated code")]
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Runtime.CompilerServices.CreateNewOnMetadataUpdate]
		public partial class __ResDicΞ5_StyΞ1_Set_ValΞ0_ConTemΞ0_GriΞ0_SeaConConΞ0_GriΞ2_TreVie_IteTemΞ0_DatTem
		{
			/// <summary>
			/// The prefix is the leading part of the full Generic.xaml URI declared just below.
			/// </summary>
			[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
			private const string __baseUri_prefix_Generic_d0ef3d83cb2ba38400925c98d2bcb12d = "ms-appx:///Uno.UI.HotDesign.Hierarchy/";
			[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
			private const string __baseUri_Generic_d0ef3d83cb2ba38400925c98d2bcb12d = "ms-appx:///Uno.UI.HotDesign.Hierarchy/Themes/Generic.xaml";
			/// <summary>
			/// Set by Build to the owner it receives; the same value is passed to the item's
			/// DataTemplate.
			/// </summary>
			private object __ResourceOwner_1;
			private global::Microsoft.UI.Xaml.UIElement __rootInstance;
			/// <summary>
			/// Each call creates a new TreeViewItem and sets its fixed properties. It then runs
			/// XamlApply with rootApply.po as the handler, stores the result in __rootInstance,
			/// wires the load events and the name scope, and returns the root.
			/// </summary>
			public global::Microsoft.UI.Xaml.UIElement Build(object __ResourceOwner_1, global::Microsoft.UI.Xaml.TemplateMaterializationSettings __settings)
			{
				var rootApply = new bq();
				rootApply.pl = this;
				rootApply.__that = this;
				this.__ResourceOwner_1 = __ResourceOwner_1;
				var materializationResult = new global::Microsoft.UI.Xaml.Controls.TreeViewItem();
				materializationResult.IsParsing = true;
				// Control resources are merged first and the Core Generic.xaml dictionary second.
				// Lookup in merged dictionaries searches the last added first, so keys defined in
				// both resolve from Generic.xaml.
				materializationResult.Resources.MergedDictionaries.Add(new global::Microsoft.UI.Xaml.Controls.XamlControlsResources());
				materializationResult.Resources.MergedDictionaries.Add(global::Uno.UI.ResourceResolver.RetrieveDictionaryForSource("ms-appx:///Uno.UI.HotDesign.Client.Core/Themes/Generic.xaml", "Themes/Generic.xaml"));
				materializationResult.Name = "TVI";
				materializationResult.VerticalContentAlignment = global::Microsoft.UI.Xaml.VerticalAlignment.Stretch;
				materializationResult.HorizontalAlignment = global::Microsoft.UI.Xaml.HorizontalAlignment.Stretch;
				materializationResult.HorizontalContentAlignment = global::Microsoft.UI.Xaml.HorizontalAlignment.Stretch;
				materializationResult.AllowDrop = true;
				// The item has a fixed height of 32, square corners and a uniform border of 1 on
				// every side.
				materializationResult.Height = 32.000000000000000;
				materializationResult.CornerRadius = new global::Microsoft.UI.Xaml.CornerRadius(bottomLeft: 0.000000000000000,bottomRight: 0.000000000000000,topLeft: 0.000000000000000,topRight: 0.000000000000000);
				materializationResult.BorderThickness = new global::Microsoft.UI.Xaml.Thickness(bottom: 1.000000000000000,left: 1.000000000000000,right: 1.000000000000000,top: 1.000000000000000);
				// The content template calls the static builder below, which creates a new
				// instance of the enclosing class for every materialization, so name scopes and
				// component holders are not shared between items.
				materializationResult.ContentTemplate = GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.DataTemplate(__ResourceOwner_1, Build_ResDicΞ5_StyΞ1_Set_ValΞ0_ConTemΞ0_GriΞ0_SeaConConΞ0_GriΞ2_TreVie_IteTemΞ0_DatTemΞ0_TreVieIte_ConTemΞ0_DatTem));
				// XamlApply runs the handler on the configured item, and __PreserveProperties
				// wraps the result before it is kept in __rootInstance.
				__rootInstance = GlobalStaticResources.__PreserveProperties(Generic_d0ef3d83cb2ba38400925c98d2bcb12dXamlApplyExtensions.Generic_d0ef3d83cb2ba38400925c98d2bcb12d_XamlApply(materializationResult, new Generic_d0ef3d83cb2ba38400925c98d2bcb12dXamlApplyExtensions.XamlApplyHandler34(rootApply.po)));
				var frameworkElement = __rootInstance as global::Microsoft.UI.Xaml.FrameworkElement;
				if (frameworkElement != null)
				{
					// Each Loading refreshes resource bindings on _component_0 and _component_1.
					frameworkElement.Loading += __UpdateBindingsAndResources;
					frameworkElement.Unloaded += __StopTracking;
				}
				var depObject = __rootInstance as global::Microsoft.UI.Xaml.DependencyObject;
				if (depObject != null)
				{
					// An existing name scope on the root is kept. Only when there is none does the
					// root get this builder's __nameScope and become its Owner.
					if (global::Microsoft.UI.Xaml.NameScope.GetNameScope(depObject) == null)
					{
						global::Microsoft.UI.Xaml.NameScope.SetNameScope(depObject, __nameScope);
						__nameScope.Owner = depObject;
					}
					global::Uno.UI.FrameworkElementHelper.AddObjectReference(depObject, this);
				}
				return __rootInstance;
			}
			/// <summary>
			/// There is no backing field; the value lives in a holder created with isWeakRef: true,
			/// and the getter casts whatever Instance currently holds.
			/// </summary>
			private global::Microsoft.UI.Xaml.Controls.TreeViewItem _component_0
			{
				get
				{
					return (global::Microsoft.UI.Xaml.Controls.TreeViewItem)_component_0_Holder.Instance;
				}
				set
				{
					_component_0_Holder.Instance = value;
				}
			}
			private global::Microsoft.UI.Xaml.Setter _component_1
			{
				get
				{
					return (global::Microsoft.UI.Xaml.Setter)_component_1_Holder.Instance;
				}
				set
				{
					_component_1_Holder.Instance = value;
				}
			}
			/// <summary>
			/// TVI reads and writes _TVISubject.ElementInstance rather than a field of its own.
			/// </summary>
			private global::Microsoft.UI.Xaml.Controls.TreeViewItem TVI
			{
				get
				{
					return (global::Microsoft.UI.Xaml.Controls.TreeViewItem)_TVISubject.ElementInstance;
				}
				set
				{
					_TVISubject.ElementInstance = value;
				}
			}
			/// <summary>
			/// Static so it can be passed as the DataTemplate's build delegate; the owner and
			/// settings are forwarded unchanged to a fresh instance's Build.
			/// </summary>
			private static global::Microsoft.UI.Xaml.UIElement Build_ResDicΞ5_StyΞ1_Set_ValΞ0_ConTemΞ0_GriΞ0_SeaConConΞ0_GriΞ2_TreVie_IteTemΞ0_DatTemΞ0_TreVieIte_ConTemΞ0_DatTem(object __owner, global::Microsoft.UI.Xaml.TemplateMaterializationSettings __settings)
			{
				return new __Generic_d0ef3d83cb2ba38400925c98d2bcb12d.__ResDicΞ5_StyΞ1_Set_ValΞ0_ConTemΞ0_GriΞ0_SeaConConΞ0_GriΞ2_TreVie_IteTemΞ0_DatTemΞ0_TreVieIte_ConTemΞ0_DatTem().Build(__owner, __settings);
			}
			/// <summary>
			/// Passes both component properties to UpdateResourceBindings; their values come from
			/// weak holders.
			/// </summary>
			private void __UpdateBindingsAndResources(global::Microsoft.UI.Xaml.FrameworkElement s, object e)
			{
				global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(_component_0);
				global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(_component_1);
			}
			private void __StopTracking(object s, global::Microsoft.UI.Xaml.RoutedEventArgs e)
			{
			}
			/// <summary>
			/// One name scope per builder instance, attached to the root in Build when the root has
			/// none.
			/// </summary>
			private global::Microsoft.UI.Xaml.NameScope __nameScope = new global::Microsoft.UI.Xaml.NameScope();
			private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_0_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(isWeakRef: true);
			private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_1_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(isWeakRef: true);
			private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _TVISubject = new global::Microsoft.UI.Xaml.Data.ElementNameSubject();

			[global::System.Serializable]
			internal sealed partial class bp
			{
				public static Generic_d0ef3d83cb2ba38400925c98d2bcb12dXamlApplyExtensions.XamlApplyHandler6 ApplyHandler1;
				public static Generic_d0ef3d83cb2ba38400925c98d2bcb12dXamlApplyExtensions.XamlApplyHandler6 ApplyHandler2;
				public static Generic_d0ef3d83cb2ba38400925c98d2bcb12dXamlApplyExtensions.XamlApplyHandler6 ApplyHandler3;
				public static Generic_d0ef3d83cb2ba38400925c98d2bcb12dXamlApplyExtensions.XamlApplyHandler6 ApplyHandler4;
				public static Generic_d0ef3d83cb2ba38400925c98d2bcb12dXamlApplyExtensions.XamlApplyHandler6 ApplyHandler5;
				public static Generic_d0ef3d83cb2ba38400925c98d2bcb12dXamlApplyExtensions.XamlApplyHandler6 ApplyHandler6;
				public static Generic_d0ef3d83cb2ba38400925c98d2bcb12dXamlApplyExtensions.XamlApplyHandler18 ApplyHandler7;
				/// <summary>
				/// bp declares no instance fields, so the single shared Instance carries no
				/// per-item state between the TreeViewItems that use it.
				/// </summary>
				public static readonly bp Instance = new bp();

				/// <summary>
				/// The Binding has only a Path, which resolves against the action's data context;
				/// no CommandParameter is set here.
				/// </summary>
				internal void ApplyDoubleTappedCommand(global::Uno.UI.HotDesign.Xaml.Interactions.Core.InvokeCommandAction action)
				{
					action.SetBinding(global::Uno.UI.HotDesign.Xaml.Interactions.Core.InvokeCommandAction.CommandProperty, new global::Microsoft.UI.Xaml.Data.Binding { Path = "Hierarchy.DoubleTappedCommand" });
				}

				internal void ApplyShowContextMenuCommand(global::Uno.UI.HotDesign.Xaml.Interactions.Core.InvokeCommandAction action)
				{
					action.SetBinding(global::Uno.UI.HotDesign.Xaml.Interactions.Core.InvokeCommandAction.CommandProperty, new global::Microsoft.UI.Xaml.Data.Binding { Path = "Hierarchy.ShowContextMenuCommand" });
				}

				internal void ApplyPointerEnteredCommand(global::Uno.UI.HotDesign.Xaml.Interactions.Core.InvokeCommandAction action)
				{
					action.SetBinding(global::Uno.UI.HotDesign.Xaml.Interactions.Core.InvokeCommandAction.CommandProperty, new global::Microsoft.UI.Xaml.Data.Binding { Path = "Hierarchy.PointerEnteredCommand" });
					// A Binding with no Path binds to the data context itself, so the command
					// receives the current item as its parameter. The same applies in
					// ApplyPointerExitedCommand.
					action.SetBinding(global::Uno.UI.HotDesign.Xaml.Interactions.Core.InvokeCommandAction.CommandParameterProperty, new global::Microsoft.UI.Xaml.Data.Binding());
				}

				internal void ApplyPointerExitedCommand(global::Uno.UI.HotDesign.Xaml.Interactions.Core.InvokeCommandAction action)
				{
					action.SetBinding(global::Uno.UI.HotDesign.Xaml.Interactions.Core.InvokeCommandAction.CommandProperty, new global::Microsoft.UI.Xaml.Data.Binding { Path = "Hierarchy.PointerExitedCommand" });
					action.SetBinding(global::Uno.UI.HotDesign.Xaml.Interactions.Core.InvokeCommandAction.CommandParameterProperty, new global::Microsoft.UI.Xaml.Data.Binding());
				}

				/// <summary>
				/// Like ApplyDoubleTappedCommand and ApplyShowContextMenuCommand, this binds only
				/// the command and leaves CommandParameter unset.
				/// </summary>
				internal void ApplyKeyDownCommand(global::Uno.UI.HotDesign.Xaml.Interactions.Core.InvokeCommandAction action)
				{
					action.SetBinding(global::Uno.UI.HotDesign.Xaml.Interactions.Core.InvokeCommandAction.CommandProperty, new global::Microsoft.UI.Xaml.Data.Binding { Path = "Hierarchy.KeyDownCommand" });
				}
			}
		}
	}
}
