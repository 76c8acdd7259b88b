/*
 * Declares the per-instance state of a nested partial class: one NameScope, 124 ComponentHolder
 * slots numbered 0 to 123, and 179 read-only ElementNameSubject slots, one per name. Field
 * initializers create every object, and the constructor adds nothing, so each `new` yields a fully
 * populated, independent set with no state shared between instances. The holders are listed in
 * textual order of their index, and the subjects in ordinal order of their name, so neighbouring
 * lines are not always neighbouring numbers. Five holders pass isWeak: false and the rest pass
 * true; this split is the one per-slot difference among the holders.
 */
namespace Uno.UI.HotDesign.Client.__Resources
{
	internal partial class __Generic_ee410d91c59ff6c58a12493b1bff17e7
	{
		public partial class __ResDicΞ54_StyΞ4_Set_ValΞ0_ConTem
		{
			/// <summary>
			/// Each instance gets its own NameScope from this initializer; nothing is static, so
			/// two instances never share a scope. Unlike the subject fields below, this field is
			/// not readonly, so members of this class may assign it again after construction. Any
			/// code that captured the old reference would then keep the old scope.
			/// </summary>
			private global::Microsoft.UI.Xaml.NameScope __nameScope = new global::Microsoft.UI.Xaml.NameScope();
			// ComponentHolder instances for components
			private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_0_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(isWeak: true);
			private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_1_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(isWeak: true);
			/// <summary>
			/// Ordering is by the index read as text, not as a number: "1" is followed by "10",
			/// then "100" to "109", then "11". Holder 10 therefore sits directly before holder 100
			/// here, and holder 2 does not appear until after holder 19.
			/// </summary>
			private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_10_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(isWeak: true);
			/// <summary>
			/// Indices 100 through 109 interleave with the two-digit run because "10" is a prefix
			/// of each of them. Every three-digit index from 100 to 123 appears right after its
			/// two-digit prefix (10, 11 or 12).
			/// </summary>
			private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_100_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(isWeak: true);
			private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_101_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(isWeak: true);
			private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_102_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(isWeak: true);
			private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_103_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(isWeak: true);
			private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_104_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(isWeak: true);
			private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_105_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(isWeak: true);
			private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_106_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(isWeak: true);
			private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_107_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(isWeak: true);
			private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_108_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(isWeak: true);
			private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_109_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(isWeak: true);
			/// <summary>
			/// Holder 11 comes only after all of 100–109, and it is followed by 110–119 for the
			/// same prefix reason. To locate holder N, look for its leading two digits first.
			/// </summary>
			private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_11_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(isWeak: true);
			private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_110_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(isWeak: true);
			private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_111_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(isWeak: true);
			private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_112_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(isWeak: true);
			private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_113_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(isWeak: true);
			private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_114_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(isWeak: true);
			private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_115_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(isWeak: true);
			private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_116_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(isWeak: true);
			private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_117_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(isWeak: true);
			private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_118_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(isWeak: true);
			private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_119_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(isWeak: true);
			/// <summary>
			/// Holder 12 is followed by 120–123, the last three-digit indices. 123 is the highest
			/// index, so the slots number 124 in all: indices 0 to 123 with none skipped.
			/// </summary>
			private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_12_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(isWeak: true);
			private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_120_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(isWeak: true);
			private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_121_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(isWeak: true);
			private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_122_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(isWeak: true);
			private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_123_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(isWeak: true);
			/// <summary>
			/// From 13 to 19 there are no three-digit followers, because no index reaches 130.
			/// These seven holders therefore run in plain numeric order.
			/// </summary>
			private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_13_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(isWeak: true);
			private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_14_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(isWeak: true);
			private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_15_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(isWeak: true);
			private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_16_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(isWeak: true);
			private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_17_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(isWeak: true);
			private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_18_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(isWeak: true);
			private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_19_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(isWeak: true);
			/// <summary>
			/// Holder 2 appears only after 19, since "19" sorts before "2" as text. From here on,
			/// each single digit is followed by its own ten two-digit indices: 2, then 20 to 29,
			/// then 3, and so on.
			/// </summary>
			private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_2_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(isWeak: true);
			private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_20_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(isWeak: true);
			private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_21_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(isWeak: true);
			private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_22_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(isWeak: true);
			private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_23_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(isWeak: true);
			private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_24_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(isWeak: true);
			private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_25_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(isWeak: true);
			/// <summary>
			/// Holder 26 is the first of the five passing isWeak: false. It differs from its
			/// neighbours 25 and 27 only in this argument. Flipping it changes the constructor
			/// argument for this slot alone and for no other slot.
			/// </summary>
			private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_26_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(isWeak: false);
			private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_27_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(isWeak: true);
			private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_28_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(isWeak: true);
			/// <summary>
			/// Holder 29 also passes isWeak: false, three indices after 26. Holders 27 and 28
			/// between them pass true.
			/// </summary>
			private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_29_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(isWeak: false);
			/// <summary>
			/// Holder 3 follows 29 here, again because of text ordering. Since indices stop at 123,
			/// from 3 onward each single digit is followed only by its ten two-digit indices.
			/// </summary>
			private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_3_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(isWeak: true);
			private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_30_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(isWeak: true);
			/// <summary>
			/// Holder 31 is the third of the five slots constructed with isWeak: false.
			/// </summary>
			private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_31_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(isWeak: false);
			private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_32_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(isWeak: true);
			private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_33_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(isWeak: true);
			/// <summary>
			/// Holder 34 is the fourth slot constructed with isWeak: false. Holders 32 and 33 just
			/// above it pass true.
			/// </summary>
			private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_34_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(isWeak: false);
			private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_35_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(isWeak: true);
			private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_36_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(isWeak: true);
			private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_37_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(isWeak: true);
			/// <summary>
			/// Holder 38 is the last slot constructed with isWeak: false. Every holder after this
			/// line, from 39 to 99, passes true.
			/// </summary>
			private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_38_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(isWeak: false);
			private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_39_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(isWeak: true);
			/// <summary>
			/// Holder 4 follows 39 and begins the 40–49 run. All holders in that run are
			/// constructed identically with isWeak: true.
			/// </summary>
			private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_4_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(isWeak: true);
			private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_40_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(isWeak: true);
			private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_41_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(isWeak: true);
			private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_42_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(isWeak: true);
			private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_43_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(isWeak: true);
			private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_44_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(isWeak: true);
			private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_45_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(isWeak: true);
			private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_46_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(isWeak: true);
			private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_47_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(isWeak: true);
			private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_48_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(isWeak: true);
			private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_49_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(isWeak: true);
			private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_5_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(isWeak: true);
			private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_50_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(isWeak: true);
			private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_51_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(isWeak: true);
			private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_52_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(isWeak: true);
			private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_53_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(isWeak: true);
			private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_54_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(isWeak: true);
			private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_55_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(isWeak: true);
			private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_56_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(isWeak: true);
			private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_57_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(isWeak: true);
			private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_58_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(isWeak: true);
			private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_59_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(isWeak: true);
			private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_6_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(isWeak: true);
			private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_60_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(isWeak: true);
			private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_61_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(isWeak: true);
			private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_62_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(isWeak: true);
			private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_63_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(isWeak: true);
			private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_64_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(isWeak: true);
			private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_65_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(isWeak: true);
			private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_66_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(isWeak: true);
			private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_67_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(isWeak: true);
			private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_68_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(isWeak: true);
			private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_69_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(isWeak: true);
			/// <summary>
			/// Holder 7 follows 69 and is followed by 70–79, the same single-digit-then-tens
			/// pattern as the earlier runs.
			/// </summary>
			private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_7_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(isWeak: true);
			private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_70_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(isWeak: true);
			private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_71_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(isWeak: true);
			private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_72_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(isWeak: true);
			private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_73_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(isWeak: true);
			private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_74_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(isWeak: true);
			private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_75_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(isWeak: true);
			private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_76_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(isWeak: true);
			private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_77_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(isWeak: true);
			private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_78_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(isWeak: true);
			private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_79_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(isWeak: true);
			private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_8_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(isWeak: true);
			private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_80_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(isWeak: true);
			private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_81_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(isWeak: true);
			private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_82_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(isWeak: true);
			private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_83_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(isWeak: true);
			private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_84_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(isWeak: true);
			private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_85_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(isWeak: true);
			private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_86_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(isWeak: true);
			private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_87_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(isWeak: true);
			private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_88_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(isWeak: true);
			private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_89_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(isWeak: true);
			/// <summary>
			/// Holder 9 follows 89. The list then ends with 90–99, not with 123, because "99" is
			/// the last index in text order.
			/// </summary>
			private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_9_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(isWeak: true);
			private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_90_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(isWeak: true);
			private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_91_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(isWeak: true);
			private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_92_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(isWeak: true);
			private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_93_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(isWeak: true);
			private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_94_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(isWeak: true);
			private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_95_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(isWeak: true);
			private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_96_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(isWeak: true);
			private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_97_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(isWeak: true);
			private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_98_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(isWeak: true);
			/// <summary>
			/// Holder 99 is the final ComponentHolder field. Each instance owns its holders, and
			/// none of them is static, so constructing a second instance creates a second set of
			/// 124.
			/// </summary>
			private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_99_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(isWeak: true);
			/// <summary>
			/// Each ElementNameSubject is created eagerly and marked readonly, so the reference
			/// held in each field cannot change after construction. Anything that captures a
			/// subject keeps seeing the same object for the life of the instance. Field names
			/// follow one pattern: an underscore, the name, then "Subject". There are 179 of these
			/// fields in total.
			/// </summary>
			private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _AdornersLayerActiveSubject = new();
			private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _AdornersLayerStatesSubject = new();
			private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _AgentChatActiveStateSubject = new();
			private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _AgentChatDisabledSubject = new();
			private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _AgentChatStatesSubject = new();
			private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _AgentDisableDesignerBorderSubject = new();
			private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _AgentDisabledSubject = new();
			private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _AgentGeneratingSubject = new();
			/// <summary>
			/// Subjects are in ordinal order: AgentGenerating comes before
			/// AgentGenerationInProgress because, after the shared "AgentGenerati", the letter "n"
			/// sorts before "o".
			/// </summary>
			private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _AgentGenerationInProgressSubject = new();
			private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _AgentGenerationStatesSubject = new();
			private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _AgentModeActiveStateSubject = new();
			private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _AgentModeBackgroundSubject = new();
			private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _AgentModeOverlaySubject = new();
			private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _AgentNoPreviewSubject = new();
			private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _AgentNotGeneratingSubject = new();
			/// <summary>
			/// AgentNotificationVisibleState and the next field, AgentNotificationVisibleStates,
			/// differ only by a trailing "s". They are separate objects with separate names and
			/// must not be merged or swapped.
			/// </summary>
			private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _AgentNotificationVisibleStateSubject = new();
			private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _AgentNotificationVisibleStatesSubject = new();
			private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _AgentOverlayActiveStateSubject = new();
			private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _AgentOverlayStatesSubject = new();
			private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _AgentPreviewSubject = new();
			private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _AgentPreviewHostSubject = new();
			private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _AgentPreviewStatesSubject = new();
			private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _AgentStatesSubject = new();
			/// <summary>
			/// AppModeStates, AppModeTabBarGrid, AppToolboxState and the AppTools fields all
			/// precede ApplicationTabTextBlock. Ordinal comparison ranks uppercase letters before
			/// lowercase ones, so "AppM" and "AppT" sort ahead of "Appl".
			/// </summary>
			private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _AppModeStatesSubject = new();
			private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _AppModeTabBarGridSubject = new();
			private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _AppToolboxStateSubject = new();
			private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _AppToolsGridSubject = new();
			private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _AppToolsGridTranslateTransformSubject = new();
			private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _ApplicationTabTextBlockSubject = new();
			/// <summary>
			/// Chat and ChatViewContainer are distinct subjects. A name that is a prefix of another
			/// sorts first, so Chat precedes ChatViewContainer.
			/// </summary>
			private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _ChatSubject = new();
			private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _ChatViewContainerSubject = new();
			private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _DataContextNavigationSubject = new();
			private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _DataContextNavigationGridSubject = new();
			private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _DefaultEditorSubject = new();
			private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _DefaultEditorModeBackgroundSubject = new();
			private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _DefaultInterstitialMessageStateSubject = new();
			/// <summary>
			/// DesignArea, DesignAreaCollapsed and DesignAreaStates are three separate fields. A
			/// lookup by name has to use the exact name, because no field is shared between a name
			/// and its longer variants.
			/// </summary>
			private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _DesignAreaSubject = new();
			private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _DesignAreaCollapsedSubject = new();
			private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _DesignAreaStatesSubject = new();
			private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _DesignModeActiveSubject = new();
			private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _DesignModeDisabledSubject = new();
			private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _DesignModeStatesSubject = new();
			private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _DesignToolboxStateSubject = new();
			private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _DesignToolsGridSubject = new();
			private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _DesignToolsGridTranslateTransformSubject = new();
			private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _DeviceBorderSubject = new();
			private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _DeviceCornerRadiusStatesSubject = new();
			private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _DisabledInteractivitySubject = new();
			private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _EditApplicationStateSubject = new();
			private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _EditDesignStateSubject = new();
			private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _EditorModesSubject = new();
			private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _EditorStackEmptyStateSubject = new();
			private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _EditorStackFilledStateSubject = new();
			private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _EditorsStackStateSubject = new();
			private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _ExtendedTitleBarSpacerSubject = new();
			private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _ExternalWindowIntroPromptOverlaySubject = new();
			private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _FloatingHostSubject = new();
			private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _FullScreenOverlaysGridSubject = new();
			private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _FullWindowBackgroundSubject = new();
			/// <summary>
			/// Hierarchy, HierarchyContainer and HierarchyRow each get their own subject. Renaming
			/// one leaves the other two untouched.
			/// </summary>
			private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _HierarchySubject = new();
			private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _HierarchyContainerSubject = new();
			private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _HierarchyRowSubject = new();
			/// <summary>
			/// HotDesignActive precedes HotDesignActiveNoZoom, which precedes HotDesignInactive.
			/// "Active" with an uppercase "A" sorts before "Inactive" with an uppercase "I", and a
			/// prefix sorts before its extensions.
			/// </summary>
			private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _HotDesignActiveSubject = new();
			private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _HotDesignActiveNoZoomSubject = new();
			private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _HotDesignInactiveSubject = new();
			private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _HotDesignIntroHiddenStateSubject = new();
			private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _HotDesignIntroHostSubject = new();
			private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _HotDesignIntroOverlaySubject = new();
			private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _HotDesignIntroShowInAppHostSubject = new();
			private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _HotDesignIntroStatesSubject = new();
			private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _HotDesignIntroVisibleStateSubject = new();
			private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _HotDesignRootGridSubject = new();
			private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _HotDesignStatesSubject = new();
			/// <summary>
			/// InPlaceEditor here and PART_InPlaceEditor further down are two different fields.
			/// Each holds its own subject even though the names share a suffix.
			/// </summary>
			private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _InPlaceEditorSubject = new();
			private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _InteractivityDisabledOverlaySubject = new();
			private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _InteractivityEnabledSubject = new();
			private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _InteractivityStatesSubject = new();
			private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _InterstitialMessageSubject = new();
			private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _InterstitialMessageStatesSubject = new();
			private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _InterstitialOverlaySubject = new();
			private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _InterstitialOverlayHiddenSubject = new();
			private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _InterstitialOverlayHostSubject = new();
			private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _InterstitialOverlayStatesSubject = new();
			private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _InterstitialOverlayVisibleSubject = new();
			private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _InterstitialProgressRingSubject = new();
			private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _LargeDeviceCornerRadiusSubject = new();
			/// <summary>
			/// The LeftSide group spans many fields, from the grid splitter to the width states.
			/// Ordinal ordering places LeftMiddleGridSplitter before all of them, because "LeftM"
			/// sorts before "LeftS".
			/// </summary>
			private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _LeftMiddleGridSplitterSubject = new();
			private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _LeftSideGridSplitterSubject = new();
			private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _LeftSideGridTranslateTransformSubject = new();
			private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _LeftSideGripperSubject = new();
			private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _LeftSideHiddenStateSubject = new();
			private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _LeftSideStatesSubject = new();
			private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _LeftSideToolStatesSubject = new();
			private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _LeftSideToolsNoneSubject = new();
			private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _LeftSideToolsToolboxAndTreeVisibleSubject = new();
			private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _LeftSideToolsToolboxVisibleSubject = new();
			private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _LeftSideToolsTreeVisibleSubject = new();
			private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _LeftSideVisibleStateSubject = new();
			private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _LeftSideWidthStatesSubject = new();
			/// <summary>
			/// Narrow and Narrowest are separate fields, and Narrow sorts first as the shorter
			/// prefix. The related name Wide sits at the very end of the list because of its
			/// initial letter.
			/// </summary>
			private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _NarrowSubject = new();
			private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _NarrowestSubject = new();
			private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _NavbarHotDesignIsActiveGridSubject = new();
			private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _NavigationBarStatesSubject = new();
			private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _NavigationBarVisibleStateSubject = new();
			private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _NavigationButtonSubject = new();
			private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _NavigationButtonIconSubject = new();
			private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _NavigationButtonTextSubject = new();
			private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _NoEditorSubject = new();
			private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _NotificationBoxSubject = new();
			private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _NotificationBoxTranslateTransformSubject = new();
			private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _NotificationGeneratingContainerOverlaySubject = new();
			private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _NotificationGeneratingOverlaySubject = new();
			private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _NotificationHiddenSubject = new();
			private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _NotificationStatesSubject = new();
			private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _NotificationViewSubject = new();
			private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _NotificationViewPathIconSubject = new();
			private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _NotificationVisibleSubject = new();
			private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _OverlayGridSubject = new();
			/// <summary>
			/// The twenty fields from PART_ActualContent to PART_ZoomContainer sit between
			/// OverlayGrid and PreviewEditor. The uppercase "A" of "PART_" sorts before the
			/// lowercase "r" of "Preview" in ordinal order. A new PART_ name belongs inside this
			/// block, not at the end of the list.
			/// </summary>
			private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _PART_ActualContentSubject = new();
			private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _PART_AdornersLayerSubject = new();
			private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _PART_AppEditorsGridSubject = new();
			private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _PART_ApplicationAreaSubject = new();
			private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _PART_BottomResizeGripperSubject = new();
			private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _PART_ContentOverlaySubject = new();
			private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _PART_DesignEditorsGridSubject = new();
			/// <summary>
			/// PART_InPlaceEditor is distinct from InPlaceEditor above. In the same way,
			/// PART_PreviewEditor is distinct from the PreviewEditor field that follows this block.
			/// </summary>
			private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _PART_InPlaceEditorSubject = new();
			private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _PART_LeftSideColumnDefinitionSubject = new();
			private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _PART_LeftSideGridSubject = new();
			private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _PART_PreviewCardOverlaySubject = new();
			private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _PART_PreviewContentSubject = new();
			private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _PART_PreviewEditorSubject = new();
			private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _PART_PreviewInsertGridSubject = new();
			private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _PART_PreviewsSummarySubject = new();
			private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _PART_RightResizeGripperSubject = new();
			private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _PART_RightSideColumnDefinitionSubject = new();
			private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _PART_RightSideGridSubject = new();
			private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _PART_TopToolbarSubject = new();
			private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _PART_ZoomContainerSubject = new();
			/// <summary>
			/// PreviewEditor follows PART_ZoomContainer, which is the last of the PART_ block.
			/// PART_PreviewEditor, a few lines above, is a separate object, so code that needs one
			/// of them must name it exactly.
			/// </summary>
			private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _PreviewEditorSubject = new();
			private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _PreviewInteractionOverlaySubject = new();
			private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _PreviewIntroSubject = new();
			private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _PreviewIntroCollapsedSubject = new();
			private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _PreviewIntroStatesSubject = new();
			private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _PreviewIntroVisibleSubject = new();
			private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _PreviewModeBackgroundSubject = new();
			/// <summary>
			/// Previews, PreviewsContainer and the three PreviewsSummary fields come after every
			/// "PreviewM..." and "PreviewI..." name, because "s" sorts after the uppercase letters
			/// that follow "Preview" in those names.
			/// </summary>
			private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _PreviewsSubject = new();
			private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _PreviewsContainerSubject = new();
			private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _PreviewsSummaryCollapsedSubject = new();
			private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _PreviewsSummaryStatesSubject = new();
			private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _PreviewsSummaryVisibleSubject = new();
			private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _PreviewsTabTextBlockSubject = new();
			private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _PropertiesSubject = new();
			private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _PropertyGridViewContainerSubject = new();
			private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _RedoInterstitialMessageStateSubject = new();
			private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _RightSideGridSplitterSubject = new();
			private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _RightSideGridTranslateTransformSubject = new();
			private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _RightSideGripperSubject = new();
			private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _RightSideHiddenStateSubject = new();
			private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _RightSideStatesSubject = new();
			private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _RightSideToolStatesSubject = new();
			private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _RightSideToolsAgentVisibleSubject = new();
			private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _RightSideToolsNoneSubject = new();
			private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _RightSideToolsPropertiesVisibleSubject = new();
			private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _RightSideVisibleStateSubject = new();
			/// <summary>
			/// ShowDataContextNavigationState and ShowDataContextNavigationStates are two separate
			/// fields that differ only by a trailing "s". Each holds its own subject.
			/// </summary>
			private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _ShowDataContextNavigationStateSubject = new();
			private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _ShowDataContextNavigationStatesSubject = new();
			private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _SmallDeviceCornerRadiusSubject = new();
			/// <summary>
			/// TemplateEditor and TemplateEditorModeBackground are independent fields. The
			/// mode-background fields for the default, preview and template names likewise each
			/// hold their own subject.
			/// </summary>
			private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _TemplateEditorSubject = new();
			private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _TemplateEditorModeBackgroundSubject = new();
			private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _ToolbarGridSubject = new();
			private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _ToolboxSubject = new();
			private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _ToolboxContainerSubject = new();
			private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _ToolboxRowSubject = new();
			private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _TopToolbarHiddenStateSubject = new();
			private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _TopToolbarStatesSubject = new();
			private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _TopToolbarVisibleStateSubject = new();
			private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _UndoInterstitialMessageStateSubject = new();
			private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _VisibleToolboxesStatesSubject = new();
			/// <summary>
			/// Wide is the last subject field. All 179 subjects are created before the constructor
			/// body runs, together with the name scope and the 124 holders.
			/// </summary>
			private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _WideSubject = new();

			/// <summary>
			/// The body is empty because C# runs every field initializer above, in textual order,
			/// before this body would start. An instance is therefore complete as soon as
			/// construction begins its body, and each call allocates 1 + 124 + 179 = 304 objects.
			/// The class and this constructor are public, but both are reachable only where the
			/// enclosing internal class is.
			/// </summary>
			public __ResDicΞ54_StyΞ4_Set_ValΞ0_ConTem()
			{
			}
		}
	}
}
