/*
 * Builds the binding-options panel of the advanced property editor, one control per method: each
 * method receives a newly created element, keeps it in a field on __that, and then sets its grid
 * cell, data bindings and resources. Labels sit in column 0 and inputs in column 1 of rows 0 to 6:
 * converter, converter parameter, converter language, element name, fallback value, target null
 * value and source trigger. Every input binds with a Path but no Source, so it resolves against
 * the DataContext it inherits. The two AutoSuggestBoxes also get a GotFocus trigger whose
 * InvokeCommandAction is bound by aeu or afb. Every FrameworkElement method ends with SetBaseUri
 * and then CreationComplete.
 */
namespace Uno.UI.HotDesign.PropertyGrid
{
	#pragma warning disable 1591 // may happen when generating usercontrol if a public element is not set

	internal sealed partial class AdvancedPropertyEditor : global::Microsoft.UI.Xaml.Controls.UserControl
	{
		private sealed partial class au
		{
			/// <summary>
			/// Sets up the converter label. It has no Grid.SetRow or SetColumn, so it stays in the
			/// default cell (row 0, column 0), next to the AutoSuggestBox that aet puts in column
			/// 1. Unlike the later labels it is neither registered in zu.__nameScope nor copied to
			/// a named property; only _component_35 holds it.
			/// </summary>
			internal void aes(global::Microsoft.UI.Xaml.Controls.TextBlock __p1)
			{
				__that._component_35 = __p1;
				// The label style is looked up by key with isThemeResourceExtension false. The
				// same style key is used by every label in this panel, so changing the resource
				// restyles all seven at once.
				global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.FrameworkElement.StyleProperty, "HD_FlyoutLabelTextBlockStyle", isThemeResourceExtension: false, isHotReloadSupported: false, parseContext: global::Uno.UI.HotDesign.PropertyGrid.GlobalStaticResources.__ParseContext_);
				global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_AdvancedPropertyEditor_dc584dd5cf4bc34c109627da0d758c73);
				// Kept as the last step so that no property, binding or base URI is set on the
				// element after it reports that creation is complete.
				__p1.CreationComplete();
			}
			/// <summary>
			/// Configures the converter input in row 0, column 1. The suggestion list flows one way
			/// from Converters. The typed or chosen text flows both ways with
			/// SelectedConverterName, so editing the box writes the name back to the source.
			/// </summary>
			internal void aet(global::Microsoft.UI.Xaml.Controls.AutoSuggestBox __p1)
			{
				__that._component_36 = __p1;
				// Registering the name makes the box resolvable by name in zu.__nameScope.
				// Assigning it to __that.ConverterAutoSuggestBox gives code direct access to the
				// same instance.
				zu.__nameScope.RegisterName("ConverterAutoSuggestBox", __p1);
				__that.ConverterAutoSuggestBox = __p1;
				__p1.SetBinding(global::Microsoft.UI.Xaml.Controls.ItemsControl.ItemsSourceProperty, new global::Microsoft.UI.Xaml.Data.Binding(){Path = "Converters", Mode = global::Microsoft.UI.Xaml.Data.BindingMode.OneWay});
				global::Microsoft.UI.Xaml.Controls.Grid.SetColumn(__p1, 1);
				__p1.SetBinding(global::Microsoft.UI.Xaml.Controls.AutoSuggestBox.TextProperty, new global::Microsoft.UI.Xaml.Data.Binding(){Path = "SelectedConverterName", Mode = global::Microsoft.UI.Xaml.Data.BindingMode.TwoWay});
				// Margin is resolved with isThemeResourceExtension false, while FontSize and
				// FontWeight below pass true. Every input in this file repeats this pattern, so a
				// change to one of them should be repeated for all seven.
				global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.FrameworkElement.MarginProperty, "InputMargin", isThemeResourceExtension: false, isHotReloadSupported: false, parseContext: global::Uno.UI.HotDesign.PropertyGrid.GlobalStaticResources.__ParseContext_);
				global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.Controls.Control.FontSizeProperty, "HD_BodyFontSize", isThemeResourceExtension: true, isHotReloadSupported: false, parseContext: global::Uno.UI.HotDesign.PropertyGrid.GlobalStaticResources.__ParseContext_);
				global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.Controls.Control.FontWeightProperty, "HD_BodyFontWeight", isThemeResourceExtension: true, isHotReloadSupported: false, parseContext: global::Uno.UI.HotDesign.PropertyGrid.GlobalStaticResources.__ParseContext_);
				// Gets the behavior collection attached to the box so that a trigger can be added
				// to it. The extra variable n refers to the same collection as a.
				global::Uno.UI.HotDesign.Xaml.Interactivity.BehaviorCollection							a =
