/*
 * Attaches the visual-state logic to the root Grid of a tree-view row template in a hierarchy
 * view, and wires one state that opens a teaching tip. XamlApply_9 gives the Grid five
 * VisualStateGroups. Each state has a single StateTrigger that is configured by a numbered
 * xamlApply delegate and then paired with a second delegate for that state's own setup.
 * XamlApply_10 is that setup step for the teaching-tip state. It registers the state by name,
 * stores it in a field, and defers building its setter. Base URI and CreationComplete come only
 * after all groups are attached.
 */
namespace Uno.UI.HotDesign.Hierarchy.__Resources
{
	#pragma warning disable CS0105 // using directive appeared previously
	using Uno;
	using Uno.UI;
	using Uno.UI.Controls.Legacy;
	using Uno.UI.DataBinding;
	using Uno.UI.Xaml;
	using Uno.UI.Xaml.Core;
	using Uno.UI.Xaml.Markup;
	using Windows.UI.Text;
	using Windows.UI;
	using Windows.UI.Core;
	using Windows.Foundation;
	using Microsoft.UI.Xaml.Automation.Peers;
	using Microsoft.UI.Xaml.Controls.Primitives;
	using Microsoft.UI.Xaml.Controls;
	using Microsoft.UI.Xaml.Data;
	using Microsoft.UI.Xaml.Documents;
	using Microsoft.UI.Xaml.Input;
	using Microsoft.UI.Xaml.Media.Animation;
	using Microsoft.UI.Xaml.Media;
	using Microsoft.UI.Xaml.Navigation;
	using Microsoft.UI.Xaml.Shapes;
	using Microsoft.UI.Xaml;
	#pragma warning restore CS0105 // using directive appeared previously

