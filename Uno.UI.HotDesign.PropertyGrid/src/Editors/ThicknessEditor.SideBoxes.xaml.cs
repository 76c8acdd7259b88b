/*
 * Builds and wires the right, bottom and top side boxes of a thickness editor, plus two styles
 * they use. Each Apply method gets a newly created element, stores it in a field of __that,
 * registers a name where needed, applies a style by resource key and attaches interaction
 * behaviors. Focus and tap events on those behaviors invoke commands through bindings. The two
 * text boxes bind two-way to RightValue and BottomValue, and the overlays bind their Tapped
 * trigger to activate commands. Element methods end with SetBaseUri and then CreationComplete, so
 * all setup comes first, and handler delegates are cached in fields so later builds reuse them.
 */
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Data;
using Uno.UI;

namespace Uno.UI.HotDesign.PropertyGrid.Editors
{
	public sealed partial class ThicknessEditor : Microsoft.UI.Xaml.Controls.UserControl
	{
		private sealed partial class hp
		{
			/// <summary>
			/// Finishes a prefix text block: keeps it in _component_4, gives it the prefix style by
			/// key, then marks it complete. It differs from the Right and Bottom variants only in
			/// the field it fills.
			/// </summary>
			internal void ApplyPrefixTextBlock(global::Microsoft.UI.Xaml.Controls.TextBlock __p1)
			{
				__that._component_4 = __p1;
				// The style is looked up by the key NumberInputPrefixTextBlockStyle instead of
				// being passed as an object. With isThemeResourceExtension false it is not applied
				// as a theme resource, and hot reload of this assignment is switched off.
				Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1,global::Microsoft.UI.Xaml.FrameworkElement.StyleProperty,"NumberInputPrefixTextBlockStyle",isThemeResourceExtension: false, isHotReloadSupported: false, context: GlobalStaticResources.__ParseContext_);
				Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_ThicknessEditor_2ea240f7c6125d7b419dc8fb79b39c10);
				// Runs last, so the element is complete only once its style and base URI are in
				// place.
				__p1.CreationComplete();
			}

