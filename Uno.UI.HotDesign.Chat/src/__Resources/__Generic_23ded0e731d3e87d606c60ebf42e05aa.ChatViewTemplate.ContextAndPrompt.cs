/*
 * Sets up the controls of a chat view's context-and-prompt area, one method per element: each
 * takes a freshly built element, keeps a reference to it in a field on __that, and gives it
 * styles, brushes and templates through ResourceResolverSingleton. The methods also set its Grid
 * row or column and its bindings to data-context paths, and every method except ul ends with
 * CreationComplete. Elements that need to be found by name are registered in the shared
 * ss.__nameScope and also assigned to a matching named field on __that. The two chip groups and
 * the prompt box get an EventTriggerBehavior whose InvokeCommandAction turns a control event into
 * a bound command.
 */
using Microsoft.UI.Xaml.Controls;
using System.Runtime.CompilerServices;
using System.Diagnostics.CodeAnalysis;
using Uno.UI;

namespace Uno.UI.HotDesign.Chat.__Resources;

#pragma warning disable 114, 108
internal partial class __Generic_23ded0e731d3e87d606c60ebf42e05aa
{
	public partial class __ResDicΞ30_StyΞ0_Set_ValΞ0_ConTem
	{
		internal sealed partial class ci
		{
			/// <summary>
			/// Configures the close button placed in column 1 of its parent grid. Its Command binds
			/// to CloseFlyoutCommand on the current data context, and its style is looked up once
			/// rather than tracked as a theme resource, since isThemeResourceExtension is false.
			/// </summary>
			internal void uf(global::Microsoft.UI.Xaml.Controls.Button p1)
			{
				__that._component_19 = p1;
				// Column placement is an attached property, so it only affects layout if the
				// parent is a Grid with at least two column definitions; otherwise the value is
				// clamped to the last column.
				Microsoft.UI.Xaml.Controls.Grid.SetColumn(p1, 1);
				global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(p1, global::Microsoft.UI.Xaml.FrameworkElement.StyleProperty, "BorderlessIconButtonStyle", isThemeResourceExtension: false, isHotReloadSupported: false, context: GlobalStaticResources.ResourceDictionarySingleton__Generic_23ded0e731d3e87d606c60ebf42e05aa.GetParseContext());
				p1.SetBinding(global::Microsoft.UI.Xaml.Controls.Primitives.ButtonBase.CommandProperty, new global::Microsoft.UI.Xaml.Data.Binding{Path = "CloseFlyoutCommand"});
				global::Microsoft.UI.Xaml.Controls.ToolTipService.SetToolTip(p1, "Close");
				global::Uno.UI.FrameworkElementHelper.SetBaseUri(p1, __baseUri_Generic_23ded0e731d3e87d606c60ebf42e05aa);
				// CreationComplete is called only after every property, binding and base URI is
				// set, so the element finishes initialising with its final values; each method
				// below keeps this same order.
				p1.CreationComplete();
			}

			/// <summary>
			/// Configures a grid whose only setting is a background brush. Passing true for
			/// isThemeResourceExtension makes this a theme-resource lookup, so the brush can be
			/// re-resolved when the app theme changes, unlike the one-time style lookups elsewhere
			/// in this class.
			/// </summary>
			internal void ug(global::Microsoft.UI.Xaml.Controls.Grid p1)
			{
				__that._component_20 = p1;
				global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(p1, global::Microsoft.UI.Xaml.FrameworkElement.BackgroundProperty, "SolidBackgroundFillColorTertiaryBrush", isThemeResourceExtension: true, isHotReloadSupported: false, context: GlobalStaticResources.ResourceDictionarySingleton__Generic_23ded0e731d3e87d606c60ebf42e05aa.GetParseContext());
				global::Uno.UI.FrameworkElementHelper.SetBaseUri(p1, __baseUri_Generic_23ded0e731d3e87d606c60ebf42e05aa);
				p1.CreationComplete();
			}

