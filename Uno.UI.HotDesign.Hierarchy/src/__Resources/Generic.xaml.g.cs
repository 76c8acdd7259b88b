#pragma warning disable 0105
using System;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Controls.Primitives;
using Microsoft.UI.Xaml.Data;
using Microsoft.UI.Xaml.Markup;
using Microsoft.UI.Xaml.Media;
using Microsoft.UI.Xaml.Media.Animation;
using WinUI = Microsoft.UI.Xaml;
using Windows.UI.Xaml.Markup;
using SolidColorBrush = Microsoft.UI.Xaml.Media.SolidColorBrush;
using LinearGradientBrush = Microsoft.UI.Xaml.Media.LinearGradientBrush;
#pragma warning restore 0105

namespace Uno.UI.HotDesign.Hierarchy.__Resources
{
	internal partial class __Generic_d0ef3d83cb2ba38400925c98d2bcb12d
	{
		public partial class __ResDicΞ5_StyΞ1_Set_ValΞ0_ConTemΞ0_GriΞ0_SeaConConΞ0_GriΞ2_TreVie_IteTemΞ0_DatTemΞ0_TreVieIte_ConTemΞ0_DatTem
		{
			internal sealed partial class bt
			{
				internal void SetupIsInTemplateAndReadOnlyState(WinUI.VisualState __p1)
				{
					qs.__nameScope.RegisterName(@"IsInTemplateAndReadOnlyState", __p1);
					__that.IsInTemplateAndReadOnlyState = __p1;

					global::Uno.UI.Helpers.MarkupHelper.SetVisualStateLazy(
						__p1,
						(() => {
							__p1.Name = @"IsInTemplateAndReadOnlyState";
							{
								var __setters = ((global::Microsoft.UI.Xaml.SetterBaseCollection)__p1.Setters);
								__setters.Add(
									GlobalStaticResources.__PreserveProperties(
										global::Uno.UI.HotDesign.Hierarchy.Generic_d0ef3d83cb2ba38400925c98d2bcb12dXamlApplyExtensions.Generic_d0ef3d83cb2ba38400925c98d2bcb12d_XamlApply(
											global::Uno.UI.Helpers.Xaml.SetterExtensions.ApplyThemeResourceUpdateValues(
												new global::Microsoft.UI.Xaml.Setter { Target = new global::Microsoft.UI.Xaml.TargetPropertyPath(qs._NodeLabelSubject, "Foreground") }
												, "HD_GapBrush"
												, GlobalStaticResources.ResourceDictionarySingleton__Generic_d0ef3d83cb2ba38400925c98d2bcb12d.GetParseContext()
												, updateWhenThemeChanges: true
												, allowInStyleSetters: false
											)
										, qu ??= new global::Uno.UI.HotDesign.Hierarchy.Generic_d0ef3d83cb2ba38400925c98d2bcb12dXamlApplyExtensions.XamlApplyHandler2(__owner => {
											__that._component_8 = __owner;
											global::Microsoft.UI.Xaml.NameScope.SetNameScope(__that._component_8, qs.__nameScope);
											__owner.Value = global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic(@"HD_GapBrush", typeof(object), GlobalStaticResources.ResourceDictionarySingleton__Generic_d0ef3d83cb2ba38400925c98d2bcb12d.GetParseContext());
										})
										)
									)
								);
								__setters.Add(
									GlobalStaticResources.__PreserveProperties(
										global::Uno.UI.HotDesign.Hierarchy.Generic_d0ef3d83cb2ba38400925c98d2bcb12dXamlApplyExtensions.Generic_d0ef3d83cb2ba38400925c98d2bcb12d_XamlApply(
											new global::Microsoft.UI.Xaml.Setter { Target = new global::Microsoft.UI.Xaml.TargetPropertyPath(qs._NodeLabelSubject, "Opacity") }
										, qv ??= new global::Uno.UI.HotDesign.Hierarchy.Generic_d0ef3d83cb2ba38400925c98d2bcb12dXamlApplyExtensions.XamlApplyHandler2(__owner => {
											__that._component_9 = __owner;
											global::Microsoft.UI.Xaml.NameScope.SetNameScope(__that._component_9, qs.__nameScope);
											__owner.Value = global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic(@"HD_DisabledOpacity", typeof(object), GlobalStaticResources.ResourceDictionarySingleton__Generic_d0ef3d83cb2ba38400925c98d2bcb12d.GetParseContext());
										})
										)
									)
								);
								__setters.Add(
									GlobalStaticResources.__PreserveProperties(
										global::Uno.UI.HotDesign.Hierarchy.Generic_d0ef3d83cb2ba38400925c98d2bcb12dXamlApplyExtensions.Generic_d0ef3d83cb2ba38400925c98d2bcb12d_XamlApply(
											global::Uno.UI.Helpers.Xaml.SetterExtensions.ApplyThemeResourceUpdateValues(
												new global::Microsoft.UI.Xaml.Setter { Target = new global::Microsoft.UI.Xaml.TargetPropertyPath(qs._InsertBeforeAdornerSubject, "BorderBrush") }
												, "HD_GapBrush"
												, GlobalStaticResources.ResourceDictionarySingleton__Generic_d0ef3d83cb2ba38400925c98d2bcb12d.GetParseContext()
												, updateWhenThemeChanges: true
												, allowInStyleSetters: false
											)
										, qw ??= new global::Uno.UI.HotDesign.Hierarchy.Generic_d0ef3d83cb2ba38400925c98d2bcb12dXamlApplyExtensions.XamlApplyHandler2(__owner => {
											__that._component_10 = __owner;
											global::Microsoft.UI.Xaml.NameScope.SetNameScope(__that._component_10, qs.__nameScope);
											__owner.Value = global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic(@"HD_GapBrush", typeof(object), GlobalStaticResources.ResourceDictionarySingleton__Generic_d0ef3d83cb2ba38400925c98d2bcb12d.GetParseContext());
										})
										)
									)
								);
								__setters.Add(
									GlobalStaticResources.__PreserveProperties(
										global::Uno.UI.HotDesign.Hierarchy.Generic_d0ef3d83cb2ba38400925c98d2bcb12dXamlApplyExtensions.Generic_d0ef3d83cb2ba38400925c98d2bcb12d_XamlApply(
											global::Uno.UI.Helpers.Xaml.SetterExtensions.ApplyThemeResourceUpdateValues(
												new global::Microsoft.UI.Xaml.Setter { Target = new global::Microsoft.UI.Xaml.TargetPropertyPath(qs._InsertAfterAdornerSubject, "BorderBrush") }
												, "HD_GapBrush"
												, GlobalStaticResources.ResourceDictionarySingleton__Generic_d0ef3d83cb2ba38400925c98d2bcb12d.GetParseContext()
												, updateWhenThemeChanges: true
												, allowInStyleSetters: false
											)
										, qx ??= new global::Uno.UI.HotDesign.Hierarchy.Generic_d0ef3d83cb2ba38400925c98d2bcb12dXamlApplyExtensions.XamlApplyHandler2(__owner => {
											__that._component_11 = __owner;
											global::Microsoft.UI.Xaml.NameScope.SetNameScope(__that._component_11, qs.__nameScope);
											__owner.Value = global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic(@"HD_GapBrush", typeof(object), GlobalStaticResources.ResourceDictionarySingleton__Generic_d0ef3d83cb2ba38400925c98d2bcb12d.GetParseContext());
										})
										)
									)
								);
								__setters.Add(
									GlobalStaticResources.__PreserveProperties(
										global::Uno.UI.HotDesign.Hierarchy.Generic_d0ef3d83cb2ba38400925c98d2bcb12dXamlApplyExtensions.Generic_d0ef3d83cb2ba38400925c98d2bcb12d_XamlApply(
											global::Uno.UI.Helpers.Xaml.SetterExtensions.ApplyThemeResourceUpdateValues(
												new global::Microsoft.UI.Xaml.Setter { Target = new global::Microsoft.UI.Xaml.TargetPropertyPath(qs._InsertAsChildAdornerSubject, "BorderBrush") }
												, "HD_GapBrush"
												, GlobalStaticResources.ResourceDictionarySingleton__Generic_d0ef3d83cb2ba38400925c98d2bcb12d.GetParseContext()
												, updateWhenThemeChanges: true
												, allowInStyleSetters: false
											)
										, qy ??= new global::Uno.UI.HotDesign.Hierarchy.Generic_d0ef3d83cb2ba38400925c98d2bcb12dXamlApplyExtensions.XamlApplyHandler2(__owner => {
											__that._component_12 = __owner;
											global::Microsoft.UI.Xaml.NameScope.SetNameScope(__that._component_12, qs.__nameScope);
											__owner.Value = global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic(@"HD_GapBrush", typeof(object), GlobalStaticResources.ResourceDictionarySingleton__Generic_d0ef3d83cb2ba38400925c98d2bcb12d.GetParseContext());
										})
										)
									)
								);
							}
						})
					);

				}

