/*
 * Builds the element tree for one materialization of a PreviewsSummaryView template: a stretched,
 * rounded Button whose content Grid puts a preview area above a caption area. Build creates every
 * element in one nested expression. The callback passed with each element stores it into a
 * holder-backed property, so later code can reach it by name. The three preview hosts,
 * GroupedPreviewsPanel, MultiPreviewPanel and SinglePreviewBorder, all start collapsed and share
 * one cell. After Build returns, the root's Loading event refreshes resource bindings on the
 * stored components, and three static factories give each nested item template a fresh builder of
 * its own.
 */
using Windows.UI.Text;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Automation;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Controls.Primitives;
using Microsoft.UI.Xaml.Data;
using Microsoft.UI.Xaml.Media;
using Microsoft.UI.Xaml.Media.Imaging;
using Microsoft.UI.Xaml.Input;
using Uno.UI.Toolkit;
using Uno.UI.Xaml;
using Uno.UI.Xaml.Core;
using Uno.UI;
using Uno.Extensions;
using Uno.Diagnostics.Eventing;
using Uno.Foundation.Logging;
using Uno.Disposables;
using Uno.UI.DataBinding;
using Uno.UI.Extensions;
using Uno.UI.Converters;
using Uno.UI.Xaml.Controls;
using Windows.ApplicationModel.Resources;


using Uno.UI.HotDesign.Client.Controls;

