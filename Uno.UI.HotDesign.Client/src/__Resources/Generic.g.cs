#pragma warning disable 1591 // disable warnings on XML Code Comments
#nullable enable

using Microsoft.UI.Xaml.Markup;
using Microsoft.UI.Xaml.Media;
using Microsoft.UI.Xaml;
using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using Microsoft.UI.Xaml.Shapes;

namespace Uno.UI.HotDesign.Client.__Resources
{
	#pragma warning disable __CS__0618 // Type or member is obsolete (Acceptable when generating specialized views)
	#nullable disable
	partial class __Generic_ee410d91c59ff6c58a12493b1bff17e7
	{
		public partial class __ResDicΞ1_StyΞ9_Set_ValΞ0_ConTem
		{
			private global::Microsoft.UI.Xaml.NameScope __nameScope = new Microsoft.UI.Xaml.NameScope();
			// _component_0_Holder is IComponentHolder is ComponentHolder
			private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_0_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(cleanupCollection: true);
			private global::Microsoft.UI.Xaml.Controls.Border _component_0 {
				get => (global::Microsoft.UI.Xaml.Controls.Border)_component_0_Holder.Instance;
				set => _component_0_Holder.Instance = value;
			}
			// _component_1_Holder is IComponentHolder is ComponentHolder
			private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_1_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(cleanupCollection: true);
			private global::Microsoft.UI.Xaml.Setter _component_1 {
				get => (global::Microsoft.UI.Xaml.Setter)_component_1_Holder.Instance;
				set => _component_1_Holder.Instance = value;
			}
			// _component_2_Holder is IComponentHolder is ComponentHolder
			private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_2_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(cleanupCollection: true);
			private global::Microsoft.UI.Xaml.Setter _component_2 {
				get => (global::Microsoft.UI.Xaml.Setter)_component_2_Holder.Instance;
				set => _component_2_Holder.Instance = value;
			}
			// _component_3_Holder is IComponentHolder is ComponentHolder
			private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_3_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(cleanupCollection: true);
			private global::Microsoft.UI.Xaml.Setter _component_3 {
				get => (global::Microsoft.UI.Xaml.Setter)_component_3_Holder.Instance;
				set => _component_3_Holder.Instance = value;
			}
			// _component_4_Holder is IComponentHolder is ComponentHolder
			private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_4_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(cleanupCollection: true);
			private global::Microsoft.UI.Xaml.Setter _component_4 {
				get => (global::Microsoft.UI.Xaml.Setter)_component_4_Holder.Instance;
				set => _component_4_Holder.Instance = value;
			}
			private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _GridSplitterStatesSubject=new Microsoft.UI.Xaml.Data.ElementNameSubject();
			private global::Microsoft.UI.Xaml.VisualStateGroup GridSplitterStates {
				get => (global::Microsoft.UI.Xaml.VisualStateGroup)_GridSplitterStatesSubject.ElementInstance;
				set => _GridSplitterStatesSubject.ElementInstance=value;
			}
			private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _NormalSubject=new Microsoft.UI.Xaml.Data.ElementNameSubject();
			private global::Microsoft.UI.Xaml.VisualState Normal {
				get => (global::Microsoft.UI.Xaml.VisualState)_NormalSubject.ElementInstance;
				set => _NormalSubject.ElementInstance=value;
			}
			private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _PointerOverSubject=new Microsoft.UI.Xaml.Data.ElementNameSubject();
			private global::Microsoft.UI.Xaml.VisualState PointerOver {
				get => (global::Microsoft.UI.Xaml.VisualState)_PointerOverSubject.ElementInstance;
				set => _PointerOverSubject.ElementInstance=value;
			}
			private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _PressedSubject=new Microsoft.UI.Xaml.Data.ElementNameSubject();
			private global::Microsoft.UI.Xaml.VisualState Pressed {
				get => (global::Microsoft.UI.Xaml.VisualState)_PressedSubject.ElementInstance;
				set => _PressedSubject.ElementInstance=value;
			}
			private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _RootGridSubject=new Microsoft.UI.Xaml.Data.ElementNameSubject();
			private global::Microsoft.UI.Xaml.Controls.Grid RootGrid {
				get => (global::Microsoft.UI.Xaml.Controls.Grid)_RootGridSubject.ElementInstance;
				set => _RootGridSubject.ElementInstance=value;
			}
			private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _SelectionIndicatorSubject=new Microsoft.UI.Xaml.Data.ElementNameSubject();
			private global::Microsoft.UI.Xaml.Controls.Border SelectionIndicator {
				get => (global::Microsoft.UI.Xaml.Controls.Border)_SelectionIndicatorSubject.ElementInstance;
				set => _SelectionIndicatorSubject.ElementInstance=value;
			}
			public global::Microsoft.UI.Xaml.UIElement Build(
				object __ResourceOwner_1,
				Microsoft.UI.Xaml.TemplateMaterializationSettings __settings
			)
			{
				this.__ResourceOwner_1 = __ResourceOwner_1;
				#line 5 "Themes\Generic.xaml"
				__rootInstance = global::Uno.UI.HotDesign.Client.__Resources.GlobalStaticResources.__PreserveProperties(Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(new global::Microsoft.UI.Xaml.Controls.Grid {IsParsing=true,Name="RootGrid",Children={ global::Uno.UI.HotDesign.Client.__Resources.GlobalStaticResources.__PreserveProperties(Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(new global::Microsoft.UI.Xaml.Controls.Border {IsParsing=true,Name="SelectionIndicator",CornerRadius=new global::Microsoft.UI.Xaml.CornerRadius(1.0, 1.0, 1.0, 1.0),VerticalAlignment=global::Microsoft.UI.Xaml.VerticalAlignment.Center,HorizontalAlignment=global::Microsoft.UI.Xaml.HorizontalAlignment.Center,Height=2.0,Margin=new global::Microsoft.UI.Xaml.Thickness(0.0, 0.0, 0.0, 0.0),Width=24.0 }, new Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler5( (Microsoft.UI.Xaml.Controls.Border __p1) =>
					{
						_component_0 = __p1;
						__nameScope.RegisterName("SelectionIndicator", __p1);
						SelectionIndicator = __p1;
						global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.FrameworkElement.BackgroundProperty, "HD_LabelBrush", isThemeResourceExtension: true, isHotReloadSupported: false, context: GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.GetParseContext());
						global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7);
						#line default
						__p1.CreationComplete();
					}
				) ) )}}, new Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler6( (Microsoft.UI.Xaml.Controls.Grid __p1) =>
				{
					__nameScope.RegisterName("RootGrid", __p1);
					RootGrid = __p1;
					#line 22 "Themes\Generic.xaml"
					((Microsoft.UI.Xaml.UIElement)__p1).SetBinding(global::Microsoft.UI.Xaml.FrameworkElement.BackgroundProperty, new Microsoft.UI.Xaml.Data.Binding{Path="Background",RelativeSource=new Microsoft.UI.Xaml.Data.RelativeSource(Microsoft.UI.Xaml.Data.RelativeSourceMode.TemplatedParent)});
					global::Microsoft.UI.Xaml.VisualStateManager.SetVisualStateGroups(
						(global::Microsoft.UI.Xaml.FrameworkElement)__p1,
							new global::Microsoft.UI.Xaml.VisualStateGroup[] {global::Uno.UI.HotDesign.Client.__Resources.GlobalStaticResources.__PreserveProperties(Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(new global::Microsoft.UI.Xaml.VisualStateGroup{Name="GridSplitterStates",States={ global::Uno.UI.HotDesign.Client.__Resources.GlobalStaticResources.__PreserveProperties(Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(new global::Microsoft.UI.Xaml.VisualState{Name="Normal"}, new Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler7( (Microsoft.UI.Xaml.VisualState __p1) =>
								{
									__nameScope.RegisterName("Normal",__p1);
									Normal = __p1;
								}
							) ) ), global::Uno.UI.HotDesign.Client.__Resources.GlobalStaticResources.__PreserveProperties(Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(new global::Microsoft.UI.Xaml.VisualState{Name="PointerOver"}, new Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler7( (Microsoft.UI.Xaml.VisualState __p1) =>
								{
									__nameScope.RegisterName("PointerOver",__p1);
									PointerOver = __p1;
									#line 35 "Themes\Generic.xaml"
									global::Uno.UI.Helpers.MarkupHelper.SetVisualStateLazy(
										__p1,
											() =>
											{
												__p1.Name = "PointerOver";
												#nullable restore
												#line 46 "Themes\Generic.xaml"
												((global::Microsoft.UI.Xaml.DependencyObjectCollection<Microsoft.UI.Xaml.SetterBase>)(__p1.Setters)).Add(
													(global::Microsoft.UI.Xaml.SetterBase)global::Uno.UI.HotDesign.Client.__Resources.GlobalStaticResources.__PreserveProperties(
														new global::Microsoft.UI.Xaml.Setter {Target=new Microsoft.UI.Xaml.TargetPropertyPath(_RootGridSubject,  "Opacity"), Value="1"}
													)
												);
												#line default
												#nullable disable
												#line 42 "Themes\Generic.xaml"
												((global::Microsoft.UI.Xaml.DependencyObjectCollection<Microsoft.UI.Xaml.SetterBase>)(__p1.Setters)).Add(
													(global::Microsoft.UI.Xaml.SetterBase)global::Uno.UI.HotDesign.Client.__Resources.GlobalStaticResources.__PreserveProperties(
														Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(global::Uno.UI.Helpers.Xaml.SetterExtensions.ApplyThemeResourceUpdateValues(new global::Microsoft.UI.Xaml.Setter {Target=new Microsoft.UI.Xaml.TargetPropertyPath(_SelectionIndicatorSubject,  "Background")}, "TextOnAccentFillColorPrimaryBrush", GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.GetParseContext(), true, false),
														new Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler0( (global::Microsoft.UI.Xaml.Setter setter) => { _component_1 = setter;NameScope.SetNameScope(_component_1, __nameScope);setter.Value=global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic("TextOnAccentFillColorPrimaryBrush", typeof(object), GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.GetParseContext());}))
													)
												);
												#line default
												#nullable disable
												#line 45 "Themes\Generic.xaml"
												((global::Microsoft.UI.Xaml.DependencyObjectCollection<Microsoft.UI.Xaml.SetterBase>)(__p1.Setters)).Add(
													(global::Microsoft.UI.Xaml.SetterBase)global::Uno.UI.HotDesign.Client.__Resources.GlobalStaticResources.__PreserveProperties(
														Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(global::Uno.UI.Helpers.Xaml.SetterExtensions.ApplyThemeResourceUpdateValues(new global::Microsoft.UI.Xaml.Setter {Target=new Microsoft.UI.Xaml.TargetPropertyPath(_RootGridSubject,  "Background")}, "HD_PrimaryBrush", GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.GetParseContext(), true, false),
														new Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler0( (global::Microsoft.UI.Xaml.Setter setter) => { _component_2 = setter;NameScope.SetNameScope(_component_2, __nameScope);setter.Value=global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic("HD_PrimaryBrush", typeof(object), GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.GetParseContext());}))
													)
												);
												#line default
												#nullable disable
											}
										);
									#line default
								}
							) ) ), global::Uno.UI.HotDesign.Client.__Resources.GlobalStaticResources.__PreserveProperties(Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(new global::Microsoft.UI.Xaml.VisualState{Name="Pressed"}, new Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler7( (Microsoft.UI.Xaml.VisualState __p1) =>
								{
									__nameScope.RegisterName("Pressed",__p1);
									Pressed = __p1;
									#line 95 "Themes\Generic.xaml"
									global::Uno.UI.Helpers.MarkupHelper.SetVisualStateLazy(
										__p1,
											() =>
											{
												__p1.Name = "Pressed";
												#nullable restore
												#line 106 "Themes\Generic.xaml"
												((global::Microsoft.UI.Xaml.DependencyObjectCollection<Microsoft.UI.Xaml.SetterBase>)(__p1.Setters)).Add(
													(global::Microsoft.UI.Xaml.SetterBase)global::Uno.UI.HotDesign.Client.__Resources.GlobalStaticResources.__PreserveProperties(
														new global::Microsoft.UI.Xaml.Setter {Target=new Microsoft.UI.Xaml.TargetPropertyPath(_RootGridSubject,  "Opacity"), Value="1"}
													)
												);
												#line default
												#nullable disable
												#line 102 "Themes\Generic.xaml"
												((global::Microsoft.UI.Xaml.DependencyObjectCollection<Microsoft.UI.Xaml.SetterBase>)(__p1.Setters)).Add(
													(global::Microsoft.UI.Xaml.SetterBase)global::Uno.UI.HotDesign.Client.__Resources.GlobalStaticResources.__PreserveProperties(
														Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(global::Uno.UI.Helpers.Xaml.SetterExtensions.ApplyThemeResourceUpdateValues(new global::Microsoft.UI.Xaml.Setter {Target=new Microsoft.UI.Xaml.TargetPropertyPath(_SelectionIndicatorSubject,  "Background")}, "TextOnAccentFillColorPrimaryBrush", GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.GetParseContext(), true, false),
														new Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler0( (global::Microsoft.UI.Xaml.Setter setter) => { _component_3 = setter;NameScope.SetNameScope(_component_3, __nameScope);setter.Value=global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic("TextOnAccentFillColorPrimaryBrush", typeof(object), GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.GetParseContext());}))
													)
												);
												#line default
												#nullable disable
												#line 105 "Themes\Generic.xaml"
												((global::Microsoft.UI.Xaml.DependencyObjectCollection<Microsoft.UI.Xaml.SetterBase>)(__p1.Setters)).Add(
													(global::Microsoft.UI.Xaml.SetterBase)global::Uno.UI.HotDesign.Client.__Resources.GlobalStaticResources.__PreserveProperties(
														Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(global::Uno.UI.Helpers.Xaml.SetterExtensions.ApplyThemeResourceUpdateValues(new global::Microsoft.UI.Xaml.Setter {Target=new Microsoft.UI.Xaml.TargetPropertyPath(_RootGridSubject,  "Background")}, "HD_PrimaryBrush", GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.GetParseContext(), true, false),
														new Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler0( (global::Microsoft.UI.Xaml.Setter setter) => { _component_4 = setter;NameScope.SetNameScope(_component_4, __nameScope);setter.Value=global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic("HD_PrimaryBrush", typeof(object), GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.GetParseContext());}))
													)
												);
												#line default
												#nullable disable
											}
										);
									#line default
								}
							) ) ) }}, new Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler8( (Microsoft.UI.Xaml.VisualStateGroup __p1) =>
								{
									__nameScope.RegisterName("GridSplitterStates",__p1);
									GridSplitterStates = __p1;
								}
							) ) )}
					);
					global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7);
					#line default
					__p1.CreationComplete();
				}
			) ) );
				if (__rootInstance is Microsoft.UI.Xaml.FrameworkElement fe1)
				{
					fe1.Loading += __UpdateBindingsAndResources;
					fe1.Unloaded += __StopTracking;
				}
				if (__rootInstance is Microsoft.UI.Xaml.DependencyObject d8)
				{
if (global::Microsoft.UI.Xaml.NameScope.GetNameScope(d8) is null)
				{
					global::Microsoft.UI.Xaml.NameScope.SetNameScope(d8, __nameScope);
					__nameScope.Owner = d8;
				}
					global::Uno.UI.FrameworkElementHelper.AddObjectReference(d8, this);
				}
				#line default

				return __rootInstance;
			}
			private void __UpdateBindingsAndResources(global::Microsoft.UI.Xaml.FrameworkElement s, object e)
			{
					Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(_component_0);
					Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(_component_1);
					Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(_component_2);
					Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(_component_3);
					Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(_component_4);
			}
			private void __StopTracking(object s, RoutedEventArgs e)
			{
			}
		}

		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "Generated code")]
		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "Generated code")]
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Runtime.CompilerServices.CreateNewOnMetadataUpdate]
		public partial class __ResDicΞ7_DatTem
		{
			[EditorBrowsable(EditorBrowsableState.Never)]
			private const string __baseUri_prefix_Generic_ee410d91c59ff6c58a12493b1bff17e7 =
				"ms-appx:///Uno.UI.HotDesign.Client/";
			[EditorBrowsable(EditorBrowsableState.Never)]
			private const string __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7 =
				"ms-appx:///Uno.UI.HotDesign.Client/Themes/Generic.xaml";
			private object __ResourceOwner_1;
			private UIElement __rootInstance;
		}
	}
}
#pragma warning restore