			/// <summary>
			/// Configures a grid with both a background and a border brush from theme resources.
			/// BorderBrush only shows if a BorderThickness is set on the grid by some other source,
			/// because none is set here.
			/// </summary>
			internal void uh(global::Microsoft.UI.Xaml.Controls.Grid p1)
			{
				__that._component_21 = p1;
				global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(p1, global::Microsoft.UI.Xaml.FrameworkElement.BackgroundProperty, "CardBackgroundFillColorDefaultBrush", isThemeResourceExtension: true, isHotReloadSupported: false, context: GlobalStaticResources.ResourceDictionarySingleton__Generic_23ded0e731d3e87d606c60ebf42e05aa.GetParseContext());
				global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(p1, global::Microsoft.UI.Xaml.Controls.Grid.BorderBrushProperty, "HD_BorderStrokeSolidBrush", isThemeResourceExtension: true, isHotReloadSupported: false, context: GlobalStaticResources.ResourceDictionarySingleton__Generic_23ded0e731d3e87d606c60ebf42e05aa.GetParseContext());
				global::Uno.UI.FrameworkElementHelper.SetBaseUri(p1, __baseUri_Generic_23ded0e731d3e87d606c60ebf42e05aa);
				p1.CreationComplete();
			}

			/// <summary>
			/// Configures the label that shows when there is no generation context. Its Visibility
			/// is driven entirely by the GenerationContextEmpty binding, so the source property has
			/// to produce a value the binding can apply to Visibility.
			/// </summary>
			internal void ui(global::Microsoft.UI.Xaml.Controls.TextBlock p1)
			{
				__that._component_22 = p1;
				global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(p1, global::Microsoft.UI.Xaml.FrameworkElement.StyleProperty, "HD_LabelLightTextBlockStyle", isThemeResourceExtension: true, isHotReloadSupported: false, context: GlobalStaticResources.ResourceDictionarySingleton__Generic_23ded0e731d3e87d606c60ebf42e05aa.GetParseContext());
				p1.SetBinding(global::Microsoft.UI.Xaml.UIElement.VisibilityProperty, new global::Microsoft.UI.Xaml.Data.Binding{Path = "GenerationContextEmpty"});
				global::Microsoft.UI.Xaml.Controls.Grid.SetRow(p1, 1);
				global::Uno.UI.FrameworkElementHelper.SetBaseUri(p1, __baseUri_Generic_23ded0e731d3e87d606c60ebf42e05aa);
				p1.CreationComplete();
			}

			/// <summary>
			/// Configures the chip group that lists context options the user can add. Items come
			/// from AvailableContextOptions, each chip uses ContextOptionsTemplate and
			/// HD_ChatViewChipStyle, and the whole group is disabled while IsNotGenerating is
			/// false.
			/// </summary>
			internal void uj(global::Uno.Toolkit.UI.ChipGroup p1)
			{
				__that._component_23 = p1;
				p1.SetBinding(global::Microsoft.UI.Xaml.Controls.ItemsControl.ItemsSourceProperty, new global::Microsoft.UI.Xaml.Data.Binding{Path = "AvailableContextOptions"});
				global::Microsoft.UI.Xaml.Controls.Grid.SetRow(p1, 1);
				p1.SetBinding(global::Microsoft.UI.Xaml.Controls.Control.IsEnabledProperty, new global::Microsoft.UI.Xaml.Data.Binding{Path = "IsNotGenerating"});
				global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(p1, global::Microsoft.UI.Xaml.Controls.ItemsControl.ItemTemplateProperty, "ContextOptionsTemplate", isThemeResourceExtension: false, isHotReloadSupported: false, context: GlobalStaticResources.ResourceDictionarySingleton__Generic_23ded0e731d3e87d606c60ebf42e05aa.GetParseContext());
				global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(p1, global::Microsoft.UI.Xaml.Controls.ItemsControl.ItemContainerStyleProperty, "HD_ChatViewChipStyle", isThemeResourceExtension: false, isHotReloadSupported: false, context: GlobalStaticResources.ResourceDictionarySingleton__Generic_23ded0e731d3e87d606c60ebf42e05aa.GetParseContext());
				// The behavior collection is fetched per element; both local variables refer to
				// that same collection, so adding through the second one attaches the trigger to
				// p1.
				var interactivity_BehaviorCollection = global::Uno.UI.HotDesign.Xaml.Interactivity.Interaction.GetBehaviors(p1);
				var interactivity_BehaviorCollection_A = interactivity_BehaviorCollection;
				// When the chip group raises ItemClick, the trigger runs its actions in order;
				// here the only action invokes AddContextOptionCommand, bound through the lambda
				// that sets up the new InvokeCommandAction before it is added.
				var interactions_Core_EventTriggerBehavior = new global::Uno.UI.HotDesign.Xaml.Interactions.Core.EventTriggerBehavior{EventName = "ItemClick"};
				interactions_Core_EventTriggerBehavior.Actions.Add(global::Uno.UI.HotDesign.Chat.__Resources.GlobalStaticResources.__PreserveProperties(global::Uno.UI.HotDesign.Chat.__Resources.Generic_23ded0e731d3e87d606c60ebf42e05aaXamlApplyExtensions.Generic_23ded0e731d3e87d606c60ebf42e05aa_XamlApply(new global::Uno.UI.HotDesign.Xaml.Interactions.Core.InvokeCommandAction(), d => {d.SetBinding(global::Uno.UI.HotDesign.Xaml.Interactions.Core.InvokeCommandAction.CommandProperty, new global::Microsoft.UI.Xaml.Data.Binding{Path = "AddContextOptionCommand"});})));
				interactivity_BehaviorCollection_A.Add(global::Uno.UI.HotDesign.Chat.__Resources.GlobalStaticResources.__PreserveProperties<global::Uno.UI.HotDesign.Xaml.Interactions.Core.EventTriggerBehavior>(interactions_Core_EventTriggerBehavior));
				global::Uno.UI.FrameworkElementHelper.SetBaseUri(p1, __baseUri_Generic_23ded0e731d3e87d606c60ebf42e05aa);
				p1.CreationComplete();
			}

