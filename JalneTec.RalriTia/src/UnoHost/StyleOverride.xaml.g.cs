using System;
using Windows.UI;
using Uno.UI;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Data;
using Microsoft.UI.Xaml.Media;
using ___ThisNs__ = global::Microsoft.UI.Xaml;

namespace JalneTec.RalriTia.UnoHost
{
	public sealed partial class GlobalStaticResources
	{
		internal sealed partial class ResourceDictionarySingleton__StyleOverride_f458917e47a5ea8981e68c3d54cbdb5b : global::Uno.UI.IXamlResourceDictionaryProvider
		{
			private global::Microsoft.UI.Xaml.ResourceDictionary _StyleOverride_f458917e47a5ea8981e68c3d54cbdb5b_ResourceDictionary;
			internal global::Microsoft.UI.Xaml.ResourceDictionary StyleOverride_f458917e47a5ea8981e68c3d54cbdb5b_ResourceDictionary
			{
				get
				{
					if (_StyleOverride_f458917e47a5ea8981e68c3d54cbdb5b_ResourceDictionary == null)
					{
						var __component = this;
						var __this_StyleOverride_f458917e47a5ea8981e68c3d54cbdb5b_ResourceDictionary =
						new global::Microsoft.UI.Xaml.ResourceDictionary()
						{
							IsParsing = true,
							ThemeDictionaries =
							{
								["Light"] = new global::Uno.UI.Xaml.WeakResourceInitializer(this, __ResourceOwner_1 =>
								new global::Microsoft.UI.Xaml.ResourceDictionary()
								{
									["PrimaryContainerBrush"] = new global::Uno.UI.Xaml.WeakResourceInitializer(this, Get_33)
								}
								),
								["Dark"] = new global::Uno.UI.Xaml.WeakResourceInitializer(this, __ResourceOwner_1 =>
								new global::Microsoft.UI.Xaml.ResourceDictionary()
								{
									["PrimaryContainerBrush"] = new global::Uno.UI.Xaml.WeakResourceInitializer(this, Get_34)
								}
								),
							},
							["MyFocusVisualPrimaryBrush"] = new global::Uno.UI.Xaml.WeakResourceInitializer(this, Get_1),
							["MyFocusVisualSecondaryBrush"] = new global::Uno.UI.Xaml.WeakResourceInitializer(this, Get_2),
							[__LinkerHints.Is_Microsoft_UI_Xaml_Controls_TextBlock_Available ? "MaterialWeightThinTextStyle" : null] = __LinkerHints.Is_Microsoft_UI_Xaml_Controls_TextBlock_Available ? new global::Uno.UI.Xaml.WeakResourceInitializer(this, Get_3) : null,
							[__LinkerHints.Is_Microsoft_UI_Xaml_Controls_TextBlock_Available ? "MaterialWeightLightTextStyle" : null] = __LinkerHints.Is_Microsoft_UI_Xaml_Controls_TextBlock_Available ? new global::Uno.UI.Xaml.WeakResourceInitializer(this, Get_4) : null,
							[__LinkerHints.Is_Microsoft_UI_Xaml_Controls_TextBlock_Available ? "MaterialWeightRegularTextStyle" : null] = __LinkerHints.Is_Microsoft_UI_Xaml_Controls_TextBlock_Available ? new global::Uno.UI.Xaml.WeakResourceInitializer(this, Get_5) : null,
							[__LinkerHints.Is_Microsoft_UI_Xaml_Controls_TextBlock_Available ? "MaterialWeightMediumTextStyle" : null] = __LinkerHints.Is_Microsoft_UI_Xaml_Controls_TextBlock_Available ? new global::Uno.UI.Xaml.WeakResourceInitializer(this, Get_6) : null,
							[__LinkerHints.Is_Microsoft_UI_Xaml_Controls_TextBlock_Available ? "MaterialWeightBoldTextStyle" : null] = __LinkerHints.Is_Microsoft_UI_Xaml_Controls_TextBlock_Available ? new global::Uno.UI.Xaml.WeakResourceInitializer(this, Get_7) : null,
							[__LinkerHints.Is_Microsoft_UI_Xaml_Controls_TextBlock_Available ? "MaterialWeightExtraBoldTextStyle" : null] = __LinkerHints.Is_Microsoft_UI_Xaml_Controls_TextBlock_Available ? new global::Uno.UI.Xaml.WeakResourceInitializer(this, Get_8) : null,
							[__LinkerHints.Is_Microsoft_UI_Xaml_Controls_TextBlock_Available ? "MaterialWeightBlackTextStyle" : null] = __LinkerHints.Is_Microsoft_UI_Xaml_Controls_TextBlock_Available ? new global::Uno.UI.Xaml.WeakResourceInitializer(this, Get_9) : null,
							[__LinkerHints.Is_Microsoft_UI_Xaml_Controls_TextBlock_Available ? "MaterialWeightBoldTitleLargeTextStyle" : null] = __LinkerHints.Is_Microsoft_UI_Xaml_Controls_TextBlock_Available ? new global::Uno.UI.Xaml.WeakResourceInitializer(this, Get_10) : null,
							[__LinkerHints.Is_Microsoft_UI_Xaml_Controls_Button_Available ? "TallerButtons" : null] = __LinkerHints.Is_Microsoft_UI_Xaml_Controls_Button_Available ? new global::Uno.UI.Xaml.WeakResourceInitializer(this, Get_11) : null,
							[__LinkerHints.Is_Microsoft_UI_Xaml_Controls_Button_Available ? "ContentDialogPrimaryButtonStyle" : null] = __LinkerHints.Is_Microsoft_UI_Xaml_Controls_Button_Available ? new global::Uno.UI.Xaml.WeakResourceInitializer(this, Get_12) : null,
							[__LinkerHints.Is_Microsoft_UI_Xaml_Controls_Button_Available ? "TouchButton" : null] = __LinkerHints.Is_Microsoft_UI_Xaml_Controls_Button_Available ? new global::Uno.UI.Xaml.WeakResourceInitializer(this, Get_13) : null,
							[__LinkerHints.Is_Microsoft_UI_Xaml_Controls_Button_Available ? "TouchButtonAlpha" : null] = __LinkerHints.Is_Microsoft_UI_Xaml_Controls_Button_Available ? new global::Uno.UI.Xaml.WeakResourceInitializer(this, Get_14) : null,
							[__LinkerHints.Is_Microsoft_UI_Xaml_Controls_Button_Available ? "TouchButtonAlphaLarge" : null] = __LinkerHints.Is_Microsoft_UI_Xaml_Controls_Button_Available ? new global::Uno.UI.Xaml.WeakResourceInitializer(this, Get_15) : null,
							[__LinkerHints.Is_Uno_Toolkit_UI_Card_Available ? "JalneTecCardStyle" : null] = __LinkerHints.Is_Uno_Toolkit_UI_Card_Available ? new global::Uno.UI.Xaml.WeakResourceInitializer(this, Get_16) : null,
							[__LinkerHints.Is_Microsoft_UI_Xaml_Controls_Grid_Available ? "JalneTecSimpleCardStyle" : null] = __LinkerHints.Is_Microsoft_UI_Xaml_Controls_Grid_Available ? new global::Uno.UI.Xaml.WeakResourceInitializer(this, Get_17) : null,
							[__LinkerHints.Is_Uno_Toolkit_UI_Card_Available ? "JalneTecAvatarFilledCardStyle" : null] = __LinkerHints.Is_Uno_Toolkit_UI_Card_Available ? new global::Uno.UI.Xaml.WeakResourceInitializer(this, Get_18) : null,
							[__LinkerHints.Is_Uno_Toolkit_UI_Card_Available ? "JalneTecAvatarBaseCardStyle" : null] = __LinkerHints.Is_Uno_Toolkit_UI_Card_Available ? new global::Uno.UI.Xaml.WeakResourceInitializer(this, Get_19) : null,
							[__LinkerHints.Is_Uno_Toolkit_UI_Card_Available ? "JalneTecFilledCardStyle" : null] = __LinkerHints.Is_Uno_Toolkit_UI_Card_Available ? new global::Uno.UI.Xaml.WeakResourceInitializer(this, Get_20) : null,
							[__LinkerHints.Is_Uno_Toolkit_UI_CardContentControl_Available ? "JalneTecFilledCardContentControlStyle" : null] = __LinkerHints.Is_Uno_Toolkit_UI_CardContentControl_Available ? new global::Uno.UI.Xaml.WeakResourceInitializer(this, Get_21) : null,
							[__LinkerHints.Is_Uno_Toolkit_UI_CardContentControl_Available ? "JalneTecOutlinedCardContentControlStyle" : null] = __LinkerHints.Is_Uno_Toolkit_UI_CardContentControl_Available ? new global::Uno.UI.Xaml.WeakResourceInitializer(this, Get_22) : null,
							[__LinkerHints.Is_Uno_Toolkit_UI_Card_Available ? "JalneTecOutlinedCardStyle" : null] = __LinkerHints.Is_Uno_Toolkit_UI_Card_Available ? new global::Uno.UI.Xaml.WeakResourceInitializer(this, Get_23) : null,
							[__LinkerHints.Is_Uno_Toolkit_UI_Card_Available ? "JalneTecBaseCardStyle" : null] = __LinkerHints.Is_Uno_Toolkit_UI_Card_Available ? new global::Uno.UI.Xaml.WeakResourceInitializer(this, Get_24) : null,
							[__LinkerHints.Is_Microsoft_UI_Xaml_Controls_Button_Available ? "JalneTecButton" : null] = __LinkerHints.Is_Microsoft_UI_Xaml_Controls_Button_Available ? new global::Uno.UI.Xaml.WeakResourceInitializer(this, Get_25) : null,
							[__LinkerHints.Is_Microsoft_UI_Xaml_Controls_Button_Available ? "JalneTecTextLikeButtonStyle" : null] = __LinkerHints.Is_Microsoft_UI_Xaml_Controls_Button_Available ? new global::Uno.UI.Xaml.WeakResourceInitializer(this, Get_26) : null,
							[__LinkerHints.Is_Microsoft_UI_Xaml_Controls_Button_Available ? "MaterialWeightBoldTextLikeButtonStyle" : null] = __LinkerHints.Is_Microsoft_UI_Xaml_Controls_Button_Available ? new global::Uno.UI.Xaml.WeakResourceInitializer(this, Get_27) : null,
							["AvatarContentTemplateFixed40x40"] = new global::Uno.UI.Xaml.WeakResourceInitializer(this, Get_28),
							[__LinkerHints.Is_Microsoft_UI_Xaml_Controls_ColorPicker_Available ? "LargeColorPickerStyle" : null] = __LinkerHints.Is_Microsoft_UI_Xaml_Controls_ColorPicker_Available ? new global::Uno.UI.Xaml.WeakResourceInitializer(this, Get_29) : null,
							[__LinkerHints.Is_Microsoft_UI_Xaml_Controls_Primitives_ColorPickerSlider_Available ? "LargePickerSliderStyle" : null] = __LinkerHints.Is_Microsoft_UI_Xaml_Controls_Primitives_ColorPickerSlider_Available ? new global::Uno.UI.Xaml.WeakResourceInitializer(this, Get_30) : null,
							[__LinkerHints.Is_Microsoft_UI_Xaml_Controls_Button_Available ? "FocusVisualButton" : null] = __LinkerHints.Is_Microsoft_UI_Xaml_Controls_Button_Available ? new global::Uno.UI.Xaml.WeakResourceInitializer(this, Get_31) : null,
							[__LinkerHints.Is_Microsoft_UI_Xaml_Controls_Button_Available ? "DangerButtonStyle" : null] = __LinkerHints.Is_Microsoft_UI_Xaml_Controls_Button_Available ? new global::Uno.UI.Xaml.WeakResourceInitializer(this, Get_32) : null,
						};
						__component._StyleOverride_f458917e47a5ea8981e68c3d54cbdb5b_ResourceDictionary = __this_StyleOverride_f458917e47a5ea8981e68c3d54cbdb5b_ResourceDictionary;
						_StyleOverride_f458917e47a5ea8981e68c3d54cbdb5b_ResourceDictionary.Source = new global::System.Uri("ms-resource:///Files/Styles/StyleOverride.xaml");
						_StyleOverride_f458917e47a5ea8981e68c3d54cbdb5b_ResourceDictionary.CreationComplete();
					}
					return _StyleOverride_f458917e47a5ea8981e68c3d54cbdb5b_ResourceDictionary;
				}
			}
			private static ___ThisNs__.UIElement Build_ResDicΞ17_StyΞ2_Set_ValΞ0_ConTem(object __owner, ___ThisNs__.TemplateMaterializationSettings __settings)
			{
				return new JalneTec.RalriTia.UnoHost.__Resources.__StyleOverride_f458917e47a5ea8981e68c3d54cbdb5b.__ResDicΞ17_StyΞ2_Set_ValΞ0_ConTem().Build(__owner, __settings);
			}
			private static ___ThisNs__.UIElement Build_ResDicΞ19_StyΞ4_Set_ValΞ0_ConTem(object __owner, ___ThisNs__.TemplateMaterializationSettings __settings)
			{
				return new JalneTec.RalriTia.UnoHost.__Resources.__StyleOverride_f458917e47a5ea8981e68c3d54cbdb5b.__ResDicΞ19_StyΞ4_Set_ValΞ0_ConTem().Build(__owner, __settings);
			}
			private static ___ThisNs__.UIElement Build_ResDicΞ20_StyΞ2_Set_ValΞ0_ConTem(object __owner, ___ThisNs__.TemplateMaterializationSettings __settings)
			{
				return new JalneTec.RalriTia.UnoHost.__Resources.__StyleOverride_f458917e47a5ea8981e68c3d54cbdb5b.__ResDicΞ20_StyΞ2_Set_ValΞ0_ConTem().Build(__owner, __settings);
			}
			private static ___ThisNs__.UIElement Build_ResDicΞ24_StyΞ3_Set_ValΞ0_ConTem(object __owner, ___ThisNs__.TemplateMaterializationSettings __settings)
			{
				return new JalneTec.RalriTia.UnoHost.__Resources.__StyleOverride_f458917e47a5ea8981e68c3d54cbdb5b.__ResDicΞ24_StyΞ3_Set_ValΞ0_ConTem().Build(__owner, __settings);
			}
			private static ___ThisNs__.UIElement Build_ResDicΞ25_StyΞ6_Set_ValΞ0_ConTem(object __owner, ___ThisNs__.TemplateMaterializationSettings __settings)
			{
				return new JalneTec.RalriTia.UnoHost.__Resources.__StyleOverride_f458917e47a5ea8981e68c3d54cbdb5b.__ResDicΞ25_StyΞ6_Set_ValΞ0_ConTem().Build(__owner, __settings);
			}
			private static ___ThisNs__.UIElement Build_ResDicΞ27_DatTem(object __owner, ___ThisNs__.TemplateMaterializationSettings __settings)
			{
				return new JalneTec.RalriTia.UnoHost.__Resources.__StyleOverride_f458917e47a5ea8981e68c3d54cbdb5b.__ResDicΞ27_DatTem().Build(__owner, __settings);
			}
			private static ___ThisNs__.UIElement Build_ResDicΞ28_StyΞ2_Set_ValΞ0_ConTem(object __owner, ___ThisNs__.TemplateMaterializationSettings __settings)
			{
				return new JalneTec.RalriTia.UnoHost.__Resources.__StyleOverride_f458917e47a5ea8981e68c3d54cbdb5b.__ResDicΞ28_StyΞ2_Set_ValΞ0_ConTem().Build(__owner, __settings);
			}
			private static ___ThisNs__.UIElement Build_ResDicΞ29_StyΞ1_Set_ValΞ0_ConTem(object __owner, ___ThisNs__.TemplateMaterializationSettings __settings)
			{
				return new JalneTec.RalriTia.UnoHost.__Resources.__StyleOverride_f458917e47a5ea8981e68c3d54cbdb5b.__ResDicΞ29_StyΞ1_Set_ValΞ0_ConTem().Build(__owner, __settings);
			}

			global::Microsoft.UI.Xaml.ResourceDictionary global::Uno.UI.IXamlResourceDictionaryProvider.GetResourceDictionary()
			{
				return StyleOverride_f458917e47a5ea8981e68c3d54cbdb5b_ResourceDictionary;
			}
			static global::Microsoft.UI.Xaml.NameScope __nameScope = new global::Microsoft.UI.Xaml.NameScope();
		}
	}
}
