/*
 * Builds and configures the elements of a chat panel's control template: the message list, prompt
 * and generate controls, image preview, credits display and the triggers that switch visual
 * states. Each instance of the outer class owns its own name scope, thirty-two component holders
 * and one name subject per named element, all created by field initializers. The nested class ch
 * groups setup methods that take one new element, attach bindings or layout values, set the
 * dictionary's base URI and then finish it. One shared instance, qx, serves every caller. The
 * nested class ci holds references back to an owning instance, writes elements into it and
 * registers names in its scope.
 */
#pragma warning disable 105
#pragma warning disable 1591

#pragma warning disable 67

namespace Uno.UI.HotDesign.Chat.__Resources {

	internal partial class __Generic_23ded0e731d3e87d606c60ebf42e05aa
	{
		public partial class __ResDicΞ30_StyΞ0_Set_ValΞ0_ConTem
		{
			/// <summary>
			/// Each instance gets its own name scope, so names registered by one copy of the
			/// template cannot clash with those of another; tm registers into this scope through
			/// ss.
			/// </summary>
			global::Microsoft.UI.Xaml.NameScope __nameScope = new global::Microsoft.UI.Xaml.NameScope();
			/// <summary>
			/// Holders are numbered 0 through 31 and are all built with the same constructor
			/// argument; only the index in each field name tells them apart.
			/// </summary>
			private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_0_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(true);
			private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_1_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(true);
			private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_2_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(true);
			private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_3_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(true);
			private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_4_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(true);
			private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_5_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(true);
			private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_6_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(true);
			private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_7_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(true);
			private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_8_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(true);
			private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_9_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(true);
			private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_10_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(true);
			private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_11_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(true);
			private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_12_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(true);
			private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_13_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(true);
			private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_14_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(true);
			private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_15_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(true);
			private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_16_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(true);
			private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_17_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(true);
			private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_18_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(true);
			private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_19_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(true);
			private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_20_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(true);
			private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_21_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(true);
			private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_22_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(true);
			private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_23_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(true);
			private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_24_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(true);
			private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_25_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(true);
			private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_26_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(true);
			private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_27_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(true);
			private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_28_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(true);
			private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_29_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(true);
			private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_30_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(true);
			private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_31_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(true);
#pragma warning disable 169 // The field is never used
			/// <summary>
			/// There is one subject per element name used in the template, for example
			/// ChatItemsRepeater, which tm also registers in the name scope. The fields are
			/// readonly, so each instance keeps the same subject objects for its whole lifetime.
			/// </summary>
			private readonly Microsoft.UI.Xaml.Data.ElementNameSubject _ChatItemsRepeaterSubject = new Microsoft.UI.Xaml.Data.ElementNameSubject();
			private readonly Microsoft.UI.Xaml.Data.ElementNameSubject _CancelButtonSubject = new Microsoft.UI.Xaml.Data.ElementNameSubject();
			private readonly Microsoft.UI.Xaml.Data.ElementNameSubject _ChatContentScrollViewerSubject = new Microsoft.UI.Xaml.Data.ElementNameSubject();
			private readonly Microsoft.UI.Xaml.Data.ElementNameSubject _PART_SelectionContextChipGroupSubject = new Microsoft.UI.Xaml.Data.ElementNameSubject();
			private readonly Microsoft.UI.Xaml.Data.ElementNameSubject _ChatPanelSubject = new Microsoft.UI.Xaml.Data.ElementNameSubject();
			private readonly Microsoft.UI.Xaml.Data.ElementNameSubject _DividerAfterWarningSubject = new Microsoft.UI.Xaml.Data.ElementNameSubject();
			private readonly Microsoft.UI.Xaml.Data.ElementNameSubject _GenerationInProgressStateSubject = new Microsoft.UI.Xaml.Data.ElementNameSubject();
			private readonly Microsoft.UI.Xaml.Data.ElementNameSubject _NoGenerationInProgressStateSubject = new Microsoft.UI.Xaml.Data.ElementNameSubject();
			private readonly Microsoft.UI.Xaml.Data.ElementNameSubject _GenerateDisabledStateSubject = new Microsoft.UI.Xaml.Data.ElementNameSubject();
			private readonly Microsoft.UI.Xaml.Data.ElementNameSubject _GenerateButtonSubject = new Microsoft.UI.Xaml.Data.ElementNameSubject();
			private readonly Microsoft.UI.Xaml.Data.ElementNameSubject _GenerateEnabledStateSubject = new Microsoft.UI.Xaml.Data.ElementNameSubject();
			private readonly Microsoft.UI.Xaml.Data.ElementNameSubject _GenerationInProgressPromptSubject = new Microsoft.UI.Xaml.Data.ElementNameSubject();
			private readonly Microsoft.UI.Xaml.Data.ElementNameSubject _PromptTextBoxSubject = new Microsoft.UI.Xaml.Data.ElementNameSubject();
			private readonly Microsoft.UI.Xaml.Data.ElementNameSubject _GenerationProgressRingSubject = new Microsoft.UI.Xaml.Data.ElementNameSubject();
			private readonly Microsoft.UI.Xaml.Data.ElementNameSubject _GenerationStatesSubject = new Microsoft.UI.Xaml.Data.ElementNameSubject();
			private readonly Microsoft.UI.Xaml.Data.ElementNameSubject _GenerateEnabledStatesSubject = new Microsoft.UI.Xaml.Data.ElementNameSubject();
			private readonly Microsoft.UI.Xaml.Data.ElementNameSubject _JsonReflectionWarningStatesSubject = new Microsoft.UI.Xaml.Data.ElementNameSubject();
			private readonly Microsoft.UI.Xaml.Data.ElementNameSubject _NotHostedToolStateSubject = new Microsoft.UI.Xaml.Data.ElementNameSubject();
			private readonly Microsoft.UI.Xaml.Data.ElementNameSubject _HostedToolStatesSubject = new Microsoft.UI.Xaml.Data.ElementNameSubject();
			private readonly Microsoft.UI.Xaml.Data.ElementNameSubject _ImagePreviewContentSubject = new Microsoft.UI.Xaml.Data.ElementNameSubject();
			private readonly Microsoft.UI.Xaml.Data.ElementNameSubject _IsHostedToolStateSubject = new Microsoft.UI.Xaml.Data.ElementNameSubject();
			private readonly Microsoft.UI.Xaml.Data.ElementNameSubject _JsonReflectionWarningSubject = new Microsoft.UI.Xaml.Data.ElementNameSubject();
			private readonly Microsoft.UI.Xaml.Data.ElementNameSubject _JsonReflectionWarningHiddenStateSubject = new Microsoft.UI.Xaml.Data.ElementNameSubject();
			private readonly Microsoft.UI.Xaml.Data.ElementNameSubject _JsonReflectionWarningVisibleStateSubject = new Microsoft.UI.Xaml.Data.ElementNameSubject();
#pragma warning restore 169
			/// <summary>
			/// The body is empty because all state comes from field initializers, which run before
			/// it. Adding a field with an initializer is enough to give every new instance its own
			/// copy.
			/// </summary>
			public __ResDicΞ30_StyΞ0_Set_ValΞ0_ConTem()
			{
			}
			/// <summary>
			/// ch keeps no per-template state of its own: its methods read only their parameter and
			/// the static base URI of the enclosing class. That is why a single instance can serve
			/// every template copy.
			/// </summary>
			[global::System.Serializable]
			internal sealed class ch
			{
				/// <summary>
				/// These static delegate fields are shared by every user of ch. Several share a
				/// handler type; for example rq through rt are all XamlApplyHandler28, and eight
				/// fields use XamlApplyHandler7.
				/// </summary>
				public static Generic_23ded0e731d3e87d606c60ebf42e05aaXamlApplyExtensions.XamlApplyHandler17 qy;
				public static Generic_23ded0e731d3e87d606c60ebf42e05aaXamlApplyExtensions.XamlApplyHandler7 qz;
				public static Generic_23ded0e731d3e87d606c60ebf42e05aaXamlApplyExtensions.XamlApplyHandler10 ra;
				public static Generic_23ded0e731d3e87d606c60ebf42e05aaXamlApplyExtensions.XamlApplyHandler7 rb;
				public static Generic_23ded0e731d3e87d606c60ebf42e05aaXamlApplyExtensions.XamlApplyHandler7 rc;
				public static Generic_23ded0e731d3e87d606c60ebf42e05aaXamlApplyExtensions.XamlApplyHandler24 rd;
				public static Generic_23ded0e731d3e87d606c60ebf42e05aaXamlApplyExtensions.XamlApplyHandler25 re;
				public static Generic_23ded0e731d3e87d606c60ebf42e05aaXamlApplyExtensions.XamlApplyHandler10 rf;
				public static Generic_23ded0e731d3e87d606c60ebf42e05aaXamlApplyExtensions.XamlApplyHandler15 rg;
				public static Generic_23ded0e731d3e87d606c60ebf42e05aaXamlApplyExtensions.XamlApplyHandler7 rh;
				public static Generic_23ded0e731d3e87d606c60ebf42e05aaXamlApplyExtensions.XamlApplyHandler15 ri;
				public static Generic_23ded0e731d3e87d606c60ebf42e05aaXamlApplyExtensions.XamlApplyHandler7 rj;
				public static Generic_23ded0e731d3e87d606c60ebf42e05aaXamlApplyExtensions.XamlApplyHandler15 rk;
				public static Generic_23ded0e731d3e87d606c60ebf42e05aaXamlApplyExtensions.XamlApplyHandler10 rl;
				public static Generic_23ded0e731d3e87d606c60ebf42e05aaXamlApplyExtensions.XamlApplyHandler10 rm;
				public static Generic_23ded0e731d3e87d606c60ebf42e05aaXamlApplyExtensions.XamlApplyHandler7 rn;
				public static Generic_23ded0e731d3e87d606c60ebf42e05aaXamlApplyExtensions.XamlApplyHandler7 ro;
				public static Generic_23ded0e731d3e87d606c60ebf42e05aaXamlApplyExtensions.XamlApplyHandler35 rp;
				public static Generic_23ded0e731d3e87d606c60ebf42e05aaXamlApplyExtensions.XamlApplyHandler28 rq;
				public static Generic_23ded0e731d3e87d606c60ebf42e05aaXamlApplyExtensions.XamlApplyHandler28 rr;
				public static Generic_23ded0e731d3e87d606c60ebf42e05aaXamlApplyExtensions.XamlApplyHandler28 rs;
				public static Generic_23ded0e731d3e87d606c60ebf42e05aaXamlApplyExtensions.XamlApplyHandler28 rt;
				public static Generic_23ded0e731d3e87d606c60ebf42e05aaXamlApplyExtensions.XamlApplyHandler7 ru;
				/// <summary>
				/// This is the only instance, created once when ch is first used. Because its
				/// methods touch no instance fields, callers can share it freely.
				/// </summary>
				public static readonly ch qx = new ch();
				/// <summary>
				/// Sets up the button that restarts the chat. It binds the button's command, gives
				/// it a tooltip, then sets the base URI and finishes the element.
				/// </summary>
				internal void rv(global::Microsoft.UI.Xaml.Controls.Button __p1)
				{
					// A binding with only a Path resolves against the button's DataContext. If
					// that object has no StartNewCommand, the binding fails and Command keeps its
					// default null, so clicking does nothing.
					__p1.SetBinding(global::Microsoft.UI.Xaml.Controls.Primitives.ButtonBase.CommandProperty, new global::Microsoft.UI.Xaml.Data.Binding{Path= "StartNewCommand"});
					// The tooltip is fixed text passed directly, not looked up as a resource.
					global::Microsoft.UI.Xaml.Controls.ToolTipService.SetToolTip(__p1, "Clear history and restart chat");
					// The base URI is stamped before finishing so the element can resolve relative
					// resource URIs against this dictionary. Every method here that receives a
					// FrameworkElement makes this call just before CreationComplete.
					Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_23ded0e731d3e87d606c60ebf42e05aa);
					// CreationComplete is the last call in each element method. Any new property
					// assignment must go above it.
					__p1.CreationComplete();
				}
				/// <summary>
				/// Only the base URI is set and the element finished. rw, ry, rz, se, sl and sr are
				/// identical Grid setups; they differ only in which Grid the caller passes in.
				/// </summary>
				internal void rw(global::Microsoft.UI.Xaml.Controls.Grid __p1)
				{
					Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_23ded0e731d3e87d606c60ebf42e05aa);
					__p1.CreationComplete();
				}
				internal void rx(global::Microsoft.UI.Xaml.Controls.StackPanel __p1)
				{
					// Places the panel in column index 1, the second column of its parent Grid. If
					// the parent Grid has only one column, the panel is clamped into that last
					// column.
					global::Microsoft.UI.Xaml.Controls.Grid.SetColumn(__p1, 1);
					Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_23ded0e731d3e87d606c60ebf42e05aa);
					__p1.CreationComplete();
				}
				internal void ry(global::Microsoft.UI.Xaml.Controls.Grid __p1)
				{
					Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_23ded0e731d3e87d606c60ebf42e05aa);
					__p1.CreationComplete();
				}
				internal void rz(global::Microsoft.UI.Xaml.Controls.Grid __p1)
				{
					Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_23ded0e731d3e87d606c60ebf42e05aa);
					__p1.CreationComplete();
				}
				/// <summary>
				/// Sets up the image attachment preview. Its source, fixed help text and accessible
				/// name are set here.
				/// </summary>
				internal void sa(global::Microsoft.UI.Xaml.Controls.Image __p1)
				{
					// ImageThumbnail is read from the DataContext; when it resolves to null, the
					// Image shows nothing.
					__p1.SetBinding(global::Microsoft.UI.Xaml.Controls.Image.SourceProperty, new global::Microsoft.UI.Xaml.Data.Binding{Path= "ImageThumbnail"});
					Microsoft.UI.Xaml.Automation.AutomationProperties.SetHelpText(__p1, "Image attachment preview");
					// The accessible name uses the two-step path AgentContext.ImageFileName. It
					// updates when either step changes, as long as that step raises change
					// notifications.
					__p1.SetBinding(global::Microsoft.UI.Xaml.Automation.AutomationProperties.NameProperty, new global::Microsoft.UI.Xaml.Data.Binding{Path= "AgentContext.ImageFileName"});
					Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_23ded0e731d3e87d606c60ebf42e05aa);
					__p1.CreationComplete();
				}
				internal void sb(global::Microsoft.UI.Xaml.Controls.Border __p1)
				{
					Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_23ded0e731d3e87d606c60ebf42e05aa);
					__p1.CreationComplete();
				}
				internal void sc(global::Microsoft.UI.Xaml.Controls.StackPanel __p1)
				{
					Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_23ded0e731d3e87d606c60ebf42e05aa);
					__p1.CreationComplete();
				}
				internal void se(global::Microsoft.UI.Xaml.Controls.Grid __p1)
				{
					Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_23ded0e731d3e87d606c60ebf42e05aa);
					__p1.CreationComplete();
				}
				internal void sg(global::Microsoft.UI.Xaml.Controls.Grid __p1)
				{
					// Row index 3 is the fourth row of the parent. sk uses row 5, so the parent
					// needs at least six row definitions for both to land as placed. Otherwise
					// each index past the end is clamped to the last row.
					global::Microsoft.UI.Xaml.Controls.Grid.SetRow(__p1, 3);
					Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_23ded0e731d3e87d606c60ebf42e05aa);
					__p1.CreationComplete();
				}
				internal void si(global::Microsoft.UI.Xaml.Controls.StackPanel __p1)
				{
					Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_23ded0e731d3e87d606c60ebf42e05aa);
					__p1.CreationComplete();
				}
				/// <summary>
				/// The panel's visibility depends only on CreditsUsedText, passed through a
				/// converter. Its children are not touched here.
				/// </summary>
				internal void sj(global::Microsoft.UI.Xaml.Controls.StackPanel __p1)
				{
					// The converter is resolved once by its resource key, using this dictionary's
					// parse context, when the binding is built. The Binding keeps that object, so
					// replacing the resource afterward does not affect this panel.
					__p1.SetBinding(global::Microsoft.UI.Xaml.UIElement.VisibilityProperty, new global::Microsoft.UI.Xaml.Data.Binding{Path= "CreditsUsedText", Converter= (global::Microsoft.UI.Xaml.Data.IValueConverter)Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic("StringNullOrEmptyToVisibleConverter", typeof(global::Microsoft.UI.Xaml.Data.IValueConverter), GlobalStaticResources.ResourceDictionarySingleton__Generic_23ded0e731d3e87d606c60ebf42e05aa.GetParseContext())});
					Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_23ded0e731d3e87d606c60ebf42e05aa);
					__p1.CreationComplete();
				}
				internal void sk(global::Microsoft.UI.Xaml.Controls.Grid __p1)
				{
					// Row 5 is the sixth row of the parent Grid; see the row note on sg.
					global::Microsoft.UI.Xaml.Controls.Grid.SetRow(__p1, 5);
					Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_23ded0e731d3e87d606c60ebf42e05aa);
					__p1.CreationComplete();
				}
				internal void sl(global::Microsoft.UI.Xaml.Controls.Grid __p1)
				{
					Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_23ded0e731d3e87d606c60ebf42e05aa);
					__p1.CreationComplete();
				}
				/// <summary>
				/// The search content control gets the same finishing steps as the plain panels,
				/// with no bindings of its own.
				/// </summary>
				internal void sm(Uno.UI.HotDesign.Controls.SearchContentControl __p1)
				{
					Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_23ded0e731d3e87d606c60ebf42e05aa);
					__p1.CreationComplete();
				}
				/// <summary>
				/// StateTrigger is not a FrameworkElement, so sn through sq only bind IsActive and
				/// skip the base URI and completion calls. This trigger is active whenever
				/// IsHostedTool on the DataContext is true.
				/// </summary>
				internal void sn(global::Microsoft.UI.Xaml.StateTrigger __p1)
				{
					__p1.SetBinding(global::Microsoft.UI.Xaml.StateTrigger.IsActiveProperty, new global::Microsoft.UI.Xaml.Data.Binding{Path= "IsHostedTool"});
				}
				/// <summary>
				/// This trigger tracks IsGenerating on the DataContext, so the state it belongs to
				/// follows generation starting and stopping.
				/// </summary>
				internal void so(global::Microsoft.UI.Xaml.StateTrigger __p1)
				{
					__p1.SetBinding(global::Microsoft.UI.Xaml.StateTrigger.IsActiveProperty, new global::Microsoft.UI.Xaml.Data.Binding{Path= "IsGenerating"});
				}
				/// <summary>
				/// This trigger tracks IsGenerateEnabled. A binding that cannot resolve leaves
				/// IsActive at its default of false.
				/// </summary>
				internal void sp(global::Microsoft.UI.Xaml.StateTrigger __p1)
				{
					__p1.SetBinding(global::Microsoft.UI.Xaml.StateTrigger.IsActiveProperty, new global::Microsoft.UI.Xaml.Data.Binding{Path= "IsGenerateEnabled"});
				}
				/// <summary>
				/// This trigger tracks IsJsonReflectionWarningVisible, which drives the warning's
				/// visible and hidden states.
				/// </summary>
				internal void sq(global::Microsoft.UI.Xaml.StateTrigger __p1)
				{
					__p1.SetBinding(global::Microsoft.UI.Xaml.StateTrigger.IsActiveProperty, new global::Microsoft.UI.Xaml.Data.Binding{Path= "IsJsonReflectionWarningVisible"});
				}
				/// <summary>
				/// This is the same finishing-only Grid setup as rw.
				/// </summary>
				internal void sr(global::Microsoft.UI.Xaml.Controls.Grid __p1)
				{
					Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_23ded0e731d3e87d606c60ebf42e05aa);
					__p1.CreationComplete();
				}
			}
			internal sealed partial class ci
			{
				/// <summary>
				/// __that and ss both refer to an owning instance of the outer class. tk, tl and tm
				/// write elements into __that, while tm takes the name scope from ss. Both must be
				/// assigned before any of those methods runs, or the first access throws
				/// NullReferenceException.
				/// </summary>
				public __ResDicΞ30_StyΞ0_Set_ValΞ0_ConTem __that;
				public __ResDicΞ30_StyΞ0_Set_ValΞ0_ConTem ss;
				/// <summary>
				/// These are per-instance handler fields, unlike the static ones in ch, so each ci
				/// object can carry its own set.
				/// </summary>
				public Generic_23ded0e731d3e87d606c60ebf42e05aaXamlApplyExtensions.XamlApplyHandler5 st;
				public Generic_23ded0e731d3e87d606c60ebf42e05aaXamlApplyExtensions.XamlApplyHandler6 su;
				public Generic_23ded0e731d3e87d606c60ebf42e05aaXamlApplyExtensions.XamlApplyHandler25 sv;
				public Generic_23ded0e731d3e87d606c60ebf42e05aaXamlApplyExtensions.XamlApplyHandler25 sw;
				public Generic_23ded0e731d3e87d606c60ebf42e05aaXamlApplyExtensions.XamlApplyHandler33 sx;
				public Generic_23ded0e731d3e87d606c60ebf42e05aaXamlApplyExtensions.XamlApplyHandler29 sy;
				public Generic_23ded0e731d3e87d606c60ebf42e05aaXamlApplyExtensions.XamlApplyHandler29 sz;
				public Generic_23ded0e731d3e87d606c60ebf42e05aaXamlApplyExtensions.XamlApplyHandler30 ta;
				public Generic_23ded0e731d3e87d606c60ebf42e05aaXamlApplyExtensions.XamlApplyHandler29 tb;
				public Generic_23ded0e731d3e87d606c60ebf42e05aaXamlApplyExtensions.XamlApplyHandler29 tc;
				public Generic_23ded0e731d3e87d606c60ebf42e05aaXamlApplyExtensions.XamlApplyHandler30 td;
				public Generic_23ded0e731d3e87d606c60ebf42e05aaXamlApplyExtensions.XamlApplyHandler29 te;
				public Generic_23ded0e731d3e87d606c60ebf42e05aaXamlApplyExtensions.XamlApplyHandler29 tf;
				public Generic_23ded0e731d3e87d606c60ebf42e05aaXamlApplyExtensions.XamlApplyHandler30 tg;
				public Generic_23ded0e731d3e87d606c60ebf42e05aaXamlApplyExtensions.XamlApplyHandler29 th;
				public Generic_23ded0e731d3e87d606c60ebf42e05aaXamlApplyExtensions.XamlApplyHandler29 ti;
				public Generic_23ded0e731d3e87d606c60ebf42e05aaXamlApplyExtensions.XamlApplyHandler30 tj;
				/// <summary>
				/// Sets up the text block and stores it on the owner as _component_0 before any
				/// resources are applied, so the owner holds the element even while it is still
				/// being configured.
				/// </summary>
				internal void tk(global::Microsoft.UI.Xaml.Controls.TextBlock __p1)
				{
					__that._component_0 = __p1;
					// Foreground and Style are each resolved by resource key through the shared
					// resolver, using this dictionary's parse context. The two calls differ only
					// in the target property and the key.
					Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.Controls.TextBlock.ForegroundProperty, "TextFillColorPrimaryBrush", true, false, GlobalStaticResources.ResourceDictionarySingleton__Generic_23ded0e731d3e87d606c60ebf42e05aa.GetParseContext());
					Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.FrameworkElement.StyleProperty, "HD_Body2TextBlockStyle", true, false, GlobalStaticResources.ResourceDictionarySingleton__Generic_23ded0e731d3e87d606c60ebf42e05aa.GetParseContext());
					Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_23ded0e731d3e87d606c60ebf42e05aa);
					__p1.CreationComplete();
				}
				/// <summary>
				/// Sets up the divider rectangle and stores it on the owner as _component_1.
				/// </summary>
				internal void tl(global::Microsoft.UI.Xaml.Shapes.Rectangle __p1)
				{
					__that._component_1 = __p1;
					// The divider's fill comes from a brush resource looked up by key, the same
					// way tk gets its foreground.
					Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.Shapes.Shape.FillProperty, "DividerStrokeColorDefaultBrush", true, false, GlobalStaticResources.ResourceDictionarySingleton__Generic_23ded0e731d3e87d606c60ebf42e05aa.GetParseContext());
					Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_23ded0e731d3e87d606c60ebf42e05aa);
					__p1.CreationComplete();
				}
				/// <summary>
				/// Sets up the message list: it names the repeater, stores it on the owner, binds
				/// its items and enables auto-scroll before finishing.
				/// </summary>
				internal void tm(global::Microsoft.UI.Xaml.Controls.ItemsRepeater __p1)
				{
					// The repeater is registered as ChatItemsRepeater in the name scope taken from
					// ss, while the next line stores it on __that. If ss and __that are different
					// instances, the name and the field end up on different owners.
					ss.__nameScope.RegisterName("ChatItemsRepeater", __p1);
					__that.ChatItemsRepeater = __p1;
					// Items come from ChatMessages on the DataContext and pass through a converter
					// looked up by key once, when the binding is created.
					__p1.SetBinding(global::Microsoft.UI.Xaml.Controls.ItemsRepeater.ItemsSourceProperty, new global::Microsoft.UI.Xaml.Data.Binding{Path= "ChatMessages", Converter= (global::Microsoft.UI.Xaml.Data.IValueConverter)Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic("ChatMessagesAnimatedConverter", typeof(global::Microsoft.UI.Xaml.Data.IValueConverter), GlobalStaticResources.ResourceDictionarySingleton__Generic_23ded0e731d3e87d606c60ebf42e05aa.GetParseContext())});
					// Auto-scroll is attached after ItemsSource is bound and before
					// CreationComplete, so it is already in place when the element is finished.
					AutoScrollListViewBehavior.SetAutoScroll(__p1, true);
					Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_23ded0e731d3e87d606c60ebf42e05aa);
					__p1.CreationComplete();
				}
			}
		}
	}
}
#pragma warning restore 105
#pragma warning restore 1591
