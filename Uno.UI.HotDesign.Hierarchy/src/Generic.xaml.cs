/*
 * Wires up named visual states and a template root for a hierarchy view's resource dictionary.
 * Each method in the nested aw class registers a VisualState or VisualStateGroup under its name in
 * a shared name scope and stores it on a matching field. Three of the states defer building their
 * Setters into a lazy-load callback. In HotDesignInTemplate, the brush setters resolve their
 * values from dictionary resources through handlers that are cached after first creation. The
 * builder class creates a vertical StackPanel as a template root, stamps the theme's base URI on
 * it, and attaches its own name scope when the panel has none.
 */
using Windows.UI;
using Uno.UI.Helpers.Xaml;

#nullable disable
namespace Uno.UI.HotDesign.Hierarchy
{
	namespace __Resources
	{
		internal partial class __Generic_d0ef3d83cb2ba38400925c98d2bcb12d
		{
			public partial class __ResDicΞ3_DatTem
			{
				internal sealed partial class aw
				{ // VisualState
					/// <summary>
					/// The state is registered before its lazy callback runs, so lookups by name
					/// work while its setters are still unbuilt; the Name property itself is only
					/// assigned inside the callback.
					/// </summary>
					internal void ApplyHotDesignInTemplate(global::Microsoft.UI.Xaml.VisualState _that)
					{
						jj.__nameScope.RegisterName("HotDesignInTemplate", _that);
						__that.HotDesignInTemplate = _that;
						Uno.UI.Helpers.MarkupHelper.SetVisualStateLazy(_that, () => { // LazyVisualState.Load
							_that.@Name = "HotDesignInTemplate";
							var p_14 = _that.@Setters;
							// Targets the BorderBrush of the hover border subject and ties the
							// setter to the HD_GapBrush theme key, using the dictionary's parse
							// context.
							var p_15 = new global::Microsoft.UI.Xaml.Setter() { Target = new global::Microsoft.UI.Xaml.TargetPropertyPath(jj._HoverBorderSubject, "BorderBrush") }.ApplyThemeResourceUpdateValues("HD_GapBrush", global::GlobalStaticResources.ResourceDictionarySingleton__Generic_d0ef3d83cb2ba38400925c98d2bcb12d.GetParseContext(), true, false);
							// The apply handler is read from a cached field and created only when
							// that field is null, so repeated loads of this state reuse one
							// delegate instead of allocating a new closure.
							global::Generic_d0ef3d83cb2ba38400925c98d2bcb12dXamlApplyExtensions.XamlApplyHandler2 cached_handler_5 = jq;
							if (cached_handler_5 is null)
							{
								cached_handler_5 = jq = (s) =>
								{
									// When the handler is applied, the setter is kept in a
									// component field and joined to the same name scope as the
									// state. Its Value is then resolved from HD_GapBrush as a
									// plain object.
									__that._component_10 = s;
									global::Microsoft.UI.Xaml.NameScope.SetNameScope(__that._component_10, jj.__nameScope);
									s.@Value = global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic("HD_GapBrush", typeof(object), global::GlobalStaticResources.ResourceDictionarySingleton__Generic_d0ef3d83cb2ba38400925c98d2bcb12d.GetParseContext());
								};
							}
							// Setters are added in declaration order: the hover border brush
							// first, then the two backgrounds, then the two visibility toggles.
							p_14.Add(global::GlobalStaticResources.__PreserveProperties(p_15.Generic_d0ef3d83cb2ba38400925c98d2bcb12d_XamlApply(cached_handler_5)));
							var p_16 = _that.@Setters;
							// Follows the same pattern as the HD_GapBrush setter, this time
							// filling the background of the margin fade-in border with
							// HD_GapBackgroundSolidFillBrush.
							var p_17 = new global::Microsoft.UI.Xaml.Setter() { Target = new global::Microsoft.UI.Xaml.TargetPropertyPath(jj._MarginFadeInSelectedBorderSubject, "Background") }.ApplyThemeResourceUpdateValues("HD_GapBackgroundSolidFillBrush", global::GlobalStaticResources.ResourceDictionarySingleton__Generic_d0ef3d83cb2ba38400925c98d2bcb12d.GetParseContext(), true, false);
							global::Generic_d0ef3d83cb2ba38400925c98d2bcb12dXamlApplyExtensions.XamlApplyHandler2 cached_handler_6 = jr;
							if (cached_handler_6 is null)
							{
								cached_handler_6 = jr = (s) =>
								{
									__that._component_11 = s;
									global::Microsoft.UI.Xaml.NameScope.SetNameScope(__that._component_11, jj.__nameScope);
									s.@Value = global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic("HD_GapBackgroundSolidFillBrush", typeof(object), global::GlobalStaticResources.ResourceDictionarySingleton__Generic_d0ef3d83cb2ba38400925c98d2bcb12d.GetParseContext());
								};
							}
							p_16.Add(global::GlobalStaticResources.__PreserveProperties(p_17.Generic_d0ef3d83cb2ba38400925c98d2bcb12d_XamlApply(cached_handler_6)));
							var p_18 = _that.@Setters;
							// A second setter reuses HD_GapBackgroundSolidFillBrush for the
							// selected button's background border. It has its own cached handler
							// and component field, so the two setters stay distinct objects.
							var p_19 = new global::Microsoft.UI.Xaml.Setter() { Target = new global::Microsoft.UI.Xaml.TargetPropertyPath(jj._SelectedButtonBackgroundBorderSubject, "Background") }.ApplyThemeResourceUpdateValues("HD_GapBackgroundSolidFillBrush", global::GlobalStaticResources.ResourceDictionarySingleton__Generic_d0ef3d83cb2ba38400925c98d2bcb12d.GetParseContext(), true, false);
							global::Generic_d0ef3d83cb2ba38400925c98d2bcb12dXamlApplyExtensions.XamlApplyHandler2 cached_handler_7 = js;
							if (cached_handler_7 is null)
							{
								cached_handler_7 = js = (s) =>
								{
									__that._component_12 = s;
									global::Microsoft.UI.Xaml.NameScope.SetNameScope(__that._component_12, jj.__nameScope);
									s.@Value = global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic("HD_GapBackgroundSolidFillBrush", typeof(object), global::GlobalStaticResources.ResourceDictionarySingleton__Generic_d0ef3d83cb2ba38400925c98d2bcb12d.GetParseContext());
								};
							}
							p_18.Add(global::GlobalStaticResources.__PreserveProperties(p_19.Generic_d0ef3d83cb2ba38400925c98d2bcb12d_XamlApply(cached_handler_7)));
							// The two visibility setters need no resource lookup, so they are
							// added directly with string values. The template fade-in grid is
							// shown and the plain fade-in grid is collapsed, swapping one for the
							// other while this state is active.
							_that.@Setters.Add(global::GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.Setter() { Target = new global::Microsoft.UI.Xaml.TargetPropertyPath(jj._FadeInTemplateGridSubject, "Visibility"), Value = "Visible" }));
							_that.@Setters.Add(global::GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.Setter() { Target = new global::Microsoft.UI.Xaml.TargetPropertyPath(jj._FadeInGridSubject, "Visibility"), Value = "Collapsed" }));
						});
					}