			/// <summary>
			/// Finishes the top overlay Border. It registers the Border under its name and stores
			/// it on __that. It then attaches a Tapped trigger whose command comes from a binding
			/// to TopTextBoxActivateCommand, so a tap on the overlay runs whatever command that
			/// path resolves to.
			/// </summary>
			internal void ApplyTopTextBoxOverlay(global::Microsoft.UI.Xaml.Controls.Border __p1)
			{
				// Registering in the name scope lets a lookup of "TopTextBoxOverlay" find this
				// Border. The next line also keeps a direct field reference.
				bse.__nameScope.RegisterName("TopTextBoxOverlay", __p1);
				__that.TopTextBoxOverlay = __p1;
				// The collection returned here is the one attached to the Border, so anything
				// added to it is attached to this element.
				global::Uno.UI.HotDesign.Xaml.Interactivity.BehaviorCollection interaction_getbehaviors_result_1 = global::Uno.UI.HotDesign.Xaml.Interactivity.Interaction.GetBehaviors(__p1);
				global::Uno.UI.HotDesign.Xaml.Interactivity.BehaviorCollection item_1_collection = interaction_getbehaviors_result_1;
				global::Uno.UI.HotDesign.Xaml.Interactions.Core.EventTriggerBehavior item_collectionbuilder_item_ = new global::Uno.UI.HotDesign.Xaml.Interactions.Core.EventTriggerBehavior()
				{
					// The trigger matches events by this string, so it must be the exact event
					// name on Border; a misspelling gives a trigger that never fires.
					EventName = "Tapped"
				};
				((global::Uno.UI.HotDesign.Xaml.Interactivity.Trigger)item_collectionbuilder_item_).Actions.Add(GlobalStaticResources.__PreserveProperties<global::Uno.UI.HotDesign.Xaml.Interactions.Core.InvokeCommandAction>(Uno.UI.HotDesign.PropertyGrid.Editors.ThicknessEditor_2ea240f7c6125d7b419dc8fb79b39c10XamlApplyExtensions.ThicknessEditor_2ea240f7c6125d7b419dc8fb79b39c10_XamlApply(new global::Uno.UI.HotDesign.Xaml.Interactions.Core.InvokeCommandAction(), new global::Uno.UI.HotDesign.PropertyGrid.Editors.ThicknessEditor_2ea240f7c6125d7b419dc8fb79b39c10XamlApplyExtensions.XamlApplyHandler7((d) =>
				{
					// The binding has a Path but no Source, so it resolves against the action's
					// data context. It is set inside a lambda given to the apply helper, and a new
					// lambda is created on every call instead of being cached.
					d.SetBinding(global::Uno.UI.HotDesign.Xaml.Interactions.Core.InvokeCommandAction.CommandProperty, new global::Microsoft.UI.Xaml.Data.Binding()
					{
						Path = "TopTextBoxActivateCommand"
					});
				}))));
				// The behavior is added only after its action is filled in, so it joins the
				// collection fully configured.
				item_1_collection.Add(GlobalStaticResources.__PreserveProperties<global::Uno.UI.HotDesign.Xaml.Interactions.Core.EventTriggerBehavior>(item_collectionbuilder_item_));
				Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_ThicknessEditor_2ea240f7c6125d7b419dc8fb79b39c10);
				__p1.CreationComplete();
			}

			/// <summary>
			/// Finishes the right text box. It stores the box in _component_5 and in RightTextBox,
			/// registers its name, binds its text, applies its style and builds an "R" leading
			/// icon. It then attaches a LostFocus trigger and a GotFocus trigger.
			/// </summary>
			internal void ApplyRightTextBox(global::Microsoft.UI.Xaml.Controls.TextBox __p1)
			{
				__that._component_5 = __p1;
				bse.__nameScope.RegisterName("RightTextBox", __p1);
				__that.RightTextBox = __p1;
				// TwoWay mode with UpdateSourceTrigger.PropertyChanged pushes each edit to
				// RightValue at once, not only on focus loss. Typing "12" pushes "1" and then
				// "12".
				__p1.SetBinding(global::Microsoft.UI.Xaml.Controls.TextBox.TextProperty, new global::Microsoft.UI.Xaml.Data.Binding()
				{
					Path = "RightValue",
					Mode = global::Microsoft.UI.Xaml.Data.BindingMode.TwoWay,
					UpdateSourceTrigger = global::Microsoft.UI.Xaml.Data.UpdateSourceTrigger.PropertyChanged
				});
				// Applies the text box style by key, with the same resource options as the prefix
				// blocks.
				Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1,global::Microsoft.UI.Xaml.FrameworkElement.StyleProperty,"ThicknessNumberInputTextBoxStyle",isThemeResourceExtension: false, isHotReloadSupported: false, context: GlobalStaticResources.__ParseContext_);
				// The leading icon is a 22-high Border holding a TextBlock "R" pushed down by a
				// top margin of 7. That TextBlock goes through ApplyRightPrefixTextBlock, cached
				// in bsi, so it gets the prefix style and lands in _component_6. The Border itself
				// goes through the handler cached in ThicknessEditor.ho.bpj.
				IconExtensions.SetLeadingIcon(__p1, GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Controls.Border>(Uno.UI.HotDesign.PropertyGrid.Editors.ThicknessEditor_2ea240f7c6125d7b419dc8fb79b39c10XamlApplyExtensions.ThicknessEditor_2ea240f7c6125d7b419dc8fb79b39c10_XamlApply(new global::Microsoft.UI.Xaml.Controls.Border(){IsParsing = true, Height = 22.0, Child = GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Controls.TextBlock>(Uno.UI.HotDesign.PropertyGrid.Editors.ThicknessEditor_2ea240f7c6125d7b419dc8fb79b39c10XamlApplyExtensions.ThicknessEditor_2ea240f7c6125d7b419dc8fb79b39c10_XamlApply(new global::Microsoft.UI.Xaml.Controls.TextBlock(){IsParsing = true, Text = "R", Margin = new global::Microsoft.UI.Xaml.Thickness(left: 0, top: 7, right: 0, bottom: 0)}, bsi ?? (bsi = new global::Uno.UI.HotDesign.PropertyGrid.Editors.ThicknessEditor_2ea240f7c6125d7b419dc8fb79b39c10XamlApplyExtensions.XamlApplyHandler5(ApplyRightPrefixTextBlock))))}, ThicknessEditor.ho.bpj ?? (ThicknessEditor.ho.bpj = new global::Uno.UI.HotDesign.PropertyGrid.Editors.ThicknessEditor_2ea240f7c6125d7b419dc8fb79b39c10XamlApplyExtensions.XamlApplyHandler6(ThicknessEditor.ho.boz.bqy)))));
				// This behavior collection is fetched once and used by both triggers below.
				// item_5_collection and item_17_collection are the same object.
				global::Uno.UI.HotDesign.Xaml.Interactivity.BehaviorCollection interaction_getbehaviors_result_5 = global::Uno.UI.HotDesign.Xaml.Interactivity.Interaction.GetBehaviors(__p1);
				global::Uno.UI.HotDesign.Xaml.Interactivity.BehaviorCollection item_5_collection = interaction_getbehaviors_result_5;
				// On LostFocus this trigger runs one InvokeCommandAction, set up by the handler
				// cached in ThicknessEditor.ho.bpk.
				global::Uno.UI.HotDesign.Xaml.Interactions.Core.EventTriggerBehavior item_collectionbuilder_item_ = new global::Uno.UI.HotDesign.Xaml.Interactions.Core.EventTriggerBehavior()
				{
					EventName = "LostFocus"
				};
				((global::Uno.UI.HotDesign.Xaml.Interactivity.Trigger)item_collectionbuilder_item_).Actions.Add(GlobalStaticResources.__PreserveProperties<global::Uno.UI.HotDesign.Xaml.Interactions.Core.InvokeCommandAction>(Uno.UI.HotDesign.PropertyGrid.Editors.ThicknessEditor_2ea240f7c6125d7b419dc8fb79b39c10XamlApplyExtensions.ThicknessEditor_2ea240f7c6125d7b419dc8fb79b39c10_XamlApply(new global::Uno.UI.HotDesign.Xaml.Interactions.Core.InvokeCommandAction(), ThicknessEditor.ho.bpk ?? (ThicknessEditor.ho.bpk = new global::Uno.UI.HotDesign.PropertyGrid.Editors.ThicknessEditor_2ea240f7c6125d7b419dc8fb79b39c10XamlApplyExtensions.XamlApplyHandler7(ThicknessEditor.ho.boz.bqz)))));
				item_5_collection.Add(GlobalStaticResources.__PreserveProperties<global::Uno.UI.HotDesign.Xaml.Interactions.Core.EventTriggerBehavior>(item_collectionbuilder_item_));
				// Same collection as item_5_collection, so the GotFocus trigger is added after the
				// LostFocus one on the same box.
				global::Uno.UI.HotDesign.Xaml.Interactivity.BehaviorCollection item_17_collection = interaction_getbehaviors_result_5;
				global::Uno.UI.HotDesign.Xaml.Interactions.Core.EventTriggerBehavior item_17_collectionbuilder_item_ = new global::Uno.UI.HotDesign.Xaml.Interactions.Core.EventTriggerBehavior()
				{
					// The GotFocus trigger gets two actions, and they run in the order they are
					// added: first the command action, then the SelectAll call.
					EventName = "GotFocus"
				};
				((global::Uno.UI.HotDesign.Xaml.Interactivity.Trigger)item_17_collectionbuilder_item_).Actions.Add(GlobalStaticResources.__PreserveProperties<global::Uno.UI.HotDesign.Xaml.Interactions.Core.InvokeCommandAction>(Uno.UI.HotDesign.PropertyGrid.Editors.ThicknessEditor_2ea240f7c6125d7b419dc8fb79b39c10XamlApplyExtensions.ThicknessEditor_2ea240f7c6125d7b419dc8fb79b39c10_XamlApply(new global::Uno.UI.HotDesign.Xaml.Interactions.Core.InvokeCommandAction(), ThicknessEditor.ho.bpl ?? (ThicknessEditor.ho.bpl = new global::Uno.UI.HotDesign.PropertyGrid.Editors.ThicknessEditor_2ea240f7c6125d7b419dc8fb79b39c10XamlApplyExtensions.XamlApplyHandler7(ThicknessEditor.ho.boz.bra)))));
				((global::Uno.UI.HotDesign.Xaml.Interactivity.Trigger)item_17_collectionbuilder_item_).Actions.Add(GlobalStaticResources.__PreserveProperties<global::Uno.UI.HotDesign.Xaml.Interactions.Core.CallMethodAction>(new global::Uno.UI.HotDesign.Xaml.Interactions.Core.CallMethodAction()
				{
					// SelectAll is a TextBox method. Calling it on focus selects the box's current
					// text, so typing replaces the whole value instead of inserting into it.
					MethodName = "SelectAll"
				}));
				item_17_collection.Add(GlobalStaticResources.__PreserveProperties<global::Uno.UI.HotDesign.Xaml.Interactions.Core.EventTriggerBehavior>(item_17_collectionbuilder_item_));
				Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_ThicknessEditor_2ea240f7c6125d7b419dc8fb79b39c10);
				// Marks the box complete only after bindings, style, icon and both triggers are
				// set.
				__p1.CreationComplete();
			}

			/// <summary>
			/// Finishes the "R" prefix text block inside the right box's leading icon. It stores
			/// the block in _component_6 and applies the shared prefix style.
			/// </summary>
			internal void ApplyRightPrefixTextBlock(global::Microsoft.UI.Xaml.Controls.TextBlock __p1)
			{
				__that._component_6 = __p1;
				Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1,global::Microsoft.UI.Xaml.FrameworkElement.StyleProperty,"NumberInputPrefixTextBlockStyle",isThemeResourceExtension: false, isHotReloadSupported: false, context: GlobalStaticResources.__ParseContext_);
				Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_ThicknessEditor_2ea240f7c6125d7b419dc8fb79b39c10);
				__p1.CreationComplete();
			}

			/// <summary>
			/// Finishes the right overlay Border the same way as the top one: it registers the
			/// name, stores the reference and attaches a Tapped trigger. Here the trigger's command
			/// is bound to RightTextBoxActivateCommand.
			/// </summary>
			internal void ApplyRightTextBoxOverlay(global::Microsoft.UI.Xaml.Controls.Border __p1)
			{
				bse.__nameScope.RegisterName("RightTextBoxOverlay", __p1);
				__that.RightTextBoxOverlay = __p1;
				global::Uno.UI.HotDesign.Xaml.Interactivity.BehaviorCollection interaction_getbehaviors_result_1 = global::Uno.UI.HotDesign.Xaml.Interactivity.Interaction.GetBehaviors(__p1);
				global::Uno.UI.HotDesign.Xaml.Interactivity.BehaviorCollection item_1_collection = interaction_getbehaviors_result_1;
				global::Uno.UI.HotDesign.Xaml.Interactions.Core.EventTriggerBehavior item_collectionbuilder_item_ = new global::Uno.UI.HotDesign.Xaml.Interactions.Core.EventTriggerBehavior()
				{
					EventName = "Tapped"
				};
				((global::Uno.UI.HotDesign.Xaml.Interactivity.Trigger)item_collectionbuilder_item_).Actions.Add(GlobalStaticResources.__PreserveProperties<global::Uno.UI.HotDesign.Xaml.Interactions.Core.InvokeCommandAction>(Uno.UI.HotDesign.PropertyGrid.Editors.ThicknessEditor_2ea240f7c6125d7b419dc8fb79b39c10XamlApplyExtensions.ThicknessEditor_2ea240f7c6125d7b419dc8fb79b39c10_XamlApply(new global::Uno.UI.HotDesign.Xaml.Interactions.Core.InvokeCommandAction(), new global::Uno.UI.HotDesign.PropertyGrid.Editors.ThicknessEditor_2ea240f7c6125d7b419dc8fb79b39c10XamlApplyExtensions.XamlApplyHandler7((d) =>
				{
					// The binding is again set inside a fresh lambda, with no Source, and resolves
					// against the action's data context.
					d.SetBinding(global::Uno.UI.HotDesign.Xaml.Interactions.Core.InvokeCommandAction.CommandProperty, new global::Microsoft.UI.Xaml.Data.Binding()
					{
						Path = "RightTextBoxActivateCommand"
					});
				}))));
				item_1_collection.Add(GlobalStaticResources.__PreserveProperties<global::Uno.UI.HotDesign.Xaml.Interactions.Core.EventTriggerBehavior>(item_collectionbuilder_item_));
				Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_ThicknessEditor_2ea240f7c6125d7b419dc8fb79b39c10);
				__p1.CreationComplete();
			}

			/// <summary>
			/// Finishes the bottom text box in the same order as the right one. It fills
			/// _component_7 and BottomTextBox, binds the text to BottomValue and builds a "B" icon.
			/// Its handler delegates are kept in separate cache fields, bsj, bpo, bpp and bpq, so
			/// the two boxes share no delegate objects.
			/// </summary>
			internal void ApplyBottomTextBox(global::Microsoft.UI.Xaml.Controls.TextBox __p1)
			{
				__that._component_7 = __p1;
				bse.__nameScope.RegisterName("BottomTextBox", __p1);
				__that.BottomTextBox = __p1;
				// Same binding rules as the right box: two-way, and the source is updated on every
				// text change.
				__p1.SetBinding(global::Microsoft.UI.Xaml.Controls.TextBox.TextProperty, new global::Microsoft.UI.Xaml.Data.Binding()
				{
					Path = "BottomValue",
					Mode = global::Microsoft.UI.Xaml.Data.BindingMode.TwoWay,
					UpdateSourceTrigger = global::Microsoft.UI.Xaml.Data.UpdateSourceTrigger.PropertyChanged
				});
				Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1,global::Microsoft.UI.Xaml.FrameworkElement.StyleProperty,"ThicknessNumberInputTextBoxStyle",isThemeResourceExtension: false, isHotReloadSupported: false, context: GlobalStaticResources.__ParseContext_);
				// Builds the "B" leading icon with the same 22 height and top margin of 7. Its
				// TextBlock goes through ApplyBottomPrefixTextBlock, and the Border goes through
				// the handler cached in ThicknessEditor.ho.bpo.
				IconExtensions.SetLeadingIcon(__p1, GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Controls.Border>(Uno.UI.HotDesign.PropertyGrid.Editors.ThicknessEditor_2ea240f7c6125d7b419dc8fb79b39c10XamlApplyExtensions.ThicknessEditor_2ea240f7c6125d7b419dc8fb79b39c10_XamlApply(new global::Microsoft.UI.Xaml.Controls.Border(){IsParsing = true, Height = 22.0, Child = GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Controls.TextBlock>(Uno.UI.HotDesign.PropertyGrid.Editors.ThicknessEditor_2ea240f7c6125d7b419dc8fb79b39c10XamlApplyExtensions.ThicknessEditor_2ea240f7c6125d7b419dc8fb79b39c10_XamlApply(new global::Microsoft.UI.Xaml.Controls.TextBlock(){IsParsing = true, Text = "B", Margin = new global::Microsoft.UI.Xaml.Thickness(left: 0, top: 7, right: 0, bottom: 0)}, bsj ?? (bsj = new global::Uno.UI.HotDesign.PropertyGrid.Editors.ThicknessEditor_2ea240f7c6125d7b419dc8fb79b39c10XamlApplyExtensions.XamlApplyHandler5(ApplyBottomPrefixTextBlock))))}, ThicknessEditor.ho.bpo ?? (ThicknessEditor.ho.bpo = new global::Uno.UI.HotDesign.PropertyGrid.Editors.ThicknessEditor_2ea240f7c6125d7b419dc8fb79b39c10XamlApplyExtensions.XamlApplyHandler6(ThicknessEditor.ho.boz.brd)))));
				global::Uno.UI.HotDesign.Xaml.Interactivity.BehaviorCollection interaction_getbehaviors_result_5 = global::Uno.UI.HotDesign.Xaml.Interactivity.Interaction.GetBehaviors(__p1);
				global::Uno.UI.HotDesign.Xaml.Interactivity.BehaviorCollection item_5_collection = interaction_getbehaviors_result_5;
				global::Uno.UI.HotDesign.Xaml.Interactions.Core.EventTriggerBehavior item_collectionbuilder_item_ = new global::Uno.UI.HotDesign.Xaml.Interactions.Core.EventTriggerBehavior()
				{
					EventName = "LostFocus"
				};
				((global::Uno.UI.HotDesign.Xaml.Interactivity.Trigger)item_collectionbuilder_item_).Actions.Add(GlobalStaticResources.__PreserveProperties<global::Uno.UI.HotDesign.Xaml.Interactions.Core.InvokeCommandAction>(Uno.UI.HotDesign.PropertyGrid.Editors.ThicknessEditor_2ea240f7c6125d7b419dc8fb79b39c10XamlApplyExtensions.ThicknessEditor_2ea240f7c6125d7b419dc8fb79b39c10_XamlApply(new global::Uno.UI.HotDesign.Xaml.Interactions.Core.InvokeCommandAction(), ThicknessEditor.ho.bpp ?? (ThicknessEditor.ho.bpp = new global::Uno.UI.HotDesign.PropertyGrid.Editors.ThicknessEditor_2ea240f7c6125d7b419dc8fb79b39c10XamlApplyExtensions.XamlApplyHandler7(ThicknessEditor.ho.boz.bre)))));
				item_5_collection.Add(GlobalStaticResources.__PreserveProperties<global::Uno.UI.HotDesign.Xaml.Interactions.Core.EventTriggerBehavior>(item_collectionbuilder_item_));
				// Again the same behavior collection as item_5_collection, so both focus triggers
				// sit on the bottom box.
				global::Uno.UI.HotDesign.Xaml.Interactivity.BehaviorCollection item_17_collection = interaction_getbehaviors_result_5;
				global::Uno.UI.HotDesign.Xaml.Interactions.Core.EventTriggerBehavior item_17_collectionbuilder_item_ = new global::Uno.UI.HotDesign.Xaml.Interactions.Core.EventTriggerBehavior()
				{
					EventName = "GotFocus"
				};
				((global::Uno.UI.HotDesign.Xaml.Interactivity.Trigger)item_17_collectionbuilder_item_).Actions.Add(GlobalStaticResources.__PreserveProperties<global::Uno.UI.HotDesign.Xaml.Interactions.Core.InvokeCommandAction>(Uno.UI.HotDesign.PropertyGrid.Editors.ThicknessEditor_2ea240f7c6125d7b419dc8fb79b39c10XamlApplyExtensions.ThicknessEditor_2ea240f7c6125d7b419dc8fb79b39c10_XamlApply(new global::Uno.UI.HotDesign.Xaml.Interactions.Core.InvokeCommandAction(), ThicknessEditor.ho.bpq ?? (ThicknessEditor.ho.bpq = new global::Uno.UI.HotDesign.PropertyGrid.Editors.ThicknessEditor_2ea240f7c6125d7b419dc8fb79b39c10XamlApplyExtensions.XamlApplyHandler7(ThicknessEditor.ho.boz.brf)))));
				((global::Uno.UI.HotDesign.Xaml.Interactivity.Trigger)item_17_collectionbuilder_item_).Actions.Add(GlobalStaticResources.__PreserveProperties<global::Uno.UI.HotDesign.Xaml.Interactions.Core.CallMethodAction>(new global::Uno.UI.HotDesign.Xaml.Interactions.Core.CallMethodAction()
				{
					// As on the right box, the text is selected after the focus command runs.
					MethodName = "SelectAll"
				}));
				item_17_collection.Add(GlobalStaticResources.__PreserveProperties<global::Uno.UI.HotDesign.Xaml.Interactions.Core.EventTriggerBehavior>(item_17_collectionbuilder_item_));
				Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_ThicknessEditor_2ea240f7c6125d7b419dc8fb79b39c10);
				__p1.CreationComplete();
			}

			/// <summary>
			/// Finishes the "B" prefix text block. It stores the block in _component_8 and applies
			/// the same prefix style as the other prefix blocks.
			/// </summary>
			internal void ApplyBottomPrefixTextBlock(global::Microsoft.UI.Xaml.Controls.TextBlock __p1)
			{
				__that._component_8 = __p1;
				Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1,global::Microsoft.UI.Xaml.FrameworkElement.StyleProperty,"NumberInputPrefixTextBlockStyle",isThemeResourceExtension: false, isHotReloadSupported: false, context: GlobalStaticResources.__ParseContext_);
				Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_ThicknessEditor_2ea240f7c6125d7b419dc8fb79b39c10);
				__p1.CreationComplete();
			}

			/// <summary>
			/// Finishes the bottom overlay Border. It binds the Tapped trigger's command to
			/// BottomTextBoxActivateCommand and follows the same order as the other overlays.
			/// </summary>
			internal void ApplyBottomTextBoxOverlay(global::Microsoft.UI.Xaml.Controls.Border __p1)
			{
				bse.__nameScope.RegisterName("BottomTextBoxOverlay", __p1);
				__that.BottomTextBoxOverlay = __p1;
				global::Uno.UI.HotDesign.Xaml.Interactivity.BehaviorCollection interaction_getbehaviors_result_1 = global::Uno.UI.HotDesign.Xaml.Interactivity.Interaction.GetBehaviors(__p1);
				global::Uno.UI.HotDesign.Xaml.Interactivity.BehaviorCollection item_1_collection = interaction_getbehaviors_result_1;
				global::Uno.UI.HotDesign.Xaml.Interactions.Core.EventTriggerBehavior item_collectionbuilder_item_ = new global::Uno.UI.HotDesign.Xaml.Interactions.Core.EventTriggerBehavior()
				{
					EventName = "Tapped"
				};
				((global::Uno.UI.HotDesign.Xaml.Interactivity.Trigger)item_collectionbuilder_item_).Actions.Add(GlobalStaticResources.__PreserveProperties<global::Uno.UI.HotDesign.Xaml.Interactions.Core.InvokeCommandAction>(Uno.UI.HotDesign.PropertyGrid.Editors.ThicknessEditor_2ea240f7c6125d7b419dc8fb79b39c10XamlApplyExtensions.ThicknessEditor_2ea240f7c6125d7b419dc8fb79b39c10_XamlApply(new global::Uno.UI.HotDesign.Xaml.Interactions.Core.InvokeCommandAction(), new global::Uno.UI.HotDesign.PropertyGrid.Editors.ThicknessEditor_2ea240f7c6125d7b419dc8fb79b39c10XamlApplyExtensions.XamlApplyHandler7((d) =>
				{
					d.SetBinding(global::Uno.UI.HotDesign.Xaml.Interactions.Core.InvokeCommandAction.CommandProperty, new global::Microsoft.UI.Xaml.Data.Binding()
					{
						Path = "BottomTextBoxActivateCommand"
					});
				}))));
				item_1_collection.Add(GlobalStaticResources.__PreserveProperties<global::Uno.UI.HotDesign.Xaml.Interactions.Core.EventTriggerBehavior>(item_collectionbuilder_item_));
				Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_ThicknessEditor_2ea240f7c6125d7b419dc8fb79b39c10);
				__p1.CreationComplete();
			}

			/// <summary>
			/// Builds a new Style for TextBlock on each call. It holds four setters in this order:
			/// a foreground tied to the TextFillColorPrimaryBrush theme resource, a font size of 9,
			/// and centered vertical and horizontal alignment. It returns the style as object.
			/// </summary>
			internal object BuildPrefixTextBlockStyle(object __ResourceOwner_1)
			{
				global::Microsoft.UI.Xaml.Style item_1_collection = new global::Microsoft.UI.Xaml.Style();
				item_1_collection.TargetType = typeof(global::Microsoft.UI.Xaml.Controls.TextBlock);
				global::Microsoft.UI.Xaml.SetterBaseCollection item_3_collection = item_1_collection.Setters;
				// The setter is handed to ApplyThemeResourceUpdateValues with the key
				// TextFillColorPrimaryBrush before it has a value. The value itself is assigned
				// later by ApplyPrefixForegroundSetter.
				global::Microsoft.UI.Xaml.Setter item_1_collectionbuilder_item_ = Uno.UI.Helpers.Xaml.SetterExtensions.ApplyThemeResourceUpdateValues(new global::Microsoft.UI.Xaml.Setter()
				{
					Property = global::Microsoft.UI.Xaml.Controls.TextBlock.ForegroundProperty
				}, "TextFillColorPrimaryBrush", GlobalStaticResources.__ParseContext_, true, false);
				// The handler cached in bsk runs ApplyPrefixForegroundSetter on the setter before
				// it goes into the collection. The setter therefore already holds a value when the
				// style gets it.
				item_3_collection.Add(GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Setter>(Uno.UI.HotDesign.PropertyGrid.Editors.ThicknessEditor_2ea240f7c6125d7b419dc8fb79b39c10XamlApplyExtensions.ThicknessEditor_2ea240f7c6125d7b419dc8fb79b39c10_XamlApply(item_1_collectionbuilder_item_, bsk ?? (bsk = new global::Uno.UI.HotDesign.PropertyGrid.Editors.ThicknessEditor_2ea240f7c6125d7b419dc8fb79b39c10XamlApplyExtensions.XamlApplyHandler2(ApplyPrefixForegroundSetter)))));
				((global::Microsoft.UI.Xaml.Style)item_1_collection).Setters.Add(GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Setter>(new global::Microsoft.UI.Xaml.Setter()
				{
					Property = global::Microsoft.UI.Xaml.Controls.TextBlock.FontSizeProperty,
					Value = 9.0
				}));
				((global::Microsoft.UI.Xaml.Style)item_1_collection).Setters.Add(GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Setter>(new global::Microsoft.UI.Xaml.Setter()
				{
					Property = global::Microsoft.UI.Xaml.FrameworkElement.VerticalAlignmentProperty,
					Value = global::Microsoft.UI.Xaml.VerticalAlignment.Center
				}));
				((global::Microsoft.UI.Xaml.Style)item_1_collection).Setters.Add(GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Setter>(new global::Microsoft.UI.Xaml.Setter()
				{
					Property = global::Microsoft.UI.Xaml.FrameworkElement.HorizontalAlignmentProperty,
					Value = global::Microsoft.UI.Xaml.HorizontalAlignment.Center
				}));
				// A style returned from here is a new instance each time, with the foreground
				// setter first.
				return GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Style>(item_1_collection);
			}

			/// <summary>
			/// Stores the foreground setter in _component_9 and sets its value by resolving
			/// TextFillColorPrimaryBrush at this moment. The value is looked up as object, so the
			/// resource is assigned as found, with no conversion here.
			/// </summary>
			internal void ApplyPrefixForegroundSetter(global::Microsoft.UI.Xaml.Setter __p1)
			{
				__that._component_9 = __p1;
				__p1.Value = Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic("TextFillColorPrimaryBrush", typeof(object), context: GlobalStaticResources.__ParseContext_);
			}

			/// <summary>
			/// Builds a Style for PathIcon with three setters. The first sets Data from an icon
			/// resource through ApplyPaddingIconDataSetter, the second centers the render-transform
			/// origin, and the third ties Foreground to the HD_PaddingBrush theme resource. The
			/// finished style then passes through the handler cached in bsn before it is returned.
			/// </summary>
			internal object BuildPaddingIconStyle(object __ResourceOwner_1)
			{
				global::Microsoft.UI.Xaml.Style item_3_collection = new global::Microsoft.UI.Xaml.Style();
				item_3_collection.TargetType = typeof(global::Microsoft.UI.Xaml.Controls.PathIcon);
				global::Microsoft.UI.Xaml.SetterBaseCollection item_5_collection = item_3_collection.Setters;
				global::Microsoft.UI.Xaml.Setter item_3_collectionbuilder_item_ = new global::Microsoft.UI.Xaml.Setter()
				{
					Property = global::Microsoft.UI.Xaml.Controls.PathIcon.DataProperty
				};
				// The handler is created once and kept in bsl. Later builds of this style reuse
				// the same delegate.
				global::Uno.UI.HotDesign.PropertyGrid.Editors.ThicknessEditor_2ea240f7c6125d7b419dc8fb79b39c10XamlApplyExtensions.XamlApplyHandler2 local_185_target_1 = bsl ?? (bsl = new global::Uno.UI.HotDesign.PropertyGrid.Editors.ThicknessEditor_2ea240f7c6125d7b419dc8fb79b39c10XamlApplyExtensions.XamlApplyHandler2(ApplyPaddingIconDataSetter));
				item_5_collection.Add(GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Setter>(Uno.UI.HotDesign.PropertyGrid.Editors.ThicknessEditor_2ea240f7c6125d7b419dc8fb79b39c10XamlApplyExtensions.ThicknessEditor_2ea240f7c6125d7b419dc8fb79b39c10_XamlApply(item_3_collectionbuilder_item_, local_185_target_1)));
				((global::Microsoft.UI.Xaml.Style)item_3_collection).Setters.Add(GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Setter>(new global::Microsoft.UI.Xaml.Setter()
				{
					// The origin is relative to the element's own size, so any render transform
					// pivots at the center. For a 16 by 16 icon the pivot is (8, 8), and a
					// rotation turns the arrow about its middle.
					Property = global::Microsoft.UI.Xaml.UIElement.RenderTransformOriginProperty,
					Value = new global::Windows.Foundation.Point(0.5, 0.5)
				}));
				// This is the same Setters collection as item_5_collection, so the foreground
				// setter is appended after the first two.
				global::Microsoft.UI.Xaml.SetterBaseCollection item_94_collection = item_3_collection.Setters;
				// Like the prefix foreground, this setter is handed over with its theme key,
				// HD_PaddingBrush, before any value is set on it.
				global::Microsoft.UI.Xaml.Setter local_187_target_1 = Uno.UI.Helpers.Xaml.SetterExtensions.ApplyThemeResourceUpdateValues(new global::Microsoft.UI.Xaml.Setter()
				{
					Property = global::Microsoft.UI.Xaml.Controls.IconElement.ForegroundProperty
				}, "HD_PaddingBrush", GlobalStaticResources.__ParseContext_, true, false);
				// The setter is finished by the handler cached in bsm before it is added.
				global::Uno.UI.HotDesign.PropertyGrid.Editors.ThicknessEditor_2ea240f7c6125d7b419dc8fb79b39c10XamlApplyExtensions.XamlApplyHandler2 local_188_target_1 = bsm ?? (bsm = new global::Uno.UI.HotDesign.PropertyGrid.Editors.ThicknessEditor_2ea240f7c6125d7b419dc8fb79b39c10XamlApplyExtensions.XamlApplyHandler2(bwj));
				item_94_collection.Add(GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Setter>(Uno.UI.HotDesign.PropertyGrid.Editors.ThicknessEditor_2ea240f7c6125d7b419dc8fb79b39c10XamlApplyExtensions.ThicknessEditor_2ea240f7c6125d7b419dc8fb79b39c10_XamlApply(local_187_target_1, local_188_target_1)));
				// The whole style, with all three setters in place, goes through the handler
				// cached in bsn as the last step before it is returned.
				return GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Style>(Uno.UI.HotDesign.PropertyGrid.Editors.ThicknessEditor_2ea240f7c6125d7b419dc8fb79b39c10XamlApplyExtensions.ThicknessEditor_2ea240f7c6125d7b419dc8fb79b39c10_XamlApply(item_3_collection, bsn ?? (bsn = new global::Uno.UI.HotDesign.PropertyGrid.Editors.ThicknessEditor_2ea240f7c6125d7b419dc8fb79b39c10XamlApplyExtensions.XamlApplyHandler3(bwk))));
			}

			/// <summary>
			/// Stores the Data setter in _component_10 and assigns the resource found under
			/// HR_Icon_ChubbyArrowFilled as its value. The lookup happens when this method runs,
			/// and the result is typed object, so it is set on the setter as found.
			/// </summary>
			internal void ApplyPaddingIconDataSetter(global::Microsoft.UI.Xaml.Setter __p1)
			{
				__that._component_10 = __p1;
				__p1.Value = Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic("HR_Icon_ChubbyArrowFilled", typeof(object), context: GlobalStaticResources.__ParseContext_);
			}
		}
	}
}