				internal void SetupIsReadOnly(WinUI.VisualState __p1)
				{
					qs.__nameScope.RegisterName(@"IsReadOnly", __p1);
					__that.IsReadOnly = __p1;

					global::Uno.UI.Helpers.MarkupHelper.SetVisualStateLazy(
						__p1,
						(() => {
							__p1.Name = @"IsReadOnly";
							{
								var __setters = ((global::Microsoft.UI.Xaml.SetterBaseCollection)__p1.Setters);
								__setters.Add(
									GlobalStaticResources.__PreserveProperties(
										global::Uno.UI.HotDesign.Hierarchy.Generic_d0ef3d83cb2ba38400925c98d2bcb12dXamlApplyExtensions.Generic_d0ef3d83cb2ba38400925c98d2bcb12d_XamlApply(
											global::Uno.UI.Helpers.Xaml.SetterExtensions.ApplyThemeResourceUpdateValues(
												new global::Microsoft.UI.Xaml.Setter { Target = new global::Microsoft.UI.Xaml.TargetPropertyPath(qs._NodeLabelSubject, "Foreground") }
												, "TextFillColorDisabledBrush"
												, GlobalStaticResources.ResourceDictionarySingleton__Generic_d0ef3d83cb2ba38400925c98d2bcb12d.GetParseContext()
												, updateWhenThemeChanges: true
												, allowInStyleSetters: false
											)
										, ra ??= new global::Uno.UI.HotDesign.Hierarchy.Generic_d0ef3d83cb2ba38400925c98d2bcb12dXamlApplyExtensions.XamlApplyHandler2(__owner => {
											__that._component_13 = __owner;
											global::Microsoft.UI.Xaml.NameScope.SetNameScope(__that._component_13, qs.__nameScope);
											__owner.Value = global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic(@"TextFillColorDisabledBrush", typeof(object), GlobalStaticResources.ResourceDictionarySingleton__Generic_d0ef3d83cb2ba38400925c98d2bcb12d.GetParseContext());
										})
										)
									)
								);
							}
						})
					);

				}

