/*
 * Holds a nested partial class with three parts: four properties that read and write visual-state
 * objects through holder fields, a method that refreshes resource bindings on a fixed, numbered
 * list of component fields, and an event-shaped method with an empty body. The properties keep no
 * storage of their own. Each one forwards to the ElementInstance member of a matching _…Subject
 * field, so any value stored there is shared with other code that uses the same holder.
 * __UpdateBindingsAndResources takes the parameter shape of a handler with a FrameworkElement
 * sender and an object argument. It walks the components in ascending number and, for part of
 * them, passes _component_60 as an extra FrameworkElement argument. __StopTracking has the shape
 * of a routed event handler but changes nothing.
 */
using global::System.Text.RegularExpressions;

namespace Uno.UI.HotDesign.Client.__Resources
{
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE1006:Naming Styles", Justification="Hot reload generated code.")]
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE0035:Remove unreachable code", Justification="Hot reload generated code.")]
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage("MicrosoftCodeAnalysisCorrectness", "RS0030:Do not use banned APIs", Justification="Hot reload generated code requires initializing a file path.")]
	[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
	[global::System.Runtime.CompilerServices.CreateNewOnMetadataUpdateAttribute]
	internal partial class __Generic_ee410d91c59ff6c58a12493b1bff17e7
	{
		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "Generated code")]
		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "Generated code")]
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Runtime.CompilerServices.CreateNewOnMetadataUpdateAttribute]
		public partial class __ResDicΞ54_StyΞ4_Set_ValΞ0_ConTem
		{
#pragma warning disable 169
#pragma warning disable 414
			/// <summary>
			/// The getter casts whatever _TopToolbarVisibleStateSubject.ElementInstance holds to
			/// VisualState, so a null value comes back as null, while an object of another type
			/// throws InvalidCastException. The setter writes straight into the holder, so reads
			/// and writes both go through it, and a value set here is what any other reader of that
			/// holder sees.
			/// </summary>
			private global::Microsoft.UI.Xaml.VisualState TopToolbarVisibleState { get => (global::Microsoft.UI.Xaml.VisualState)_TopToolbarVisibleStateSubject.ElementInstance; set => _TopToolbarVisibleStateSubject.ElementInstance = value; }
/// <summary>
/// Follows the same pattern as TopToolbarVisibleState but is backed by
/// _UndoInterstitialMessageStateSubject. No copy is cached, so each read reflects the holder's
/// current ElementInstance at the moment of the call.
/// </summary>
private global::Microsoft.UI.Xaml.VisualState UndoInterstitialMessageState { get => (global::Microsoft.UI.Xaml.VisualState)_UndoInterstitialMessageStateSubject.ElementInstance; set => _UndoInterstitialMessageStateSubject.ElementInstance = value; }
/// <summary>
/// Unlike the neighbouring properties, this one casts to VisualStateGroup rather than VisualState.
/// Storing a bare VisualState in _VisibleToolboxesStatesSubject.ElementInstance would make the next
/// read of this getter throw InvalidCastException.
/// </summary>
private global::Microsoft.UI.Xaml.VisualStateGroup VisibleToolboxesStates { get => (global::Microsoft.UI.Xaml.VisualStateGroup)_VisibleToolboxesStatesSubject.ElementInstance; set => _VisibleToolboxesStatesSubject.ElementInstance = value; }
/// <summary>
/// Wraps _WideSubject as a VisualState. A set replaces the holder's ElementInstance, so a later
/// read returns that newly set object, cast back to VisualState.
/// </summary>
private global::Microsoft.UI.Xaml.VisualState Wide { get => (global::Microsoft.UI.Xaml.VisualState)_WideSubject.ElementInstance; set => _WideSubject.ElementInstance = value; }
/// <summary>
/// Refreshes resource bindings by calling BindingHelper.UpdateResourceBindings once for each listed
/// component, 123 calls in all, in ascending component order from 0 to 123. Neither s nor e is
/// read, so the outcome depends only on the current component fields, whichever sender raises it.
/// The calls run in sequence with no guard, so an exception from one call ends the method. For
/// example, a throw while handling _component_10 leaves components 11 onward unrefreshed for that
/// run.
/// </summary>
private void __UpdateBindingsAndResources(global::Microsoft.UI.Xaml.FrameworkElement s, object e)
			{
				// Components 0 through 58, the first 59 calls, use the single-argument overload,
				// and no FrameworkElement is supplied with them.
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
global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(_component_11);
global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(_component_12);
global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(_component_13);
global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(_component_14);
global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(_component_15);
global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(_component_16);
global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(_component_17);
global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(_component_18);
global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(_component_19);
global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(_component_20);
global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(_component_21);
global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(_component_22);
global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(_component_23);
global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(_component_24);
global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(_component_25);
global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(_component_26);
global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(_component_27);
global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(_component_28);
global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(_component_29);
global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(_component_30);
global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(_component_31);
global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(_component_32);
global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(_component_33);
global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(_component_34);
global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(_component_35);
global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(_component_36);
global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(_component_37);
global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(_component_38);
global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(_component_39);
global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(_component_40);
global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(_component_41);
global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(_component_42);
global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(_component_43);
global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(_component_44);
global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(_component_45);
global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(_component_46);
global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(_component_47);
global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(_component_48);
global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(_component_49);
global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(_component_50);
global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(_component_51);
global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(_component_52);
global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(_component_53);
global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(_component_54);
global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(_component_55);
global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(_component_56);
global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(_component_57);
global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(_component_58);
// From here, 50 of the calls also pass _component_60, cast to FrameworkElement, as a second
// argument. _component_60 appears only in that role and never as the first argument. The cast is
// evaluated again on every such call. A null field passes through as null, while an object that is
// not a FrameworkElement throws InvalidCastException at this first use, so components 59 onward
// are not refreshed.
global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(_component_59,(global::Microsoft.UI.Xaml.FrameworkElement)_component_60);
global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(_component_61,(global::Microsoft.UI.Xaml.FrameworkElement)_component_60);
global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(_component_62,(global::Microsoft.UI.Xaml.FrameworkElement)_component_60);
global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(_component_63,(global::Microsoft.UI.Xaml.FrameworkElement)_component_60);
global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(_component_64,(global::Microsoft.UI.Xaml.FrameworkElement)_component_60);
global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(_component_65,(global::Microsoft.UI.Xaml.FrameworkElement)_component_60);
global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(_component_66,(global::Microsoft.UI.Xaml.FrameworkElement)_component_60);
global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(_component_67,(global::Microsoft.UI.Xaml.FrameworkElement)_component_60);
global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(_component_68,(global::Microsoft.UI.Xaml.FrameworkElement)_component_60);
// Within the later range, 14 components take the single-argument form instead: 69, 73, 74, 76, 79,
// 81, 85, 88, 90, 92, 96, 99, 102 and 104. Moving any of them between the two forms changes which
// calls depend on _component_60 being castable to FrameworkElement.
global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(_component_69);
global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(_component_70,(global::Microsoft.UI.Xaml.FrameworkElement)_component_60);
global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(_component_71,(global::Microsoft.UI.Xaml.FrameworkElement)_component_60);
global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(_component_72,(global::Microsoft.UI.Xaml.FrameworkElement)_component_60);
global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(_component_73);
global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(_component_74);
global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(_component_75,(global::Microsoft.UI.Xaml.FrameworkElement)_component_60);
global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(_component_76);
global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(_component_77,(global::Microsoft.UI.Xaml.FrameworkElement)_component_60);
global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(_component_78,(global::Microsoft.UI.Xaml.FrameworkElement)_component_60);
global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(_component_79);
global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(_component_80,(global::Microsoft.UI.Xaml.FrameworkElement)_component_60);
global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(_component_81);
global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(_component_82,(global::Microsoft.UI.Xaml.FrameworkElement)_component_60);
global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(_component_83,(global::Microsoft.UI.Xaml.FrameworkElement)_component_60);
global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(_component_84,(global::Microsoft.UI.Xaml.FrameworkElement)_component_60);
global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(_component_85);
global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(_component_86,(global::Microsoft.UI.Xaml.FrameworkElement)_component_60);
global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(_component_87,(global::Microsoft.UI.Xaml.FrameworkElement)_component_60);
global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(_component_88);
global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(_component_89,(global::Microsoft.UI.Xaml.FrameworkElement)_component_60);
global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(_component_90);
global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(_component_91,(global::Microsoft.UI.Xaml.FrameworkElement)_component_60);
global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(_component_92);
global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(_component_93,(global::Microsoft.UI.Xaml.FrameworkElement)_component_60);
global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(_component_94,(global::Microsoft.UI.Xaml.FrameworkElement)_component_60);
global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(_component_95,(global::Microsoft.UI.Xaml.FrameworkElement)_component_60);
global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(_component_96);
global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(_component_97,(global::Microsoft.UI.Xaml.FrameworkElement)_component_60);
global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(_component_98,(global::Microsoft.UI.Xaml.FrameworkElement)_component_60);
global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(_component_99);
global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(_component_100,(global::Microsoft.UI.Xaml.FrameworkElement)_component_60);
global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(_component_101,(global::Microsoft.UI.Xaml.FrameworkElement)_component_60);
global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(_component_102);
global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(_component_103,(global::Microsoft.UI.Xaml.FrameworkElement)_component_60);
global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(_component_104);
// From _component_105 to the end, every call takes the two-argument form, 19 calls in an unbroken
// run that all share _component_60 as the second argument.
global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(_component_105,(global::Microsoft.UI.Xaml.FrameworkElement)_component_60);
global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(_component_106,(global::Microsoft.UI.Xaml.FrameworkElement)_component_60);
global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(_component_107,(global::Microsoft.UI.Xaml.FrameworkElement)_component_60);
global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(_component_108,(global::Microsoft.UI.Xaml.FrameworkElement)_component_60);
global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(_component_109,(global::Microsoft.UI.Xaml.FrameworkElement)_component_60);
global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(_component_110,(global::Microsoft.UI.Xaml.FrameworkElement)_component_60);
global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(_component_111,(global::Microsoft.UI.Xaml.FrameworkElement)_component_60);
global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(_component_112,(global::Microsoft.UI.Xaml.FrameworkElement)_component_60);
global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(_component_113,(global::Microsoft.UI.Xaml.FrameworkElement)_component_60);
global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(_component_114,(global::Microsoft.UI.Xaml.FrameworkElement)_component_60);
global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(_component_115,(global::Microsoft.UI.Xaml.FrameworkElement)_component_60);
global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(_component_116,(global::Microsoft.UI.Xaml.FrameworkElement)_component_60);
global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(_component_117,(global::Microsoft.UI.Xaml.FrameworkElement)_component_60);
global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(_component_118,(global::Microsoft.UI.Xaml.FrameworkElement)_component_60);
global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(_component_119,(global::Microsoft.UI.Xaml.FrameworkElement)_component_60);
global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(_component_120,(global::Microsoft.UI.Xaml.FrameworkElement)_component_60);
global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(_component_121,(global::Microsoft.UI.Xaml.FrameworkElement)_component_60);
global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(_component_122,(global::Microsoft.UI.Xaml.FrameworkElement)_component_60);
// This is the last call of the sequence. If the method returns without throwing, each listed
// component has been passed to UpdateResourceBindings exactly once during that run.
global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(_component_123,(global::Microsoft.UI.Xaml.FrameworkElement)_component_60);
			}

			/// <summary>
			/// Has the parameter shape of a routed event handler but an empty body. It reads
			/// neither argument and touches no field, so attaching it to an event or calling it
			/// directly leaves the properties, holders and components unchanged.
			/// </summary>
			private void __StopTracking(object s, global::Microsoft.UI.Xaml.RoutedEventArgs e)
			{
			}

#pragma warning restore 169
#pragma warning restore 414
		}
	}
}
