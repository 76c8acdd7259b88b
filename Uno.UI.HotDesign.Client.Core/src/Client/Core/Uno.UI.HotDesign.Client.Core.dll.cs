/*
 * Builds XAML Style objects for a resource dictionary provider, with one private getter per
 * resource that returns the finished Style as object. One getter puts a TeachingTip style on top
 * of a base style. One fills a TextBlock style with fixed literal setters. Four build TextBlock
 * type-ramp styles whose font size, weight, line height and, for two of them, character spacing
 * come from named resources. In those four, each setter is passed with its key to
 * ApplyThemeResourceUpdateValues, then gets its value from ResourceResolverSingleton, and BasedOn
 * is resolved the same way to HD_BaseTextBlockStyle, with every lookup passing the shared
 * __ParseContext_.
 */
namespace Uno.UI.HotDesign.Client.Core
{
	public sealed partial class GlobalStaticResources
	{
		internal sealed partial class ResourceDictionarySingleton__Generic_1bed0379e953f799fa5a0bf50df4e891 : global::Uno.UI.IXamlResourceDictionaryProvider
		{
			/// <summary>
			/// The IL2026 and IL2111 suppressions silence trim-analysis warnings about code that
			/// needs unreferenced members or reflection-accessed members. Each getter carries its
			/// own pair, so a new getter added here needs the same two attributes to stay free of
			/// those warnings.
			/// </summary>
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "Generated code")]
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "Generated code")]
			private object Get_247(object __ResourceOwner_1)
			{
				// TargetType is set in the object initializer, before XamlApply receives the
				// Style. BasedOn is assigned only in the lambda handed to XamlApply, so the target
				// type is already fixed when the base style is attached.
				return __PreserveProperties<global::Microsoft.UI.Xaml.Style>(
						Generic_1bed0379e953f799fa5a0bf50df4e891XamlApplyExtensions.Generic_1bed0379e953f799fa5a0bf50df4e891_XamlApply(new global::Microsoft.UI.Xaml.Style
						{
							TargetType = typeof(global::Microsoft.UI.Xaml.Controls.TeachingTip),
						}, __p1 =>
						{
						// The base style is looked up by key with typeof(Style) and then cast. A
						// non-null result that is not a Style makes the cast throw
						// InvalidCastException, while a null result leaves BasedOn null. Because
						// this style declares no setters of its own, everything it does for a
						// TeachingTip comes from that base.
						__p1.BasedOn = (global::Microsoft.UI.Xaml.Style)global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic(@"DefaultTeachingTipStyle", typeof(global::Microsoft.UI.Xaml.Style), __ParseContext_);
						}
						)
				);
			}
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "Generated code")]
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "Generated code")]
			private object Get_248(object __ResourceOwner_1)
			{
				// Unlike its neighbours, this TextBlock style has no BasedOn and never goes
				// through XamlApply or the resource resolver. All six setter values are objects or
				// enum values built right here, so none of them is tied to a resource key.
				return __PreserveProperties<global::Microsoft.UI.Xaml.Style>(new global::Microsoft.UI.Xaml.Style
				{
					TargetType = typeof(global::Microsoft.UI.Xaml.Controls.TextBlock),
					Setters =
					{
						__PreserveProperties<global::Microsoft.UI.Xaml.Setter>(new global::Microsoft.UI.Xaml.Setter
						{
							// The family is created from the literal name XamlAutoFontFamily
							// rather than resolved from a resource, so every TextBlock using this
							// style gets that same family name.
							Property = global::Microsoft.UI.Xaml.Controls.TextBlock.FontFamilyProperty,
							Value = new global::Microsoft.UI.Xaml.Media.FontFamily(@"XamlAutoFontFamily")
						}						),
						__PreserveProperties<global::Microsoft.UI.Xaml.Setter>(new global::Microsoft.UI.Xaml.Setter
						{
							// Trimming and wrapping work together: Wrap lets text break across
							// lines, and CharacterEllipsis cuts off with an ellipsis only where
							// text still overflows the available space.
							Property = global::Microsoft.UI.Xaml.Controls.TextBlock.TextTrimmingProperty,
							Value = global::Microsoft.UI.Xaml.TextTrimming.CharacterEllipsis
						}						),
						__PreserveProperties<global::Microsoft.UI.Xaml.Setter>(new global::Microsoft.UI.Xaml.Setter
						{
							Property = global::Microsoft.UI.Xaml.Controls.TextBlock.TextWrappingProperty,
							Value = global::Microsoft.UI.Xaml.TextWrapping.Wrap
						}						),
						__PreserveProperties<global::Microsoft.UI.Xaml.Setter>(new global::Microsoft.UI.Xaml.Setter
						{
							// MaxHeight stacking sizes each line by its tallest content, and the
							// Full line bounds setter below keeps the whole ascent and descent.
							// Together they stop lines of mixed sizes from overlapping.
							Property = global::Microsoft.UI.Xaml.Controls.TextBlock.LineStackingStrategyProperty,
							Value = global::Microsoft.UI.Xaml.LineStackingStrategy.MaxHeight
						}						),
						__PreserveProperties<global::Microsoft.UI.Xaml.Setter>(new global::Microsoft.UI.Xaml.Setter
						{
							Property = global::Microsoft.UI.Xaml.Controls.TextBlock.TextLineBoundsProperty,
							Value = global::Microsoft.UI.Xaml.TextLineBounds.Full
						}						),
						__PreserveProperties<global::Microsoft.UI.Xaml.Setter>(new global::Microsoft.UI.Xaml.Setter
						{
							// TrimSideBearings removes the side-bearing space at the start and end
							// of each line, so glyphs sit flush with the edges of the text box.
							Property = global::Microsoft.UI.Xaml.Controls.TextBlock.OpticalMarginAlignmentProperty,
							Value = global::Microsoft.UI.Xaml.OpticalMarginAlignment.TrimSideBearings
						}						)
					}
				}
				);
			}
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "Generated code")]
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "Generated code")]
			private object Get_249(object __ResourceOwner_1)
			{
				// This has the same shape as the TeachingTip getter, except that the Setters
				// collection is filled inside the initializer. All four setters are therefore on
				// the Style before XamlApply runs and the base style is attached.
				return __PreserveProperties<global::Microsoft.UI.Xaml.Style>(
						Generic_1bed0379e953f799fa5a0bf50df4e891XamlApplyExtensions.Generic_1bed0379e953f799fa5a0bf50df4e891_XamlApply(new global::Microsoft.UI.Xaml.Style
						{
							TargetType = typeof(global::Microsoft.UI.Xaml.Controls.TextBlock),
							Setters =
							{
						__PreserveProperties<global::Microsoft.UI.Xaml.Setter>(Generic_1bed0379e953f799fa5a0bf50df4e891XamlApplyExtensions.Generic_1bed0379e953f799fa5a0bf50df4e891_XamlApply(Uno.UI.Helpers.Xaml.SetterExtensions.ApplyThemeResourceUpdateValues(new global::Microsoft.UI.Xaml.Setter
						{
								// Each setter starts with only Property set. It is then passed to
								// ApplyThemeResourceUpdateValues with its key, the shared context
								// and two flags, and only after that does the XamlApply lambda
								// assign Value. The key string appears in both calls and must be
								// identical in both, so renaming a resource means changing both
								// places.
								Property = global::Microsoft.UI.Xaml.Controls.TextBlock.FontSizeProperty,
						}, @"HD_HeadlineSmallFontSize", __ParseContext_, true, false), __p1 =>
						{
						// The lookup asks for typeof(object) and does no cast, so whatever the
						// resource holds goes straight into Value. Nothing here checks that it
						// fits FontSizeProperty.
						__p1.Value = global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic(@"HD_HeadlineSmallFontSize", typeof(object), __ParseContext_);
						}
						)
						)
							,
						__PreserveProperties<global::Microsoft.UI.Xaml.Setter>(Generic_1bed0379e953f799fa5a0bf50df4e891XamlApplyExtensions.Generic_1bed0379e953f799fa5a0bf50df4e891_XamlApply(Uno.UI.Helpers.Xaml.SetterExtensions.ApplyThemeResourceUpdateValues(new global::Microsoft.UI.Xaml.Setter
						{
								Property = global::Microsoft.UI.Xaml.Controls.TextBlock.FontWeightProperty,
						}, @"HD_HeadlineSmallFontWeight", __ParseContext_, true, false), __p1 =>
						{
						__p1.Value = global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic(@"HD_HeadlineSmallFontWeight", typeof(object), __ParseContext_);
						}
						)
						)
							,
						__PreserveProperties<global::Microsoft.UI.Xaml.Setter>(Generic_1bed0379e953f799fa5a0bf50df4e891XamlApplyExtensions.Generic_1bed0379e953f799fa5a0bf50df4e891_XamlApply(Uno.UI.Helpers.Xaml.SetterExtensions.ApplyThemeResourceUpdateValues(new global::Microsoft.UI.Xaml.Setter
						{
								Property = global::Microsoft.UI.Xaml.Controls.TextBlock.LineHeightProperty,
						}, @"HD_HeadlineSmallLineHeight", __ParseContext_, true, false), __p1 =>
						{
						__p1.Value = global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic(@"HD_HeadlineSmallLineHeight", typeof(object), __ParseContext_);
						}
						)
						)
							,
						__PreserveProperties<global::Microsoft.UI.Xaml.Setter>(Generic_1bed0379e953f799fa5a0bf50df4e891XamlApplyExtensions.Generic_1bed0379e953f799fa5a0bf50df4e891_XamlApply(Uno.UI.Helpers.Xaml.SetterExtensions.ApplyThemeResourceUpdateValues(new global::Microsoft.UI.Xaml.Setter
						{
								// Character spacing is set only by the HeadlineSmall and
								// TitleStrong styles. The TitleMedium and Title styles leave it to
								// HD_BaseTextBlockStyle or to the TextBlock default.
								Property = global::Microsoft.UI.Xaml.Controls.TextBlock.CharacterSpacingProperty,
						}, @"HD_HeadlineSmallCharacterSpacing", __ParseContext_, true, false), __p1 =>
						{
						__p1.Value = global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic(@"HD_HeadlineSmallCharacterSpacing", typeof(object), __ParseContext_);
						}
						)
						)
							}
						}, __p1 =>
						{
						// All four type-ramp styles resolve this same base key. Any setter in
						// HD_BaseTextBlockStyle therefore reaches each of them unless the derived
						// style sets the same property, as it does here for font size, weight,
						// line height and sometimes character spacing.
						__p1.BasedOn = (global::Microsoft.UI.Xaml.Style)global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic(@"HD_BaseTextBlockStyle", typeof(global::Microsoft.UI.Xaml.Style), __ParseContext_);
						}
						)
				);
			}
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "Generated code")]
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "Generated code")]
			private object Get_250(object __ResourceOwner_1)
			{
				return __PreserveProperties<global::Microsoft.UI.Xaml.Style>(
						Generic_1bed0379e953f799fa5a0bf50df4e891XamlApplyExtensions.Generic_1bed0379e953f799fa5a0bf50df4e891_XamlApply(new global::Microsoft.UI.Xaml.Style
						{
							TargetType = typeof(global::Microsoft.UI.Xaml.Controls.TextBlock),
							Setters =
							{
						__PreserveProperties<global::Microsoft.UI.Xaml.Setter>(Generic_1bed0379e953f799fa5a0bf50df4e891XamlApplyExtensions.Generic_1bed0379e953f799fa5a0bf50df4e891_XamlApply(Uno.UI.Helpers.Xaml.SetterExtensions.ApplyThemeResourceUpdateValues(new global::Microsoft.UI.Xaml.Setter
						{
								// TitleMedium follows the HeadlineSmall pattern with three
								// setters. Each key is written twice, once for
								// ApplyThemeResourceUpdateValues and once for
								// ResolveResourceStatic.
								Property = global::Microsoft.UI.Xaml.Controls.TextBlock.FontSizeProperty,
						}, @"HD_TitleMediumFontSize", __ParseContext_, true, false), __p1 =>
						{
						__p1.Value = global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic(@"HD_TitleMediumFontSize", typeof(object), __ParseContext_);
						}
						)
						)
							,
						__PreserveProperties<global::Microsoft.UI.Xaml.Setter>(Generic_1bed0379e953f799fa5a0bf50df4e891XamlApplyExtensions.Generic_1bed0379e953f799fa5a0bf50df4e891_XamlApply(Uno.UI.Helpers.Xaml.SetterExtensions.ApplyThemeResourceUpdateValues(new global::Microsoft.UI.Xaml.Setter
						{
								Property = global::Microsoft.UI.Xaml.Controls.TextBlock.FontWeightProperty,
						}, @"HD_TitleMediumFontWeight", __ParseContext_, true, false), __p1 =>
						{
						__p1.Value = global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic(@"HD_TitleMediumFontWeight", typeof(object), __ParseContext_);
						}
						)
						)
							,
						__PreserveProperties<global::Microsoft.UI.Xaml.Setter>(Generic_1bed0379e953f799fa5a0bf50df4e891XamlApplyExtensions.Generic_1bed0379e953f799fa5a0bf50df4e891_XamlApply(Uno.UI.Helpers.Xaml.SetterExtensions.ApplyThemeResourceUpdateValues(new global::Microsoft.UI.Xaml.Setter
						{
								Property = global::Microsoft.UI.Xaml.Controls.TextBlock.LineHeightProperty,
						}, @"HD_TitleMediumLineHeight", __ParseContext_, true, false), __p1 =>
						{
						__p1.Value = global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic(@"HD_TitleMediumLineHeight", typeof(object), __ParseContext_);
						}
						)
						)
							}
						}, __p1 =>
						{
						// The cast rule matches the other BasedOn lookups: a resolved object that
						// is not a Style throws here when the getter runs, and null leaves the
						// style with no base.
						__p1.BasedOn = (global::Microsoft.UI.Xaml.Style)global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic(@"HD_BaseTextBlockStyle", typeof(global::Microsoft.UI.Xaml.Style), __ParseContext_);
						}
						)
				);
			}
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "Generated code")]
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "Generated code")]
			private object Get_251(object __ResourceOwner_1)
			{
				// TitleStrong is the only Title variant with four setters, matching HeadlineSmall
				// in shape and in property order.
				return __PreserveProperties<global::Microsoft.UI.Xaml.Style>(
						Generic_1bed0379e953f799fa5a0bf50df4e891XamlApplyExtensions.Generic_1bed0379e953f799fa5a0bf50df4e891_XamlApply(new global::Microsoft.UI.Xaml.Style
						{
							TargetType = typeof(global::Microsoft.UI.Xaml.Controls.TextBlock),
							Setters =
							{
						__PreserveProperties<global::Microsoft.UI.Xaml.Setter>(Generic_1bed0379e953f799fa5a0bf50df4e891XamlApplyExtensions.Generic_1bed0379e953f799fa5a0bf50df4e891_XamlApply(Uno.UI.Helpers.Xaml.SetterExtensions.ApplyThemeResourceUpdateValues(new global::Microsoft.UI.Xaml.Setter
						{
								// Keys are built from the style's name plus a property suffix, for
								// example HD_TitleStrong plus FontSize. When a setter is added,
								// its Property and both copies of its key must be kept in step,
								// because no shown code checks that the resolved value suits the
								// property.
								Property = global::Microsoft.UI.Xaml.Controls.TextBlock.FontSizeProperty,
						}, @"HD_TitleStrongFontSize", __ParseContext_, true, false), __p1 =>
						{
						__p1.Value = global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic(@"HD_TitleStrongFontSize", typeof(object), __ParseContext_);
						}
						)
						)
							,
						__PreserveProperties<global::Microsoft.UI.Xaml.Setter>(Generic_1bed0379e953f799fa5a0bf50df4e891XamlApplyExtensions.Generic_1bed0379e953f799fa5a0bf50df4e891_XamlApply(Uno.UI.Helpers.Xaml.SetterExtensions.ApplyThemeResourceUpdateValues(new global::Microsoft.UI.Xaml.Setter
						{
								Property = global::Microsoft.UI.Xaml.Controls.TextBlock.FontWeightProperty,
						}, @"HD_TitleStrongFontWeight", __ParseContext_, true, false), __p1 =>
						{
						__p1.Value = global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic(@"HD_TitleStrongFontWeight", typeof(object), __ParseContext_);
						}
						)
						)
							,
						__PreserveProperties<global::Microsoft.UI.Xaml.Setter>(Generic_1bed0379e953f799fa5a0bf50df4e891XamlApplyExtensions.Generic_1bed0379e953f799fa5a0bf50df4e891_XamlApply(Uno.UI.Helpers.Xaml.SetterExtensions.ApplyThemeResourceUpdateValues(new global::Microsoft.UI.Xaml.Setter
						{
								Property = global::Microsoft.UI.Xaml.Controls.TextBlock.LineHeightProperty,
						}, @"HD_TitleStrongLineHeight", __ParseContext_, true, false), __p1 =>
						{
						__p1.Value = global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic(@"HD_TitleStrongLineHeight", typeof(object), __ParseContext_);
						}
						)
						)
							,
						__PreserveProperties<global::Microsoft.UI.Xaml.Setter>(Generic_1bed0379e953f799fa5a0bf50df4e891XamlApplyExtensions.Generic_1bed0379e953f799fa5a0bf50df4e891_XamlApply(Uno.UI.Helpers.Xaml.SetterExtensions.ApplyThemeResourceUpdateValues(new global::Microsoft.UI.Xaml.Setter
						{
								// If this setter were removed, TitleStrong would take its
								// character spacing from the base style or from the TextBlock
								// default, just as TitleMedium and Title do.
								Property = global::Microsoft.UI.Xaml.Controls.TextBlock.CharacterSpacingProperty,
						}, @"HD_TitleStrongCharacterSpacing", __ParseContext_, true, false), __p1 =>
						{
						__p1.Value = global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic(@"HD_TitleStrongCharacterSpacing", typeof(object), __ParseContext_);
						}
						)
						)
							}
						}, __p1 =>
						{
						__p1.BasedOn = (global::Microsoft.UI.Xaml.Style)global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic(@"HD_BaseTextBlockStyle", typeof(global::Microsoft.UI.Xaml.Style), __ParseContext_);
						}
						)
				);
			}
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "Generated code")]
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "Generated code")]
			private object Get_252(object __ResourceOwner_1)
			{
				// Title is the last getter and mirrors TitleMedium: three setters, no character
				// spacing, and HD_BaseTextBlockStyle as its base.
				return __PreserveProperties<global::Microsoft.UI.Xaml.Style>(
						Generic_1bed0379e953f799fa5a0bf50df4e891XamlApplyExtensions.Generic_1bed0379e953f799fa5a0bf50df4e891_XamlApply(new global::Microsoft.UI.Xaml.Style
						{
							TargetType = typeof(global::Microsoft.UI.Xaml.Controls.TextBlock),
							Setters =
							{
						__PreserveProperties<global::Microsoft.UI.Xaml.Setter>(Generic_1bed0379e953f799fa5a0bf50df4e891XamlApplyExtensions.Generic_1bed0379e953f799fa5a0bf50df4e891_XamlApply(Uno.UI.Helpers.Xaml.SetterExtensions.ApplyThemeResourceUpdateValues(new global::Microsoft.UI.Xaml.Setter
						{
								// As in the other type-ramp getters, the setter exists with only
								// its Property until the XamlApply lambda fills Value from
								// HD_TitleFontSize.
								Property = global::Microsoft.UI.Xaml.Controls.TextBlock.FontSizeProperty,
						}, @"HD_TitleFontSize", __ParseContext_, true, false), __p1 =>
						{
						__p1.Value = global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic(@"HD_TitleFontSize", typeof(object), __ParseContext_);
						}
						)
						)
							,
						__PreserveProperties<global::Microsoft.UI.Xaml.Setter>(Generic_1bed0379e953f799fa5a0bf50df4e891XamlApplyExtensions.Generic_1bed0379e953f799fa5a0bf50df4e891_XamlApply(Uno.UI.Helpers.Xaml.SetterExtensions.ApplyThemeResourceUpdateValues(new global::Microsoft.UI.Xaml.Setter
						{
								Property = global::Microsoft.UI.Xaml.Controls.TextBlock.FontWeightProperty,
						}, @"HD_TitleFontWeight", __ParseContext_, true, false), __p1 =>
						{
						__p1.Value = global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic(@"HD_TitleFontWeight", typeof(object), __ParseContext_);
						}
						)
						)
							,
						__PreserveProperties<global::Microsoft.UI.Xaml.Setter>(Generic_1bed0379e953f799fa5a0bf50df4e891XamlApplyExtensions.Generic_1bed0379e953f799fa5a0bf50df4e891_XamlApply(Uno.UI.Helpers.Xaml.SetterExtensions.ApplyThemeResourceUpdateValues(new global::Microsoft.UI.Xaml.Setter
						{
								Property = global::Microsoft.UI.Xaml.Controls.TextBlock.LineHeightProperty,
						}, @"HD_TitleLineHeight", __ParseContext_, true, false), __p1 =>
						{
						__p1.Value = global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic(@"HD_TitleLineHeight", typeof(object), __ParseContext_);
						}
						)
						)
							}
						}, __p1 =>
						{
						// The base is attached after the setters are built. The returned Style
						// therefore holds both its own three setters and its parent before
						// __PreserveProperties receives it.
						__p1.BasedOn = (global::Microsoft.UI.Xaml.Style)global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic(@"HD_BaseTextBlockStyle", typeof(global::Microsoft.UI.Xaml.Style), __ParseContext_);
						}
						)
				);
			}
		}
	}
}
