/*
 * Builds the tree view item used by the hierarchy panel's item template and wires it to the node
 * object that serves as its data context. bq.po receives a newly created TreeViewItem and records
 * it on __that and in pl's name scope. It then binds content, children, expansion and visibility
 * to the node, applies the named item style and attaches six event-to-command behaviors. A visual
 * state whose trigger follows IsInTemplate is prepared through ApplyInTemplateState, which defers
 * creating a setter that recolors the glyph of pl._TVISubject. Handler delegates are created on
 * first use and stored in fields, so later calls reuse them.
 */
#pragma warning disable 114,108

namespace Uno.UI.HotDesign.Hierarchy.__Resources
{
	internal partial class __Generic_d0ef3d83cb2ba38400925c98d2bcb12d
	{
		public partial class __ResDicΞ5_StyΞ1_Set_ValΞ0_ConTemΞ0_GriΞ0_SeaConConΞ0_GriΞ2_TreVie_IteTemΞ0_DatTem
		{
			internal sealed partial class bp
			{
				/// <summary>
				/// Configures an InvokeCommandAction so its Command follows the
				/// Hierarchy.GotFocusCommand path of the current data context.
				/// </summary>
				internal void pj(Uno.UI.HotDesign.Xaml.Interactions.Core.InvokeCommandAction __p1)
				{
					__p1.SetBinding(Uno.UI.HotDesign.Xaml.Interactions.Core.InvokeCommandAction.CommandProperty, new global::Microsoft.UI.Xaml.Data.Binding { Path = (global::Microsoft.UI.Xaml.PropertyPath) @"Hierarchy.GotFocusCommand" });
				}

				/// <summary>
				/// Makes a StateTrigger active exactly while the data context's IsInTemplate is
				/// true, so the owning visual state switches on and off with that flag.
				/// </summary>
				internal void pk(global::Microsoft.UI.Xaml.StateTrigger __p1)
				{
					__p1.SetBinding(global::Microsoft.UI.Xaml.StateTrigger.IsActiveProperty, new global::Microsoft.UI.Xaml.Data.Binding { Path = (global::Microsoft.UI.Xaml.PropertyPath) @"IsInTemplate" });
				}
			}
			internal sealed class bq
			{
				/// <summary>
				/// Receives the built item and the glyph setter as _component_0, TVI and
				/// _component_1; it is dereferenced without a check, so it must be assigned before
				/// po or ApplyInTemplateState runs.
				/// </summary>
				public global::Uno.UI.HotDesign.Hierarchy.__Resources.__Generic_d0ef3d83cb2ba38400925c98d2bcb12d.__ResDicΞ5_StyΞ1_Set_ValΞ0_ConTemΞ0_GriΞ0_SeaConConΞ0_GriΞ2_TreVie_IteTemΞ0_DatTem __that;

				/// <summary>
				/// Supplies the name scope the item registers in and the _TVISubject target of the
				/// glyph setter; read here, never written.
				/// </summary>
				public global::Uno.UI.HotDesign.Hierarchy.__Resources.__Generic_d0ef3d83cb2ba38400925c98d2bcb12d.__ResDicΞ5_StyΞ1_Set_ValΞ0_ConTemΞ0_GriΞ0_SeaConConΞ0_GriΞ2_TreVie_IteTemΞ0_DatTem pl;

				/// <summary>
				/// Created on first use inside ApplyInTemplateState, then the same delegate is
				/// passed for every later setter this instance builds.
				/// </summary>
				public Generic_d0ef3d83cb2ba38400925c98d2bcb12dXamlApplyExtensions.XamlApplyHandler2 glyphBrushSetterHandler;

				/// <summary>
				/// Same lazy caching for the visual-state handler passed in po.
				/// </summary>
				public Generic_d0ef3d83cb2ba38400925c98d2bcb12dXamlApplyExtensions.XamlApplyHandler19 inTemplateStateHandler;

