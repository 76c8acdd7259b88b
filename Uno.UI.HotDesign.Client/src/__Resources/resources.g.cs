using System;

namespace Uno.UI.HotDesign.Client.__Resources
{
	[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never), global::System.Runtime.CompilerServices.CreateNewOnMetadataUpdateAttribute]
	internal partial class __Generic_ee410d91c59ff6c58a12493b1bff17e7
	{
		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "Generated code")]
		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "Generated code")]
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never), global::System.Runtime.CompilerServices.CreateNewOnMetadataUpdateAttribute]
		public partial class __ResDicΞ54_StyΞ4_Set_ValΞ0_ConTem
		{
			[global::System.Serializable]
			internal sealed partial class ElementParsers
			{
				internal void __Parse_MicΞ50_MicΞ42_XamΞ49_ConΞ62_Sta_3793b3dc0e9a50e9e2e0c18292756613(global::Microsoft.UI.Xaml.Controls.StackPanel __p1)
				{                                                                                 
					global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7);
					__p1.CreationComplete();
				}
				internal void __Parse_Uno_Exp_UI_Exp_TabΞ66_Uno_Exp_UI_Exp_TabΞ66_Uno_Exp_UI_Exp_Tab_0e9fd46523997c375484ebc03d2f65b6(global::Uno.Toolkit.UI.TabBarItem __p1)
				{                                                                                 
					global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7);
					__p1.CreationComplete();
				}
				internal void __Parse_MicΞ50_MicΞ42_XamΞ49_ConΞ62_Sta_ba83be84285c245b687c78034f141ac8(global::Microsoft.UI.Xaml.Controls.StackPanel __p1)
				{                                                                                 
					global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7);
					__p1.CreationComplete();
				}
				internal void __Parse_Uno_Exp_UI_Exp_TabΞ66_Uno_Exp_UI_Exp_TabΞ66_Uno_Exp_UI_Exp_Tab_634d8f48762d18c8d62e5506487d969b(global::Uno.Toolkit.UI.TabBarItem __p1)
				{                                                                                 
					global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7);
					__p1.CreationComplete();
				}
				internal void __Parse_MicΞ50_MicΞ42_XamΞ49_ConΞ62_Pre_cbe50c4c7db0f8f0b9a094b50803c115(global::Microsoft.UI.Xaml.Controls.ContentPresenter __p1)
				{                                                                                 
					__p1.SetBinding(              global::Microsoft.UI.Xaml.Controls.ContentPresenter.HorizontalContentAlignmentProperty          ,  new global::Microsoft.UI.Xaml.Data.Binding{Path="HorizontalContentAlignment",RelativeSource = new global::Microsoft.UI.Xaml.Data.RelativeSource(global::Microsoft.UI.Xaml.Data.RelativeSourceMode.TemplatedParent)});
					__p1.SetBinding(              global::Microsoft.UI.Xaml.Controls.ContentPresenter.VerticalContentAlignmentProperty            ,  new global::Microsoft.UI.Xaml.Data.Binding{Path="VerticalContentAlignment",RelativeSource = new global::Microsoft.UI.Xaml.Data.RelativeSource(global::Microsoft.UI.Xaml.Data.RelativeSourceMode.TemplatedParent)});
					__p1.SetBinding(              global::Microsoft.UI.Xaml.Controls.ContentPresenter.BackgroundProperty                           ,  new global::Microsoft.UI.Xaml.Data.Binding{Path="Background",RelativeSource = new global::Microsoft.UI.Xaml.Data.RelativeSource(global::Microsoft.UI.Xaml.Data.RelativeSourceMode.TemplatedParent)});
					__p1.SetBinding(              global::Microsoft.UI.Xaml.Controls.ContentPresenter.BorderBrushProperty                          ,  new global::Microsoft.UI.Xaml.Data.Binding{Path="BorderBrush",RelativeSource = new global::Microsoft.UI.Xaml.Data.RelativeSource(global::Microsoft.UI.Xaml.Data.RelativeSourceMode.TemplatedParent)});
					__p1.SetBinding(              global::Microsoft.UI.Xaml.Controls.ContentPresenter.BorderThicknessProperty                       ,  new global::Microsoft.UI.Xaml.Data.Binding{Path="BorderThickness",RelativeSource = new global::Microsoft.UI.Xaml.Data.RelativeSource(global::Microsoft.UI.Xaml.Data.RelativeSourceMode.TemplatedParent)});
					__p1.SetBinding(              global::Microsoft.UI.Xaml.Controls.ContentPresenter.ContentProperty                               ,  new global::Microsoft.UI.Xaml.Data.Binding{Path="Content",RelativeSource = new global::Microsoft.UI.Xaml.Data.RelativeSource(global::Microsoft.UI.Xaml.Data.RelativeSourceMode.TemplatedParent)});
					__p1.SetBinding(              global::Microsoft.UI.Xaml.Controls.ContentPresenter.ContentTemplateProperty                       ,  new global::Microsoft.UI.Xaml.Data.Binding{Path="ContentTemplate",RelativeSource = new global::Microsoft.UI.Xaml.Data.RelativeSource(global::Microsoft.UI.Xaml.Data.RelativeSourceMode.TemplatedParent)});
					__p1.SetBinding(              global::Microsoft.UI.Xaml.Controls.ContentPresenter.ContentTemplateSelectorProperty               ,  new global::Microsoft.UI.Xaml.Data.Binding{Path="ContentTemplateSelector",RelativeSource = new global::Microsoft.UI.Xaml.Data.RelativeSource(global::Microsoft.UI.Xaml.Data.RelativeSourceMode.TemplatedParent)});
					__p1.SetBinding(              global::Microsoft.UI.Xaml.Controls.ContentPresenter.ContentTransitionsProperty                    ,  new global::Microsoft.UI.Xaml.Data.Binding{Path="ContentTransitions",RelativeSource = new global::Microsoft.UI.Xaml.Data.RelativeSource(global::Microsoft.UI.Xaml.Data.RelativeSourceMode.TemplatedParent)});
					__p1.SetBinding(              global::Microsoft.UI.Xaml.Controls.ContentPresenter.CornerRadiusProperty                         ,  new global::Microsoft.UI.Xaml.Data.Binding{Path="CornerRadius",RelativeSource = new global::Microsoft.UI.Xaml.Data.RelativeSource(global::Microsoft.UI.Xaml.Data.RelativeSourceMode.TemplatedParent)});
					global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7);
					__p1.CreationComplete();
				}
				internal void __Parse_MicΞ50_MicΞ42_XamΞ49_ConΞ62_Vie_4573fc197dd3e7a4296de4cfd8f14965(global::Microsoft.UI.Xaml.Controls.Viewbox __p1)
				{                                                                                 
					global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7);
					__p1.CreationComplete();
				}
				internal void __Parse_MicΞ50_MicΞ42_XamΞ49_ConΞ62_Gri_d468c899a7555032c3c230b8e2d18c22(global::Microsoft.UI.Xaml.Controls.Grid __p1)
				{                                                                                 
					global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7);
					__p1.CreationComplete();
				}
				internal void __Parse_MicΞ50_MicΞ42_XamΞ49_ConΞ62_Gri_ff9b4e60259d1728d3f9901a3402ed41(global::Microsoft.UI.Xaml.Controls.Grid __p1)
				{                                                                                 
					global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7);
					__p1.CreationComplete();
				}
				internal void __Parse_MicΞ50_MicΞ42_XamΞ49_ConΞ62_Gri_f2d2d18807fde15f28a531c107af44f5(global::Microsoft.UI.Xaml.Controls.Grid __p1)
				{                                                                                 
					global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7);
					__p1.CreationComplete();
				}
				internal void __Parse_Uno_Exp_UI_Exp_HotΞ68_Uno_Exp_UI_Exp_HotΞ68_Uno_Exp_UI_Exp_Hot_7438867c5943565dcc6905ca35cd790a(global::Uno.UI.HotDesign.Controls.ShadowControl __p1)
				{                                                                                 
					global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7);
					__p1.CreationComplete();
				}
				internal void __Parse_MicΞ50_MicΞ42_XamΞ49_ConΞ62_Gri_a509f78a22471b23df311ef8d2bb69fe(global::Microsoft.UI.Xaml.Controls.Grid __p1)
				{                                                                                 
					global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7);
					__p1.CreationComplete();
				}
				internal void __Parse_MicΞ50_MicΞ42_XamΞ49_ConΞ62_Gri_dbe7b7fdb66b3200cc5080469dd6af89(global::Microsoft.UI.Xaml.Controls.Grid __p1)
				{                                                                                 
					global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7);
					__p1.CreationComplete();
				}
				internal void __Parse_MicΞ50_MicΞ42_XamΞ49_ConΞ62_Bor_330409e830862f808f572e4e9a01cea4(global::Microsoft.UI.Xaml.Controls.Border __p1)
				{                                                                                 
					global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7);
					__p1.CreationComplete();
				}
				internal void __Parse_MicΞ50_MicΞ42_XamΞ49_ConΞ62_Gri_473e23aaf10073831ba0b719a2404c30(global::Microsoft.UI.Xaml.Controls.Grid __p1)
				{                                                                                 
					global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7);
					__p1.CreationComplete();
				}
				internal void __Parse_MicΞ50_MicΞ42_XamΞ49_ConΞ62_Sta_c99d8c277e33bc4cf488499861e48f79(global::Microsoft.UI.Xaml.Controls.StackPanel __p1)
				{                                                                                 
					global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7);
					__p1.CreationComplete();
				}
				internal void __Parse_MicΞ50_MicΞ42_XamΞ49_ConΞ62_Sta_42019e238ed528ad112df52c2a9349e0(global::Microsoft.UI.Xaml.Controls.StackPanel __p1)
				{                                                                                 
					global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7);
					__p1.CreationComplete();
				}
				internal void __Parse_MicΞ50_MicΞ42_XamΞ49_ConΞ62_Ani_37b8ac73e86d321640e00968609dcda2(global::Microsoft.UI.Xaml.Controls.AnimatedVisualPlayer __p1)
				{                                                                                 
					global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7);
					__p1.CreationComplete();
				}
				internal void __Parse_MicΞ50_MicΞ42_XamΞ49_ConΞ62_Gri_8e857dd156e14be213d9a1c51dcb61b0(global::Microsoft.UI.Xaml.Controls.Grid __p1)
				{                                                                                 
					global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7);
					__p1.CreationComplete();
				}
				internal void __Parse_MicΞ50_MicΞ42_XamΞ49_ConΞ62_Gri_14cf60ff95766b5d8c4fb843630b8d75(global::Microsoft.UI.Xaml.Controls.Grid __p1)
				{                                                                                 
					global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7);
					__p1.CreationComplete();
				}
				internal void __Parse_Uno_Exp_UI_Exp_HotΞ68_Uno_Exp_UI_Exp_HotΞ68_Uno_Exp_UI_Exp_Hot_deb786ebd7cbda4b02e12242afb8a74f(global::Uno.UI.HotDesign.Controls.ShadowControl __p1)
				{                                                                                 
					global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7);
					__p1.CreationComplete();
				}
				internal void __Parse_MicΞ50_MicΞ42_XamΞ49_ConΞ62_Gri_0ce3abaab6a7612435024d9d907556c9(global::Microsoft.UI.Xaml.Controls.Grid __p1)
				{                                                                                 
					global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7);
					__p1.CreationComplete();
				}
				internal void __Parse_MicΞ50_MicΞ42_XamΞ49_ConΞ62_Gri_3b2ff51382602c21e5b024af24dc79e4(global::Microsoft.UI.Xaml.Controls.Grid __p1)
				{                                                                                 
					global::Microsoft.UI.Xaml.Controls.Grid.SetRow(__p1, 2);
					global::Microsoft.UI.Xaml.Controls.Grid.SetColumn(__p1, 1);
					global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7);
					__p1.CreationComplete();
				}
				internal void __Parse_MicΞ50_MicΞ42_XamΞ49_ConΞ62_Sta_6bc459bb57ae39bc224bc032932d24c5(global::Microsoft.UI.Xaml.Controls.StackPanel __p1)
				{                                                                                 
					global::Microsoft.UI.Xaml.Controls.Grid.SetColumn(__p1, 1);
					global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7);
					__p1.CreationComplete();
				}
				internal void __Parse_MicΞ50_MicΞ42_XamΞ49_ConΞ62_Sta_93db27a55d9fbafd2851f1b08fa63c53(global::Microsoft.UI.Xaml.Controls.StackPanel __p1)
				{                                                                                 
					global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7);
					__p1.CreationComplete();
				}
				internal void __Parse_Uno_Exp_UI_Exp_HotΞ68_Exp_XamΞ68_Exp_InteractivityΞ58_ChangeSta_c722a49c512400cf112da55087969fb1(ChangeStateBehavior __p1)
				{
					__p1.SetBinding(ChangeStateBehavior.IsActiveProperty, new global::Microsoft.UI.Xaml.Data.Binding{Path="LeftSideToolsHidden"});
				}
				internal void __Parse_Uno_Exp_UI_Exp_HotΞ68_Exp_XamΞ68_Exp_InteractivityΞ58_ChangeSta_fb63494af7336df310f83d2a2fe25649(ChangeStateBehavior __p1)
				{
					__p1.SetBinding(ChangeStateBehavior.IsActiveProperty, new global::Microsoft.UI.Xaml.Data.Binding{Path="LeftSideToolsVisible"});
				}
				internal void __Parse_Uno_Exp_UI_Exp_HotΞ68_Exp_XamΞ68_Exp_InteractivityΞ58_ChangeSta_d6f63473d660989d8c567c5d6e7102db(ChangeStateBehavior __p1)
				{
					__p1.SetBinding(ChangeStateBehavior.IsActiveProperty, new global::Microsoft.UI.Xaml.Data.Binding{Path="TopToolbarHidden"});
				}
				internal void __Parse_Uno_Exp_UI_Exp_HotΞ68_Exp_XamΞ68_Exp_InteractivityΞ58_ChangeSta_4745c19f58317926f3a74a3b4bab2dff(ChangeStateBehavior __p1)
				{
					__p1.SetBinding(ChangeStateBehavior.IsActiveProperty, new global::Microsoft.UI.Xaml.Data.Binding{Path="TopToolbarVisible"});
				}
				internal void __Parse_Microsoft_Exp_UI_Exp_XamΞ68_Exp_InteractivityΞ58_ChangeSta_f3c6df8886f1bc6d10e2a640816ea396(ChangeStateBehavior __p1)
				{
					__p1.SetBinding(ChangeStateBehavior.IsActiveProperty, new global::Microsoft.UI.Xaml.Data.Binding{Path="RightSideToolsHidden"});
				}
				internal void __Parse_Uno_Exp_UI_Exp_HotΞ68_Exp_XamΞ68_Exp_InteractivityΞ58_ChangeSta_3c14f909aecb517d24206eb32baa1ac9(ChangeStateBehavior __p1)
				{
					__p1.SetBinding(ChangeStateBehavior.IsActiveProperty, new global::Microsoft.UI.Xaml.Data.Binding{Path="RightSideToolsVisible"});
				}
				internal void __Parse_Uno_Exp_UI_Exp_HotΞ68_Exp_XamΞ68_Exp_InteractivityΞ58_ChangeSta_0128cd19c964037ecb863783b78b61c1(ChangeStateBehavior __p1)
				{
					__p1.SetBinding(ChangeStateBehavior.IsActiveProperty, new global::Microsoft.UI.Xaml.Data.Binding{Path="RightSideToolsHidden"});
				}
				internal void __Parse_Uno_Exp_UI_Exp_HotΞ68_Exp_XamΞ68_Exp_InteractivityΞ58_ChangeSta_a85333e805bdce4457298c7bf5bdf530(ChangeStateBehavior __p1)
				{
					__p1.SetBinding(ChangeStateBehavior.IsActiveProperty, new global::Microsoft.UI.Xaml.Data.Binding{Path="IsAgentChatActive"});
				}
			}
		}
	}
}