global::Uno.UI.HotDesign.Xaml.Interactivity.Interaction.GetBehaviors(__p1)
;
				global::Uno.UI.HotDesign.Xaml.Interactivity.BehaviorCollection n = a;
				// The trigger fires its actions whenever the box raises GotFocus, so focusing the
				// converter box runs the command bound in aeu.
				global::Uno.UI.HotDesign.Xaml.Interactions.Core.EventTriggerBehavior p = new global::Uno.UI.HotDesign.Xaml.Interactions.Core.EventTriggerBehavior(){EventName = "GotFocus"};
				// The handler delegate is cached in aad. On the first call aad is null, so a
				// XamlApplyHandler9 wrapping aeu is created and stored; later calls reuse that
				// same instance. The new InvokeCommandAction and this handler are passed to the
				// XamlApply extension. The result is wrapped by __PreserveProperties and then
				// added to the trigger's Actions.
				p.Actions.Add(global::Uno.UI.HotDesign.PropertyGrid.GlobalStaticResources.__PreserveProperties(AdvancedPropertyEditor_dc584dd5cf4bc34c109627da0d758c73XamlApplyExtensions.AdvancedPropertyEditor_dc584dd5cf4bc34c109627da0d758c73_XamlApply(new global::Uno.UI.HotDesign.Xaml.Interactions.Core.InvokeCommandAction(), aad ?? (aad = new global::Uno.UI.HotDesign.PropertyGrid.AdvancedPropertyEditor_dc584dd5cf4bc34c109627da0d758c73XamlApplyExtensions.XamlApplyHandler9(aeu)))));
				// The trigger is added only after its action is in place, so the collection never
				// holds a trigger with an empty action list.
				n.Add(global::Uno.UI.HotDesign.PropertyGrid.GlobalStaticResources.__PreserveProperties(p));
				global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_AdvancedPropertyEditor_dc584dd5cf4bc34c109627da0d758c73);
				__p1.CreationComplete();
			}
			/// <summary>
			/// Binds the GotFocus action of the converter box. Command is read from the
			/// ForceSuggestionOpenCommand path on the element named by zu._AdvancedPropertySubject.
			/// CommandParameter has an ElementName but no Path, so the parameter is the element
			/// named by zu._ConverterAutoSuggestBoxSubject itself, not one of its properties. This
			/// method only stores and binds; it does not call SetBaseUri or CreationComplete.
			/// </summary>
			internal void aeu(global::Uno.UI.HotDesign.Xaml.Interactions.Core.InvokeCommandAction __p1)
			{
				__that._component_37 = __p1;
				__p1.SetBinding(global::Uno.UI.HotDesign.Xaml.Interactions.Core.InvokeCommandAction.CommandProperty, new global::Microsoft.UI.Xaml.Data.Binding(){Path = "ForceSuggestionOpenCommand", ElementName = zu._AdvancedPropertySubject});
				__p1.SetBinding(global::Uno.UI.HotDesign.Xaml.Interactions.Core.InvokeCommandAction.CommandParameterProperty, new global::Microsoft.UI.Xaml.Data.Binding(){ElementName = zu._ConverterAutoSuggestBoxSubject});
			}
			/// <summary>
			/// Label for the converter parameter in row 1, column 0. It is registered by name,
			/// unlike the row 0 label.
			/// </summary>
			internal void aev(global::Microsoft.UI.Xaml.Controls.TextBlock __p1)
			{
				__that._component_38 = __p1;
				zu.__nameScope.RegisterName("BindingConverterParameterTitle", __p1);
				__that.BindingConverterParameterTitle = __p1;
				global::Microsoft.UI.Xaml.Controls.Grid.SetRow(__p1, 1);
				global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.FrameworkElement.StyleProperty, "HD_FlyoutLabelTextBlockStyle", isThemeResourceExtension: false, isHotReloadSupported: false, parseContext: global::Uno.UI.HotDesign.PropertyGrid.GlobalStaticResources.__ParseContext_);
				global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_AdvancedPropertyEditor_dc584dd5cf4bc34c109627da0d758c73);
				__p1.CreationComplete();
			}
			/// <summary>
			/// Converter parameter input in row 1, column 1. Its Text is bound TwoWay to
			/// BindingConverterParameter, so both the displayed value and the user's edits go
			/// through that path.
			/// </summary>
			internal void aew(global::Microsoft.UI.Xaml.Controls.TextBox __p1)
			{
				__that._component_39 = __p1;
				zu.__nameScope.RegisterName("BindingConverterParameter", __p1);
				__that.BindingConverterParameter = __p1;
				// Path and name are the same string here, but the binding path resolves on the
				// DataContext. The registered name, by contrast, refers to this TextBox.
				__p1.SetBinding(global::Microsoft.UI.Xaml.Controls.TextBox.TextProperty, new global::Microsoft.UI.Xaml.Data.Binding(){Path = "BindingConverterParameter", Mode = global::Microsoft.UI.Xaml.Data.BindingMode.TwoWay});
				global::Microsoft.UI.Xaml.Controls.Grid.SetColumn(__p1, 1);
				global::Microsoft.UI.Xaml.Controls.Grid.SetRow(__p1, 1);
				global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.FrameworkElement.MarginProperty, "InputMargin", isThemeResourceExtension: false, isHotReloadSupported: false, parseContext: global::Uno.UI.HotDesign.PropertyGrid.GlobalStaticResources.__ParseContext_);
				global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.Controls.Control.FontSizeProperty, "HD_BodyFontSize", isThemeResourceExtension: true, isHotReloadSupported: false, parseContext: global::Uno.UI.HotDesign.PropertyGrid.GlobalStaticResources.__ParseContext_);
				global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.Controls.Control.FontWeightProperty, "HD_BodyFontWeight", isThemeResourceExtension: true, isHotReloadSupported: false, parseContext: global::Uno.UI.HotDesign.PropertyGrid.GlobalStaticResources.__ParseContext_);
				global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_AdvancedPropertyEditor_dc584dd5cf4bc34c109627da0d758c73);
				__p1.CreationComplete();
			}
			/// <summary>
			/// Label for the converter language in row 2, column 0.
			/// </summary>
			internal void aex(global::Microsoft.UI.Xaml.Controls.TextBlock __p1)
			{
				__that._component_40 = __p1;
				zu.__nameScope.RegisterName("SelectedConverterLanguageTitle", __p1);
				__that.SelectedConverterLanguageTitle = __p1;
				global::Microsoft.UI.Xaml.Controls.Grid.SetRow(__p1, 2);
				global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.FrameworkElement.StyleProperty, "HD_FlyoutLabelTextBlockStyle", isThemeResourceExtension: false, isHotReloadSupported: false, parseContext: global::Uno.UI.HotDesign.PropertyGrid.GlobalStaticResources.__ParseContext_);
				global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_AdvancedPropertyEditor_dc584dd5cf4bc34c109627da0d758c73);
				__p1.CreationComplete();
			}
			/// <summary>
			/// Converter language input in row 2, column 1, with Text bound TwoWay to
			/// SelectedConverterLanguage. Apart from the path, the row and the field, it is set up
			/// exactly like aew.
			/// </summary>
			internal void aey(global::Microsoft.UI.Xaml.Controls.TextBox __p1)
			{
				__that._component_41 = __p1;
				zu.__nameScope.RegisterName("SelectedConverterLanguage", __p1);
				__that.SelectedConverterLanguage = __p1;
				__p1.SetBinding(global::Microsoft.UI.Xaml.Controls.TextBox.TextProperty, new global::Microsoft.UI.Xaml.Data.Binding(){Path = "SelectedConverterLanguage", Mode = global::Microsoft.UI.Xaml.Data.BindingMode.TwoWay});
				global::Microsoft.UI.Xaml.Controls.Grid.SetColumn(__p1, 1);
				global::Microsoft.UI.Xaml.Controls.Grid.SetRow(__p1, 2);
				global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.FrameworkElement.MarginProperty, "InputMargin", isThemeResourceExtension: false, isHotReloadSupported: false, parseContext: global::Uno.UI.HotDesign.PropertyGrid.GlobalStaticResources.__ParseContext_);
				global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.Controls.Control.FontSizeProperty, "HD_BodyFontSize", isThemeResourceExtension: true, isHotReloadSupported: false, parseContext: global::Uno.UI.HotDesign.PropertyGrid.GlobalStaticResources.__ParseContext_);
				global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.Controls.Control.FontWeightProperty, "HD_BodyFontWeight", isThemeResourceExtension: true, isHotReloadSupported: false, parseContext: global::Uno.UI.HotDesign.PropertyGrid.GlobalStaticResources.__ParseContext_);
				global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_AdvancedPropertyEditor_dc584dd5cf4bc34c109627da0d758c73);
				__p1.CreationComplete();
			}
			/// <summary>
			/// Label for the element name in row 3, column 0.
			/// </summary>
			internal void aez(global::Microsoft.UI.Xaml.Controls.TextBlock __p1)
			{
				__that._component_42 = __p1;
				zu.__nameScope.RegisterName("ElementNameAutoSuggestBoxTitle", __p1);
				__that.ElementNameAutoSuggestBoxTitle = __p1;
				global::Microsoft.UI.Xaml.Controls.Grid.SetRow(__p1, 3);
				global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.FrameworkElement.StyleProperty, "HD_FlyoutLabelTextBlockStyle", isThemeResourceExtension: false, isHotReloadSupported: false, parseContext: global::Uno.UI.HotDesign.PropertyGrid.GlobalStaticResources.__ParseContext_);
				global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_AdvancedPropertyEditor_dc584dd5cf4bc34c109627da0d758c73);
				__p1.CreationComplete();
			}
			/// <summary>
			/// Element name input in row 3, column 1. It mirrors aet: suggestions come one way from
			/// ElementNames, and Text is bound TwoWay to SelectedElementName. It also gets a
			/// GotFocus trigger with its own cached delegate.
			/// </summary>
			internal void afa(global::Microsoft.UI.Xaml.Controls.AutoSuggestBox __p1)
			{
				__that._component_43 = __p1;
				zu.__nameScope.RegisterName("ElementNameAutoSuggestBox", __p1);
				__that.ElementNameAutoSuggestBox = __p1;
				__p1.SetBinding(global::Microsoft.UI.Xaml.Controls.ItemsControl.ItemsSourceProperty, new global::Microsoft.UI.Xaml.Data.Binding(){Path = "ElementNames", Mode = global::Microsoft.UI.Xaml.Data.BindingMode.OneWay});
				global::Microsoft.UI.Xaml.Controls.Grid.SetColumn(__p1, 1);
				global::Microsoft.UI.Xaml.Controls.Grid.SetRow(__p1, 3);
				__p1.SetBinding(global::Microsoft.UI.Xaml.Controls.AutoSuggestBox.TextProperty, new global::Microsoft.UI.Xaml.Data.Binding(){Path = "SelectedElementName", Mode = global::Microsoft.UI.Xaml.Data.BindingMode.TwoWay});
				global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.FrameworkElement.MarginProperty, "InputMargin", isThemeResourceExtension: false, isHotReloadSupported: false, parseContext: global::Uno.UI.HotDesign.PropertyGrid.GlobalStaticResources.__ParseContext_);
				global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.Controls.Control.FontSizeProperty, "HD_BodyFontSize", isThemeResourceExtension: true, isHotReloadSupported: false, parseContext: global::Uno.UI.HotDesign.PropertyGrid.GlobalStaticResources.__ParseContext_);
				global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.Controls.Control.FontWeightProperty, "HD_BodyFontWeight", isThemeResourceExtension: true, isHotReloadSupported: false, parseContext: global::Uno.UI.HotDesign.PropertyGrid.GlobalStaticResources.__ParseContext_);
				global::Uno.UI.HotDesign.Xaml.Interactivity.BehaviorCollection							a =
