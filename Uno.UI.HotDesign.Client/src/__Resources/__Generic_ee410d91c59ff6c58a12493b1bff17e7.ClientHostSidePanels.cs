/*
 * Builds and wires a side-panel layout inside a control template: two GridSplitter instances, a
 * right-side Grid whose property grid and chat containers are created lazily through ElementStub,
 * a notification box, and a notification view with pointer-driven commands. Each element is
 * created in a builder or object initializer and then handed to a matching Apply method. Most
 * Apply methods register the element in the shared __nameScope, store it in a field of the same
 * name, resolve style and brushes by resource key, set the base URI, and finish with
 * CreationComplete. PropertyGridViewContainer, Properties, ChatViewContainer and Chat are assigned
 * only when their stub builders run. Grid columns put the splitters at 1 and 3, the notification
 * view at 2, and the right grid at 4.
 */
#pragma warning disable 612, 618
#pragma warning disable 105 // CS0105: using directive appeared previously in this namespace
#pragma warning disable 109 // CS0109: member does not hide an inherited member; new keyword is not required
#pragma warning disable 1591 // CS1591: Missing XML comment for publicly visible type or member

namespace Uno.UI.HotDesign.Client.__Resources
{
	internal partial class __Generic_ee410d91c59ff6c58a12493b1bff17e7
	{
		public partial class __ResDicΞ54_StyΞ4_Set_ValΞ0_ConTem
		{
			/// <summary>
			/// Configures the splitter at column 1. It matches ApplyRightSideGridSplitter except
			/// for the column and the Foreground lookup the right one adds.
			/// </summary>
			private void ApplyLeftSideGridSplitter(global::Uno.UI.HotDesign.CommunityToolkit.Controls.GridSplitter splitter)
			{
				_component_35 = splitter;
				// Registering the name lets ElementName bindings and FindName in this template
				// resolve "LeftSideGridSplitter" to this instance. The string must match what any
				// lookup uses.
				__nameScope.RegisterName("LeftSideGridSplitter", splitter);
				LeftSideGridSplitter = splitter;
				// The style is resolved before Background, so the Background below is a local
				// value and wins over any Background setter in "GridSplitterHoverStyle".
				global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(splitter, global::Microsoft.UI.Xaml.FrameworkElement.StyleProperty, "GridSplitterHoverStyle", false, false, GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.GetParseContext());
				// Column 1 sits between column 0 and the notification view's column 2, set in
				// ApplyNotificationView.
				global::Microsoft.UI.Xaml.Controls.Grid.SetColumn(splitter, 1);
				// The fourth argument is true for this brush and false for the style above. The
				// same split recurs through the file: most brush keys pass true, while styles,
				// icon data and the HD_Fix… brushes pass false.
				global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(splitter, global::Microsoft.UI.Xaml.FrameworkElement.BackgroundProperty, "HD_ControlFillColorQuaternaryBrush", true, false, GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.GetParseContext());
				// Relative resource paths on the element resolve against this base URI. It is set
				// before CreationComplete so the element is fully configured when that call runs.
				global::Uno.UI.FrameworkElementHelper.SetBaseUri(splitter, __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7);
				splitter.CreationComplete();
			}

			/// <summary>
			/// Mirrors the left splitter for column 3, between the notification view (column 2) and
			/// PART_RightSideGrid (column 4). It additionally resolves Foreground from
			/// "HD_LabelBrush".
			/// </summary>
			private void ApplyRightSideGridSplitter(global::Uno.UI.HotDesign.CommunityToolkit.Controls.GridSplitter splitter)
			{
				_component_36 = splitter;
				__nameScope.RegisterName("RightSideGridSplitter", splitter);
				RightSideGridSplitter = splitter;
				global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(splitter, global::Microsoft.UI.Xaml.FrameworkElement.StyleProperty, "GridSplitterHoverStyle", false, false, GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.GetParseContext());
				global::Microsoft.UI.Xaml.Controls.Grid.SetColumn(splitter, 3);
				global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(splitter, global::Microsoft.UI.Xaml.FrameworkElement.BackgroundProperty, "HD_ControlFillColorQuaternaryBrush", true, false, GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.GetParseContext());
				// Only the right splitter sets Foreground; the left one leaves it to its style.
				global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(splitter, global::Microsoft.UI.Xaml.Controls.Control.ForegroundProperty, "HD_LabelBrush", true, false, GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.GetParseContext());
				global::Uno.UI.FrameworkElementHelper.SetBaseUri(splitter, __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7);
				splitter.CreationComplete();
			}