			internal void uk(global::Microsoft.UI.Xaml.Controls.Border p1)
			{
				__that._component_24 = p1;
				global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(p1, global::Microsoft.UI.Xaml.FrameworkElement.BackgroundProperty, "CardBackgroundFillColorDefaultBrush", isThemeResourceExtension: true, isHotReloadSupported: false, context: GlobalStaticResources.ResourceDictionarySingleton__Generic_23ded0e731d3e87d606c60ebf42e05aa.GetParseContext());
				global::Uno.UI.FrameworkElementHelper.SetBaseUri(p1, __baseUri_Generic_23ded0e731d3e87d606c60ebf42e05aa);
				p1.CreationComplete();
			}

			/// <summary>
			/// Configures the flyout that hosts part of this template. Unlike the other methods it
			/// sets no base URI and does not call CreationComplete; it only records the flyout,
			/// assigns it a name scope and applies the presenter style.
			/// </summary>
			internal void ul(global::Microsoft.UI.Xaml.Controls.Flyout p1)
			{
				__that._component_25 = p1;
				// Flyout content does not sit in the template's visual tree, so the flyout is
				// given the same name scope that the named parts are registered in; this lets
				// names registered in ss.__nameScope be resolved from inside the flyout.
				global::Microsoft.UI.Xaml.NameScope.SetNameScope(__that._component_25, ss.__nameScope);
				global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(p1, global::Microsoft.UI.Xaml.Controls.Flyout.FlyoutPresenterStyleProperty, "HD_FlyoutPresenterStyle", isThemeResourceExtension: false, isHotReloadSupported: false, context: GlobalStaticResources.ResourceDictionarySingleton__Generic_23ded0e731d3e87d606c60ebf42e05aa.GetParseContext());
			}