using System.Runtime.CompilerServices;
namespace Uno.UI.HotDesign.Client.Controls
{
	partial class PreviewsSummaryView
	{
		partial class __PreviewsSummaryView_91c97b2a2964c0fa94318f1be5551904
		{
			public partial class __UseCon_ResΞ1_DatTem
			{
				/// <summary>
				/// Creates the whole tree, records the root, hooks its Loading and Unloaded events,
				/// and gives it a name scope. It returns the root as a UIElement, which matches the
				/// factory signature that the DataTemplate constructors below expect.
				/// </summary>
				public global::Microsoft.UI.Xaml.UIElement Build(object __ResourceOwner_1, global::Microsoft.UI.Xaml.TemplateMaterializationSettings __settings)
				{
					// The owner must be stored before the tree is built, because the nested
					// DataTemplate constructors inside the initializer read this field.
					this.__ResourceOwner_1 = __ResourceOwner_1;
					// With zero padding and stretched content alignment on both axes, the inner
					// Grid fills the button apart from its 1-pixel border. The 16-pixel corner
					// radius rounds the card.
					global::Microsoft.UI.Xaml.Controls.Button __rootInstance_Grid76_04 = GlobalStaticResources.__PreserveProperties(PreviewsSummaryView_91c97b2a2964c0fa94318f1be5551904XamlApplyExtensions.PreviewsSummaryView_91c97b2a2964c0fa94318f1be5551904_XamlApply(new global::Microsoft.UI.Xaml.Controls.Button
					{
						// IsParsing comes first in every initializer, so the flag is already set
						// while the remaining properties and children are assigned, because object
						// initializers run in written order.
						IsParsing = true,
						HorizontalAlignment = global::Microsoft.UI.Xaml.HorizontalAlignment.Stretch,
						VerticalAlignment = global::Microsoft.UI.Xaml.VerticalAlignment.Stretch,
						HorizontalContentAlignment = global::Microsoft.UI.Xaml.HorizontalAlignment.Stretch,
						VerticalContentAlignment = global::Microsoft.UI.Xaml.VerticalAlignment.Stretch,
						Padding = new global::Microsoft.UI.Xaml.Thickness(0,0,0,0),
						BorderThickness = new global::Microsoft.UI.Xaml.Thickness(1,1,1,1),
						CornerRadius = new global::Microsoft.UI.Xaml.CornerRadius(16,16,16,16),
						Content = GlobalStaticResources.__PreserveProperties(PreviewsSummaryView_91c97b2a2964c0fa94318f1be5551904XamlApplyExtensions.PreviewsSummaryView_91c97b2a2964c0fa94318f1be5551904_XamlApply(new global::Microsoft.UI.Xaml.Controls.Grid
						{
							// The negative horizontal margin widens the Grid past the button's
							// content slot by 8 on each side. For example, a 198-wide content area
							// yields a 214-wide Grid.
							IsParsing = true,
							Margin = new global::Microsoft.UI.Xaml.Thickness(-8,0,-8,0),
							RowDefinitions = 
							{
								GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.Controls.RowDefinition
								{
									// The star row takes whatever height the auto row leaves. With
									// 120 available and a 40-high caption, the preview area gets
									// 80.
									Height = new global::Microsoft.UI.Xaml.GridLength(1, global::Microsoft.UI.Xaml.GridUnitType.Star),
								}),
								GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.Controls.RowDefinition
								{
									// This auto row sizes to the caption StackPanel, which is the
									// only child placed in row 1.
									Height = new global::Microsoft.UI.Xaml.GridLength(1, global::Microsoft.UI.Xaml.GridUnitType.Auto),
								}),
							},
							Children = 
							{
								GlobalStaticResources.__PreserveProperties(PreviewsSummaryView_91c97b2a2964c0fa94318f1be5551904XamlApplyExtensions.PreviewsSummaryView_91c97b2a2964c0fa94318f1be5551904_XamlApply(new global::Microsoft.UI.Xaml.Controls.Border
								{
									// This Border sets no Grid.Row, so it stays in row 0. Because
									// hit testing is off, neither it nor any preview inside it
									// takes pointer input, and presses fall through to the Button.
									IsParsing = true,
									IsHitTestVisible = false,
									Child = GlobalStaticResources.__PreserveProperties(PreviewsSummaryView_91c97b2a2964c0fa94318f1be5551904XamlApplyExtensions.PreviewsSummaryView_91c97b2a2964c0fa94318f1be5551904_XamlApply(new global::Microsoft.UI.Xaml.Controls.Grid
									{
										// This Grid has no row or column definitions, so its three
										// children overlap in one cell. Children added later draw
										// on top of earlier ones.
										IsParsing = true,
										Children = 
										{
											GlobalStaticResources.__PreserveProperties(PreviewsSummaryView_91c97b2a2964c0fa94318f1be5551904XamlApplyExtensions.PreviewsSummaryView_91c97b2a2964c0fa94318f1be5551904_XamlApply(new global::Microsoft.UI.Xaml.Controls.Grid
											{
												// Starts collapsed, like its two siblings, so
												// nothing in the preview area is shown until a
												// visibility change reveals one host.
												IsParsing = true,
												Name = "GroupedPreviewsPanel",
												Visibility = global::Microsoft.UI.Xaml.Visibility.Collapsed,
												HorizontalAlignment = global::Microsoft.UI.Xaml.HorizontalAlignment.Stretch,
												VerticalAlignment = global::Microsoft.UI.Xaml.VerticalAlignment.Stretch,
												Children = 
												{
													GlobalStaticResources.__PreserveProperties(PreviewsSummaryView_91c97b2a2964c0fa94318f1be5551904XamlApplyExtensions.PreviewsSummaryView_91c97b2a2964c0fa94318f1be5551904_XamlApply(new global::Microsoft.UI.Xaml.Controls.ItemsRepeater
													{
														IsParsing = true,
														Layout = GlobalStaticResources.__PreserveProperties(PreviewsSummaryView_91c97b2a2964c0fa94318f1be5551904XamlApplyExtensions.PreviewsSummaryView_91c97b2a2964c0fa94318f1be5551904_XamlApply(new global::Microsoft.UI.Xaml.Controls.StackLayout
														{
															Orientation = global::Microsoft.UI.Xaml.Controls.Orientation.Vertical,
														}, (PreviewsSummaryView_91c97b2a2964c0fa94318f1be5551904XamlApplyExtensions.XamlApplyHandler11)(_p=>
														{
															// Keeps the StackLayout so that
															// __UpdateBindingsAndResources can refresh it
															// together with its repeater.
															_component_0 = _p;
														}))),
														ItemTemplate = GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.DataTemplate(__ResourceOwner_1, Build_UseCon_ResΞ1_DatTemΞ0_ButΞ0_GriΞ0_BorΞ0_GriΞ0_GriΞ0_IteRep_IteTemΞ0_DatTem))
													}, (_p=>
													{
														_component_1 = _p;
													})))
												}
											}, (_p=>
											{
												// The named-element property writes through its
												// subject, so the same Grid can be reached as
												// GroupedPreviewsPanel.
												GroupedPreviewsPanel = _p;
											}))),
											GlobalStaticResources.__PreserveProperties(PreviewsSummaryView_91c97b2a2964c0fa94318f1be5551904XamlApplyExtensions.PreviewsSummaryView_91c97b2a2964c0fa94318f1be5551904_XamlApply(new global::Microsoft.UI.Xaml.Controls.Grid
											{
												IsParsing = true,
												Name = "MultiPreviewPanel",
												Visibility = global::Microsoft.UI.Xaml.Visibility.Collapsed,
												HorizontalAlignment = global::Microsoft.UI.Xaml.HorizontalAlignment.Stretch,
												VerticalAlignment = global::Microsoft.UI.Xaml.VerticalAlignment.Stretch,
												Children = 
												{
													GlobalStaticResources.__PreserveProperties(PreviewsSummaryView_91c97b2a2964c0fa94318f1be5551904XamlApplyExtensions.PreviewsSummaryView_91c97b2a2964c0fa94318f1be5551904_XamlApply(new global::Microsoft.UI.Xaml.Controls.ItemsRepeater
													{
														// Unlike the grouped repeater, this one is centered,
														// so a short stack of previews sits in the middle of
														// the cell instead of at the top.
														IsParsing = true,
														HorizontalAlignment = global::Microsoft.UI.Xaml.HorizontalAlignment.Center,
														VerticalAlignment = global::Microsoft.UI.Xaml.VerticalAlignment.Center,
														Layout = GlobalStaticResources.__PreserveProperties(PreviewsSummaryView_91c97b2a2964c0fa94318f1be5551904XamlApplyExtensions.PreviewsSummaryView_91c97b2a2964c0fa94318f1be5551904_XamlApply(new global::Microsoft.UI.Xaml.Controls.StackLayout
														{
															Orientation = global::Microsoft.UI.Xaml.Controls.Orientation.Vertical,
														}, (PreviewsSummaryView_91c97b2a2964c0fa94318f1be5551904XamlApplyExtensions.XamlApplyHandler11)(_p=>
														{
															_component_2 = _p;
														}))),
														ItemTemplate = GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.DataTemplate(__ResourceOwner_1, Build_UseCon_ResΞ1_DatTemΞ0_ButΞ0_GriΞ0_BorΞ0_GriΞ1_GriΞ0_IteRep_IteTemΞ0_DatTem))
													}, (_p=>
													{
														_component_3 = _p;
													})))
												}
											}, (_p=>
											{
												MultiPreviewPanel = _p;
											}))),
											GlobalStaticResources.__PreserveProperties(PreviewsSummaryView_91c97b2a2964c0fa94318f1be5551904XamlApplyExtensions.PreviewsSummaryView_91c97b2a2964c0fa94318f1be5551904_XamlApply(new global::Microsoft.UI.Xaml.Controls.Border
											{
												IsParsing = true,
												Name = "SinglePreviewBorder",
												Visibility = global::Microsoft.UI.Xaml.Visibility.Collapsed,
												HorizontalAlignment = global::Microsoft.UI.Xaml.HorizontalAlignment.Stretch,
												VerticalAlignment = global::Microsoft.UI.Xaml.VerticalAlignment.Stretch,
												Child = GlobalStaticResources.__PreserveProperties(PreviewsSummaryView_91c97b2a2964c0fa94318f1be5551904XamlApplyExtensions.PreviewsSummaryView_91c97b2a2964c0fa94318f1be5551904_XamlApply(new global::Microsoft.UI.Xaml.Controls.ItemsRepeater
												{
													// No Layout is assigned to this repeater, unlike the
													// other two.
													IsParsing = true,
													HorizontalAlignment = global::Microsoft.UI.Xaml.HorizontalAlignment.Center,
													VerticalAlignment = global::Microsoft.UI.Xaml.VerticalAlignment.Center,
													ItemTemplate = GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.DataTemplate(__ResourceOwner_1, Build_UseCon_ResΞ1_DatTemΞ0_ButΞ0_GriΞ0_BorΞ0_GriΞ2_BorΞ0_IteRep_IteTemΞ0_DatTem)),
												}, (_p=>
												{
													// A Binding with only a Path and no Source resolves
													// VisiblePreviews against the repeater's inherited
													// DataContext.
													_p.SetBinding(global::Microsoft.UI.Xaml.Controls.ItemsRepeater.ItemsSourceProperty, new global::Microsoft.UI.Xaml.Data.Binding
													{
														Path = "VisiblePreviews",
													});
													// The base URI lets relative resource references in
													// this element resolve against the view's own XAML
													// file.
													global::Uno.UI.FrameworkElementHelper.SetBaseUri(_p, "ms-appx:///Uno.UI.HotDesign.Client/Controls/PreviewsSummaryView.xaml");
													// Completion is signalled only after the binding and
													// base URI are in place.
													_p.CreationComplete();
												})))
											}, (_p=>
											{
												// One Border is stored twice, through two different
												// holders, as _component_4 for resource refresh and
												// as SinglePreviewBorder for lookup by name.
												_component_4 = _p;
												SinglePreviewBorder = _p;
											})))
										}
									}, (_p=>
									{
										global::Uno.UI.FrameworkElementHelper.SetBaseUri(_p, "ms-appx:///Uno.UI.HotDesign.Client/Controls/PreviewsSummaryView.xaml");
										_p.CreationComplete();
									})))
								}, (_p=>
								{
								}))),
								GlobalStaticResources.__PreserveProperties(PreviewsSummaryView_91c97b2a2964c0fa94318f1be5551904XamlApplyExtensions.PreviewsSummaryView_91c97b2a2964c0fa94318f1be5551904_XamlApply(new global::Microsoft.UI.Xaml.Controls.StackPanel
								{
									// This caption area holds a title line and an optional
									// subtitle, padded 12 on the sides and bottom and 8 on top.
									IsParsing = true,
									Padding = new global::Microsoft.UI.Xaml.Thickness(12,8,12,12),
									Children = 
									{
										GlobalStaticResources.__PreserveProperties(PreviewsSummaryView_91c97b2a2964c0fa94318f1be5551904XamlApplyExtensions.PreviewsSummaryView_91c97b2a2964c0fa94318f1be5551904_XamlApply(new global::Microsoft.UI.Xaml.Controls.TextBlock
										{
											// Wrapping by whole words with MaxLines set to 1 still
											// yields a single line, and any overflow ends in a
											// character ellipsis.
											IsParsing = true,
											TextWrapping = global::Microsoft.UI.Xaml.TextWrapping.WrapWholeWords,
											TextTrimming = global::Microsoft.UI.Xaml.TextTrimming.CharacterEllipsis,
											MaxLines = 1,
										}, (_p=>
										{
											_component_5 = _p;
										}))),
										GlobalStaticResources.__PreserveProperties(PreviewsSummaryView_91c97b2a2964c0fa94318f1be5551904XamlApplyExtensions.PreviewsSummaryView_91c97b2a2964c0fa94318f1be5551904_XamlApply(new global::Microsoft.UI.Xaml.Controls.TextBlock
										{
											// The subtitle starts collapsed and sits 2 pixels
											// below the title when it is shown. It has the same
											// one-line trimming.
											IsParsing = true,
											Name = "DrilldownSubtitle",
											TextWrapping = global::Microsoft.UI.Xaml.TextWrapping.WrapWholeWords,
											TextTrimming = global::Microsoft.UI.Xaml.TextTrimming.CharacterEllipsis,
											Margin = new global::Microsoft.UI.Xaml.Thickness(0,2,0,0),
											MaxLines = 1,
											Visibility = global::Microsoft.UI.Xaml.Visibility.Collapsed,
										}, (_p=>
										{
											_component_6 = _p;
											DrilldownSubtitle = _p;
										})))
									}
								}, (_p=>
								{
									// Row 1 is the auto row, so the caption always sits below the
									// preview area and takes only the height it needs.
									global::Microsoft.UI.Xaml.Controls.Grid.SetRow(_p, 1);
									global::Uno.UI.FrameworkElementHelper.SetBaseUri(_p, "ms-appx:///Uno.UI.HotDesign.Client/Controls/PreviewsSummaryView.xaml");
									_p.CreationComplete();
								})))
							}
						}, (_p=>
						{
						})))
					}, (_p=>
					{
						// The root Button is kept as well, so it takes part in the resource
						// refresh on Loading.
						_component_7 = _p;
					})));
					// The root here is a Button, which is both a FrameworkElement and a
					// DependencyObject, so the type checks below both succeed.
					this.__rootInstance = __rootInstance_Grid76_04;
					if (this.__rootInstance is global::Microsoft.UI.Xaml.FrameworkElement __fwElement)
					{
						// Resource bindings are refreshed each time the root raises Loading, not
						// only once at build time.
						__fwElement.Loading += __UpdateBindingsAndResources;

						// __StopTracking has an empty body, so unloading the root triggers no work
						// here.
						__fwElement.Unloaded += __StopTracking;
					}
					if (this.__rootInstance is global::Microsoft.UI.Xaml.DependencyObject __depObj)
					{
						// An existing name scope is kept. This builder's scope is attached, with
						// the root as owner, only when the root has none yet.
						if (global::Microsoft.UI.Xaml.NameScope.GetNameScope(__depObj) == null)
						{
							global::Microsoft.UI.Xaml.NameScope.SetNameScope(__depObj, this.__nameScope);
							this.__nameScope.Owner = __depObj;
						}
						// Links this builder to the root element through the framework helper,
						// alongside the event handlers above, which already reference this
						// instance.
						Uno.UI.FrameworkElementHelper.AddObjectReference(__depObj, this);
					}
					return this.__rootInstance;
				}

				/// <summary>
				/// Each _component_N property stores its element in the holder's Instance and casts
				/// it back on read. The setter is typed, so the cast matches whatever was stored.
				/// </summary>
				private Microsoft.UI.Xaml.Controls.StackLayout _component_0 {
					get {
						return (Microsoft.UI.Xaml.Controls.StackLayout)_component_0_Holder.Instance;
					}
					set {
						_component_0_Holder.Instance = value;
					}
				}
				private Microsoft.UI.Xaml.Controls.ItemsRepeater _component_1 {
					get {
						return (Microsoft.UI.Xaml.Controls.ItemsRepeater)_component_1_Holder.Instance;
					}
					set {
						_component_1_Holder.Instance = value;
					}
				}
				private Microsoft.UI.Xaml.Controls.StackLayout _component_2 {
					get {
						return (Microsoft.UI.Xaml.Controls.StackLayout)_component_2_Holder.Instance;
					}
					set {
						_component_2_Holder.Instance = value;
					}
				}
				private Microsoft.UI.Xaml.Controls.ItemsRepeater _component_3 {
					get {
						return (Microsoft.UI.Xaml.Controls.ItemsRepeater)_component_3_Holder.Instance;
					}
					set {
						_component_3_Holder.Instance = value;
					}
				}
				private Microsoft.UI.Xaml.Controls.Border _component_4 {
					get {
						return (Microsoft.UI.Xaml.Controls.Border)_component_4_Holder.Instance;
					}
					set {
						_component_4_Holder.Instance = value;
					}
				}
				private Microsoft.UI.Xaml.Controls.TextBlock _component_5 {
					get {
						return (Microsoft.UI.Xaml.Controls.TextBlock)_component_5_Holder.Instance;
					}
					set {
						_component_5_Holder.Instance = value;
					}
				}
				private Microsoft.UI.Xaml.Controls.TextBlock _component_6 {
					get {
						return (Microsoft.UI.Xaml.Controls.TextBlock)_component_6_Holder.Instance;
					}
					set {
						_component_6_Holder.Instance = value;
					}
				}
				private Microsoft.UI.Xaml.Controls.Button _component_7 {
					get {
						return (Microsoft.UI.Xaml.Controls.Button)_component_7_Holder.Instance;
					}
					set {
						_component_7_Holder.Instance = value;
					}
				}

				/// <summary>
				/// The visual-state and state-group properties read and write through the
				/// ElementInstance of a subject, just as the named-element properties below do.
				/// </summary>
				private Microsoft.UI.Xaml.VisualState DrilldownDefaultState {
					get {
						return (Microsoft.UI.Xaml.VisualState)_DrilldownDefaultStateSubject.ElementInstance;
					}
					set {
						_DrilldownDefaultStateSubject.ElementInstance = value;
					}
				}

				private Microsoft.UI.Xaml.VisualState DrilldownGroupedState {
					get {
						return (Microsoft.UI.Xaml.VisualState)_DrilldownGroupedStateSubject.ElementInstance;
					}
					set {
						_DrilldownGroupedStateSubject.ElementInstance = value;
					}
				}

				private Microsoft.UI.Xaml.VisualState DrilldownMultiPreviewState {
					get {
						return (Microsoft.UI.Xaml.VisualState)_DrilldownMultiPreviewStateSubject.ElementInstance;
					}
					set {
						_DrilldownMultiPreviewStateSubject.ElementInstance = value;
					}
				}

				private Microsoft.UI.Xaml.VisualState DrilldownSinglePreviewState {
					get {
						return (Microsoft.UI.Xaml.VisualState)_DrilldownSinglePreviewStateSubject.ElementInstance;
					}
					set {
						_DrilldownSinglePreviewStateSubject.ElementInstance = value;
					}
				}

				private Microsoft.UI.Xaml.Controls.TextBlock DrilldownSubtitle {
					get {
						return (Microsoft.UI.Xaml.Controls.TextBlock)_DrilldownSubtitleSubject.ElementInstance;
					}
					set {
						_DrilldownSubtitleSubject.ElementInstance = value;
					}
				}

				/// <summary>
				/// Assigned from the Grid's callback in Build, and casts the subject's
				/// ElementInstance back to Grid on read.
				/// </summary>
				private Microsoft.UI.Xaml.Controls.Grid GroupedPreviewsPanel {
					get {
						return (Microsoft.UI.Xaml.Controls.Grid)_GroupedPreviewsPanelSubject.ElementInstance;
					}
					set {
						_GroupedPreviewsPanelSubject.ElementInstance = value;
					}
				}

				private Microsoft.UI.Xaml.Controls.Grid MultiPreviewPanel {
					get {
						return (Microsoft.UI.Xaml.Controls.Grid)_MultiPreviewPanelSubject.ElementInstance;
					}
					set {
						_MultiPreviewPanelSubject.ElementInstance = value;
					}
				}

				private Microsoft.UI.Xaml.VisualStateGroup PreviewDisplayStates {
					get {
						return (Microsoft.UI.Xaml.VisualStateGroup)_PreviewDisplayStatesSubject.ElementInstance;
					}
					set {
						_PreviewDisplayStatesSubject.ElementInstance = value;
					}
				}

				private Microsoft.UI.Xaml.Controls.Border SinglePreviewBorder {
					get {
						return (Microsoft.UI.Xaml.Controls.Border)_SinglePreviewBorderSubject.ElementInstance;
					}
					set {
						_SinglePreviewBorderSubject.ElementInstance = value;
					}
				}

				/// <summary>
				/// Each static factory creates a new instance of a nested builder class for every
				/// materialization. As a result, items never share holders or name scopes.
				/// </summary>
				private static Microsoft.UI.Xaml.UIElement Build_UseCon_ResΞ1_DatTemΞ0_ButΞ0_GriΞ0_BorΞ0_GriΞ0_GriΞ0_IteRep_IteTemΞ0_DatTem(object __owner, Microsoft.UI.Xaml.TemplateMaterializationSettings __settings)
				{
					return new global::Uno.UI.HotDesign.Client.Controls.PreviewsSummaryView.__PreviewsSummaryView_91c97b2a2964c0fa94318f1be5551904.__UseCon_ResΞ1_DatTemΞ0_ButΞ0_GriΞ0_BorΞ0_GriΞ0_GriΞ0_IteRep_IteTemΞ0_DatTem().Build(__owner, __settings);
				}

				/// <summary>
				/// Used as the ItemTemplate factory of the repeater inside MultiPreviewPanel. It
				/// passes the owner and settings through unchanged.
				/// </summary>
				private static Microsoft.UI.Xaml.UIElement Build_UseCon_ResΞ1_DatTemΞ0_ButΞ0_GriΞ0_BorΞ0_GriΞ1_GriΞ0_IteRep_IteTemΞ0_DatTem(object __owner, Microsoft.UI.Xaml.TemplateMaterializationSettings __settings)
				{
					return new global::Uno.UI.HotDesign.Client.Controls.PreviewsSummaryView.__PreviewsSummaryView_91c97b2a2964c0fa94318f1be5551904.__UseCon_ResΞ1_DatTemΞ0_ButΞ0_GriΞ0_BorΞ0_GriΞ1_GriΞ0_IteRep_IteTemΞ0_DatTem().Build(__owner, __settings);
				}

				/// <summary>
				/// Used as the ItemTemplate factory of the repeater inside SinglePreviewBorder.
				/// </summary>
				private static Microsoft.UI.Xaml.UIElement Build_UseCon_ResΞ1_DatTemΞ0_ButΞ0_GriΞ0_BorΞ0_GriΞ2_BorΞ0_IteRep_IteTemΞ0_DatTem(object __owner, Microsoft.UI.Xaml.TemplateMaterializationSettings __settings)
				{
					return new global::Uno.UI.HotDesign.Client.Controls.PreviewsSummaryView.__PreviewsSummaryView_91c97b2a2964c0fa94318f1be5551904.__UseCon_ResΞ1_DatTemΞ0_ButΞ0_GriΞ0_BorΞ0_GriΞ2_BorΞ0_IteRep_IteTemΞ0_DatTem().Build(__owner, __settings);
				}

				/// <summary>
				/// Runs on Loading and refreshes resource bindings in tree order. Each StackLayout
				/// is passed together with the repeater that uses it, then the single Border, both
				/// TextBlocks and finally the root Button.
				/// </summary>
				private void __UpdateBindingsAndResources(global::Microsoft.UI.Xaml.FrameworkElement s, object e)
				{
					global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(_component_0, _component_1);
					global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(_component_2, _component_3);
					global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(_component_4);
					global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(_component_5);
					global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(_component_6);
					global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(_component_7);
				}
				/// <summary>
				/// Subscribed to Unloaded, but its body is empty, so nothing is released or
				/// detached when the root unloads.
				/// </summary>
				private void __StopTracking(object s, Microsoft.UI.Xaml.RoutedEventArgs e)
				{
				}
			}
		}
	}
}