			/// <summary>
			/// Builds the right-side panel: a collapsed Grid with a translate transform and two
			/// deferred children. It then passes the grid through ApplyRightSideGrid, which
			/// registers it as PART_RightSideGrid and sets its column and brushes.
			/// </summary>
			private object BuildRightSideGrid()
			{
				// The initializer runs before ApplyRightSideGrid. So Resources, Name, border
				// thickness and visibility are already set when the name is registered and the
				// brushes are looked up.
				var rightSideGrid = new global::Microsoft.UI.Xaml.Controls.Grid
				{
					// IsParsing pairs with the CreationComplete at the end of ApplyRightSideGrid.
					// Resources come from the dictionary for "Themes/Generic.xaml" relative to the
					// base URI. The border is 1 on the left edge only, so the brush set in
					// ApplyRightSideGrid draws a single vertical line beside the splitter. The
					// panel starts collapsed until other code shows it.
					IsParsing = true,
					Resources = global::Uno.UI.ResourceResolver.RetrieveDictionaryForSource(__baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7, "Themes/Generic.xaml"),
					Name = "PART_RightSideGrid",
					BorderThickness = new global::Microsoft.UI.Xaml.Thickness(1d, 0d, 0d, 0d),
					Visibility = global::Microsoft.UI.Xaml.Visibility.Collapsed,
				};
				// X = 0 starts with no horizontal offset. ApplyRightSideGridTranslateTransform
				// registers the transform as RightSideGridTranslateTransform, so its X can be
				// changed by name without replacing the transform.
				rightSideGrid.RenderTransform = GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Media.TranslateTransform>(
					Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(
						new global::Microsoft.UI.Xaml.Media.TranslateTransform { X = 0d },
						new Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler14(ApplyRightSideGridTranslateTransform)));

				// The stub holds only the builder delegate. BuildPropertyGridViewContainer and the
				// Apply methods it calls run later, when the stub materializes its content, not
				// during this method.
				var propertyGridStub = new global::Microsoft.UI.Xaml.ElementStub(new global::System.Func<object>(BuildPropertyGridViewContainer));
				// The stub takes the container's place in Children.
				// ApplyPropertyGridViewContainerStub gives it the name "PropertyGridViewContainer"
				// and hands it to its subject.
				rightSideGrid.Children.Add(GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.ElementStub>(
					Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(
						propertyGridStub,
						new Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler56(ApplyPropertyGridViewContainerStub))));

				// The chat stub follows the same pattern. Neither child sets a row or column, so
				// both share one cell; because the chat stub is added second, its content draws
				// over the property grid when both are visible.
				var chatStub = new global::Microsoft.UI.Xaml.ElementStub(new global::System.Func<object>(BuildChatViewContainer));
				rightSideGrid.Children.Add(GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.ElementStub>(
					Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(
						chatStub,
						new Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler56(ApplyChatViewContainerStub))));

				// ApplyRightSideGrid runs only after both stubs are children, so the grid's child
				// list is complete when it is registered.
				return Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(
					rightSideGrid,
					new Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler6(ApplyRightSideGrid));
			}

			/// <summary>
			/// Unlike the element handlers, this one only registers and stores the transform: no
			/// resources, base URI or CreationComplete.
			/// </summary>
			private void ApplyRightSideGridTranslateTransform(global::Microsoft.UI.Xaml.Media.TranslateTransform transform)
			{
				__nameScope.RegisterName("RightSideGridTranslateTransform", transform);
				RightSideGridTranslateTransform = transform;
			}

			/// <summary>
			/// Builder for the property-grid stub. C# evaluates the inner XamlApply inside the
			/// Children initializer before the outer call, so ApplyPropertiesView runs first and
			/// ApplyPropertyGridViewContainer second. As a result, "Properties" is registered
			/// before "PropertyGridViewContainer".
			/// </summary>
			private object BuildPropertyGridViewContainer()
			{
				return Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(
					new global::Microsoft.UI.Xaml.Controls.Grid
					{
						// The container is still collapsed after it materializes, so showing it
						// needs a separate Visibility change on top of loading.
						IsParsing = true,
						Name = "PropertyGridViewContainer",
						Visibility = global::Microsoft.UI.Xaml.Visibility.Collapsed,
						Children =
						{
							GlobalStaticResources.__PreserveProperties<global::Uno.UI.HotDesign.PropertyGrid.PropertyGridView>(
								Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(
									new global::Uno.UI.HotDesign.PropertyGrid.PropertyGridView
									{
										// IsActive is set in the initializer, before
										// ApplyPropertiesView registers and completes the view.
										IsParsing = true,
										Name = "Properties",
										IsActive = true,
									},
									new Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler60(ApplyPropertiesView))),
						},
					},
					new Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler6(ApplyPropertyGridViewContainer));
			}