			/// <summary>
			/// Configures the chip group that shows the current selection context. It is registered
			/// under the name PART_SelectionContextChipGroup and also stored in the matching field,
			/// so it can be reached either by name lookup or directly.
			/// </summary>
			internal void um(global::Uno.Toolkit.UI.ChipGroup p1)
			{
				__that._component_16 = p1;
				ss.__nameScope.RegisterName("PART_SelectionContextChipGroup", p1);
				__that.PART_SelectionContextChipGroup = p1;
				// The chips come from GenerationContext, while ItemsSource on the other group
				// comes from AvailableContextOptions; the two lists are kept in two different
				// view-model properties.
				p1.SetBinding(global::Microsoft.UI.Xaml.Controls.ItemsControl.ItemsSourceProperty, new global::Microsoft.UI.Xaml.Data.Binding{Path = "GenerationContext"});
				global::Microsoft.UI.Xaml.Controls.Grid.SetColumn(p1, 1);
				// A style selector and a template selector are used instead of a single style and
				// template, so each chip's container style and content template can differ per
				// item in GenerationContext.
				global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(p1, global::Microsoft.UI.Xaml.Controls.ItemsControl.ItemContainerStyleSelectorProperty, "ContextChipStyleSelector", isThemeResourceExtension: false, isHotReloadSupported: false, context: GlobalStaticResources.ResourceDictionarySingleton__Generic_23ded0e731d3e87d606c60ebf42e05aa.GetParseContext());
				global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(p1, global::Microsoft.UI.Xaml.Controls.ItemsControl.ItemTemplateSelectorProperty, "SelectionContextTemplateSelector", isThemeResourceExtension: false, isHotReloadSupported: false, context: GlobalStaticResources.ResourceDictionarySingleton__Generic_23ded0e731d3e87d606c60ebf42e05aa.GetParseContext());
				var interactivity_BehaviorCollection = global::Uno.UI.HotDesign.Xaml.Interactivity.Interaction.GetBehaviors(p1);
				var interactivity_BehaviorCollection_A = interactivity_BehaviorCollection;
				// ItemRemoved on this group triggers ItemRemovedCommand, so removal is handled by
				// the command in the data context rather than in this class.
				var interactions_Core_EventTriggerBehavior = new global::Uno.UI.HotDesign.Xaml.Interactions.Core.EventTriggerBehavior{EventName = "ItemRemoved"};
				interactions_Core_EventTriggerBehavior.Actions.Add(global::Uno.UI.HotDesign.Chat.__Resources.GlobalStaticResources.__PreserveProperties(global::Uno.UI.HotDesign.Chat.__Resources.Generic_23ded0e731d3e87d606c60ebf42e05aaXamlApplyExtensions.Generic_23ded0e731d3e87d606c60ebf42e05aa_XamlApply(new global::Uno.UI.HotDesign.Xaml.Interactions.Core.InvokeCommandAction(), d => {d.SetBinding(global::Uno.UI.HotDesign.Xaml.Interactions.Core.InvokeCommandAction.CommandProperty, new global::Microsoft.UI.Xaml.Data.Binding{Path = "ItemRemovedCommand"});})));
				interactivity_BehaviorCollection_A.Add(global::Uno.UI.HotDesign.Chat.__Resources.GlobalStaticResources.__PreserveProperties<global::Uno.UI.HotDesign.Xaml.Interactions.Core.EventTriggerBehavior>(interactions_Core_EventTriggerBehavior));
				global::Uno.UI.FrameworkElementHelper.SetBaseUri(p1, __baseUri_Generic_23ded0e731d3e87d606c60ebf42e05aa);
				p1.CreationComplete();
			}

			/// <summary>
			/// Configures the prompt text box in row 4. Unlike most elements here it has no
			/// _component field and is kept only through its registered name and the PromptTextBox
			/// field.
			/// </summary>
			internal void un(global::Microsoft.UI.Xaml.Controls.TextBox p1)
			{
				ss.__nameScope.RegisterName("PromptTextBox", p1);
				__that.PromptTextBox = p1;
				global::Microsoft.UI.Xaml.Controls.Grid.SetRow(p1, 4);
				// TwoWay with UpdateSourceTrigger.PropertyChanged pushes every keystroke into
				// UserPromptText immediately. Without it the default TextBox trigger would update
				// the source only on focus loss, so a command fired from a key press could see
				// stale text.
				p1.SetBinding(global::Microsoft.UI.Xaml.Controls.TextBox.TextProperty, new global::Microsoft.UI.Xaml.Data.Binding{Path = "UserPromptText", Mode = global::Microsoft.UI.Xaml.Data.BindingMode.TwoWay, UpdateSourceTrigger = global::Microsoft.UI.Xaml.Data.UpdateSourceTrigger.PropertyChanged});
				var interactivity_BehaviorCollection = global::Uno.UI.HotDesign.Xaml.Interactivity.Interaction.GetBehaviors(p1);
				var interactivity_BehaviorCollection_A = interactivity_BehaviorCollection;
				// Each KeyDown on the text box invokes GenerateKeyDownCommand, which gets every
				// key press; picking out a particular key has to happen in that command, because
				// no key filter is set here.
				var interactions_Core_EventTriggerBehavior = new global::Uno.UI.HotDesign.Xaml.Interactions.Core.EventTriggerBehavior{EventName = "KeyDown"};
				interactions_Core_EventTriggerBehavior.Actions.Add(global::Uno.UI.HotDesign.Chat.__Resources.GlobalStaticResources.__PreserveProperties(global::Uno.UI.HotDesign.Chat.__Resources.Generic_23ded0e731d3e87d606c60ebf42e05aaXamlApplyExtensions.Generic_23ded0e731d3e87d606c60ebf42e05aa_XamlApply(new global::Uno.UI.HotDesign.Xaml.Interactions.Core.InvokeCommandAction(), d => {d.SetBinding(global::Uno.UI.HotDesign.Xaml.Interactions.Core.InvokeCommandAction.CommandProperty, new global::Microsoft.UI.Xaml.Data.Binding{Path = "GenerateKeyDownCommand"});})));
				interactivity_BehaviorCollection_A.Add(global::Uno.UI.HotDesign.Chat.__Resources.GlobalStaticResources.__PreserveProperties<global::Uno.UI.HotDesign.Xaml.Interactions.Core.EventTriggerBehavior>(interactions_Core_EventTriggerBehavior));
				global::Uno.UI.FrameworkElementHelper.SetBaseUri(p1, __baseUri_Generic_23ded0e731d3e87d606c60ebf42e05aa);
				p1.CreationComplete();
			}

