/*
 * Builds the visual tree for one use of a list control template. The tree is a Border around a
 * Grid whose ScrollViewer holds an ItemsPresenter and, in the same cell, a left-aligned
 * ItemsControl that renders action buttons from the same items. Build creates the whole tree in
 * one nested expression and binds most visual properties to the templated parent. It keeps the
 * ItemsControl, a SyncHorizontalOffsetBehavior and the ScrollViewer in fields so later steps can
 * reach them. A per-instance NameScope registers the ScrollViewer so the behavior's element-name
 * binding can find it, and the root's Loading event refreshes resource bindings on the two stored
 * components.
 */
namespace Uno.UI.HotDesign.Hierarchy.__Resources
{
	using System;
	using global::System.Collections.Generic;
	using global::System.ComponentModel;
	using global::System.Diagnostics;
	using global::System.Linq;
	using Microsoft.UI.Xaml;
	using Microsoft.UI.Xaml.Controls;
	using global::Microsoft.UI.Xaml.Data;
	using global::Microsoft.UI.Xaml.Markup;
	using global::Uno.UI;
	using global::Uno.UI.Xaml;

	#pragma warning disable IDE1006
	internal partial class __Generic_d0ef3d83cb2ba38400925c98d2bcb12d
	{
		public partial class __ResDicΞ4_StyΞ17_Set_ValΞ0_ConTem
		{
			/// <summary>
			/// The action-button ItemsControl, kept through its holder so the Loading handler can
			/// refresh its resource bindings after Build has returned.
			/// </summary>
			private Microsoft.UI.Xaml.Controls.ItemsControl _component_0
			{
				get => (Microsoft.UI.Xaml.Controls.ItemsControl)(object)_component_0_Holder.Instance;
				set => _component_0_Holder.Instance = value;
			}

			/// <summary>
			/// One scope per built tree. The ScrollViewer registers its name here and the behavior
			/// is handed this scope directly. It becomes the root's scope only when the root has
			/// none of its own.
			/// </summary>
			private global::Microsoft.UI.Xaml.NameScope __nameScope = new global::Microsoft.UI.Xaml.NameScope();
			private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_0_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(true);
			/// <summary>
			/// The behavior attached to the left-aligned Grid, kept so its resource bindings are
			/// refreshed together with the ItemsControl's on Loading.
			/// </summary>
			private SyncHorizontalOffsetBehavior _component_1
			{
				get => (SyncHorizontalOffsetBehavior)(object)_component_1_Holder.Instance;
				set => _component_1_Holder.Instance = value;
			}

			/// <summary>
			/// Reads and writes go through the element-name subject rather than a plain field.
			/// Assigning the ScrollViewer here is what hands the element to any binding whose
			/// ElementName is that subject.
			/// </summary>
			private Microsoft.UI.Xaml.Controls.ScrollViewer ScrollViewer
			{
				get => (Microsoft.UI.Xaml.Controls.ScrollViewer)(object)_ScrollViewerSubject.ElementInstance;
				set => _ScrollViewerSubject.ElementInstance = value;
			}

			private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_1_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(true);
			/// <summary>
			/// Exists from construction so the behavior's binding can point at it before the
			/// ScrollViewer it stands for has been created.
			/// </summary>
			readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _ScrollViewerSubject = new global::Microsoft.UI.Xaml.Data.ElementNameSubject();