					// VisualStateGroup
					internal void ApplyHotDesignTemplateStates(global::Microsoft.UI.Xaml.VisualStateGroup _that)
					{
						// Groups are only registered and stored here; no setters or lazy callback
						// are attached to them.
						jj.__nameScope.RegisterName("HotDesignTemplateStates", _that);
						__that.HotDesignTemplateStates = _that;
					}

					// VisualState
					internal void ApplyNotSelectable(global::Microsoft.UI.Xaml.VisualState _that)
					{
						jj.__nameScope.RegisterName("NotSelectable", _that);
						__that.NotSelectable = _that;
						// While NotSelectable is active, the selection border subject is
						// collapsed.
						Uno.UI.Helpers.MarkupHelper.SetVisualStateLazy(_that, () => { // LazyVisualState.Load
							_that.@Name = "NotSelectable";
							_that.@Setters.Add(global::GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.Setter() { Target = new global::Microsoft.UI.Xaml.TargetPropertyPath(jj._SelectionBorderSubject, "Visibility"), Value = "Collapsed" }));
						});
					}

					// VisualState
					internal void ApplyNoDragInProgress(global::Microsoft.UI.Xaml.VisualState _that)
					{
						// NoDragInProgress receives no setters here, so it contributes nothing
						// beyond its registration and its field.
						jj.__nameScope.RegisterName("NoDragInProgress", _that);
						__that.NoDragInProgress = _that;
					}

					// VisualState
					internal void ApplyDragInProgress(global::Microsoft.UI.Xaml.VisualState _that)
					{
						jj.__nameScope.RegisterName("DragInProgress", _that);
						__that.DragInProgress = _that;
						// While DragInProgress is active, the drag border subject is collapsed.
						Uno.UI.Helpers.MarkupHelper.SetVisualStateLazy(_that, () => { // LazyVisualState.Load
							_that.@Name = "DragInProgress";
							_that.@Setters.Add(global::GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.Setter() { Target = new global::Microsoft.UI.Xaml.TargetPropertyPath(jj._DragBorderSubject, "Visibility"), Value = "Collapsed" }));
						});
					}