			/// <summary>
			/// Configures a text block drawn in the on-accent foreground brush, so it stays
			/// readable on an accent-coloured surface such as the accent button styled in uq.
			/// </summary>
			internal void uo(global::Microsoft.UI.Xaml.Controls.TextBlock p1)
			{
				__that._component_26 = p1;
				// The style is applied before the Foreground brush, so the brush set directly on
				// the element takes precedence over any Foreground setter in the style.
				global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(p1, global::Microsoft.UI.Xaml.FrameworkElement.StyleProperty, "HD_Body2TextBlockStyle", isThemeResourceExtension: true, isHotReloadSupported: false, context: GlobalStaticResources.ResourceDictionarySingleton__Generic_23ded0e731d3e87d606c60ebf42e05aa.GetParseContext());
				global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(p1, global::Microsoft.UI.Xaml.Controls.TextBlock.ForegroundProperty, "TextOnAccentFillColorPrimaryBrush", isThemeResourceExtension: true, isHotReloadSupported: false, context: GlobalStaticResources.ResourceDictionarySingleton__Generic_23ded0e731d3e87d606c60ebf42e05aa.GetParseContext());
				global::Uno.UI.FrameworkElementHelper.SetBaseUri(p1, __baseUri_Generic_23ded0e731d3e87d606c60ebf42e05aa);
				p1.CreationComplete();
			}

			/// <summary>
			/// Configures a path icon whose geometry comes from HD_Icon_RightArrow. Its size comes
			/// from PathIcon24x24Style, and its foreground comes from the same on-accent theme
			/// brush as the text block in uo.
			/// </summary>
			internal void up(global::Microsoft.UI.Xaml.Controls.PathIcon p1)
			{
				__that._component_27 = p1;
				global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(p1, global::Microsoft.UI.Xaml.Controls.PathIcon.DataProperty, "HD_Icon_RightArrow", isThemeResourceExtension: false, isHotReloadSupported: false, context: GlobalStaticResources.ResourceDictionarySingleton__Generic_23ded0e731d3e87d606c60ebf42e05aa.GetParseContext());
				global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(p1, global::Microsoft.UI.Xaml.FrameworkElement.StyleProperty, "PathIcon24x24Style", isThemeResourceExtension: false, isHotReloadSupported: false, context: GlobalStaticResources.ResourceDictionarySingleton__Generic_23ded0e731d3e87d606c60ebf42e05aa.GetParseContext());
				global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(p1, global::Microsoft.UI.Xaml.Controls.IconElement.ForegroundProperty, "TextOnAccentFillColorPrimaryBrush", isThemeResourceExtension: true, isHotReloadSupported: false, context: GlobalStaticResources.ResourceDictionarySingleton__Generic_23ded0e731d3e87d606c60ebf42e05aa.GetParseContext());
				global::Uno.UI.FrameworkElementHelper.SetBaseUri(p1, __baseUri_Generic_23ded0e731d3e87d606c60ebf42e05aa);
				p1.CreationComplete();
			}

			/// <summary>
			/// Configures the generate button. It is registered by name, stored both in
			/// _component_28 and in GenerateButton, styled with AccentIconButtonStyle and bound to
			/// GenerateCommand; with the default command behaviour, the command's CanExecute
			/// controls whether it is enabled.
			/// </summary>
			internal void uq(global::Microsoft.UI.Xaml.Controls.Button p1)
			{
				__that._component_28 = p1;
				ss.__nameScope.RegisterName("GenerateButton", p1);
				__that.GenerateButton = p1;
				global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(p1, global::Microsoft.UI.Xaml.FrameworkElement.StyleProperty, "AccentIconButtonStyle", isThemeResourceExtension: false, isHotReloadSupported: false, context: GlobalStaticResources.ResourceDictionarySingleton__Generic_23ded0e731d3e87d606c60ebf42e05aa.GetParseContext());
				p1.SetBinding(global::Microsoft.UI.Xaml.Controls.Primitives.ButtonBase.CommandProperty, new global::Microsoft.UI.Xaml.Data.Binding{Path = "GenerateCommand"});
				global::Uno.UI.FrameworkElementHelper.SetBaseUri(p1, __baseUri_Generic_23ded0e731d3e87d606c60ebf42e05aa);
				p1.CreationComplete();
			}

