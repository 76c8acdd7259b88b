using global::System;
using global::System.Collections.Generic;
using global::System.Linq;
using global::Windows.Foundation;
using global::Windows.Foundation.Collections;
using global::Microsoft.UI.Xaml;
using global::Microsoft.UI.Xaml.Controls;
using global::Microsoft.UI.Xaml.Data;
using global::Microsoft.UI.Xaml.Media;
using global::Microsoft.UI.Xaml.Markup;
using global::Uno.UI;
using global::Uno.UI.Xaml;
using global::Microsoft.Extensions.Logging;
namespace Uno.UI.HotDesign.Previews.__Resources
{
	/// <summary>
	/// Provide access to the compiled XAML resources defined in Uno.UI.HotDesign.Previews.
	/// </summary>
	internal partial class __Generic_b915a3bf6137f9b8b289633309c9980f/* Uno.UI.HotDesign.Previews.Themes.Generic */
	{
		public partial class __ResDicΞ4_DatTem/* <DataTemplate> #4 */
		{
			internal sealed partial class au
			{
				internal void ApplyRootGrid(global::Microsoft.UI.Xaml.Controls.Grid __p1)
				{
					// The binding sets no Source, so Visibility follows the IsVisible property of
					// the grid's DataContext and changes whenever the data context changes.
					__p1.SetBinding(global::Microsoft.UI.Xaml.UIElement.VisibilityProperty, (new global::Microsoft.UI.Xaml.Data.Binding() { Path = "IsVisible" }));
					// One VisualStateGroup holds one VisualState, and that state holds one
					// StateTrigger, so the state is entered when the trigger becomes active. Each
					// apply handler delegate is built on first use and reused on later calls
					// through the null-coalescing assignments. ApplyVisibleState is the handler
					// passed for the state itself.
					global::Microsoft.UI.Xaml.VisualStateManager.SetVisualStateGroups(__p1, new global::Microsoft.UI.Xaml.VisualStateGroup[] { GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.VisualStateGroup() { States = { GlobalStaticResources.__PreserveProperties(Generic_b915a3bf6137f9b8b289633309c9980fXamlApplyExtensions.Generic_b915a3bf6137f9b8b289633309c9980f_XamlApply(new global::Microsoft.UI.Xaml.VisualState() { StateTriggers = { (global::Microsoft.UI.Xaml.StateTriggerBase)GlobalStaticResources.__PreserveProperties(Generic_b915a3bf6137f9b8b289633309c9980fXamlApplyExtensions.Generic_b915a3bf6137f9b8b289633309c9980f_XamlApply(new global::Microsoft.UI.Xaml.StateTrigger(), __ResDicΞ4_DatTem.at.ju ?? (__ResDicΞ4_DatTem.at.ju = new Generic_b915a3bf6137f9b8b289633309c9980fXamlApplyExtensions.XamlApplyHandler13(__ResDicΞ4_DatTem.at.jq.jy))))} }, ka ?? (ka = new Generic_b915a3bf6137f9b8b289633309c9980fXamlApplyExtensions.XamlApplyHandler14(ApplyVisibleState)))) } }) });
					// The base URI is set before CreationComplete so relative references on the
					// grid resolve against the theme file. The same order is used for every
					// element in this file.
					global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_b915a3bf6137f9b8b289633309c9980f);
					((global::Microsoft.UI.Xaml.FrameworkElement)__p1).CreationComplete();
				}

