/*
 * Builds the visual-state setup for the Border registered as ChatPanel inside a chat view
 * template. The uu method registers the panel, binds its themed background and builds four
 * VisualStateGroups through CreateGroup. Each group holds a default state with no setters and a
 * second state that carries a StateTrigger. The Apply handlers register every state and group in
 * the name scope and store it on __that. The handlers for the second states defer their property
 * setters through SetVisualStateLazy. Handler delegates are cached with ??=, so repeated calls on
 * the same instance reuse them instead of allocating new ones.
 */
using System.ComponentModel;

namespace Uno.UI.HotDesign.Chat.__Resources
{
	internal partial class __Generic_23ded0e731d3e87d606c60ebf42e05aa
	{
		public partial class __ResDicΞ30_StyΞ0_Set_ValΞ0_ConTem
		{
			internal sealed partial class ci
			{
				/// <summary>
				/// Builds the panel's visual states, and needs its nested handlers to run first.
				/// The name is registered and the fields are stored before any group is built, so
				/// the handlers run by CreateGroup can already reach the panel.
				/// </summary>
				internal void uu(global::Microsoft.UI.Xaml.Controls.Border panel)
				{
					__that._component_31 = panel;
					ss.__nameScope.RegisterName("ChatPanel", panel);
					__that.ChatPanel = panel;
					// Binds Background to the themed brush key through the resource resolver
					// instead of a fixed value, using this dictionary's parse context.
					global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(panel, global::Microsoft.UI.Xaml.FrameworkElement.BackgroundProperty, "SolidBackgroundFillColorTertiaryBrush", true, false, GlobalStaticResources.ResourceDictionarySingleton__Generic_23ded0e731d3e87d606c60ebf42e05aa.GetParseContext());

					// The array is sized for exactly the four groups filled below, so a new group
					// needs a larger array.
					var groups = new global::Microsoft.UI.Xaml.VisualStateGroup[4];

					// In each CreateGroup call the arguments come in this order: group name,
					// default state name and handler, triggered state name, trigger handler,
					// triggered state handler, then group handler.
					groups[0] = CreateGroup(
						"HostedToolStates",
						"NotHostedToolState",
						sy ??= new Generic_23ded0e731d3e87d606c60ebf42e05aaXamlApplyExtensions.XamlApplyHandler29(ApplyNotHostedToolState),
						"IsHostedToolState",
						ch.rq ??= new Generic_23ded0e731d3e87d606c60ebf42e05aaXamlApplyExtensions.XamlApplyHandler28(ch.qx.sn),
						sz ??= new Generic_23ded0e731d3e87d606c60ebf42e05aaXamlApplyExtensions.XamlApplyHandler29(ApplyIsHostedToolState),
						ta ??= new Generic_23ded0e731d3e87d606c60ebf42e05aaXamlApplyExtensions.XamlApplyHandler30(ApplyHostedToolStates));

					groups[1] = CreateGroup(
						"GenerationStates",
						"NoGenerationInProgressState",
						tb ??= new Generic_23ded0e731d3e87d606c60ebf42e05aaXamlApplyExtensions.XamlApplyHandler29(ApplyNoGenerationInProgressState),
						"GenerationInProgressState",
						ch.rr ??= new Generic_23ded0e731d3e87d606c60ebf42e05aaXamlApplyExtensions.XamlApplyHandler28(ch.qx.so),
						tc ??= new Generic_23ded0e731d3e87d606c60ebf42e05aaXamlApplyExtensions.XamlApplyHandler29(ApplyGenerationInProgressState),
						td ??= new Generic_23ded0e731d3e87d606c60ebf42e05aaXamlApplyExtensions.XamlApplyHandler30(ApplyGenerationStates));

					groups[2] = CreateGroup(
						"GenerateEnabledStates",
						"GenerateDisabledState",
						te ??= new Generic_23ded0e731d3e87d606c60ebf42e05aaXamlApplyExtensions.XamlApplyHandler29(ApplyGenerateDisabledState),
						"GenerateEnabledState",
						ch.rs ??= new Generic_23ded0e731d3e87d606c60ebf42e05aaXamlApplyExtensions.XamlApplyHandler28(ch.qx.sp),
						tf ??= new Generic_23ded0e731d3e87d606c60ebf42e05aaXamlApplyExtensions.XamlApplyHandler29(ApplyGenerateEnabledState),
						tg ??= new Generic_23ded0e731d3e87d606c60ebf42e05aaXamlApplyExtensions.XamlApplyHandler30(ApplyGenerateEnabledStates));

					groups[3] = CreateGroup(
						"JsonReflectionWarningStates",
						"JsonReflectionWarningHiddenState",
						th ??= new Generic_23ded0e731d3e87d606c60ebf42e05aaXamlApplyExtensions.XamlApplyHandler29(ApplyJsonReflectionWarningHiddenState),
						"JsonReflectionWarningVisibleState",
						ch.rt ??= new Generic_23ded0e731d3e87d606c60ebf42e05aaXamlApplyExtensions.XamlApplyHandler28(ch.qx.sq),
						ti ??= new Generic_23ded0e731d3e87d606c60ebf42e05aaXamlApplyExtensions.XamlApplyHandler29(ApplyJsonReflectionWarningVisibleState),
						tj ??= new Generic_23ded0e731d3e87d606c60ebf42e05aaXamlApplyExtensions.XamlApplyHandler30(ApplyJsonReflectionWarningStates));

					// Attached only after all four slots are filled, so the panel never receives a
					// partly filled array.
					global::Microsoft.UI.Xaml.VisualStateManager.SetVisualStateGroups(panel, groups);
					global::Uno.UI.FrameworkElementHelper.SetBaseUri(panel, __baseUri_Generic_23ded0e731d3e87d606c60ebf42e05aa);
					// Called last, after the background, the state groups and the base URI are all
					// in place.
					panel.CreationComplete();
				}