global::Uno.UI.HotDesign.Xaml.Interactivity.Interaction.GetBehaviors(__p1)
;
				global::Uno.UI.HotDesign.Xaml.Interactivity.BehaviorCollection n = a;
				global::Uno.UI.HotDesign.Xaml.Interactions.Core.EventTriggerBehavior p = new global::Uno.UI.HotDesign.Xaml.Interactions.Core.EventTriggerBehavior(){EventName = "GotFocus"};
				// Uses the separate cache aae with a handler wrapping afb, so each
				// AutoSuggestBox's action receives its own CommandParameter binding. Worked case:
				// the first call finds aae null, creates the handler and stores it; any later call
				// reuses the stored handler.
				p.Actions.Add(global::Uno.UI.HotDesign.PropertyGrid.GlobalStaticResources.__PreserveProperties(AdvancedPropertyEditor_dc584dd5cf4bc34c109627da0d758c73XamlApplyExtensions.AdvancedPropertyEditor_dc584dd5cf4bc34c109627da0d758c73_XamlApply(new global::Uno.UI.HotDesign.Xaml.Interactions.Core.InvokeCommandAction(), aae ?? (aae = new global::Uno.UI.HotDesign.PropertyGrid.AdvancedPropertyEditor_dc584dd5cf4bc34c109627da0d758c73XamlApplyExtensions.XamlApplyHandler9(afb)))));
				n.Add(global::Uno.UI.HotDesign.PropertyGrid.GlobalStaticResources.__PreserveProperties(p));
				global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_AdvancedPropertyEditor_dc584dd5cf4bc34c109627da0d758c73);
				__p1.CreationComplete();
			}
			/// <summary>
			/// Same command binding as aeu, on the element named by zu._AdvancedPropertySubject.
			/// Here the parameter is the element named by zu._ElementNameAutoSuggestBoxSubject, so
			/// the command receives whichever box gained focus.
			/// </summary>
			internal void afb(global::Uno.UI.HotDesign.Xaml.Interactions.Core.InvokeCommandAction __p1)
			{
				__that._component_44 = __p1;
				__p1.SetBinding(global::Uno.UI.HotDesign.Xaml.Interactions.Core.InvokeCommandAction.CommandProperty, new global::Microsoft.UI.Xaml.Data.Binding(){Path = "ForceSuggestionOpenCommand", ElementName = zu._AdvancedPropertySubject});
				__p1.SetBinding(global::Uno.UI.HotDesign.Xaml.Interactions.Core.InvokeCommandAction.CommandParameterProperty, new global::Microsoft.UI.Xaml.Data.Binding(){ElementName = zu._ElementNameAutoSuggestBoxSubject});
			}
			/// <summary>
			/// Label for the fallback value in row 4, column 0.
			/// </summary>
			internal void afc(global::Microsoft.UI.Xaml.Controls.TextBlock __p1)
			{
				__that._component_45 = __p1;
				zu.__nameScope.RegisterName("FallbackValueTextBlock", __p1);
				__that.FallbackValueTextBlock = __p1;
				global::Microsoft.UI.Xaml.Controls.Grid.SetRow(__p1, 4);
				global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.FrameworkElement.StyleProperty, "HD_FlyoutLabelTextBlockStyle", isThemeResourceExtension: false, isHotReloadSupported: false, parseContext: global::Uno.UI.HotDesign.PropertyGrid.GlobalStaticResources.__ParseContext_);
				global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_AdvancedPropertyEditor_dc584dd5cf4bc34c109627da0d758c73);
				__p1.CreationComplete();
			}
			/// <summary>
			/// Fallback value input in row 4, column 1, with Text bound TwoWay to FallbackValue.
			/// The value is edited as plain text; any conversion to another type depends on the
			/// bound source.
			/// </summary>
			internal void afd(global::Microsoft.UI.Xaml.Controls.TextBox __p1)
			{
				__that._component_46 = __p1;
				zu.__nameScope.RegisterName("FallbackValueTextBox", __p1);
				__that.FallbackValueTextBox = __p1;
				__p1.SetBinding(global::Microsoft.UI.Xaml.Controls.TextBox.TextProperty, new global::Microsoft.UI.Xaml.Data.Binding(){Path = "FallbackValue", Mode = global::Microsoft.UI.Xaml.Data.BindingMode.TwoWay});
				global::Microsoft.UI.Xaml.Controls.Grid.SetColumn(__p1, 1);
				global::Microsoft.UI.Xaml.Controls.Grid.SetRow(__p1, 4);
				global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.FrameworkElement.MarginProperty, "InputMargin", isThemeResourceExtension: false, isHotReloadSupported: false, parseContext: global::Uno.UI.HotDesign.PropertyGrid.GlobalStaticResources.__ParseContext_);
				global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.Controls.Control.FontSizeProperty, "HD_BodyFontSize", isThemeResourceExtension: true, isHotReloadSupported: false, parseContext: global::Uno.UI.HotDesign.PropertyGrid.GlobalStaticResources.__ParseContext_);
				global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.Controls.Control.FontWeightProperty, "HD_BodyFontWeight", isThemeResourceExtension: true, isHotReloadSupported: false, parseContext: global::Uno.UI.HotDesign.PropertyGrid.GlobalStaticResources.__ParseContext_);
				global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_AdvancedPropertyEditor_dc584dd5cf4bc34c109627da0d758c73);
				__p1.CreationComplete();
			}
			/// <summary>
			/// Label for the target null value in row 5, column 0.
			/// </summary>
			internal void afe(global::Microsoft.UI.Xaml.Controls.TextBlock __p1)
			{
				__that._component_47 = __p1;
				zu.__nameScope.RegisterName("TargetNullValueTextBlock", __p1);
				__that.TargetNullValueTextBlock = __p1;
				global::Microsoft.UI.Xaml.Controls.Grid.SetRow(__p1, 5);
				global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.FrameworkElement.StyleProperty, "HD_FlyoutLabelTextBlockStyle", isThemeResourceExtension: false, isHotReloadSupported: false, parseContext: global::Uno.UI.HotDesign.PropertyGrid.GlobalStaticResources.__ParseContext_);
				global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_AdvancedPropertyEditor_dc584dd5cf4bc34c109627da0d758c73);
				__p1.CreationComplete();
			}
			/// <summary>
			/// Target null value input in row 5, column 1, with Text bound TwoWay to
			/// TargetNullValue. This follows the same pattern as the other TextBoxes.
			/// </summary>
			internal void aff(global::Microsoft.UI.Xaml.Controls.TextBox __p1)
			{
				__that._component_48 = __p1;
				zu.__nameScope.RegisterName("TargetNullValueTextBox", __p1);
				__that.TargetNullValueTextBox = __p1;
				__p1.SetBinding(global::Microsoft.UI.Xaml.Controls.TextBox.TextProperty, new global::Microsoft.UI.Xaml.Data.Binding(){Path = "TargetNullValue", Mode = global::Microsoft.UI.Xaml.Data.BindingMode.TwoWay});
				global::Microsoft.UI.Xaml.Controls.Grid.SetColumn(__p1, 1);
				global::Microsoft.UI.Xaml.Controls.Grid.SetRow(__p1, 5);
				global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.FrameworkElement.MarginProperty, "InputMargin", isThemeResourceExtension: false, isHotReloadSupported: false, parseContext: global::Uno.UI.HotDesign.PropertyGrid.GlobalStaticResources.__ParseContext_);
				global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.Controls.Control.FontSizeProperty, "HD_BodyFontSize", isThemeResourceExtension: true, isHotReloadSupported: false, parseContext: global::Uno.UI.HotDesign.PropertyGrid.GlobalStaticResources.__ParseContext_);
				global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.Controls.Control.FontWeightProperty, "HD_BodyFontWeight", isThemeResourceExtension: true, isHotReloadSupported: false, parseContext: global::Uno.UI.HotDesign.PropertyGrid.GlobalStaticResources.__ParseContext_);
				global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_AdvancedPropertyEditor_dc584dd5cf4bc34c109627da0d758c73);
				__p1.CreationComplete();
			}
			/// <summary>
			/// Label for the source trigger in row 6, column 0. This is the last row used by the
			/// labels and inputs in this file.
			/// </summary>
			internal void afg(global::Microsoft.UI.Xaml.Controls.TextBlock __p1)
			{
				__that._component_49 = __p1;
				zu.__nameScope.RegisterName("SourceTriggersTextBlock", __p1);
				__that.SourceTriggersTextBlock = __p1;
				global::Microsoft.UI.Xaml.Controls.Grid.SetRow(__p1, 6);
				global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.FrameworkElement.StyleProperty, "HD_FlyoutLabelTextBlockStyle", isThemeResourceExtension: false, isHotReloadSupported: false, parseContext: global::Uno.UI.HotDesign.PropertyGrid.GlobalStaticResources.__ParseContext_);
				global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_AdvancedPropertyEditor_dc584dd5cf4bc34c109627da0d758c73);
				__p1.CreationComplete();
			}
			/// <summary>
			/// Source trigger picker in row 6, column 1. It is a ComboBox rather than a free-text
			/// box, so the user can only choose among the items from SourceTriggers.
			/// </summary>
			internal void afh(global::Microsoft.UI.Xaml.Controls.ComboBox __p1)
			{
				__that._component_50 = __p1;
				zu.__nameScope.RegisterName("SourceTriggersComboBox", __p1);
				__that.SourceTriggersComboBox = __p1;
				// ItemsSource is bound before SelectedItem. The selected value has to match an
				// entry in SourceTriggers for the ComboBox to show it as selected.
				__p1.SetBinding(global::Microsoft.UI.Xaml.Controls.ItemsControl.ItemsSourceProperty, new global::Microsoft.UI.Xaml.Data.Binding(){Path = "SourceTriggers", Mode = global::Microsoft.UI.Xaml.Data.BindingMode.OneWay});
				global::Microsoft.UI.Xaml.Controls.Grid.SetColumn(__p1, 1);
				global::Microsoft.UI.Xaml.Controls.Grid.SetRow(__p1, 6);
				// SelectedItem is bound TwoWay, so picking an entry writes it to
				// SelectedSourceTrigger, and changing the source updates the displayed selection.
				__p1.SetBinding(global::Microsoft.UI.Xaml.Controls.Primitives.Selector.SelectedItemProperty, new global::Microsoft.UI.Xaml.Data.Binding(){Path = "SelectedSourceTrigger", Mode = global::Microsoft.UI.Xaml.Data.BindingMode.TwoWay});
				global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.FrameworkElement.MarginProperty, "InputMargin", isThemeResourceExtension: false, isHotReloadSupported: false, parseContext: global::Uno.UI.HotDesign.PropertyGrid.GlobalStaticResources.__ParseContext_);
				global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.Controls.Control.FontSizeProperty, "HD_BodyFontSize", isThemeResourceExtension: true, isHotReloadSupported: false, parseContext: global::Uno.UI.HotDesign.PropertyGrid.GlobalStaticResources.__ParseContext_);
				global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.Controls.Control.FontWeightProperty, "HD_BodyFontWeight", isThemeResourceExtension: true, isHotReloadSupported: false, parseContext: global::Uno.UI.HotDesign.PropertyGrid.GlobalStaticResources.__ParseContext_);
				global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_AdvancedPropertyEditor_dc584dd5cf4bc34c109627da0d758c73);
				__p1.CreationComplete();
			}
			/// <summary>
			/// Content host placed in row 1 of its parent grid. Like the two methods that follow,
			/// it has no _component field; it is kept only in the name scope and in
			/// __that.BindingContentControl. No style, margin or font resources are applied.
			/// </summary>
			internal void afi(global::Microsoft.UI.Xaml.Controls.ContentControl __p1)
			{
				zu.__nameScope.RegisterName("BindingContentControl", __p1);
				__that.BindingContentControl = __p1;
				global::Microsoft.UI.Xaml.Controls.Grid.SetRow(__p1, 1);
				global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_AdvancedPropertyEditor_dc584dd5cf4bc34c109627da0d758c73);
				__p1.CreationComplete();
			}
			/// <summary>
			/// Registers BindingGrid and gives it a DataContext taken from the BindingViewModel
			/// path. No Mode is set, so the default mode applies.
			/// </summary>
			internal void afj(global::Microsoft.UI.Xaml.Controls.Grid __p1)
			{
				zu.__nameScope.RegisterName("BindingGrid", __p1);
				__that.BindingGrid = __p1;
				// No Source or ElementName is given, so BindingViewModel is resolved against the
				// DataContext the grid inherits. The result then becomes the DataContext inherited
				// by the grid's own children.
				__p1.SetBinding(global::Microsoft.UI.Xaml.UIElement.DataContextProperty, new global::Microsoft.UI.Xaml.Data.Binding(){Path = "BindingViewModel"});
				global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_AdvancedPropertyEditor_dc584dd5cf4bc34c109627da0d758c73);
				__p1.CreationComplete();
			}
			/// <summary>
			/// Registers BindingGridContent and stores it in __that. No grid row or column is set,
			/// so it uses the default cell of whatever panel contains it.
			/// </summary>
			internal void afk(global::Microsoft.UI.Xaml.Controls.ContentControl __p1)
			{
				zu.__nameScope.RegisterName("BindingGridContent", __p1);
				__that.BindingGridContent = __p1;
				global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_AdvancedPropertyEditor_dc584dd5cf4bc34c109627da0d758c73);
				__p1.CreationComplete();
			}
		}
	}
	#pragma warning restore 1591
}
