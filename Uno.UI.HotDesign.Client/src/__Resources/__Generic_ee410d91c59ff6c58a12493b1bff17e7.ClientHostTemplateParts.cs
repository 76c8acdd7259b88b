#pragma warning disable 1591
#pragma warning disable 1573
#pragma warning disable 0105
namespace Uno.UI.HotDesign.Client.__Resources
{
	internal partial class __Generic_ee410d91c59ff6c58a12493b1bff17e7
	{
		public partial class __ResDicΞ54_StyΞ4_Set_ValΞ0_ConTem
		{
			private global::Microsoft.UI.Xaml.Controls.Border @InterstitialOverlayHost
			{
				get
				{
					// The explicit cast throws InvalidCastException when ElementInstance holds an
					// object that is neither a Border nor derived from one. A null ElementInstance
					// casts to null without throwing, so callers receive null and must check
					// before dereferencing.
					return (global::Microsoft.UI.Xaml.Controls.Border)this._InterstitialOverlayHostSubject.ElementInstance;
				}
				set
				{
					// Nothing is checked on write. The value is already typed Border, so a wrong
					// type can reach the getter only through some other write to
					// _InterstitialOverlayHostSubject.ElementInstance. Storing null is accepted,
					// and the next get then returns null.
					this._InterstitialOverlayHostSubject.ElementInstance = value;
				}
			}
			/// <summary>
			/// VisualStateGroup, VisualState, ColumnDefinition and TranslateTransform are not
			/// controls, yet they use the same ElementInstance member as the Border and Grid
			/// properties. For every cast here to compile, ElementInstance must be declared as a
			/// type that each of these target types can be converted from.
			/// </summary>
			private global::Microsoft.UI.Xaml.VisualStateGroup @InterstitialOverlayStates
			{
				get
				{
					return (global::Microsoft.UI.Xaml.VisualStateGroup)this._InterstitialOverlayStatesSubject.ElementInstance;
				}
				set
				{
					this._InterstitialOverlayStatesSubject.ElementInstance = value;
				}
			}
			/// <summary>
			/// InterstitialOverlayVisible has its own Subject field, so assigning it leaves
			/// InterstitialOverlayStates and InterstitialOverlayHost unchanged. The shared prefix
			/// groups these properties by name only; no storage or check links them.
			/// </summary>
			private global::Microsoft.UI.Xaml.VisualState @InterstitialOverlayVisible
			{
				get
				{
					return (global::Microsoft.UI.Xaml.VisualState)this._InterstitialOverlayVisibleSubject.ElementInstance;
				}
				set
				{
					this._InterstitialOverlayVisibleSubject.ElementInstance = value;
				}
			}
			/// <summary>
			/// Worked case: if ElementInstance holds a ProgressRing, the getter returns that same
			/// reference, because a reference cast never copies the object. If it holds a
			/// TextBlock, the first read throws rather than returning null, which is the difference
			/// from an as-cast.
			/// </summary>
			private global::Microsoft.UI.Xaml.Controls.ProgressRing @InterstitialProgressRing
			{
				get
				{
					return (global::Microsoft.UI.Xaml.Controls.ProgressRing)this._InterstitialProgressRingSubject.ElementInstance;
				}
				set
				{
					this._InterstitialProgressRingSubject.ElementInstance = value;
				}
			}
			/// <summary>
			/// LargeDeviceCornerRadius and SmallDeviceCornerRadius, further down, are two
			/// independent VisualState slots. Nothing here stops both from holding the same object
			/// or makes them differ.
			/// </summary>
			private global::Microsoft.UI.Xaml.VisualState @LargeDeviceCornerRadius
			{
				get
				{
					return (global::Microsoft.UI.Xaml.VisualState)this._LargeDeviceCornerRadiusSubject.ElementInstance;
				}
				set
				{
					this._LargeDeviceCornerRadiusSubject.ElementInstance = value;
				}
			}
			/// <summary>
			/// The global:: alias starts every type lookup at the root namespace. A type called
			/// GridSplitter declared in Uno.UI.HotDesign.Client.__Resources or an enclosing
			/// namespace therefore cannot take over the name and change what the cast targets.
			/// </summary>
			private global::Uno.UI.HotDesign.CommunityToolkit.Controls.GridSplitter @LeftMiddleGridSplitter
			{
				get
				{
					return (global::Uno.UI.HotDesign.CommunityToolkit.Controls.GridSplitter)this._LeftMiddleGridSplitterSubject.ElementInstance;
				}
				set
				{
					this._LeftMiddleGridSplitterSubject.ElementInstance = value;
				}
			}
			/// <summary>
			/// LeftMiddleGridSplitter and LeftSideGridSplitter keep separate fields even though
			/// both hold GridSplitter instances. Replacing one leaves the other as it was.
			/// </summary>
			private global::Uno.UI.HotDesign.CommunityToolkit.Controls.GridSplitter @LeftSideGridSplitter
			{
				get
				{
					return (global::Uno.UI.HotDesign.CommunityToolkit.Controls.GridSplitter)this._LeftSideGridSplitterSubject.ElementInstance;
				}
				set
				{
					this._LeftSideGridSplitterSubject.ElementInstance = value;
				}
			}
			/// <summary>
			/// The getter hands back the TranslateTransform object itself. Changing X or Y on the
			/// returned reference changes the object held in the field, so the setter is needed
			/// only to swap in a different transform instance.
			/// </summary>
			private global::Microsoft.UI.Xaml.Media.TranslateTransform @LeftSideGridTranslateTransform
			{
				get
				{
					return (global::Microsoft.UI.Xaml.Media.TranslateTransform)this._LeftSideGridTranslateTransformSubject.ElementInstance;
				}
				set
				{
					this._LeftSideGridTranslateTransformSubject.ElementInstance = value;
				}
			}
			/// <summary>
			/// The declared type is ColumnDefinition, so this getter yields a grid column
			/// definition and not a control. Code that needs a visual element must use another
			/// property.
			/// </summary>
			private global::Microsoft.UI.Xaml.Controls.ColumnDefinition @LeftSideGripper
			{
				get
				{
					return (global::Microsoft.UI.Xaml.Controls.ColumnDefinition)this._LeftSideGripperSubject.ElementInstance;
				}
				set
				{
					this._LeftSideGripperSubject.ElementInstance = value;
				}
			}
			private global::Microsoft.UI.Xaml.VisualState @LeftSideHiddenState
			{
				get
				{
					return (global::Microsoft.UI.Xaml.VisualState)this._LeftSideHiddenStateSubject.ElementInstance;
				}
				set
				{
					this._LeftSideHiddenStateSubject.ElementInstance = value;
				}
			}
			/// <summary>
			/// A group and the states listed near it are stored in unrelated slots. Nothing here
			/// checks that the object returned by LeftSideHiddenState or LeftSideVisibleState
			/// belongs to the group returned by LeftSideStates.
			/// </summary>
			private global::Microsoft.UI.Xaml.VisualStateGroup @LeftSideStates
			{
				get
				{
					return (global::Microsoft.UI.Xaml.VisualStateGroup)this._LeftSideStatesSubject.ElementInstance;
				}
				set
				{
					this._LeftSideStatesSubject.ElementInstance = value;
				}
			}
			private global::Microsoft.UI.Xaml.VisualStateGroup @LeftSideToolStates
			{
				get
				{
					return (global::Microsoft.UI.Xaml.VisualStateGroup)this._LeftSideToolStatesSubject.ElementInstance;
				}
				set
				{
					this._LeftSideToolStatesSubject.ElementInstance = value;
				}
			}
			/// <summary>
			/// The four LeftSideTools properties differ only in name and field. Reading all four
			/// performs four separate casts, and each can fail or return null on its own.
			/// </summary>
			private global::Microsoft.UI.Xaml.VisualState @LeftSideToolsNone
			{
				get
				{
					return (global::Microsoft.UI.Xaml.VisualState)this._LeftSideToolsNoneSubject.ElementInstance;
				}
				set
				{
					this._LeftSideToolsNoneSubject.ElementInstance = value;
				}
			}
			private global::Microsoft.UI.Xaml.VisualState @LeftSideToolsToolboxAndTreeVisible
			{
				get
				{
					return (global::Microsoft.UI.Xaml.VisualState)this._LeftSideToolsToolboxAndTreeVisibleSubject.ElementInstance;
				}
				set
				{
					this._LeftSideToolsToolboxAndTreeVisibleSubject.ElementInstance = value;
				}
			}
			private global::Microsoft.UI.Xaml.VisualState @LeftSideToolsToolboxVisible
			{
				get
				{
					return (global::Microsoft.UI.Xaml.VisualState)this._LeftSideToolsToolboxVisibleSubject.ElementInstance;
				}
				set
				{
					this._LeftSideToolsToolboxVisibleSubject.ElementInstance = value;
				}
			}
			private global::Microsoft.UI.Xaml.VisualState @LeftSideToolsTreeVisible
			{
				get
				{
					return (global::Microsoft.UI.Xaml.VisualState)this._LeftSideToolsTreeVisibleSubject.ElementInstance;
				}
				set
				{
					this._LeftSideToolsTreeVisibleSubject.ElementInstance = value;
				}
			}
			private global::Microsoft.UI.Xaml.VisualState @LeftSideVisibleState
			{
				get
				{
					return (global::Microsoft.UI.Xaml.VisualState)this._LeftSideVisibleStateSubject.ElementInstance;
				}
				set
				{
					this._LeftSideVisibleStateSubject.ElementInstance = value;
				}
			}
			/// <summary>
			/// LeftSideWidthStates is cast to VisualStateGroup just like LeftSideStates and
			/// LeftSideToolStates. Storing a VisualState here by mistake makes every later get
			/// throw until the slot is set again.
			/// </summary>
			private global::Microsoft.UI.Xaml.VisualStateGroup @LeftSideWidthStates
			{
				get
				{
					return (global::Microsoft.UI.Xaml.VisualStateGroup)this._LeftSideWidthStatesSubject.ElementInstance;
				}
				set
				{
					this._LeftSideWidthStatesSubject.ElementInstance = value;
				}
			}
			private global::Microsoft.UI.Xaml.VisualState @Narrow
			{
				get
				{
					return (global::Microsoft.UI.Xaml.VisualState)this._NarrowSubject.ElementInstance;
				}
				set
				{
					this._NarrowSubject.ElementInstance = value;
				}
			}
			/// <summary>
			/// Narrow and Narrowest are independent VisualState slots. Setting one to null does not
			/// clear or change the other.
			/// </summary>
			private global::Microsoft.UI.Xaml.VisualState @Narrowest
			{
				get
				{
					return (global::Microsoft.UI.Xaml.VisualState)this._NarrowestSubject.ElementInstance;
				}
				set
				{
					this._NarrowestSubject.ElementInstance = value;
				}
			}
			private global::Microsoft.UI.Xaml.Controls.Grid @NavbarHotDesignIsActiveGrid
			{
				get
				{
					return (global::Microsoft.UI.Xaml.Controls.Grid)this._NavbarHotDesignIsActiveGridSubject.ElementInstance;
				}
				set
				{
					this._NavbarHotDesignIsActiveGridSubject.ElementInstance = value;
				}
			}
			private global::Microsoft.UI.Xaml.VisualStateGroup @NavigationBarStates
			{
				get
				{
					return (global::Microsoft.UI.Xaml.VisualStateGroup)this._NavigationBarStatesSubject.ElementInstance;
				}
				set
				{
					this._NavigationBarStatesSubject.ElementInstance = value;
				}
			}
			private global::Microsoft.UI.Xaml.VisualState @NavigationBarVisibleState
			{
				get
				{
					return (global::Microsoft.UI.Xaml.VisualState)this._NavigationBarVisibleStateSubject.ElementInstance;
				}
				set
				{
					this._NavigationBarVisibleStateSubject.ElementInstance = value;
				}
			}
			/// <summary>
			/// Go by the declared types: NavigationButton is cast to Grid, while
			/// NavigationButtonIcon is cast to Button. Code that calls Button members must
			/// therefore use NavigationButtonIcon.
			/// </summary>
			private global::Microsoft.UI.Xaml.Controls.Grid @NavigationButton
			{
				get
				{
					return (global::Microsoft.UI.Xaml.Controls.Grid)this._NavigationButtonSubject.ElementInstance;
				}
				set
				{
					this._NavigationButtonSubject.ElementInstance = value;
				}
			}
			private global::Microsoft.UI.Xaml.Controls.Button @NavigationButtonIcon
			{
				get
				{
					return (global::Microsoft.UI.Xaml.Controls.Button)this._NavigationButtonIconSubject.ElementInstance;
				}
				set
				{
					this._NavigationButtonIconSubject.ElementInstance = value;
				}
			}
			/// <summary>
			/// The TextBlock cast accepts only a TextBlock or a subclass of it. Text set on the
			/// returned reference goes straight to the stored instance.
			/// </summary>
			private global::Microsoft.UI.Xaml.Controls.TextBlock @NavigationButtonText
			{
				get
				{
					return (global::Microsoft.UI.Xaml.Controls.TextBlock)this._NavigationButtonTextSubject.ElementInstance;
				}
				set
				{
					this._NavigationButtonTextSubject.ElementInstance = value;
				}
			}
			private global::Microsoft.UI.Xaml.VisualState @NoEditor
			{
				get
				{
					return (global::Microsoft.UI.Xaml.VisualState)this._NoEditorSubject.ElementInstance;
				}
				set
				{
					this._NoEditorSubject.ElementInstance = value;
				}
			}
			private global::Microsoft.UI.Xaml.Controls.Border @NotificationBox
			{
				get
				{
					return (global::Microsoft.UI.Xaml.Controls.Border)this._NotificationBoxSubject.ElementInstance;
				}
				set
				{
					this._NotificationBoxSubject.ElementInstance = value;
				}
			}
			/// <summary>
			/// NotificationBoxTranslateTransform is kept apart from NotificationBox, so replacing
			/// the Border through its setter leaves this slot still holding the old transform
			/// object until it is set as well.
			/// </summary>
			private global::Microsoft.UI.Xaml.Media.TranslateTransform @NotificationBoxTranslateTransform
			{
				get
				{
					return (global::Microsoft.UI.Xaml.Media.TranslateTransform)this._NotificationBoxTranslateTransformSubject.ElementInstance;
				}
				set
				{
					this._NotificationBoxTranslateTransformSubject.ElementInstance = value;
				}
			}
			private global::Microsoft.UI.Xaml.Controls.Grid @NotificationGeneratingContainerOverlay
			{
				get
				{
					return (global::Microsoft.UI.Xaml.Controls.Grid)this._NotificationGeneratingContainerOverlaySubject.ElementInstance;
				}
				set
				{
					this._NotificationGeneratingContainerOverlaySubject.ElementInstance = value;
				}
			}
			/// <summary>
			/// NotificationGeneratingOverlay is a Border, while
			/// NotificationGeneratingContainerOverlay just above it is a Grid. Mixing up the two
			/// names in a read throws InvalidCastException only if the stored objects really have
			/// those types.
			/// </summary>
			private global::Microsoft.UI.Xaml.Controls.Border @NotificationGeneratingOverlay
			{
				get
				{
					return (global::Microsoft.UI.Xaml.Controls.Border)this._NotificationGeneratingOverlaySubject.ElementInstance;
				}
				set
				{
					this._NotificationGeneratingOverlaySubject.ElementInstance = value;
				}
			}
			private global::Microsoft.UI.Xaml.VisualState @NotificationHidden
			{
				get
				{
					return (global::Microsoft.UI.Xaml.VisualState)this._NotificationHiddenSubject.ElementInstance;
				}
				set
				{
					this._NotificationHiddenSubject.ElementInstance = value;
				}
			}
			private global::Microsoft.UI.Xaml.VisualStateGroup @NotificationStates
			{
				get
				{
					return (global::Microsoft.UI.Xaml.VisualStateGroup)this._NotificationStatesSubject.ElementInstance;
				}
				set
				{
					this._NotificationStatesSubject.ElementInstance = value;
				}
			}
			/// <summary>
			/// NotificationView is a Grid, and NotificationViewPathIcon is a PathIcon in its own
			/// slot, so each can be null while the other holds a value.
			/// </summary>
			private global::Microsoft.UI.Xaml.Controls.Grid @NotificationView
			{
				get
				{
					return (global::Microsoft.UI.Xaml.Controls.Grid)this._NotificationViewSubject.ElementInstance;
				}
				set
				{
					this._NotificationViewSubject.ElementInstance = value;
				}
			}
			private global::Microsoft.UI.Xaml.Controls.PathIcon @NotificationViewPathIcon
			{
				get
				{
					return (global::Microsoft.UI.Xaml.Controls.PathIcon)this._NotificationViewPathIconSubject.ElementInstance;
				}
				set
				{
					this._NotificationViewPathIconSubject.ElementInstance = value;
				}
			}
			private global::Microsoft.UI.Xaml.VisualState @NotificationVisible
			{
				get
				{
					return (global::Microsoft.UI.Xaml.VisualState)this._NotificationVisibleSubject.ElementInstance;
				}
				set
				{
					this._NotificationVisibleSubject.ElementInstance = value;
				}
			}
			private global::Microsoft.UI.Xaml.Controls.Grid @OverlayGrid
			{
				get
				{
					return (global::Microsoft.UI.Xaml.Controls.Grid)this._OverlayGridSubject.ElementInstance;
				}
				set
				{
					this._OverlayGridSubject.ElementInstance = value;
				}
			}
			private global::Microsoft.UI.Xaml.Controls.Grid @PART_ActualContent
			{
				get
				{
					return (global::Microsoft.UI.Xaml.Controls.Grid)this._PART_ActualContentSubject.ElementInstance;
				}
				set
				{
					this._PART_ActualContentSubject.ElementInstance = value;
				}
			}
			/// <summary>
			/// The cast targets a project type, so only an AdornersLayer or a subclass of it
			/// passes. Any other stored object throws at the first read, not at the moment it was
			/// stored.
			/// </summary>
			private global::Uno.UI.HotDesign.Client.Adorners.AdornersLayer @PART_AdornersLayer
			{
				get
				{
					return (global::Uno.UI.HotDesign.Client.Adorners.AdornersLayer)this._PART_AdornersLayerSubject.ElementInstance;
				}
				set
				{
					this._PART_AdornersLayerSubject.ElementInstance = value;
				}
			}
			private global::Microsoft.UI.Xaml.Controls.Grid @PART_AppEditorsGrid
			{
				get
				{
					return (global::Microsoft.UI.Xaml.Controls.Grid)this._PART_AppEditorsGridSubject.ElementInstance;
				}
				set
				{
					this._PART_AppEditorsGridSubject.ElementInstance = value;
				}
			}
			private global::Microsoft.UI.Xaml.Controls.Grid @PART_ApplicationArea
			{
				get
				{
					return (global::Microsoft.UI.Xaml.Controls.Grid)this._PART_ApplicationAreaSubject.ElementInstance;
				}
				set
				{
					this._PART_ApplicationAreaSubject.ElementInstance = value;
				}
			}
			private global::Uno.UI.HotDesign.Client.Controls.ResizeGripper @PART_BottomResizeGripper
			{
				get
				{
					return (global::Uno.UI.HotDesign.Client.Controls.ResizeGripper)this._PART_BottomResizeGripperSubject.ElementInstance;
				}
				set
				{
					this._PART_BottomResizeGripperSubject.ElementInstance = value;
				}
			}
			private global::Uno.UI.HotDesign.Client.Controls.DesignerOverlay @PART_ContentOverlay
			{
				get
				{
					return (global::Uno.UI.HotDesign.Client.Controls.DesignerOverlay)this._PART_ContentOverlaySubject.ElementInstance;
				}
				set
				{
					this._PART_ContentOverlaySubject.ElementInstance = value;
				}
			}
			private global::Microsoft.UI.Xaml.Controls.Grid @PART_DesignEditorsGrid
			{
				get
				{
					return (global::Microsoft.UI.Xaml.Controls.Grid)this._PART_DesignEditorsGridSubject.ElementInstance;
				}
				set
				{
					this._PART_DesignEditorsGridSubject.ElementInstance = value;
				}
			}
			private global::Uno.UI.HotDesign.Client.Controls.InPlaceEditor @PART_InPlaceEditor
			{
				get
				{
					return (global::Uno.UI.HotDesign.Client.Controls.InPlaceEditor)this._PART_InPlaceEditorSubject.ElementInstance;
				}
				set
				{
					this._PART_InPlaceEditorSubject.ElementInstance = value;
				}
			}
			/// <summary>
			/// PART_LeftSideColumnDefinition and LeftSideGripper both return ColumnDefinition
			/// objects from different fields. Nothing guarantees that the two are distinct
			/// instances.
			/// </summary>
			private global::Microsoft.UI.Xaml.Controls.ColumnDefinition @PART_LeftSideColumnDefinition
			{
				get
				{
					return (global::Microsoft.UI.Xaml.Controls.ColumnDefinition)this._PART_LeftSideColumnDefinitionSubject.ElementInstance;
				}
				set
				{
					this._PART_LeftSideColumnDefinitionSubject.ElementInstance = value;
				}
			}
			private global::Microsoft.UI.Xaml.Controls.Grid @PART_LeftSideGrid
			{
				get
				{
					return (global::Microsoft.UI.Xaml.Controls.Grid)this._PART_LeftSideGridSubject.ElementInstance;
				}
				set
				{
					this._PART_LeftSideGridSubject.ElementInstance = value;
				}
			}
			private global::Uno.UI.HotDesign.Client.Controls.PreviewCardOverlay @PART_PreviewCardOverlay
			{
				get
				{
					return (global::Uno.UI.HotDesign.Client.Controls.PreviewCardOverlay)this._PART_PreviewCardOverlaySubject.ElementInstance;
				}
				set
				{
					this._PART_PreviewCardOverlaySubject.ElementInstance = value;
				}
			}
			private global::Microsoft.UI.Xaml.Controls.Border @PART_PreviewContent
			{
				get
				{
					return (global::Microsoft.UI.Xaml.Controls.Border)this._PART_PreviewContentSubject.ElementInstance;
				}
				set
				{
					this._PART_PreviewContentSubject.ElementInstance = value;
				}
			}
			/// <summary>
			/// Two members carry PreviewEditor in their names. This one yields a PreviewEditor
			/// control from Uno.UI.HotDesign.Client.Controls, while the property further down named
			/// PreviewEditor yields a VisualState, and each has its own field.
			/// </summary>
			private global::Uno.UI.HotDesign.Client.Controls.PreviewEditor @PART_PreviewEditor
			{
				get
				{
					return (global::Uno.UI.HotDesign.Client.Controls.PreviewEditor)this._PART_PreviewEditorSubject.ElementInstance;
				}
				set
				{
					this._PART_PreviewEditorSubject.ElementInstance = value;
				}
			}
			private global::Microsoft.UI.Xaml.Controls.Grid @PART_PreviewInsertGrid
			{
				get
				{
					return (global::Microsoft.UI.Xaml.Controls.Grid)this._PART_PreviewInsertGridSubject.ElementInstance;
				}
				set
				{
					this._PART_PreviewInsertGridSubject.ElementInstance = value;
				}
			}
			private global::Uno.UI.HotDesign.Client.Controls.PreviewsSummaryView @PART_PreviewsSummary
			{
				get
				{
					return (global::Uno.UI.HotDesign.Client.Controls.PreviewsSummaryView)this._PART_PreviewsSummarySubject.ElementInstance;
				}
				set
				{
					this._PART_PreviewsSummarySubject.ElementInstance = value;
				}
			}
			private global::Uno.UI.HotDesign.Client.Controls.ResizeGripper @PART_RightResizeGripper
			{
				get
				{
					return (global::Uno.UI.HotDesign.Client.Controls.ResizeGripper)this._PART_RightResizeGripperSubject.ElementInstance;
				}
				set
				{
					this._PART_RightResizeGripperSubject.ElementInstance = value;
				}
			}
			private global::Microsoft.UI.Xaml.Controls.ColumnDefinition @PART_RightSideColumnDefinition
			{
				get
				{
					return (global::Microsoft.UI.Xaml.Controls.ColumnDefinition)this._PART_RightSideColumnDefinitionSubject.ElementInstance;
				}
				set
				{
					this._PART_RightSideColumnDefinitionSubject.ElementInstance = value;
				}
			}
			private global::Microsoft.UI.Xaml.Controls.Grid @PART_RightSideGrid
			{
				get
				{
					return (global::Microsoft.UI.Xaml.Controls.Grid)this._PART_RightSideGridSubject.ElementInstance;
				}
				set
				{
					this._PART_RightSideGridSubject.ElementInstance = value;
				}
			}
			private global::Uno.UI.HotDesign.Client.Controls.TopToolbar @PART_TopToolbar
			{
				get
				{
					return (global::Uno.UI.HotDesign.Client.Controls.TopToolbar)this._PART_TopToolbarSubject.ElementInstance;
				}
				set
				{
					this._PART_TopToolbarSubject.ElementInstance = value;
				}
			}
			/// <summary>
			/// ZoomContentControl comes from the Uno.Toolkit.UI namespace, not from this project's
			/// controls. The fully qualified name keeps the cast tied to that exact type.
			/// </summary>
			private global::Uno.Toolkit.UI.ZoomContentControl @PART_ZoomContainer
			{
				get
				{
					return (global::Uno.Toolkit.UI.ZoomContentControl)this._PART_ZoomContainerSubject.ElementInstance;
				}
				set
				{
					this._PART_ZoomContainerSubject.ElementInstance = value;
				}
			}
			private global::Microsoft.UI.Xaml.VisualState @PreviewEditor
			{
				get
				{
					return (global::Microsoft.UI.Xaml.VisualState)this._PreviewEditorSubject.ElementInstance;
				}
				set
				{
					this._PreviewEditorSubject.ElementInstance = value;
				}
			}
			/// <summary>
			/// The property and its type share the name PreviewInteractionOverlay, and PreviewIntro
			/// below does the same. Writing the type with global:: keeps each declaration
			/// unambiguous.
			/// </summary>
			private global::Uno.UI.HotDesign.Client.Controls.PreviewInteractionOverlay @PreviewInteractionOverlay
			{
				get
				{
					return (global::Uno.UI.HotDesign.Client.Controls.PreviewInteractionOverlay)this._PreviewInteractionOverlaySubject.ElementInstance;
				}
				set
				{
					this._PreviewInteractionOverlaySubject.ElementInstance = value;
				}
			}
			private global::Uno.UI.HotDesign.Client.Controls.PreviewIntro @PreviewIntro
			{
				get
				{
					return (global::Uno.UI.HotDesign.Client.Controls.PreviewIntro)this._PreviewIntroSubject.ElementInstance;
				}
				set
				{
					this._PreviewIntroSubject.ElementInstance = value;
				}
			}
			private global::Microsoft.UI.Xaml.VisualState @PreviewIntroCollapsed
			{
				get
				{
					return (global::Microsoft.UI.Xaml.VisualState)this._PreviewIntroCollapsedSubject.ElementInstance;
				}
				set
				{
					this._PreviewIntroCollapsedSubject.ElementInstance = value;
				}
			}
			private global::Microsoft.UI.Xaml.VisualStateGroup @PreviewIntroStates
			{
				get
				{
					return (global::Microsoft.UI.Xaml.VisualStateGroup)this._PreviewIntroStatesSubject.ElementInstance;
				}
				set
				{
					this._PreviewIntroStatesSubject.ElementInstance = value;
				}
			}
			private global::Microsoft.UI.Xaml.VisualState @PreviewIntroVisible
			{
				get
				{
					return (global::Microsoft.UI.Xaml.VisualState)this._PreviewIntroVisibleSubject.ElementInstance;
				}
				set
				{
					this._PreviewIntroVisibleSubject.ElementInstance = value;
				}
			}
			private global::Microsoft.UI.Xaml.Controls.Grid @PreviewModeBackground
			{
				get
				{
					return (global::Microsoft.UI.Xaml.Controls.Grid)this._PreviewModeBackgroundSubject.ElementInstance;
				}
				set
				{
					this._PreviewModeBackgroundSubject.ElementInstance = value;
				}
			}
			/// <summary>
			/// Previews and Properties, further down, cast to view types from
			/// Uno.UI.HotDesign.Previews and Uno.UI.HotDesign.PropertyGrid. Their containers,
			/// PreviewsContainer and PropertyGridViewContainer, are plain Grids held in separate
			/// slots.
			/// </summary>
			private global::Uno.UI.HotDesign.Previews.PreviewsView @Previews
			{
				get
				{
					return (global::Uno.UI.HotDesign.Previews.PreviewsView)this._PreviewsSubject.ElementInstance;
				}
				set
				{
					this._PreviewsSubject.ElementInstance = value;
				}
			}
			private global::Microsoft.UI.Xaml.Controls.Grid @PreviewsContainer
			{
				get
				{
					return (global::Microsoft.UI.Xaml.Controls.Grid)this._PreviewsContainerSubject.ElementInstance;
				}
				set
				{
					this._PreviewsContainerSubject.ElementInstance = value;
				}
			}
			private global::Microsoft.UI.Xaml.VisualState @PreviewsSummaryCollapsed
			{
				get
				{
					return (global::Microsoft.UI.Xaml.VisualState)this._PreviewsSummaryCollapsedSubject.ElementInstance;
				}
				set
				{
					this._PreviewsSummaryCollapsedSubject.ElementInstance = value;
				}
			}
			private global::Microsoft.UI.Xaml.VisualStateGroup @PreviewsSummaryStates
			{
				get
				{
					return (global::Microsoft.UI.Xaml.VisualStateGroup)this._PreviewsSummaryStatesSubject.ElementInstance;
				}
				set
				{
					this._PreviewsSummaryStatesSubject.ElementInstance = value;
				}
			}
			private global::Microsoft.UI.Xaml.VisualState @PreviewsSummaryVisible
			{
				get
				{
					return (global::Microsoft.UI.Xaml.VisualState)this._PreviewsSummaryVisibleSubject.ElementInstance;
				}
				set
				{
					this._PreviewsSummaryVisibleSubject.ElementInstance = value;
				}
			}
			private global::Microsoft.UI.Xaml.Controls.TextBlock @PreviewsTabTextBlock
			{
				get
				{
					return (global::Microsoft.UI.Xaml.Controls.TextBlock)this._PreviewsTabTextBlockSubject.ElementInstance;
				}
				set
				{
					this._PreviewsTabTextBlockSubject.ElementInstance = value;
				}
			}
			private global::Uno.UI.HotDesign.PropertyGrid.PropertyGridView @Properties
			{
				get
				{
					return (global::Uno.UI.HotDesign.PropertyGrid.PropertyGridView)this._PropertiesSubject.ElementInstance;
				}
				set
				{
					this._PropertiesSubject.ElementInstance = value;
				}
			}
			private global::Microsoft.UI.Xaml.Controls.Grid @PropertyGridViewContainer
			{
				get
				{
					return (global::Microsoft.UI.Xaml.Controls.Grid)this._PropertyGridViewContainerSubject.ElementInstance;
				}
				set
				{
					this._PropertyGridViewContainerSubject.ElementInstance = value;
				}
			}
			private global::Microsoft.UI.Xaml.VisualState @RedoInterstitialMessageState
			{
				get
				{
					return (global::Microsoft.UI.Xaml.VisualState)this._RedoInterstitialMessageStateSubject.ElementInstance;
				}
				set
				{
					this._RedoInterstitialMessageStateSubject.ElementInstance = value;
				}
			}
			/// <summary>
			/// The right-side splitter, transform and gripper mirror the left-side properties in
			/// type and pattern, but they use entirely separate fields, so left and right can hold
			/// different objects or be null independently.
			/// </summary>
			private global::Uno.UI.HotDesign.CommunityToolkit.Controls.GridSplitter @RightSideGridSplitter
			{
				get
				{
					return (global::Uno.UI.HotDesign.CommunityToolkit.Controls.GridSplitter)this._RightSideGridSplitterSubject.ElementInstance;
				}
				set
				{
					this._RightSideGridSplitterSubject.ElementInstance = value;
				}
			}
			private global::Microsoft.UI.Xaml.Media.TranslateTransform @RightSideGridTranslateTransform
			{
				get
				{
					return (global::Microsoft.UI.Xaml.Media.TranslateTransform)this._RightSideGridTranslateTransformSubject.ElementInstance;
				}
				set
				{
					this._RightSideGridTranslateTransformSubject.ElementInstance = value;
				}
			}
			/// <summary>
			/// RightSideGripper is a ColumnDefinition, like LeftSideGripper. A null here casts
			/// cleanly to null, so code that adjusts its width must check first.
			/// </summary>
			private global::Microsoft.UI.Xaml.Controls.ColumnDefinition @RightSideGripper
			{
				get
				{
					return (global::Microsoft.UI.Xaml.Controls.ColumnDefinition)this._RightSideGripperSubject.ElementInstance;
				}
				set
				{
					this._RightSideGripperSubject.ElementInstance = value;
				}
			}
			private global::Microsoft.UI.Xaml.VisualState @RightSideHiddenState
			{
				get
				{
					return (global::Microsoft.UI.Xaml.VisualState)this._RightSideHiddenStateSubject.ElementInstance;
				}
				set
				{
					this._RightSideHiddenStateSubject.ElementInstance = value;
				}
			}
			private global::Microsoft.UI.Xaml.VisualStateGroup @RightSideStates
			{
				get
				{
					return (global::Microsoft.UI.Xaml.VisualStateGroup)this._RightSideStatesSubject.ElementInstance;
				}
				set
				{
					this._RightSideStatesSubject.ElementInstance = value;
				}
			}
			private global::Microsoft.UI.Xaml.VisualStateGroup @RightSideToolStates
			{
				get
				{
					return (global::Microsoft.UI.Xaml.VisualStateGroup)this._RightSideToolStatesSubject.ElementInstance;
				}
				set
				{
					this._RightSideToolStatesSubject.ElementInstance = value;
				}
			}
			/// <summary>
			/// The three RightSideTools states are independent slots, just as the left side's four
			/// are. Reading one never touches the others.
			/// </summary>
			private global::Microsoft.UI.Xaml.VisualState @RightSideToolsAgentVisible
			{
				get
				{
					return (global::Microsoft.UI.Xaml.VisualState)this._RightSideToolsAgentVisibleSubject.ElementInstance;
				}
				set
				{
					this._RightSideToolsAgentVisibleSubject.ElementInstance = value;
				}
			}
			private global::Microsoft.UI.Xaml.VisualState @RightSideToolsNone
			{
				get
				{
					return (global::Microsoft.UI.Xaml.VisualState)this._RightSideToolsNoneSubject.ElementInstance;
				}
				set
				{
					this._RightSideToolsNoneSubject.ElementInstance = value;
				}
			}
			private global::Microsoft.UI.Xaml.VisualState @RightSideToolsPropertiesVisible
			{
				get
				{
					return (global::Microsoft.UI.Xaml.VisualState)this._RightSideToolsPropertiesVisibleSubject.ElementInstance;
				}
				set
				{
					this._RightSideToolsPropertiesVisibleSubject.ElementInstance = value;
				}
			}
			private global::Microsoft.UI.Xaml.VisualState @RightSideVisibleState
			{
				get
				{
					return (global::Microsoft.UI.Xaml.VisualState)this._RightSideVisibleStateSubject.ElementInstance;
				}
				set
				{
					this._RightSideVisibleStateSubject.ElementInstance = value;
				}
			}
			/// <summary>
			/// ShowDataContextNavigationState is a single VisualState, while
			/// ShowDataContextNavigationStates just below is the VisualStateGroup. The names differ
			/// by one letter, but the casts differ in type, so using the wrong one throws.
			/// </summary>
			private global::Microsoft.UI.Xaml.VisualState @ShowDataContextNavigationState
			{
				get
				{
					return (global::Microsoft.UI.Xaml.VisualState)this._ShowDataContextNavigationStateSubject.ElementInstance;
				}
				set
				{
					this._ShowDataContextNavigationStateSubject.ElementInstance = value;
				}
			}
			private global::Microsoft.UI.Xaml.VisualStateGroup @ShowDataContextNavigationStates
			{
				get
				{
					return (global::Microsoft.UI.Xaml.VisualStateGroup)this._ShowDataContextNavigationStatesSubject.ElementInstance;
				}
				set
				{
					this._ShowDataContextNavigationStatesSubject.ElementInstance = value;
				}
			}
			private global::Microsoft.UI.Xaml.VisualState @SmallDeviceCornerRadius
			{
				get
				{
					return (global::Microsoft.UI.Xaml.VisualState)this._SmallDeviceCornerRadiusSubject.ElementInstance;
				}
				set
				{
					this._SmallDeviceCornerRadiusSubject.ElementInstance = value;
				}
			}
			private global::Microsoft.UI.Xaml.VisualState @TemplateEditor
			{
				get
				{
					return (global::Microsoft.UI.Xaml.VisualState)this._TemplateEditorSubject.ElementInstance;
				}
				set
				{
					this._TemplateEditorSubject.ElementInstance = value;
				}
			}
			/// <summary>
			/// TemplateEditorModeBackground is a Border, whereas PreviewModeBackground above is a
			/// Grid. The two backgrounds cannot be read through a shared type cast.
			/// </summary>
			private global::Microsoft.UI.Xaml.Controls.Border @TemplateEditorModeBackground
			{
				get
				{
					return (global::Microsoft.UI.Xaml.Controls.Border)this._TemplateEditorModeBackgroundSubject.ElementInstance;
				}
				set
				{
					this._TemplateEditorModeBackgroundSubject.ElementInstance = value;
				}
			}
			private global::Microsoft.UI.Xaml.Controls.Grid @ToolbarGrid
			{
				get
				{
					return (global::Microsoft.UI.Xaml.Controls.Grid)this._ToolbarGridSubject.ElementInstance;
				}
				set
				{
					this._ToolbarGridSubject.ElementInstance = value;
				}
			}
			private global::Uno.UI.HotDesign.Toolbox.ToolboxView @Toolbox
			{
				get
				{
					return (global::Uno.UI.HotDesign.Toolbox.ToolboxView)this._ToolboxSubject.ElementInstance;
				}
				set
				{
					this._ToolboxSubject.ElementInstance = value;
				}
			}
			private global::Microsoft.UI.Xaml.Controls.Grid @ToolboxContainer
			{
				get
				{
					return (global::Microsoft.UI.Xaml.Controls.Grid)this._ToolboxContainerSubject.ElementInstance;
				}
				set
				{
					this._ToolboxContainerSubject.ElementInstance = value;
				}
			}
			/// <summary>
			/// ToolboxRow returns a RowDefinition, not a control. Like the ColumnDefinition
			/// properties, it relies on ElementInstance accepting non-element objects.
			/// </summary>
			private global::Microsoft.UI.Xaml.Controls.RowDefinition @ToolboxRow
			{
				get
				{
					return (global::Microsoft.UI.Xaml.Controls.RowDefinition)this._ToolboxRowSubject.ElementInstance;
				}
				set
				{
					this._ToolboxRowSubject.ElementInstance = value;
				}
			}
			private global::Microsoft.UI.Xaml.VisualState @TopToolbarHiddenState
			{
				get
				{
					return (global::Microsoft.UI.Xaml.VisualState)this._TopToolbarHiddenStateSubject.ElementInstance;
				}
				set
				{
					this._TopToolbarHiddenStateSubject.ElementInstance = value;
				}
			}
			/// <summary>
			/// TopToolbarStates is the last slot. Like every other property here, its getter
			/// returns whatever TopToolbarStatesSubject.ElementInstance holds at the moment of the
			/// read, cast to VisualStateGroup, or null.
			/// </summary>
			private global::Microsoft.UI.Xaml.VisualStateGroup @TopToolbarStates
			{
				get
				{
					return (global::Microsoft.UI.Xaml.VisualStateGroup)this._TopToolbarStatesSubject.ElementInstance;
				}
				set
				{
					this._TopToolbarStatesSubject.ElementInstance = value;
				}
			}
		}
	}
}
