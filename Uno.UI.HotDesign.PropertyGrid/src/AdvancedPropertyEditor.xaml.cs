/*
 * Sets up the named parts of the advanced property editor as each element is built. Most Apply
 * methods take a control that already exists, keep it in a field and in the name scope, resolve
 * its brushes, styles and sizes through ResourceResolverSingleton, attach bindings and event
 * handlers, then call CreationComplete. ApplyPathChevron does the most work: it builds the flyout
 * attached to the chevron, then nests a placeholder TextBlock and the path TreeView inside it,
 * passing each element through its own Apply method before adding it to its parent. Bindings with
 * no Source or ElementName read from the DataContext, so values such as BindingPathItems,
 * BindingModes and MismatchIsOpen come from whatever object is set there.
 */
#pragma warning disable 108 // new keyword hiding
#pragma warning disable 114 // new keyword hiding
namespace Uno.UI.HotDesign.PropertyGrid
{
    partial class AdvancedPropertyEditor : global::Microsoft.UI.Xaml.Controls.UserControl
    {
        /// <summary>
        /// Keeps the chevron icon in three places: the _component_23 field, the name scope under
        /// "PathChevron", and the PathChevron field. It then builds the whole path-picking flyout
        /// and attaches it to the icon, so the flyout exists before the icon finishes setup.
        /// </summary>
        private void ApplyPathChevron(global::Microsoft.UI.Xaml.Controls.FontIcon __view)
        {
            this._component_23 = __view;
            __nameScope.RegisterName("PathChevron", __view);
            this.PathChevron = __view;

            // A theme resource is used here, so the foreground follows the
            // ComboBoxDropDownGlyphForeground entry of the active theme rather than a value read
            // once.
            global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__view, global::Microsoft.UI.Xaml.Controls.IconElement.ForegroundProperty, "ComboBoxDropDownGlyphForeground", isThemeResourceExtension: true, isHotReloadSupported: false, context: GlobalStaticResources.__ParseContext_);

            global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__view, global::Microsoft.UI.Xaml.Controls.FontIcon.FontFamilyProperty, "SymbolThemeFontFamily", isThemeResourceExtension: true, isHotReloadSupported: false, context: GlobalStaticResources.__ParseContext_);
				// No Source is given, so IsPathButtonIsEnabled is read from the DataContext. While
				// it is false, IsTapEnabled is false and the Tapped handler attached below does
				// not run.
				__view.SetBinding(
					global::Microsoft.UI.Xaml.UIElement.IsTapEnabledProperty,
					new global::Microsoft.UI.Xaml.Data.Binding() { Path = "IsPathButtonIsEnabled" }
				);

				// The handler object is built from this control's weak reference rather than from
				// this directly, and its Invoke method is what gets subscribed.
				__view.Tapped += new global::Microsoft.UI.Xaml.Input.TappedEventHandler(new __AdvancedPropertyEditor_dc584dd5cf4bc34c109627da0d758c73.__UseConΞ0_GriΞ3_GriΞ1_ConConΞ0_GriΞ0_ScrVieΞ0_GriΞ1_ConConΞ0_GriΞ5_GriΞ0_GriΞ1_FonIco_Tap_Tapped_Handler(((global::Uno.UI.DataBinding.IWeakReferenceProvider)this).WeakReference).Invoke);