			/// <summary>
			/// Registers the inner PropertyGridView in the same __nameScope as its container, so
			/// both names resolve from the template.
			/// </summary>
			private void ApplyPropertiesView(global::Uno.UI.HotDesign.PropertyGrid.PropertyGridView view)
			{
				__nameScope.RegisterName("Properties", view);
				Properties = view;
				global::Uno.UI.FrameworkElementHelper.SetBaseUri(view, __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7);
				view.CreationComplete();
			}

			/// <summary>
			/// Registers the real container Grid under the name that
			/// ApplyPropertyGridViewContainerStub already gave the stub, and stores it in the
			/// PropertyGridViewContainer field.
			/// </summary>
			private void ApplyPropertyGridViewContainer(global::Microsoft.UI.Xaml.Controls.Grid container)
			{
				__nameScope.RegisterName("PropertyGridViewContainer", container);
				PropertyGridViewContainer = container;
				global::Uno.UI.FrameworkElementHelper.SetBaseUri(container, __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7);
				container.CreationComplete();
			}

			/// <summary>
			/// Names the stub after the container and sets it as
			/// _PropertyGridViewContainerSubject.ElementInstance. The stub itself is not registered
			/// in __nameScope here.
			/// </summary>
			private void ApplyPropertyGridViewContainerStub(global::Microsoft.UI.Xaml.ElementStub stub)
			{
				stub.Name = "PropertyGridViewContainer";
				_PropertyGridViewContainerSubject.ElementInstance = stub;
			}

			/// <summary>
			/// Chat counterpart of BuildPropertyGridViewContainer, with the same order:
			/// ApplyChatView runs before ApplyChatViewContainer.
			/// </summary>
			private object BuildChatViewContainer()
			{
				return Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(
					new global::Microsoft.UI.Xaml.Controls.Grid
					{
						IsParsing = true,
						Name = "ChatViewContainer",
						Visibility = global::Microsoft.UI.Xaml.Visibility.Collapsed,
						Children =
						{
							GlobalStaticResources.__PreserveProperties<global::Uno.UI.HotDesign.Chat.ChatView>(
								Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(
									new global::Uno.UI.HotDesign.Chat.ChatView
									{
										IsParsing = true,
										Name = "Chat",
										IsActive = true,
									},
									new Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler61(ApplyChatView))),
						},
					},
					new Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler6(ApplyChatViewContainer));
			}

			/// <summary>
			/// Registers the ChatView as "Chat" in the shared scope and completes it; it needs
			/// nothing beyond the base URI.
			/// </summary>
			private void ApplyChatView(global::Uno.UI.HotDesign.Chat.ChatView view)
			{
				__nameScope.RegisterName("Chat", view);
				Chat = view;
				global::Uno.UI.FrameworkElementHelper.SetBaseUri(view, __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7);
				view.CreationComplete();
			}

			/// <summary>
			/// Registers the real chat container under the same name its stub received in
			/// ApplyChatViewContainerStub.
			/// </summary>
			private void ApplyChatViewContainer(global::Microsoft.UI.Xaml.Controls.Grid container)
			{
				__nameScope.RegisterName("ChatViewContainer", container);
				ChatViewContainer = container;
				global::Uno.UI.FrameworkElementHelper.SetBaseUri(container, __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7);
				container.CreationComplete();
			}

			/// <summary>
			/// Names the stub "ChatViewContainer" and sets it as
			/// _ChatViewContainerSubject.ElementInstance, without registering it in __nameScope.
			/// </summary>
			private void ApplyChatViewContainerStub(global::Microsoft.UI.Xaml.ElementStub stub)
			{
				stub.Name = "ChatViewContainer";
				_ChatViewContainerSubject.ElementInstance = stub;
			}

