/*
 * Builds the visual-state setup for the editor's root grid. ApplyRootGridVisualStates makes a
 * fixed list of VisualStateGroups, each holding named VisualStates, most of which carry one
 * StateTrigger left empty at construction. Each trigger is handed to a matching Bind...Trigger
 * callback, and each state and group to a Configure... callback. Configure runs a callback on an
 * object and returns that same object, so every piece is set up inline inside the collection
 * initializers. Once all groups are built, they are assigned to the grid, the base URI is set, and
 * CreationComplete is called last.
 */
using Uno.UI.HotDesign.PropertyGrid;
using System;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Data;
using Uno.Extensions;
using Uno.UI;
using Uno;
using Microsoft.UI.Xaml.Controls.Primitives;
using Microsoft.UI.Xaml.Media;
using Windows.UI;

namespace Uno.UI.HotDesign.PropertyGrid;

internal sealed partial class AdvancedPropertyEditor : UserControl
{
	private sealed partial class ContentBuilder
	{
		/// <summary>
		/// Everything is built inside one expression, so the callbacks run from the inside out.
		/// Take the first group. Its trigger is created and passed to
		/// BindIsResponsiveExtensionsAvailableTrigger, then added to StateTriggers. Once the
		/// state's initializer finishes, ConfigureIsResponsiveExtensionsAvailableState runs. The
		/// group's own callback runs last, after all of its states exist. Groups are built in list
		/// order, so every callback for one group finishes before the next group starts.
		/// </summary>
		internal void ApplyRootGridVisualStates(global::Microsoft.UI.Xaml.Controls.Grid __p1)
		{
			// c and __p1 refer to the same grid. The groups are attached through c, and the later
			// steps use __p1.
			global::Microsoft.UI.Xaml.Controls.Grid c = __p1;
				// The whole array, and with it every Bind and Configure callback, is finished
				// before this call. As a result, none of those callbacks can see the groups
				// already attached to the grid.
				global::Microsoft.UI.Xaml.VisualStateManager.SetVisualStateGroups(c, new global::Microsoft.UI.Xaml.VisualStateGroup[]
					{
						new global::Microsoft.UI.Xaml.VisualStateGroup() {
							// This group has one state and no triggerless fallback. When its
							// trigger is inactive, no state in the group applies, so the group
							// works as an on/off switch. Most of the one-state groups below follow
							// the same pattern.
							Name = @"IsResponsiveExtensionsAvailableStates",
							States =
							{
								new global::Microsoft.UI.Xaml.VisualState() {
									Name = @"IsResponsiveExtensionsAvailableState",
									StateTriggers =
									{
										new global::Microsoft.UI.Xaml.StateTrigger() {
											
										}.Configure(BindIsResponsiveExtensionsAvailableTrigger)
									}
								}.Configure(ConfigureIsResponsiveExtensionsAvailableState),
							}
						}.Configure(ConfigureIsResponsiveExtensionsAvailableStatesGroup),
						new global::Microsoft.UI.Xaml.VisualStateGroup() {
							// This is another one-state switch, driven only by
							// BindResponsiveExtensionAdvTrigger.
							Name = @"ResponsiveExtensionAdvStates",
							States =
							{
								new global::Microsoft.UI.Xaml.VisualState() {
									Name = @"ResponsiveExtensionAdvState",
									StateTriggers =
									{
										new global::Microsoft.UI.Xaml.StateTrigger() {
											
										}.Configure(BindResponsiveExtensionAdvTrigger)
									}
								}.Configure(ConfigureResponsiveExtensionAdvState),
							}
						}.Configure(ConfigureResponsiveExtensionAdvStatesGroup),
						new global::Microsoft.UI.Xaml.VisualStateGroup() {
							// BindingEnabledState has no trigger, so it only becomes current if
							// something moves to it by name. When the disabled trigger is
							// inactive, the group otherwise shows no triggered state.
							Name = @"BindingEnabledStates",
							States =
							{
								new global::Microsoft.UI.Xaml.VisualState() {
									Name = @"BindingEnabledState"
								}.Configure(ConfigureBindingEnabledState),
								new global::Microsoft.UI.Xaml.VisualState() {
									Name = @"BindingDisabledState",
									StateTriggers =
									{
										new global::Microsoft.UI.Xaml.StateTrigger() {
											
										}.Configure(BindBindingDisabledTrigger)
									}
								}.Configure(ConfigureBindingDisabledState),
							}
						}.Configure(ConfigureBindingEnabledStatesGroup),
						new global::Microsoft.UI.Xaml.VisualStateGroup() {
							// NoMismatchBindingType is the triggerless entry. The other three
							// states share one group, so only one of them applies at a time, even
							// if several of their triggers are active together.
							Name = @"MismatchBindingTypeStates",
							States =
							{
								new global::Microsoft.UI.Xaml.VisualState() {
									Name = @"NoMismatchBindingType"
								}.Configure(ConfigureNoMismatchBindingType),
								new global::Microsoft.UI.Xaml.VisualState() {
									Name = @"IsMismatchXBindWithValidPathAndModeState",
									StateTriggers =
									{
										new global::Microsoft.UI.Xaml.StateTrigger() {
											
										}.Configure(BindIsMismatchXBindWithValidPathAndModeTrigger)
									}
								}.Configure(ConfigureIsMismatchXBindWithValidPathAndModeState),
								new global::Microsoft.UI.Xaml.VisualState() {
									Name = @"MismatchBindingTypeWarning",
									StateTriggers =
									{
										new global::Microsoft.UI.Xaml.StateTrigger() {
											
										}.Configure(BindMismatchBindingTypeWarningTrigger)
									}
								}.Configure(ConfigureMismatchBindingTypeWarning),
								new global::Microsoft.UI.Xaml.VisualState() {
									Name = @"MismatchBindingTypeError",
									StateTriggers =
									{
										new global::Microsoft.UI.Xaml.StateTrigger() {
											
										}.Configure(BindMismatchBindingTypeErrorTrigger)
									}
								}.Configure(ConfigureMismatchBindingTypeError),
							}
						}.Configure(ConfigureMismatchBindingTypeStatesGroup),
						new global::Microsoft.UI.Xaml.VisualStateGroup() {
							// The message state sits in its own group, separate from the mismatch
							// states above. It can therefore apply at the same time as one of them
							// instead of competing with them.
							Name = @"MessageValidationStates",
							States =
							{
								new global::Microsoft.UI.Xaml.VisualState() {
									Name = @"NoMessageValidation"
								}.Configure(ConfigureNoMessageValidation),
								new global::Microsoft.UI.Xaml.VisualState() {
									Name = @"IsMismatchXBindWithValidPathAndModeMessageState",
									StateTriggers =
									{
										new global::Microsoft.UI.Xaml.StateTrigger() {
											
										}.Configure(BindIsMismatchXBindWithValidPathAndModeMessageTrigger)
									}
								}.Configure(ConfigureIsMismatchXBindWithValidPathAndModeMessageState),
							}
						}.Configure(ConfigureMessageValidationStatesGroup),
						new global::Microsoft.UI.Xaml.VisualStateGroup() {
							// This one-state switch is driven by BindIsPathEditableTrigger.
							Name = @"IsPathEditableStates",
							States =
							{
								new global::Microsoft.UI.Xaml.VisualState() {
									Name = @"IsPathEditableState",
									StateTriggers =
									{
										new global::Microsoft.UI.Xaml.StateTrigger() {
											
										}.Configure(BindIsPathEditableTrigger)
									}
								}.Configure(ConfigureIsPathEditableState),
							}
						}.Configure(ConfigureIsPathEditableStatesGroup),
						new global::Microsoft.UI.Xaml.VisualStateGroup() {
							// This one-state switch is driven by BindIsXBindingTypeTrigger.
							Name = @"IsXBindingTypeStates",
							States =
							{
								new global::Microsoft.UI.Xaml.VisualState() {
									Name = @"IsXBindingTypeState",
									StateTriggers =
									{
										new global::Microsoft.UI.Xaml.StateTrigger() {
											
										}.Configure(BindIsXBindingTypeTrigger)
									}
								}.Configure(ConfigureIsXBindingTypeState),
							}
						}.Configure(ConfigureIsXBindingTypeStatesGroup),
						new global::Microsoft.UI.Xaml.VisualStateGroup() {
							// This one-state switch is driven by
							// BindIsSelectedConverterEmptyTrigger.
							Name = @"IsSelectedConverterEmptyStates",
							States =
							{
								new global::Microsoft.UI.Xaml.VisualState() {
									Name = @"IsSelectedConverterEmptyState",
									StateTriggers =
									{
										new global::Microsoft.UI.Xaml.StateTrigger() {
											
										}.Configure(BindIsSelectedConverterEmptyTrigger)
									}
								}.Configure(ConfigureIsSelectedConverterEmptyState),
							}
						}.Configure(ConfigureIsSelectedConverterEmptyStatesGroup),
						new global::Microsoft.UI.Xaml.VisualStateGroup() {
							// Unlike its neighbours, this group's name has no "States" suffix, and
							// its callback is ConfigureIsMissingDataTypeGroup. Any lookup of the
							// group by name must use the name exactly as written here.
							Name = @"IsMissingDataType",
							States =
							{
								new global::Microsoft.UI.Xaml.VisualState() {
									Name = @"IsMissingDataTypeState",
									StateTriggers =
									{
										new global::Microsoft.UI.Xaml.StateTrigger() {
											
										}.Configure(BindIsMissingDataTypeTrigger)
									}
								}.Configure(ConfigureIsMissingDataTypeState),
							}
						}.Configure(ConfigureIsMissingDataTypeGroup),
						new global::Microsoft.UI.Xaml.VisualStateGroup() {
							// This one-state switch is driven by
							// BindIsBindingPathItemsEmptyTrigger.
							Name = @"IsBindingPathItemsEmptyStates",
							States =
							{
								new global::Microsoft.UI.Xaml.VisualState() {
									Name = @"IsBindingPathItemsEmptyState",
									StateTriggers =
									{
										new global::Microsoft.UI.Xaml.StateTrigger() {
											
										}.Configure(BindIsBindingPathItemsEmptyTrigger)
									}
								}.Configure(ConfigureIsBindingPathItemsEmptyState),
							}
						}.Configure(ConfigureIsBindingPathItemsEmptyStatesGroup),
						new global::Microsoft.UI.Xaml.VisualStateGroup() {
							// This one-state switch is driven by BindIsPathInvalidTrigger.
							Name = @"IsPathInvalidStates",
							States =
							{
								new global::Microsoft.UI.Xaml.VisualState() {
									Name = @"IsPathInvalidState",
									StateTriggers =
									{
										new global::Microsoft.UI.Xaml.StateTrigger() {
											
										}.Configure(BindIsPathInvalidTrigger)
									}
								}.Configure(ConfigureIsPathInvalidState),
							}
						}.Configure(ConfigureIsPathInvalidStatesGroup),
						new global::Microsoft.UI.Xaml.VisualStateGroup() {
							// These three states share one group, so at most one of them applies
							// at a time. The group has no triggerless state, so none applies when
							// all three triggers are inactive.
							Name = @"IsBindingDisableStates",
							States =
							{
								new global::Microsoft.UI.Xaml.VisualState() {
									Name = @"IsBindingDisableState",
									StateTriggers =
									{
										new global::Microsoft.UI.Xaml.StateTrigger() {
											
										}.Configure(BindIsBindingDisableTrigger)
									}
								}.Configure(ConfigureIsBindingDisableState),
								new global::Microsoft.UI.Xaml.VisualState() {
									Name = @"IsAncestorTypeSelectedState",
									StateTriggers =
									{
										new global::Microsoft.UI.Xaml.StateTrigger() {
											
										}.Configure(BindIsAncestorTypeSelectedTrigger)
									}
								}.Configure(ConfigureIsAncestorTypeSelectedState),
								new global::Microsoft.UI.Xaml.VisualState() {
									Name = @"IsItemsControlBindingTypeSelectedState",
									StateTriggers =
									{
										new global::Microsoft.UI.Xaml.StateTrigger() {
											
										}.Configure(BindIsItemsControlBindingTypeSelectedTrigger)
									}
								}.Configure(ConfigureIsItemsControlBindingTypeSelectedState),
							}
						}.Configure(ConfigureIsBindingDisableStatesGroup),
						new global::Microsoft.UI.Xaml.VisualStateGroup() {
							// The plain mismatch and the mismatch-with-path states exclude each
							// other. Their message state lives in the next group, so it can appear
							// alongside either of them.
							Name = @"IsMismatchSelectedAncestorTypeStates",
							States =
							{
								new global::Microsoft.UI.Xaml.VisualState() {
									Name = @"IsMismatchSelectedAncestorTypeState",
									StateTriggers =
									{
										new global::Microsoft.UI.Xaml.StateTrigger() {
											
										}.Configure(BindIsMismatchSelectedAncestorTypeTrigger)
									}
								}.Configure(ConfigureIsMismatchSelectedAncestorTypeState),
								new global::Microsoft.UI.Xaml.VisualState() {
									Name = @"IsMismatchSelectedAncestorTypeAndPathState",
									StateTriggers =
									{
										new global::Microsoft.UI.Xaml.StateTrigger() {
											
										}.Configure(BindIsMismatchSelectedAncestorTypeAndPathTrigger)
									}
								}.Configure(ConfigureIsMismatchSelectedAncestorTypeAndPathState),
							}
						}.Configure(ConfigureIsMismatchSelectedAncestorTypeStatesGroup),
						new global::Microsoft.UI.Xaml.VisualStateGroup() {
							// This group holds only the message state for the combined
							// ancestor-type-and-path case.
							Name = @"IsMismatchSelectedAncestorTypeMessageStates",
							States =
							{
								new global::Microsoft.UI.Xaml.VisualState() {
									Name = @"IsMismatchSelectedAncestorTypeAndPathMessageState",
									StateTriggers =
									{
										new global::Microsoft.UI.Xaml.StateTrigger() {
											
										}.Configure(BindIsMismatchSelectedAncestorTypeAndPathMessageTrigger)
									}
								}.Configure(ConfigureIsMismatchSelectedAncestorTypeAndPathMessageState),
							}
						}.Configure(ConfigureIsMismatchSelectedAncestorTypeMessageStatesGroup),
						new global::Microsoft.UI.Xaml.VisualStateGroup() {
							// This one-state switch is driven by
							// BindIsInvalidItemsControlBindingTrigger.
							Name = @"IsInvalidItemsControlBindingStates",
							States =
							{
								new global::Microsoft.UI.Xaml.VisualState() {
									Name = @"IsInvalidItemsControlBindingState",
									StateTriggers =
									{
										new global::Microsoft.UI.Xaml.StateTrigger() {
											
										}.Configure(BindIsInvalidItemsControlBindingTrigger)
									}
								}.Configure(ConfigureIsInvalidItemsControlBindingState),
							}
						}.Configure(ConfigureIsInvalidItemsControlBindingStatesGroup),
						new global::Microsoft.UI.Xaml.VisualStateGroup() {
							// The value, binding and resource states exclude one another. None of
							// them is triggerless, so if no source trigger is active, the group
							// applies no state at all.
							Name = @"SourceStates",
							States =
							{
								new global::Microsoft.UI.Xaml.VisualState() {
									Name = @"ValueSourceState",
									StateTriggers =
									{
										new global::Microsoft.UI.Xaml.StateTrigger() {
											
										}.Configure(BindValueSourceTrigger)
									}
								}.Configure(ConfigureValueSourceState),
								new global::Microsoft.UI.Xaml.VisualState() {
									Name = @"BindingSourceState",
									StateTriggers =
									{
										new global::Microsoft.UI.Xaml.StateTrigger() {
											
										}.Configure(BindBindingSourceTrigger)
									}
								}.Configure(ConfigureBindingSourceState),
								new global::Microsoft.UI.Xaml.VisualState() {
									Name = @"ResourceSourceState",
									StateTriggers =
									{
										new global::Microsoft.UI.Xaml.StateTrigger() {
											
										}.Configure(BindResourceSourceTrigger)
									}
								}.Configure(ConfigureResourceSourceState),
							}
						}.Configure(ConfigureSourceStatesGroup),
						new global::Microsoft.UI.Xaml.VisualStateGroup() {
							// NoMarkupExpression is the triggerless entry. HasMarkupExpression
							// applies whenever its trigger is active.
							Name = @"MarkupExpressionStates",
							States =
							{
								new global::Microsoft.UI.Xaml.VisualState() {
									Name = @"NoMarkupExpression"
								}.Configure(ConfigureNoMarkupExpression),
								new global::Microsoft.UI.Xaml.VisualState() {
									Name = @"HasMarkupExpression",
									StateTriggers =
									{
										new global::Microsoft.UI.Xaml.StateTrigger() {
											
										}.Configure(BindHasMarkupExpressionTrigger)
									}
								}.Configure(ConfigureHasMarkupExpression),
							}
						}.Configure(ConfigureMarkupExpressionStatesGroup),
					}
				);
			// The base URI is set after the groups are attached, using the builder's __baseUri.
			global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri);
			// This call comes last, once the visual state groups and the base URI are already on
			// the grid.
			__p1.CreationComplete();

		}
	}

}

/// <summary>
/// This class lets any object be set up inside an expression, such as a collection initializer
/// entry, without a separate statement.
/// </summary>
internal static class VisualStateSetupExtensions
{
	/// <summary>
	/// Because the method is generic, it returns the caller's own type, such as VisualState or
	/// StateTrigger, not object. The result can therefore go straight into typed collections like
	/// States or StateTriggers. The callback runs once, synchronously, before the method returns.
	/// </summary>
	public static T Configure<T>(this T item, Action<T> configure)
	{
		// A null configure throws here, before the item is returned. Any exception from the
		// callback also propagates, which stops the whole initializer that called it.
		configure(item);
		// The same instance is returned, so changes made by the callback are kept on the object
		// that gets added to its parent collection.
		return item;
	}
}
