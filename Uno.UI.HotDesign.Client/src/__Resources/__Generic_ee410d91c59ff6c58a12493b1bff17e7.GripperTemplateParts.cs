/*
 * Keeps a template's named parts, its visual state groups and states, and eleven components in one
 * class. The named parts are grids and borders, and the components are a Border, nine Setters and
 * a TextBlock. Each named part is reached through its own ElementNameSubject. Components 1 to 10
 * are stored in ComponentHolder objects, while component 0 sits in an ordinary auto-property.
 * __UpdateBindingsAndResources reads all eleven components back through those properties and
 * refreshes their resource bindings, so it sees whatever each holder or property contains at call
 * time. The constructor does no work because every field is set by its initializer.
 */
using System.Collections.Immutable;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using Uno.Extensions;
using Uno.UI;
using Uno.UI.Toolkit;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Data;
using Microsoft.UI.Xaml.Markup;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Controls.Primitives;
using Microsoft.UI.Xaml.Shapes;
using Microsoft.UI.Text;
using Colors = Microsoft.UI.Colors;

namespace Uno.UI.HotDesign.Client.__Resources
{
	#pragma warning disable 114 // new keyword hiding
	[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
	[global::System.Runtime.CompilerServices.CreateNewOnMetadataUpdateAttribute]
	internal partial class __Generic_ee410d91c59ff6c58a12493b1bff17e7
	{
		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessageAttribute("Trimming", "IL2026", Justification = "Generated code")]
		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessageAttribute("Trimming", "IL2111", Justification = "Generated code")]
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Runtime.CompilerServices.CreateNewOnMetadataUpdateAttribute]
		public partial class __ResDicΞ51_StyΞ0_Set_ValΞ0_ConTem
		{
			/// <summary>
			/// The arguments s and e are never read, so the refresh is the same whichever element
			/// or event data is passed in. Components are processed in index order 0 to 10. For 1
			/// to 10, each read goes through the holder, so it picks up the instance stored most
			/// recently.
			/// </summary>
			private void __UpdateBindingsAndResources(global::Microsoft.UI.Xaml.FrameworkElement s, object e)
			{
				// _component_0 is read from its own auto-property backing field, not from
				// _component_0_Holder.
				global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(_component_0);
				global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(_component_1);
				global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(_component_2);
				global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(_component_3);
				global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(_component_4);
				global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(_component_5);
				global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(_component_6);
				global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(_component_7);
				global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(_component_8);
				global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(_component_9);
				global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(_component_10);
			}

			/// <summary>
			/// The parameter list matches a routed event handler, and the body is empty. Calling
			/// it, or attaching or detaching it, has no effect on the instance.
			/// </summary>
			private void __StopTracking(object s, global::Microsoft.UI.Xaml.RoutedEventArgs e)
			{
			}

			/// <summary>
			/// Each instance creates its own NameScope together with the object, so names kept in
			/// one instance's scope are separate from another's.
			/// </summary>
			private global::Microsoft.UI.Xaml.NameScope __nameScope = new global::Microsoft.UI.Xaml.NameScope();
			/// <summary>
			/// Holders are declared for indices 0 to 10 and are listed in string order, so index 10
			/// follows index 1. Every holder is built with isInitialized: true before any component
			/// is stored in it.
			/// </summary>
			private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_0_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(isInitialized: true);
			private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_1_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(isInitialized: true);
			private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_10_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(isInitialized: true);
			private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_2_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(isInitialized: true);
			private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_3_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(isInitialized: true);
			private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_4_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(isInitialized: true);
			private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_5_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(isInitialized: true);
			private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_6_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(isInitialized: true);
			private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_7_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(isInitialized: true);
			private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_8_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(isInitialized: true);
			private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_9_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(isInitialized: true);
			/// <summary>
			/// Unlike the other components, this Border is a plain auto-property. Assigning it does
			/// not touch _component_0_Holder, and it stays null until it is set.
			/// </summary>
			private global::Microsoft.UI.Xaml.Controls.Border _component_0 {
				get;
				set;
			}
			private global::Microsoft.UI.Xaml.Setter _component_1 {
				// Reading casts the holder's Instance to Setter. A null Instance yields null,
				// while an object of any other type throws InvalidCastException. Writing stores
				// the value straight into the holder, so the holder is the only copy.
				get => (global::Microsoft.UI.Xaml.Setter)_component_1_Holder.Instance;
				set => _component_1_Holder.Instance = value;
			}
			/// <summary>
			/// This is the only holder-backed component that is a TextBlock and not a Setter, so
			/// its getter casts to TextBlock.
			/// </summary>
			private global::Microsoft.UI.Xaml.Controls.TextBlock _component_10 {
				get => (global::Microsoft.UI.Xaml.Controls.TextBlock)_component_10_Holder.Instance;
				set => _component_10_Holder.Instance = value;
			}
			private global::Microsoft.UI.Xaml.Setter _component_2 {
				get => (global::Microsoft.UI.Xaml.Setter)_component_2_Holder.Instance;
				set => _component_2_Holder.Instance = value;
			}
			private global::Microsoft.UI.Xaml.Setter _component_3 {
				get => (global::Microsoft.UI.Xaml.Setter)_component_3_Holder.Instance;
				set => _component_3_Holder.Instance = value;
			}
			private global::Microsoft.UI.Xaml.Setter _component_4 {
				get => (global::Microsoft.UI.Xaml.Setter)_component_4_Holder.Instance;
				set => _component_4_Holder.Instance = value;
			}
			private global::Microsoft.UI.Xaml.Setter _component_5 {
				get => (global::Microsoft.UI.Xaml.Setter)_component_5_Holder.Instance;
				set => _component_5_Holder.Instance = value;
			}
			private global::Microsoft.UI.Xaml.Setter _component_6 {
				get => (global::Microsoft.UI.Xaml.Setter)_component_6_Holder.Instance;
				set => _component_6_Holder.Instance = value;
			}
			private global::Microsoft.UI.Xaml.Setter _component_7 {
				get => (global::Microsoft.UI.Xaml.Setter)_component_7_Holder.Instance;
				set => _component_7_Holder.Instance = value;
			}
			private global::Microsoft.UI.Xaml.Setter _component_8 {
				get => (global::Microsoft.UI.Xaml.Setter)_component_8_Holder.Instance;
				set => _component_8_Holder.Instance = value;
			}
			private global::Microsoft.UI.Xaml.Setter _component_9 {
				get => (global::Microsoft.UI.Xaml.Setter)_component_9_Holder.Instance;
				set => _component_9_Holder.Instance = value;
			}
			/// <summary>
			/// The subject field is readonly, so the property never swaps the subject and only
			/// changes its ElementInstance. Any code holding this subject therefore sees later
			/// assignments made through BackgroundVisibility. The other subject-backed members
			/// below follow the same pattern.
			/// </summary>
			private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _BackgroundVisibilitySubject = new global::Microsoft.UI.Xaml.Data.ElementNameSubject();
			/// <summary>
			/// Reading casts ElementInstance to VisualStateGroup. If it holds an object of another
			/// type, the getter throws; if it is null, the getter returns null.
			/// </summary>
			private global::Microsoft.UI.Xaml.VisualStateGroup BackgroundVisibility
			{
				get => (global::Microsoft.UI.Xaml.VisualStateGroup)_BackgroundVisibilitySubject.ElementInstance;
				set => _BackgroundVisibilitySubject.ElementInstance = value;
			}
			private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _GripperOrientationSubject = new global::Microsoft.UI.Xaml.Data.ElementNameSubject();
			private global::Microsoft.UI.Xaml.VisualStateGroup GripperOrientation
			{
				get => (global::Microsoft.UI.Xaml.VisualStateGroup)_GripperOrientationSubject.ElementInstance;
				set => _GripperOrientationSubject.ElementInstance = value;
			}
			private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _GripperTypeSubject = new global::Microsoft.UI.Xaml.Data.ElementNameSubject();
			private global::Microsoft.UI.Xaml.VisualStateGroup GripperType
			{
				get => (global::Microsoft.UI.Xaml.VisualStateGroup)_GripperTypeSubject.ElementInstance;
				set => _GripperTypeSubject.ElementInstance = value;
			}
			private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _HorizontalSubject = new global::Microsoft.UI.Xaml.Data.ElementNameSubject();
			/// <summary>
			/// Horizontal, IsBackgroundVisible, Margin, Padding, Spacing and Vertical are all
			/// VisualState properties. Each getter casts its subject's ElementInstance to
			/// VisualState.
			/// </summary>
			private global::Microsoft.UI.Xaml.VisualState Horizontal
			{
				get => (global::Microsoft.UI.Xaml.VisualState)_HorizontalSubject.ElementInstance;
				set => _HorizontalSubject.ElementInstance = value;
			}
			private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _IsBackgroundVisibleSubject = new global::Microsoft.UI.Xaml.Data.ElementNameSubject();
			private global::Microsoft.UI.Xaml.VisualState IsBackgroundVisible
			{
				get => (global::Microsoft.UI.Xaml.VisualState)_IsBackgroundVisibleSubject.ElementInstance;
				set => _IsBackgroundVisibleSubject.ElementInstance = value;
			}
			private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _MarginSubject = new global::Microsoft.UI.Xaml.Data.ElementNameSubject();
			private global::Microsoft.UI.Xaml.VisualState Margin
			{
				get => (global::Microsoft.UI.Xaml.VisualState)_MarginSubject.ElementInstance;
				set => _MarginSubject.ElementInstance = value;
			}
			private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _PART_BackgroundGridSubject = new global::Microsoft.UI.Xaml.Data.ElementNameSubject();
			/// <summary>
			/// PART_BackgroundGrid and PART_MainGrid cast to Grid, while PART_GripperDescription
			/// and PART_GripperHandle cast to Border. Storing an element of a different type in the
			/// subject makes the matching getter throw.
			/// </summary>
			private global::Microsoft.UI.Xaml.Controls.Grid PART_BackgroundGrid
			{
				get => (global::Microsoft.UI.Xaml.Controls.Grid)_PART_BackgroundGridSubject.ElementInstance;
				set => _PART_BackgroundGridSubject.ElementInstance = value;
			}
			private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _PART_GripperDescriptionSubject = new global::Microsoft.UI.Xaml.Data.ElementNameSubject();
			private global::Microsoft.UI.Xaml.Controls.Border PART_GripperDescription
			{
				get => (global::Microsoft.UI.Xaml.Controls.Border)_PART_GripperDescriptionSubject.ElementInstance;
				set => _PART_GripperDescriptionSubject.ElementInstance = value;
			}
			private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _PART_GripperHandleSubject = new global::Microsoft.UI.Xaml.Data.ElementNameSubject();
			private global::Microsoft.UI.Xaml.Controls.Border PART_GripperHandle
			{
				get => (global::Microsoft.UI.Xaml.Controls.Border)_PART_GripperHandleSubject.ElementInstance;
				set => _PART_GripperHandleSubject.ElementInstance = value;
			}
			private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _PART_MainGridSubject = new global::Microsoft.UI.Xaml.Data.ElementNameSubject();
			private global::Microsoft.UI.Xaml.Controls.Grid PART_MainGrid
			{
				get => (global::Microsoft.UI.Xaml.Controls.Grid)_PART_MainGridSubject.ElementInstance;
				set => _PART_MainGridSubject.ElementInstance = value;
			}
			private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _PaddingSubject = new global::Microsoft.UI.Xaml.Data.ElementNameSubject();
			private global::Microsoft.UI.Xaml.VisualState Padding
			{
				get => (global::Microsoft.UI.Xaml.VisualState)_PaddingSubject.ElementInstance;
				set => _PaddingSubject.ElementInstance = value;
			}
			private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _SpacingSubject = new global::Microsoft.UI.Xaml.Data.ElementNameSubject();
			private global::Microsoft.UI.Xaml.VisualState Spacing
			{
				get => (global::Microsoft.UI.Xaml.VisualState)_SpacingSubject.ElementInstance;
				set => _SpacingSubject.ElementInstance = value;
			}
			private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _VerticalSubject = new global::Microsoft.UI.Xaml.Data.ElementNameSubject();
			private global::Microsoft.UI.Xaml.VisualState Vertical
			{
				get => (global::Microsoft.UI.Xaml.VisualState)_VerticalSubject.ElementInstance;
				set => _VerticalSubject.ElementInstance = value;
			}
			/// <summary>
			/// C# field initializers run before this body, so the NameScope, all eleven holders and
			/// all twelve subjects exist by the time the constructor returns. The component and
			/// part properties still return only what has been assigned to their holders, subjects
			/// or backing field.
			/// </summary>
			public __ResDicΞ51_StyΞ0_Set_ValΞ0_ConTem()
			{
			}
		}
	}
}
