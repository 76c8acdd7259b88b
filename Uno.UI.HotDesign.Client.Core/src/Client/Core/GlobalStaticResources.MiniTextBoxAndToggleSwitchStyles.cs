#pragma warning disable 108 // new keyword hiding
#pragma warning disable 114 // new keyword hiding
#pragma warning disable CS0419 // Ambiguous reference in cref attribute
#pragma warning disable CS1591 // Missing XML comment for publicly visible type or member

namespace Uno.UI.HotDesign.Client.Core
{
	public sealed partial class GlobalStaticResources
	{
		internal sealed partial class ResourceDictionarySingleton__Generic_1bed0379e953f799fa5a0bf50df4e891
			: global::Uno.UI.IXamlResourceDictionaryProvider
		{
			/// <summary>
			/// Produces a TextBox style that inherits HD_TextBoxStyle and has exactly one setter,
			/// which attaches a local resource dictionary to the styled control. That dictionary
			/// overrides the TextControlBorderThemeThickness and TextControlBackground keys, and
			/// both are the same under Light and Dark. The lambdas that build the per-theme
			/// dictionaries are handed to WeakResourceInitializer together with __ResourceOwner_1,
			/// and this method does not run them.
			/// </summary>
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "Generated code")]
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "Generated code")]
			private object Get_273(/*pai AnyPE*/ global::System.Object __ResourceOwner_1)
			{
				/* Des DictCore (Layer 1) */ global::Microsoft.UI.Xaml.Style __rd__Microsoft_UI_Xaml_Style_D68952AE_Root;
				{
					/* DCst Root */ __rd__Microsoft_UI_Xaml_Style_D68952AE_Root = new global::Microsoft.UI.Xaml.Style()
					{
						/* DPrp <Style Implementation: TargetType> */ TargetType = typeof(global::Microsoft.UI.Xaml.Controls.TextBox),
					};

					// The property is the toolkit's ResourcesProperty, not a TextBox property, so
					// the Value is a whole ResourceDictionary. That dictionary is set on each
					// element the style is applied to, and its keys override the same keys for
					// that element only.
					global::Microsoft.UI.Xaml.Setter __rd__Microsoft_UI_Xaml_Setter_3B2F7342_RD74;
					{
						/* DCnC Root.Setter */__rd__Microsoft_UI_Xaml_Style_D68952AE_Root .Setters.Add(__PreserveProperties(__rd__Microsoft_UI_Xaml_Setter_3B2F7342_RD74 = new global::Microsoft.UI.Xaml.Setter()
						{
							/* DPrp <Setter_Implementation: Property - ResourceDictionary> */ Property = global::Uno.Toolkit.UI.ResourceExtensions.ResourcesProperty,
							/* DPrp <Setter_Implementation: Value - ResourceDictionary> */ Value = __PreserveProperties(new global::Microsoft.UI.Xaml.ResourceDictionary()
							{
								// IsParsing is set in the initializer before any theme entry is
								// added, and CreationComplete is called through XamlApply only
								// after the ThemeDictionaries initializer has finished. Keep both
								// ends when entries are added or reordered. Light and Dark both
								// give a uniform thickness of 1 on all four sides and a
								// Transparent brush, so a theme switch leaves these values
								// unchanged, and any edit has to be made in both dictionaries.
								IsParsing = true,
								/* DPrp <Key - ResourceDictionary> */ ThemeDictionaries =
								{
									/* KeyValPair <Key>ISO 'Light'</Key> */ ["Light"] /* <Value> */ = new global::Uno.UI.Xaml.WeakResourceInitializer(__ResourceOwner_1, new global::Uno.UI.Xaml.WeakResourceInitializer.ResourceInitializerWithOwner(__ResourceOwner_2 => new global::Microsoft.UI.Xaml.ResourceDictionary()
										{
											/* KeyValPair <Key>ISO 'TextControlBorderThemeThickness'</Key> */ ["TextControlBorderThemeThickness"] /* <Value> */ = __PreserveProperties(new global::Microsoft.UI.Xaml.Thickness(1D)),
											/* KeyValPair <Key>ISO 'TextControlBackground'</Key> */ ["TextControlBackground"] /* <Value> */ = new global::Uno.UI.Xaml.WeakResourceInitializer(__ResourceOwner_2, new global::Uno.UI.Xaml.WeakResourceInitializer.ResourceInitializerWithOwner(__ResourceOwner_3 => __PreserveProperties(new global::Microsoft.UI.Xaml.Media.SolidColorBrush()
											{
												/* DPrp <SolidColorBrush Implementation: Color> */ Color = global::Microsoft.UI.Colors.Transparent,
											}))),
										})),
									/* KeyValPair <Key>ISO 'Dark'</Key> */ ["Dark"] /* <Value> */ = new global::Uno.UI.Xaml.WeakResourceInitializer(__ResourceOwner_1, new global::Uno.UI.Xaml.WeakResourceInitializer.ResourceInitializerWithOwner(__ResourceOwner_2 => new global::Microsoft.UI.Xaml.ResourceDictionary()
										{
											/* KeyValPair <Key>ISO 'TextControlBorderThemeThickness'</Key> */ ["TextControlBorderThemeThickness"] /* <Value> */ = __PreserveProperties(new global::Microsoft.UI.Xaml.Thickness(1D)),
											/* KeyValPair <Key>ISO 'TextControlBackground'</Key> */ ["TextControlBackground"] /* <Value> */ = new global::Uno.UI.Xaml.WeakResourceInitializer(__ResourceOwner_2, new global::Uno.UI.Xaml.WeakResourceInitializer.ResourceInitializerWithOwner(__ResourceOwner_3 => __PreserveProperties(new global::Microsoft.UI.Xaml.Media.SolidColorBrush()
											{
												/* DPrp <SolidColorBrush Implementation: Color> */ Color = global::Microsoft.UI.Colors.Transparent,
											}))),
										}))
								}
							}.Generic_1bed0379e953f799fa5a0bf50df4e891_XamlApply(__p1 =>
							{
								/* ApOM Property="PATH:CreationComplete"; PropVal="Uno.UI.ResourceDictionary+CreationCompleteDelegate"; */ __p1.CreationComplete();
							})),
						})); ;
					};

					{
						/* DCnt Root Content */ __rd__Microsoft_UI_Xaml_Style_D68952AE_Root = /* ApOM (A) Property="PATH:XamlApply"; PropVal="System.Object"; */ __rd__Microsoft_UI_Xaml_Style_D68952AE_Root.Generic_1bed0379e953f799fa5a0bf50df4e891_XamlApply(__p1 =>
						{
							/* ApOM Property="PATH:BasedOn"; PropVal="Microsoft.UI.Xaml.Style"; */ __p1.BasedOn = (global::Microsoft.UI.Xaml.Style)global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic("HD_TextBoxStyle", typeof(global::Microsoft.UI.Xaml.Style), __ParseContext_);
						});
					};

					// BasedOn is assigned after the setter, and under XAML style rules a style's
					// own setters take precedence over inherited ones for the same property. The
					// cast on the resolved HD_TextBoxStyle yields null when the lookup returns
					// null, but it throws InvalidCastException when the lookup returns a non-Style
					// object.
					return __PreserveProperties(__rd__Microsoft_UI_Xaml_Style_D68952AE_Root);
				}
			}

			/// <summary>
			/// Produces a TextBox style based on HD_TextBoxStyle with four setters in order: font
			/// size, font weight and character spacing from HD_TitleStrong* resource keys, then a
			/// local resource dictionary. That dictionary sets the minimum height to 30 and gives
			/// the padding as 16 left, 4 top, 6 right and 2 bottom.
			/// </summary>
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "Generated code")]
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "Generated code")]
			private object Get_274(/*pai AnyPE*/ global::System.Object __ResourceOwner_1)
			{
				/* Des DictCore (Layer 1) */ global::Microsoft.UI.Xaml.Style __rd__Microsoft_UI_Xaml_Style_8021018F_Root;
				{
					/* DCst Root */ __rd__Microsoft_UI_Xaml_Style_8021018F_Root = new global::Microsoft.UI.Xaml.Style()
					{
						/* DPrp <Style Implementation: TargetType> */ TargetType = typeof(global::Microsoft.UI.Xaml.Controls.TextBox),
					};

					// Font size is bound in two steps. ApplyThemeResourceUpdateValues first
					// receives the bare setter together with the key HD_TitleStrongFontSize,
					// __ParseContext_ and the flags true and false. XamlApply then sets Value from
					// a static lookup of the same key. When the resource is renamed, the two
					// strings must be changed together.
					global::Microsoft.UI.Xaml.Setter __rd__Microsoft_UI_Xaml_Setter_9B9FC63F_RD74;
					{
						/* DCnC Root.Setter */__rd__Microsoft_UI_Xaml_Style_8021018F_Root .Setters.Add(__PreserveProperties(__rd__Microsoft_UI_Xaml_Setter_9B9FC63F_RD74 = global::Uno.UI.Helpers.Xaml.SetterExtensions.ApplyThemeResourceUpdateValues(new global::Microsoft.UI.Xaml.Setter()
						{
							/* DPrp <Setter_Implementation: Property - Setter> */ Property = global::Microsoft.UI.Xaml.Controls.Control.FontSizeProperty,
						}, "HD_TitleStrongFontSize", __ParseContext_, true, false).Generic_1bed0379e953f799fa5a0bf50df4e891_XamlApply(__p1 =>
						{
							/* DPrp <Setter_Implementation: Value - Setter> */ __p1.Value = global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic("HD_TitleStrongFontSize", typeof(object), __ParseContext_);
						}))); ;
					};

					// Uses the same two-step pattern for FontWeight and the key
					// HD_TitleStrongFontWeight. The lookup is typed as object, so nothing here
					// checks that the resource is really a FontWeight before it is stored in
					// Value.
					global::Microsoft.UI.Xaml.Setter __rd__Microsoft_UI_Xaml_Setter_2718648D_RD1;
					{
						/* DCnC Root.Setter[1] */__rd__Microsoft_UI_Xaml_Style_8021018F_Root .Setters.Add(__PreserveProperties(__rd__Microsoft_UI_Xaml_Setter_2718648D_RD1 = global::Uno.UI.Helpers.Xaml.SetterExtensions.ApplyThemeResourceUpdateValues(new global::Microsoft.UI.Xaml.Setter()
						{
							/* DPrp <Setter_Implementation: Property - Setter> */ Property = global::Microsoft.UI.Xaml.Controls.Control.FontWeightProperty,
						}, "HD_TitleStrongFontWeight", __ParseContext_, true, false).Generic_1bed0379e953f799fa5a0bf50df4e891_XamlApply(__p1 =>
						{
							/* DPrp <Setter_Implementation: Value - Setter> */ __p1.Value = global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic("HD_TitleStrongFontWeight", typeof(object), __ParseContext_);
						}))); ;
					};

					// Uses the same pattern for CharacterSpacing and the key
					// HD_TitleStrongCharacterSpacing. CharacterSpacing is an integer in
					// thousandths of an em, so a resource value of 100 would add a tenth of the
					// font size between characters.
					global::Microsoft.UI.Xaml.Setter __rd__Microsoft_UI_Xaml_Setter_98E8F222_RD2;
					{
						/* DCnC Root.Setter[2] */__rd__Microsoft_UI_Xaml_Style_8021018F_Root .Setters.Add(__PreserveProperties(__rd__Microsoft_UI_Xaml_Setter_98E8F222_RD2 = global::Uno.UI.Helpers.Xaml.SetterExtensions.ApplyThemeResourceUpdateValues(new global::Microsoft.UI.Xaml.Setter()
						{
							/* DPrp <Setter_Implementation: Property - Setter> */ Property = global::Microsoft.UI.Xaml.Controls.Control.CharacterSpacingProperty,
						}, "HD_TitleStrongCharacterSpacing", __ParseContext_, true, false).Generic_1bed0379e953f799fa5a0bf50df4e891_XamlApply(__p1 =>
						{
							/* DPrp <Setter_Implementation: Value - Setter> */ __p1.Value = global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic("HD_TitleStrongCharacterSpacing", typeof(object), __ParseContext_);
						}))); ;
					};

					// Attaches a per-element dictionary through the toolkit Resources property, as
					// in Get_273. Because the overrides sit in this setter, this style can shrink
					// the control while HD_TextBoxStyle stays unchanged for its other users.
					global::Microsoft.UI.Xaml.Setter __rd__Microsoft_UI_Xaml_Setter_27AB39FA_RD3;
					{
						/* DCnC Root.Setter[3] */__rd__Microsoft_UI_Xaml_Style_8021018F_Root .Setters.Add(__PreserveProperties(__rd__Microsoft_UI_Xaml_Setter_27AB39FA_RD3 = new global::Microsoft.UI.Xaml.Setter()
						{
							/* DPrp <Setter_Implementation: Property - ResourceDictionary> */ Property = global::Uno.Toolkit.UI.ResourceExtensions.ResourcesProperty,
							/* DPrp <Setter_Implementation: Value - ResourceDictionary> */ Value = __PreserveProperties(new global::Microsoft.UI.Xaml.ResourceDictionary()
							{
								// The dictionary is filled between IsParsing and CreationComplete
								// in the same order as in Get_273. Light and Dark are identical: a
								// minimum height of 30 (a double literal) and Thickness(16, 4, 6,
								// 2). Thickness takes its values as left, top, right, bottom, so
								// the text sits 16 from the left edge, 6 from the right, 4 from
								// the top and 2 from the bottom.
								IsParsing = true,
								/* DPrp <Key - ResourceDictionary> */ ThemeDictionaries =
								{
									/* KeyValPair <Key>ISO 'Light'</Key> */ ["Light"] /* <Value> */ = new global::Uno.UI.Xaml.WeakResourceInitializer(__ResourceOwner_1, new global::Uno.UI.Xaml.WeakResourceInitializer.ResourceInitializerWithOwner(__ResourceOwner_2 => new global::Microsoft.UI.Xaml.ResourceDictionary()
										{
											/* KeyValPair <Key>ISO 'TextControlThemeMinHeight'</Key> */ ["TextControlThemeMinHeight"] /* <Value> */ = __PreserveProperties(30D),
											/* KeyValPair <Key>ISO 'TextControlThemePadding'</Key> */ ["TextControlThemePadding"] /* <Value> */ = __PreserveProperties(new global::Microsoft.UI.Xaml.Thickness(16D, 4D, 6D, 2D)),
										})),
									/* KeyValPair <Key>ISO 'Dark'</Key> */ ["Dark"] /* <Value> */ = new global::Uno.UI.Xaml.WeakResourceInitializer(__ResourceOwner_1, new global::Uno.UI.Xaml.WeakResourceInitializer.ResourceInitializerWithOwner(__ResourceOwner_2 => new global::Microsoft.UI.Xaml.ResourceDictionary()
										{
											/* KeyValPair <Key>ISO 'TextControlThemeMinHeight'</Key> */ ["TextControlThemeMinHeight"] /* <Value> */ = __PreserveProperties(30D),
											/* KeyValPair <Key>ISO 'TextControlThemePadding'</Key> */ ["TextControlThemePadding"] /* <Value> */ = __PreserveProperties(new global::Microsoft.UI.Xaml.Thickness(16D, 4D, 6D, 2D)),
										}))
								}
							}.Generic_1bed0379e953f799fa5a0bf50df4e891_XamlApply(__p1 =>
							{
								/* ApOM Property="PATH:CreationComplete"; PropVal="Uno.UI.ResourceDictionary+CreationCompleteDelegate"; */ __p1.CreationComplete();
							})),
						})); ;
					};

					{
						/* DCnt Root Content */ __rd__Microsoft_UI_Xaml_Style_8021018F_Root = /* ApOM (A) Property="PATH:XamlApply"; PropVal="System.Object"; */ __rd__Microsoft_UI_Xaml_Style_8021018F_Root.Generic_1bed0379e953f799fa5a0bf50df4e891_XamlApply(__p1 =>
						{
							/* ApOM Property="PATH:BasedOn"; PropVal="Microsoft.UI.Xaml.Style"; */ __p1.BasedOn = (global::Microsoft.UI.Xaml.Style)global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic("HD_TextBoxStyle", typeof(global::Microsoft.UI.Xaml.Style), __ParseContext_);
						});
					};

					// The four setters are applied over whatever HD_TextBoxStyle supplies, and
					// they win wherever both set the same property. As in every method here, the
					// static BasedOn lookup runs each time the method builds a new style.
					return __PreserveProperties(__rd__Microsoft_UI_Xaml_Style_8021018F_Root);
				}
			}

			/// <summary>
			/// Produces a fixed-size TextBox style based on HD_MiniTextBoxStyle. Apart from
			/// BasedOn, every setter value here is a literal, so nothing in this method depends on
			/// __ResourceOwner_1 or on a theme.
			/// </summary>
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "Generated code")]
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "Generated code")]
			private object Get_275(/*pai AnyPE*/ global::System.Object __ResourceOwner_1)
			{
				/* Des DictCore (Layer 1) */ global::Microsoft.UI.Xaml.Style __rd__Microsoft_UI_Xaml_Style_57E8A23E_Root;
				{
					/* DCst Root */ __rd__Microsoft_UI_Xaml_Style_57E8A23E_Root = new global::Microsoft.UI.Xaml.Style()
					{
						/* DPrp <Style Implementation: TargetType> */ TargetType = typeof(global::Microsoft.UI.Xaml.Controls.TextBox),
					};

					// Width is given as 62D so the boxed value is a double, the same type as
					// FrameworkElement.WidthProperty.
					global::Microsoft.UI.Xaml.Setter __rd__Microsoft_UI_Xaml_Setter_01C29B85_RD74;
					{
						/* DCnC Root.Setter */__rd__Microsoft_UI_Xaml_Style_57E8A23E_Root .Setters.Add(__PreserveProperties(__rd__Microsoft_UI_Xaml_Setter_01C29B85_RD74 = new global::Microsoft.UI.Xaml.Setter()
						{
							/* DPrp <Setter_Implementation: Property - Setter> */ Property = global::Microsoft.UI.Xaml.FrameworkElement.WidthProperty,
							/* DPrp <Setter_Implementation: Value - Setter> */ Value = 62D,
						})); ;
					};

					// Height 32 is likewise a double, which gives a 62 × 32 box whenever the
					// parent layout allows that size.
					global::Microsoft.UI.Xaml.Setter __rd__Microsoft_UI_Xaml_Setter_BF4A7512_RD1;
					{
						/* DCnC Root.Setter[1] */__rd__Microsoft_UI_Xaml_Style_57E8A23E_Root .Setters.Add(__PreserveProperties(__rd__Microsoft_UI_Xaml_Setter_BF4A7512_RD1 = new global::Microsoft.UI.Xaml.Setter()
						{
							/* DPrp <Setter_Implementation: Property - Setter> */ Property = global::Microsoft.UI.Xaml.FrameworkElement.HeightProperty,
							/* DPrp <Setter_Implementation: Value - Setter> */ Value = 32D,
						})); ;
					};

					// HorizontalContentAlignment centres the text inside the box. It is a separate
					// setting from HorizontalAlignment further down, which places the box itself
					// within its layout slot.
					global::Microsoft.UI.Xaml.Setter __rd__Microsoft_UI_Xaml_Setter_A915C93A_RD2;
					{
						/* DCnC Root.Setter[2] */__rd__Microsoft_UI_Xaml_Style_57E8A23E_Root .Setters.Add(__PreserveProperties(__rd__Microsoft_UI_Xaml_Setter_A915C93A_RD2 = new global::Microsoft.UI.Xaml.Setter()
						{
							/* DPrp <Setter_Implementation: Property - Setter> */ Property = global::Microsoft.UI.Xaml.Controls.Control.HorizontalContentAlignmentProperty,
							/* DPrp <Setter_Implementation: Value - Setter> */ Value = global::Microsoft.UI.Xaml.HorizontalAlignment.Center,
						})); ;
					};

					global::Microsoft.UI.Xaml.Setter __rd__Microsoft_UI_Xaml_Setter_04D48D49_RD3;
					{
						/* DCnC Root.Setter[3] */__rd__Microsoft_UI_Xaml_Style_57E8A23E_Root .Setters.Add(__PreserveProperties(__rd__Microsoft_UI_Xaml_Setter_04D48D49_RD3 = new global::Microsoft.UI.Xaml.Setter()
						{
							/* DPrp <Setter_Implementation: Property - Setter> */ Property = global::Microsoft.UI.Xaml.FrameworkElement.VerticalAlignmentProperty,
							/* DPrp <Setter_Implementation: Value - Setter> */ Value = global::Microsoft.UI.Xaml.VerticalAlignment.Center,
						})); ;
					};

					global::Microsoft.UI.Xaml.Setter __rd__Microsoft_UI_Xaml_Setter_CE915E7B_RD4;
					{
						/* DCnC Root.Setter[4] */__rd__Microsoft_UI_Xaml_Style_57E8A23E_Root .Setters.Add(__PreserveProperties(__rd__Microsoft_UI_Xaml_Setter_CE915E7B_RD4 = new global::Microsoft.UI.Xaml.Setter()
						{
							/* DPrp <Setter_Implementation: Property - Setter> */ Property = global::Microsoft.UI.Xaml.FrameworkElement.VerticalAlignmentProperty,
							/* DPrp <Setter_Implementation: Value - Setter> */ Value = global::Microsoft.UI.Xaml.VerticalAlignment.Top,
						})); ;
					};

					// With HorizontalAlignment set to Left, a 62-wide box placed in a 200-wide
					// slot occupies x 0 to 62 and leaves 138 empty to its right.
					global::Microsoft.UI.Xaml.Setter __rd__Microsoft_UI_Xaml_Setter_1F271859_RD5;
					{
						/* DCnC Root.Setter[5] */__rd__Microsoft_UI_Xaml_Style_57E8A23E_Root .Setters.Add(__PreserveProperties(__rd__Microsoft_UI_Xaml_Setter_1F271859_RD5 = new global::Microsoft.UI.Xaml.Setter()
						{
							/* DPrp <Setter_Implementation: Property - Setter> */ Property = global::Microsoft.UI.Xaml.FrameworkElement.HorizontalAlignmentProperty,
							/* DPrp <Setter_Implementation: Value - Setter> */ Value = global::Microsoft.UI.Xaml.HorizontalAlignment.Left,
						})); ;
					};

					{
						/* DCnt Root Content */ __rd__Microsoft_UI_Xaml_Style_57E8A23E_Root = /* ApOM (A) Property="PATH:XamlApply"; PropVal="System.Object"; */ __rd__Microsoft_UI_Xaml_Style_57E8A23E_Root.Generic_1bed0379e953f799fa5a0bf50df4e891_XamlApply(__p1 =>
						{
							/* ApOM Property="PATH:BasedOn"; PropVal="Microsoft.UI.Xaml.Style"; */ __p1.BasedOn = (global::Microsoft.UI.Xaml.Style)global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic("HD_MiniTextBoxStyle", typeof(global::Microsoft.UI.Xaml.Style), __ParseContext_);
						});
					};

					// Properties that are not set in this method come from HD_MiniTextBoxStyle
					// through BasedOn, and the setters above override the base wherever both set
					// the same property.
					return __PreserveProperties(__rd__Microsoft_UI_Xaml_Style_57E8A23E_Root);
				}
			}

			/// <summary>
			/// Produces a TextBox style based on NumberInputSuffixIconTextBoxStyle that changes
			/// only the padding and inherits everything else from that base.
			/// </summary>
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "Generated code")]
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "Generated code")]
			private object Get_276(/*pai AnyPE*/ global::System.Object __ResourceOwner_1)
			{
				/* Des DictCore (Layer 1) */ global::Microsoft.UI.Xaml.Style __rd__Microsoft_UI_Xaml_Style_C28DF23A_Root;
				{
					/* DCst Root */ __rd__Microsoft_UI_Xaml_Style_C28DF23A_Root = new global::Microsoft.UI.Xaml.Style()
					{
						/* DPrp <Style Implementation: TargetType> */ TargetType = typeof(global::Microsoft.UI.Xaml.Controls.TextBox),
					};

					// Thickness(8, 0, 8, 0) gives 8 on the left and right and 0 on the top and
					// bottom, and it replaces the whole padding value inherited from the base, not
					// just its horizontal parts.
					global::Microsoft.UI.Xaml.Setter __rd__Microsoft_UI_Xaml_Setter_630169BF_RD74;
					{
						/* DCnC Root.Setter */__rd__Microsoft_UI_Xaml_Style_C28DF23A_Root .Setters.Add(__PreserveProperties(__rd__Microsoft_UI_Xaml_Setter_630169BF_RD74 = new global::Microsoft.UI.Xaml.Setter()
						{
							/* DPrp <Setter_Implementation: Property - Setter> */ Property = global::Microsoft.UI.Xaml.Controls.Control.PaddingProperty,
							/* DPrp <Setter_Implementation: Value - Setter> */ Value = new global::Microsoft.UI.Xaml.Thickness(8D, 0D, 8D, 0D),
						})); ;
					};

					{
						/* DCnt Root Content */ __rd__Microsoft_UI_Xaml_Style_C28DF23A_Root = /* ApOM (A) Property="PATH:XamlApply"; PropVal="System.Object"; */ __rd__Microsoft_UI_Xaml_Style_C28DF23A_Root.Generic_1bed0379e953f799fa5a0bf50df4e891_XamlApply(__p1 =>
						{
							/* ApOM Property="PATH:BasedOn"; PropVal="Microsoft.UI.Xaml.Style"; */ __p1.BasedOn = (global::Microsoft.UI.Xaml.Style)global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic("NumberInputSuffixIconTextBoxStyle", typeof(global::Microsoft.UI.Xaml.Style), __ParseContext_);
						});
					};

					// Returns the derived style. A null lookup for the base name leaves BasedOn
					// null, and the style then carries only the padding setter.
					return __PreserveProperties(__rd__Microsoft_UI_Xaml_Style_C28DF23A_Root);
				}
			}

			/// <summary>
			/// Produces a TextBlock style based on HD_BodyTextBlockStyle with four setters: a left
			/// margin of 2, vertical centring, a line height of 22 and horizontal centring.
			/// </summary>
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "Generated code")]
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "Generated code")]
			private object Get_277(/*pai AnyPE*/ global::System.Object __ResourceOwner_1)
			{
				/* Des DictCore (Layer 1) */ global::Microsoft.UI.Xaml.Style __rd__Microsoft_UI_Xaml_Style_A9E00E5F_Root;
				{
					/* DCst Root */ __rd__Microsoft_UI_Xaml_Style_A9E00E5F_Root = new global::Microsoft.UI.Xaml.Style()
					{
						/* DPrp <Style Implementation: TargetType> */ TargetType = typeof(global::Microsoft.UI.Xaml.Controls.TextBlock),
					};

					// Thickness(2, 0, 0, 0) adds space on the left side only, and layout counts
					// that space as part of the element when positioning it.
					global::Microsoft.UI.Xaml.Setter __rd__Microsoft_UI_Xaml_Setter_BD4026A5_RD74;
					{
						/* DCnC Root.Setter */__rd__Microsoft_UI_Xaml_Style_A9E00E5F_Root .Setters.Add(__PreserveProperties(__rd__Microsoft_UI_Xaml_Setter_BD4026A5_RD74 = new global::Microsoft.UI.Xaml.Setter()
						{
							/* DPrp <Setter_Implementation: Property - Setter> */ Property = global::Microsoft.UI.Xaml.FrameworkElement.MarginProperty,
							/* DPrp <Setter_Implementation: Value - Setter> */ Value = new global::Microsoft.UI.Xaml.Thickness(2D, 0D, 0D, 0D),
						})); ;
					};

					// Centres the block vertically in its slot, so a single line whose line height
					// is 22 sits midway in a taller row.
					global::Microsoft.UI.Xaml.Setter __rd__Microsoft_UI_Xaml_Setter_85D85D88_RD1;
					{
						/* DCnC Root.Setter[1] */__rd__Microsoft_UI_Xaml_Style_A9E00E5F_Root .Setters.Add(__PreserveProperties(__rd__Microsoft_UI_Xaml_Setter_85D85D88_RD1 = new global::Microsoft.UI.Xaml.Setter()
						{
							/* DPrp <Setter_Implementation: Property - Setter> */ Property = global::Microsoft.UI.Xaml.FrameworkElement.VerticalAlignmentProperty,
							/* DPrp <Setter_Implementation: Value - Setter> */ Value = global::Microsoft.UI.Xaml.VerticalAlignment.Center,
						})); ;
					};

					// LineHeight is given as 22D, a double, which matches
					// TextBlock.LineHeightProperty, and each line of text then takes 22 of
					// vertical space.
					global::Microsoft.UI.Xaml.Setter __rd__Microsoft_UI_Xaml_Setter_BC8B9142_RD2;
					{
						/* DCnC Root.Setter[2] */__rd__Microsoft_UI_Xaml_Style_A9E00E5F_Root .Setters.Add(__PreserveProperties(__rd__Microsoft_UI_Xaml_Setter_BC8B9142_RD2 = new global::Microsoft.UI.Xaml.Setter()
						{
							/* DPrp <Setter_Implementation: Property - Setter> */ Property = global::Microsoft.UI.Xaml.Controls.TextBlock.LineHeightProperty,
							/* DPrp <Setter_Implementation: Value - Setter> */ Value = 22D,
						})); ;
					};

					// Centring applies to the element together with its margin. For example, text
					// 40 wide in a 100-wide slot gives a 42-wide box that starts at 29, so the
					// text itself begins at 31, one unit right of true centre.
					global::Microsoft.UI.Xaml.Setter __rd__Microsoft_UI_Xaml_Setter_5959C64E_RD3;
					{
						/* DCnC Root.Setter[3] */__rd__Microsoft_UI_Xaml_Style_A9E00E5F_Root .Setters.Add(__PreserveProperties(__rd__Microsoft_UI_Xaml_Setter_5959C64E_RD3 = new global::Microsoft.UI.Xaml.Setter()
						{
							/* DPrp <Setter_Implementation: Property - Setter> */ Property = global::Microsoft.UI.Xaml.FrameworkElement.HorizontalAlignmentProperty,
							/* DPrp <Setter_Implementation: Value - Setter> */ Value = global::Microsoft.UI.Xaml.HorizontalAlignment.Center,
						})); ;
					};

					{
						/* DCnt Root Content */ __rd__Microsoft_UI_Xaml_Style_A9E00E5F_Root = /* ApOM (A) Property="PATH:XamlApply"; PropVal="System.Object"; */ __rd__Microsoft_UI_Xaml_Style_A9E00E5F_Root.Generic_1bed0379e953f799fa5a0bf50df4e891_XamlApply(__p1 =>
						{
							/* ApOM Property="PATH:BasedOn"; PropVal="Microsoft.UI.Xaml.Style"; */ __p1.BasedOn = (global::Microsoft.UI.Xaml.Style)global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic("HD_BodyTextBlockStyle", typeof(global::Microsoft.UI.Xaml.Style), __ParseContext_);
						});
					};

					// These four setters override any of the same properties in
					// HD_BodyTextBlockStyle, and all other values come from that base.
					return __PreserveProperties(__rd__Microsoft_UI_Xaml_Style_A9E00E5F_Root);
				}
			}

			/// <summary>
			/// Produces a TextBlock style based on NumberInputSuffixTextBlockStyle whose only
			/// change is a right margin.
			/// </summary>
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "Generated code")]
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "Generated code")]
			private object Get_278(/*pai AnyPE*/ global::System.Object __ResourceOwner_1)
			{
				/* Des DictCore (Layer 1) */ global::Microsoft.UI.Xaml.Style __rd__Microsoft_UI_Xaml_Style_5E039533_Root;
				{
					/* DCst Root */ __rd__Microsoft_UI_Xaml_Style_5E039533_Root = new global::Microsoft.UI.Xaml.Style()
					{
						/* DPrp <Style Implementation: TargetType> */ TargetType = typeof(global::Microsoft.UI.Xaml.Controls.TextBlock),
					};

					// Thickness(0, 0, 2, 0) puts 2 on the right side only. This mirrors the left
					// margin of 2 in Get_277.
					global::Microsoft.UI.Xaml.Setter __rd__Microsoft_UI_Xaml_Setter_26EF117C_RD74;
					{
						/* DCnC Root.Setter */__rd__Microsoft_UI_Xaml_Style_5E039533_Root .Setters.Add(__PreserveProperties(__rd__Microsoft_UI_Xaml_Setter_26EF117C_RD74 = new global::Microsoft.UI.Xaml.Setter()
						{
							/* DPrp <Setter_Implementation: Property - Setter> */ Property = global::Microsoft.UI.Xaml.FrameworkElement.MarginProperty,
							/* DPrp <Setter_Implementation: Value - Setter> */ Value = new global::Microsoft.UI.Xaml.Thickness(0D, 0D, 2D, 0D),
						})); ;
					};

					{
						/* DCnt Root Content */ __rd__Microsoft_UI_Xaml_Style_5E039533_Root = /* ApOM (A) Property="PATH:XamlApply"; PropVal="System.Object"; */ __rd__Microsoft_UI_Xaml_Style_5E039533_Root.Generic_1bed0379e953f799fa5a0bf50df4e891_XamlApply(__p1 =>
						{
							/* ApOM Property="PATH:BasedOn"; PropVal="Microsoft.UI.Xaml.Style"; */ __p1.BasedOn = (global::Microsoft.UI.Xaml.Style)global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic("NumberInputSuffixTextBlockStyle", typeof(global::Microsoft.UI.Xaml.Style), __ParseContext_);
						});
					};

					// Returns the derived style, which is built afresh with a new static BasedOn
					// lookup on each call.
					return __PreserveProperties(__rd__Microsoft_UI_Xaml_Style_5E039533_Root);
				}
			}

			/// <summary>
			/// Produces a ToggleSwitch style with no setters of its own, so its whole appearance
			/// comes from DefaultToggleSwitchStyle through BasedOn until setters are added here.
			/// </summary>
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "Generated code")]
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "Generated code")]
			private object Get_283(/*pai AnyPE*/ global::System.Object __ResourceOwner_1)
			{
				/* Des DictCore (Layer 1) */ global::Microsoft.UI.Xaml.Style __rd__Microsoft_UI_Xaml_Style_6EC82626_Root;
				{
					/* DCst Root */ __rd__Microsoft_UI_Xaml_Style_6EC82626_Root = new global::Microsoft.UI.Xaml.Style()
					{
						/* DPrp <Style Implementation: TargetType> */ TargetType = typeof(global::Microsoft.UI.Xaml.Controls.ToggleSwitch),
					};

					{
						/* DCnt Root Content */ __rd__Microsoft_UI_Xaml_Style_6EC82626_Root = /* ApOM (A) Property="PATH:XamlApply"; PropVal="System.Object"; */ __rd__Microsoft_UI_Xaml_Style_6EC82626_Root.Generic_1bed0379e953f799fa5a0bf50df4e891_XamlApply(__p1 =>
						{
							/* ApOM Property="PATH:BasedOn"; PropVal="Microsoft.UI.Xaml.Style"; */ __p1.BasedOn = (global::Microsoft.UI.Xaml.Style)global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic("DefaultToggleSwitchStyle", typeof(global::Microsoft.UI.Xaml.Style), __ParseContext_);
						});
					};

					// If DefaultToggleSwitchStyle resolves to null, the cast keeps it null and
					// BasedOn is left unset, so the returned style has no setters at all.
					return __PreserveProperties(__rd__Microsoft_UI_Xaml_Style_6EC82626_Root);
				}
			}
		}
	}
}