					// VisualStateGroup
					internal void ApplyTreeViewDragStates(global::Microsoft.UI.Xaml.VisualStateGroup _that)
					{
						jj.__nameScope.RegisterName("TreeViewDragStates", _that);
						__that.TreeViewDragStates = _that;
					}
				}
			}

			/// <summary>
			/// Produces a new vertical StackPanel each time Build is called, tagged with the theme
			/// file's base URI. CreateNewOnMetadataUpdate makes a metadata update replace this type
			/// with a new one instead of patching it in place. The two suppressions silence the
			/// IL2026 and IL2111 trimming warnings for the type.
			/// </summary>
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "Generated code")]
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "Generated code")]
			[global::System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
			[global::System.Runtime.CompilerServices.CreateNewOnMetadataUpdate]
			public class __ResDicΞ4_StyΞ16_Set_ValΞ0_ItePanTem
			{
				[global::System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)] private const string __baseUri_prefix_Generic_d0ef3d83cb2ba38400925c98d2bcb12d = "ms-appx:///Uno.UI.HotDesign.Hierarchy/";
				/// <summary>
				/// Full URI of the theme file; Build stamps it on the root panel.
				/// </summary>
				[global::System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)] private const string __baseUri_Generic_d0ef3d83cb2ba38400925c98d2bcb12d = "ms-appx:///Uno.UI.HotDesign.Hierarchy/Themes/Generic.xaml";
				private object __ResourceOwner_1;
				private global::Microsoft.UI.Xaml.UIElement __rootInstance;
				/// <summary>
				/// One name scope per builder instance. It is handed to the root only when that
				/// root has no scope of its own.
				/// </summary>
				[global::System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)] private global::Microsoft.UI.Xaml.NameScope __nameScope = new global::Microsoft.UI.Xaml.NameScope();
				public global::Microsoft.UI.Xaml.UIElement Build(object __ResourceOwner_1, global::Microsoft.UI.Xaml.TemplateMaterializationSettings __settings)
				{
					// The owner is saved on the instance before the panel is built.
					this.__ResourceOwner_1 = __ResourceOwner_1;
					// IsParsing is set in the initializer. CreationComplete is called at the end
					// of the apply lambda, after the base URI has been set.
					__rootInstance = global::GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.Controls.StackPanel() { Orientation = global::Microsoft.UI.Xaml.Controls.Orientation.Vertical, IsParsing = true }.Generic_d0ef3d83cb2ba38400925c98d2bcb12d_XamlApply(__that =>
					{
						global::Uno.UI.FrameworkElementHelper.SetBaseUri(__that, __baseUri_Generic_d0ef3d83cb2ba38400925c98d2bcb12d);
						__that.CreationComplete();
					}));
					// The pattern fails only on null, so all of the name-scope work is skipped
					// when there is no root.
					if (((global::Microsoft.UI.Xaml.DependencyObject)__rootInstance) is { } __rootInstance__DependencyObject)
					{
						// An existing scope on the root is left untouched; only a root without a
						// scope receives this builder's scope and becomes its owner.
						if(global::Microsoft.UI.Xaml.NameScope.GetNameScope(__rootInstance__DependencyObject) == null)
						{
							global::Microsoft.UI.Xaml.NameScope.SetNameScope(__rootInstance__DependencyObject, this.__nameScope);
							this.__nameScope.Owner = __rootInstance__DependencyObject;
						}
						// The builder instance is linked to the root as an object reference,
						// whether or not a scope was assigned above.
						Uno.UI.FrameworkElementHelper.AddObjectReference(__rootInstance__DependencyObject, this);
					}
					return __rootInstance;
				}
			}

			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "Generated code")]
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "Generated code")]
			[global::System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
			[global::System.Runtime.CompilerServices.CreateNewOnMetadataUpdate]
			public partial class __ResDicΞ4_StyΞ17_Set_ValΞ0_ConTem
			{
				/// <summary>
				/// Carries the same base URI constants and the same owner and root fields as the
				/// StackPanel builder above.
				/// </summary>
				[global::System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)] private const string __baseUri_prefix_Generic_d0ef3d83cb2ba38400925c98d2bcb12d = "ms-appx:///Uno.UI.HotDesign.Hierarchy/";
				[global::System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)] private const string __baseUri_Generic_d0ef3d83cb2ba38400925c98d2bcb12d = "ms-appx:///Uno.UI.HotDesign.Hierarchy/Themes/Generic.xaml";
				private object __ResourceOwner_1;
				private global::Microsoft.UI.Xaml.UIElement __rootInstance;
			}

		}
	}
}
