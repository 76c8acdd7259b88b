#pragma warning disable 1591

namespace Uno.UI.HotDesign.Client.__Resources
{
	internal partial class __Generic_ee410d91c59ff6c58a12493b1bff17e7
	{
			public partial class __ResDicΞ65_StyΞ0_Set_ValΞ0_ConTemΞ0_Gri_ResΞ1_ConTem
			{
				internal sealed partial class xu
				{
					internal void ApplyGridVisualStates(global::Microsoft.UI.Xaml.Controls.Grid __p1)
					{
						// Visual State Group "CommonStates"
						global::Microsoft.UI.Xaml.VisualStateManager.SetVisualStateGroups(__p1, new global::Microsoft.UI.Xaml.VisualStateGroup[]
						{
							GlobalStaticResources.__PreserveProperties<Microsoft.UI.Xaml.VisualStateGroup>(Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(new global::Microsoft.UI.Xaml.VisualStateGroup()
							{
								Name = "CommonStates",
								States = 
								{
									GlobalStaticResources.__PreserveProperties<Microsoft.UI.Xaml.VisualState>(Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(new global::Microsoft.UI.Xaml.VisualState()
									{
										Name = "PointerOver"
									}, new Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler7(ApplyPointerOverState))),
									GlobalStaticResources.__PreserveProperties<Microsoft.UI.Xaml.VisualState>(Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(new global::Microsoft.UI.Xaml.VisualState()
									{
										Name = "Normal"
									}, new Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler7(ApplyNormalState)))
								}
							}, new Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler8(RegisterCommonStates)))
						});
						global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7);
						__p1.CreationComplete();
					}

					internal void ApplyPointerOverState(global::Microsoft.UI.Xaml.VisualState __p1)
					{
						gjr.__nameScope.RegisterName("PointerOver", __p1);
						__that.PointerOver = __p1;
						global::Uno.UI.Helpers.MarkupHelper.SetVisualStateLazy(__p1, () =>
						{
							__p1.Name = "PointerOver";
							__p1.Setters.Add(GlobalStaticResources.__PreserveProperties<Microsoft.UI.Xaml.Setter>(Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(global::Uno.UI.Helpers.Xaml.SetterExtensions.ApplyThemeResourceUpdateValues(new global::Microsoft.UI.Xaml.Setter()
							{
								Target = new global::Microsoft.UI.Xaml.TargetPropertyPath(gjr._PART_GripperLineSubject, new global::Microsoft.UI.Xaml.PropertyPath("Fill"))
							}, "HD_PrimaryBrush", global::Uno.UI.HotDesign.Client.__Resources.GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.GetParseContext(), true, false), new Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler0(__setter => 
							{
								__that._component_1 = __setter;
								global::Microsoft.UI.Xaml.NameScope.SetNameScope(__that._component_1, gjr.__nameScope);
								__setter.Value = global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic("HD_PrimaryBrush", typeof(object), global::Uno.UI.HotDesign.Client.__Resources.GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.GetParseContext());
							}))));
							__p1.Setters.Add(GlobalStaticResources.__PreserveProperties<Microsoft.UI.Xaml.Setter>(new global::Microsoft.UI.Xaml.Setter()
							{
								Target = new global::Microsoft.UI.Xaml.TargetPropertyPath(gjr._PART_GripperLineSubject, new global::Microsoft.UI.Xaml.PropertyPath("Opacity")),
								Value = "1.0"
							}));
						});
					}

					internal void ApplyNormalState(global::Microsoft.UI.Xaml.VisualState __p1)
					{
						gjr.__nameScope.RegisterName("Normal", __p1);
						__that.Normal = __p1;
						global::Uno.UI.Helpers.MarkupHelper.SetVisualStateLazy(__p1, () =>
						{
							__p1.Name = "Normal";
							__p1.Setters.Add(GlobalStaticResources.__PreserveProperties<Microsoft.UI.Xaml.Setter>(Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(global::Uno.UI.Helpers.Xaml.SetterExtensions.ApplyThemeResourceUpdateValues(new global::Microsoft.UI.Xaml.Setter()
							{
								Target = new global::Microsoft.UI.Xaml.TargetPropertyPath(gjr._PART_GripperLineSubject, new global::Microsoft.UI.Xaml.PropertyPath("Fill"))
							}, "HD_LabelBrush", global::Uno.UI.HotDesign.Client.__Resources.GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.GetParseContext(), true, false), new Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler0(__setter => 
							{
								__that._component_2 = __setter;
								global::Microsoft.UI.Xaml.NameScope.SetNameScope(__that._component_2, gjr.__nameScope);
								__setter.Value = global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic("HD_LabelBrush", typeof(object), global::Uno.UI.HotDesign.Client.__Resources.GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.GetParseContext());
							}))));
							__p1.Setters.Add(GlobalStaticResources.__PreserveProperties<Microsoft.UI.Xaml.Setter>(new global::Microsoft.UI.Xaml.Setter()
							{
								Target = new global::Microsoft.UI.Xaml.TargetPropertyPath(gjr._PART_GripperLineSubject, new global::Microsoft.UI.Xaml.PropertyPath("Opacity")),
								Value = "0.7"
							}));
						});
					}

