/*
 * Builds, in code, the visual trees for two template classes nested in
 * __Generic_b915a3bf6137f9b8b289633309c9980f. The first is a transparent Grid holding a one-line
 * TextBlock whose three Runs bind to DisplayNamePrefix, DisplayNameMatch and DisplayNameSuffix.
 * The second is a 32-high Grid holding a right-aligned, collapsed icon Button bound to an
 * add-style command, plus pointer enter and exit behaviors. Each Build creates its elements, sets
 * them up inside XamlApply callbacks (resources, bindings, base URI, then CreationComplete) and
 * stores the root in __rootInstance. Elements that hold resources are kept in
 * ComponentHolder-backed _component_ properties so the root's Loading handler can refresh them,
 * and each builder owns a NameScope that it attaches to the root.
 */
using global::System;
using global::Windows.UI.Text;
using global::Microsoft.UI.Xaml;
using global::Microsoft.UI.Xaml.Media;
using global::Microsoft.UI.Xaml.Controls;
using global::Microsoft.UI.Xaml.Data;
using global::Microsoft.UI.Xaml.Documents;
using global::Microsoft.UI.Xaml.Input;
using global::Microsoft.UI.Xaml.Markup;
using global::Microsoft.UI.Xaml.Media.Animation;
using global::Uno.UI.Xaml;
using global::Windows.UI;
using global::System.Linq;
namespace Uno.UI.HotDesign.Previews.__Resources
{
	internal partial class __Generic_b915a3bf6137f9b8b289633309c9980f
	{
		public partial class __ResDicΞ2_DatTem
		{
			/// <summary>
			/// Each call builds a new tree and returns its root. Arguments are evaluated before the
			/// call that uses them, so each child's XamlApply callback runs before the child
			/// reaches its parent: the Runs go into the TextBlock, then the TextBlock into the
			/// Grid, and the root Grid is set up last.
			/// </summary>
			public global::Microsoft.UI.Xaml.UIElement Build(object __ResourceOwner_1, global::Microsoft.UI.Xaml.TemplateMaterializationSettings __settings)
			{
				// Captured by the callbacks below so they can store elements into this instance's
				// _component_ properties.
				__Generic_b915a3bf6137f9b8b289633309c9980f.__ResDicΞ2_DatTem __that = this;
				this.__ResourceOwner_1 = __ResourceOwner_1;
				var __ResDicΞ2_DatTem_B0BAB470 = this;
				global::Microsoft.UI.Xaml.Controls.Grid __ResDic__2_Root;
				__ResDic__2_Root = new global::Microsoft.UI.Xaml.Controls.Grid
				{
					// Paired with the CreationComplete() call in this element's own XamlApply
					// callback, which comes after its properties, resources and children are set.
					IsParsing = true
				}
				;
				// A Transparent brush is used rather than no background because in XAML a null
				// Background does not receive pointer input, while a Transparent one does.
				__ResDic__2_Root.Background = new global::Microsoft.UI.Xaml.Media.SolidColorBrush(global::Microsoft.UI.Colors.Transparent);
				global::Microsoft.UI.Xaml.Controls.UIElementCollection __ResDic__2_Root_Children = __ResDic__2_Root.Children;
				global::Microsoft.UI.Xaml.Controls.TextBlock __ResDic__2_CD3BC310;
				__ResDic__2_CD3BC310 = new global::Microsoft.UI.Xaml.Controls.TextBlock
				{
					IsParsing = true
				}
				;
				// The negative top margin lifts the vertically centered text by 3 pixels.
				__ResDic__2_CD3BC310.Margin = new Thickness(0d,-3d,0d,0d);
				__ResDic__2_CD3BC310.VerticalAlignment = global::Microsoft.UI.Xaml.VerticalAlignment.Center;
				// Together with NoWrap on the next line, a long name stays on one line and is cut
				// off with an ellipsis instead of growing the row.
				__ResDic__2_CD3BC310.TextTrimming = global::Microsoft.UI.Xaml.TextTrimming.CharacterEllipsis;
				__ResDic__2_CD3BC310.TextWrapping = global::Microsoft.UI.Xaml.TextWrapping.NoWrap;
				// The three Runs are shown in the order they are added, so the text reads prefix,
				// match, suffix. For example, if the bound values were "Bu", "tt" and "on", the
				// line reads "Button" and only "tt" gets the accent color and strong weight.
				__ResDic__2_CD3BC310.Inlines.Add(GlobalStaticResources.__PreserveProperties(
						Generic_b915a3bf6137f9b8b289633309c9980fXamlApplyExtensions.Generic_b915a3bf6137f9b8b289633309c9980f_XamlApply(new global::Microsoft.UI.Xaml.Documents.Run(), __p1 =>
						{
							__p1.SetBinding(global::Microsoft.UI.Xaml.Documents.Run.TextProperty, new global::Microsoft.UI.Xaml.Data.Binding { Path = new global::Microsoft.UI.Xaml.PropertyPath(@"DisplayNamePrefix") });
						})));
				__ResDic__2_CD3BC310.Inlines.Add(GlobalStaticResources.__PreserveProperties(
						Generic_b915a3bf6137f9b8b289633309c9980fXamlApplyExtensions.Generic_b915a3bf6137f9b8b289633309c9980f_XamlApply(new global::Microsoft.UI.Xaml.Documents.Run(), __p1 =>
						{
							// Only the middle Run is stored, because it alone carries resources
							// that the Loading handler refreshes. The prefix and suffix Runs have
							// only bindings.
							__that._component_0 = __p1;
							// Gives the Run this builder's name scope, the same one that is later
							// attached to the root if the root has none.
							global::Microsoft.UI.Xaml.NameScope.SetNameScope(__that._component_0, __nameScope);
							__p1.SetBinding(global::Microsoft.UI.Xaml.Documents.Run.TextProperty, new global::Microsoft.UI.Xaml.Data.Binding { Path = new global::Microsoft.UI.Xaml.PropertyPath(@"DisplayNameMatch") });
							// The foreground is looked up as a theme resource
							// (isThemeResourceExtension: true), so it depends on the active theme.
							// The font weight on the next line is looked up as a static resource.
							ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.Documents.TextElement.ForegroundProperty, "AccentTextFillColorTertiaryBrush", isThemeResourceExtension: true, context: GlobalStaticResources.ResourceDictionarySingleton__Generic_b915a3bf6137f9b8b289633309c9980f.GetParseContext());
							ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.Documents.TextElement.FontWeightProperty, "HD_LabelStrongFontWeight", isThemeResourceExtension: false, context: GlobalStaticResources.ResourceDictionarySingleton__Generic_b915a3bf6137f9b8b289633309c9980f.GetParseContext());
						})));
				__ResDic__2_CD3BC310.Inlines.Add(GlobalStaticResources.__PreserveProperties(
						Generic_b915a3bf6137f9b8b289633309c9980fXamlApplyExtensions.Generic_b915a3bf6137f9b8b289633309c9980f_XamlApply(new global::Microsoft.UI.Xaml.Documents.Run(), __p1 =>
						{
							__p1.SetBinding(global::Microsoft.UI.Xaml.Documents.Run.TextProperty, new global::Microsoft.UI.Xaml.Data.Binding { Path = new global::Microsoft.UI.Xaml.PropertyPath(@"DisplayNameSuffix") });
						})));
				__ResDic__2_Root_Children.Add(GlobalStaticResources.__PreserveProperties(
						Generic_b915a3bf6137f9b8b289633309c9980fXamlApplyExtensions.Generic_b915a3bf6137f9b8b289633309c9980f_XamlApply(__ResDic__2_CD3BC310, __p1 =>
						{
							// The TextBlock is stored because its Style comes from a resource and
							// is refreshed by __UpdateBindingsAndResources.
							__that._component_1 = __p1;
							ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.FrameworkElement.StyleProperty, "HD_BodyTextBlockStyle", isThemeResourceExtension: false, context: GlobalStaticResources.ResourceDictionarySingleton__Generic_b915a3bf6137f9b8b289633309c9980f.GetParseContext());
							FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_b915a3bf6137f9b8b289633309c9980f);
							__p1.CreationComplete();
						})));
				// The root must be stored before the checks below, which read __rootInstance to
				// hook events and attach the name scope.
				__ResDicΞ2_DatTem_B0BAB470.__rootInstance = GlobalStaticResources.__PreserveProperties(
						Generic_b915a3bf6137f9b8b289633309c9980fXamlApplyExtensions.Generic_b915a3bf6137f9b8b289633309c9980f_XamlApply(__ResDic__2_Root, __p1 =>
						{
							FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_b915a3bf6137f9b8b289633309c9980f);
							__p1.CreationComplete();
						}));
				// Loading can be raised each time the root enters the tree, so resource bindings
				// are refreshed on every load, not only the first one.
				if (this.__rootInstance is global::Microsoft.UI.Xaml.FrameworkElement rootElement1)
				{
					rootElement1.Loading += __UpdateBindingsAndResources;
					rootElement1.Unloaded += __StopTracking;
				}
				if (this.__rootInstance is global::Microsoft.UI.Xaml.DependencyObject __rootInstanceDO)
				{
					// If the root already has a name scope, that scope is kept. This builder's
					// scope is attached, with the root as its owner, only when the root has none.
					if (NameScope.GetNameScope(__rootInstanceDO) is null)
					{
						NameScope.SetNameScope(__rootInstanceDO, __nameScope);
						__nameScope.Owner = __rootInstanceDO;
					}
					// Registers this builder on the root. The Loading handler and the name scope
					// used by the tree are members of this instance.
					FrameworkElementHelper.AddObjectReference(__rootInstanceDO, this);
				}
				return __rootInstance;
			}

			/// <summary>
			/// Reads and writes go through a ComponentHolder created with isStronglyReferenced:
			/// true. The getter casts through object to the element type.
			/// </summary>
			global::Microsoft.UI.Xaml.Documents.Run _component_0
			{
				get => (global::Microsoft.UI.Xaml.Documents.Run)(object)_component_0_Holder.Instance;
				set => _component_0_Holder.Instance = value;
			}
			global::Microsoft.UI.Xaml.Controls.TextBlock _component_1
			{
				get => (global::Microsoft.UI.Xaml.Controls.TextBlock)(object)_component_1_Holder.Instance;
				set => _component_1_Holder.Instance = value;
			}
			/// <summary>
			/// One scope per builder instance, shared by every element this builder names or
			/// scopes.
			/// </summary>
			readonly NameScope __nameScope = new NameScope();
			readonly ComponentHolder _component_0_Holder = new ComponentHolder(isStronglyReferenced: true);
			readonly ComponentHolder _component_1_Holder = new ComponentHolder(isStronglyReferenced: true);
			/// <summary>
			/// Matches the Loading event signature and is subscribed in Build once the root is a
			/// FrameworkElement.
			/// </summary>
			void __UpdateBindingsAndResources(global::Microsoft.UI.Xaml.FrameworkElement s, object e)
			{
				// Refreshes resource bindings for the highlighted Run, passing the TextBlock as a
				// second argument, and then for the TextBlock on its own.
				BindingHelper.UpdateResourceBindings(_component_0, _component_1);
				BindingHelper.UpdateResourceBindings(_component_1);
			}
			void __StopTracking(object s, RoutedEventArgs e) { }

		}

		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "Generated code")]
		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "Generated code")]
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Runtime.CompilerServices.CreateNewOnMetadataUpdateAttribute]
		public partial class __ResDicΞ4_DatTem
		{
			[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
			private const string __baseUri_prefix_Generic_b915a3bf6137f9b8b289633309c9980f = "ms-appx:///Uno.UI.HotDesign.Previews/";
			/// <summary>
			/// Every element in this template gets this base URI through
			/// FrameworkElementHelper.SetBaseUri, so they all share the same Themes/Generic.xaml
			/// location.
			/// </summary>
			[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
			private const string __baseUri_Generic_b915a3bf6137f9b8b289633309c9980f = "ms-appx:///Uno.UI.HotDesign.Previews/Themes/Generic.xaml";
			/// <summary>
			/// Set from Build's first parameter on each call.
			/// </summary>
			private object __ResourceOwner_1;
			/// <summary>
			/// Holds the root of the most recent Build and is what Build returns.
			/// </summary>
			private global::Microsoft.UI.Xaml.UIElement __rootInstance;
			public global::Microsoft.UI.Xaml.UIElement Build(object __ResourceOwner_1, global::Microsoft.UI.Xaml.TemplateMaterializationSettings __settings)
			{
				var __that = this;
				this.__ResourceOwner_1 = __ResourceOwner_1;
				var __ResDicΞ4_DatTem_C3CA3A41 = this;
				global::Microsoft.UI.Xaml.Controls.Grid __ResDic__4_Root;
				__ResDic__4_Root = new global::Microsoft.UI.Xaml.Controls.Grid
				{
					IsParsing = true
				}
				;
				// A fixed 32-pixel row. The 30-by-30 button below, centered vertically, leaves 1
				// pixel above and below.
				__ResDic__4_Root.Height = 32d;
				global::Microsoft.UI.Xaml.Controls.UIElementCollection __ResDic__4_Root_Children = __ResDic__4_Root.Children;
				global::Microsoft.UI.Xaml.Controls.Border __ResDic__4_A4ED1999;
				__ResDic__4_A4ED1999 = new global::Microsoft.UI.Xaml.Controls.Border
				{
					IsParsing = true
				}
				;
				// Right alignment with a 12-pixel right margin places the button 12 pixels in from
				// the row's right edge.
				__ResDic__4_A4ED1999.HorizontalAlignment = global::Microsoft.UI.Xaml.HorizontalAlignment.Right;
				__ResDic__4_A4ED1999.Margin = new Thickness(0d,0d,12d,0d);
				global::Microsoft.UI.Xaml.Controls.Button __ResDic__4_860146E4;
				__ResDic__4_860146E4 = new global::Microsoft.UI.Xaml.Controls.Button
				{
					IsParsing = true
				}
				;
				// The same name is registered in __nameScope in the Button's callback, so it can
				// be looked up through this builder's scope.
				__ResDic__4_860146E4.Name = "ActionButton";
				__ResDic__4_860146E4.HorizontalContentAlignment = global::Microsoft.UI.Xaml.HorizontalAlignment.Center;
				__ResDic__4_860146E4.VerticalContentAlignment = global::Microsoft.UI.Xaml.VerticalAlignment.Center;
				__ResDic__4_860146E4.VerticalAlignment = global::Microsoft.UI.Xaml.VerticalAlignment.Center;
				__ResDic__4_860146E4.Height = 30d;
				__ResDic__4_860146E4.Width = 30d;
				// The button starts Collapsed, and while it stays collapsed it takes no layout
				// space inside the Border.
				__ResDic__4_860146E4.Visibility = global::Microsoft.UI.Xaml.Visibility.Collapsed;
				global::Microsoft.UI.Xaml.Controls.PathIcon __ResDic__4_42222730;
				__ResDic__4_42222730 = new global::Microsoft.UI.Xaml.Controls.PathIcon
				{
					IsParsing = true
				}
				;
				// The PathIcon is stored in _component_0 because its Data, Foreground and Style
				// all come from resources.
				__ResDic__4_860146E4.Content = GlobalStaticResources.__PreserveProperties(
					Generic_b915a3bf6137f9b8b289633309c9980fXamlApplyExtensions.Generic_b915a3bf6137f9b8b289633309c9980f_XamlApply(__ResDic__4_42222730, new Generic_b915a3bf6137f9b8b289633309c9980fXamlApplyExtensions.XamlApplyHandler8(__p1 =>
					{
						__that._component_0 = __p1;
						// Only Foreground is a theme resource here. Data and Style are static
						// lookups.
						ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.Controls.PathIcon.DataProperty, "HD_Icon_CircleAdd", isThemeResourceExtension: false, context: GlobalStaticResources.ResourceDictionarySingleton__Generic_b915a3bf6137f9b8b289633309c9980f.GetParseContext());
						ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.Controls.IconElement.ForegroundProperty, "TextFillColorSecondaryBrush", isThemeResourceExtension: true, context: GlobalStaticResources.ResourceDictionarySingleton__Generic_b915a3bf6137f9b8b289633309c9980f.GetParseContext());
						ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.FrameworkElement.StyleProperty, "PathIcon24x24Style", isThemeResourceExtension: false, context: GlobalStaticResources.ResourceDictionarySingleton__Generic_b915a3bf6137f9b8b289633309c9980f.GetParseContext());
						FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_b915a3bf6137f9b8b289633309c9980f);
						__p1.CreationComplete();
					})));

				__ResDic__4_A4ED1999.Child = GlobalStaticResources.__PreserveProperties(
					Generic_b915a3bf6137f9b8b289633309c9980fXamlApplyExtensions.Generic_b915a3bf6137f9b8b289633309c9980f_XamlApply(__ResDic__4_860146E4, new Generic_b915a3bf6137f9b8b289633309c9980fXamlApplyExtensions.XamlApplyHandler9(__p1 =>
				{
					__that._component_1 = __p1;
					// Registers the button in the name scope and assigns the ActionButton
					// property, which stores it in _ActionButtonSubject.
					__nameScope.RegisterName(@"ActionButton", __p1);
					__that.ActionButton = __p1;
					ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.FrameworkElement.StyleProperty, "BorderlessIconButtonStyle", isThemeResourceExtension: false, context: GlobalStaticResources.ResourceDictionarySingleton__Generic_b915a3bf6137f9b8b289633309c9980f.GetParseContext());
					// Resolved against the inherited DataContext. The empty Binding on the next
					// line has no path, so the CommandParameter is that DataContext itself.
					__p1.SetBinding(global::Microsoft.UI.Xaml.Controls.Primitives.ButtonBase.CommandProperty, new global::Microsoft.UI.Xaml.Data.Binding { Path = new global::Microsoft.UI.Xaml.PropertyPath(@"ViewModel.AddStylePreviewCommand") });
					__p1.SetBinding(global::Microsoft.UI.Xaml.Controls.Primitives.ButtonBase.CommandParameterProperty, new global::Microsoft.UI.Xaml.Data.Binding());
					FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_b915a3bf6137f9b8b289633309c9980f);
					__p1.CreationComplete();
				})));

				__ResDic__4_Root_Children.Add(GlobalStaticResources.__PreserveProperties(
					Generic_b915a3bf6137f9b8b289633309c9980fXamlApplyExtensions.Generic_b915a3bf6137f9b8b289633309c9980f_XamlApply(__ResDic__4_A4ED1999, __p1 =>
				{
					// The behaviors are attached to the Border, not the Button, so the pointer
					// events come from the Border. Each trigger runs an InvokeCommandAction whose
					// parameter is the DataContext.
					global::Uno.UI.HotDesign.Xaml.Interactivity.BehaviorCollection __Interaction_behaviors_1 = global::Uno.UI.HotDesign.Xaml.Interactivity.Interaction.GetBehaviors(__p1);
					// This local and the one declared for the exited trigger point to the same
					// collection. The entered trigger is added first, then the exited one.
					global::Uno.UI.HotDesign.Xaml.Interactivity.BehaviorCollection __BehaviorCollection_behaviors_2 = __Interaction_behaviors_1;
					var pointerEnteredTrigger = new global::Uno.UI.HotDesign.Xaml.Interactions.Core.EventTriggerBehavior
					{
						EventName = "PointerEntered"
					};
					pointerEnteredTrigger.Actions.Add(GlobalStaticResources.__PreserveProperties(
						Generic_b915a3bf6137f9b8b289633309c9980fXamlApplyExtensions.Generic_b915a3bf6137f9b8b289633309c9980f_XamlApply(new global::Uno.UI.HotDesign.Xaml.Interactions.Core.InvokeCommandAction(), p1 =>
						{
							// Bound to ViewModel.ActionsPointerEnteredCommand on the DataContext.
							// The exited trigger binds ViewModel.ActionsPointerExitedCommand the
							// same way.
							p1.SetBinding(global::Uno.UI.HotDesign.Xaml.Interactions.Core.InvokeCommandAction.CommandProperty, new global::Microsoft.UI.Xaml.Data.Binding{Path=new global::Microsoft.UI.Xaml.PropertyPath(@"ViewModel.ActionsPointerEnteredCommand") });
							p1.SetBinding(global::Uno.UI.HotDesign.Xaml.Interactions.Core.InvokeCommandAction.CommandParameterProperty, new global::Microsoft.UI.Xaml.Data.Binding());
						})));
					__BehaviorCollection_behaviors_2.Add(GlobalStaticResources.__PreserveProperties(pointerEnteredTrigger));
					global::Uno.UI.HotDesign.Xaml.Interactivity.BehaviorCollection __BehaviorCollection_behaviors_3 = __Interaction_behaviors_1;
					var pointerExitedTrigger = new global::Uno.UI.HotDesign.Xaml.Interactions.Core.EventTriggerBehavior
					{
						EventName = "PointerExited"
					};
					pointerExitedTrigger.Actions.Add(GlobalStaticResources.__PreserveProperties(
						Generic_b915a3bf6137f9b8b289633309c9980fXamlApplyExtensions.Generic_b915a3bf6137f9b8b289633309c9980f_XamlApply(new global::Uno.UI.HotDesign.Xaml.Interactions.Core.InvokeCommandAction(), p1 =>
						{
							p1.SetBinding(global::Uno.UI.HotDesign.Xaml.Interactions.Core.InvokeCommandAction.CommandProperty, new global::Microsoft.UI.Xaml.Data.Binding { Path = new global::Microsoft.UI.Xaml.PropertyPath(@"ViewModel.ActionsPointerExitedCommand") });
							p1.SetBinding(global::Uno.UI.HotDesign.Xaml.Interactions.Core.InvokeCommandAction.CommandParameterProperty, new global::Microsoft.UI.Xaml.Data.Binding());
						})));
					__BehaviorCollection_behaviors_3.Add(GlobalStaticResources.__PreserveProperties(pointerExitedTrigger));
					FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_b915a3bf6137f9b8b289633309c9980f);
					__p1.CreationComplete();
				})));
				// Stored before the checks below, which hook Loading and Unloaded and attach the
				// name scope, just as in the first template.
				__ResDicΞ4_DatTem_C3CA3A41.__rootInstance = GlobalStaticResources.__PreserveProperties(
					Generic_b915a3bf6137f9b8b289633309c9980fXamlApplyExtensions.Generic_b915a3bf6137f9b8b289633309c9980f_XamlApply(__ResDic__4_Root, __p1 =>
				{
					FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_b915a3bf6137f9b8b289633309c9980f);
					__p1.CreationComplete();
				}));
				if (this.__rootInstance is global::Microsoft.UI.Xaml.FrameworkElement rootElement3)
				{
					rootElement3.Loading += __UpdateBindingsAndResources;
					rootElement3.Unloaded += __StopTracking;
				}
				// The existing name scope is kept if the root has one. Otherwise this builder's
				// scope, which holds "ActionButton", becomes the root's, with the root as owner.
				if (this.__rootInstance is global::Microsoft.UI.Xaml.DependencyObject __rootInstanceDO)
				{
					if (NameScope.GetNameScope(__rootInstanceDO) is null)
					{
						NameScope.SetNameScope(__rootInstanceDO, __nameScope);
						__nameScope.Owner = __rootInstanceDO;
					}
					// Registers this builder on the root, because the Loading handler, the holders
					// and the name subject belong to this instance.
					FrameworkElementHelper.AddObjectReference(__rootInstanceDO, this);
				}
				return __rootInstance;
			}

			global::Microsoft.UI.Xaml.Controls.PathIcon _component_0
			{
				get => (global::Microsoft.UI.Xaml.Controls.PathIcon)(object)_component_0_Holder.Instance;
				set => _component_0_Holder.Instance = value;
			}
			global::Microsoft.UI.Xaml.Controls.Button _component_1
			{
				get => (global::Microsoft.UI.Xaml.Controls.Button)(object)_component_1_Holder.Instance;
				set => _component_1_Holder.Instance = value;
			}
			readonly NameScope __nameScope = new NameScope();
			/// <summary>
			/// Backed by an ElementNameSubject rather than a plain field; the value is read and
			/// written through its ElementInstance.
			/// </summary>
			private global::Microsoft.UI.Xaml.Controls.Button ActionButton
			{
				get => (global::Microsoft.UI.Xaml.Controls.Button)(object)_ActionButtonSubject.ElementInstance;
				set => _ActionButtonSubject.ElementInstance = value;
			}
			readonly ElementNameSubject _ActionButtonSubject = new ElementNameSubject();
			readonly ComponentHolder _component_0_Holder = new ComponentHolder(isStronglyReferenced: true);
			readonly ComponentHolder _component_1_Holder = new ComponentHolder(isStronglyReferenced: true);
			/// <summary>
			/// Refreshes the PathIcon, whose Foreground depends on the theme, and then the Button,
			/// whose Style comes from a resource.
			/// </summary>
			void __UpdateBindingsAndResources(global::Microsoft.UI.Xaml.FrameworkElement s, object e)
			{
				BindingHelper.UpdateResourceBindings(_component_0);
				BindingHelper.UpdateResourceBindings(_component_1);
			}
			void __StopTracking(object s, RoutedEventArgs e) { }

		}

	}
}
