#pragma warning disable 108 // new keyword hiding
#pragma warning disable 114 // hiding inherited member without override
#pragma warning disable 162 // unreachable code
#pragma warning disable 219 // assigned but not used
#pragma warning disable 414 // assigned but not used
using Uno;
using Uno.Disposables;
using Uno.Extensions;
using Uno.UI;
using Uno.UI.Helpers;
using Uno.UI.Xaml;
using Windows.UI.Xaml;
using Windows.UI.Xaml.Input;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Data;
using Microsoft.UI.Xaml.Input;
using Microsoft.UI.Xaml.Markup;
using Microsoft.UI.Xaml.Media;
using Microsoft.UI.Xaml.Media.Animation;
using Microsoft.UI.Xaml.Shapes;
namespace Uno.UI.HotDesign.Client
{
	namespace __Resources
	{
		internal partial class __Generic_ee410d91c59ff6c58a12493b1bff17e7
		{
			public partial class __ResDicΞ27_StyΞ0_Set_ValΞ0_ConTem
			{
				internal sealed partial class sk
				{
					internal void ApplyGridInternalAdornments(global::Microsoft.UI.Xaml.Controls.Grid __p1)
					{
						ekv.__nameScope.RegisterName("PART_GridInternalAdornments", (object)__p1);
						__that.PART_GridInternalAdornments =  __p1;
						global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7);
						__p1.CreationComplete();
					}

					internal void ApplyPaddingArea(global::Microsoft.UI.Xaml.Controls.Grid __p1)
					{
						ekv.__nameScope.RegisterName("PART_PaddingArea", (object)__p1);
						__that.PART_PaddingArea =  __p1;
						__p1.SetBinding(
							global::Microsoft.UI.Xaml.Controls.Grid.PaddingProperty, new global::Microsoft.UI.Xaml.Data.Binding { Path = "BorderThicknessSpace"}
						);
						global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7);
						__p1.CreationComplete();
					}

					internal void ApplyMainBorderRectangle(global::Microsoft.UI.Xaml.Shapes.Rectangle __p1)
					{
						ekv.__nameScope.RegisterName("MainBorderRectangle", (object)__p1);
						__that.MainBorderRectangle =  __p1;
						global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7);
						__p1.CreationComplete();
					}

					internal void ApplyMainBorder(global::Microsoft.UI.Xaml.Controls.Border __p1)
					{
						ekv.__nameScope.RegisterName("PART_MainBorder", (object)__p1);
						__that.PART_MainBorder =  __p1;
						global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7);
						__p1.CreationComplete();
					}