				public bq()
				{
				}
				/// <summary>
				/// Order matters: fields and name registration first, then bindings and style, then
				/// behaviors and visual states, with CreationComplete last once every property is
				/// in place.
				/// </summary>
				internal void po(global::Microsoft.UI.Xaml.Controls.TreeViewItem __p1)
				{
					__that._component_0 = __p1;
					// Registers the item under TVI in pl's scope; the glyph setter is later placed
					// in this same scope.
					pl.__nameScope.RegisterName("TVI", __p1);
					__that.TVI = __p1;
					// A Binding with no Path binds to the data context itself, so the item's
					// content is the whole node object, not one of its properties.
					__p1.SetBinding(global::Microsoft.UI.Xaml.Controls.ContentControl.ContentProperty, new global::Microsoft.UI.Xaml.Data.Binding());
					// Sub-items come from the node's Children collection.
					__p1.SetBinding(global::Microsoft.UI.Xaml.Controls.TreeViewItem.ItemsSourceProperty, new global::Microsoft.UI.Xaml.Data.Binding { Path = (global::Microsoft.UI.Xaml.PropertyPath) @"Children" });
					// Style is looked up by key with this dictionary's parse context; the flags
					// tell the resolver it is neither a theme resource nor tracked for hot reload.
					global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.FrameworkElement.StyleProperty, @"HD_HierarchyTreeViewItemStyle", isThemeResourceExtension: false, isHotReloadSupported: false, context: global::Uno.UI.HotDesign.Hierarchy.__Resources.GlobalStaticResources.ResourceDictionarySingleton__Generic_d0ef3d83cb2ba38400925c98d2bcb12d.GetParseContext());
					// TwoWay, so expanding or collapsing in the UI writes IsExpanded back to the
					// node, and changes on the node expand or collapse the item.
					__p1.SetBinding(global::Microsoft.UI.Xaml.Controls.TreeViewItem.IsExpandedProperty, new global::Microsoft.UI.Xaml.Data.Binding { Path = (global::Microsoft.UI.Xaml.PropertyPath) @"IsExpanded", Mode = global::Microsoft.UI.Xaml.Data.BindingMode.TwoWay });
					// NodeVisibility decides whether the item is shown; the node's property must
					// produce a value the binding can set as Visibility.
					__p1.SetBinding(global::Microsoft.UI.Xaml.UIElement.VisibilityProperty, new global::Microsoft.UI.Xaml.Data.Binding { Path = (global::Microsoft.UI.Xaml.PropertyPath) @"NodeVisibility" });
					// Each entry added below pairs one event name with an InvokeCommandAction.
					var baseBindings = global::Uno.UI.HotDesign.Xaml.Interactivity.Interaction.GetBehaviors(__p1);
					// Double-tap runs an action configured by the handler cached in bp.ox, created
					// once from bp.ow.pe; the next five entries follow this pattern with their own
					// cache field.
					baseBindings.Add(
					global::Uno.UI.HotDesign.Hierarchy.__Resources.GlobalStaticResources.__PreserveProperties(
					new global::Uno.UI.HotDesign.Xaml.Interactions.Core.EventTriggerBehavior
					{
						EventName = "DoubleTapped",

						Actions = {
						global::Uno.UI.HotDesign.Hierarchy.__Resources.GlobalStaticResources.__PreserveProperties(
						new global::Uno.UI.HotDesign.Xaml.Interactions.Core.InvokeCommandAction()
						.Generic_d0ef3d83cb2ba38400925c98d2bcb12d_XamlApply(bp.ox ?? (bp.ox = new Generic_d0ef3d83cb2ba38400925c98d2bcb12dXamlApplyExtensions.XamlApplyHandler6(bp.ow.pe))
						)
						)
						}}));
					// Right-tap uses the bp.oy cache built from bp.ow.pf.
					baseBindings.Add(
					global::Uno.UI.HotDesign.Hierarchy.__Resources.GlobalStaticResources.__PreserveProperties(
					new global::Uno.UI.HotDesign.Xaml.Interactions.Core.EventTriggerBehavior
					{
						EventName = "RightTapped",

						Actions = {
						global::Uno.UI.HotDesign.Hierarchy.__Resources.GlobalStaticResources.__PreserveProperties(
						new global::Uno.UI.HotDesign.Xaml.Interactions.Core.InvokeCommandAction()
						.Generic_d0ef3d83cb2ba38400925c98d2bcb12d_XamlApply(bp.oy ?? (bp.oy = new Generic_d0ef3d83cb2ba38400925c98d2bcb12dXamlApplyExtensions.XamlApplyHandler6(bp.ow.pf))
						)
						)
						}}));
					// Pointer entry uses the bp.oz cache built from bp.ow.pg.
					baseBindings.Add(
					global::Uno.UI.HotDesign.Hierarchy.__Resources.GlobalStaticResources.__PreserveProperties(
					new global::Uno.UI.HotDesign.Xaml.Interactions.Core.EventTriggerBehavior
					{
						EventName = "PointerEntered",

						Actions = {
						global::Uno.UI.HotDesign.Hierarchy.__Resources.GlobalStaticResources.__PreserveProperties(
						new global::Uno.UI.HotDesign.Xaml.Interactions.Core.InvokeCommandAction()
						.Generic_d0ef3d83cb2ba38400925c98d2bcb12d_XamlApply(bp.oz ?? (bp.oz = new Generic_d0ef3d83cb2ba38400925c98d2bcb12dXamlApplyExtensions.XamlApplyHandler6(bp.ow.pg))
						)
						)
						}}));
					// Pointer exit uses the bp.pa cache built from bp.ow.ph.
					baseBindings.Add(
					global::Uno.UI.HotDesign.Hierarchy.__Resources.GlobalStaticResources.__PreserveProperties(
					new global::Uno.UI.HotDesign.Xaml.Interactions.Core.EventTriggerBehavior
					{
						EventName = "PointerExited"
						,

						Actions = {
						global::Uno.UI.HotDesign.Hierarchy.__Resources.GlobalStaticResources.__PreserveProperties(
						new global::Uno.UI.HotDesign.Xaml.Interactions.Core.InvokeCommandAction()
						.Generic_d0ef3d83cb2ba38400925c98d2bcb12d_XamlApply(bp.pa ?? (bp.pa = new Generic_d0ef3d83cb2ba38400925c98d2bcb12dXamlApplyExtensions.XamlApplyHandler6(bp.ow.ph))
						)
						)
						}}));
					// Key presses use the bp.pb cache built from bp.ow.pi.
					baseBindings.Add(
					global::Uno.UI.HotDesign.Hierarchy.__Resources.GlobalStaticResources.__PreserveProperties(
					new global::Uno.UI.HotDesign.Xaml.Interactions.Core.EventTriggerBehavior
					{
						EventName = "KeyDown"
						,

						Actions = {
						global::Uno.UI.HotDesign.Hierarchy.__Resources.GlobalStaticResources.__PreserveProperties(
						new global::Uno.UI.HotDesign.Xaml.Interactions.Core.InvokeCommandAction()
						.Generic_d0ef3d83cb2ba38400925c98d2bcb12d_XamlApply(bp.pb ?? (bp.pb = new Generic_d0ef3d83cb2ba38400925c98d2bcb12dXamlApplyExtensions.XamlApplyHandler6(bp.ow.pi))
						)
						)
						}}));
					// Focus uses the bp.pc cache built from bp.ow.pj.
					baseBindings.Add(
					global::Uno.UI.HotDesign.Hierarchy.__Resources.GlobalStaticResources.__PreserveProperties(
					new global::Uno.UI.HotDesign.Xaml.Interactions.Core.EventTriggerBehavior
					{
						EventName = "GotFocus"
						,

						Actions = {
						global::Uno.UI.HotDesign.Hierarchy.__Resources.GlobalStaticResources.__PreserveProperties(
						new global::Uno.UI.HotDesign.Xaml.Interactions.Core.InvokeCommandAction()
						.Generic_d0ef3d83cb2ba38400925c98d2bcb12d_XamlApply(bp.pc ?? (bp.pc = new Generic_d0ef3d83cb2ba38400925c98d2bcb12dXamlApplyExtensions.XamlApplyHandler6(bp.ow.pj))
						)
						)
						}}));
					// One group with a single state whose trigger's IsActive follows IsInTemplate,
					// so the state applies while that flag is true and its setter is undone when
					// it turns false.
					global::Microsoft.UI.Xaml.VisualStateManager.SetVisualStateGroups((global::Microsoft.UI.Xaml.FrameworkElement)__p1, new[]{global::Uno.UI.HotDesign.Hierarchy.__Resources.GlobalStaticResources.__PreserveProperties(
					new global::Microsoft.UI.Xaml.VisualStateGroup
					{
						States =
						{
						global::Uno.UI.HotDesign.Hierarchy.__Resources.GlobalStaticResources.__PreserveProperties(
						new global::Microsoft.UI.Xaml.VisualState
						{
							StateTriggers =
							{
							(global::Microsoft.UI.Xaml.StateTriggerBase)global::Uno.UI.HotDesign.Hierarchy.__Resources.GlobalStaticResources.__PreserveProperties(
							new global::Microsoft.UI.Xaml.StateTrigger()
							.Generic_d0ef3d83cb2ba38400925c98d2bcb12d_XamlApply(bp.pd ?? (bp.pd = new Generic_d0ef3d83cb2ba38400925c98d2bcb12dXamlApplyExtensions.XamlApplyHandler18(bp.ow.pk))
							)
							)
							}}
							.Generic_d0ef3d83cb2ba38400925c98d2bcb12d_XamlApply(inTemplateStateHandler ?? (inTemplateStateHandler = new Generic_d0ef3d83cb2ba38400925c98d2bcb12dXamlApplyExtensions.XamlApplyHandler19(ApplyInTemplateState)))
						)
						}}) });
					// Records the Generic.xaml theme URI as the item's base URI.
					global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_d0ef3d83cb2ba38400925c98d2bcb12d);
					// Signals that construction is finished; it must stay after every property,
					// behavior and state set above.
					__p1.CreationComplete();
				}