				/// <summary>
				/// Fills the visual state whose trigger was set up in ApplyRootGrid.
				/// </summary>
				internal void ApplyVisibleState(global::Microsoft.UI.Xaml.VisualState __p1)
				{
					// The setter is added inside a lambda handed to SetVisualStateLazy, not added
					// directly to the state. As a result, the setter and its target lookup are
					// built only when the helper runs the lambda.
					global::Uno.UI.Helpers.MarkupHelper.SetVisualStateLazy(__p1, () =>
					{
						// The target is the Visibility property of an element reached through a
						// field, and the value is the string "Visible", which is converted to the
						// Visibility type when the setter is applied.
						__p1.Setters.Add(GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.Setter() { Target = new global::Microsoft.UI.Xaml.TargetPropertyPath(jz._ActionButtonSubject, "Visibility"), Value = "Visible" }));
					});
				}
			}
		}

		/// <summary>
		/// Produces the items panel for a style setter: a StackPanel with vertical orientation.
		/// CreateNewOnMetadataUpdate makes a metadata update create a new type in place of editing
		/// this one.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "Generated code")]
		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "Generated code")]
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Runtime.CompilerServices.CreateNewOnMetadataUpdate]
		public class __ResDicΞ5_StyΞ16_Set_ValΞ0_ItePanTem/* <Setter Property="ItemsPanel"><Setter.Value><ItemsPanelTemplate> #5 */
		{
			/// <summary>
			/// Each builder instance owns a new scope, so names from one materialized template
			/// never collide with names from another.
			/// </summary>
			private global::Microsoft.UI.Xaml.NameScope __nameScope = new global::Microsoft.UI.Xaml.NameScope();
			/// <summary>
			/// Holds the owner passed to the latest Build call, overwritten on every call.
			/// </summary>
			private object __ResourceOwner_1;

			/// <summary>
			/// The element returned by Build, kept so the name scope and object reference can be
			/// attached to it.
			/// </summary>
			private global::Microsoft.UI.Xaml.UIElement __rootInstance;

			[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
			private const string __baseUri_prefix_Generic_b915a3bf6137f9b8b289633309c9980f = "ms-appx:///Uno.UI.HotDesign.Previews/";

			/// <summary>
			/// Full URI of the theme file, given to every element so its relative references
			/// resolve there.
			/// </summary>
			[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
			private const string __baseUri_Generic_b915a3bf6137f9b8b289633309c9980f = "ms-appx:///Uno.UI.HotDesign.Previews/Themes/Generic.xaml";
			/// <summary>
			/// Creates the root, attaches the scope and a reference to this builder, and returns
			/// the root.
			/// </summary>
			public global::Microsoft.UI.Xaml.UIElement Build(object __ResourceOwner_1, global::Microsoft.UI.Xaml.TemplateMaterializationSettings __settings)
			{
				var __this = this;
				this.__ResourceOwner_1 = __ResourceOwner_1;
				var __that = this;
				// IsParsing is set first in the initializer so the element is marked as parsing
				// while its properties are assigned. The apply lambda then sets the base URI and
				// calls CreationComplete. A vertical orientation stacks items top to bottom.
				__that.__rootInstance = GlobalStaticResources.__PreserveProperties(Generic_b915a3bf6137f9b8b289633309c9980fXamlApplyExtensions.Generic_b915a3bf6137f9b8b289633309c9980f_XamlApply(new global::Microsoft.UI.Xaml.Controls.StackPanel() { IsParsing = true, Orientation = global::Microsoft.UI.Xaml.Controls.Orientation.Vertical }, (global::Microsoft.UI.Xaml.Controls.StackPanel __p1) =>
				{
					global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_b915a3bf6137f9b8b289633309c9980f);
					((global::Microsoft.UI.Xaml.FrameworkElement)__p1).CreationComplete();
				}));
				// The scope is attached only if the root has none yet, so an existing scope is
				// kept. Owner is set so the scope knows which element it belongs to.
				if (__rootInstance is not null)
				{
					if (global::Microsoft.UI.Xaml.NameScope.GetNameScope(__rootInstance) is null)
					{
						global::Microsoft.UI.Xaml.NameScope.SetNameScope(__rootInstance, __nameScope);
						__nameScope.Owner = __rootInstance;
					}

					// Links this builder to the root it produced. This runs whenever the root is
					// non-null, even when the scope step was skipped.
					global::Uno.UI.FrameworkElementHelper.AddObjectReference(__rootInstance, this);
				}

				return __rootInstance;
			}
		}

		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "Generated code")]
		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "Generated code")]
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Runtime.CompilerServices.CreateNewOnMetadataUpdate]
		public partial class __ResDicΞ5_StyΞ17_Set_ValΞ0_ConTem/* <Setter Property="Template"><Setter.Value><ControlTemplate> #5 */
		{
			/// <summary>
			/// Holds the resource owner from the latest Build call.
			/// </summary>
			private object __ResourceOwner_1;

			/// <summary>
			/// Root Border of the template, which gets the event subscriptions, name scope and
			/// object reference after construction.
			/// </summary>
			private global::Microsoft.UI.Xaml.UIElement __rootInstance;

			[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
			private const string __baseUri_prefix_Generic_b915a3bf6137f9b8b289633309c9980f = "ms-appx:///Uno.UI.HotDesign.Previews/";

			/// <summary>
			/// Full URI of the theme file, set on every element of this template before
			/// CreationComplete.
			/// </summary>
			[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
			private const string __baseUri_Generic_b915a3bf6137f9b8b289633309c9980f = "ms-appx:///Uno.UI.HotDesign.Previews/Themes/Generic.xaml";
			/// <summary>
			/// Builds Border, Grid, ScrollViewer, Grid, ItemsPresenter and ItemsControl for the
			/// control template and returns the Border.
			/// </summary>
			public global::Microsoft.UI.Xaml.UIElement Build(object __ResourceOwner_1, global::Microsoft.UI.Xaml.TemplateMaterializationSettings __settings)
			{
				var __this = this;
				this.__ResourceOwner_1 = __ResourceOwner_1;
				// The lambdas below capture __that so they can store named parts into fields of
				// this builder while the tree is built.
				var __that = this;
				// By C# evaluation order, each child argument, including its apply call, is
				// evaluated before the parent's apply call. As a result, the innermost elements
				// reach CreationComplete first and the Border reaches it last.
				__that.__rootInstance = GlobalStaticResources.__PreserveProperties(Generic_b915a3bf6137f9b8b289633309c9980fXamlApplyExtensions.Generic_b915a3bf6137f9b8b289633309c9980f_XamlApply(new global::Microsoft.UI.Xaml.Controls.Border()
				{
					IsParsing = true,
					Child = GlobalStaticResources.__PreserveProperties(Generic_b915a3bf6137f9b8b289633309c9980fXamlApplyExtensions.Generic_b915a3bf6137f9b8b289633309c9980f_XamlApply(new global::Microsoft.UI.Xaml.Controls.Grid()
					{
						IsParsing = true,
						Children =
						{
							GlobalStaticResources.__PreserveProperties(Generic_b915a3bf6137f9b8b289633309c9980fXamlApplyExtensions.Generic_b915a3bf6137f9b8b289633309c9980f_XamlApply(new global::Microsoft.UI.Xaml.Controls.ScrollViewer()
							{
								// The name is also registered in the name scope in the apply
								// lambda below, so the part can be found by name through the
								// template root.
								IsParsing = true,
								Name = "ScrollViewer",
								HorizontalAlignment = global::Microsoft.UI.Xaml.HorizontalAlignment.Stretch,
								Content = GlobalStaticResources.__PreserveProperties(Generic_b915a3bf6137f9b8b289633309c9980fXamlApplyExtensions.Generic_b915a3bf6137f9b8b289633309c9980f_XamlApply(new global::Microsoft.UI.Xaml.Controls.Grid()
								{
									IsParsing = true,
									Children =
									{
										GlobalStaticResources.__PreserveProperties(Generic_b915a3bf6137f9b8b289633309c9980fXamlApplyExtensions.Generic_b915a3bf6137f9b8b289633309c9980f_XamlApply(new global::Microsoft.UI.Xaml.Controls.ItemsPresenter() { IsParsing = true }, (global::Microsoft.UI.Xaml.Controls.ItemsPresenter __p1) =>
										{
											// Header, footer, their templates and transitions, and
											// padding are each taken from the templated parent.
											// Setting one of these on the control therefore
											// reaches the presenter without more wiring.
											__p1.SetBinding(global::Microsoft.UI.Xaml.Controls.ItemsPresenter.HeaderProperty, (new global::Microsoft.UI.Xaml.Data.Binding() { Path = "Header", RelativeSource = new global::Microsoft.UI.Xaml.Data.RelativeSource(global::Microsoft.UI.Xaml.Data.RelativeSourceMode.TemplatedParent) }));
											__p1.SetBinding(global::Microsoft.UI.Xaml.Controls.ItemsPresenter.HeaderTemplateProperty, (new global::Microsoft.UI.Xaml.Data.Binding() { Path = "HeaderTemplate", RelativeSource = new global::Microsoft.UI.Xaml.Data.RelativeSource(global::Microsoft.UI.Xaml.Data.RelativeSourceMode.TemplatedParent) }));
											__p1.SetBinding(global::Microsoft.UI.Xaml.Controls.ItemsPresenter.HeaderTransitionsProperty, (new global::Microsoft.UI.Xaml.Data.Binding() { Path = "HeaderTransitions", RelativeSource = new global::Microsoft.UI.Xaml.Data.RelativeSource(global::Microsoft.UI.Xaml.Data.RelativeSourceMode.TemplatedParent) }));
											__p1.SetBinding(global::Microsoft.UI.Xaml.Controls.ItemsPresenter.FooterProperty, (new global::Microsoft.UI.Xaml.Data.Binding() { Path = "Footer", RelativeSource = new global::Microsoft.UI.Xaml.Data.RelativeSource(global::Microsoft.UI.Xaml.Data.RelativeSourceMode.TemplatedParent) }));
											__p1.SetBinding(global::Microsoft.UI.Xaml.Controls.ItemsPresenter.FooterTemplateProperty, (new global::Microsoft.UI.Xaml.Data.Binding() { Path = "FooterTemplate", RelativeSource = new global::Microsoft.UI.Xaml.Data.RelativeSource(global::Microsoft.UI.Xaml.Data.RelativeSourceMode.TemplatedParent) }));
											__p1.SetBinding(global::Microsoft.UI.Xaml.Controls.ItemsPresenter.FooterTransitionsProperty, (new global::Microsoft.UI.Xaml.Data.Binding() { Path = "FooterTransitions", RelativeSource = new global::Microsoft.UI.Xaml.Data.RelativeSource(global::Microsoft.UI.Xaml.Data.RelativeSourceMode.TemplatedParent) }));
											__p1.SetBinding(global::Microsoft.UI.Xaml.Controls.ItemsPresenter.PaddingProperty, (new global::Microsoft.UI.Xaml.Data.Binding() { Path = "Padding", RelativeSource = new global::Microsoft.UI.Xaml.Data.RelativeSource(global::Microsoft.UI.Xaml.Data.RelativeSourceMode.TemplatedParent) }));
											global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_b915a3bf6137f9b8b289633309c9980f);
											((global::Microsoft.UI.Xaml.FrameworkElement)__p1).CreationComplete();
										})),
										GlobalStaticResources.__PreserveProperties(Generic_b915a3bf6137f9b8b289633309c9980fXamlApplyExtensions.Generic_b915a3bf6137f9b8b289633309c9980f_XamlApply(new global::Microsoft.UI.Xaml.Controls.ItemsControl() { IsParsing = true, HorizontalAlignment = global::Microsoft.UI.Xaml.HorizontalAlignment.Stretch }, (global::Microsoft.UI.Xaml.Controls.ItemsControl __p1) =>
										{
											// Stores this ItemsControl in a builder field so it
											// can be reached after Build returns.
											__that._component_0 = __p1;
											// Its items come from the templated parent's
											// ItemsSource, so this control shows the same
											// collection as the control being templated.
											__p1.SetBinding(global::Microsoft.UI.Xaml.Controls.ItemsControl.ItemsSourceProperty, (new global::Microsoft.UI.Xaml.Data.Binding() { Path = "ItemsSource", RelativeSource = new global::Microsoft.UI.Xaml.Data.RelativeSource(global::Microsoft.UI.Xaml.Data.RelativeSourceMode.TemplatedParent) }));
											// The item template is looked up by the key
											// PreviewsActionButtonsItemTemplate through the
											// resource resolver, using the parse context of this
											// theme dictionary.
											global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.Controls.ItemsControl.ItemTemplateProperty, "PreviewsActionButtonsItemTemplate", false, false, GlobalStaticResources.ResourceDictionarySingleton__Generic_b915a3bf6137f9b8b289633309c9980f.GetParseContext());
											global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_b915a3bf6137f9b8b289633309c9980f);
											((global::Microsoft.UI.Xaml.FrameworkElement)__p1).CreationComplete();
										}))
									}
								}, (global::Microsoft.UI.Xaml.Controls.Grid __p1) =>
								{
									global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_b915a3bf6137f9b8b289633309c9980f);
									((global::Microsoft.UI.Xaml.FrameworkElement)__p1).CreationComplete();
								}))
							}, (global::Microsoft.UI.Xaml.Controls.ScrollViewer __p1) =>
							{
								// The name is registered in the same scope that is attached to the
								// root below when the root has none. The part is also stored in a
								// field of this builder.
								__nameScope.RegisterName("ScrollViewer", __p1);
								__that.ScrollViewer = __p1;
								// Tab navigation and the ScrollViewer settings that follow are
								// bound to the templated parent. The parenthesized paths read
								// attached properties, so a value such as
								// ScrollViewer.VerticalScrollMode set on the control flows into
								// this inner ScrollViewer.
								__p1.SetBinding(global::Microsoft.UI.Xaml.Controls.Control.TabNavigationProperty, (new global::Microsoft.UI.Xaml.Data.Binding() { Path = "TabNavigation", RelativeSource = new global::Microsoft.UI.Xaml.Data.RelativeSource(global::Microsoft.UI.Xaml.Data.RelativeSourceMode.TemplatedParent) }));
								__p1.SetBinding(global::Microsoft.UI.Xaml.Controls.ScrollViewer.HorizontalScrollModeProperty, (new global::Microsoft.UI.Xaml.Data.Binding() { Path = "(Microsoft.UI.Xaml.Controls:ScrollViewer.HorizontalScrollMode)", RelativeSource = new global::Microsoft.UI.Xaml.Data.RelativeSource(global::Microsoft.UI.Xaml.Data.RelativeSourceMode.TemplatedParent) }));
								__p1.SetBinding(global::Microsoft.UI.Xaml.Controls.ScrollViewer.HorizontalScrollBarVisibilityProperty, (new global::Microsoft.UI.Xaml.Data.Binding() { Path = "(Microsoft.UI.Xaml.Controls:ScrollViewer.HorizontalScrollBarVisibility)", RelativeSource = new global::Microsoft.UI.Xaml.Data.RelativeSource(global::Microsoft.UI.Xaml.Data.RelativeSourceMode.TemplatedParent) }));
								__p1.SetBinding(global::Microsoft.UI.Xaml.Controls.ScrollViewer.IsHorizontalScrollChainingEnabledProperty, (new global::Microsoft.UI.Xaml.Data.Binding() { Path = "(Microsoft.UI.Xaml.Controls:ScrollViewer.IsHorizontalScrollChainingEnabled)", RelativeSource = new global::Microsoft.UI.Xaml.Data.RelativeSource(global::Microsoft.UI.Xaml.Data.RelativeSourceMode.TemplatedParent) }));
								__p1.SetBinding(global::Microsoft.UI.Xaml.Controls.ScrollViewer.VerticalScrollModeProperty, (new global::Microsoft.UI.Xaml.Data.Binding() { Path = "(Microsoft.UI.Xaml.Controls:ScrollViewer.VerticalScrollMode)", RelativeSource = new global::Microsoft.UI.Xaml.Data.RelativeSource(global::Microsoft.UI.Xaml.Data.RelativeSourceMode.TemplatedParent) }));
								__p1.SetBinding(global::Microsoft.UI.Xaml.Controls.ScrollViewer.VerticalScrollBarVisibilityProperty, (new global::Microsoft.UI.Xaml.Data.Binding() { Path = "(Microsoft.UI.Xaml.Controls:ScrollViewer.VerticalScrollBarVisibility)", RelativeSource = new global::Microsoft.UI.Xaml.Data.RelativeSource(global::Microsoft.UI.Xaml.Data.RelativeSourceMode.TemplatedParent) }));
								__p1.SetBinding(global::Microsoft.UI.Xaml.Controls.ScrollViewer.IsVerticalScrollChainingEnabledProperty, (new global::Microsoft.UI.Xaml.Data.Binding() { Path = "(Microsoft.UI.Xaml.Controls:ScrollViewer.IsVerticalScrollChainingEnabled)", RelativeSource = new global::Microsoft.UI.Xaml.Data.RelativeSource(global::Microsoft.UI.Xaml.Data.RelativeSourceMode.TemplatedParent) }));
								__p1.SetBinding(global::Microsoft.UI.Xaml.Controls.ScrollViewer.IsHorizontalRailEnabledProperty, (new global::Microsoft.UI.Xaml.Data.Binding() { Path = "(Microsoft.UI.Xaml.Controls:ScrollViewer.IsHorizontalRailEnabled)", RelativeSource = new global::Microsoft.UI.Xaml.Data.RelativeSource(global::Microsoft.UI.Xaml.Data.RelativeSourceMode.TemplatedParent) }));
								__p1.SetBinding(global::Microsoft.UI.Xaml.Controls.ScrollViewer.IsVerticalRailEnabledProperty, (new global::Microsoft.UI.Xaml.Data.Binding() { Path = "(Microsoft.UI.Xaml.Controls:ScrollViewer.IsVerticalRailEnabled)", RelativeSource = new global::Microsoft.UI.Xaml.Data.RelativeSource(global::Microsoft.UI.Xaml.Data.RelativeSourceMode.TemplatedParent) }));
								__p1.SetBinding(global::Microsoft.UI.Xaml.Controls.ScrollViewer.ZoomModeProperty, (new global::Microsoft.UI.Xaml.Data.Binding() { Path = "(Microsoft.UI.Xaml.Controls:ScrollViewer.ZoomMode)", RelativeSource = new global::Microsoft.UI.Xaml.Data.RelativeSource(global::Microsoft.UI.Xaml.Data.RelativeSourceMode.TemplatedParent) }));
								__p1.SetBinding(global::Microsoft.UI.Xaml.Controls.ScrollViewer.IsDeferredScrollingEnabledProperty, (new global::Microsoft.UI.Xaml.Data.Binding() { Path = "(Microsoft.UI.Xaml.Controls:ScrollViewer.IsDeferredScrollingEnabled)", RelativeSource = new global::Microsoft.UI.Xaml.Data.RelativeSource(global::Microsoft.UI.Xaml.Data.RelativeSourceMode.TemplatedParent) }));
								__p1.SetBinding(global::Microsoft.UI.Xaml.Controls.ScrollViewer.BringIntoViewOnFocusChangeProperty, (new global::Microsoft.UI.Xaml.Data.Binding() { Path = "(Microsoft.UI.Xaml.Controls:ScrollViewer.BringIntoViewOnFocusChange)", RelativeSource = new global::Microsoft.UI.Xaml.Data.RelativeSource(global::Microsoft.UI.Xaml.Data.RelativeSourceMode.TemplatedParent) }));
								// The Raw accessibility view keeps the ScrollViewer out of the
								// control and content views of the automation tree.
								global::Microsoft.UI.Xaml.Automation.AutomationProperties.SetAccessibilityView(__p1, global::Microsoft.UI.Xaml.Automation.Peers.AccessibilityView.Raw);
								global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_b915a3bf6137f9b8b289633309c9980f);
								((global::Microsoft.UI.Xaml.FrameworkElement)__p1).CreationComplete();
							}))
						}
					}, (global::Microsoft.UI.Xaml.Controls.Grid __p1) =>
					{
						global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_b915a3bf6137f9b8b289633309c9980f);
						((global::Microsoft.UI.Xaml.FrameworkElement)__p1).CreationComplete();
					}))
				}, (global::Microsoft.UI.Xaml.Controls.Border __p1) =>
				{
					// Brush, background, thickness and corner radius of the outer Border all come
					// from the templated parent.
					__p1.SetBinding(global::Microsoft.UI.Xaml.Controls.Border.BorderBrushProperty, (new global::Microsoft.UI.Xaml.Data.Binding() { Path = "BorderBrush", RelativeSource = new global::Microsoft.UI.Xaml.Data.RelativeSource(global::Microsoft.UI.Xaml.Data.RelativeSourceMode.TemplatedParent) }));
					__p1.SetBinding(global::Microsoft.UI.Xaml.Controls.Border.BackgroundProperty, (new global::Microsoft.UI.Xaml.Data.Binding() { Path = "Background", RelativeSource = new global::Microsoft.UI.Xaml.Data.RelativeSource(global::Microsoft.UI.Xaml.Data.RelativeSourceMode.TemplatedParent) }));
					__p1.SetBinding(global::Microsoft.UI.Xaml.Controls.Border.BorderThicknessProperty, (new global::Microsoft.UI.Xaml.Data.Binding() { Path = "BorderThickness", RelativeSource = new global::Microsoft.UI.Xaml.Data.RelativeSource(global::Microsoft.UI.Xaml.Data.RelativeSourceMode.TemplatedParent) }));
					__p1.SetBinding(global::Microsoft.UI.Xaml.Controls.Border.CornerRadiusProperty, (new global::Microsoft.UI.Xaml.Data.Binding() { Path = "CornerRadius", RelativeSource = new global::Microsoft.UI.Xaml.Data.RelativeSource(global::Microsoft.UI.Xaml.Data.RelativeSourceMode.TemplatedParent) }));
					global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_b915a3bf6137f9b8b289633309c9980f);
					((global::Microsoft.UI.Xaml.FrameworkElement)__p1).CreationComplete();
				}));
				// Only a FrameworkElement root gets the Loading and Unloaded handlers of this
				// builder. These subscriptions are made before the name scope step.
				if (__rootInstance is global::Microsoft.UI.Xaml.FrameworkElement fe)
				{
					fe.Loading += __UpdateBindingsAndResources;
					fe.Unloaded += __StopTracking;
				}
				// As in the items panel builder, a scope already on the root is kept, and the
				// builder is linked to the root whenever the root is non-null.
				if (__rootInstance is not null)
				{
					if (global::Microsoft.UI.Xaml.NameScope.GetNameScope(__rootInstance) is null)
					{
						global::Microsoft.UI.Xaml.NameScope.SetNameScope(__rootInstance, __nameScope);
						__nameScope.Owner = __rootInstance;
					}

					global::Uno.UI.FrameworkElementHelper.AddObjectReference(__rootInstance, this);
				}

				// The caller receives the Border with its whole subtree already applied and its
				// creation completed.
				return __rootInstance;
			}
		}
	}
}