					internal void ApplyMarginContent(global::Microsoft.UI.Xaml.Controls.Grid __p1)
					{
						ekv.__nameScope.RegisterName("PART_MarginContent", (object)__p1);
						__that.PART_MarginContent =  __p1;
						__p1.SetBinding(
							global::Microsoft.UI.Xaml.Controls.Grid.MarginProperty, new global::Microsoft.UI.Xaml.Data.Binding { Path = "TMargin.Thickness"}
						);
						global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7);
						__p1.CreationComplete();
					}

					internal void ApplyDescriptionText(global::Microsoft.UI.Xaml.Controls.TextBlock __p1)
					{
						__that._component_3 =  __p1;
						__p1.SetBinding(
							global::Microsoft.UI.Xaml.Controls.TextBlock.TextProperty, new global::Microsoft.UI.Xaml.Data.Binding { Path = "AdornedElementDescription"}
						);
						global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.FrameworkElement.StyleProperty,
							"HD_AdornmentDescriptionTextBlockStyle", isThemeResourceExtension: false, isHotReloadSupported: false, context: GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.GetParseContext());
						global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.Controls.TextBlock.ForegroundProperty,
							"TextOnAccentFillColorPrimaryBrush", isThemeResourceExtension: true, isHotReloadSupported: false, context: GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.GetParseContext());
						global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7);
						__p1.CreationComplete();
					}

					internal void ApplyDescriptionBackground(global::Microsoft.UI.Xaml.Controls.Border __p1)
					{
						__that._component_4 =  __p1;
						global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.FrameworkElement.BackgroundProperty,
							"HD_PrimaryBrush", isThemeResourceExtension: true, isHotReloadSupported: false, context: GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.GetParseContext());
						global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7);
						__p1.CreationComplete();
					}

					internal void ApplyAdornedElementDescription(global::Microsoft.UI.Xaml.Controls.Border __p1)
					{
						ekv.__nameScope.RegisterName("PART_AdornedElementDescription", (object)__p1);
						__that.PART_AdornedElementDescription =  __p1;
						global::Microsoft.UI.Xaml.Controls.Grid.SetRow(__p1, 1);
						global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7);
						__p1.CreationComplete();
					}

					internal void ApplyMainGrid(global::Microsoft.UI.Xaml.Controls.Grid __p1)
					{
						ekv.__nameScope.RegisterName("PART_MainGrid", (object)__p1);
						__that.PART_MainGrid =  __p1;
						global::Microsoft.UI.Xaml.VisualStateGroup[] __array_7 = new global::Microsoft.UI.Xaml.VisualStateGroup[2];

						var loadedStates = new global::Microsoft.UI.Xaml.VisualStateGroup { Name = "LoadedStates" };
						var notLoaded = new global::Microsoft.UI.Xaml.VisualState { Name = "NotLoaded" };
						loadedStates.States.Add(PreserveState(notLoaded, ekz ??= new global::Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler7(ApplyNotLoadedState)));
						var loaded = new global::Microsoft.UI.Xaml.VisualState { Name = "Loaded" };
						loaded.StateTriggers.Add(CreateStateTrigger(sj.eke ??= new global::Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler33(sj.eka.eko)));
						loadedStates.States.Add(PreserveState(loaded, ela ??= new global::Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler7(ApplyLoadedState)));
						__array_7[0] = PreserveGroup(loadedStates, elb ??= new global::Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler8(ApplyLoadedStatesGroup));

						var adornmentStates = new global::Microsoft.UI.Xaml.VisualStateGroup { Name = "AdornmentStates" };
						var defaultState = new global::Microsoft.UI.Xaml.VisualState { Name = "Default" };
						defaultState.StateTriggers.Add(CreateStateTrigger(sj.ekf ??= new global::Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler33(sj.eka.ekp)));
						adornmentStates.States.Add(PreserveState(defaultState, eld ??= new global::Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler7(ApplyDefaultState)));
						var hover = new global::Microsoft.UI.Xaml.VisualState { Name = "Hover" };
						hover.StateTriggers.Add(CreateStateTrigger(sj.ekg ??= new global::Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler33(sj.eka.ekq)));
						adornmentStates.States.Add(PreserveState(hover, elf ??= new global::Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler7(eml)));
						var templateElement = new global::Microsoft.UI.Xaml.VisualState { Name = "TemplateElement" };
						templateElement.StateTriggers.Add(CreateStateTrigger(sj.ekh ??= new global::Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler33(sj.eka.ekr)));
						adornmentStates.States.Add(PreserveState(templateElement, eli ??= new global::Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler7(emn)));
						var preview = new global::Microsoft.UI.Xaml.VisualState { Name = "Preview" };
						preview.StateTriggers.Add(CreateStateTrigger(sj.eki ??= new global::Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler33(sj.eka.eks)));
						adornmentStates.States.Add(PreserveState(preview, elk ??= new global::Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler7(emq)));
						var target = new global::Microsoft.UI.Xaml.VisualState { Name = "Target" };
						target.StateTriggers.Add(CreateStateTrigger(sj.ekj ??= new global::Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler33(sj.eka.ekt)));
						adornmentStates.States.Add(PreserveState(target, elm ??= new global::Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler7(ems)));
						var selectionItem = new global::Microsoft.UI.Xaml.VisualState { Name = "SelectionItem" };
						selectionItem.StateTriggers.Add(CreateStateTrigger(sj.ekk ??= new global::Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler33(sj.eka.eku)));
						adornmentStates.States.Add(PreserveState(selectionItem, elo ??= new global::Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler7(emu)));
						__array_7[1] = PreserveGroup(adornmentStates, elp ??= new global::Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler8(emw));

						global::Microsoft.UI.Xaml.VisualStateManager.SetVisualStateGroups(__p1, __array_7);
						global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7);
						__p1.CreationComplete();
					}

					internal void ApplyNotLoadedState(global::Microsoft.UI.Xaml.VisualState __p1)
					{
						ekv.__nameScope.RegisterName("NotLoaded", (object)__p1);
						__that.NotLoaded =  __p1;
					}

					internal void ApplyLoadedState(global::Microsoft.UI.Xaml.VisualState __p1)
					{
						ekv.__nameScope.RegisterName("Loaded", (object)__p1);
						__that.Loaded =  __p1;
						global::Uno.UI.Helpers.MarkupHelper.SetVisualStateLazy(__p1, () =>
						{
							__p1.Name = "Loaded";

							__p1.Setters.Add(CreateSetter(ekv._PART_MainGridSubject, "Visibility", "Visible"));
						}
						);
					}

					internal void ApplyLoadedStatesGroup(global::Microsoft.UI.Xaml.VisualStateGroup __p1)
					{
						ekv.__nameScope.RegisterName("LoadedStates", (object)__p1);
						__that.LoadedStates =  __p1;
					}

					internal void ApplyDefaultState(global::Microsoft.UI.Xaml.VisualState __p1)
					{
						ekv.__nameScope.RegisterName("Default", (object)__p1);
						__that.Default =  __p1;
						global::Uno.UI.Helpers.MarkupHelper.SetVisualStateLazy(__p1, () =>
						{
							__p1.Name = "Default";

							__p1.Setters.Add(CreateSetter(ekv._MainBorderRectangleSubject, "StrokeThickness", "2"));

							var strokeSetter = global::Uno.UI.Helpers.Xaml.SetterExtensions.ApplyThemeResourceUpdateValues(
								new global::Microsoft.UI.Xaml.Setter
								{
									Target = new global::Microsoft.UI.Xaml.TargetPropertyPath(ekv._MainBorderRectangleSubject, "Stroke")
								}
								, "HD_PrimaryBrush"
								, GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.GetParseContext()
								, true
								, false
								);
							elc ??= new global::Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler0((global::Microsoft.UI.Xaml.Setter setter) =>
							{
								__that._component_5 = setter;
								global::Microsoft.UI.Xaml.NameScope.SetNameScope(__that._component_5, ekv.__nameScope);
								setter.Value =
									global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic("HD_PrimaryBrush", typeof(object), GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.GetParseContext())
									;
							}
							);
							__p1.Setters.Add(GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Setter>(global::Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(strokeSetter, elc)));

							__p1.Setters.Add(CreateSetter(ekv._PART_AdornedElementDescriptionSubject, "Visibility", "Visible"));
							__p1.Setters.Add(CreateSetter(ekv._PART_MarginAreaSubject, "Visibility", "Visible"));
							__p1.Setters.Add(CreateSetter(ekv._PART_PaddingAreaSubject, "Visibility", "Visible"));
						}
						);
					}

					private static global::Microsoft.UI.Xaml.StateTrigger CreateStateTrigger(global::Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler33 handler)
					{
						return GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.StateTrigger>(global::Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(new global::Microsoft.UI.Xaml.StateTrigger(), handler));
					}

					private static global::Microsoft.UI.Xaml.VisualState PreserveState(global::Microsoft.UI.Xaml.VisualState state, global::Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler7 handler)
					{
						return GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.VisualState>(global::Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(state, handler));
					}

					private static global::Microsoft.UI.Xaml.VisualStateGroup PreserveGroup(global::Microsoft.UI.Xaml.VisualStateGroup group, global::Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler8 handler)
					{
						return GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.VisualStateGroup>(global::Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(group, handler));
					}

					private static global::Microsoft.UI.Xaml.Setter CreateSetter(object target, string propertyPath, object value)
					{
						return GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Setter>(new global::Microsoft.UI.Xaml.Setter
						{
							Target = new global::Microsoft.UI.Xaml.TargetPropertyPath(target, propertyPath),
							Value = value
						});
					}
				}
			}
		}
	}
}
