/*
 * Defines the control template for a preview overlay: a root Grid named PART_OverlayBackground
 * that holds two tooltip Grids, each pairing an icon Button with a TextBlock label. The buttons
 * bind their Command to EditPreviewComponentCommand and BackToPreviewCommand on the data context.
 * Three state triggers bound to IsOverlayVisible, IsEditComponentVisible and
 * IsBackToPreviewVisible make the background transparent or show a button grid. The template
 * factory builds children before their containers, and each callback stores its element on the
 * owning instance and registers it in a shared name scope. A second nested class holds the base
 * URI constants, the resource owner and the root instance fields.
 */
namespace Uno.UI.HotDesign.Client.__Resources
{
	internal partial class __Generic_ee410d91c59ff6c58a12493b1bff17e7
		{
			public partial class __ResDicΞ63_StyΞ0_Set_ValΞ0_ConTem

			{
				/// <summary>
				/// Every named element, state and group built by the template factory is registered
				/// in this one scope, and the Setter targets resolve their names against it.
				/// </summary>
				private global::Microsoft.UI.Xaml.NameScope __nameScope = new global::Microsoft.UI.Xaml.NameScope();

				/// <summary>
				/// Eight holders, one for each _component_0 through _component_7 field filled by
				/// the factory. The root Grid is not stored in a _component field, so it has no
				/// holder.
				/// </summary>
				private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_0_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(true);

				private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_1_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(true);

				private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_2_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(true);

				private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_3_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(true);

				private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_4_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(true);

				private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_5_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(true);

				private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_6_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(true);

				private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_7_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(true);

				/// <summary>
				/// Each subject matches a name used in the template. The visual-state setters reach
				/// PART_OverlayBackground, EditPreviewComponentGrid and BackToPreviewGrid through
				/// their subjects, not through direct element references.
				/// </summary>
				private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _BackToPreviewGridSubject = new global::Microsoft.UI.Xaml.Data.ElementNameSubject();

				private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _BackToPreviewGridVisibleSubject = new global::Microsoft.UI.Xaml.Data.ElementNameSubject();

				private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _BackgroundOverlayBrushesSubject = new global::Microsoft.UI.Xaml.Data.ElementNameSubject();

				private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _EditPreviewComponentGridSubject = new global::Microsoft.UI.Xaml.Data.ElementNameSubject();

				private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _EditPreviewComponentGridVisibleSubject = new global::Microsoft.UI.Xaml.Data.ElementNameSubject();

				private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _OverlayButtonsSubject = new global::Microsoft.UI.Xaml.Data.ElementNameSubject();

				private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _OverlayVisibleSubject = new global::Microsoft.UI.Xaml.Data.ElementNameSubject();

				private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _PART_OverlayBackgroundSubject = new global::Microsoft.UI.Xaml.Data.ElementNameSubject();

				/// <summary>
				/// The constructor has no body because every field is set by its initializer.
				/// Nothing is built until the template factory runs.
				/// </summary>
				public __ResDicΞ63_StyΞ0_Set_ValΞ0_ConTem()
				{
				}

				/// <summary>
				/// Returns a ControlTemplate whose factory lambda builds the whole tree and returns
				/// the root Grid. The tree is built again each time the factory runs, and that run
				/// overwrites the instance fields set by the previous one.
				/// </summary>
				private	global::Microsoft.UI.Xaml.ControlTemplate xaml_Generic_ee410d91c59ff6c58a12493b1bff17e7_ControlTemplateΞ5()
				{
					// All nested callbacks write elements back to the instance through this alias.
					// After a factory run, the named properties and _component fields point at the
					// latest tree.
					__ResDicΞ63_StyΞ0_Set_ValΞ0_ConTem __that = this;

					return new global::Microsoft.UI.Xaml.ControlTemplate(() =>
					{
						// The result of XamlApply is used as the element itself, so _c_0 can
						// become the Content of the next Button. The callback sets the icon's Data
						// and Style from resources.
						var _c_0 = Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(new global::Microsoft.UI.Xaml.Controls.PathIcon(), (global::Microsoft.UI.Xaml.Controls.PathIcon __p1) =>
						{
							__that._component_0 = __p1;
							// The icon geometry comes from the resource key
							// HR_Icon_PreviewsEditComponent. It is looked up with the
							// theme-resource and hot-reload flags both false, in the parse context
							// of the shared dictionary singleton.
							global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.Controls.PathIcon.DataProperty, "HR_Icon_PreviewsEditComponent", isThemeResourceExtension: false, isHotReloadSupported: false, GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.GetParseContext());
							global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.FrameworkElement.StyleProperty, "PathIcon24x24Style", isThemeResourceExtension: false, isHotReloadSupported: false, GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.GetParseContext());
							global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7);
							// CreationComplete is called after the resources and base URI are set.
							// It is the last step in every element callback in this template.
							__p1.CreationComplete();
						});