			/// <summary>
			/// Finishes the grid from BuildRightSideGrid: border brush and background come from
			/// resource keys, both passed true, and column 4 puts the panel right of the splitter
			/// in column 3. Since only the left border thickness is non-zero, the border brush
			/// shows on that edge alone.
			/// </summary>
			private void ApplyRightSideGrid(global::Microsoft.UI.Xaml.Controls.Grid grid)
			{
				_component_37 = grid;
				__nameScope.RegisterName("PART_RightSideGrid", grid);
				PART_RightSideGrid = grid;
				global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(grid, global::Microsoft.UI.Xaml.Controls.Grid.BorderBrushProperty, "HD_BorderStrokeSolidBrush", true, false, GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.GetParseContext());
				global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(grid, global::Microsoft.UI.Xaml.FrameworkElement.BackgroundProperty, "SolidBackgroundFillColorTertiaryBrush", true, false, GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.GetParseContext());
				global::Microsoft.UI.Xaml.Controls.Grid.SetColumn(grid, 4);
				global::Uno.UI.FrameworkElementHelper.SetBaseUri(grid, __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7);
				grid.CreationComplete();
			}

			/// <summary>
			/// Stub variant for the right grid. It names the stub "PART_RightSideGrid" and stores
			/// it in _PART_RightSideGridSubject.ElementInstance and _component_38, but does not
			/// register it in __nameScope the way ApplyRightSideGrid registers the real grid.
			/// </summary>
			private void ApplyRightSideGridStub(global::Microsoft.UI.Xaml.ElementStub stub)
			{
				stub.Name = "PART_RightSideGrid";
				_PART_RightSideGridSubject.ElementInstance = stub;
				_component_38 = stub;
			}

			/// <summary>
			/// Same shape as ApplyRightSideGridTranslateTransform, for the notification box's
			/// transform.
			/// </summary>
			private void ApplyNotificationBoxTranslateTransform(global::Microsoft.UI.Xaml.Media.TranslateTransform transform)
			{
				__nameScope.RegisterName("NotificationBoxTranslateTransform", transform);
				NotificationBoxTranslateTransform = transform;
			}

			/// <summary>
			/// Copy icon with geometry from "HR_Icon_Copy_Large", sized by "PathIcon24x24Style".
			/// Data and Foreground are local values that the style cannot override. It is not
			/// registered by name; only _component_39 holds it.
			/// </summary>
			private void ApplyNotificationCopyIcon(global::Microsoft.UI.Xaml.Controls.PathIcon icon)
			{
				_component_39 = icon;
				global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(icon, global::Microsoft.UI.Xaml.Controls.PathIcon.DataProperty, "HR_Icon_Copy_Large", false, false, GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.GetParseContext());
				global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(icon, global::Microsoft.UI.Xaml.FrameworkElement.StyleProperty, "PathIcon24x24Style", false, false, GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.GetParseContext());
				global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(icon, global::Microsoft.UI.Xaml.Controls.IconElement.ForegroundProperty, "HD_FixOnBackgroundBrush", false, false, GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.GetParseContext());
				global::Uno.UI.FrameworkElementHelper.SetBaseUri(icon, __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7);
				icon.CreationComplete();
			}

			/// <summary>
			/// Text binds to "NotificationMessage" without ElementName, so it reads whatever
			/// DataContext reaches this TextBlock. Foreground is set locally before the style, so
			/// the style cannot replace it.
			/// </summary>
			private void ApplyNotificationMessageText(global::Microsoft.UI.Xaml.Controls.TextBlock text)
			{
				_component_40 = text;
				global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(text, global::Microsoft.UI.Xaml.Controls.TextBlock.ForegroundProperty, "HD_FixOnBackgroundBrush", false, false, GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.GetParseContext());
				global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(text, global::Microsoft.UI.Xaml.FrameworkElement.StyleProperty, "HD_LabelMultilineTextBlockStyle", false, false, GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.GetParseContext());
				// If NotificationMessage is missing from the DataContext, the binding leaves Text
				// unset rather than failing construction.
				text.SetBinding(global::Microsoft.UI.Xaml.Controls.TextBlock.TextProperty, new global::Microsoft.UI.Xaml.Data.Binding { Path = "NotificationMessage" });
				global::Uno.UI.FrameworkElementHelper.SetBaseUri(text, __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7);
				text.CreationComplete();
			}

			/// <summary>
			/// The box spans 5 columns. If no column is set on it elsewhere, it starts at default
			/// column 0 and covers columns 0–4, the full layout used by the splitters and panels
			/// here.
			/// </summary>
			private void ApplyNotificationBox(global::Microsoft.UI.Xaml.Controls.Border border)
			{
				_component_41 = border;
				__nameScope.RegisterName("NotificationBox", border);
				NotificationBox = border;
				global::Microsoft.UI.Xaml.Controls.Grid.SetColumnSpan(border, 5);
				global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(border, global::Microsoft.UI.Xaml.FrameworkElement.BackgroundProperty, "HD_FixBackgroundBrush", false, false, GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.GetParseContext());
				global::Uno.UI.FrameworkElementHelper.SetBaseUri(border, __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7);
				border.CreationComplete();
			}