				/// <summary>
				/// Setters are not built here but in a callback registered with SetVisualStateLazy,
				/// so their creation is deferred until that callback runs.
				/// </summary>
				internal void ApplyInTemplateState(global::Microsoft.UI.Xaml.VisualState __p1)
				{
					global::Uno.UI.Helpers.MarkupHelper.SetVisualStateLazy(
					__p1,
					() =>
					{
						// The setter targets GlyphBrush on pl._TVISubject and is tied to the
						// HD_GapBrush key through ApplyThemeResourceUpdateValues with this
						// dictionary's parse context.
						__p1.Setters.Add(
						global::Uno.UI.HotDesign.Hierarchy.__Resources.GlobalStaticResources.__PreserveProperties(
						global::Uno.UI.Helpers.Xaml.SetterExtensions.ApplyThemeResourceUpdateValues(
						new global::Microsoft.UI.Xaml.Setter
						{Target = new global::Microsoft.UI.Xaml.TargetPropertyPath(pl._TVISubject, (global::Microsoft.UI.Xaml.PropertyPath) @"GlyphBrush")},
						@"HD_GapBrush", global::Uno.UI.HotDesign.Hierarchy.__Resources.GlobalStaticResources.ResourceDictionarySingleton__Generic_d0ef3d83cb2ba38400925c98d2bcb12d.GetParseContext(), true, false)
						.Generic_d0ef3d83cb2ba38400925c98d2bcb12d_XamlApply(glyphBrushSetterHandler ?? (
			glyphBrushSetterHandler = e =>
				{
					// Keeps the setter on __that and gives it pl's name scope, the same one TVI
					// was registered in.
					__that._component_1 = e;
					global::Microsoft.UI.Xaml.NameScope.SetNameScope(__that._component_1, pl.__nameScope);
					// Resolves HD_GapBrush once by key as a plain object and stores it as the
					// setter's value, replacing what the setter held before.
					e.Value = global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic(@"HD_GapBrush", typeof(object), context: global::Uno.UI.HotDesign.Hierarchy.__Resources.GlobalStaticResources.ResourceDictionarySingleton__Generic_d0ef3d83cb2ba38400925c98d2bcb12d.GetParseContext());
				}
			))));
					}
					);
				}
			}
		}

		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "Generated code")]
		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "Generated code")]
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Runtime.CompilerServices.CreateNewOnMetadataUpdate]
		public partial class __ResDicΞ5_StyΞ1_Set_ValΞ0_ConTemΞ0_GriΞ0_SeaConConΞ0_GriΞ2_TreVie_IteTemΞ0_DatTemΞ0_TreVieIte_ConTemΞ0_DatTem
		{
			/// <summary>
			/// Package-relative folder of the source markup; the next constant extends it with
			/// Themes/Generic.xaml.
			/// </summary>
			[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
			private const string __baseUri_prefix_Generic_d0ef3d83cb2ba38400925c98d2bcb12d = "ms-appx:///Uno.UI.HotDesign.Hierarchy/";

			[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
			private const string __baseUri_Generic_d0ef3d83cb2ba38400925c98d2bcb12d = "ms-appx:///Uno.UI.HotDesign.Hierarchy/Themes/Generic.xaml";
			private object __ResourceOwner_1;
			private global::Microsoft.UI.Xaml.UIElement __rootInstance;
		}
	}
}
