#pragma warning disable 114, 108
namespace Uno.UI.HotDesign.Client.Controls
{
	internal sealed partial class PreviewsSummaryView : global::Microsoft.UI.Xaml.Controls.UserControl
	{
		/// <summary>
		/// Suppresses the trim analyzer's IL2026 and IL2111 warnings for this method, since it uses
		/// members that the trimming analysis flags.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "Generated code")]
		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "Generated code")]
		private void InitializeComponent()
		{
			global::Microsoft.UI.Xaml.NameScope.SetNameScope(this, __nameScope);
			this.IsParsing = true;
			base.Resources["CompactMosaicCardTemplate"] = new global::Uno.UI.Xaml.WeakResourceInitializer(
				this,
				(__ResourceOwner_1) => global::Uno.UI.Xaml.GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.DataTemplate(__ResourceOwner_1, Build_UseCon_ResΞ0_DatTem))
			);
			base.Resources["DrilldownCardTemplate"] = new global::Uno.UI.Xaml.WeakResourceInitializer(
				this,
				(__ResourceOwner_1) => global::Uno.UI.Xaml.GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.DataTemplate(__ResourceOwner_1, Build_UseCon_ResΞ1_DatTem))
			);
			base.Content = global::Uno.UI.Xaml.GlobalStaticResources.__PreserveProperties(global::Uno.UI.Xaml.PreviewsSummaryView_91c97b2a2964c0fa94318f1be5551904XamlApplyExtensions.PreviewsSummaryView_91c97b2a2964c0fa94318f1be5551904_XamlApply(new global::Microsoft.UI.Xaml.Controls.Grid()
			{
				IsParsing = true,
				Padding = new global::Microsoft.UI.Xaml.Thickness(8),
				HorizontalAlignment = global::Microsoft.UI.Xaml.HorizontalAlignment.Stretch,
				VerticalAlignment = global::Microsoft.UI.Xaml.VerticalAlignment.Stretch,
				RowDefinitions = {
					global::Uno.UI.Xaml.GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.Controls.RowDefinition(){Height = new global::Microsoft.UI.Xaml.GridLength(1, global::Microsoft.UI.Xaml.GridUnitType.Auto)}),
					global::Uno.UI.Xaml.GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.Controls.RowDefinition(){Height = new global::Microsoft.UI.Xaml.GridLength(1, global::Microsoft.UI.Xaml.GridUnitType.Star)})
				},
				Children = {
					global::Uno.UI.Xaml.GlobalStaticResources.__PreserveProperties(global::Uno.UI.Xaml.PreviewsSummaryView_91c97b2a2964c0fa94318f1be5551904XamlApplyExtensions.PreviewsSummaryView_91c97b2a2964c0fa94318f1be5551904_XamlApply(new global::Microsoft.UI.Xaml.Controls.Grid()
					{
						IsParsing = true,
						Margin = new global::Microsoft.UI.Xaml.Thickness(0, 0, 0, 8),
						ColumnDefinitions = {
							global::Uno.UI.Xaml.GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.Controls.ColumnDefinition(){Width = new global::Microsoft.UI.Xaml.GridLength(1, global::Microsoft.UI.Xaml.GridUnitType.Auto)}),
							global::Uno.UI.Xaml.GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.Controls.ColumnDefinition(){Width = new global::Microsoft.UI.Xaml.GridLength(1, global::Microsoft.UI.Xaml.GridUnitType.Star)})
						},
						Children = {
							global::Uno.UI.Xaml.GlobalStaticResources.__PreserveProperties(global::Uno.UI.Xaml.PreviewsSummaryView_91c97b2a2964c0fa94318f1be5551904XamlApplyExtensions.PreviewsSummaryView_91c97b2a2964c0fa94318f1be5551904_XamlApply(new global::Microsoft.UI.Xaml.Controls.Button()
							{
								IsParsing = true,
								Name = "BackButton",
								Visibility = global::Microsoft.UI.Xaml.Visibility.Collapsed,
								BorderThickness = new global::Microsoft.UI.Xaml.Thickness(1),
								CornerRadius = new global::Microsoft.UI.Xaml.CornerRadius(7),
								Height = 32,
								MaxWidth = 320,
								Padding = new global::Microsoft.UI.Xaml.Thickness(0),
								VerticalAlignment = global::Microsoft.UI.Xaml.VerticalAlignment.Center,
								Content = global::Uno.UI.Xaml.GlobalStaticResources.__PreserveProperties(global::Uno.UI.Xaml.PreviewsSummaryView_91c97b2a2964c0fa94318f1be5551904XamlApplyExtensions.PreviewsSummaryView_91c97b2a2964c0fa94318f1be5551904_XamlApply(new global::Microsoft.UI.Xaml.Controls.StackPanel()
								{
									IsParsing = true,
									Orientation = global::Microsoft.UI.Xaml.Controls.Orientation.Horizontal,
									Children = {
										global::Uno.UI.Xaml.GlobalStaticResources.__PreserveProperties(global::Uno.UI.Xaml.PreviewsSummaryView_91c97b2a2964c0fa94318f1be5551904XamlApplyExtensions.PreviewsSummaryView_91c97b2a2964c0fa94318f1be5551904_XamlApply(new global::Microsoft.UI.Xaml.Controls.FontIcon()
										{
											IsParsing = true,
											Glyph = "\uE72B",
											FontSize = 12,
											Width = 32,
											Height = 32
										}, __p1 =>
										{
											global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_PreviewsSummaryView_91c97b2a2964c0fa94318f1be5551904);
											__p1.CreationComplete();
										})),
										global::Uno.UI.Xaml.GlobalStaticResources.__PreserveProperties(global::Uno.UI.Xaml.PreviewsSummaryView_91c97b2a2964c0fa94318f1be5551904XamlApplyExtensions.PreviewsSummaryView_91c97b2a2964c0fa94318f1be5551904_XamlApply(new global::Microsoft.UI.Xaml.Controls.TextBlock()
										{
											IsParsing = true,
											VerticalAlignment = global::Microsoft.UI.Xaml.VerticalAlignment.Center,
											Margin = new global::Microsoft.UI.Xaml.Thickness(0, 0, 12, 0)
										}, OnBackButtonTextApplied))
									}
								}, __p1 =>
								{
									global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_PreviewsSummaryView_91c97b2a2964c0fa94318f1be5551904);
									__p1.CreationComplete();
								}))
							}, OnBackButtonApplied)),
							global::Uno.UI.Xaml.GlobalStaticResources.__PreserveProperties(global::Uno.UI.Xaml.PreviewsSummaryView_91c97b2a2964c0fa94318f1be5551904XamlApplyExtensions.PreviewsSummaryView_91c97b2a2964c0fa94318f1be5551904_XamlApply(new global::Microsoft.UI.Xaml.Controls.TextBlock()
							{
								IsParsing = true,
								Name = "HeaderTitle",
								Visibility = global::Microsoft.UI.Xaml.Visibility.Collapsed,
								VerticalAlignment = global::Microsoft.UI.Xaml.VerticalAlignment.Center,
								Margin = new global::Microsoft.UI.Xaml.Thickness(4, 0, 0, 0)
							}, OnHeaderTitleApplied))
						}
					}, __p1 =>
					{
						global::Microsoft.UI.Xaml.Controls.Grid.SetRow(__p1, 0);
						global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_PreviewsSummaryView_91c97b2a2964c0fa94318f1be5551904);
						__p1.CreationComplete();
					})),
					global::Uno.UI.Xaml.GlobalStaticResources.__PreserveProperties(global::Uno.UI.Xaml.PreviewsSummaryView_91c97b2a2964c0fa94318f1be5551904XamlApplyExtensions.PreviewsSummaryView_91c97b2a2964c0fa94318f1be5551904_XamlApply(new global::Microsoft.UI.Xaml.Controls.ScrollViewer()
					{
						IsParsing = true,
						Name = "GridPanel",
						VerticalAlignment = global::Microsoft.UI.Xaml.VerticalAlignment.Top,
						Content = global::Uno.UI.Xaml.GlobalStaticResources.__PreserveProperties(global::Uno.UI.Xaml.PreviewsSummaryView_91c97b2a2964c0fa94318f1be5551904XamlApplyExtensions.PreviewsSummaryView_91c97b2a2964c0fa94318f1be5551904_XamlApply(new global::Microsoft.UI.Xaml.Controls.ItemsRepeater()
						{
							IsParsing = true,
							Layout = global::Uno.UI.Xaml.GlobalStaticResources.__PreserveProperties(global::Uno.UI.Xaml.PreviewsSummaryView_91c97b2a2964c0fa94318f1be5551904XamlApplyExtensions.PreviewsSummaryView_91c97b2a2964c0fa94318f1be5551904_XamlApply(new global::Uno.UI.HotDesign.CommunityToolkit.Controls.StaggeredLayout(), OnGridLayoutApplied))
						}, OnGridRepeaterApplied))
					}, OnGridPanelApplied)),
					global::Uno.UI.Xaml.GlobalStaticResources.__PreserveProperties(global::Uno.UI.Xaml.PreviewsSummaryView_91c97b2a2964c0fa94318f1be5551904XamlApplyExtensions.PreviewsSummaryView_91c97b2a2964c0fa94318f1be5551904_XamlApply(new global::Microsoft.UI.Xaml.Controls.ScrollViewer()
					{
						IsParsing = true,
						Name = "DrilldownGridPanel",
						Visibility = global::Microsoft.UI.Xaml.Visibility.Collapsed,
						Content = global::Uno.UI.Xaml.GlobalStaticResources.__PreserveProperties(global::Uno.UI.Xaml.PreviewsSummaryView_91c97b2a2964c0fa94318f1be5551904XamlApplyExtensions.PreviewsSummaryView_91c97b2a2964c0fa94318f1be5551904_XamlApply(new global::Microsoft.UI.Xaml.Controls.ItemsRepeater()
						{
							IsParsing = true,
							Layout = global::Uno.UI.Xaml.GlobalStaticResources.__PreserveProperties(global::Uno.UI.Xaml.PreviewsSummaryView_91c97b2a2964c0fa94318f1be5551904XamlApplyExtensions.PreviewsSummaryView_91c97b2a2964c0fa94318f1be5551904_XamlApply(new global::Microsoft.UI.Xaml.Controls.UniformGridLayout() {ItemsStretch = global::Microsoft.UI.Xaml.Controls.UniformGridLayoutItemsStretch.Fill}, OnDrilldownLayoutApplied))
						}, OnDrilldownRepeaterApplied))
					}, OnDrilldownGridPanelApplied)),
					global::Uno.UI.Xaml.GlobalStaticResources.__PreserveProperties(global::Uno.UI.Xaml.PreviewsSummaryView_91c97b2a2964c0fa94318f1be5551904XamlApplyExtensions.PreviewsSummaryView_91c97b2a2964c0fa94318f1be5551904_XamlApply(new global::Microsoft.UI.Xaml.Controls.ScrollViewer()
					{
						IsParsing = true,
						Name = "CarouselPanel",
						Visibility = global::Microsoft.UI.Xaml.Visibility.Collapsed,
						Content = global::Uno.UI.Xaml.GlobalStaticResources.__PreserveProperties(global::Uno.UI.Xaml.PreviewsSummaryView_91c97b2a2964c0fa94318f1be5551904XamlApplyExtensions.PreviewsSummaryView_91c97b2a2964c0fa94318f1be5551904_XamlApply(new global::Microsoft.UI.Xaml.Controls.ItemsRepeater()
						{
							IsParsing = true,
							Layout = global::Uno.UI.Xaml.GlobalStaticResources.__PreserveProperties(global::Uno.UI.Xaml.PreviewsSummaryView_91c97b2a2964c0fa94318f1be5551904XamlApplyExtensions.PreviewsSummaryView_91c97b2a2964c0fa94318f1be5551904_XamlApply(new global::Microsoft.UI.Xaml.Controls.StackLayout() {Orientation = global::Microsoft.UI.Xaml.Controls.Orientation.Vertical}, OnCarouselLayoutApplied)),
							ItemTemplate = global::Uno.UI.Xaml.GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.DataTemplate(this, Build_UseConΞ0_GriΞ3_ScrVieΞ0_IteRep_IteTemΞ0_DatTem))
						}, OnCarouselRepeaterApplied))
					}, OnCarouselPanelApplied))
				}
			}, OnRootGridApplied));
			global::Uno.UI.Xaml.PreviewsSummaryView_91c97b2a2964c0fa94318f1be5551904XamlApplyExtensions.PreviewsSummaryView_91c97b2a2964c0fa94318f1be5551904_XamlApply(global::Uno.UI.Xaml.PreviewsSummaryView_91c97b2a2964c0fa94318f1be5551904XamlApplyExtensions.PreviewsSummaryView_91c97b2a2964c0fa94318f1be5551904_XamlApply(this, __p1 => __p1.Name = "SummaryRoot"), OnSummaryRootApplied);
			Bindings = new PreviewsSummaryView_Bindings(this);
			Loading += __UpdateBindingsAndResources;
		}
		/// <summary>
		/// Each call creates a new builder, so every materialization of the template gets its own
		/// element tree rather than a shared one.
		/// </summary>
		private static global::Microsoft.UI.Xaml.UIElement Build_UseCon_ResΞ0_DatTem(object __owner, global::Microsoft.UI.Xaml.TemplateMaterializationSettings __settings)
			=> new __PreviewsSummaryView_91c97b2a2964c0fa94318f1be5551904.__UseCon_ResΞ0_DatTem().Build(__owner, __settings);
		private static global::Microsoft.UI.Xaml.UIElement Build_UseCon_ResΞ1_DatTem(object __owner, global::Microsoft.UI.Xaml.TemplateMaterializationSettings __settings)
			=> new __PreviewsSummaryView_91c97b2a2964c0fa94318f1be5551904.__UseCon_ResΞ1_DatTem().Build(__owner, __settings);
		/// <summary>
		/// Item template for the carousel repeater; unlike the two resource templates it is
		/// attached directly to the ItemsRepeater rather than looked up by key.
		/// </summary>
		private static global::Microsoft.UI.Xaml.UIElement Build_UseConΞ0_GriΞ3_ScrVieΞ0_IteRep_IteTemΞ0_DatTem(object __owner, global::Microsoft.UI.Xaml.TemplateMaterializationSettings __settings)
			=> new __PreviewsSummaryView_91c97b2a2964c0fa94318f1be5551904.__UseConΞ0_GriΞ3_ScrVieΞ0_IteRep_IteTemΞ0_DatTem().Build(__owner, __settings);
		/// <summary>
		/// Runs on every Loading, not just the first, so resource lookups are refreshed whenever
		/// the control is re-added to a live tree.
		/// </summary>
		private void __UpdateBindingsAndResources(global::Microsoft.UI.Xaml.FrameworkElement s, object e)
		{
			Bindings.UpdateResources();
		}
		/// <summary>
		/// Named element accessors follow one pattern: the getter casts the holder's
		/// ElementInstance to the declared type, so a holder holding an element of another type
		/// throws InvalidCastException, and a null instance yields null.
		/// </summary>
		private global::Microsoft.UI.Xaml.Controls.Button BackButton
		{
			get
			{
				return (global::Microsoft.UI.Xaml.Controls.Button)_BackButtonSubject.ElementInstance;
			}
			set
			{
				_BackButtonSubject.ElementInstance = value;
			}
		}
		private global::Microsoft.UI.Xaml.Controls.ScrollViewer CarouselPanel
		{
			get
			{
				return (global::Microsoft.UI.Xaml.Controls.ScrollViewer)_CarouselPanelSubject.ElementInstance;
			}
			set
			{
				_CarouselPanelSubject.ElementInstance = value;
			}
		}
		/// <summary>
		/// Visual state and state group accessors use the same cast-through-holder pattern as the
		/// element accessors.
		/// </summary>
		private global::Microsoft.UI.Xaml.VisualState CarouselState
		{
			get
			{
				return (global::Microsoft.UI.Xaml.VisualState)_CarouselStateSubject.ElementInstance;
			}
			set
			{
				_CarouselStateSubject.ElementInstance = value;
			}
		}
		private global::Microsoft.UI.Xaml.VisualState CompactGridState
		{
			get
			{
				return (global::Microsoft.UI.Xaml.VisualState)_CompactGridStateSubject.ElementInstance;
			}
			set
			{
				_CompactGridStateSubject.ElementInstance = value;
			}
		}
		private global::Microsoft.UI.Xaml.Controls.ScrollViewer DrilldownGridPanel
		{
			get
			{
				return (global::Microsoft.UI.Xaml.Controls.ScrollViewer)_DrilldownGridPanelSubject.ElementInstance;
			}
			set
			{
				_DrilldownGridPanelSubject.ElementInstance = value;
			}
		}
		private global::Microsoft.UI.Xaml.VisualState DrilldownState
		{
			get
			{
				return (global::Microsoft.UI.Xaml.VisualState)_DrilldownStateSubject.ElementInstance;
			}
			set
			{
				_DrilldownStateSubject.ElementInstance = value;
			}
		}
		private global::Microsoft.UI.Xaml.Controls.ScrollViewer GridPanel
		{
			get
			{
				return (global::Microsoft.UI.Xaml.Controls.ScrollViewer)_GridPanelSubject.ElementInstance;
			}
			set
			{
				_GridPanelSubject.ElementInstance = value;
			}
		}
		private global::Microsoft.UI.Xaml.VisualState HasBackButtonState
		{
			get
			{
				return (global::Microsoft.UI.Xaml.VisualState)_HasBackButtonStateSubject.ElementInstance;
			}
			set
			{
				_HasBackButtonStateSubject.ElementInstance = value;
			}
		}
		private global::Microsoft.UI.Xaml.Controls.TextBlock HeaderTitle
		{
			get
			{
				return (global::Microsoft.UI.Xaml.Controls.TextBlock)_HeaderTitleSubject.ElementInstance;
			}
			set
			{
				_HeaderTitleSubject.ElementInstance = value;
			}
		}
		private global::Microsoft.UI.Xaml.VisualStateGroup LayoutStates
		{
			get
			{
				return (global::Microsoft.UI.Xaml.VisualStateGroup)_LayoutStatesSubject.ElementInstance;
			}
			set
			{
				_LayoutStatesSubject.ElementInstance = value;
			}
		}
		private global::Microsoft.UI.Xaml.VisualStateGroup NavigationStates
		{
			get
			{
				return (global::Microsoft.UI.Xaml.VisualStateGroup)_NavigationStatesSubject.ElementInstance;
			}
			set
			{
				_NavigationStatesSubject.ElementInstance = value;
			}
		}
		private global::Microsoft.UI.Xaml.VisualState NoBackButtonState
		{
			get
			{
				return (global::Microsoft.UI.Xaml.VisualState)_NoBackButtonStateSubject.ElementInstance;
			}
			set
			{
				_NoBackButtonStateSubject.ElementInstance = value;
			}
		}
		private global::Microsoft.UI.Xaml.Controls.UserControl SummaryRoot
		{
			get
			{
				return (global::Microsoft.UI.Xaml.Controls.UserControl)_SummaryRootSubject.ElementInstance;
			}
			set
			{
				_SummaryRootSubject.ElementInstance = value;
			}
		}

		/// <summary>
		/// The numbered component properties store their element in a holder's Instance rather than
		/// a field; the getter casts, so a mismatched instance throws InvalidCastException.
		/// </summary>
		private global::Microsoft.UI.Xaml.Controls.TextBlock _component_0
		{
			get
			{
				return (global::Microsoft.UI.Xaml.Controls.TextBlock)_component_0_Holder.Instance;
			}
			set
			{
				_component_0_Holder.Instance = value;
			}
		}
		private global::Microsoft.UI.Xaml.Controls.Button _component_1
		{
			get
			{
				return (global::Microsoft.UI.Xaml.Controls.Button)_component_1_Holder.Instance;
			}
			set
			{
				_component_1_Holder.Instance = value;
			}
		}
		private global::Microsoft.UI.Xaml.Controls.TextBlock _component_2
		{
			get
			{
				return (global::Microsoft.UI.Xaml.Controls.TextBlock)_component_2_Holder.Instance;
			}
			set
			{
				_component_2_Holder.Instance = value;
			}
		}
		private global::Uno.UI.HotDesign.CommunityToolkit.Controls.StaggeredLayout _component_3
		{
			get
			{
				return (global::Uno.UI.HotDesign.CommunityToolkit.Controls.StaggeredLayout)_component_3_Holder.Instance;
			}
			set
			{
				_component_3_Holder.Instance = value;
			}
		}
		private global::Microsoft.UI.Xaml.Controls.ItemsRepeater _component_4
		{
			get
			{
				return (global::Microsoft.UI.Xaml.Controls.ItemsRepeater)_component_4_Holder.Instance;
			}
			set
			{
				_component_4_Holder.Instance = value;
			}
		}
		private global::Microsoft.UI.Xaml.Controls.UniformGridLayout _component_5
		{
			get
			{
				return (global::Microsoft.UI.Xaml.Controls.UniformGridLayout)_component_5_Holder.Instance;
			}
			set
			{
				_component_5_Holder.Instance = value;
			}
		}
		private global::Microsoft.UI.Xaml.Controls.ItemsRepeater _component_6
		{
			get
			{
				return (global::Microsoft.UI.Xaml.Controls.ItemsRepeater)_component_6_Holder.Instance;
			}
			set
			{
				_component_6_Holder.Instance = value;
			}
		}
		private global::Microsoft.UI.Xaml.Controls.StackLayout _component_7
		{
			get
			{
				return (global::Microsoft.UI.Xaml.Controls.StackLayout)_component_7_Holder.Instance;
			}
			set
			{
				_component_7_Holder.Instance = value;
			}
		}
		private global::Microsoft.UI.Xaml.Controls.ItemsRepeater _component_8
		{
			get
			{
				return (global::Microsoft.UI.Xaml.Controls.ItemsRepeater)_component_8_Holder.Instance;
			}
			set
			{
				_component_8_Holder.Instance = value;
			}
		}
		private global::Microsoft.UI.Xaml.Controls.Grid _component_9
		{
			get
			{
				return (global::Microsoft.UI.Xaml.Controls.Grid)_component_9_Holder.Instance;
			}
			set
			{
				_component_9_Holder.Instance = value;
			}
		}
		/// <summary>
		/// Keys are held weakly, so an entry is released once its ScrollViewer is collected; the
		/// table is static and shared by every instance of this control.
		/// </summary>
		private static readonly global::System.Runtime.CompilerServices.ConditionalWeakTable<
			global::Microsoft.UI.Xaml.Controls.ScrollViewer,
			ChevronPair> _chevronCache = new();

		/// <summary>
		/// Holds the left and right buttons associated with one ScrollViewer in the cache above.
		/// </summary>
		private sealed record ChevronPair(
			global::Microsoft.UI.Xaml.Controls.Button Left,
			global::Microsoft.UI.Xaml.Controls.Button Right);

		/// <summary>
		/// Registers, once per type, that this control implements no routed event handlers
		/// (RoutedEventFlag.None); the new modifier hides the field of the same name on the base
		/// type.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		private static new global::Uno.UI.Xaml.RoutedEventFlag __uno_ImplementedRoutedEvents = global::Uno.UI.Xaml.UIElementGeneratedProxy.RegisterImplementedRoutedEvents(typeof(global::Uno.UI.HotDesign.Client.Controls.PreviewsSummaryView), global::Uno.UI.Xaml.RoutedEventFlag.None);

		/// <summary>
		/// Provides an internal mechanism for code hot reload.  
		/// </summary>
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Runtime.CompilerServices.CreateNewOnMetadataUpdateAttribute]
		private partial class __PreviewsSummaryView_91c97b2a2964c0fa94318f1be5551904
		{
		}
  	}
}