			/// <summary>
			/// Stroke icon. Its Foreground uses the same key as the right grid's background,
			/// SolidBackgroundFillColorTertiaryBrush, so the stroke matches that panel's fill.
			/// </summary>
			private void ApplyNotificationContainerStrokeIcon(global::Microsoft.UI.Xaml.Controls.PathIcon icon)
			{
				_component_42 = icon;
				global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(icon, global::Microsoft.UI.Xaml.Controls.PathIcon.DataProperty, "HD_Icon_AgentNotificationContainerStroke", false, false, GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.GetParseContext());
				global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(icon, global::Microsoft.UI.Xaml.Controls.IconElement.ForegroundProperty, "SolidBackgroundFillColorTertiaryBrush", true, false, GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.GetParseContext());
				global::Uno.UI.FrameworkElementHelper.SetBaseUri(icon, __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7);
				icon.CreationComplete();
			}

			/// <summary>
			/// Filled icon with HD_Icon_AgentNotificationContainer data and HD_BackgroundBrush
			/// foreground. Like the stroke icon, it is held only in a _component field.
			/// </summary>
			private void ApplyNotificationContainerIcon(global::Microsoft.UI.Xaml.Controls.PathIcon icon)
			{
				_component_43 = icon;
				global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(icon, global::Microsoft.UI.Xaml.Controls.PathIcon.DataProperty, "HD_Icon_AgentNotificationContainer", false, false, GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.GetParseContext());
				global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(icon, global::Microsoft.UI.Xaml.Controls.IconElement.ForegroundProperty, "HD_BackgroundBrush", true, false, GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.GetParseContext());
				global::Uno.UI.FrameworkElementHelper.SetBaseUri(icon, __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7);
				icon.CreationComplete();
			}

			/// <summary>
			/// Places the notification view in column 2 and attaches a Tapped trigger. The action
			/// gets its Command binding first, then joins the trigger's actions, and only then is
			/// the trigger added to the grid.
			/// </summary>
			private void ApplyNotificationView(global::Microsoft.UI.Xaml.Controls.Grid grid)
			{
				__nameScope.RegisterName("NotificationView", grid);
				NotificationView = grid;
				global::Microsoft.UI.Xaml.Controls.Grid.SetColumn(grid, 2);
				// Adding a trigger to this collection attaches it to the grid, so the trigger must
				// be fully built before the Add below.
				var behaviors = global::Uno.UI.HotDesign.Xaml.Interactivity.Interaction.GetBehaviors(grid);
				var tappedTrigger = new global::Uno.UI.HotDesign.Xaml.Interactions.Core.EventTriggerBehavior { EventName = "Tapped" };
				tappedTrigger.Actions.Add(GlobalStaticResources.__PreserveProperties<global::Uno.UI.HotDesign.Xaml.Interactions.Core.InvokeCommandAction>(
					Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(
						new global::Uno.UI.HotDesign.Xaml.Interactions.Core.InvokeCommandAction(),
						new Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler51(action =>
						{
							// Binds without ElementName, so "OpenNotificationCommand" resolves
							// against the action's own DataContext. No name scope is set here,
							// unlike ApplyOpenChatViewCommandAction, whose binding needs one.
							action.SetBinding(global::Uno.UI.HotDesign.Xaml.Interactions.Core.InvokeCommandAction.CommandProperty, new global::Microsoft.UI.Xaml.Data.Binding { Path = "OpenNotificationCommand" });
						}))));
				// The trigger is added only after its action list is complete.
				behaviors.Add(GlobalStaticResources.__PreserveProperties<global::Uno.UI.HotDesign.Xaml.Interactions.Core.EventTriggerBehavior>(tappedTrigger));
				global::Uno.UI.FrameworkElementHelper.SetBaseUri(grid, __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7);
				grid.CreationComplete();
			}

