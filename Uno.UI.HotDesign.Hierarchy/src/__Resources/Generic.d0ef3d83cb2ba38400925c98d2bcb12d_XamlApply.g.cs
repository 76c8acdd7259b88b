using System.Runtime.CompilerServices;
using System.Diagnostics.CodeAnalysis;
using Windows.UI;
using Windows.UI.Text;
using Windows.Foundation;
using Windows.Storage;
using Windows.UI.Xaml;
using Windows.UI.Xaml.Data;
using Windows.UI.Xaml.Controls;
using Windows.UI.Xaml.Controls.Primitives;
using Windows.UI.Xaml.Media;
using Windows.UI.Xaml.Media.Animation;
using Windows.UI.Xaml.Media.Imaging;
using Windows.UI.Xaml.Navigation;
using Windows.UI.Xaml.Shapes;
using Windows.UI.Xaml.Input;
using Windows.UI.Core;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Data;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Controls.Primitives;
using Microsoft.UI.Xaml.Media;
using Microsoft.UI.Xaml.Media.Animation;
using Microsoft.UI.Xaml.Media.Imaging;
using Microsoft.UI.Xaml.Navigation;
using Microsoft.UI.Xaml.Shapes;
using Microsoft.UI.Xaml.Input;
using Microsoft.UI;
namespace Uno.UI.HotDesign.Hierarchy.__Resources
{
	internal partial class __Generic_d0ef3d83cb2ba38400925c98d2bcb12d
	{
		public partial class __ResDicΞ3_DatTem
		{
			internal sealed partial class aw
			{
				internal void km(global::Microsoft.UI.Xaml.Controls.Grid __p1){
					__p1.SetBinding(global::Microsoft.UI.Xaml.UIElement.VisibilityProperty, new global::Microsoft.UI.Xaml.Data.Binding{Path=(global::Microsoft.UI.Xaml.PropertyPath)"NodeVisibility"});
					var __rootInstance = __p1;
					var __visualStateGroups = new global::Microsoft.UI.Xaml.VisualStateGroup[]{
						GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.VisualStateGroup(){States ={GlobalStaticResources.__PreserveProperties(Generic_d0ef3d83cb2ba38400925c98d2bcb12dXamlApplyExtensions.Generic_d0ef3d83cb2ba38400925c98d2bcb12d_XamlApply(new global::Microsoft.UI.Xaml.VisualState{StateTriggers ={GlobalStaticResources.__PreserveProperties(Generic_d0ef3d83cb2ba38400925c98d2bcb12dXamlApplyExtensions.Generic_d0ef3d83cb2ba38400925c98d2bcb12d_XamlApply(new global::Microsoft.UI.Xaml.StateTrigger(), av.iq ??= new Generic_d0ef3d83cb2ba38400925c98d2bcb12dXamlApplyExtensions.XamlApplyHandler18(av.ii.jd)))}}, jk ??= new Generic_d0ef3d83cb2ba38400925c98d2bcb12dXamlApplyExtensions.XamlApplyHandler19(ApplyHoverState)))}}),
						GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.VisualStateGroup(){States ={GlobalStaticResources.__PreserveProperties(Generic_d0ef3d83cb2ba38400925c98d2bcb12dXamlApplyExtensions.Generic_d0ef3d83cb2ba38400925c98d2bcb12d_XamlApply(new global::Microsoft.UI.Xaml.VisualState{StateTriggers ={GlobalStaticResources.__PreserveProperties(Generic_d0ef3d83cb2ba38400925c98d2bcb12dXamlApplyExtensions.Generic_d0ef3d83cb2ba38400925c98d2bcb12d_XamlApply(new global::Microsoft.UI.Xaml.StateTrigger(), av.ir ??= new Generic_d0ef3d83cb2ba38400925c98d2bcb12dXamlApplyExtensions.XamlApplyHandler18(av.ii.je)))}}, jl ??= new Generic_d0ef3d83cb2ba38400925c98d2bcb12dXamlApplyExtensions.XamlApplyHandler19(ApplyButtonsState)))}}),
						GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.VisualStateGroup(){States ={GlobalStaticResources.__PreserveProperties(Generic_d0ef3d83cb2ba38400925c98d2bcb12dXamlApplyExtensions.Generic_d0ef3d83cb2ba38400925c98d2bcb12d_XamlApply(new global::Microsoft.UI.Xaml.VisualState{StateTriggers ={GlobalStaticResources.__PreserveProperties(Generic_d0ef3d83cb2ba38400925c98d2bcb12dXamlApplyExtensions.Generic_d0ef3d83cb2ba38400925c98d2bcb12d_XamlApply(new global::Microsoft.UI.Xaml.StateTrigger(), av.it ??= new Generic_d0ef3d83cb2ba38400925c98d2bcb12dXamlApplyExtensions.XamlApplyHandler18(av.ii.jf)))}}, jo ??= new Generic_d0ef3d83cb2ba38400925c98d2bcb12dXamlApplyExtensions.XamlApplyHandler19(ApplySelectedState)))}}),
						GlobalStaticResources.__PreserveProperties(Generic_d0ef3d83cb2ba38400925c98d2bcb12dXamlApplyExtensions.Generic_d0ef3d83cb2ba38400925c98d2bcb12d_XamlApply(new global::Microsoft.UI.Xaml.VisualStateGroup(){Name ="HotDesignTemplateStates",States ={GlobalStaticResources.__PreserveProperties(Generic_d0ef3d83cb2ba38400925c98d2bcb12dXamlApplyExtensions.Generic_d0ef3d83cb2ba38400925c98d2bcb12d_XamlApply(new global::Microsoft.UI.Xaml.VisualState(){Name ="HotDesignNotTemplate",}, jp ??= new Generic_d0ef3d83cb2ba38400925c98d2bcb12dXamlApplyExtensions.XamlApplyHandler19(RegisterNotTemplateState))),GlobalStaticResources.__PreserveProperties(Generic_d0ef3d83cb2ba38400925c98d2bcb12dXamlApplyExtensions.Generic_d0ef3d83cb2ba38400925c98d2bcb12d_XamlApply(new global::Microsoft.UI.Xaml.VisualState(){Name ="HotDesignInTemplate",StateTriggers ={GlobalStaticResources.__PreserveProperties(Generic_d0ef3d83cb2ba38400925c98d2bcb12dXamlApplyExtensions.Generic_d0ef3d83cb2ba38400925c98d2bcb12d_XamlApply(new global::Microsoft.UI.Xaml.StateTrigger(), av.iu ??= new Generic_d0ef3d83cb2ba38400925c98d2bcb12dXamlApplyExtensions.XamlApplyHandler18(av.ii.jg)))}}, jt ??= new Generic_d0ef3d83cb2ba38400925c98d2bcb12dXamlApplyExtensions.XamlApplyHandler19(kt)))}}, ju ??= new Generic_d0ef3d83cb2ba38400925c98d2bcb12dXamlApplyExtensions.XamlApplyHandler20(kx))),
						GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.VisualStateGroup(){States ={GlobalStaticResources.__PreserveProperties(Generic_d0ef3d83cb2ba38400925c98d2bcb12dXamlApplyExtensions.Generic_d0ef3d83cb2ba38400925c98d2bcb12d_XamlApply(new global::Microsoft.UI.Xaml.VisualState{Name ="NotSelectable",StateTriggers ={GlobalStaticResources.__PreserveProperties(Generic_d0ef3d83cb2ba38400925c98d2bcb12dXamlApplyExtensions.Generic_d0ef3d83cb2ba38400925c98d2bcb12d_XamlApply(new global::Microsoft.UI.Xaml.StateTrigger(), av.iv ??= new Generic_d0ef3d83cb2ba38400925c98d2bcb12dXamlApplyExtensions.XamlApplyHandler18(av.ii.jh)))}}, jv ??= new Generic_d0ef3d83cb2ba38400925c98d2bcb12dXamlApplyExtensions.XamlApplyHandler19(ky)))}}),
						GlobalStaticResources.__PreserveProperties(Generic_d0ef3d83cb2ba38400925c98d2bcb12dXamlApplyExtensions.Generic_d0ef3d83cb2ba38400925c98d2bcb12d_XamlApply(new global::Microsoft.UI.Xaml.VisualStateGroup(){Name ="TreeViewDragStates",States ={GlobalStaticResources.__PreserveProperties(Generic_d0ef3d83cb2ba38400925c98d2bcb12dXamlApplyExtensions.Generic_d0ef3d83cb2ba38400925c98d2bcb12d_XamlApply(new global::Microsoft.UI.Xaml.VisualState(){Name ="NoDragInProgress",}, jw ??= new Generic_d0ef3d83cb2ba38400925c98d2bcb12dXamlApplyExtensions.XamlApplyHandler19(kz))),GlobalStaticResources.__PreserveProperties(Generic_d0ef3d83cb2ba38400925c98d2bcb12dXamlApplyExtensions.Generic_d0ef3d83cb2ba38400925c98d2bcb12d_XamlApply(new global::Microsoft.UI.Xaml.VisualState(){Name ="DragInProgress",StateTriggers ={GlobalStaticResources.__PreserveProperties(Generic_d0ef3d83cb2ba38400925c98d2bcb12dXamlApplyExtensions.Generic_d0ef3d83cb2ba38400925c98d2bcb12d_XamlApply(new global::Microsoft.UI.Xaml.StateTrigger(), av.iw ??= new Generic_d0ef3d83cb2ba38400925c98d2bcb12dXamlApplyExtensions.XamlApplyHandler18(av.ii.ji)))}}, jx ??= new Generic_d0ef3d83cb2ba38400925c98d2bcb12dXamlApplyExtensions.XamlApplyHandler19(la)))}}, jy ??= new Generic_d0ef3d83cb2ba38400925c98d2bcb12dXamlApplyExtensions.XamlApplyHandler20(lb)))
					};
					global::Microsoft.UI.Xaml.VisualStateManager.SetVisualStateGroups(__rootInstance, __visualStateGroups);
					global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1,__baseUri_Generic_d0ef3d83cb2ba38400925c98d2bcb12d);
					__p1.CreationComplete();
				}

				internal void ApplyHoverState(global::Microsoft.UI.Xaml.VisualState __p1){
					global::Uno.UI.Helpers.MarkupHelper.SetVisualStateLazy(__p1, () => {
						__p1.Setters.Add(GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.Setter(){Target=new global::Microsoft.UI.Xaml.TargetPropertyPath(jj._HoverBorderSubject, (global::Microsoft.UI.Xaml.PropertyPath)"Visibility"), Value="Visible"}));
					}
					);
				}

				internal void ApplyButtonsState(global::Microsoft.UI.Xaml.VisualState __p1){
					global::Uno.UI.Helpers.MarkupHelper.SetVisualStateLazy(__p1, () => {
						__p1.Setters.Add(GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.Setter(){Target=new global::Microsoft.UI.Xaml.TargetPropertyPath(jj._ButtonsRepeaterSubject, (global::Microsoft.UI.Xaml.PropertyPath)"Visibility"), Value="Visible"}));
					}
					);
				}

				internal void ApplySelectedState(global::Microsoft.UI.Xaml.VisualState __p1){
					global::Uno.UI.Helpers.MarkupHelper.SetVisualStateLazy(__p1, () => {
						__p1.Setters.Add(GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.Setter(){Target=new global::Microsoft.UI.Xaml.TargetPropertyPath(jj._SelectedButtonBackgroundBorderSubject, (global::Microsoft.UI.Xaml.PropertyPath)"Visibility"), Value="Visible"}));
						__p1.Setters.Add(GlobalStaticResources.__PreserveProperties(
							Generic_d0ef3d83cb2ba38400925c98d2bcb12dXamlApplyExtensions.Generic_d0ef3d83cb2ba38400925c98d2bcb12d_XamlApply(
							global::Uno.UI.Helpers.Xaml.SetterExtensions.ApplyThemeResourceUpdateValues(new global::Microsoft.UI.Xaml.Setter(){Target=new global::Microsoft.UI.Xaml.TargetPropertyPath(jj._FadeInBorderSubject, (global::Microsoft.UI.Xaml.PropertyPath)"Background")}, "SelectedGradientBrush", GlobalStaticResources.ResourceDictionarySingleton__Generic_d0ef3d83cb2ba38400925c98d2bcb12d.GetParseContext(), true, false),
							jm ??= new Generic_d0ef3d83cb2ba38400925c98d2bcb12dXamlApplyExtensions.XamlApplyHandler2(newSetter =>
							{

							__that._component_8 = newSetter;
							global::Microsoft.UI.Xaml.NameScope.SetNameScope(__that._component_8, jj.__nameScope);

							newSetter.Value=Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic("SelectedGradientBrush", typeof(object), GlobalStaticResources.ResourceDictionarySingleton__Generic_d0ef3d83cb2ba38400925c98d2bcb12d.GetParseContext());
							}
							))
							));
						__p1.Setters.Add(GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.Setter(){Target=new global::Microsoft.UI.Xaml.TargetPropertyPath(jj._MarginFadeInSelectedBorderSubject, (global::Microsoft.UI.Xaml.PropertyPath)"Visibility"), Value="Visible"}));
						__p1.Setters.Add(GlobalStaticResources.__PreserveProperties(
							Generic_d0ef3d83cb2ba38400925c98d2bcb12dXamlApplyExtensions.Generic_d0ef3d83cb2ba38400925c98d2bcb12d_XamlApply(
							global::Uno.UI.Helpers.Xaml.SetterExtensions.ApplyThemeResourceUpdateValues(new global::Microsoft.UI.Xaml.Setter(){Target=new global::Microsoft.UI.Xaml.TargetPropertyPath(jj._FadeInTemplateBorderSubject, (global::Microsoft.UI.Xaml.PropertyPath)"Background")}, "SelectedTemplateGradientBrush", GlobalStaticResources.ResourceDictionarySingleton__Generic_d0ef3d83cb2ba38400925c98d2bcb12d.GetParseContext(), true, false),
							jn ??= new Generic_d0ef3d83cb2ba38400925c98d2bcb12dXamlApplyExtensions.XamlApplyHandler2(newSetter =>
							{

							__that._component_9 = newSetter;
							global::Microsoft.UI.Xaml.NameScope.SetNameScope(__that._component_9, jj.__nameScope);

							newSetter.Value=Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic("SelectedTemplateGradientBrush", typeof(object), GlobalStaticResources.ResourceDictionarySingleton__Generic_d0ef3d83cb2ba38400925c98d2bcb12d.GetParseContext());
							}
							))
							));
					}
					);
				}

				internal void RegisterNotTemplateState(global::Microsoft.UI.Xaml.VisualState __p1){
					jj.__nameScope.RegisterName("HotDesignNotTemplate", __p1);__that.HotDesignNotTemplate=__p1;
				}
			}
		}
	}
}