			/// <summary>
			/// Returns the root Border of a new tree. Each element is built by its constructor and
			/// initializer, then its XamlApply callback runs. Nested values are evaluated first, so
			/// callbacks fire innermost-first: the ItemsPresenter's, the ItemsControl's, the left
			/// Grid's, the content Grid's, the ScrollViewer's, the outer Grid's and finally the
			/// Border's. Anything a callback needs from an outer element therefore has to be
			/// reached indirectly, as the behavior does through the element-name subject.
			/// </summary>
			public global::Microsoft.UI.Xaml.UIElement Build(
				global::System.Object __ResourceOwner_1
				, global::Microsoft.UI.Xaml.TemplateMaterializationSettings __settings
			)
			{
				var __that = this;
				// Stores the caller's resource owner on the instance before any element is
				// created.
				this.__ResourceOwner_1 = __ResourceOwner_1;
				var __Generic_d0ef3d83cb2ba38400925c98d2bcb12d_9a19ce0269ab3a96244e13e3428d09f4 = this;
				// The root is kept in __rootInstance so the event wiring and name-scope setup
				// below can work on it after the expression completes.
				__Generic_d0ef3d83cb2ba38400925c98d2bcb12d_9a19ce0269ab3a96244e13e3428d09f4.__rootInstance = GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.Controls.Border(){
					// Each element starts with IsParsing set. Its apply step ends with
					// CreationComplete, called only after its bindings and base URI are in place.
					IsParsing = true
					,Child = GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.Controls.Grid(){
						IsParsing = true
						,Children =
						{
							GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.Controls.ScrollViewer(){
								IsParsing = true
								,Name = "ScrollViewer"
								,HorizontalAlignment = global::Microsoft.UI.Xaml.HorizontalAlignment.Stretch
								,Content = GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.Controls.Grid(){
									IsParsing = true
									,Children =
									{
										GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.Controls.ItemsPresenter(){
											IsParsing = true
										}
										.Generic_d0ef3d83cb2ba38400925c98d2bcb12d_XamlApply((global::Microsoft.UI.Xaml.Controls.ItemsPresenter __p1) =>
										{
											// Header, footer and padding all come from the
											// templated parent, so the presenter shows whatever
											// the list control itself is given.
											__p1.SetBinding(global::Microsoft.UI.Xaml.Controls.ItemsPresenter.HeaderProperty, new global::Microsoft.UI.Xaml.Data.Binding { Path = "Header", RelativeSource = new global::Microsoft.UI.Xaml.Data.RelativeSource(global::Microsoft.UI.Xaml.Data.RelativeSourceMode.TemplatedParent) });
											__p1.SetBinding(global::Microsoft.UI.Xaml.Controls.ItemsPresenter.HeaderTemplateProperty, new global::Microsoft.UI.Xaml.Data.Binding { Path = "HeaderTemplate", RelativeSource = new global::Microsoft.UI.Xaml.Data.RelativeSource(global::Microsoft.UI.Xaml.Data.RelativeSourceMode.TemplatedParent) });
											__p1.SetBinding(global::Microsoft.UI.Xaml.Controls.ItemsPresenter.HeaderTransitionsProperty, new global::Microsoft.UI.Xaml.Data.Binding { Path = "HeaderTransitions", RelativeSource = new global::Microsoft.UI.Xaml.Data.RelativeSource(global::Microsoft.UI.Xaml.Data.RelativeSourceMode.TemplatedParent) });
											__p1.SetBinding(global::Microsoft.UI.Xaml.Controls.ItemsPresenter.FooterProperty, new global::Microsoft.UI.Xaml.Data.Binding { Path = "Footer", RelativeSource = new global::Microsoft.UI.Xaml.Data.RelativeSource(global::Microsoft.UI.Xaml.Data.RelativeSourceMode.TemplatedParent) });
											__p1.SetBinding(global::Microsoft.UI.Xaml.Controls.ItemsPresenter.FooterTemplateProperty, new global::Microsoft.UI.Xaml.Data.Binding { Path = "FooterTemplate", RelativeSource = new global::Microsoft.UI.Xaml.Data.RelativeSource(global::Microsoft.UI.Xaml.Data.RelativeSourceMode.TemplatedParent) });
											__p1.SetBinding(global::Microsoft.UI.Xaml.Controls.ItemsPresenter.FooterTransitionsProperty, new global::Microsoft.UI.Xaml.Data.Binding { Path = "FooterTransitions", RelativeSource = new global::Microsoft.UI.Xaml.Data.RelativeSource(global::Microsoft.UI.Xaml.Data.RelativeSourceMode.TemplatedParent) });
											__p1.SetBinding(global::Microsoft.UI.Xaml.Controls.ItemsPresenter.PaddingProperty, new global::Microsoft.UI.Xaml.Data.Binding { Path = "Padding", RelativeSource = new global::Microsoft.UI.Xaml.Data.RelativeSource(global::Microsoft.UI.Xaml.Data.RelativeSourceMode.TemplatedParent) });
											global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_d0ef3d83cb2ba38400925c98d2bcb12d);
											// CreationComplete is the last call of every apply
											// step here. Bindings and the base URI are set while
											// the element is still marked as parsing.
											__p1.CreationComplete();
										}
										)
										)
										,
										GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.Controls.Grid(){
											// Left alignment makes this Grid take only the width
											// its content needs instead of stretching across the
											// items beneath it.
											IsParsing = true
											,HorizontalAlignment = global::Microsoft.UI.Xaml.HorizontalAlignment.Left
											,Children =
											{
												GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.Controls.ItemsControl(){
													IsParsing = true
													,HorizontalAlignment = global::Microsoft.UI.Xaml.HorizontalAlignment.Stretch
												}
												.Generic_d0ef3d83cb2ba38400925c98d2bcb12d_XamlApply((global::Microsoft.UI.Xaml.Controls.ItemsControl __p1) =>
												{
													// Captured during construction because this callback
													// is the only place the ItemsControl instance is in
													// hand.
													@__that._component_0 = __p1;

													// Shares ItemsSource with the templated parent, so
													// the presenter and this ItemsControl display the
													// same items.
													__p1.SetBinding(global::Microsoft.UI.Xaml.Controls.ItemsControl.ItemsSourceProperty, new global::Microsoft.UI.Xaml.Data.Binding { Path = "ItemsSource", RelativeSource = new global::Microsoft.UI.Xaml.Data.RelativeSource(global::Microsoft.UI.Xaml.Data.RelativeSourceMode.TemplatedParent) });
													// Looks up ActionButtonsItemTemplate as a static
													// resource through the resource dictionary's parse
													// context. It is not a theme resource and is not
													// flagged for hot reload.
													global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.Controls.ItemsControl.ItemTemplateProperty, "ActionButtonsItemTemplate", isThemeResourceExtension: false, isHotReloadSupported: false, context: GlobalStaticResources.ResourceDictionarySingleton__Generic_d0ef3d83cb2ba38400925c98d2bcb12d.GetParseContext());
													global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_d0ef3d83cb2ba38400925c98d2bcb12d);
													__p1.CreationComplete();
												}
												)
												)
											}
										}
										.Generic_d0ef3d83cb2ba38400925c98d2bcb12d_XamlApply((global::Microsoft.UI.Xaml.Controls.Grid __p1) =>
										{
											// Adds the behavior to the left Grid's behavior
											// collection; the Grid is the element it is attached
											// to.
											global::Uno.UI.HotDesign.Xaml.Interactivity.Interaction.GetBehaviors(__p1).Add(
												GlobalStaticResources.__PreserveProperties(new SyncHorizontalOffsetBehavior()
												.Generic_d0ef3d83cb2ba38400925c98d2bcb12d_XamlApply((SyncHorizontalOffsetBehavior __d) =>
												{
													// Stored before its binding is set, so the field is
													// valid as soon as this callback finishes.
													@__that._component_1 = __d;

													// The behavior gets this template's name scope
													// directly, because the root scope is assigned only
													// after the whole tree exists and only if the root
													// lacks one.
													global::Microsoft.UI.Xaml.NameScope.SetNameScope(@__that._component_1, __nameScope);
													// Source is bound by element name through the
													// subject, because the ScrollViewer's own callback
													// has not run yet. That later callback fills the
													// subject in.
													__d.SetBinding(SyncHorizontalOffsetBehavior.SourceProperty, new global::Microsoft.UI.Xaml.Data.Binding { ElementName = _ScrollViewerSubject });
												}
												)
												));
											global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_d0ef3d83cb2ba38400925c98d2bcb12d);
											__p1.CreationComplete();
										}
										)
										)
									}
								}
								.Generic_d0ef3d83cb2ba38400925c98d2bcb12d_XamlApply((global::Microsoft.UI.Xaml.Controls.Grid __p1) =>
								{
									global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_d0ef3d83cb2ba38400925c98d2bcb12d);
									__p1.CreationComplete();
								}
								)
								)
							}
							.Generic_d0ef3d83cb2ba38400925c98d2bcb12d_XamlApply((global::Microsoft.UI.Xaml.Controls.ScrollViewer __p1) =>
							{
								// Supplies the element to the subject, completing the behavior's
								// Source binding created earlier in the inner tree.
								@__that.@ScrollViewer = __p1;
								// Registers the ScrollViewer under its name in this tree's scope
								// so name lookups through the scope resolve to it.
								__nameScope.RegisterName("ScrollViewer", (object)__p1);

								__p1.SetBinding(global::Microsoft.UI.Xaml.Controls.Control.TabNavigationProperty, new global::Microsoft.UI.Xaml.Data.Binding { Path = "TabNavigation", RelativeSource = new global::Microsoft.UI.Xaml.Data.RelativeSource(global::Microsoft.UI.Xaml.Data.RelativeSourceMode.TemplatedParent) });
								// Parenthesized paths read the ScrollViewer attached properties
								// set on the templated parent. A list control can configure
								// scrolling on itself and have it forwarded to this inner
								// ScrollViewer.
								__p1.SetBinding(global::Microsoft.UI.Xaml.Controls.ScrollViewer.HorizontalScrollModeProperty, new global::Microsoft.UI.Xaml.Data.Binding { Path = "(Microsoft.UI.Xaml.Controls:ScrollViewer.HorizontalScrollMode)", RelativeSource = new global::Microsoft.UI.Xaml.Data.RelativeSource(global::Microsoft.UI.Xaml.Data.RelativeSourceMode.TemplatedParent) });
								__p1.SetBinding(global::Microsoft.UI.Xaml.Controls.ScrollViewer.HorizontalScrollBarVisibilityProperty, new global::Microsoft.UI.Xaml.Data.Binding { Path = "(Microsoft.UI.Xaml.Controls:ScrollViewer.HorizontalScrollBarVisibility)", RelativeSource = new global::Microsoft.UI.Xaml.Data.RelativeSource(global::Microsoft.UI.Xaml.Data.RelativeSourceMode.TemplatedParent) });
								__p1.SetBinding(global::Microsoft.UI.Xaml.Controls.ScrollViewer.IsHorizontalScrollChainingEnabledProperty, new global::Microsoft.UI.Xaml.Data.Binding { Path = "(Microsoft.UI.Xaml.Controls:ScrollViewer.IsHorizontalScrollChainingEnabled)", RelativeSource = new global::Microsoft.UI.Xaml.Data.RelativeSource(global::Microsoft.UI.Xaml.Data.RelativeSourceMode.TemplatedParent) });
								__p1.SetBinding(global::Microsoft.UI.Xaml.Controls.ScrollViewer.VerticalScrollModeProperty, new global::Microsoft.UI.Xaml.Data.Binding { Path = "(Microsoft.UI.Xaml.Controls:ScrollViewer.VerticalScrollMode)", RelativeSource = new global::Microsoft.UI.Xaml.Data.RelativeSource(global::Microsoft.UI.Xaml.Data.RelativeSourceMode.TemplatedParent) });
								__p1.SetBinding(global::Microsoft.UI.Xaml.Controls.ScrollViewer.VerticalScrollBarVisibilityProperty, new global::Microsoft.UI.Xaml.Data.Binding { Path = "(Microsoft.UI.Xaml.Controls:ScrollViewer.VerticalScrollBarVisibility)", RelativeSource = new global::Microsoft.UI.Xaml.Data.RelativeSource(global::Microsoft.UI.Xaml.Data.RelativeSourceMode.TemplatedParent) });
								__p1.SetBinding(global::Microsoft.UI.Xaml.Controls.ScrollViewer.IsVerticalScrollChainingEnabledProperty, new global::Microsoft.UI.Xaml.Data.Binding { Path = "(Microsoft.UI.Xaml.Controls:ScrollViewer.IsVerticalScrollChainingEnabled)", RelativeSource = new global::Microsoft.UI.Xaml.Data.RelativeSource(global::Microsoft.UI.Xaml.Data.RelativeSourceMode.TemplatedParent) });
								__p1.SetBinding(global::Microsoft.UI.Xaml.Controls.ScrollViewer.IsHorizontalRailEnabledProperty, new global::Microsoft.UI.Xaml.Data.Binding { Path = "(Microsoft.UI.Xaml.Controls:ScrollViewer.IsHorizontalRailEnabled)", RelativeSource = new global::Microsoft.UI.Xaml.Data.RelativeSource(global::Microsoft.UI.Xaml.Data.RelativeSourceMode.TemplatedParent) });
								__p1.SetBinding(global::Microsoft.UI.Xaml.Controls.ScrollViewer.IsVerticalRailEnabledProperty, new global::Microsoft.UI.Xaml.Data.Binding { Path = "(Microsoft.UI.Xaml.Controls:ScrollViewer.IsVerticalRailEnabled)", RelativeSource = new global::Microsoft.UI.Xaml.Data.RelativeSource(global::Microsoft.UI.Xaml.Data.RelativeSourceMode.TemplatedParent) });
								__p1.SetBinding(global::Microsoft.UI.Xaml.Controls.ScrollViewer.ZoomModeProperty, new global::Microsoft.UI.Xaml.Data.Binding { Path = "(Microsoft.UI.Xaml.Controls:ScrollViewer.ZoomMode)", RelativeSource = new global::Microsoft.UI.Xaml.Data.RelativeSource(global::Microsoft.UI.Xaml.Data.RelativeSourceMode.TemplatedParent) });
								__p1.SetBinding(global::Microsoft.UI.Xaml.Controls.ScrollViewer.IsDeferredScrollingEnabledProperty, new global::Microsoft.UI.Xaml.Data.Binding { Path = "(Microsoft.UI.Xaml.Controls:ScrollViewer.IsDeferredScrollingEnabled)", RelativeSource = new global::Microsoft.UI.Xaml.Data.RelativeSource(global::Microsoft.UI.Xaml.Data.RelativeSourceMode.TemplatedParent) });
								__p1.SetBinding(global::Microsoft.UI.Xaml.Controls.ScrollViewer.BringIntoViewOnFocusChangeProperty, new global::Microsoft.UI.Xaml.Data.Binding { Path = "(Microsoft.UI.Xaml.Controls:ScrollViewer.BringIntoViewOnFocusChange)", RelativeSource = new global::Microsoft.UI.Xaml.Data.RelativeSource(global::Microsoft.UI.Xaml.Data.RelativeSourceMode.TemplatedParent) });
								// Raw keeps the ScrollViewer out of the control and content views
								// of the automation tree.
								global::Microsoft.UI.Xaml.Automation.AutomationProperties.SetAccessibilityView(__p1, global::Microsoft.UI.Xaml.Automation.Peers.AccessibilityView.Raw);

								global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_d0ef3d83cb2ba38400925c98d2bcb12d);
								__p1.CreationComplete();
							}
							)
							)
						}
					}
					.Generic_d0ef3d83cb2ba38400925c98d2bcb12d_XamlApply((global::Microsoft.UI.Xaml.Controls.Grid __p1) =>
					{
						global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_d0ef3d83cb2ba38400925c98d2bcb12d);
						__p1.CreationComplete();
					}
					)
					)
				}
				.Generic_d0ef3d83cb2ba38400925c98d2bcb12d_XamlApply((global::Microsoft.UI.Xaml.Controls.Border __p1) =>
				{
					// Border appearance is taken entirely from the templated parent's brush,
					// background, thickness and corner radius.
					__p1.SetBinding(global::Microsoft.UI.Xaml.Controls.Border.BorderBrushProperty, new global::Microsoft.UI.Xaml.Data.Binding { Path = "BorderBrush", RelativeSource = new global::Microsoft.UI.Xaml.Data.RelativeSource(global::Microsoft.UI.Xaml.Data.RelativeSourceMode.TemplatedParent) });
					__p1.SetBinding(global::Microsoft.UI.Xaml.Controls.Border.BackgroundProperty, new global::Microsoft.UI.Xaml.Data.Binding { Path = "Background", RelativeSource = new global::Microsoft.UI.Xaml.Data.RelativeSource(global::Microsoft.UI.Xaml.Data.RelativeSourceMode.TemplatedParent) });
					__p1.SetBinding(global::Microsoft.UI.Xaml.Controls.Border.BorderThicknessProperty, new global::Microsoft.UI.Xaml.Data.Binding { Path = "BorderThickness", RelativeSource = new global::Microsoft.UI.Xaml.Data.RelativeSource(global::Microsoft.UI.Xaml.Data.RelativeSourceMode.TemplatedParent) });
					__p1.SetBinding(global::Microsoft.UI.Xaml.Controls.Border.CornerRadiusProperty, new global::Microsoft.UI.Xaml.Data.Binding { Path = "CornerRadius", RelativeSource = new global::Microsoft.UI.Xaml.Data.RelativeSource(global::Microsoft.UI.Xaml.Data.RelativeSourceMode.TemplatedParent) });

					global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_d0ef3d83cb2ba38400925c98d2bcb12d);
					__p1.CreationComplete();
				}
				)
				);

				// The root is a Border, so this test passes and both handlers are attached.
				// Loading triggers the resource-binding refresh.
				if(__rootInstance is global::Microsoft.UI.Xaml.FrameworkElement __rootInstanceFE)
				{
					__rootInstanceFE.Loading += __UpdateBindingsAndResources;
					__rootInstanceFE.Unloaded += __StopTracking;
				}
				if(__rootInstance is global::Microsoft.UI.Xaml.DependencyObject __rootInstanceContentElement)
				{
					// An existing scope on the root is left alone. In that case only the behavior,
					// which was given the scope directly, still uses this one.
					if(global::Microsoft.UI.Xaml.NameScope.GetNameScope(__rootInstanceContentElement) is null)
					{
						global::Microsoft.UI.Xaml.NameScope.SetNameScope(__rootInstanceContentElement, __nameScope);
						// Setting Owner ties the scope to the element that now carries it.
						__nameScope.Owner = __rootInstanceContentElement;
					}
					// The builder still holds the name scope, the component holders and the
					// handlers attached above after Build returns, so it is linked to the root
					// here.
					global::Uno.UI.FrameworkElementHelper.AddObjectReference(__rootInstanceContentElement, this);
				}
				return __rootInstance;
			}

			/// <summary>
			/// Runs on the root's Loading event and refreshes resource bindings on the stored
			/// ItemsControl and behavior, once the tree is about to join the visual tree.
			/// </summary>
			private void __UpdateBindingsAndResources(global::Microsoft.UI.Xaml.FrameworkElement s, object e)
			{
				global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(_component_0);
				global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(_component_1);
			}
			private void __StopTracking(object s, global::Microsoft.UI.Xaml.RoutedEventArgs e)
			{
			}
		}
	}
}