				/// <summary>
				/// Builds a two-state group and runs its handlers in a fixed order: default state,
				/// trigger, triggered state, then group. For example, the GenerationStates call
				/// produces NoGenerationInProgressState first and GenerationInProgressState second.
				/// </summary>
				private static global::Microsoft.UI.Xaml.VisualStateGroup CreateGroup(
					string groupName,
					string defaultStateName,
					Generic_23ded0e731d3e87d606c60ebf42e05aaXamlApplyExtensions.XamlApplyHandler29 applyDefaultState,
					string triggeredStateName,
					Generic_23ded0e731d3e87d606c60ebf42e05aaXamlApplyExtensions.XamlApplyHandler28 applyTrigger,
					Generic_23ded0e731d3e87d606c60ebf42e05aaXamlApplyExtensions.XamlApplyHandler29 applyTriggeredState,
					Generic_23ded0e731d3e87d606c60ebf42e05aaXamlApplyExtensions.XamlApplyHandler30 applyGroup)
				{
					var group = new global::Microsoft.UI.Xaml.VisualStateGroup { Name = groupName };

					var defaultState = new global::Microsoft.UI.Xaml.VisualState { Name = defaultStateName };
					// The default state is given no trigger. It is added first, making it the
					// group's first entry.
					group.States.Add(GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.VisualState>(Generic_23ded0e731d3e87d606c60ebf42e05aaXamlApplyExtensions.Generic_23ded0e731d3e87d606c60ebf42e05aa_XamlApply(defaultState, applyDefaultState)));

					var triggeredState = new global::Microsoft.UI.Xaml.VisualState { Name = triggeredStateName };
					// The trigger is configured and added before the state's own handler runs, so
					// that handler sees a state that already holds its trigger.
					triggeredState.StateTriggers.Add(GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.StateTrigger>(Generic_23ded0e731d3e87d606c60ebf42e05aaXamlApplyExtensions.Generic_23ded0e731d3e87d606c60ebf42e05aa_XamlApply(new global::Microsoft.UI.Xaml.StateTrigger(), applyTrigger)));
					group.States.Add(GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.VisualState>(Generic_23ded0e731d3e87d606c60ebf42e05aaXamlApplyExtensions.Generic_23ded0e731d3e87d606c60ebf42e05aa_XamlApply(triggeredState, applyTriggeredState)));

					// The group handler runs last, after both states are in States, so the group
					// is registered only once it is complete.
					return GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.VisualStateGroup>(Generic_23ded0e731d3e87d606c60ebf42e05aaXamlApplyExtensions.Generic_23ded0e731d3e87d606c60ebf42e05aa_XamlApply(group, applyGroup));
				}