				internal void SetupIsInTemplateState(WinUI.VisualState __p1)
				{
					qs.__nameScope.RegisterName(@"IsInTemplateState", __p1);
					__that.IsInTemplateState = __p1;

					global::Uno.UI.Helpers.MarkupHelper.SetVisualStateLazy(
						__p1,
						(() => {
							__p1.Name = @"IsInTemplateState";
							{
								var __setters = ((global::Microsoft.UI.Xaml.SetterBaseCollection)__p1.Setters);
								__setters.Add(
									GlobalStaticResources.__PreserveProperties(
										global::Uno.UI.HotDesign.Hierarchy.Generic_d0ef3d83cb2ba38400925c98d2bcb12dXamlApplyExtensions.Generic_d0ef3d83cb2ba38400925c98d2bcb12d_XamlApply(
											global::Uno.UI.Helpers.Xaml.SetterExtensions.ApplyThemeResourceUpdateValues(
												new global::Microsoft.UI.Xaml.Setter { Target = new global::Microsoft.UI.Xaml.TargetPropertyPath(qs._NodeLabelSubject, "Foreground") }
												, "HD_GapBrush"
												, GlobalStaticResources.ResourceDictionarySingleton__Generic_d0ef3d83cb2ba38400925c98d2bcb12d.GetParseContext()
												, updateWhenThemeChanges: true
												, allowInStyleSetters: false
											)
										, rc ??= new global::Uno.UI.HotDesign.Hierarchy.Generic_d0ef3d83cb2ba38400925c98d2bcb12dXamlApplyExtensions.XamlApplyHandler2(__owner => {
											__that._component_14 = __owner;
											global::Microsoft.UI.Xaml.NameScope.SetNameScope(__that._component_14, qs.__nameScope);
											__owner.Value = global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic(@"HD_GapBrush", typeof(object), GlobalStaticResources.ResourceDictionarySingleton__Generic_d0ef3d83cb2ba38400925c98d2bcb12d.GetParseContext());
										})
										)
									)
								);
								__setters.Add(
									GlobalStaticResources.__PreserveProperties(
										global::Uno.UI.HotDesign.Hierarchy.Generic_d0ef3d83cb2ba38400925c98d2bcb12dXamlApplyExtensions.Generic_d0ef3d83cb2ba38400925c98d2bcb12d_XamlApply(
											global::Uno.UI.Helpers.Xaml.SetterExtensions.ApplyThemeResourceUpdateValues(
												new global::Microsoft.UI.Xaml.Setter { Target = new global::Microsoft.UI.Xaml.TargetPropertyPath(qs._InsertBeforeAdornerSubject, "BorderBrush") }
												, "HD_GapBrush"
												, GlobalStaticResources.ResourceDictionarySingleton__Generic_d0ef3d83cb2ba38400925c98d2bcb12d.GetParseContext()
												, updateWhenThemeChanges: true
												, allowInStyleSetters: false
											)
										, rd ??= new global::Uno.UI.HotDesign.Hierarchy.Generic_d0ef3d83cb2ba38400925c98d2bcb12dXamlApplyExtensions.XamlApplyHandler2(__owner => {
											__that._component_15 = __owner;
											global::Microsoft.UI.Xaml.NameScope.SetNameScope(__that._component_15, qs.__nameScope);
											__owner.Value = global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic(@"HD_GapBrush", typeof(object), GlobalStaticResources.ResourceDictionarySingleton__Generic_d0ef3d83cb2ba38400925c98d2bcb12d.GetParseContext());
										})
										)
									)
								);
								__setters.Add(
									GlobalStaticResources.__PreserveProperties(
										global::Uno.UI.HotDesign.Hierarchy.Generic_d0ef3d83cb2ba38400925c98d2bcb12dXamlApplyExtensions.Generic_d0ef3d83cb2ba38400925c98d2bcb12d_XamlApply(
											global::Uno.UI.Helpers.Xaml.SetterExtensions.ApplyThemeResourceUpdateValues(
												new global::Microsoft.UI.Xaml.Setter { Target = new global::Microsoft.UI.Xaml.TargetPropertyPath(qs._InsertAfterAdornerSubject, "BorderBrush") }
												, "HD_GapBrush"
												, GlobalStaticResources.ResourceDictionarySingleton__Generic_d0ef3d83cb2ba38400925c98d2bcb12d.GetParseContext()
												, updateWhenThemeChanges: true
												, allowInStyleSetters: false
											)
										, re ??= new global::Uno.UI.HotDesign.Hierarchy.Generic_d0ef3d83cb2ba38400925c98d2bcb12dXamlApplyExtensions.XamlApplyHandler2(__owner => {
											__that._component_16 = __owner;
											global::Microsoft.UI.Xaml.NameScope.SetNameScope(__that._component_16, qs.__nameScope);
											__owner.Value = global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic(@"HD_GapBrush", typeof(object), GlobalStaticResources.ResourceDictionarySingleton__Generic_d0ef3d83cb2ba38400925c98d2bcb12d.GetParseContext());
										})
										)
									)
								);
								__setters.Add(
									GlobalStaticResources.__PreserveProperties(
										global::Uno.UI.HotDesign.Hierarchy.Generic_d0ef3d83cb2ba38400925c98d2bcb12dXamlApplyExtensions.Generic_d0ef3d83cb2ba38400925c98d2bcb12d_XamlApply(
											global::Uno.UI.Helpers.Xaml.SetterExtensions.ApplyThemeResourceUpdateValues(
												new global::Microsoft.UI.Xaml.Setter { Target = new global::Microsoft.UI.Xaml.TargetPropertyPath(qs._InsertAsChildAdornerSubject, "BorderBrush") }
												, "HD_GapBrush"
												, GlobalStaticResources.ResourceDictionarySingleton__Generic_d0ef3d83cb2ba38400925c98d2bcb12d.GetParseContext()
												, updateWhenThemeChanges: true
												, allowInStyleSetters: false
											)
										, rf ??= new global::Uno.UI.HotDesign.Hierarchy.Generic_d0ef3d83cb2ba38400925c98d2bcb12dXamlApplyExtensions.XamlApplyHandler2(__owner => {
											__that._component_17 = __owner;
											global::Microsoft.UI.Xaml.NameScope.SetNameScope(__that._component_17, qs.__nameScope);
											__owner.Value = global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic(@"HD_GapBrush", typeof(object), GlobalStaticResources.ResourceDictionarySingleton__Generic_d0ef3d83cb2ba38400925c98d2bcb12d.GetParseContext());
										})
										)
									)
								);
							}
						})
					);

				}