			/// <summary>
			/// Resolves Data, then Foreground, then Style, so the style cannot override the first
			/// two. The foreground key is passed true, like the other brush keys outside the
			/// HD_Fix… group.
			/// </summary>
			private void ApplyNotificationViewPathIcon(global::Microsoft.UI.Xaml.Controls.PathIcon icon)
			{
				_component_44 = icon;
				__nameScope.RegisterName("NotificationViewPathIcon", icon);
				NotificationViewPathIcon = icon;
				global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(icon, global::Microsoft.UI.Xaml.Controls.PathIcon.DataProperty, "HD_Icon_Agent", false, false, GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.GetParseContext());
				global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(icon, global::Microsoft.UI.Xaml.Controls.IconElement.ForegroundProperty, "TextFillColorPrimaryBrush", true, false, GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.GetParseContext());
				global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(icon, global::Microsoft.UI.Xaml.FrameworkElement.StyleProperty, "PathIcon24x24Style", false, false, GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.GetParseContext());
				global::Uno.UI.FrameworkElementHelper.SetBaseUri(icon, __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7);
				icon.CreationComplete();
			}

			/// <summary>
			/// ElementName points at the NotificationView grid through _NotificationViewSubject,
			/// and the path reads NotificationViewText from that grid's DataContext. The text
			/// therefore follows the notification view's context even if this TextBlock's own
			/// DataContext differs.
			/// </summary>
			private void ApplyNotificationViewText(global::Microsoft.UI.Xaml.Controls.TextBlock text)
			{
				_component_45 = text;
				text.SetBinding(global::Microsoft.UI.Xaml.Controls.TextBlock.TextProperty, new global::Microsoft.UI.Xaml.Data.Binding { Path = "DataContext.NotificationViewText", ElementName = _NotificationViewSubject });
				// Column 1 within its parent grid, next to whatever sits in column 0 there.
				global::Microsoft.UI.Xaml.Controls.Grid.SetColumn(text, 1);
				global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(text, global::Microsoft.UI.Xaml.Controls.TextBlock.ForegroundProperty, "TextFillColorPrimaryBrush", true, false, GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.GetParseContext());
				global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(text, global::Microsoft.UI.Xaml.FrameworkElement.StyleProperty, "HD_LabelMultilineTextBlockStyle", false, false, GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.GetParseContext());
				global::Uno.UI.FrameworkElementHelper.SetBaseUri(text, __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7);
				text.CreationComplete();
			}

			/// <summary>
			/// Attaches a PointerReleased trigger that runs the open-chat command. Unlike
			/// ApplyNotificationView, it neither registers a name nor stores the grid.
			/// </summary>
			private void ApplyOpenChatOnPointerReleased(global::Microsoft.UI.Xaml.Controls.Grid grid)
			{
				var behaviors = global::Uno.UI.HotDesign.Xaml.Interactivity.Interaction.GetBehaviors(grid);
				var releasedTrigger = new global::Uno.UI.HotDesign.Xaml.Interactions.Core.EventTriggerBehavior { EventName = "PointerReleased" };
				releasedTrigger.Actions.Add(GlobalStaticResources.__PreserveProperties<global::Uno.UI.HotDesign.Xaml.Interactions.Core.InvokeCommandAction>(
					Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(
						new global::Uno.UI.HotDesign.Xaml.Interactions.Core.InvokeCommandAction(),
						new Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler51(ApplyOpenChatViewCommandAction))));
				behaviors.Add(GlobalStaticResources.__PreserveProperties<global::Uno.UI.HotDesign.Xaml.Interactions.Core.EventTriggerBehavior>(releasedTrigger));
				global::Uno.UI.FrameworkElementHelper.SetBaseUri(grid, __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7);
				grid.CreationComplete();
			}

			/// <summary>
			/// Stores the action in _component_46 and gives it __nameScope. The action is a
			/// behavior object, not a tree element, so its ElementName binding needs this scope to
			/// find the NotificationView.
			/// </summary>
			private void ApplyOpenChatViewCommandAction(global::Uno.UI.HotDesign.Xaml.Interactions.Core.InvokeCommandAction action)
			{
				_component_46 = action;
				// The scope is set before the binding is attached, so it is already in place
				// whenever the ElementName lookup is evaluated.
				global::Microsoft.UI.Xaml.NameScope.SetNameScope(_component_46, __nameScope);
				// The path "DataContext.OpenChatViewCommand" reads the command from the
				// NotificationView grid's DataContext, not from the grid this trigger is attached
				// to.
				action.SetBinding(global::Uno.UI.HotDesign.Xaml.Interactions.Core.InvokeCommandAction.CommandProperty, new global::Microsoft.UI.Xaml.Data.Binding { Path = "DataContext.OpenChatViewCommand", ElementName = _NotificationViewSubject });
			}
		}
	}
}