				/// <summary>
				/// Adds one setter that writes a text value to the property named by path on
				/// subject. For example, ("Visibility", "Collapsed") targets that subject's
				/// Visibility property.
				/// </summary>
				private static void AddSetter(global::Microsoft.UI.Xaml.VisualState state, object subject, string path, string value)
				{
					state.Setters.Add(GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Setter>(new global::Microsoft.UI.Xaml.Setter
					{
						Target = new global::Microsoft.UI.Xaml.TargetPropertyPath(subject, new global::Microsoft.UI.Xaml.PropertyPath(path)),
						Value = value
					}));
				}

				/// <summary>
				/// Registers the default hosted-tool state. It carries no setters, so entering it
				/// leaves the panel's normal values in effect.
				/// </summary>
				internal void ApplyNotHostedToolState(global::Microsoft.UI.Xaml.VisualState state)
				{
					ss.__nameScope.RegisterName("NotHostedToolState", state);
					__that.NotHostedToolState = state;
				}

				internal void ApplyIsHostedToolState(global::Microsoft.UI.Xaml.VisualState state)
				{
					ss.__nameScope.RegisterName("IsHostedToolState", state);
					__that.IsHostedToolState = state;
					// The setter is added inside the callback given to SetVisualStateLazy rather
					// than at once. The callback also assigns the state the same name it was
					// created with.
					global::Uno.UI.Helpers.MarkupHelper.SetVisualStateLazy(state, () =>
					{
						state.Name = "IsHostedToolState";
						// While hosted, ChatPanel's themed background is replaced with
						// Transparent.
						AddSetter(state, ss._ChatPanelSubject, "Background", "Transparent");
					});
				}

				/// <summary>
				/// Registered after both of its states, because CreateGroup applies the group last.
				/// </summary>
				internal void ApplyHostedToolStates(global::Microsoft.UI.Xaml.VisualStateGroup group)
				{
					ss.__nameScope.RegisterName("HostedToolStates", group);
					__that.HostedToolStates = group;
				}

				/// <summary>
				/// Marks the idle generation state. It has no setters, so the controls keep the
				/// values set in the template.
				/// </summary>
				internal void ApplyNoGenerationInProgressState(global::Microsoft.UI.Xaml.VisualState state)
				{
					ss.__nameScope.RegisterName("NoGenerationInProgressState", state);
					__that.NoGenerationInProgressState = state;
				}

				internal void ApplyGenerationInProgressState(global::Microsoft.UI.Xaml.VisualState state)
				{
					ss.__nameScope.RegisterName("GenerationInProgressState", state);
					__that.GenerationInProgressState = state;
					// The five setters change the input area together while generation runs. The
					// generate button is hidden and the cancel button shown. The prompt box is
					// disabled, the progress ring is active, and chips in the selection context
					// group can't be removed.
					global::Uno.UI.Helpers.MarkupHelper.SetVisualStateLazy(state, () =>
					{
						state.Name = "GenerationInProgressState";
						AddSetter(state, ss._GenerateButtonSubject, "Visibility", "Collapsed");
						AddSetter(state, ss._CancelButtonSubject, "Visibility", "Visible");
						AddSetter(state, ss._PromptTextBoxSubject, "IsEnabled", "false");
						AddSetter(state, ss._GenerationProgressRingSubject, "IsActive", "True");
						AddSetter(state, ss._PART_SelectionContextChipGroupSubject, "CanRemove", "False");
					});
				}

				/// <summary>
				/// Gives access to GenerationStates by name through the name scope as well as
				/// through __that.
				/// </summary>
				internal void ApplyGenerationStates(global::Microsoft.UI.Xaml.VisualStateGroup group)
				{
					ss.__nameScope.RegisterName("GenerationStates", group);
					__that.GenerationStates = group;
				}

