using System;

namespace Uno.UI.HotDesign.Client.__Resources
{
	partial class __Generic_ee410d91c59ff6c58a12493b1bff17e7
	{
		partial class __ResDicΞ23_DatTem
		{
			internal sealed partial class rn
			{
				internal void edq(global::Microsoft.UI.Xaml.Controls.TextBlock __p1) {
					__that._component_3 = __p1;
					global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.FrameworkElement.StyleProperty, "HD_SmallestTextBlockStyle", isThemeResourceExtension: false, isHotReloadSupported: false, context: GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.GetParseContext());
					global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.Controls.TextBlock.ForegroundProperty, "TextFillColorSecondaryBrush", isThemeResourceExtension: true, isHotReloadSupported: false, context: GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.GetParseContext());
					Microsoft.UI.Xaml.Controls.Grid.SetRow(__p1, 1);
					__p1.SetBinding(global::Microsoft.UI.Xaml.Controls.TextBlock.TextProperty, new global::Microsoft.UI.Xaml.Data.Binding { Path = new Microsoft.UI.Xaml.PropertyPath("Description"), }
					);
					__p1.SetBinding(global::Microsoft.UI.Xaml.UIElement.VisibilityProperty, new global::Microsoft.UI.Xaml.Data.Binding { Path = new Microsoft.UI.Xaml.PropertyPath("Description"), Converter = (Microsoft.UI.Xaml.Data.IValueConverter)global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic("NullStringToCollapsed", typeof(global::Microsoft.UI.Xaml.Data.IValueConverter), GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.GetParseContext()) }
					);
					global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7);
					__p1.CreationComplete();
				}
				internal void edr(global::Microsoft.UI.Xaml.Controls.Grid __p1) {
					edf.__nameScope.RegisterName("gridDescriptionSize", __p1);
					__that.gridDescriptionSize = __p1;
					Microsoft.UI.Xaml.Controls.Grid.SetColumn(__p1, 1);
					Microsoft.UI.Xaml.Controls.ToolTipService.SetToolTip(__p1, GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Controls.ToolTip>(Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(new global::Microsoft.UI.Xaml.Controls.ToolTip
					{
						IsParsing=true
					}, new Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler13(
						(global::Microsoft.UI.Xaml.Controls.ToolTip toolTip) => {
							toolTip.SetBinding(global::Microsoft.UI.Xaml.Controls.ContentControl.ContentProperty, new global::Microsoft.UI.Xaml.Data.Binding { Path = new Microsoft.UI.Xaml.PropertyPath("Title"), }
							);
							toolTip.SetBinding(global::Microsoft.UI.Xaml.UIElement.VisibilityProperty, new global::Microsoft.UI.Xaml.Data.Binding { Path = new Microsoft.UI.Xaml.PropertyPath("Title"), Converter = (Microsoft.UI.Xaml.Data.IValueConverter)global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic("NullStringToCollapsed", typeof(global::Microsoft.UI.Xaml.Data.IValueConverter), GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.GetParseContext()) }
							);
							global::Uno.UI.FrameworkElementHelper.SetBaseUri(toolTip, __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7);
							toolTip.CreationComplete();
						}
					))));
					global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7);
					__p1.CreationComplete();
				}
				internal void eds(global::Microsoft.UI.Xaml.Controls.TextBlock __p1) {
					__that._component_4 = __p1;
					edf.__nameScope.RegisterName("txtTime", __p1);
					__that.txtTime = __p1;
					global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.FrameworkElement.StyleProperty, "HD_SmallestTextBlockStyle", isThemeResourceExtension: false, isHotReloadSupported: false, context: GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.GetParseContext());
					global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.Controls.TextBlock.ForegroundProperty, "TextFillColorTertiaryBrush", isThemeResourceExtension: true, isHotReloadSupported: false, context: GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.GetParseContext());
					Microsoft.UI.Xaml.Controls.Grid.SetColumn(__p1, 2);
					__p1.SetBinding(global::Microsoft.UI.Xaml.Controls.TextBlock.TextProperty, new global::Microsoft.UI.Xaml.Data.Binding { Path = new Microsoft.UI.Xaml.PropertyPath("TimeInfo"), }
					);
					global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7);
					__p1.CreationComplete();
				}
				internal void edt(global::Microsoft.UI.Xaml.Controls.PathIcon __p1) {
					__that._component_5 = __p1;
					global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.Controls.PathIcon.DataProperty, "HR_Icon_Copy", isThemeResourceExtension: false, isHotReloadSupported: false, context: GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.GetParseContext());
					global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.FrameworkElement.StyleProperty, "PathIcon24x24Style", isThemeResourceExtension: false, isHotReloadSupported: false, context: GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.GetParseContext());
					global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.Controls.IconElement.ForegroundProperty, "TextOnAccentFillColorPrimaryBrush", isThemeResourceExtension: true, isHotReloadSupported: false, context: GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.GetParseContext());
					global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7);
					__p1.CreationComplete();
				}
				internal void edu(global::Microsoft.UI.Xaml.Controls.Button __p1) {
					__that._component_6 = __p1;
					edf.__nameScope.RegisterName("btnCopy", __p1);
					__that.btnCopy = __p1;
					Microsoft.UI.Xaml.Controls.Grid.SetColumn(__p1, 2);
					__p1.SetBinding(global::Microsoft.UI.Xaml.Controls.Primitives.ButtonBase.CommandProperty, new global::Microsoft.UI.Xaml.Data.Binding { Path = new Microsoft.UI.Xaml.PropertyPath("DataContext.CopyMessageCommand"), ElementName = edf._FlyoutRootSubject }
					);
					__p1.SetBinding(global::Microsoft.UI.Xaml.Controls.Primitives.ButtonBase.CommandParameterProperty, new global::Microsoft.UI.Xaml.Data.Binding { Path = new Microsoft.UI.Xaml.PropertyPath("Title"), }
					);
					global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.FrameworkElement.StyleProperty, "ListItemIconButtonStyle", isThemeResourceExtension: false, isHotReloadSupported: false, context: GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.GetParseContext());
					Microsoft.UI.Xaml.Controls.ToolTipService.SetToolTip(__p1, "Copy");
					global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7);
					__p1.CreationComplete();
				}
				internal void edv(global::Microsoft.UI.Xaml.Controls.Grid __p1) {
					global::Uno.UI.HotDesign.Xaml.Interactivity.BehaviorCollection behaviors = Uno.UI.HotDesign.Xaml.Interactivity.Interaction.GetBehaviors(__p1);
					global::Uno.UI.HotDesign.Xaml.Interactions.Core.EventTriggerBehavior enteredTrigger = new Uno.UI.HotDesign.Xaml.Interactions.Core.EventTriggerBehavior
					{
						EventName="PointerEntered"
					}
					;
					enteredTrigger.Actions.Add(GlobalStaticResources.__PreserveProperties<global::Uno.UI.HotDesign.Xaml.Interactions.Core.GoToStateAction>(new Uno.UI.HotDesign.Xaml.Interactions.Core.GoToStateAction
					{
						StateName="PointerOver"
					}
					));
					behaviors.Add(GlobalStaticResources.__PreserveProperties<global::Uno.UI.HotDesign.Xaml.Interactions.Core.EventTriggerBehavior>(enteredTrigger));
					global::Uno.UI.HotDesign.Xaml.Interactions.Core.EventTriggerBehavior exitedTrigger = new Uno.UI.HotDesign.Xaml.Interactions.Core.EventTriggerBehavior
					{
						EventName="PointerExited"
					}
					;
					exitedTrigger.Actions.Add(GlobalStaticResources.__PreserveProperties<global::Uno.UI.HotDesign.Xaml.Interactions.Core.GoToStateAction>(new Uno.UI.HotDesign.Xaml.Interactions.Core.GoToStateAction
					{
						StateName="Normal"
					}
					));
					behaviors.Add(GlobalStaticResources.__PreserveProperties<global::Uno.UI.HotDesign.Xaml.Interactions.Core.EventTriggerBehavior>(exitedTrigger));
					global::Microsoft.UI.Xaml.VisualStateGroup commonStates = new global::Microsoft.UI.Xaml.VisualStateGroup
					{
						Name="CommonStates"
					}
					;
					commonStates.States.Add(GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.VisualState>(Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(new global::Microsoft.UI.Xaml.VisualState
					{
						Name="Normal"
					}
						, edg ?? (edg = new Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler7(edw)))));
					commonStates.States.Add(GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.VisualState>(Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(new global::Microsoft.UI.Xaml.VisualState
					{
						Name="PointerOver"
					}
						, edl ?? (edl = new Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler7(edx)))));
					Microsoft.UI.Xaml.VisualStateManager.SetVisualStateGroups(__p1, new Microsoft.UI.Xaml.VisualStateGroup[]{
					GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.VisualStateGroup>(Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(commonStates
						, edm ?? (edm = new Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler8(eec)))) }
					);
					global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7);
					__p1.CreationComplete();
				}
				internal void edw(global::Microsoft.UI.Xaml.VisualState __p1) {
					edf.__nameScope.RegisterName("Normal", __p1);
					__that.Normal = __p1;
				}
				internal void edx(global::Microsoft.UI.Xaml.VisualState __p1) {
					edf.__nameScope.RegisterName("PointerOver", __p1);
					__that.PointerOver = __p1;
					global::Uno.UI.Helpers.MarkupHelper.SetVisualStateLazy(__p1, () =>
					{
						__p1.Name="PointerOver";
						global::Microsoft.UI.Xaml.Media.Animation.Storyboard storyboard = new Microsoft.UI.Xaml.Media.Animation.Storyboard();
						storyboard.Children.Add(GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Media.Animation.DoubleAnimation>(Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(new global::Microsoft.UI.Xaml.Media.Animation.DoubleAnimation
						{
							To=1.0
						}
							, edh ?? (edh = new Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler19((Microsoft.UI.Xaml.Media.Animation.DoubleAnimation animation) => {
								__that._component_7 = animation;
								Microsoft.UI.Xaml.NameScope.SetNameScope(__that._component_7, edf.__nameScope);
								global::Microsoft.UI.Xaml.Media.Animation.Storyboard.SetTargetName(animation, "SelectionIndicator");
								global::Microsoft.UI.Xaml.Media.Animation.Storyboard.SetTarget(animation, edf._SelectionIndicatorSubject);
								global::Microsoft.UI.Xaml.Media.Animation.Storyboard.SetTargetProperty(animation, "Opacity");
								global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(animation, global::Microsoft.UI.Xaml.Media.Animation.Timeline.DurationProperty, "CopyButtonDuration", isThemeResourceExtension: false, isHotReloadSupported: false, context: GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.GetParseContext());
							}
							)))));
						storyboard.Children.Add(GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Media.Animation.DoubleAnimation>(Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(new global::Microsoft.UI.Xaml.Media.Animation.DoubleAnimation
						{
							To=1.0
						}
							, edi ?? (edi = new Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler19((Microsoft.UI.Xaml.Media.Animation.DoubleAnimation animation) => {
								__that._component_9 = animation;
								Microsoft.UI.Xaml.NameScope.SetNameScope(__that._component_9, edf.__nameScope);
								global::Microsoft.UI.Xaml.Media.Animation.Storyboard.SetTargetName(animation, "RootBackground");
								global::Microsoft.UI.Xaml.Media.Animation.Storyboard.SetTarget(animation, edf._RootBackgroundSubject);
								global::Microsoft.UI.Xaml.Media.Animation.Storyboard.SetTargetProperty(animation, "Opacity");
								global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(animation, global::Microsoft.UI.Xaml.Media.Animation.Timeline.DurationProperty, "CopyButtonDuration", isThemeResourceExtension: false, isHotReloadSupported: false, context: GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.GetParseContext());
							}
							)))));
						storyboard.Children.Add(GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Media.Animation.DoubleAnimation>(Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(new global::Microsoft.UI.Xaml.Media.Animation.DoubleAnimation
						{
							To=-10.0
						}
							, edj ?? (edj = new Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler19((Microsoft.UI.Xaml.Media.Animation.DoubleAnimation animation) => {
								__that._component_10 = animation;
								Microsoft.UI.Xaml.NameScope.SetNameScope(__that._component_10, edf.__nameScope);
								global::Microsoft.UI.Xaml.Media.Animation.Storyboard.SetTargetName(animation, "txtTime");
								global::Microsoft.UI.Xaml.Media.Animation.Storyboard.SetTarget(animation, edf._txtTimeSubject);
								global::Microsoft.UI.Xaml.Media.Animation.Storyboard.SetTargetProperty(animation, "RenderTransform.(Microsoft.UI.Xaml.Media:TranslateTransform.X)");
								global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(animation, global::Microsoft.UI.Xaml.Media.Animation.Timeline.DurationProperty, "CopyButtonDuration", isThemeResourceExtension: false, isHotReloadSupported: false, context: GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.GetParseContext());
							}
							)))));
						storyboard.Children.Add(GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Media.Animation.DoubleAnimation>(Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(new global::Microsoft.UI.Xaml.Media.Animation.DoubleAnimation
						{
							To=1.0
						}
							, edk ?? (edk = new Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler19((Microsoft.UI.Xaml.Media.Animation.DoubleAnimation animation) => {
								__that._component_11 = animation;
								Microsoft.UI.Xaml.NameScope.SetNameScope(__that._component_11, edf.__nameScope);
								global::Microsoft.UI.Xaml.Media.Animation.Storyboard.SetTargetName(animation, "btnCopy");
								global::Microsoft.UI.Xaml.Media.Animation.Storyboard.SetTarget(animation, edf._btnCopySubject);
								global::Microsoft.UI.Xaml.Media.Animation.Storyboard.SetTargetProperty(animation, "Opacity");
								global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(animation, global::Microsoft.UI.Xaml.Media.Animation.Timeline.DurationProperty, "CopyButtonDuration", isThemeResourceExtension: false, isHotReloadSupported: false, context: GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.GetParseContext());
							}
							)))));
						__p1.Storyboard=GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Media.Animation.Storyboard>(storyboard);
						return;
					}
					);
				}
				internal void eec(global::Microsoft.UI.Xaml.VisualStateGroup __p1) {
					edf.__nameScope.RegisterName("CommonStates", __p1);
					__that.CommonStates = __p1;
				}
			}
		}

		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "Generated code")]
		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "Generated code")]
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Runtime.CompilerServices.CreateNewOnMetadataUpdate]
		public partial class __ResDicΞ24_StyΞ0_Set_ValΞ0_DiaVieNot_ConTemΞ0_DatTem
		{
			[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
			private const string __baseUri_prefix_Generic_ee410d91c59ff6c58a12493b1bff17e7 = "ms-appx:///Uno.UI.HotDesign.Client/";

			[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
			private const string __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7 = "ms-appx:///Uno.UI.HotDesign.Client/Themes/Generic.xaml";
			private object __ResourceOwner_1;

			private global::Microsoft.UI.Xaml.UIElement __rootInstance;
		}
	}
}