	partial class __Generic_d0ef3d83cb2ba38400925c98d2bcb12d
	{
		public partial class __ResDicΞ5_StyΞ1_Set_ValΞ0_ConTemΞ0_GriΞ0_SeaConConΞ0_GriΞ2_TreVie_IteTemΞ0_DatTemΞ0_TreVieIte_ConTemΞ0_DatTem
		{
			/// <summary>
			/// Receives the row's root Grid and replaces its visual state groups with a freshly
			/// built list, one group per independent aspect of the row's appearance.
			/// </summary>
			private void Generic_d0ef3d83cb2ba38400925c98d2bcb12d_XamlApply_9(global::Microsoft.UI.Xaml.Controls.Grid __p1)
			{
				// Each VisualStateGroup is a separate dimension: the VisualStateManager keeps at
				// most one state active per group, so states in different groups can combine
				// freely while states within a group exclude each other.
				global::Microsoft.UI.Xaml.VisualStateManager.SetVisualStateGroups(__p1, [GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.VisualStateGroup()
				{
					// A group holding only one state acts as an on/off switch: when its trigger is
					// inactive, the group has no active state and its setters are undone.
					States = 
					{
						GlobalStaticResources.__PreserveProperties(Generic_d0ef3d83cb2ba38400925c98d2bcb12dXamlApplyExtensions.Generic_d0ef3d83cb2ba38400925c98d2bcb12d_XamlApply(
							new global::Microsoft.UI.Xaml.VisualState()
							{
								// The same name is set again inside the lazy callback of
								// XamlApply_10, so changing it here alone would make the two
								// disagree.
								Name = "IsTeachingTipDisplayedState",
								StateTriggers = { GlobalStaticResources.__PreserveProperties(Generic_d0ef3d83cb2ba38400925c98d2bcb12dXamlApplyExtensions.Generic_d0ef3d83cb2ba38400925c98d2bcb12d_XamlApply(
										new global::Microsoft.UI.Xaml.StateTrigger(), xamlApply_0))}
							}, Generic_d0ef3d83cb2ba38400925c98d2bcb12d_XamlApply_10)),
					},
				})
				,GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.VisualStateGroup()
				{
					// Putting the three read-only and in-template variants in one group lets a
					// single state describe the combined case instead of stacking two states'
					// setters.
					States = 
					{
						GlobalStaticResources.__PreserveProperties(Generic_d0ef3d83cb2ba38400925c98d2bcb12dXamlApplyExtensions.Generic_d0ef3d83cb2ba38400925c98d2bcb12d_XamlApply(
							new global::Microsoft.UI.Xaml.VisualState()
							{
								Name = "IsInTemplateAndReadOnlyState",
								StateTriggers = { GlobalStaticResources.__PreserveProperties(Generic_d0ef3d83cb2ba38400925c98d2bcb12dXamlApplyExtensions.Generic_d0ef3d83cb2ba38400925c98d2bcb12d_XamlApply(
										new global::Microsoft.UI.Xaml.StateTrigger(), xamlApply_3))}
							}, xamlApply_4)),
						GlobalStaticResources.__PreserveProperties(Generic_d0ef3d83cb2ba38400925c98d2bcb12dXamlApplyExtensions.Generic_d0ef3d83cb2ba38400925c98d2bcb12d_XamlApply(
							new global::Microsoft.UI.Xaml.VisualState()
							{
								Name = "IsReadOnly",
								StateTriggers = { GlobalStaticResources.__PreserveProperties(Generic_d0ef3d83cb2ba38400925c98d2bcb12dXamlApplyExtensions.Generic_d0ef3d83cb2ba38400925c98d2bcb12d_XamlApply(
										new global::Microsoft.UI.Xaml.StateTrigger(), xamlApply_5))}
							}, xamlApply_6)),
						GlobalStaticResources.__PreserveProperties(Generic_d0ef3d83cb2ba38400925c98d2bcb12dXamlApplyExtensions.Generic_d0ef3d83cb2ba38400925c98d2bcb12d_XamlApply(
							new global::Microsoft.UI.Xaml.VisualState()
							{
								Name = "IsInTemplateState",
								StateTriggers = { GlobalStaticResources.__PreserveProperties(Generic_d0ef3d83cb2ba38400925c98d2bcb12dXamlApplyExtensions.Generic_d0ef3d83cb2ba38400925c98d2bcb12d_XamlApply(
										new global::Microsoft.UI.Xaml.StateTrigger(), xamlApply_7))}
							}, xamlApply_8)),
					},
				})
				,GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.VisualStateGroup()
				{
					States = 
					{
						GlobalStaticResources.__PreserveProperties(Generic_d0ef3d83cb2ba38400925c98d2bcb12dXamlApplyExtensions.Generic_d0ef3d83cb2ba38400925c98d2bcb12d_XamlApply(
							new global::Microsoft.UI.Xaml.VisualState()
							{
								// Kept in its own single-state group so it can be active alongside
								// any read-only, user-control or insert state.
								Name = "NotSetState",
								StateTriggers = { GlobalStaticResources.__PreserveProperties(Generic_d0ef3d83cb2ba38400925c98d2bcb12dXamlApplyExtensions.Generic_d0ef3d83cb2ba38400925c98d2bcb12d_XamlApply(
										new global::Microsoft.UI.Xaml.StateTrigger(), xamlApply_9))}
							}, xamlApply_10)),
					},
				})
				,GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.VisualStateGroup()
				{
					States = 
					{
						GlobalStaticResources.__PreserveProperties(Generic_d0ef3d83cb2ba38400925c98d2bcb12dXamlApplyExtensions.Generic_d0ef3d83cb2ba38400925c98d2bcb12d_XamlApply(
							new global::Microsoft.UI.Xaml.VisualState()
							{
								Name = "IsUserControl",
								StateTriggers = { GlobalStaticResources.__PreserveProperties(Generic_d0ef3d83cb2ba38400925c98d2bcb12dXamlApplyExtensions.Generic_d0ef3d83cb2ba38400925c98d2bcb12d_XamlApply(
										new global::Microsoft.UI.Xaml.StateTrigger(), xamlApply_11))}
							}, xamlApply_12)),
					},
				})
				,GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.VisualStateGroup()
				{
					// The three insert positions share a group because a row can show only one
					// drop position at a time.
					States = 
					{
						GlobalStaticResources.__PreserveProperties(Generic_d0ef3d83cb2ba38400925c98d2bcb12dXamlApplyExtensions.Generic_d0ef3d83cb2ba38400925c98d2bcb12d_XamlApply(
							new global::Microsoft.UI.Xaml.VisualState()
							{
								Name = "InsertBeforeState",
								StateTriggers = { GlobalStaticResources.__PreserveProperties(Generic_d0ef3d83cb2ba38400925c98d2bcb12dXamlApplyExtensions.Generic_d0ef3d83cb2ba38400925c98d2bcb12d_XamlApply(
										new global::Microsoft.UI.Xaml.StateTrigger(), xamlApply_13))}
							}, xamlApply_14)),
						GlobalStaticResources.__PreserveProperties(Generic_d0ef3d83cb2ba38400925c98d2bcb12dXamlApplyExtensions.Generic_d0ef3d83cb2ba38400925c98d2bcb12d_XamlApply(
							new global::Microsoft.UI.Xaml.VisualState()
							{
								Name = "InsertAfterState",
								StateTriggers = { GlobalStaticResources.__PreserveProperties(Generic_d0ef3d83cb2ba38400925c98d2bcb12dXamlApplyExtensions.Generic_d0ef3d83cb2ba38400925c98d2bcb12d_XamlApply(
										new global::Microsoft.UI.Xaml.StateTrigger(), xamlApply_15))}
							}, xamlApply_16)),
						GlobalStaticResources.__PreserveProperties(Generic_d0ef3d83cb2ba38400925c98d2bcb12dXamlApplyExtensions.Generic_d0ef3d83cb2ba38400925c98d2bcb12d_XamlApply(
							new global::Microsoft.UI.Xaml.VisualState()
							{
								Name = "InsertAsChildState",
								StateTriggers = { GlobalStaticResources.__PreserveProperties(Generic_d0ef3d83cb2ba38400925c98d2bcb12dXamlApplyExtensions.Generic_d0ef3d83cb2ba38400925c98d2bcb12d_XamlApply(
										new global::Microsoft.UI.Xaml.StateTrigger(), xamlApply_17))}
							}, xamlApply_18)),
					},
				})
				]);
				// Sets the base URI for the Grid, which relative resource paths inside it would
				// resolve against.
				Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_d0ef3d83cb2ba38400925c98d2bcb12d);
				// Runs last, so the Grid is marked complete only once its state groups and base
				// URI are in place.
				__p1.CreationComplete();
			}

			/// <summary>
			/// Runs on the teaching-tip VisualState right after it is constructed in XamlApply_9,
			/// before the state is added to its group.
			/// </summary>
			private void Generic_d0ef3d83cb2ba38400925c98d2bcb12d_XamlApply_10(global::Microsoft.UI.Xaml.VisualState __p1)
			{
				var __that = this;
				// Registering in the template's name scope lets name-based lookups within this
				// template instance find the state.
				__that.__nameScope.RegisterName("IsTeachingTipDisplayedState", __p1);
				// The field gives direct access to the state without a name lookup.
				__that.IsTeachingTipDisplayedState = __p1;
				// The callback does not run here; it is stored, so the setter is built only when
				// the state's content is first needed.
				Uno.UI.Helpers.MarkupHelper.SetVisualStateLazy(__p1, () =>
				{
					__p1.Name = "IsTeachingTipDisplayedState";
					__p1.Setters.Add(GlobalStaticResources.__PreserveProperties(
						new global::Microsoft.UI.Xaml.Setter()
						{
							// The target object is read from the field when the callback runs, not
							// when it is stored, so _TeachingTipHierarchyViewSubject must be
							// assigned by then. The string "True" is converted to the IsOpen
							// property's type when the setter is applied.
							Target = new global::Microsoft.UI.Xaml.TargetPropertyPath(
								target: __that._TeachingTipHierarchyViewSubject,
								path: "IsOpen"),
							Value = "True"
						}));
				});
			}
		}
	}
}
