/*
 * Builds five Style objects, three for the Uno Toolkit Chip and two for the ComboBox, with a new
 * instance made on every call of a Get_ method and returned as object. Each style is given its
 * setters and then a BasedOn style, which ResourceResolverSingleton resolves by key through the
 * shared __ParseContext_. Several setters pass a whole ResourceDictionary through
 * ResourceExtensions.ResourcesProperty. Its theme sets are given as WeakResourceInitializer
 * objects that pair a factory lambda with the __ResourceOwner_1 the caller passes in. Each such
 * dictionary has IsParsing set while it is built, and CreationComplete is called on it only once
 * its initializer has finished.
 */
#pragma warning disable 108 // new keyword hiding
#pragma warning disable 114 // new keyword hiding
namespace Uno.UI.HotDesign.Client.Core
{
	public sealed partial class GlobalStaticResources
	{
		internal sealed partial class ResourceDictionarySingleton__Generic_1bed0379e953f799fa5a0bf50df4e891 : global::Uno.UI.IXamlResourceDictionaryProvider
		{
			/// <summary>
			/// Chip style on top of HD_DefaultChipStyle that zeroes the margin, narrows the padding
			/// and overrides the Chip sizing keys. The two attributes only silence the IL2026 and
			/// IL2111 trimming warnings for this method and change nothing at run time.
			/// </summary>
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "Generated code")]
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "Generated code")]
			private object Get_61(object __ResourceOwner_1)
			{
				// BasedOn resolves HD_DefaultChipStyle by key and casts it to Style. The lambda
				// given to UpdateValue ignores __v_1 and repeats the same lookup by name instead
				// of returning the value unchanged.
				return (
					new global::Microsoft.UI.Xaml.Style
					{
						TargetType = typeof(global::Uno.Toolkit.UI.Chip),
						Setters =
						{
							As<global::Microsoft.UI.Xaml.Setter>(
								new global::Microsoft.UI.Xaml.Setter
								{
									// Thickness(3F, 0F, 5F, 0F) reads left, top, right, bottom: 3
									// on the left, 5 on the right, and nothing above or below. For
									// a literal like this, the v => v lambda passed to UpdateValue
									// just hands the same value back.
									Property = global::Microsoft.UI.Xaml.Controls.Control.PaddingProperty,
									Value = UpdateValue(new global::Microsoft.UI.Xaml.Thickness(3F, 0F, 5F, 0F), v => v)
								}
							),
							As<global::Microsoft.UI.Xaml.Setter>(
								new global::Microsoft.UI.Xaml.Setter
								{
									// The single-argument Thickness(0F) sets all four sides to 0.
									Property = global::Microsoft.UI.Xaml.FrameworkElement.MarginProperty,
									Value = UpdateValue(new global::Microsoft.UI.Xaml.Thickness(0F), v => v)
								}
							),
							(new global::Microsoft.UI.Xaml.Setter
							{
								// This setter does not set a property value directly. It hands a
								// whole ResourceDictionary to
								// ResourceExtensions.ResourcesProperty, so the keys below reach
								// the Chip as resources.
								Property = global::Uno.Toolkit.UI.ResourceExtensions.ResourcesProperty,
								Value = UpdateValue(
									(
										new global::Microsoft.UI.Xaml.ResourceDictionary
										{
											// Object initializers assign members in the order
											// written, so IsParsing is already true before any
											// theme set is added to ThemeDictionaries.
											IsParsing = true,
											ThemeDictionaries =
											{
												["Default"] = new global::Uno.UI.Xaml.WeakResourceInitializer(__ResourceOwner_1, __ResourceOwner_2 => new global::Microsoft.UI.Xaml.ResourceDictionary
												{
													// The Default and Light sets hold the same eleven
													// keys with equal values, except
													// ChipElevationMargin, whose top edge is 0 here and
													// 4 under Light. No Dark set is given in this style.
													// Lengths are written as double literals such as
													// 20.0, because a bare 20 would be boxed as int
													// rather than double.
													["ChipElevationMargin"] = UpdateValue(new global::Microsoft.UI.Xaml.Thickness(3F, 0F, 1F, 0F), v => v),
													["ChipContentMargin"] = UpdateValue(new global::Microsoft.UI.Xaml.Thickness(0F, 0F, 1F, 0F), v => v),
													["ChipHeight"] = UpdateValue(20.0, v => v),
													["ChipContentMinHeight"] = UpdateValue(20.0, v => v),
													["ChipDeleteIconContainerLength"] = UpdateValue(18.0, v => v),
													["ChipDeleteIconLength"] = UpdateValue(11.0, v => v),
													["ChipElevationDisabled"] = UpdateValue(0.0, v => v),
													["ChipIconSize"] = UpdateValue(18.0, v => v),
													["ChipSize"] = UpdateValue(0.0, v => v),
													["ChipCornerRadius"] = UpdateValue(new global::Microsoft.UI.Xaml.CornerRadius(10F), v => v),
													["ChipPadding"] = UpdateValue(new global::Microsoft.UI.Xaml.Thickness(1F, 1F, 0F, 0F), v => v)
												}),
												["Light"] = new global::Uno.UI.Xaml.WeakResourceInitializer(__ResourceOwner_1, __ResourceOwner_2 => new global::Microsoft.UI.Xaml.ResourceDictionary
												{
													// ChipElevationMargin here is left 3, top 4, right
													// 1, bottom 0. It is the only entry that differs
													// from the Default set above.
													["ChipElevationMargin"] = UpdateValue(new global::Microsoft.UI.Xaml.Thickness(3F, 4F, 1F, 0F), v => v),
													["ChipContentMargin"] = UpdateValue(new global::Microsoft.UI.Xaml.Thickness(0F, 0F, 1F, 0F), v => v),
													["ChipHeight"] = UpdateValue(20.0, v => v),
													["ChipContentMinHeight"] = UpdateValue(20.0, v => v),
													["ChipDeleteIconContainerLength"] = UpdateValue(18.0, v => v),
													["ChipDeleteIconLength"] = UpdateValue(11.0, v => v),
													["ChipElevationDisabled"] = UpdateValue(0.0, v => v),
													["ChipIconSize"] = UpdateValue(18.0, v => v),
													["ChipSize"] = UpdateValue(0.0, v => v),
													["ChipCornerRadius"] = UpdateValue(new global::Microsoft.UI.Xaml.CornerRadius(10F), v => v),
													["ChipPadding"] = UpdateValue(new global::Microsoft.UI.Xaml.Thickness(1F, 1F, 0F, 0F), v => v)
												})
											}
										}
									).XamlApply(__p1 =>
									{
										// XamlApply runs after the whole initializer, including
										// both theme sets, so CreationComplete is called only on a
										// fully populated dictionary.
										__p1.CreationComplete();
									}),
									v => v
								)
							})
						},
						BasedOn = UpdateValue(
							(global::Microsoft.UI.Xaml.Style)Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic(@"HD_DefaultChipStyle", typeof(global::Microsoft.UI.Xaml.Style), __ParseContext_),
							__v_1 => (global::Microsoft.UI.Xaml.Style)Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic(@"HD_DefaultChipStyle", typeof(global::Microsoft.UI.Xaml.Style), __ParseContext_)
						)
					}
				);
			}

			/// <summary>
			/// Chip style on top of HD_ChatViewChipStyle. It takes its border brush from
			/// HD_PrimarySelectedStateBrush and, for Light and Dark alike, sets three
			/// disabled-state keys.
			/// </summary>
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "Generated code")]
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "Generated code")]
			private object Get_62(object __ResourceOwner_1)
			{
				return (
					new global::Microsoft.UI.Xaml.Style
					{
						TargetType = typeof(global::Uno.Toolkit.UI.Chip),
						Setters =
						{
							As<global::Microsoft.UI.Xaml.Setter>(
								new global::Microsoft.UI.Xaml.Setter
								{
									// The border brush is set in two steps. First
									// ApplyThemeResourceUpdateValues is given the key and the
									// parse context, and then XamlApply assigns Value by resolving
									// the same key.
									Property = global::Microsoft.UI.Xaml.Controls.Control.BorderBrushProperty
								}.ApplyThemeResourceUpdateValues(
									@"HD_PrimarySelectedStateBrush",
									__ParseContext_
								).XamlApply(__p1 =>
								{
									// The resource is resolved with typeof(object) and no cast, so
									// whatever is stored under HD_PrimarySelectedStateBrush
									// becomes the value. The update lambda ignores __v_4 and
									// repeats the lookup.
									__p1.Value = UpdateValue(
										Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic(@"HD_PrimarySelectedStateBrush", typeof(object), __ParseContext_),
										__v_4 => Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic(@"HD_PrimarySelectedStateBrush", typeof(object), __ParseContext_)
									);
								})
							),
							(new global::Microsoft.UI.Xaml.Setter
							{
								// As in Get_61, the disabled-state keys arrive as a
								// ResourceDictionary through ResourceExtensions.ResourcesProperty
								// rather than as property setters.
								Property = global::Uno.Toolkit.UI.ResourceExtensions.ResourcesProperty,
								Value = UpdateValue(
									(
										new global::Microsoft.UI.Xaml.ResourceDictionary
										{
											// IsParsing is set before the Light and Dark sets are
											// added, and it is paired with the CreationComplete
											// call after the initializer.
											IsParsing = true,
											ThemeDictionaries =
											{
												["Light"] = new global::Uno.UI.Xaml.WeakResourceInitializer(__ResourceOwner_1, __ResourceOwner_2 => new global::Microsoft.UI.Xaml.ResourceDictionary
												{
													// Each disabled brush is a new SolidColorBrush whose
													// Color comes from the ControlFillColorDefault
													// resource through ApplyResource, so the background
													// and the overlay share one colour source. Its
													// WeakResourceInitializer is owned by
													// __ResourceOwner_2, the owner handed down from the
													// enclosing theme set, not by __ResourceOwner_1.
													["ChipBackgroundDisabled"] = new global::Uno.UI.Xaml.WeakResourceInitializer(__ResourceOwner_2, __ResourceOwner_3 => new global::Microsoft.UI.Xaml.Media.SolidColorBrush()
														.XamlApply(__p1 =>
														{
															Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.Media.SolidColorBrush.ColorProperty, @"ControlFillColorDefault", false, false, __ParseContext_);
														})),
													["ChipStateOverlayDisabled"] = new global::Uno.UI.Xaml.WeakResourceInitializer(__ResourceOwner_2, __ResourceOwner_3 => new global::Microsoft.UI.Xaml.Media.SolidColorBrush()
														.XamlApply(__p1 =>
														{
															Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.Media.SolidColorBrush.ColorProperty, @"ControlFillColorDefault", false, false, __ParseContext_);
														})),
													["ChipBorderBrushDisabled"] = UpdateValue(
														Uno.UI.ResourceResolverSingleton.Instance.ResolveStaticResourceAlias(@"HD_PrimarySelectedStateBrush", __ParseContext_),
														v_15 => Uno.UI.ResourceResolverSingleton.Instance.ResolveStaticResourceAlias(@"HD_PrimarySelectedStateBrush", __ParseContext_)
													)
												}),
												["Dark"] = new global::Uno.UI.Xaml.WeakResourceInitializer(__ResourceOwner_1, __ResourceOwner_2 => new global::Microsoft.UI.Xaml.ResourceDictionary
												{
													// The Dark set repeats the Light set entry for
													// entry: two brushes coloured from
													// ControlFillColorDefault, and
													// ChipBorderBrushDisabled, which takes
													// HD_PrimarySelectedStateBrush through
													// ResolveStaticResourceAlias instead of building a
													// new brush.
													["ChipBackgroundDisabled"] = new global::Uno.UI.Xaml.WeakResourceInitializer(__ResourceOwner_2, __ResourceOwner_3 => new global::Microsoft.UI.Xaml.Media.SolidColorBrush()
														.XamlApply(__p1 =>
														{
															Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.Media.SolidColorBrush.ColorProperty, @"ControlFillColorDefault", false, false, __ParseContext_);
														})),
													["ChipStateOverlayDisabled"] = new global::Uno.UI.Xaml.WeakResourceInitializer(__ResourceOwner_2, __ResourceOwner_3 => new global::Microsoft.UI.Xaml.Media.SolidColorBrush()
														.XamlApply(__p1 =>
														{
															Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.Media.SolidColorBrush.ColorProperty, @"ControlFillColorDefault", false, false, __ParseContext_);
														})),
													["ChipBorderBrushDisabled"] = UpdateValue(
														Uno.UI.ResourceResolverSingleton.Instance.ResolveStaticResourceAlias(@"HD_PrimarySelectedStateBrush", __ParseContext_),
														v_15 => Uno.UI.ResourceResolverSingleton.Instance.ResolveStaticResourceAlias(@"HD_PrimarySelectedStateBrush", __ParseContext_)
													)
												})
											}
										}
									).XamlApply(__p1 =>
									{
										// Called only after both theme sets are in place, as in
										// the other styles.
										__p1.CreationComplete();
									}),
									v => v
								)
							})
						},
						BasedOn = UpdateValue(
							(global::Microsoft.UI.Xaml.Style)Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic(@"HD_ChatViewChipStyle", typeof(global::Microsoft.UI.Xaml.Style), __ParseContext_),
							__v_1 => (global::Microsoft.UI.Xaml.Style)Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic(@"HD_ChatViewChipStyle", typeof(global::Microsoft.UI.Xaml.Style), __ParseContext_)
						)
					}
				);
			}

			/// <summary>
			/// Chip style based on DefaultChipStyle rather than an HD_ style. It sets corner
			/// radius, padding, margin, border brush and a whole control template. Unlike the two
			/// Chip styles above, it attaches no Resources dictionary.
			/// </summary>
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "Generated code")]
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "Generated code")]
			private object Get_63(object __ResourceOwner_1)
			{
				return (
					new global::Microsoft.UI.Xaml.Style
					{
						TargetType = typeof(global::Uno.Toolkit.UI.Chip),
						Setters =
						{
							As<global::Microsoft.UI.Xaml.Setter>(
								new global::Microsoft.UI.Xaml.Setter
								{
									// CornerRadius(10F) rounds all four corners by 10, the same
									// value the ChipCornerRadius key holds in Get_61.
									Property = global::Microsoft.UI.Xaml.Controls.Control.CornerRadiusProperty,
									Value = UpdateValue(new global::Microsoft.UI.Xaml.CornerRadius(10F), v => v)
								}
							),
							As<global::Microsoft.UI.Xaml.Setter>(
								new global::Microsoft.UI.Xaml.Setter
								{
									// The two-argument Thickness(2F, 1F) puts 2 on the left and
									// right and 1 on the top and bottom, which is equal to
									// Thickness(2, 1, 2, 1).
									Property = global::Microsoft.UI.Xaml.Controls.Control.PaddingProperty,
									Value = UpdateValue(new global::Microsoft.UI.Xaml.Thickness(2F, 1F), v => v)
								}
							),
							As<global::Microsoft.UI.Xaml.Setter>(
								new global::Microsoft.UI.Xaml.Setter
								{
									Property = global::Microsoft.UI.Xaml.FrameworkElement.MarginProperty,
									Value = UpdateValue(new global::Microsoft.UI.Xaml.Thickness(0F), v => v)
								}
							),
							As<global::Microsoft.UI.Xaml.Setter>(
								new global::Microsoft.UI.Xaml.Setter
								{
									// This uses the same two-step border brush setup as Get_62:
									// the theme update is registered first, and then Value is
									// resolved from HD_PrimarySelectedStateBrush.
									Property = global::Microsoft.UI.Xaml.Controls.Control.BorderBrushProperty
								}.ApplyThemeResourceUpdateValues(
									@"HD_PrimarySelectedStateBrush",
									__ParseContext_
								).XamlApply(__p1 =>
								{
									__p1.Value = UpdateValue(
										Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic(@"HD_PrimarySelectedStateBrush", typeof(object), __ParseContext_),
										__v_4 => Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic(@"HD_PrimarySelectedStateBrush", typeof(object), __ParseContext_)
									);
								})
							),
							new global::Microsoft.UI.Xaml.Setter
							{
								// The template is a ControlTemplate built from __ResourceOwner_1
								// and the builder method Build_ResDicΞ62_StyΞ4_Set_ValΞ0_ConTem.
								// Because it is a setter in this style, it takes precedence over
								// any Template setter in DefaultChipStyle.
								Property = global::Microsoft.UI.Xaml.Controls.Control.TemplateProperty,
								Value = UpdateValue(new global::Microsoft.UI.Xaml.Controls.ControlTemplate(__ResourceOwner_1, Build_ResDicΞ62_StyΞ4_Set_ValΞ0_ConTem), v => v)
							}
						},
						BasedOn = UpdateValue(
							(global::Microsoft.UI.Xaml.Style)Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic(@"DefaultChipStyle", typeof(global::Microsoft.UI.Xaml.Style), __ParseContext_),
							__v_1 => (global::Microsoft.UI.Xaml.Style)Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic(@"DefaultChipStyle", typeof(global::Microsoft.UI.Xaml.Style), __ParseContext_)
						)
					}
				);
			}

			/// <summary>
			/// ComboBox style on top of HD_ComboBoxStyle whose only setter overrides
			/// ComboBoxPadding. Get_96 has the same shape and differs only in the padding value.
			/// </summary>
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "Generated code")]
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "Generated code")]
			private object Get_95(object __ResourceOwner_1)
			{
				return (
					new global::Microsoft.UI.Xaml.Style
					{
						TargetType = typeof(global::Microsoft.UI.Xaml.Controls.ComboBox),
						Setters =
						{
							(new global::Microsoft.UI.Xaml.Setter
							{
								Property = global::Uno.Toolkit.UI.ResourceExtensions.ResourcesProperty,
								Value = UpdateValue(
									(
										new global::Microsoft.UI.Xaml.ResourceDictionary
										{
											IsParsing = true,
											ThemeDictionaries =
											{
												["Light"] = new global::Uno.UI.Xaml.WeakResourceInitializer(__ResourceOwner_1, __ResourceOwner_2 => new global::Microsoft.UI.Xaml.ResourceDictionary
												{
													// Thickness(8F, 4F, 4F, 4F) is left 8, top 4, right
													// 4, bottom 4. Light and Dark hold the same value,
													// so the padding does not change with the theme.
													["ComboBoxPadding"] = UpdateValue(new global::Microsoft.UI.Xaml.Thickness(8F, 4F, 4F, 4F), v => v)
												}),
												["Dark"] = new global::Uno.UI.Xaml.WeakResourceInitializer(__ResourceOwner_1, __ResourceOwner_2 => new global::Microsoft.UI.Xaml.ResourceDictionary
												{
													["ComboBoxPadding"] = UpdateValue(new global::Microsoft.UI.Xaml.Thickness(8F, 4F, 4F, 4F), v => v)
												})
											}
										}
									).XamlApply(__p1 =>
									{
										__p1.CreationComplete();
									}),
									v => v
								)
							})
						},
						BasedOn = UpdateValue(
							(global::Microsoft.UI.Xaml.Style)Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic(@"HD_ComboBoxStyle", typeof(global::Microsoft.UI.Xaml.Style), __ParseContext_),
							__v_1 => (global::Microsoft.UI.Xaml.Style)Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic(@"HD_ComboBoxStyle", typeof(global::Microsoft.UI.Xaml.Style), __ParseContext_)
						)
					}
				);
			}

			/// <summary>
			/// Second ComboBox style over HD_ComboBoxStyle. It is the same as Get_95 apart from the
			/// ComboBoxPadding value.
			/// </summary>
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "Generated code")]
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "Generated code")]
			private object Get_96(object __ResourceOwner_1)
			{
				return (
					new global::Microsoft.UI.Xaml.Style
					{
						TargetType = typeof(global::Microsoft.UI.Xaml.Controls.ComboBox),
						Setters =
						{
							(new global::Microsoft.UI.Xaml.Setter
							{
								Property = global::Uno.Toolkit.UI.ResourceExtensions.ResourcesProperty,
								Value = UpdateValue(
									(
										new global::Microsoft.UI.Xaml.ResourceDictionary
										{
											IsParsing = true,
											ThemeDictionaries =
											{
												["Light"] = new global::Uno.UI.Xaml.WeakResourceInitializer(__ResourceOwner_1, __ResourceOwner_2 => new global::Microsoft.UI.Xaml.ResourceDictionary
												{
													// Thickness(8F, 8F, 4F, 0F) is left 8, top 8, right
													// 4, bottom 0. Compared with Get_95, the top is 4
													// more and the bottom 4 less, so the vertical total
													// stays at 8.
													["ComboBoxPadding"] = UpdateValue(new global::Microsoft.UI.Xaml.Thickness(8F, 8F, 4F, 0F), v => v)
												}),
												["Dark"] = new global::Uno.UI.Xaml.WeakResourceInitializer(__ResourceOwner_1, __ResourceOwner_2 => new global::Microsoft.UI.Xaml.ResourceDictionary
												{
													["ComboBoxPadding"] = UpdateValue(new global::Microsoft.UI.Xaml.Thickness(8F, 8F, 4F, 0F), v => v)
												})
											}
										}
									).XamlApply(__p1 =>
									{
										// Called after the Light and Dark sets are added, closing
										// the dictionary that was opened with IsParsing.
										__p1.CreationComplete();
									}),
									v => v
								)
							})
						},
						BasedOn = UpdateValue(
							(global::Microsoft.UI.Xaml.Style)Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic(@"HD_ComboBoxStyle", typeof(global::Microsoft.UI.Xaml.Style), __ParseContext_),
							__v_1 => (global::Microsoft.UI.Xaml.Style)Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic(@"HD_ComboBoxStyle", typeof(global::Microsoft.UI.Xaml.Style), __ParseContext_)
						)
					}
				);
			}
		}
	}
}