				internal void SetupNotSetState(WinUI.VisualState __p1)
				{
					qs.__nameScope.RegisterName(@"NotSetState", __p1);
					__that.NotSetState = __p1;

					global::Uno.UI.Helpers.MarkupHelper.SetVisualStateLazy(
						__p1,
						(() => {
							__p1.Name = @"NotSetState";
							{
								var __setters = ((global::Microsoft.UI.Xaml.SetterBaseCollection)__p1.Setters);
								__setters.Add(
									GlobalStaticResources.__PreserveProperties(
										new global::Microsoft.UI.Xaml.Setter { Target = new global::Microsoft.UI.Xaml.TargetPropertyPath(qs._NotSetBorderSubject, "Visibility"), Value = "Visible" }
									)
								);
							}
						})
					);

				}

				internal void SetupIsUserControl(WinUI.VisualState __p1)
				{
					qs.__nameScope.RegisterName(@"IsUserControl", __p1);
					__that.IsUserControl = __p1;

					global::Uno.UI.Helpers.MarkupHelper.SetVisualStateLazy(
						__p1,
						(() => {
							__p1.Name = @"IsUserControl";
							{
								var __setters = ((global::Microsoft.UI.Xaml.SetterBaseCollection)__p1.Setters);
								__setters.Add(
									GlobalStaticResources.__PreserveProperties(
										new global::Microsoft.UI.Xaml.Setter { Target = new global::Microsoft.UI.Xaml.TargetPropertyPath(qs._UserControlLeadingIconSubject, "Visibility"), Value = "Visible" }
									)
								);
							}
						})
					);

				}