            // isThemeResourceExtension is false, so InputHeight and InputMargin are looked up as
            // static resources, unlike the two brush and font lookups above.
            global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__view, global::Microsoft.UI.Xaml.FrameworkElement.HeightProperty, "InputHeight", isThemeResourceExtension: false, isHotReloadSupported: false, context: GlobalStaticResources.__ParseContext_);

            global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__view, global::Microsoft.UI.Xaml.FrameworkElement.MarginProperty, "InputMargin", isThemeResourceExtension: false, isHotReloadSupported: false, context: GlobalStaticResources.__ParseContext_);
            // BottomEdgeAlignedRight places the flyout below the chevron, with the two right edges
            // lined up.
            var __child_1 = new global::Microsoft.UI.Xaml.Controls.Flyout() { Placement = global::Microsoft.UI.Xaml.Controls.Primitives.FlyoutPlacementMode.BottomEdgeAlignedRight };
            var __child_2 = new global::Microsoft.UI.Xaml.Controls.Grid();
            // The outer grid's Children collection is cached so the inner grid can be filled
            // completely before it is added.
            var __child_3 = __child_2.Children;
            var __child_4 = new global::Microsoft.UI.Xaml.Controls.Grid();
            // Row 0 sizes to its content and row 1 takes the rest. With a collapsed message, the
            // Auto row measures zero.
            __child_4.RowDefinitions.Add(new global::Microsoft.UI.Xaml.Controls.RowDefinition() { Height = new global::Microsoft.UI.Xaml.GridLength(1, global::Microsoft.UI.Xaml.GridUnitType.Auto) });
            __child_4.RowDefinitions.Add(new global::Microsoft.UI.Xaml.Controls.RowDefinition() { Height = new global::Microsoft.UI.Xaml.GridLength(1, global::Microsoft.UI.Xaml.GridUnitType.Star) });
            // The message starts Collapsed, so it takes no space until its Visibility is changed.
            // Its margin is left 15, top 5, right 16, bottom 7.
            var missingBindingPathItems = new global::Microsoft.UI.Xaml.Controls.TextBlock()
            {
                Name = "MissingBindingPathItems",
				Margin = new global::Microsoft.UI.Xaml.Thickness(15.0000,5.0000,16.0000,7.0000),
				Visibility = global::Microsoft.UI.Xaml.Visibility.Collapsed,
				Text = "DataContext is Null. No items to display."
            };
            // Styles and the Foreground brush are applied before the TextBlock joins the tree, so
            // it is added fully configured.
            ApplyMissingBindingPathItems(missingBindingPathItems);
            __child_4.Children.Add(missingBindingPathItems);
            var __child_5 = __child_4.Children;
            // MaxHeight 300 limits how far a long path list can stretch the flyout, and
            // CanDragItems false turns off dragging items. Each item's visuals come from the
            // Build_ method passed to the template builder.
            var pathTreeView = new global::Microsoft.UI.Xaml.Controls.TreeView()
            {
                Name = "PathTreeView",
				MaxHeight = 300.0000,
                CanDragItems = false,
                ItemTemplate = new global::Microsoft.UI.Xaml.DataTemplate(this, new global::Microsoft.UI.Xaml.NewFrameworkTemplateBuilder(Build_UseConΞ0_GriΞ3_GriΞ1_ConConΞ0_GriΞ0_ScrVieΞ0_GriΞ1_ConConΞ0_GriΞ5_GriΞ0_GriΞ1_FonIco_AttFlyΞ0_FlyΞ0_GriΞ0_GriΞ1_TreVie_IteTemΞ0_DatTem))
            };
            ApplyPathTreeView(pathTreeView);
            __child_5.Add(pathTreeView);
            __child_3.Add(__child_4);
            // The outer grid is configured after its children are added but before it becomes the
            // flyout's Content.
            ApplyFlyoutContentGrid(__child_2);
            __child_1.Content = __child_2;
            ApplyContentFlyout(__child_1);
            // Attaching does not open the flyout. An attached flyout is shown through
            // FlyoutBase.ShowAttachedFlyout for this element.
            global::Microsoft.UI.Xaml.Controls.Primitives.FlyoutBase.SetAttachedFlyout(__view, __child_1);
            global::Uno.UI.FrameworkElementHelper.SetBaseUri(__view, __baseUri_AdvancedPropertyEditor_dc584dd5cf4bc34c109627da0d758c73);
            // CreationComplete comes last, after every property, binding, handler and the attached
            // flyout are in place.
            __view.CreationComplete();
        }

        /// <summary>
        /// Registers the placeholder message under "MissingBindingPathItems" and keeps it in both
        /// _component_24 and the MissingBindingPathItems field.
        /// </summary>
        private void ApplyMissingBindingPathItems(global::Microsoft.UI.Xaml.Controls.TextBlock __c)
        {
            this._component_24 = __c;
            __nameScope.RegisterName("MissingBindingPathItems", __c);
            this.MissingBindingPathItems = __c;

            global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__c, global::Microsoft.UI.Xaml.Controls.TextBlock.ForegroundProperty, "TextFillColorPrimaryBrush", isThemeResourceExtension: true, isHotReloadSupported: false, context: GlobalStaticResources.__ParseContext_);

            // The style is applied after the theme Foreground. A Foreground set directly on the
            // element takes precedence over a Foreground setter in HD_BodyTextBlockStyle.
            global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__c, global::Microsoft.UI.Xaml.FrameworkElement.StyleProperty, "HD_BodyTextBlockStyle", isThemeResourceExtension: false, isHotReloadSupported: false, context: GlobalStaticResources.__ParseContext_);

            global::Uno.UI.FrameworkElementHelper.SetBaseUri(__c, __baseUri_AdvancedPropertyEditor_dc584dd5cf4bc34c109627da0d758c73);
            __c.CreationComplete();
        }

        /// <summary>
        /// Unlike its neighbours, this stores the tree only in the name scope and in PathTreeView;
        /// no _component field is set.
        /// </summary>
        private void ApplyPathTreeView(global::Microsoft.UI.Xaml.Controls.TreeView __c)
        {
            __nameScope.RegisterName("PathTreeView", __c);
            this.PathTreeView = __c;

            // The binding is TwoWay, so picking a node writes the item to SelectedBindingPath, and
            // setting SelectedBindingPath from the DataContext changes the selected node.
            __c.SetBinding(global::Microsoft.UI.Xaml.Controls.TreeView.SelectedItemProperty, new global::Microsoft.UI.Xaml.Data.Binding() { Path = "SelectedBindingPath", Mode = global::Microsoft.UI.Xaml.Data.BindingMode.TwoWay });

            // The binding is OneWay, so the tree follows BindingPathItems when the source changes
            // but never writes back to it.
            __c.SetBinding(global::Microsoft.UI.Xaml.Controls.TreeView.ItemsSourceProperty, new global::Microsoft.UI.Xaml.Data.Binding() { Path = "BindingPathItems", Mode = global::Microsoft.UI.Xaml.Data.BindingMode.OneWay });

            // The Expanding handler is subscribed through a weak reference, the same way as the
            // chevron's Tapped handler.
            __c.Expanding += new global::Windows.Foundation.TypedEventHandler<global::Microsoft.UI.Xaml.Controls.TreeView, global::Microsoft.UI.Xaml.Controls.TreeViewExpandingEventArgs>(new __AdvancedPropertyEditor_dc584dd5cf4bc34c109627da0d758c73.__UseConΞ0_GriΞ3_GriΞ1_ConConΞ0_GriΞ0_ScrVieΞ0_GriΞ1_ConConΞ0_GriΞ5_GriΞ0_GriΞ1_FonIco_AttFlyΞ0_FlyΞ0_GriΞ0_GriΞ1_TreVie_Exp_Expanding_Handler(((global::Uno.UI.DataBinding.IWeakReferenceProvider)this).WeakReference).Invoke);

            global::Uno.UI.FrameworkElementHelper.SetBaseUri(__c, __baseUri_AdvancedPropertyEditor_dc584dd5cf4bc34c109627da0d758c73);
            __c.CreationComplete();
        }

        /// <summary>
        /// Configures the flyout's root grid, keeping it only in _component_25; it is not
        /// registered by name.
        /// </summary>
        private void ApplyFlyoutContentGrid(global::Microsoft.UI.Xaml.Controls.Grid __c)
        {
			this._component_25 = __c;

            __c.SizeChanged += new global::Microsoft.UI.Xaml.SizeChangedEventHandler(new __AdvancedPropertyEditor_dc584dd5cf4bc34c109627da0d758c73.__UseConΞ0_GriΞ3_GriΞ1_ConConΞ0_GriΞ0_ScrVieΞ0_GriΞ1_ConConΞ0_GriΞ5_GriΞ0_GriΞ1_FonIco_AttFlyΞ0_FlyΞ0_Gri_SizCha_SizeChanged_Handler(((global::Uno.UI.DataBinding.IWeakReferenceProvider)this).WeakReference).Invoke);
			// Grid.Row 1 is attached to this grid; it only takes effect if its parent is a Grid.
			global::Microsoft.UI.Xaml.Controls.Grid.SetRow(__c, 1);

			global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__c, global::Microsoft.UI.Xaml.FrameworkElement.BackgroundProperty, "SolidBackgroundFillColorQuarternaryBrush", isThemeResourceExtension: true, isHotReloadSupported: false, context: GlobalStaticResources.__ParseContext_);

			// The width is bound by element name, so it comes from ViewModel.FlyoutWidth on the
			// element named by _AdvancedPropertySubject, not from the DataContext. OneWay keeps
			// the grid's own measured width from being pushed back.
			__c.SetBinding(global::Microsoft.UI.Xaml.FrameworkElement.WidthProperty, new global::Microsoft.UI.Xaml.Data.Binding() { Path = "ViewModel.FlyoutWidth", ElementName = this._AdvancedPropertySubject, Mode = global::Microsoft.UI.Xaml.Data.BindingMode.OneWay });

			global::Uno.UI.FrameworkElementHelper.SetBaseUri(__c, __baseUri_AdvancedPropertyEditor_dc584dd5cf4bc34c109627da0d758c73);
			__c.CreationComplete();
        }

        /// <summary>
        /// A Flyout is not a FrameworkElement, so only its name and presenter style are set here,
        /// with no base URI or CreationComplete call.
        /// </summary>
        private void ApplyContentFlyout(global::Microsoft.UI.Xaml.Controls.Flyout __c)
        {
			this._component_26 = __c;
            __nameScope.RegisterName("contentFlyout", __c);
            this.contentFlyout = __c;

			// HD_FlyoutPresenterStyle is resolved once as a static resource and styles the
			// presenter that hosts the flyout's content.
			global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__c, global::Microsoft.UI.Xaml.Controls.Flyout.FlyoutPresenterStyleProperty, "HD_FlyoutPresenterStyle", isThemeResourceExtension: false, isHotReloadSupported: false, context: GlobalStaticResources.__ParseContext_);
        }

        /// <summary>
        /// Configures the mismatch icon and connects pointer hover to two commands on the
        /// DataContext. The icon is also the element the mismatch teaching tip points at.
        /// </summary>
        private void ApplyMismatchPathIcon(global::Microsoft.UI.Xaml.Controls.PathIcon __view)
        {
            this._component_27 = __view;
            __nameScope.RegisterName("MismatchPathIcon", __view);
            this.MismatchPathIcon = __view;

            global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__view, global::Microsoft.UI.Xaml.Controls.PathIcon.DataProperty, "HR_Icon_Mismatch", isThemeResourceExtension: false, isHotReloadSupported: false, context: GlobalStaticResources.__ParseContext_);
            // GetBehaviors returns the icon's attached behavior collection. Adding a trigger to it
            // is what connects the trigger to the icon's events.
            var behaviors = global::Uno.UI.HotDesign.Xaml.Interactivity.Interaction.GetBehaviors(__view);

            // When the pointer enters the icon, this trigger runs its action, which invokes
            // whatever command MismatchIconIsOpenCommand resolves to.
            var pointerEntered = new global::Uno.UI.HotDesign.Xaml.Interactions.Core.EventTriggerBehavior() { EventName = "PointerEntered" };
            var openCommandAction = new global::Uno.UI.HotDesign.Xaml.Interactions.Core.InvokeCommandAction();
            openCommandAction.SetBinding(global::Uno.UI.HotDesign.Xaml.Interactions.Core.InvokeCommandAction.CommandProperty, new global::Microsoft.UI.Xaml.Data.Binding { Path = "MismatchIconIsOpenCommand" });
            pointerEntered.Actions.Add(openCommandAction);
            behaviors.Add(pointerEntered);

            // This is the exit counterpart. PointerExited invokes MismatchIconIsCloseCommand, so
            // entering and leaving call separate commands rather than toggling one.
            var pointerExited = new global::Uno.UI.HotDesign.Xaml.Interactions.Core.EventTriggerBehavior() { EventName = "PointerExited" };
            var closeCommandAction = new global::Uno.UI.HotDesign.Xaml.Interactions.Core.InvokeCommandAction();
            closeCommandAction.SetBinding(global::Uno.UI.HotDesign.Xaml.Interactions.Core.InvokeCommandAction.CommandProperty, new global::Microsoft.UI.Xaml.Data.Binding { Path = "MismatchIconIsCloseCommand" });
            pointerExited.Actions.Add(closeCommandAction);
            behaviors.Add(pointerExited);

            global::Uno.UI.FrameworkElementHelper.SetBaseUri(__view, __baseUri_AdvancedPropertyEditor_dc584dd5cf4bc34c109627da0d758c73);
            __view.CreationComplete();
        }

        /// <summary>
        /// Registers the mismatch message under "MismatchTextBlock" and styles it with the smallest
        /// text style.
        /// </summary>
        private void ApplyMismatchTextBlock(global::Microsoft.UI.Xaml.Controls.TextBlock __c)
        {
			this._component_28 = __c;
			__nameScope.RegisterName("MismatchTextBlock", __c);
			this.MismatchTextBlock = __c;

			global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__c, global::Microsoft.UI.Xaml.FrameworkElement.StyleProperty, "HD_SmallestTextBlockStyle", isThemeResourceExtension: false, isHotReloadSupported: false, context: GlobalStaticResources.__ParseContext_);

			global::Uno.UI.FrameworkElementHelper.SetBaseUri(__c, __baseUri_AdvancedPropertyEditor_dc584dd5cf4bc34c109627da0d758c73);
			__c.CreationComplete();
        }

        /// <summary>
        /// The hint text is kept only in _component_29 and is not registered by name, so it cannot
        /// be looked up through the name scope.
        /// </summary>
        private void ApplyMismatchHintTextBlock(global::Microsoft.UI.Xaml.Controls.TextBlock __c)
        {
			this._component_29 = __c;

			global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__c, global::Microsoft.UI.Xaml.FrameworkElement.StyleProperty, "HD_LabelMultilineTextBlockStyle", isThemeResourceExtension: false, isHotReloadSupported: false, context: GlobalStaticResources.__ParseContext_);

			global::Uno.UI.FrameworkElementHelper.SetBaseUri(__c, __baseUri_AdvancedPropertyEditor_dc584dd5cf4bc34c109627da0d758c73);
			__c.CreationComplete();
        }

        private void ApplyMismatchTeachingTip(global::Microsoft.UI.Xaml.Controls.TeachingTip __c)
        {
			this._component_30 = __c;

			// The binding sets ElementName with no Path, so Target is the element named by
			// _MismatchPathIconSubject itself, anchoring the tip to that icon.
			__c.SetBinding(global::Microsoft.UI.Xaml.Controls.TeachingTip.TargetProperty, new global::Microsoft.UI.Xaml.Data.Binding() { ElementName = this._MismatchPathIconSubject });

			// No Mode is set, so this uses the Binding default of OneWay: MismatchIsOpen drives
			// IsOpen, but changes to IsOpen are not written back to MismatchIsOpen.
			__c.SetBinding(global::Microsoft.UI.Xaml.Controls.TeachingTip.IsOpenProperty, new global::Microsoft.UI.Xaml.Data.Binding() { Path = "MismatchIsOpen" });

			global::Uno.UI.FrameworkElementHelper.SetBaseUri(__c, __baseUri_AdvancedPropertyEditor_dc584dd5cf4bc34c109627da0d758c73);
			__c.CreationComplete();
        }

        /// <summary>
        /// Places the message panel in Grid.Row 1 of its parent grid and registers it as
        /// "PathEditorMessage".
        /// </summary>
        private void ApplyPathEditorMessage(global::Microsoft.UI.Xaml.Controls.StackPanel __c)
        {
			__nameScope.RegisterName("PathEditorMessage", __c);
			this.PathEditorMessage = __c;
			global::Microsoft.UI.Xaml.Controls.Grid.SetRow(__c, 1);
			global::Uno.UI.FrameworkElementHelper.SetBaseUri(__c, __baseUri_AdvancedPropertyEditor_dc584dd5cf4bc34c109627da0d758c73);
            __c.CreationComplete();
        }

        /// <summary>
        /// Puts the path editing grid at column 1, row 2, so it sits in the second column of its
        /// parent's third row.
        /// </summary>
        private void ApplyPathEditionGrid(global::Microsoft.UI.Xaml.Controls.Grid __c)
        {
			__nameScope.RegisterName("PathEditionGrid", __c);
			this.PathEditionGrid = __c;
			global::Microsoft.UI.Xaml.Controls.Grid.SetColumn(__c, 1);
			global::Microsoft.UI.Xaml.Controls.Grid.SetRow(__c, 2);
			global::Uno.UI.FrameworkElementHelper.SetBaseUri(__c, __baseUri_AdvancedPropertyEditor_dc584dd5cf4bc34c109627da0d758c73);
            __c.CreationComplete();
        }

        private void ApplyModeTextBlock(global::Microsoft.UI.Xaml.Controls.TextBlock __c)
        {
			this._component_31 = __c;
			__nameScope.RegisterName("ModeTextBlock", __c);
			this.ModeTextBlock = __c;
			// The label takes row 3 in the default column 0, beside ModeComboBox, which takes row
			// 3, column 1.
			global::Microsoft.UI.Xaml.Controls.Grid.SetRow(__c, 3);

			global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__c, global::Microsoft.UI.Xaml.FrameworkElement.StyleProperty, "HD_FlyoutLabelTextBlockStyle", isThemeResourceExtension: false, isHotReloadSupported: false, context: GlobalStaticResources.__ParseContext_);

			global::Uno.UI.FrameworkElementHelper.SetBaseUri(__c, __baseUri_AdvancedPropertyEditor_dc584dd5cf4bc34c109627da0d758c73);
			__c.CreationComplete();
        }

        private void ApplyModeComboBox(global::Microsoft.UI.Xaml.Controls.ComboBox __view)
        {
            this._component_32 = __view;
            __nameScope.RegisterName("ModeComboBox", __view);
            this.ModeComboBox = __view;
			// The binding is OneWay, so the list of choices follows BindingModes on the
			// DataContext and is never written back.
			__view.SetBinding(
				global::Microsoft.UI.Xaml.Controls.ItemsControl.ItemsSourceProperty,
				new global::Microsoft.UI.Xaml.Data.Binding() { Path = "BindingModes", Mode = global::Microsoft.UI.Xaml.Data.BindingMode.OneWay }
			);
			global::Microsoft.UI.Xaml.Controls.Grid.SetColumn(__view, 1);
			global::Microsoft.UI.Xaml.Controls.Grid.SetRow(__view, 3);
			// The binding is TwoWay, so choosing an entry sets SelectedBindingMode and a source
			// change moves the selection. A value missing from BindingModes has no matching item
			// to select.
			__view.SetBinding(
				global::Microsoft.UI.Xaml.Controls.Primitives.Selector.SelectedItemProperty,
				new global::Microsoft.UI.Xaml.Data.Binding() { Path = "SelectedBindingMode", Mode = global::Microsoft.UI.Xaml.Data.BindingMode.TwoWay }
			);

			global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__view, global::Microsoft.UI.Xaml.FrameworkElement.MarginProperty, "InputMargin", isThemeResourceExtension: false, isHotReloadSupported: false, context: GlobalStaticResources.__ParseContext_);

			// FontSize and FontWeight come from theme resources, while the margin above comes from
			// the static InputMargin entry that the chevron also uses.
			global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__view, global::Microsoft.UI.Xaml.Controls.Control.FontSizeProperty, "HD_BodyFontSize", isThemeResourceExtension: true, isHotReloadSupported: false, context: GlobalStaticResources.__ParseContext_);

			global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__view, global::Microsoft.UI.Xaml.Controls.Control.FontWeightProperty, "HD_BodyFontWeight", isThemeResourceExtension: true, isHotReloadSupported: false, context: GlobalStaticResources.__ParseContext_);

			global::Uno.UI.FrameworkElementHelper.SetBaseUri(__view, __baseUri_AdvancedPropertyEditor_dc584dd5cf4bc34c109627da0d758c73);
            __view.CreationComplete();
        }

        /// <summary>
        /// The label is kept only in _component_33. The theme Foreground set after the style takes
        /// precedence over any Foreground setter in HD_BodySemiBoldTextBlockStyle.
        /// </summary>
        private void ApplyModeLabelTextBlock(global::Microsoft.UI.Xaml.Controls.TextBlock __c)
        {
			this._component_33 = __c;

			global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__c, global::Microsoft.UI.Xaml.FrameworkElement.StyleProperty, "HD_BodySemiBoldTextBlockStyle", isThemeResourceExtension: false, isHotReloadSupported: false, context: GlobalStaticResources.__ParseContext_);

			global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__c, global::Microsoft.UI.Xaml.Controls.TextBlock.ForegroundProperty, "HD_LabelBrush", isThemeResourceExtension: true, isHotReloadSupported: false, context: GlobalStaticResources.__ParseContext_);

			global::Uno.UI.FrameworkElementHelper.SetBaseUri(__c, __baseUri_AdvancedPropertyEditor_dc584dd5cf4bc34c109627da0d758c73);
			__c.CreationComplete();
        }

        private void ApplyExpanderToggleButton(global::Microsoft.UI.Xaml.Controls.Primitives.ToggleButton __view)
        {
            this._component_34 = __view;
			// The binding is TwoWay, so toggling the button writes IsExpanded on the DataContext,
			// and a change to IsExpanded moves the button's checked state.
			__view.SetBinding(
				global::Microsoft.UI.Xaml.Controls.Primitives.ToggleButton.IsCheckedProperty,
				new global::Microsoft.UI.Xaml.Data.Binding() { Path = "IsExpanded", Mode = global::Microsoft.UI.Xaml.Data.BindingMode.TwoWay }
			);

			global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__view, global::Microsoft.UI.Xaml.FrameworkElement.StyleProperty, "HD_ToggleButtonExpander", isThemeResourceExtension: false, isHotReloadSupported: false, context: GlobalStaticResources.__ParseContext_);

			global::Uno.UI.FrameworkElementHelper.SetBaseUri(__view, __baseUri_AdvancedPropertyEditor_dc584dd5cf4bc34c109627da0d758c73);
            __view.CreationComplete();
        }
    }
}