					internal void RegisterCommonStates(global::Microsoft.UI.Xaml.VisualStateGroup __p1)
					{
						gjr.__nameScope.RegisterName("CommonStates", __p1);
						__that.CommonStates = __p1;
					}
				}
			}
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification="Generated code")]
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification="Generated code")]
			[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
			[global::System.Runtime.CompilerServices.CreateNewOnMetadataUpdateAttribute]
			public class __ResDicΞ67_StyΞ0_Set_ValΞ0_ConTem
			{
				[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
				private const string __baseUri_prefix_Generic_ee410d91c59ff6c58a12493b1bff17e7 = "ms-appx:///Uno.UI.HotDesign.Client/";
				[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
				private const string __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7 = "ms-appx:///Uno.UI.HotDesign.Client/Themes/Generic.xaml";
				private global::Microsoft.UI.Xaml.Controls.Grid PART_MainGrid
				{
					get { return (global::Microsoft.UI.Xaml.Controls.Grid)_PART_MainGridSubject.ElementInstance; }
					set { _PART_MainGridSubject.ElementInstance = value; }
				}
				private global::Uno.UI.HotDesign.Client.Controls.Gripper PART_GripperLeft
				{
					get { return (global::Uno.UI.HotDesign.Client.Controls.Gripper)_PART_GripperLeftSubject.ElementInstance; }
					set { _PART_GripperLeftSubject.ElementInstance = value; }
				}
				private global::Uno.UI.HotDesign.Client.Controls.Gripper PART_GripperTop
				{
					get { return (global::Uno.UI.HotDesign.Client.Controls.Gripper)_PART_GripperTopSubject.ElementInstance; }
					set { _PART_GripperTopSubject.ElementInstance = value; }
				}
				private global::Uno.UI.HotDesign.Client.Controls.Gripper PART_GripperRight
				{
					get { return (global::Uno.UI.HotDesign.Client.Controls.Gripper)_PART_GripperRightSubject.ElementInstance; }
					set { _PART_GripperRightSubject.ElementInstance = value; }
				}
				private global::Uno.UI.HotDesign.Client.Controls.Gripper PART_GripperBottom
				{
					get { return (global::Uno.UI.HotDesign.Client.Controls.Gripper)_PART_GripperBottomSubject.ElementInstance; }
					set { _PART_GripperBottomSubject.ElementInstance = value; }
				}
				private global::Microsoft.UI.Xaml.NameScope __nameScope = new global::Microsoft.UI.Xaml.NameScope();
				private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _PART_MainGridSubject =
					new global::Microsoft.UI.Xaml.Data.ElementNameSubject();
				private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _PART_GripperLeftSubject =
					new global::Microsoft.UI.Xaml.Data.ElementNameSubject();
				private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _PART_GripperTopSubject =
					new global::Microsoft.UI.Xaml.Data.ElementNameSubject();
				private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _PART_GripperRightSubject =
					new global::Microsoft.UI.Xaml.Data.ElementNameSubject();
				private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _PART_GripperBottomSubject =
					new global::Microsoft.UI.Xaml.Data.ElementNameSubject();

				private object __ResourceOwner_1;

				private global::Microsoft.UI.Xaml.UIElement __rootInstance;
				public global::Microsoft.UI.Xaml.UIElement Build(object __ResourceOwner_1,global::Microsoft.UI.Xaml.TemplateMaterializationSettings __settings)
				{
					global::Uno.UI.HotDesign.Client.__Resources.__Generic_ee410d91c59ff6c58a12493b1bff17e7.__ResDicΞ67_StyΞ0_Set_ValΞ0_ConTem __that = this;
					this.__ResourceOwner_1 = __ResourceOwner_1;
					__rootInstance = 
					// Control
					GlobalStaticResources.__PreserveProperties<Microsoft.UI.Xaml.Controls.Grid>(Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(new global::Microsoft.UI.Xaml.Controls.Grid()
					{IsParsing = true,
					Name = "PART_MainGrid",
					Children = 
					{GlobalStaticResources.__PreserveProperties<Uno.UI.HotDesign.Client.Controls.Gripper>(Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(new global::Uno.UI.HotDesign.Client.Controls.Gripper()
					{IsParsing = true,
					Name = "PART_GripperLeft",
					HorizontalAlignment = global::Microsoft.UI.Xaml.HorizontalAlignment.Left,
					VerticalAlignment = global::Microsoft.UI.Xaml.VerticalAlignment.Stretch,
					}, new Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler69(__p1 => 
					{
						{
							__nameScope.RegisterName("PART_GripperLeft", __p1);
							__that.PART_GripperLeft = __p1;
							__p1.SetValue(global::Microsoft.UI.Xaml.Controls.Grid.ColumnProperty, 0);
							__p1.SetValue(global::Microsoft.UI.Xaml.Controls.Grid.RowProperty, 1);
							global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7);
							__p1.CreationComplete();
						}
					}))),
					GlobalStaticResources.__PreserveProperties<Uno.UI.HotDesign.Client.Controls.Gripper>(Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(new global::Uno.UI.HotDesign.Client.Controls.Gripper()
					{IsParsing = true,
					Name = "PART_GripperTop",
					HorizontalAlignment = global::Microsoft.UI.Xaml.HorizontalAlignment.Stretch,
					VerticalAlignment = global::Microsoft.UI.Xaml.VerticalAlignment.Top,
					}, new Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler69(__p1 => 
					{
						{
							__nameScope.RegisterName("PART_GripperTop", __p1);
							__that.PART_GripperTop = __p1;
							__p1.SetValue(global::Microsoft.UI.Xaml.Controls.Grid.ColumnSpanProperty, 3);
							__p1.SetValue(global::Microsoft.UI.Xaml.Controls.Grid.RowProperty, 0);
							global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7);
							__p1.CreationComplete();
						}
					}))),
					GlobalStaticResources.__PreserveProperties<Uno.UI.HotDesign.Client.Controls.Gripper>(Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(new global::Uno.UI.HotDesign.Client.Controls.Gripper()
					{IsParsing = true,
					Name = "PART_GripperRight",
					HorizontalAlignment = global::Microsoft.UI.Xaml.HorizontalAlignment.Right,
					VerticalAlignment = global::Microsoft.UI.Xaml.VerticalAlignment.Stretch,
					}, new Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler69(__p1 => 
					{
						{
							__nameScope.RegisterName("PART_GripperRight", __p1);
							__that.PART_GripperRight = __p1;
							__p1.SetValue(global::Microsoft.UI.Xaml.Controls.Grid.ColumnProperty, 2);
							__p1.SetValue(global::Microsoft.UI.Xaml.Controls.Grid.RowProperty, 1);
							global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7);
							__p1.CreationComplete();
						}
					}))),
					GlobalStaticResources.__PreserveProperties<Uno.UI.HotDesign.Client.Controls.Gripper>(Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(new global::Uno.UI.HotDesign.Client.Controls.Gripper()
					{IsParsing = true,
					Name = "PART_GripperBottom",
					HorizontalAlignment = global::Microsoft.UI.Xaml.HorizontalAlignment.Stretch,
					VerticalAlignment = global::Microsoft.UI.Xaml.VerticalAlignment.Bottom,
					}, new Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler69(__p1 => 
					{
						{
							__nameScope.RegisterName("PART_GripperBottom", __p1);
							__that.PART_GripperBottom = __p1;
							__p1.SetValue(global::Microsoft.UI.Xaml.Controls.Grid.ColumnSpanProperty, 3);
							__p1.SetValue(global::Microsoft.UI.Xaml.Controls.Grid.RowProperty, 2);
							global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7);
							__p1.CreationComplete();
						}
					})))},
					RowDefinitions = 
					{
						new global::Microsoft.UI.Xaml.Controls.RowDefinition()
						{
							Height = new global::Microsoft.UI.Xaml.GridLength(1, global::Microsoft.UI.Xaml.GridUnitType.Auto)
						},
						new global::Microsoft.UI.Xaml.Controls.RowDefinition()
						{
							Height = new global::Microsoft.UI.Xaml.GridLength(1, global::Microsoft.UI.Xaml.GridUnitType.Star)
						},
						new global::Microsoft.UI.Xaml.Controls.RowDefinition()
						{
							Height = new global::Microsoft.UI.Xaml.GridLength(1, global::Microsoft.UI.Xaml.GridUnitType.Auto)
						}
					},
					ColumnDefinitions = 
					{
						new global::Microsoft.UI.Xaml.Controls.ColumnDefinition()
						{
							Width = new global::Microsoft.UI.Xaml.GridLength(1, global::Microsoft.UI.Xaml.GridUnitType.Auto)
						},
						new global::Microsoft.UI.Xaml.Controls.ColumnDefinition()
						{
							Width = new global::Microsoft.UI.Xaml.GridLength(1, global::Microsoft.UI.Xaml.GridUnitType.Star)
						},
						new global::Microsoft.UI.Xaml.Controls.ColumnDefinition()
						{
							Width = new global::Microsoft.UI.Xaml.GridLength(1, global::Microsoft.UI.Xaml.GridUnitType.Auto)
						}
					},
					}, new Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler6(__p1 => 
					{
						{
							__nameScope.RegisterName("PART_MainGrid", __p1);
							__that.PART_MainGrid = __p1;
							global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7);
							__p1.CreationComplete();
						}
					})));
					if (__rootInstance is global::Microsoft.UI.Xaml.DependencyObject __depObj)
					{
						if (global::Microsoft.UI.Xaml.NameScope.GetNameScope(__depObj) == null)
						{
							global::Microsoft.UI.Xaml.NameScope.SetNameScope(__depObj, __nameScope);
							__nameScope.Owner = __depObj;
						}
						global::Uno.UI.FrameworkElementHelper.AddObjectReference(__depObj, this);
					}
					return this.__rootInstance;
				}
			}
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification="Generated code")]
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification="Generated code")]
			[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
			[global::System.Runtime.CompilerServices.CreateNewOnMetadataUpdateAttribute]
			public partial class __ResDicΞ69_DatTem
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