			/// <summary>
			/// Configures the cancel button, which is registered by name and bound to
			/// CancelCommand. It gets no style or _component field in this method, so its look
			/// comes from whatever default style applies to Button.
			/// </summary>
			internal void ur(global::Microsoft.UI.Xaml.Controls.Button p1)
			{
				ss.__nameScope.RegisterName("CancelButton", p1);
				__that.CancelButton = p1;
				p1.SetBinding(global::Microsoft.UI.Xaml.Controls.Primitives.ButtonBase.CommandProperty, new global::Microsoft.UI.Xaml.Data.Binding{Path = "CancelCommand"});
				global::Uno.UI.FrameworkElementHelper.SetBaseUri(p1, __baseUri_Generic_23ded0e731d3e87d606c60ebf42e05aa);
				p1.CreationComplete();
			}

			/// <summary>
			/// Configures the credits label. Its text comes from the CreditsUsedText binding, and
			/// its tooltip is a fixed string set on the element.
			/// </summary>
			internal void us(global::Microsoft.UI.Xaml.Controls.TextBlock p1)
			{
				__that._component_29 = p1;
				p1.SetBinding(global::Microsoft.UI.Xaml.Controls.TextBlock.TextProperty, new global::Microsoft.UI.Xaml.Data.Binding{Path = "CreditsUsedText"});
				global::Microsoft.UI.Xaml.Controls.ToolTipService.SetToolTip(p1, "Credits used this month");
				// The text style and foreground are both theme resources, so the label follows
				// theme changes; the foreground is set after the style so it wins over the style's
				// own Foreground.
				global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(p1, global::Microsoft.UI.Xaml.FrameworkElement.StyleProperty, "HD_LabelStrongTextBlockStyle", isThemeResourceExtension: true, isHotReloadSupported: false, context: GlobalStaticResources.ResourceDictionarySingleton__Generic_23ded0e731d3e87d606c60ebf42e05aa.GetParseContext());
				global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(p1, global::Microsoft.UI.Xaml.Controls.TextBlock.ForegroundProperty, "AccentTextFillColorDisabledBrush", isThemeResourceExtension: true, isHotReloadSupported: false, context: GlobalStaticResources.ResourceDictionarySingleton__Generic_23ded0e731d3e87d606c60ebf42e05aa.GetParseContext());
				global::Uno.UI.FrameworkElementHelper.SetBaseUri(p1, __baseUri_Generic_23ded0e731d3e87d606c60ebf42e05aa);
				p1.CreationComplete();
			}

			/// <summary>
			/// Configures a second small label with the same fixed tooltip as us but no Text
			/// binding or value here. Its foreground uses the TextFillColorDisabled resource,
			/// applied after the style so it takes precedence.
			/// </summary>
			internal void ut(global::Microsoft.UI.Xaml.Controls.TextBlock p1)
			{
				__that._component_30 = p1;
				global::Microsoft.UI.Xaml.Controls.ToolTipService.SetToolTip(p1, "Credits used this month");
				global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(p1, global::Microsoft.UI.Xaml.FrameworkElement.StyleProperty, "HD_SmallestTextBlockStyle", isThemeResourceExtension: true, isHotReloadSupported: false, context: GlobalStaticResources.ResourceDictionarySingleton__Generic_23ded0e731d3e87d606c60ebf42e05aa.GetParseContext());
				global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(p1, global::Microsoft.UI.Xaml.Controls.TextBlock.ForegroundProperty, "TextFillColorDisabled", isThemeResourceExtension: true, isHotReloadSupported: false, context: GlobalStaticResources.ResourceDictionarySingleton__Generic_23ded0e731d3e87d606c60ebf42e05aa.GetParseContext());
				global::Uno.UI.FrameworkElementHelper.SetBaseUri(p1, __baseUri_Generic_23ded0e731d3e87d606c60ebf42e05aa);
				p1.CreationComplete();
			}
		}
	}
}
#pragma warning restore 114, 108