				/// <summary>
				/// The disabled state adds no setters. Enabling the controls therefore depends
				/// entirely on GenerateEnabledState below.
				/// </summary>
				internal void ApplyGenerateDisabledState(global::Microsoft.UI.Xaml.VisualState state)
				{
					ss.__nameScope.RegisterName("GenerateDisabledState", state);
					__that.GenerateDisabledState = state;
				}

				internal void ApplyGenerateEnabledState(global::Microsoft.UI.Xaml.VisualState state)
				{
					ss.__nameScope.RegisterName("GenerateEnabledState", state);
					__that.GenerateEnabledState = state;
					// The three setters enable the generate button and the selection context chip
					// group, and show the chat content scroll viewer.
					global::Uno.UI.Helpers.MarkupHelper.SetVisualStateLazy(state, () =>
					{
						state.Name = "GenerateEnabledState";
						AddSetter(state, ss._GenerateButtonSubject, "IsEnabled", "True");
						AddSetter(state, ss._ChatContentScrollViewerSubject, "Visibility", "Visible");
						AddSetter(state, ss._PART_SelectionContextChipGroupSubject, "IsEnabled", "True");
					});
				}

				/// <summary>
				/// Registers the group that switches between GenerateDisabledState and
				/// GenerateEnabledState.
				/// </summary>
				internal void ApplyGenerateEnabledStates(global::Microsoft.UI.Xaml.VisualStateGroup group)
				{
					ss.__nameScope.RegisterName("GenerateEnabledStates", group);
					__that.GenerateEnabledStates = group;
				}

				/// <summary>
				/// The hidden-warning state has no setters, so the warning keeps its template
				/// value.
				/// </summary>
				internal void ApplyJsonReflectionWarningHiddenState(global::Microsoft.UI.Xaml.VisualState state)
				{
					ss.__nameScope.RegisterName("JsonReflectionWarningHiddenState", state);
					__that.JsonReflectionWarningHiddenState = state;
				}

				internal void ApplyJsonReflectionWarningVisibleState(global::Microsoft.UI.Xaml.VisualState state)
				{
					ss.__nameScope.RegisterName("JsonReflectionWarningVisibleState", state);
					__that.JsonReflectionWarningVisibleState = state;
					// The two visibilities switch in opposite directions: the warning is shown and
					// the divider after it is collapsed.
					global::Uno.UI.Helpers.MarkupHelper.SetVisualStateLazy(state, () =>
					{
						state.Name = "JsonReflectionWarningVisibleState";
						AddSetter(state, ss._JsonReflectionWarningSubject, "Visibility", "Visible");
						AddSetter(state, ss._DividerAfterWarningSubject, "Visibility", "Collapsed");
					});
				}

				/// <summary>
				/// Registers the group of the two JSON reflection warning states under its own
				/// name.
				/// </summary>
				internal void ApplyJsonReflectionWarningStates(global::Microsoft.UI.Xaml.VisualStateGroup group)
				{
					ss.__nameScope.RegisterName("JsonReflectionWarningStates", group);
					__that.JsonReflectionWarningStates = group;
				}
			}
		}

		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "Generated code")]
		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "Generated code")]
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Runtime.CompilerServices.CreateNewOnMetadataUpdateAttribute]
		public partial class __ResDicΞ30_StyΞ0_Set_ValΞ0_ConTemΞ0_GriΞ0_BorΞ0_SeaConCon_TitTemΞ0_DatTem
		{
			[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
			private const string __baseUri_prefix_Generic_23ded0e731d3e87d606c60ebf42e05aa = "ms-appx:///Uno.UI.HotDesign.Chat/";
			/// <summary>
			/// Holds the prefix constant above followed by the path of the theme file.
			/// </summary>
			[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
			private const string __baseUri_Generic_23ded0e731d3e87d606c60ebf42e05aa = "ms-appx:///Uno.UI.HotDesign.Chat/Themes/Generic.xaml";
			/// <summary>
			/// Holds a resource owner reference. No code shown here reads or writes it.
			/// </summary>
			private object __ResourceOwner_1;
			/// <summary>
			/// Holds a root element reference. No code shown here reads or writes it.
			/// </summary>
			private global::Microsoft.UI.Xaml.UIElement __rootInstance;
		}
	}
}
