/*
 * Builds five styles for a resource dictionary provider class: two for SelectorItem, two for
 * ContentDialog and one for Button. Each one is returned as object by a Get_ method that takes the
 * resource owner. Every method follows the same path: it creates the Style with its TargetType and
 * Setters, passes each Setter and the Style through __PreserveProperties, and fills any value that
 * depends on another resource in a lambda handed to the XamlApply helper. That lambda calls
 * ResourceResolverSingleton.Instance.ResolveResourceStatic with the shared __ParseContext_ field.
 * Setters whose values follow a theme key are first passed to
 * SetterExtensions.ApplyThemeResourceUpdateValues with delayed resolving enabled, while plain
 * lookups such as a font size or BasedOn skip that step. Template content is not built here: each
 * template only receives the owner and a Build_ method reference.
 */
#pragma warning disable 108 // new keyword hiding
#pragma warning disable 114 // new keyword hiding
namespace Uno.UI.HotDesign.Client.Core
{
    public sealed partial class GlobalStaticResources
    {
        internal sealed partial class ResourceDictionarySingleton__Generic_1bed0379e953f799fa5a0bf50df4e891 : global::Uno.UI.IXamlResourceDictionaryProvider
        {
            /// <summary>
            /// Get_100 returns the SelectorItem style. It sets a transparent background, Local tab
            /// navigation, centered horizontal content and system focus visuals, and takes its
            /// foreground, font size and template from other resources. The two attributes above
            /// each Get_ method suppress the IL2026 and IL2111 trimming warnings for that method
            /// alone, so a new method written this way needs its own pair.
            /// </summary>
            [global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "Generated code")]
            [global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "Generated code")]
            private object Get_100(object __ResourceOwner_1) => __PreserveProperties(new global::Microsoft.UI.Xaml.Style { TargetType = typeof(global::Microsoft.UI.Xaml.Controls.Primitives.SelectorItem), Setters = {__PreserveProperties<global::Microsoft.UI.Xaml.Setter>(new global::Microsoft.UI.Xaml.Setter {Property = global::Microsoft.UI.Xaml.FrameworkElement.BackgroundProperty, Value = new global::Microsoft.UI.Xaml.Media.SolidColorBrush(global::Microsoft.UI.Colors.Transparent)}),__PreserveProperties<global::Microsoft.UI.Xaml.Setter>(new global::Microsoft.UI.Xaml.Setter {Property = global::Microsoft.UI.Xaml.Controls.Control.TabNavigationProperty, Value = global::Microsoft.UI.Xaml.Input.KeyboardNavigationMode.Local}),__PreserveProperties<global::Microsoft.UI.Xaml.Setter>(new global::Microsoft.UI.Xaml.Setter {Property = global::Microsoft.UI.Xaml.Controls.Control.HorizontalContentAlignmentProperty, Value = global::Microsoft.UI.Xaml.HorizontalAlignment.Center}),__PreserveProperties<global::Microsoft.UI.Xaml.Setter>(
#pragma warning disable IDE0004
Generic_1bed0379e953f799fa5a0bf50df4e891XamlApplyExtensions.Generic_1bed0379e953f799fa5a0bf50df4e891_XamlApply(global::Uno.UI.Helpers.Xaml.SetterExtensions.ApplyThemeResourceUpdateValues(new global::Microsoft.UI.Xaml.Setter {Property = global::Microsoft.UI.Xaml.Controls.Control.ForegroundProperty}, "TextFillColorPrimaryBrush", __ParseContext_, enableDelayedResourceResolving: true),new Generic_1bed0379e953f799fa5a0bf50df4e891XamlApplyExtensions.XamlApplyHandler0((global::Microsoft.UI.Xaml.Setter __p1) =>
{
// The Foreground setter is first registered under the key TextFillColorPrimaryBrush with delayed
// resolving enabled. This lambda then assigns the value resolved for the same key through the
// shared __ParseContext_. The key string appears in both places, so renaming the resource means
// changing both.
__p1.Value = global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic("TextFillColorPrimaryBrush", typeof (object), __ParseContext_);
}))
#pragma warning restore IDE0004
),__PreserveProperties<global::Microsoft.UI.Xaml.Setter>(new global::Microsoft.UI.Xaml.Setter {Property = global::Microsoft.UI.Xaml.UIElement.UseSystemFocusVisualsProperty, Value = true}),__PreserveProperties<global::Microsoft.UI.Xaml.Setter>(
#pragma warning disable IDE0004
Generic_1bed0379e953f799fa5a0bf50df4e891XamlApplyExtensions.Generic_1bed0379e953f799fa5a0bf50df4e891_XamlApply(new global::Microsoft.UI.Xaml.Setter {Property = global::Microsoft.UI.Xaml.Controls.Control.FontSizeProperty},new Generic_1bed0379e953f799fa5a0bf50df4e891XamlApplyExtensions.XamlApplyHandler0((global::Microsoft.UI.Xaml.Setter __p1) =>
{
// FontSize comes from HD_BodyFontSize through ResolveResourceStatic only, with no
// ApplyThemeResourceUpdateValues call. Unlike Foreground, this setter is therefore not registered
// under its key. The lookup asks for object, so whatever the resource holds goes into the setter
// unconverted.
__p1.Value = global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic("HD_BodyFontSize", typeof (object), __ParseContext_);
}))
#pragma warning restore IDE0004
),__PreserveProperties<global::Microsoft.UI.Xaml.Setter>(new global::Microsoft.UI.Xaml.Setter
{
// The template receives the resource owner and a reference to
// Build_ResDicΞ99_StyΞ6_Set_ValΞ0_ConTem instead of finished content, so each item's visual tree
// comes from that builder and not from this method.
Property = global::Microsoft.UI.Xaml.Controls.Control.TemplateProperty, Value = __PreserveProperties<global::Microsoft.UI.Xaml.Controls.ControlTemplate>(new global::Microsoft.UI.Xaml.Controls.ControlTemplate(__ResourceOwner_1, Build_ResDicΞ99_StyΞ6_Set_ValΞ0_ConTem))
})}});
            /// <summary>
            /// Get_101 makes a second SelectorItem style whose only setter of its own is a Blue
            /// background. Every other property comes through BasedOn, which the lambda below
            /// assigns.
            /// </summary>
            [global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "Generated code")]
            [global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "Generated code")]
            private object Get_101(object __ResourceOwner_1) => __PreserveProperties(
#pragma warning disable IDE0004
Generic_1bed0379e953f799fa5a0bf50df4e891XamlApplyExtensions.Generic_1bed0379e953f799fa5a0bf50df4e891_XamlApply(new global::Microsoft.UI.Xaml.Style { TargetType = typeof(global::Microsoft.UI.Xaml.Controls.Primitives.SelectorItem), Setters = {__PreserveProperties<global::Microsoft.UI.Xaml.Setter>(new global::Microsoft.UI.Xaml.Setter {Property = global::Microsoft.UI.Xaml.FrameworkElement.BackgroundProperty, Value = new global::Microsoft.UI.Xaml.Media.SolidColorBrush(global::Microsoft.UI.Colors.Blue)})}},new Generic_1bed0379e953f799fa5a0bf50df4e891XamlApplyExtensions.XamlApplyHandler1((global::Microsoft.UI.Xaml.Style __p1) =>
{
// BasedOn is resolved from ComboBoxItemContainerStyle with Style as the requested type and then
// cast directly, so a non-Style value under that key throws InvalidCastException when this lambda
// runs. Setters in a derived style take precedence over those of its base, so the Blue background
// replaces any background the base style sets.
__p1.BasedOn = (global::Microsoft.UI.Xaml.Style)global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic("ComboBoxItemContainerStyle", typeof (global::Microsoft.UI.Xaml.Style), __ParseContext_);
}))
#pragma warning restore IDE0004
);
            /// <summary>
            /// Get_102 builds a ContentDialog style with theme-keyed foreground, border thickness
            /// and border brush. It sets IsTabStop to false so the dialog control itself is skipped
            /// by tab focus, gives all three buttons DefaultButtonStyle, and takes its template
            /// from its own Build_ method. It sets no Background, which is the one setter that sets
            /// Get_103 apart.
            /// </summary>
            [global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "Generated code")]
            [global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "Generated code")]
            private object Get_102(object __ResourceOwner_1) => __PreserveProperties(new global::Microsoft.UI.Xaml.Style { TargetType = typeof(global::Microsoft.UI.Xaml.Controls.ContentDialog), Setters = {__PreserveProperties<global::Microsoft.UI.Xaml.Setter>(
#pragma warning disable IDE0004
Generic_1bed0379e953f799fa5a0bf50df4e891XamlApplyExtensions.Generic_1bed0379e953f799fa5a0bf50df4e891_XamlApply(global::Uno.UI.Helpers.Xaml.SetterExtensions.ApplyThemeResourceUpdateValues(new global::Microsoft.UI.Xaml.Setter {Property = global::Microsoft.UI.Xaml.Controls.Control.ForegroundProperty}, "ContentDialogForeground", __ParseContext_, enableDelayedResourceResolving: true),new Generic_1bed0379e953f799fa5a0bf50df4e891XamlApplyExtensions.XamlApplyHandler0((global::Microsoft.UI.Xaml.Setter __p1) =>
{
// This setter uses the same two-step pattern as the SelectorItem foreground: register
// ContentDialogForeground as the setter's theme key, then assign the currently resolved value in
// this lambda.
__p1.Value = global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic("ContentDialogForeground", typeof (object), __ParseContext_);
}))
#pragma warning restore IDE0004
),__PreserveProperties<global::Microsoft.UI.Xaml.Setter>(
#pragma warning disable IDE0004
Generic_1bed0379e953f799fa5a0bf50df4e891XamlApplyExtensions.Generic_1bed0379e953f799fa5a0bf50df4e891_XamlApply(global::Uno.UI.Helpers.Xaml.SetterExtensions.ApplyThemeResourceUpdateValues(new global::Microsoft.UI.Xaml.Setter {Property = global::Microsoft.UI.Xaml.Controls.Control.BorderThicknessProperty}, "ContentDialogBorderWidth", __ParseContext_, enableDelayedResourceResolving: true),new Generic_1bed0379e953f799fa5a0bf50df4e891XamlApplyExtensions.XamlApplyHandler0((global::Microsoft.UI.Xaml.Setter __p1) =>
{
// BorderThickness holds a Thickness, but the value is looked up as object and not converted here.
// Its type is therefore whatever the resource under ContentDialogBorderWidth holds.
__p1.Value = global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic("ContentDialogBorderWidth", typeof (object), __ParseContext_);
}))
#pragma warning restore IDE0004
),__PreserveProperties<global::Microsoft.UI.Xaml.Setter>(
#pragma warning disable IDE0004
Generic_1bed0379e953f799fa5a0bf50df4e891XamlApplyExtensions.Generic_1bed0379e953f799fa5a0bf50df4e891_XamlApply(global::Uno.UI.Helpers.Xaml.SetterExtensions.ApplyThemeResourceUpdateValues(new global::Microsoft.UI.Xaml.Setter {Property = global::Microsoft.UI.Xaml.Controls.Control.BorderBrushProperty}, "ContentDialogBorderBrush", __ParseContext_, enableDelayedResourceResolving: true),new Generic_1bed0379e953f799fa5a0bf50df4e891XamlApplyExtensions.XamlApplyHandler0((global::Microsoft.UI.Xaml.Setter __p1) =>
{
// BorderBrush follows the same pattern with ContentDialogBorderBrush. Together with the border
// width above, it decides the dialog's outline.
__p1.Value = global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic("ContentDialogBorderBrush", typeof (object), __ParseContext_);
}))
#pragma warning restore IDE0004
),__PreserveProperties<global::Microsoft.UI.Xaml.Setter>(new global::Microsoft.UI.Xaml.Setter {Property = global::Microsoft.UI.Xaml.UIElement.IsTabStopProperty, Value = false}),__PreserveProperties<global::Microsoft.UI.Xaml.Setter>(
#pragma warning disable IDE0004
Generic_1bed0379e953f799fa5a0bf50df4e891XamlApplyExtensions.Generic_1bed0379e953f799fa5a0bf50df4e891_XamlApply(global::Uno.UI.Helpers.Xaml.SetterExtensions.ApplyThemeResourceUpdateValues(new global::Microsoft.UI.Xaml.Setter {Property = global::Microsoft.UI.Xaml.Controls.ContentDialog.PrimaryButtonStyleProperty}, "DefaultButtonStyle", __ParseContext_, enableDelayedResourceResolving: true),new Generic_1bed0379e953f799fa5a0bf50df4e891XamlApplyExtensions.XamlApplyHandler0((global::Microsoft.UI.Xaml.Setter __p1) =>
{
// PrimaryButtonStyle, SecondaryButtonStyle and CloseButtonStyle each get their own setter, all
// keyed on DefaultButtonStyle, so the three buttons share one look. To give one button a different
// style, change the key in both its ApplyThemeResourceUpdateValues call and its lambda, or the
// registered key and the assigned value will disagree.
__p1.Value = global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic("DefaultButtonStyle", typeof (object), __ParseContext_);
}))
#pragma warning restore IDE0004
),__PreserveProperties<global::Microsoft.UI.Xaml.Setter>(
#pragma warning disable IDE0004
Generic_1bed0379e953f799fa5a0bf50df4e891XamlApplyExtensions.Generic_1bed0379e953f799fa5a0bf50df4e891_XamlApply(global::Uno.UI.Helpers.Xaml.SetterExtensions.ApplyThemeResourceUpdateValues(new global::Microsoft.UI.Xaml.Setter {Property = global::Microsoft.UI.Xaml.Controls.ContentDialog.SecondaryButtonStyleProperty}, "DefaultButtonStyle", __ParseContext_, enableDelayedResourceResolving: true),new Generic_1bed0379e953f799fa5a0bf50df4e891XamlApplyExtensions.XamlApplyHandler0((global::Microsoft.UI.Xaml.Setter __p1) =>
{
// This is the second of the three button style setters, identical to the primary one except for
// its target property.
__p1.Value = global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic("DefaultButtonStyle", typeof (object), __ParseContext_);
}))
#pragma warning restore IDE0004
),__PreserveProperties<global::Microsoft.UI.Xaml.Setter>(
#pragma warning disable IDE0004
Generic_1bed0379e953f799fa5a0bf50df4e891XamlApplyExtensions.Generic_1bed0379e953f799fa5a0bf50df4e891_XamlApply(global::Uno.UI.Helpers.Xaml.SetterExtensions.ApplyThemeResourceUpdateValues(new global::Microsoft.UI.Xaml.Setter {Property = global::Microsoft.UI.Xaml.Controls.ContentDialog.CloseButtonStyleProperty}, "DefaultButtonStyle", __ParseContext_, enableDelayedResourceResolving: true),new Generic_1bed0379e953f799fa5a0bf50df4e891XamlApplyExtensions.XamlApplyHandler0((global::Microsoft.UI.Xaml.Setter __p1) =>
{
// This is the third button style setter, for the close button, again keyed on DefaultButtonStyle.
__p1.Value = global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic("DefaultButtonStyle", typeof (object), __ParseContext_);
}))
#pragma warning restore IDE0004
),__PreserveProperties<global::Microsoft.UI.Xaml.Setter>(new global::Microsoft.UI.Xaml.Setter
{
// The template comes from Build_ResDicΞ101_StyΞ7_Set_ValΞ0_ConTem, a different builder from the
// one Get_103 uses. The two dialog styles can therefore differ in layout as well as in background.
Property = global::Microsoft.UI.Xaml.Controls.Control.TemplateProperty, Value = __PreserveProperties<global::Microsoft.UI.Xaml.Controls.ControlTemplate>(new global::Microsoft.UI.Xaml.Controls.ControlTemplate(__ResourceOwner_1, Build_ResDicΞ101_StyΞ7_Set_ValΞ0_ConTem))
})}});
            /// <summary>
            /// Get_103 repeats Get_102 setter for setter and adds a Background keyed on
            /// ContentDialogBackground. Neither method refers to the other, so a change meant for
            /// both dialog styles has to be made in both places.
            /// </summary>
            [global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "Generated code")]
            [global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "Generated code")]
            private object Get_103(object __ResourceOwner_1) => __PreserveProperties(new global::Microsoft.UI.Xaml.Style { TargetType = typeof(global::Microsoft.UI.Xaml.Controls.ContentDialog), Setters = {__PreserveProperties<global::Microsoft.UI.Xaml.Setter>(
#pragma warning disable IDE0004
Generic_1bed0379e953f799fa5a0bf50df4e891XamlApplyExtensions.Generic_1bed0379e953f799fa5a0bf50df4e891_XamlApply(global::Uno.UI.Helpers.Xaml.SetterExtensions.ApplyThemeResourceUpdateValues(new global::Microsoft.UI.Xaml.Setter {Property = global::Microsoft.UI.Xaml.Controls.Control.ForegroundProperty}, "ContentDialogForeground", __ParseContext_, enableDelayedResourceResolving: true),new Generic_1bed0379e953f799fa5a0bf50df4e891XamlApplyExtensions.XamlApplyHandler0((global::Microsoft.UI.Xaml.Setter __p1) =>
{
// Foreground is keyed on ContentDialogForeground, exactly as in Get_102.
__p1.Value = global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic("ContentDialogForeground", typeof (object), __ParseContext_);
}))
#pragma warning restore IDE0004
),__PreserveProperties<global::Microsoft.UI.Xaml.Setter>(
#pragma warning disable IDE0004
Generic_1bed0379e953f799fa5a0bf50df4e891XamlApplyExtensions.Generic_1bed0379e953f799fa5a0bf50df4e891_XamlApply(global::Uno.UI.Helpers.Xaml.SetterExtensions.ApplyThemeResourceUpdateValues(new global::Microsoft.UI.Xaml.Setter {Property = global::Microsoft.UI.Xaml.FrameworkElement.BackgroundProperty}, "ContentDialogBackground", __ParseContext_, enableDelayedResourceResolving: true),new Generic_1bed0379e953f799fa5a0bf50df4e891XamlApplyExtensions.XamlApplyHandler0((global::Microsoft.UI.Xaml.Setter __p1) =>
{
// This is the only setter absent from Get_102. Background is registered under
// ContentDialogBackground and then filled with the value resolved for that key.
__p1.Value = global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic("ContentDialogBackground", typeof (object), __ParseContext_);
}))
#pragma warning restore IDE0004
),__PreserveProperties<global::Microsoft.UI.Xaml.Setter>(
#pragma warning disable IDE0004
Generic_1bed0379e953f799fa5a0bf50df4e891XamlApplyExtensions.Generic_1bed0379e953f799fa5a0bf50df4e891_XamlApply(global::Uno.UI.Helpers.Xaml.SetterExtensions.ApplyThemeResourceUpdateValues(new global::Microsoft.UI.Xaml.Setter {Property = global::Microsoft.UI.Xaml.Controls.Control.BorderThicknessProperty}, "ContentDialogBorderWidth", __ParseContext_, enableDelayedResourceResolving: true),new Generic_1bed0379e953f799fa5a0bf50df4e891XamlApplyExtensions.XamlApplyHandler0((global::Microsoft.UI.Xaml.Setter __p1) =>
{
// The border width here and the border brush below use the same keys in the same order as in
// Get_102.
__p1.Value = global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic("ContentDialogBorderWidth", typeof (object), __ParseContext_);
}))
#pragma warning restore IDE0004
),__PreserveProperties<global::Microsoft.UI.Xaml.Setter>(
#pragma warning disable IDE0004
Generic_1bed0379e953f799fa5a0bf50df4e891XamlApplyExtensions.Generic_1bed0379e953f799fa5a0bf50df4e891_XamlApply(global::Uno.UI.Helpers.Xaml.SetterExtensions.ApplyThemeResourceUpdateValues(new global::Microsoft.UI.Xaml.Setter {Property = global::Microsoft.UI.Xaml.Controls.Control.BorderBrushProperty}, "ContentDialogBorderBrush", __ParseContext_, enableDelayedResourceResolving: true),new Generic_1bed0379e953f799fa5a0bf50df4e891XamlApplyExtensions.XamlApplyHandler0((global::Microsoft.UI.Xaml.Setter __p1) =>
{
// BorderBrush resolves from ContentDialogBorderBrush, and the IsTabStop false setter that follows
// matches the first dialog style.
__p1.Value = global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic("ContentDialogBorderBrush", typeof (object), __ParseContext_);
}))
#pragma warning restore IDE0004
),__PreserveProperties<global::Microsoft.UI.Xaml.Setter>(new global::Microsoft.UI.Xaml.Setter {Property = global::Microsoft.UI.Xaml.UIElement.IsTabStopProperty, Value = false}),__PreserveProperties<global::Microsoft.UI.Xaml.Setter>(
#pragma warning disable IDE0004
Generic_1bed0379e953f799fa5a0bf50df4e891XamlApplyExtensions.Generic_1bed0379e953f799fa5a0bf50df4e891_XamlApply(global::Uno.UI.Helpers.Xaml.SetterExtensions.ApplyThemeResourceUpdateValues(new global::Microsoft.UI.Xaml.Setter {Property = global::Microsoft.UI.Xaml.Controls.ContentDialog.PrimaryButtonStyleProperty}, "DefaultButtonStyle", __ParseContext_, enableDelayedResourceResolving: true),new Generic_1bed0379e953f799fa5a0bf50df4e891XamlApplyExtensions.XamlApplyHandler0((global::Microsoft.UI.Xaml.Setter __p1) =>
{
// The three button style setters again all point at DefaultButtonStyle, so both dialog styles give
// their buttons the same base style.
__p1.Value = global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic("DefaultButtonStyle", typeof (object), __ParseContext_);
}))
#pragma warning restore IDE0004
),__PreserveProperties<global::Microsoft.UI.Xaml.Setter>(
#pragma warning disable IDE0004
Generic_1bed0379e953f799fa5a0bf50df4e891XamlApplyExtensions.Generic_1bed0379e953f799fa5a0bf50df4e891_XamlApply(global::Uno.UI.Helpers.Xaml.SetterExtensions.ApplyThemeResourceUpdateValues(new global::Microsoft.UI.Xaml.Setter {Property = global::Microsoft.UI.Xaml.Controls.ContentDialog.SecondaryButtonStyleProperty}, "DefaultButtonStyle", __ParseContext_, enableDelayedResourceResolving: true),new Generic_1bed0379e953f799fa5a0bf50df4e891XamlApplyExtensions.XamlApplyHandler0((global::Microsoft.UI.Xaml.Setter __p1) =>
{
// This is the secondary button setter, identical to the primary one apart from the property it
// targets.
__p1.Value = global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic("DefaultButtonStyle", typeof (object), __ParseContext_);
}))
#pragma warning restore IDE0004
),__PreserveProperties<global::Microsoft.UI.Xaml.Setter>(
#pragma warning disable IDE0004
Generic_1bed0379e953f799fa5a0bf50df4e891XamlApplyExtensions.Generic_1bed0379e953f799fa5a0bf50df4e891_XamlApply(global::Uno.UI.Helpers.Xaml.SetterExtensions.ApplyThemeResourceUpdateValues(new global::Microsoft.UI.Xaml.Setter {Property = global::Microsoft.UI.Xaml.Controls.ContentDialog.CloseButtonStyleProperty}, "DefaultButtonStyle", __ParseContext_, enableDelayedResourceResolving: true),new Generic_1bed0379e953f799fa5a0bf50df4e891XamlApplyExtensions.XamlApplyHandler0((global::Microsoft.UI.Xaml.Setter __p1) =>
{
// This is the close button setter, the last of the three, with the same key.
__p1.Value = global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic("DefaultButtonStyle", typeof (object), __ParseContext_);
}))
#pragma warning restore IDE0004
),__PreserveProperties<global::Microsoft.UI.Xaml.Setter>(new global::Microsoft.UI.Xaml.Setter
{
// The template comes from Build_ResDicΞ102_StyΞ8_Set_ValΞ0_ConTem, the builder paired with this
// second dialog style.
Property = global::Microsoft.UI.Xaml.Controls.Control.TemplateProperty, Value = __PreserveProperties<global::Microsoft.UI.Xaml.Controls.ControlTemplate>(new global::Microsoft.UI.Xaml.Controls.ControlTemplate(__ResourceOwner_1, Build_ResDicΞ102_StyΞ8_Set_ValΞ0_ConTem))
})}});
            /// <summary>
            /// Get_104 builds a Button style fixed at 32.0 in height, with zero padding, horizontal
            /// stretch and content drawn through a DataTemplate; its remaining properties come from
            /// DefaultButtonStyle through BasedOn. The height is written as 32.0 because
            /// HeightProperty holds a double, and Thickness(0.0) with one argument applies 0 to the
            /// left, top, right and bottom.
            /// </summary>
            [global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "Generated code")]
            [global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "Generated code")]
            private object Get_104(object __ResourceOwner_1) => __PreserveProperties(
#pragma warning disable IDE0004
Generic_1bed0379e953f799fa5a0bf50df4e891XamlApplyExtensions.Generic_1bed0379e953f799fa5a0bf50df4e891_XamlApply(new global::Microsoft.UI.Xaml.Style { TargetType = typeof(global::Microsoft.UI.Xaml.Controls.Button), Setters = {__PreserveProperties<global::Microsoft.UI.Xaml.Setter>(new global::Microsoft.UI.Xaml.Setter {Property = global::Microsoft.UI.Xaml.FrameworkElement.HeightProperty, Value = 32.0}),__PreserveProperties<global::Microsoft.UI.Xaml.Setter>(new global::Microsoft.UI.Xaml.Setter {Property = global::Microsoft.UI.Xaml.Controls.Control.PaddingProperty, Value = new global::Microsoft.UI.Xaml.Thickness(0.0)}),__PreserveProperties<global::Microsoft.UI.Xaml.Setter>(new global::Microsoft.UI.Xaml.Setter {Property = global::Microsoft.UI.Xaml.FrameworkElement.HorizontalAlignmentProperty, Value = global::Microsoft.UI.Xaml.HorizontalAlignment.Stretch}),__PreserveProperties<global::Microsoft.UI.Xaml.Setter>(new global::Microsoft.UI.Xaml.Setter
{
// This setter sets ContentTemplate, not Template, so the button's control template is left to the
// base style. Only the content inside the button is drawn by the DataTemplate from
// Build_ResDicΞ103_StyΞ3_Set_ValΞ0_DatTem.
Property = global::Microsoft.UI.Xaml.Controls.ContentControl.ContentTemplateProperty, Value = __PreserveProperties<global::Microsoft.UI.Xaml.DataTemplate>(new global::Microsoft.UI.Xaml.DataTemplate(__ResourceOwner_1, Build_ResDicΞ103_StyΞ3_Set_ValΞ0_DatTem))
})}},new Generic_1bed0379e953f799fa5a0bf50df4e891XamlApplyExtensions.XamlApplyHandler1((global::Microsoft.UI.Xaml.Style __p1) =>
{
// DefaultButtonStyle is the same key that supplies the dialog button styles above, so this button
// starts from that base, and the three plain setters here override its Height, Padding and
// HorizontalAlignment. The resolved value is cast directly to Style, so a non-Style value under
// that key throws InvalidCastException.
__p1.BasedOn = (global::Microsoft.UI.Xaml.Style)global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic("DefaultButtonStyle", typeof (global::Microsoft.UI.Xaml.Style), __ParseContext_);
}))
#pragma warning restore IDE0004
);
        }
    }
}
