/*
 * Builds part of a hot-reload status control's template: a FlyoutPresenter style, a status button
 * with an attached events flyout, and two teaching tips. egf creates the style and passes it with
 * egg to the apply helper. egh configures the button and builds its whole flyout tree: a header, a
 * repeater bound to the templated parent's History, and a "No events" placeholder. Each part goes
 * to a handler (egi through egm) that stores it on __that, registers its name in the shared
 * eff.__nameScope, applies resources and then calls CreationComplete. Each handler delegate is
 * created on first use, cached in a field and reused on later calls.
 */
#nullable enable
namespace Uno.UI.HotDesign.Client.__Resources
{
	partial class __Generic_ee410d91c59ff6c58a12493b1bff17e7
	{
		public partial class __ResDicΞ24_StyΞ3_Set_ValΞ0_ConTem
		{
			internal sealed partial class rw
			{
				/// <summary>
				/// Creates a fresh Style for FlyoutPresenter on every call. Its two setters set
				/// vertical scroll mode and scroll bar visibility to Auto, so content taller than
				/// the presenter can scroll vertically.
				/// </summary>
				internal object egf(object __ResourceOwner_2)
				{
					global::Microsoft.UI.Xaml.Style __Style_1 = new global::Microsoft.UI.Xaml.Style();
					__Style_1.TargetType = typeof(global::Microsoft.UI.Xaml.Controls.FlyoutPresenter);
					((global::Microsoft.UI.Xaml.DependencyObjectCollection<global::Microsoft.UI.Xaml.SetterBase>)__Style_1.Setters).Add(global::GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Setter>(new global::Microsoft.UI.Xaml.Setter { Property = global::Microsoft.UI.Xaml.Controls.ScrollViewer.VerticalScrollModeProperty, Value = global::Microsoft.UI.Xaml.Controls.ScrollMode.Auto }));
					((global::Microsoft.UI.Xaml.DependencyObjectCollection<global::Microsoft.UI.Xaml.SetterBase>)__Style_1.Setters).Add(global::GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Setter>(new global::Microsoft.UI.Xaml.Setter { Property = global::Microsoft.UI.Xaml.Controls.ScrollViewer.VerticalScrollBarVisibilityProperty, Value = global::Microsoft.UI.Xaml.Controls.ScrollBarVisibility.Auto }));
					// The `??` assignment creates the egg delegate only on the first call and
					// stores it in efg, so later calls reuse that instance. egg sets the name
					// scope and BasedOn on the style.
					return global::GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Style>(global::Uno.UI.HotDesign.Client.__Resources.Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(__Style_1, efg ?? (efg = new global::Uno.UI.HotDesign.Client.__Resources.Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler1(egg))));
				}
				/// <summary>
				/// Stores the style in __that._component_0 and gives it the same name scope that
				/// the other handlers in this class register their names in.
				/// </summary>
				internal void egg(global::Microsoft.UI.Xaml.Style __p1)
				{
					// MemberAssignment
					__that._component_0 = __p1;
					global::Microsoft.UI.Xaml.NameScope.SetNameScope(__that._component_0, eff.__nameScope);
					// The base style is found by key once, at this point, through a static lookup,
					// not through a live resource binding. The cast requires the resource found
					// under that key to be a Style.
					__p1.BasedOn = (global::Microsoft.UI.Xaml.Style)global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic((object)"HD_FlyoutToolBarPresenterStyle", typeof(global::Microsoft.UI.Xaml.Style), global::GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.GetParseContext());
				}
				/// <summary>
				/// Sets up the status button and then builds the flyout attached to it, in this
				/// order: name registration, style, content template, the flyout tree, then base
				/// URI and CreationComplete. The button is published on __that both as _component_1
				/// and as HotReloadIcon.
				/// </summary>
				internal void egh(global::Microsoft.UI.Xaml.Controls.Button __p1)
				{
					// MemberAssignment
					__that._component_1 = __p1;
					// RegisterName
					eff.__nameScope.RegisterName("HotReloadIcon", __p1);
					// MemberAssignment
					__that.HotReloadIcon = __p1;
					// ResourceBinding
					global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource((global::Microsoft.UI.Xaml.DependencyObject)__p1, global::Microsoft.UI.Xaml.FrameworkElement.StyleProperty, (object)"EntryToolingButtonStyle", isThemeResourceExtension: false, isHotReloadSupported: false, context: global::GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.GetParseContext());
					// Style and ContentTemplate are both applied by resource key with hot-reload
					// support turned off, so later edits to those resources are not re-applied
					// through these calls.
					global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource((global::Microsoft.UI.Xaml.DependencyObject)__p1, global::Microsoft.UI.Xaml.Controls.ContentControl.ContentTemplateProperty, (object)"HotReloadIconProgress", isThemeResourceExtension: false, isHotReloadSupported: false, context: global::GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.GetParseContext());

					// The flyout opens below the button, with its left edge aligned to the
					// button's left edge.
					global::Microsoft.UI.Xaml.Controls.Flyout __Flyout_2 = new global::Microsoft.UI.Xaml.Controls.Flyout
					{
						Placement = global::Microsoft.UI.Xaml.Controls.Primitives.FlyoutPlacementMode.BottomEdgeAlignedLeft,
					};

					global::Microsoft.UI.Xaml.Controls.Grid __Grid_3 = new global::Microsoft.UI.Xaml.Controls.Grid
					{
						// The outer flyout grid has a fixed Width of 390 and MinWidth 297. Its
						// height can vary from 100 to 420, and the presenter style's Auto scroll
						// settings deal with content taller than 420. Padding is 12 left, 10 top,
						// 6 right and 18 bottom.
						IsParsing = true,
						Name = "FlyoutRoot",
						MinWidth = 297d,
						MinHeight = 100d,
						MaxHeight = 420d,
						Width = 390d,
						Padding = new global::Microsoft.UI.Xaml.Thickness(12d, 10d, 6d, 18d),
					};
					// Row 0 sizes to its content, and the star row below takes whatever height
					// remains within the 420 maximum.
					__Grid_3.RowDefinitions.Add(new global::Microsoft.UI.Xaml.Controls.RowDefinition { Height = new global::Microsoft.UI.Xaml.GridLength(1d, global::Microsoft.UI.Xaml.GridUnitType.Auto) });
					__Grid_3.RowDefinitions.Add(new global::Microsoft.UI.Xaml.Controls.RowDefinition { Height = new global::Microsoft.UI.Xaml.GridLength(1d, global::Microsoft.UI.Xaml.GridUnitType.Star) });

					// The header label is the grid's first child. Its style is applied afterwards
					// by egi.
					global::Microsoft.UI.Xaml.Controls.TextBlock __TextBlock_4 = new global::Microsoft.UI.Xaml.Controls.TextBlock
					{
						IsParsing = true,
						Text = "Events",
						Margin = new global::Microsoft.UI.Xaml.Thickness(0d, 0d, 0d, 0d),
						FontSize = 11d,
						TextWrapping = global::Microsoft.UI.Xaml.TextWrapping.WrapWholeWords,
						VerticalAlignment = global::Microsoft.UI.Xaml.VerticalAlignment.Center,
					};
					// egi is cached in efh in the same way efg caches egg. XamlApplyHandler12 is
					// also the delegate type used for the placeholder TextBlock.
					__Grid_3.Children.Add(global::GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Controls.TextBlock>(global::Uno.UI.HotDesign.Client.__Resources.Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(__TextBlock_4, efh ?? (efh = new global::Uno.UI.HotDesign.Client.__Resources.Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler12(egi)))));

					// Defines no rows or columns, so the repeater and the placeholder added to it
					// sit in the same cell. Each has a top margin of 12.
					global::Microsoft.UI.Xaml.Controls.Grid __Grid_5 = new global::Microsoft.UI.Xaml.Controls.Grid
					{
						IsParsing = true,
					};
					// The repeater stacks its items with 6 units of spacing between them. egj then
					// sets its item template and its ItemsSource binding.
					__Grid_5.Children.Add(global::GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Controls.ItemsRepeater>(global::Uno.UI.HotDesign.Client.__Resources.Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(new global::Microsoft.UI.Xaml.Controls.ItemsRepeater
					{
						IsParsing = true,
						Margin = new global::Microsoft.UI.Xaml.Thickness(0d, 12d, 0d, 0d),
						Layout = global::GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Controls.StackLayout>(new global::Microsoft.UI.Xaml.Controls.StackLayout { Spacing = 6d }),
					}, efi ?? (efi = new global::Uno.UI.HotDesign.Client.__Resources.Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler23(egj)))));

					// The placeholder starts Collapsed, and nothing in this file makes it visible.
					// It is registered under its name by egk so it can be found in the name scope.
					global::Microsoft.UI.Xaml.Controls.TextBlock __TextBlock_6 = new global::Microsoft.UI.Xaml.Controls.TextBlock
					{
						IsParsing = true,
						Name = "NoEventsPlaceholder",
						Text = "No events",
						Margin = new global::Microsoft.UI.Xaml.Thickness(0d, 12d, 0d, 0d),
						FontSize = 11d,
						HorizontalAlignment = global::Microsoft.UI.Xaml.HorizontalAlignment.Center,
						VerticalAlignment = global::Microsoft.UI.Xaml.VerticalAlignment.Top,
						Visibility = global::Microsoft.UI.Xaml.Visibility.Collapsed,
					};
					__Grid_5.Children.Add(global::GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Controls.TextBlock>(global::Uno.UI.HotDesign.Client.__Resources.Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(__TextBlock_6, efj ?? (efj = new global::Uno.UI.HotDesign.Client.__Resources.Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler12(egk)))));

					// The handler for the inner grid comes from rv's static field efb rather than
					// from a field of this class. It is built once from rv.efa.efd and shared by
					// every caller.
					__Grid_3.Children.Add(global::GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Controls.Grid>(global::Uno.UI.HotDesign.Client.__Resources.Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(__Grid_5, __Generic_ee410d91c59ff6c58a12493b1bff17e7.__ResDicΞ24_StyΞ3_Set_ValΞ0_ConTem.rv.efb ?? (__Generic_ee410d91c59ff6c58a12493b1bff17e7.__ResDicΞ24_StyΞ3_Set_ValΞ0_ConTem.rv.efb = new global::Uno.UI.HotDesign.Client.__Resources.Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler6(__Generic_ee410d91c59ff6c58a12493b1bff17e7.__ResDicΞ24_StyΞ3_Set_ValΞ0_ConTem.rv.efa.efd)))));

					// egl runs for the outer grid, registering it as FlyoutRoot, before the grid
					// becomes the flyout's content.
					__Flyout_2.Content = global::GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Controls.Grid>(global::Uno.UI.HotDesign.Client.__Resources.Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(__Grid_3, efk ?? (efk = new global::Uno.UI.HotDesign.Client.__Resources.Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler6(egl))));
					// The flyout is attached to the button with FlyoutBase, not assigned to a
					// Button.Flyout property. It therefore appears only when something calls
					// ShowAttachedFlyout for the button.
					global::Microsoft.UI.Xaml.Controls.Primitives.FlyoutBase.SetAttachedFlyout(__p1, global::GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Controls.Flyout>(global::Uno.UI.HotDesign.Client.__Resources.Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(__Flyout_2, efl ?? (efl = new global::Uno.UI.HotDesign.Client.__Resources.Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler24(egm)))));

					// The button's base URI and CreationComplete come last, after its entire
					// flyout subtree has been built and attached.
					global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7);
					__p1.CreationComplete();
				}
				/// <summary>
				/// Configures the "Events" header. Its style is applied as a theme resource, while
				/// most other resource lookups in this file pass isThemeResourceExtension false.
				/// </summary>
				internal void egi(global::Microsoft.UI.Xaml.Controls.TextBlock __p1)
				{
					// MemberAssignment
					__that._component_2 = __p1;
					// ResourceBinding
					global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource((global::Microsoft.UI.Xaml.DependencyObject)__p1, global::Microsoft.UI.Xaml.FrameworkElement.StyleProperty, (object)"HD_LabelStrongTextBlockStyle", isThemeResourceExtension: true, isHotReloadSupported: false, context: global::GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.GetParseContext());
					// Each element handler ends by setting the base URI and then calling
					// CreationComplete, after its names, resources and bindings are in place.
					global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7);
					__p1.CreationComplete();
				}
				/// <summary>
				/// Each entry in History is rendered with the template stored under the key
				/// OperationTemplate.
				/// </summary>
				internal void egj(global::Microsoft.UI.Xaml.Controls.ItemsRepeater __p1)
				{
					// MemberAssignment
					__that._component_3 = __p1;
					// ResourceBinding
					global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource((global::Microsoft.UI.Xaml.DependencyObject)__p1, global::Microsoft.UI.Xaml.Controls.ItemsRepeater.ItemTemplateProperty, (object)"OperationTemplate", isThemeResourceExtension: false, isHotReloadSupported: false, context: global::GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.GetParseContext());
					// A TemplatedParent source makes History resolve against the control this
					// template is applied to, not against the DataContext.
					__p1.SetBinding(global::Microsoft.UI.Xaml.Controls.ItemsRepeater.ItemsSourceProperty, new global::Microsoft.UI.Xaml.Data.Binding { Path = new global::Microsoft.UI.Xaml.PropertyPath("History"), RelativeSource = new global::Microsoft.UI.Xaml.Data.RelativeSource(global::Microsoft.UI.Xaml.Data.RelativeSourceMode.TemplatedParent) });
					global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7);
					__p1.CreationComplete();
				}
				/// <summary>
				/// Stores the placeholder both as _component_4 and as NoEventsPlaceholder, and
				/// registers the name so it can be looked up in eff.__nameScope.
				/// </summary>
				internal void egk(global::Microsoft.UI.Xaml.Controls.TextBlock __p1)
				{
					// MemberAssignment
					__that._component_4 = __p1;
					// RegisterName
					eff.__nameScope.RegisterName("NoEventsPlaceholder", __p1);
					// MemberAssignment
					__that.NoEventsPlaceholder = __p1;
					// ResourceBinding
					global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource((global::Microsoft.UI.Xaml.DependencyObject)__p1, global::Microsoft.UI.Xaml.Controls.TextBlock.ForegroundProperty, (object)"TextFillColorSecondaryBrush", isThemeResourceExtension: true, isHotReloadSupported: false, context: global::GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.GetParseContext());
					// Its foreground is a theme resource, so it follows the secondary text brush
					// for the current theme.
					global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7);
					__p1.CreationComplete();
				}
				/// <summary>
				/// Unlike the other handlers here, this one stores no _component field. The outer
				/// grid is kept only under its name, FlyoutRoot.
				/// </summary>
				internal void egl(global::Microsoft.UI.Xaml.Controls.Grid __p1)
				{
					// RegisterName
					eff.__nameScope.RegisterName("FlyoutRoot", __p1);
					// MemberAssignment
					__that.FlyoutRoot = __p1;
					// Runs before the grid is assigned as the flyout's content, so the grid is
					// complete when it is attached.
					global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7);
					__p1.CreationComplete();
				}
				/// <summary>
				/// Stores the flyout and applies the resource under HotReloadFlyoutPresenterStyle
				/// to the flyout's presenter.
				/// </summary>
				internal void egm(global::Microsoft.UI.Xaml.Controls.Flyout __p1)
				{
					// MemberAssignment
					__that._component_5 = __p1;
					// Flyout content is shown in a popup outside the button's visual tree. Sharing
					// eff.__nameScope lets names registered in this template be resolved from
					// inside the flyout as well.
					global::Microsoft.UI.Xaml.NameScope.SetNameScope(__that._component_5, eff.__nameScope);
					// ResourceBinding
					global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource((global::Microsoft.UI.Xaml.DependencyObject)__p1, global::Microsoft.UI.Xaml.Controls.Flyout.FlyoutPresenterStyleProperty, (object)"HotReloadFlyoutPresenterStyle", isThemeResourceExtension: false, isHotReloadSupported: false, context: global::GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.GetParseContext());
				}
				/// <summary>
				/// Configures the teaching tip published as PART_LaunchHotReloadTeachingTip. Its
				/// style comes from a resource, and its target is found by element name.
				/// </summary>
				internal void egn(global::Microsoft.UI.Xaml.Controls.TeachingTip __p1)
				{
					// MemberAssignment
					__that._component_6 = __p1;
					// RegisterName
					eff.__nameScope.RegisterName("PART_LaunchHotReloadTeachingTip", __p1);
					// MemberAssignment
					__that.PART_LaunchHotReloadTeachingTip = __p1;
					// ResourceBinding
					global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource((global::Microsoft.UI.Xaml.DependencyObject)__p1, global::Microsoft.UI.Xaml.FrameworkElement.StyleProperty, (object)"MessageTeachingTipStyle", isThemeResourceExtension: false, isHotReloadSupported: false, context: global::GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.GetParseContext());
					// The tip's Target is bound by element name, using the name held in
					// eff._HotReloadIconSubject.
					__p1.SetBinding(global::Microsoft.UI.Xaml.Controls.TeachingTip.TargetProperty, new global::Microsoft.UI.Xaml.Data.Binding { ElementName = eff._HotReloadIconSubject });
					global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7);
					__p1.CreationComplete();
				}
				/// <summary>
				/// Configures the message teaching tip. Its title, subtitle, content and action
				/// button text all come from the StatusMessage object, and its target uses the same
				/// element-name binding as the launch tip.
				/// </summary>
				internal void ego(global::Microsoft.UI.Xaml.Controls.TeachingTip __p1)
				{
					// MemberAssignment
					__that._component_7 = __p1;
					// RegisterName
					eff.__nameScope.RegisterName("PART_MessageHotReloadTeachingTip", __p1);
					// MemberAssignment
					__that.PART_MessageHotReloadTeachingTip = __p1;
					// ResourceBinding
					global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource((global::Microsoft.UI.Xaml.DependencyObject)__p1, global::Microsoft.UI.Xaml.FrameworkElement.StyleProperty, (object)"MessageAndLinkTeachingTipStyle", isThemeResourceExtension: false, isHotReloadSupported: false, context: global::GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.GetParseContext());
					// These bindings set neither Source nor RelativeSource, so they resolve
					// against the tip's DataContext. If StatusMessage is null, the bindings get no
					// value for these properties.
					__p1.SetBinding(global::Microsoft.UI.Xaml.Controls.TeachingTip.TitleProperty, new global::Microsoft.UI.Xaml.Data.Binding { Path = new global::Microsoft.UI.Xaml.PropertyPath("StatusMessage.TipTitle") });
					__p1.SetBinding(global::Microsoft.UI.Xaml.Controls.TeachingTip.SubtitleProperty, new global::Microsoft.UI.Xaml.Data.Binding { Path = new global::Microsoft.UI.Xaml.PropertyPath("StatusMessage.TipDescription") });
					__p1.SetBinding(global::Microsoft.UI.Xaml.Controls.ContentControl.ContentProperty, new global::Microsoft.UI.Xaml.Data.Binding { Path = new global::Microsoft.UI.Xaml.PropertyPath("StatusMessage.TipInstruction") });
					__p1.SetBinding(global::Microsoft.UI.Xaml.Controls.TeachingTip.ActionButtonContentProperty, new global::Microsoft.UI.Xaml.Data.Binding { Path = new global::Microsoft.UI.Xaml.PropertyPath("StatusMessage.ActionButtonContent") });
					// This is the same Target binding as in egn, so both tips point at the same
					// named element.
					__p1.SetBinding(global::Microsoft.UI.Xaml.Controls.TeachingTip.TargetProperty, new global::Microsoft.UI.Xaml.Data.Binding { ElementName = eff._HotReloadIconSubject });
					global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7);
					__p1.CreationComplete();
				}
			}
		}
	}
}