						// The icon is passed in the object initializer, so _c_0 must exist before
						// this line. The Button is created with its content already in place.
						var _c_1 = Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(new global::Microsoft.UI.Xaml.Controls.Button() { Content = _c_0 }, (global::Microsoft.UI.Xaml.Controls.Button __p1) =>
						{
							__that._component_1 = __p1;
							// The Binding has only a Path and no Source, so the command resolves
							// against the Button's inherited DataContext. If that object has no
							// EditPreviewComponentCommand, the button gets no command.
							__p1.SetBinding(global::Microsoft.UI.Xaml.Controls.Primitives.ButtonBase.CommandProperty, new global::Microsoft.UI.Xaml.Data.Binding() {Path = "EditPreviewComponentCommand"});
							global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.FrameworkElement.StyleProperty, "HD_OverlayTooltipButton", isThemeResourceExtension: false, isHotReloadSupported: false, GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.GetParseContext());
							global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7);
							__p1.CreationComplete();
						});

						var _c_2 = Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(new global::Microsoft.UI.Xaml.Controls.TextBlock(), (global::Microsoft.UI.Xaml.Controls.TextBlock __p1) =>
						{
							__that._component_2 = __p1;
							// Places the label in column 1 of its parent Grid. The Button sets no
							// column, so it stays in column 0.
							global::Microsoft.UI.Xaml.Controls.Grid.SetColumn(__p1, 1);
							global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.FrameworkElement.StyleProperty, "HD_OverlayButtonLabel", isThemeResourceExtension: false, isHotReloadSupported: false, GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.GetParseContext());
							global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7);
							__p1.CreationComplete();
						});

						// Both children go into this Grid's Children through the initializer, so
						// _c_1 and _c_2 must already be built.
						var _c_3 = Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(new global::Microsoft.UI.Xaml.Controls.Grid() { Children = { _c_1, _c_2 } }, (global::Microsoft.UI.Xaml.Controls.Grid __p1) =>
						{
							__that._component_3 = __p1;
							// The name is registered before the property is assigned. The setter
							// in the EditPreviewComponentGridVisible state targets this name.
							__nameScope.RegisterName("EditPreviewComponentGrid", (object)__p1);
							__that.EditPreviewComponentGrid = __p1;
							// Both tooltip grids use the same HD_PreviewOverlayTooltip style, so
							// they differ only in their button's icon and command.
							global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.FrameworkElement.StyleProperty, "HD_PreviewOverlayTooltip", isThemeResourceExtension: false, isHotReloadSupported: false, GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.GetParseContext());
							global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7);
							__p1.CreationComplete();
						});

						// Same pattern as _c_0, but with the HR_Icon_BackToPreview geometry and
						// the same PathIcon24x24Style.
						var _c_4 = Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(new global::Microsoft.UI.Xaml.Controls.PathIcon(), (global::Microsoft.UI.Xaml.Controls.PathIcon __p1) =>
						{
							__that._component_4 = __p1;
							global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.Controls.PathIcon.DataProperty, "HR_Icon_BackToPreview", isThemeResourceExtension: false, isHotReloadSupported: false, GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.GetParseContext());
							global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.FrameworkElement.StyleProperty, "PathIcon24x24Style", isThemeResourceExtension: false, isHotReloadSupported: false, GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.GetParseContext());
							global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7);
							__p1.CreationComplete();
						});

						var _c_5 = Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(new global::Microsoft.UI.Xaml.Controls.Button() { Content = _c_4 }, (global::Microsoft.UI.Xaml.Controls.Button __p1) =>
						{
							__that._component_5 = __p1;
							// As with the edit button, the path BackToPreviewCommand is resolved
							// against the inherited DataContext.
							__p1.SetBinding(global::Microsoft.UI.Xaml.Controls.Primitives.ButtonBase.CommandProperty, new global::Microsoft.UI.Xaml.Data.Binding() {Path = "BackToPreviewCommand"});
							global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.FrameworkElement.StyleProperty, "HD_OverlayTooltipButton", isThemeResourceExtension: false, isHotReloadSupported: false, GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.GetParseContext());
							global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7);
							__p1.CreationComplete();
						});

						var _c_6 = Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(new global::Microsoft.UI.Xaml.Controls.TextBlock(), (global::Microsoft.UI.Xaml.Controls.TextBlock __p1) =>
						{
							__that._component_6 = __p1;
							// Puts this label in column 1 beside the back button, matching the
							// edit grid's layout.
							global::Microsoft.UI.Xaml.Controls.Grid.SetColumn(__p1, 1);
							global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.FrameworkElement.StyleProperty, "HD_OverlayButtonLabel", isThemeResourceExtension: false, isHotReloadSupported: false, GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.GetParseContext());
							global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7);
							__p1.CreationComplete();
						});

						// The second tooltip grid wraps _c_5 and _c_6, so both must be created
						// first.
						var _c_7 = Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(new global::Microsoft.UI.Xaml.Controls.Grid() { Children = { _c_5, _c_6 } }, (global::Microsoft.UI.Xaml.Controls.Grid __p1) =>
						{
							__that._component_7 = __p1;
							// Registered as BackToPreviewGrid, the name that the
							// BackToPreviewGridVisible setter targets.
							__nameScope.RegisterName("BackToPreviewGrid", (object)__p1);
							__that.BackToPreviewGrid = __p1;
							global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.FrameworkElement.StyleProperty, "HD_PreviewOverlayTooltip", isThemeResourceExtension: false, isHotReloadSupported: false, GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.GetParseContext());
							global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7);
							__p1.CreationComplete();
						});

						// The root Grid holds both tooltip grids. Its callback builds the visual
						// states and groups and attaches them, and the factory returns this Grid
						// as the template root.
						return Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(new global::Microsoft.UI.Xaml.Controls.Grid() { Children = { _c_3, _c_7 } }, (global::Microsoft.UI.Xaml.Controls.Grid __p1) =>
						{
							// This root receives no Style. Its Background is changed only by the
							// OverlayVisible state.
							__nameScope.RegisterName("PART_OverlayBackground", (object)__p1);
							__that.PART_OverlayBackground = __p1;

							// The state is active while the IsOverlayVisible binding on its
							// StateTrigger is true. The binding resolves against the same
							// DataContext as the button commands.
							var _OverlayVisible = Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(new global::Microsoft.UI.Xaml.VisualState() {
								Name = "OverlayVisible"
								,StateTriggers = 
								{
									Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(new global::Microsoft.UI.Xaml.StateTrigger(), (global::Microsoft.UI.Xaml.StateTrigger __trigger) =>
										__trigger.SetBinding(global::Microsoft.UI.Xaml.StateTrigger.IsActiveProperty, new global::Microsoft.UI.Xaml.Data.Binding() {Path = "IsOverlayVisible"}))
								}
							}, (global::Microsoft.UI.Xaml.VisualState __state) =>
							{
								__nameScope.RegisterName("OverlayVisible", (object)__state);
								__that.OverlayVisible = __state;
								// The Setters are not added when the state is constructed. They
								// are added in the deferred callback passed to SetVisualStateLazy.
								global::Uno.UI.Helpers.MarkupHelper.SetVisualStateLazy(__state, () =>
								{
									// The name is set again inside the deferred callback. It
									// matches the value already given in the object initializer.
									__state.Name = "OverlayVisible";
									// The value is the string "Transparent", which the framework
									// must convert to a Brush for the Background property of the
									// element behind _PART_OverlayBackgroundSubject.
									__state.Setters.Add(new global::Microsoft.UI.Xaml.Setter() {
										Target = new global::Microsoft.UI.Xaml.TargetPropertyPath(
											_PART_OverlayBackgroundSubject,
											"Background"
										),
										Value = "Transparent"
									});
								});
							});

							// The group has only the OverlayVisible state. When IsOverlayVisible
							// is false, no state in it is active and the Transparent setter stops
							// applying.
							var _BackgroundOverlayBrushes = Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(new global::Microsoft.UI.Xaml.VisualStateGroup() {
								Name = "BackgroundOverlayBrushes"
								,States = 
								{
									_OverlayVisible
								}
							}, (global::Microsoft.UI.Xaml.VisualStateGroup __group) =>
							{
								__nameScope.RegisterName("BackgroundOverlayBrushes", (object)__group);
								__that.BackgroundOverlayBrushes = __group;
							});

							// This state activates when IsEditComponentVisible is true, and its
							// setter makes EditPreviewComponentGrid Visible.
							var _EditPreviewComponentGridVisible = Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(new global::Microsoft.UI.Xaml.VisualState() {
								Name = "EditPreviewComponentGridVisible"
								,StateTriggers = 
								{
									Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(new global::Microsoft.UI.Xaml.StateTrigger(), (global::Microsoft.UI.Xaml.StateTrigger __trigger) =>
										__trigger.SetBinding(global::Microsoft.UI.Xaml.StateTrigger.IsActiveProperty, new global::Microsoft.UI.Xaml.Data.Binding() {Path = "IsEditComponentVisible"}))
								}
							}, (global::Microsoft.UI.Xaml.VisualState __state) =>
							{
								__nameScope.RegisterName("EditPreviewComponentGridVisible", (object)__state);
								__that.EditPreviewComponentGridVisible = __state;
								global::Uno.UI.Helpers.MarkupHelper.SetVisualStateLazy(__state, () =>
								{
									__state.Name = "EditPreviewComponentGridVisible";
									// The Visibility value is the string "Visible", converted to
									// the enum when the setter applies. It targets the element
									// behind _EditPreviewComponentGridSubject.
									__state.Setters.Add(new global::Microsoft.UI.Xaml.Setter() {
										Target = new global::Microsoft.UI.Xaml.TargetPropertyPath(
											_EditPreviewComponentGridSubject,
											"Visibility"
										),
										Value = "Visible"
									});
								});
							});

							// This state mirrors the edit state, driven by IsBackToPreviewVisible
							// and targeting BackToPreviewGrid.
							var _BackToPreviewGridVisible = Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(new global::Microsoft.UI.Xaml.VisualState() {
								Name = "BackToPreviewGridVisible"
								,StateTriggers = 
								{
									Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(new global::Microsoft.UI.Xaml.StateTrigger(), (global::Microsoft.UI.Xaml.StateTrigger __trigger) =>
										__trigger.SetBinding(global::Microsoft.UI.Xaml.StateTrigger.IsActiveProperty, new global::Microsoft.UI.Xaml.Data.Binding() {Path = "IsBackToPreviewVisible"}))
								}
							}, (global::Microsoft.UI.Xaml.VisualState __state) =>
							{
								__nameScope.RegisterName("BackToPreviewGridVisible", (object)__state);
								__that.BackToPreviewGridVisible = __state;
								global::Uno.UI.Helpers.MarkupHelper.SetVisualStateLazy(__state, () =>
								{
									__state.Name = "BackToPreviewGridVisible";
									__state.Setters.Add(new global::Microsoft.UI.Xaml.Setter() {
										Target = new global::Microsoft.UI.Xaml.TargetPropertyPath(
											_BackToPreviewGridSubject,
											"Visibility"
										),
										Value = "Visible"
									});
								});
							});

							// Both button states share this group, so at most one is active at a
							// time. Both grids cannot be made Visible together through this group.
							var _OverlayButtons = Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(new global::Microsoft.UI.Xaml.VisualStateGroup() {
								Name = "OverlayButtons"
								,States = 
								{
									_EditPreviewComponentGridVisible,
									_BackToPreviewGridVisible
								}
							}, (global::Microsoft.UI.Xaml.VisualStateGroup __group) =>
							{
								__nameScope.RegisterName("OverlayButtons", (object)__group);
								__that.OverlayButtons = __group;
							});

							// The two groups are attached to the root Grid.
							// BackgroundOverlayBrushes and OverlayButtons work independently, so
							// background and button visibility can change separately.
							global::Microsoft.UI.Xaml.VisualStateManager.SetVisualStateGroups(__p1, new global::Microsoft.UI.Xaml.VisualStateGroup[] { _BackgroundOverlayBrushes, _OverlayButtons });
							// The base URI is applied to the root last, just before
							// CreationComplete, like every other element here.
							global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7);
							__p1.CreationComplete();
						});
					});
				}
			}

			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "Generated code")]
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "Generated code")]
			[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
			[global::System.Runtime.CompilerServices.CreateNewOnMetadataUpdate]
			public partial class __ResDicΞ65_StyΞ0_Set_ValΞ0_ConTem
			{
				/// <summary>
				/// The package root as an ms-appx URI. The full base URI below is this prefix
				/// followed by Themes/Generic.xaml.
				/// </summary>
				[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
				private const string __baseUri_prefix_Generic_ee410d91c59ff6c58a12493b1bff17e7 = "ms-appx:///Uno.UI.HotDesign.Client/";

				/// <summary>
				/// The base URI that FrameworkElementHelper.SetBaseUri gives each element, so
				/// relative resource references resolve against the theme's Generic.xaml.
				/// </summary>
				[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
				private const string __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7 = "ms-appx:///Uno.UI.HotDesign.Client/Themes/Generic.xaml";

				/// <summary>
				/// Typed as object, so it can hold any resource owner reference and is not limited
				/// to a specific dictionary type.
				/// </summary>
				private object __ResourceOwner_1;

				/// <summary>
				/// Typed as UIElement, so it can refer to any root element.
				/// </summary>
				private global::Microsoft.UI.Xaml.UIElement __rootInstance;
			}
		}
}
