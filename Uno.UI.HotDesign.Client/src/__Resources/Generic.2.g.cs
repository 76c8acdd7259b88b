namespace Uno.UI.HotDesign.Client.__Resources
{
	[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
	[global::System.Runtime.CompilerServices.CreateNewOnMetadataUpdateAttribute]
	internal partial class __Generic_ee410d91c59ff6c58a12493b1bff17e7
	{
		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessageAttribute("Trimming", "IL2026", Justification = "Generated code")]
		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessageAttribute("Trimming", "IL2111", Justification = "Generated code")]
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Runtime.CompilerServices.CreateNewOnMetadataUpdateAttribute]
		public partial class __ResDicΞ54_StyΞ4_Set_ValΞ0_ConTem
		{
			internal sealed partial class un
			{
				internal object fqf()
				{
					global::Microsoft.UI.Xaml.Controls.Grid i = new global::Microsoft.UI.Xaml.Controls.Grid()
					{
						IsParsing = true,
						Resources = global::Uno.UI.ResourceResolver.RetrieveDictionaryForSource(global::Uno.UI.HotDesign.Client.__Resources.__Generic_ee410d91c59ff6c58a12493b1bff17e7.__baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7, "Themes/Generic.xaml"),
						Name = "PART_LeftSideGrid",
						BorderThickness = new global::Microsoft.UI.Xaml.Thickness(0, 0, 1, 0),
						Visibility = global::Microsoft.UI.Xaml.Visibility.Collapsed,
						RenderTransform = (GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Media.TranslateTransform>(global::Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(new global::Microsoft.UI.Xaml.Media.TranslateTransform()
						{
							X = 0,
						}, (global::Microsoft.UI.Xaml.Media.TranslateTransform __p1) => 
						{
							fff.__nameScope.RegisterName("LeftSideGridTranslateTransform", (object)__p1);
							__that.LeftSideGridTranslateTransform = __p1;
						}))),
						Children = 
						{
							(global::Microsoft.UI.Xaml.UIElement)GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Controls.Grid>(global::Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(new global::Microsoft.UI.Xaml.Controls.Grid()
							{
								IsParsing = true,
								Padding = new global::Microsoft.UI.Xaml.Thickness(0, 2, 0, 0),
								Children = 
								{
									(global::Microsoft.UI.Xaml.UIElement)GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Controls.Grid>(global::Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(new global::Microsoft.UI.Xaml.Controls.Grid()
									{
										IsParsing = true,
										Name = "AppToolsGrid",
										RenderTransform = (GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Media.TranslateTransform>(global::Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(new global::Microsoft.UI.Xaml.Media.TranslateTransform()
										{
											X = 0,
										}, (global::Microsoft.UI.Xaml.Media.TranslateTransform __p1) => 
										{
											fff.__nameScope.RegisterName("AppToolsGridTranslateTransform", (object)__p1);
											__that.AppToolsGridTranslateTransform = __p1;
										}))),
										RowDefinitions = 
										{
											(GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Controls.RowDefinition>(global::Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(new global::Microsoft.UI.Xaml.Controls.RowDefinition()
											{
												Height = new global::Microsoft.UI.Xaml.GridLength(1, global::Microsoft.UI.Xaml.GridUnitType.Star)
											}, (global::Microsoft.UI.Xaml.Controls.RowDefinition __p1) => 
											{
												fff.__nameScope.RegisterName("HierarchyRow", (object)__p1);
												__that.HierarchyRow = __p1;
											}))),
											(GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Controls.RowDefinition>(new global::Microsoft.UI.Xaml.Controls.RowDefinition()
											{
												Height = new global::Microsoft.UI.Xaml.GridLength(1, global::Microsoft.UI.Xaml.GridUnitType.Auto)
											})),
											(GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Controls.RowDefinition>(global::Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(new global::Microsoft.UI.Xaml.Controls.RowDefinition()
											{
												Height = new global::Microsoft.UI.Xaml.GridLength(1, global::Microsoft.UI.Xaml.GridUnitType.Star)
											}, (global::Microsoft.UI.Xaml.Controls.RowDefinition __p1) => 
											{
												fff.__nameScope.RegisterName("ToolboxRow", (object)__p1);
												__that.ToolboxRow = __p1;
											})))
										},
										Children = 
										{
											(global::Microsoft.UI.Xaml.UIElement)GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.ElementStub>(global::Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(new global::Microsoft.UI.Xaml.ElementStub(() =>
											{
												return global::Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(new global::Microsoft.UI.Xaml.Controls.Grid()
												{
													IsParsing = true,
													Name = "HierarchyContainer",
													Visibility = global::Microsoft.UI.Xaml.Visibility.Collapsed,
													Children = 
													{
														(global::Microsoft.UI.Xaml.UIElement)GlobalStaticResources.__PreserveProperties<global::Uno.UI.HotDesign.Hierarchy.HierarchyView>(global::Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(new global::Uno.UI.HotDesign.Hierarchy.HierarchyView()
														{
															IsParsing = true,
															Name = "Hierarchy",
															IsActive = true
														}, (global::Uno.UI.HotDesign.Hierarchy.HierarchyView __p1) => 
														{
															fff.__nameScope.RegisterName("Hierarchy", (object)__p1);
															__that.Hierarchy = __p1;
															global::Uno.UI.FrameworkElementHelper.SetBaseUri((global::Microsoft.UI.Xaml.FrameworkElement)__p1, global::Uno.UI.HotDesign.Client.__Resources.__Generic_ee410d91c59ff6c58a12493b1bff17e7.__baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7);
															((global::Microsoft.UI.Xaml.FrameworkElement)__p1).CreationComplete();
														}))
													}
												}, (global::Microsoft.UI.Xaml.Controls.Grid __p1) => 
												{
													__that._component_25 = __p1;
													fff.__nameScope.RegisterName("HierarchyContainer", (object)__p1);
													__that.HierarchyContainer = __p1;
													global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.FrameworkElement.BackgroundProperty, "SolidBackgroundFillColorTertiaryBrush", isThemeResourceExtension: true, isHotReloadSupported: false, context: GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.GetParseContext());
													global::Uno.UI.FrameworkElementHelper.SetBaseUri((global::Microsoft.UI.Xaml.FrameworkElement)__p1, global::Uno.UI.HotDesign.Client.__Resources.__Generic_ee410d91c59ff6c58a12493b1bff17e7.__baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7);
													((global::Microsoft.UI.Xaml.FrameworkElement)__p1).CreationComplete();
												});
											}), (global::Microsoft.UI.Xaml.ElementStub __p1) =>
											{
												__p1.Name = "HierarchyContainer";
												fff._HierarchyContainerSubject.ElementInstance = __p1;
												__that._component_26 = __p1;
											})),
											(global::Microsoft.UI.Xaml.UIElement)GlobalStaticResources.__PreserveProperties<global::Uno.UI.HotDesign.CommunityToolkit.Controls.GridSplitter>(global::Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(new global::Uno.UI.HotDesign.CommunityToolkit.Controls.GridSplitter()
											{
												IsParsing = true,
												Name = "LeftMiddleGridSplitter",
												FontSize = 12,
												ResizeBehavior = global::Uno.UI.HotDesign.CommunityToolkit.Controls.GridSplitter.GridResizeBehavior.BasedOnAlignment,
												ResizeDirection = global::Uno.UI.HotDesign.CommunityToolkit.Controls.GridSplitter.GridResizeDirection.Rows,
												Visibility = global::Microsoft.UI.Xaml.Visibility.Collapsed
											}, (global::Uno.UI.HotDesign.CommunityToolkit.Controls.GridSplitter __p1) => 
											{
												__that._component_27 = __p1;
												fff.__nameScope.RegisterName("LeftMiddleGridSplitter", (object)__p1);
												__that.LeftMiddleGridSplitter = __p1;
												global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.FrameworkElement.StyleProperty, "GridSplitterStyle", isThemeResourceExtension: false, isHotReloadSupported: false, context: GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.GetParseContext());
												global::Microsoft.UI.Xaml.Controls.Grid.SetRow((global::Microsoft.UI.Xaml.UIElement)__p1, 1);
												global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.FrameworkElement.BackgroundProperty, "HD_ControlFillColorQuaternaryBrush", isThemeResourceExtension: true, isHotReloadSupported: false, context: GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.GetParseContext());
												global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.Controls.Control.ForegroundProperty, "HD_LabelBrush", isThemeResourceExtension: true, isHotReloadSupported: false, context: GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.GetParseContext());
												global::Uno.UI.FrameworkElementHelper.SetBaseUri((global::Microsoft.UI.Xaml.FrameworkElement)__p1, global::Uno.UI.HotDesign.Client.__Resources.__Generic_ee410d91c59ff6c58a12493b1bff17e7.__baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7);
												((global::Microsoft.UI.Xaml.FrameworkElement)__p1).CreationComplete();
											})),
											(global::Microsoft.UI.Xaml.UIElement)GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.ElementStub>(global::Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(new global::Microsoft.UI.Xaml.ElementStub(() =>
											{
												return global::Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(new global::Microsoft.UI.Xaml.Controls.Grid()
												{
													IsParsing = true,
													Name = "ToolboxContainer",
													Visibility = global::Microsoft.UI.Xaml.Visibility.Collapsed,
													Children = 
													{
														(global::Microsoft.UI.Xaml.UIElement)GlobalStaticResources.__PreserveProperties<global::Uno.UI.HotDesign.Toolbox.ToolboxView>(global::Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(new global::Uno.UI.HotDesign.Toolbox.ToolboxView()
														{
															IsParsing = true,
															Name = "Toolbox",
															IsActive = true
														}, (global::Uno.UI.HotDesign.Toolbox.ToolboxView __p1) => 
														{
															fff.__nameScope.RegisterName("Toolbox", (object)__p1);
															__that.Toolbox = __p1;
															global::Uno.UI.FrameworkElementHelper.SetBaseUri((global::Microsoft.UI.Xaml.FrameworkElement)__p1, global::Uno.UI.HotDesign.Client.__Resources.__Generic_ee410d91c59ff6c58a12493b1bff17e7.__baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7);
															((global::Microsoft.UI.Xaml.FrameworkElement)__p1).CreationComplete();
														}))
													}
												}, (global::Microsoft.UI.Xaml.Controls.Grid __p1) => 
												{
													__that._component_28 = __p1;
													fff.__nameScope.RegisterName("ToolboxContainer", (object)__p1);
													__that.ToolboxContainer = __p1;
													global::Microsoft.UI.Xaml.Controls.Grid.SetRow((global::Microsoft.UI.Xaml.UIElement)__p1, 2);
													global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.FrameworkElement.BackgroundProperty, "SolidBackgroundFillColorTertiaryBrush", isThemeResourceExtension: true, isHotReloadSupported: false, context: GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.GetParseContext());
													global::Uno.UI.FrameworkElementHelper.SetBaseUri((global::Microsoft.UI.Xaml.FrameworkElement)__p1, global::Uno.UI.HotDesign.Client.__Resources.__Generic_ee410d91c59ff6c58a12493b1bff17e7.__baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7);
													((global::Microsoft.UI.Xaml.FrameworkElement)__p1).CreationComplete();
												});
											}), (global::Microsoft.UI.Xaml.ElementStub __p1) =>
											{
												__p1.Name = "ToolboxContainer";
												fff._ToolboxContainerSubject.ElementInstance = __p1;
												__that._component_29 = __p1;
											}))
										}
									}, (global::Microsoft.UI.Xaml.Controls.Grid __p1) => 
									{
										fff.__nameScope.RegisterName("AppToolsGrid", (object)__p1);
										__that.AppToolsGrid = __p1;
										global::Uno.UI.FrameworkElementHelper.SetBaseUri((global::Microsoft.UI.Xaml.FrameworkElement)__p1, global::Uno.UI.HotDesign.Client.__Resources.__Generic_ee410d91c59ff6c58a12493b1bff17e7.__baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7);
										((global::Microsoft.UI.Xaml.FrameworkElement)__p1).CreationComplete();
									})),
									(global::Microsoft.UI.Xaml.UIElement)GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Controls.Grid>(global::Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(new global::Microsoft.UI.Xaml.Controls.Grid()
									{
										IsParsing = true,
										Name = "DesignToolsGrid",
										Visibility = global::Microsoft.UI.Xaml.Visibility.Collapsed,
										RenderTransform = (GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Media.TranslateTransform>(global::Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(new global::Microsoft.UI.Xaml.Media.TranslateTransform()
										{
											X = 0,
										}, (global::Microsoft.UI.Xaml.Media.TranslateTransform __p1) => 
										{
											fff.__nameScope.RegisterName("DesignToolsGridTranslateTransform", (object)__p1);
											__that.DesignToolsGridTranslateTransform = __p1;
										}))),
										Children = 
										{
											(global::Microsoft.UI.Xaml.UIElement)GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.ElementStub>(global::Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(new global::Microsoft.UI.Xaml.ElementStub(() =>
											{
												return global::Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(new global::Microsoft.UI.Xaml.Controls.Grid()
												{
													IsParsing = true,
													Name = "PreviewsContainer",
													Visibility = global::Microsoft.UI.Xaml.Visibility.Collapsed,
													Children = 
													{
														(global::Microsoft.UI.Xaml.UIElement)GlobalStaticResources.__PreserveProperties<global::Uno.UI.HotDesign.Previews.PreviewsView>(global::Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(new global::Uno.UI.HotDesign.Previews.PreviewsView()
														{
															IsParsing = true,
															Name = "Previews",
															IsActive = true
														}, (global::Uno.UI.HotDesign.Previews.PreviewsView __p1) => 
														{
															fff.__nameScope.RegisterName("Previews", (object)__p1);
															__that.Previews = __p1;
															global::Uno.UI.FrameworkElementHelper.SetBaseUri((global::Microsoft.UI.Xaml.FrameworkElement)__p1, global::Uno.UI.HotDesign.Client.__Resources.__Generic_ee410d91c59ff6c58a12493b1bff17e7.__baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7);
															((global::Microsoft.UI.Xaml.FrameworkElement)__p1).CreationComplete();
														}))
													}
												}, (global::Microsoft.UI.Xaml.Controls.Grid __p1) => 
												{
													__that._component_30 = __p1;
													fff.__nameScope.RegisterName("PreviewsContainer", (object)__p1);
													__that.PreviewsContainer = __p1;
													global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.FrameworkElement.BackgroundProperty, "SolidBackgroundFillColorTertiaryBrush", isThemeResourceExtension: true, isHotReloadSupported: false, context: GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.GetParseContext());
													global::Uno.UI.FrameworkElementHelper.SetBaseUri((global::Microsoft.UI.Xaml.FrameworkElement)__p1, global::Uno.UI.HotDesign.Client.__Resources.__Generic_ee410d91c59ff6c58a12493b1bff17e7.__baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7);
													((global::Microsoft.UI.Xaml.FrameworkElement)__p1).CreationComplete();
												});
											}), (global::Microsoft.UI.Xaml.ElementStub __p1) =>
											{
												__p1.Name = "PreviewsContainer";
												fff._PreviewsContainerSubject.ElementInstance = __p1;
												__that._component_31 = __p1;
											}))
										}
									}, (global::Microsoft.UI.Xaml.Controls.Grid __p1) => 
									{
										fff.__nameScope.RegisterName("DesignToolsGrid", (object)__p1);
										__that.DesignToolsGrid = __p1;
										global::Uno.UI.FrameworkElementHelper.SetBaseUri((global::Microsoft.UI.Xaml.FrameworkElement)__p1, global::Uno.UI.HotDesign.Client.__Resources.__Generic_ee410d91c59ff6c58a12493b1bff17e7.__baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7);
										((global::Microsoft.UI.Xaml.FrameworkElement)__p1).CreationComplete();
									}))
								}
							}, (global::Microsoft.UI.Xaml.Controls.Grid __p1) => 
							{
								__that._component_32 = __p1;
								global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.FrameworkElement.BackgroundProperty, "SolidBackgroundFillColorTertiaryBrush", isThemeResourceExtension: true, isHotReloadSupported: false, context: GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.GetParseContext());
								global::Uno.UI.FrameworkElementHelper.SetBaseUri((global::Microsoft.UI.Xaml.FrameworkElement)__p1, global::Uno.UI.HotDesign.Client.__Resources.__Generic_ee410d91c59ff6c58a12493b1bff17e7.__baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7);
								((global::Microsoft.UI.Xaml.FrameworkElement)__p1).CreationComplete();
							}))
						}
					};
					return global::Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(i, (global::Microsoft.UI.Xaml.Controls.Grid __p1) => 
					{
						__that._component_33 = __p1;
						fff.__nameScope.RegisterName("PART_LeftSideGrid", (object)__p1);
						__that.PART_LeftSideGrid = __p1;
						global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.Controls.Grid.BorderBrushProperty, "HD_BorderStrokeSolidBrush", isThemeResourceExtension: true, isHotReloadSupported: false, context: GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.GetParseContext());
						global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.FrameworkElement.BackgroundProperty, "SolidBackgroundFillColorTertiaryBrush", isThemeResourceExtension: true, isHotReloadSupported: false, context: GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.GetParseContext());
						global::Uno.UI.HotDesign.Xaml.Interactivity.BehaviorCollection behaviors = global::Uno.UI.HotDesign.Xaml.Interactivity.Interaction.GetBehaviors(__p1);
						((global::Microsoft.UI.Xaml.DependencyObjectCollection<global::Microsoft.UI.Xaml.DependencyObject>)behaviors).Add((global::Microsoft.UI.Xaml.DependencyObject)GlobalStaticResources.__PreserveProperties<global::Uno.UI.HotDesign.Client.Controls.ClipToBoundsBehavior>(new global::Uno.UI.HotDesign.Client.Controls.ClipToBoundsBehavior()));
						global::Uno.UI.FrameworkElementHelper.SetBaseUri((global::Microsoft.UI.Xaml.FrameworkElement)__p1, global::Uno.UI.HotDesign.Client.__Resources.__Generic_ee410d91c59ff6c58a12493b1bff17e7.__baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7);
						((global::Microsoft.UI.Xaml.FrameworkElement)__p1).CreationComplete();
					});
				}

				internal void ApplyLeftSideGridStub(global::Microsoft.UI.Xaml.ElementStub __p1)
				{
					__p1.Name = "PART_LeftSideGrid";
					fff._PART_LeftSideGridSubject.ElementInstance = __p1;
					__that._component_34 = __p1;
				}
			}
		}
	}
}