				internal void SetupInsertBeforeState(WinUI.VisualState __p1)
				{
					qs.__nameScope.RegisterName(@"InsertBeforeState", __p1);
					__that.InsertBeforeState = __p1;

					global::Uno.UI.Helpers.MarkupHelper.SetVisualStateLazy(
						__p1,
						(() => {
							__p1.Name = @"InsertBeforeState";
							{
								var __setters = ((global::Microsoft.UI.Xaml.SetterBaseCollection)__p1.Setters);
								__setters.Add(
									GlobalStaticResources.__PreserveProperties(
										new global::Microsoft.UI.Xaml.Setter { Target = new global::Microsoft.UI.Xaml.TargetPropertyPath(qs._InsertBeforeAdornerSubject, "Visibility"), Value = "Visible" }
									)
								);
							}
						})
					);

				}

				internal void SetupInsertAfterState(WinUI.VisualState __p1)
				{
					qs.__nameScope.RegisterName(@"InsertAfterState", __p1);
					__that.InsertAfterState = __p1;

					global::Uno.UI.Helpers.MarkupHelper.SetVisualStateLazy(
						__p1,
						(() => {
							__p1.Name = @"InsertAfterState";
							{
								var __setters = ((global::Microsoft.UI.Xaml.SetterBaseCollection)__p1.Setters);
								__setters.Add(
									GlobalStaticResources.__PreserveProperties(
										new global::Microsoft.UI.Xaml.Setter { Target = new global::Microsoft.UI.Xaml.TargetPropertyPath(qs._InsertAfterAdornerSubject, "Visibility"), Value = "Visible" }
									)
								);
							}
						})
					);

				}

				internal void SetupInsertAsChildState(WinUI.VisualState __p1)
				{
					qs.__nameScope.RegisterName(@"InsertAsChildState", __p1);
					__that.InsertAsChildState = __p1;

					global::Uno.UI.Helpers.MarkupHelper.SetVisualStateLazy(
						__p1,
						(() => {
							__p1.Name = @"InsertAsChildState";
							{
								var __setters = ((global::Microsoft.UI.Xaml.SetterBaseCollection)__p1.Setters);
								__setters.Add(
									GlobalStaticResources.__PreserveProperties(
										new global::Microsoft.UI.Xaml.Setter { Target = new global::Microsoft.UI.Xaml.TargetPropertyPath(qs._InsertAsChildAdornerSubject, "Visibility"), Value = "Visible" }
									)
								);
							}
						})
					);

				}
			}
		}

		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "Generated code")]
		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "Generated code")]
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Runtime.CompilerServices.CreateNewOnMetadataUpdateAttribute]
		public partial class __ResDicΞ7_StyΞ0_Set_ValΞ0_DatTem
		{
			[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
			private const string __baseUri_prefix_Generic_d0ef3d83cb2ba38400925c98d2bcb12d = "ms-appx:///Uno.UI.HotDesign.Hierarchy/";
			[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
			private const string __baseUri_Generic_d0ef3d83cb2ba38400925c98d2bcb12d = "ms-appx:///Uno.UI.HotDesign.Hierarchy/Themes/Generic.xaml";
			private global::System.Object __ResourceOwner_1;
			private global::Microsoft.UI.Xaml.UIElement __rootInstance;
		}
	}
}
