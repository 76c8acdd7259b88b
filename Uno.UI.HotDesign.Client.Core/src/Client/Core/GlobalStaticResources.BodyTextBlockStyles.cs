/*
 * Builds six TextBlock styles for the nested dictionary provider class, one per method from
 * Get_253 to Get_258, and each call returns a newly constructed Style. Every style has three
 * setters, for FontSize, FontWeight and LineHeight. Each setter value is looked up by string key
 * through ResourceResolverSingleton.Instance, and every lookup passes the enclosing class's
 * __ParseContext_. Each key is a family prefix such as HD_Body followed by FontSize, FontWeight or
 * LineHeight. Every style gets HD_BaseTextBlockStyle as BasedOn, and that value is assigned only
 * after the setter collection has been filled.
 */
namespace Uno.UI.HotDesign.Client.Core;
[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "Generated code")]
[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "Generated code")]
[global::System.CodeDom.Compiler.GeneratedCode("Uno.UI.SourceGenerators.XamlGenerator.XamlCodeGeneration", "6.6")]
[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
public sealed partial class GlobalStaticResources
{
	internal sealed partial class ResourceDictionarySingleton__Generic_1bed0379e953f799fa5a0bf50df4e891 : global::Uno.UI.IXamlResourceDictionaryProvider
	{
		/// <summary>
		/// Returns a TextBlock Style for the HD_LabelItem key family. Every call creates a separate
		/// Style and repeats all four resolver lookups: three setter values and BasedOn. This
		/// method keeps no result between calls.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "Generated code")]
		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "Generated code")]
		object Get_253(object __ResourceOwner_1)
		{
			// The object initializer finishes the Style, including all three setters, before the
			// Style is passed as an argument to XamlApply. The lambda given to XamlApply then sets
			// BasedOn on that finished object. __PreserveProperties wraps the outermost result,
			// and that wrapped result is what the method returns.
			return GlobalStaticResources.__PreserveProperties(Generic_1bed0379e953f799fa5a0bf50df4e891XamlApplyExtensions.Generic_1bed0379e953f799fa5a0bf50df4e891_XamlApply(new global::Microsoft.UI.Xaml.Style()
			{
				// TargetType restricts the style to TextBlock. The three setter properties below
				// are TextBlock dependency properties, which matches this target.
				TargetType = typeof(global::Microsoft.UI.Xaml.Controls.TextBlock),
				Setters =
				{
					GlobalStaticResources.__PreserveProperties(Generic_1bed0379e953f799fa5a0bf50df4e891XamlApplyExtensions.Generic_1bed0379e953f799fa5a0bf50df4e891_XamlApply(global::Uno.UI.Helpers.Xaml.SetterExtensions.ApplyThemeResourceUpdateValues(new global::Microsoft.UI.Xaml.Setter(){Property= global::Microsoft.UI.Xaml.Controls.TextBlock.FontSizeProperty}, "HD_LabelItemFontSize", __ParseContext_), __p1 =>
					{
						// Setters are added in the order FontSize, FontWeight, LineHeight. Each
						// Setter is first created with only Property set, then passed with its key
						// to ApplyThemeResourceUpdateValues. Only after that does this lambda fill
						// Value. Passing typeof(object) asks the resolver for no particular type,
						// so this code stores whatever comes back for the key.
						__p1.Value = global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic("HD_LabelItemFontSize", typeof(object), __ParseContext_);
					})),
					GlobalStaticResources.__PreserveProperties(Generic_1bed0379e953f799fa5a0bf50df4e891XamlApplyExtensions.Generic_1bed0379e953f799fa5a0bf50df4e891_XamlApply(global::Uno.UI.Helpers.Xaml.SetterExtensions.ApplyThemeResourceUpdateValues(new global::Microsoft.UI.Xaml.Setter(){Property= global::Microsoft.UI.Xaml.Controls.TextBlock.FontWeightProperty}, "HD_LabelItemFontWeight", __ParseContext_), __p1 =>
					{
						// The key HD_LabelItemFontWeight appears twice in this setter: once for
						// ApplyThemeResourceUpdateValues and once for the lookup. Renaming the
						// resource means changing both strings together.
						__p1.Value = global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic("HD_LabelItemFontWeight", typeof(object), __ParseContext_);
					})),
					GlobalStaticResources.__PreserveProperties(Generic_1bed0379e953f799fa5a0bf50df4e891XamlApplyExtensions.Generic_1bed0379e953f799fa5a0bf50df4e891_XamlApply(global::Uno.UI.Helpers.Xaml.SetterExtensions.ApplyThemeResourceUpdateValues(new global::Microsoft.UI.Xaml.Setter(){Property= global::Microsoft.UI.Xaml.Controls.TextBlock.LineHeightProperty}, "HD_LabelItemLineHeight", __ParseContext_), __p1 =>
					{
						// The LineHeight setter is the last of the three. Its key is the family
						// prefix HD_LabelItem plus LineHeight, following the same pattern as the
						// two setters above.
						__p1.Value = global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic("HD_LabelItemLineHeight", typeof(object), __ParseContext_);
					}))
				}
			}, __p1 =>
			{
				// The explicit cast means a null lookup result leaves BasedOn null, while a
				// resolved object that is not a Style throws InvalidCastException here. Passing
				// typeof(Style) tells the resolver which type is expected. All six styles in this
				// class share this same base key.
				__p1.BasedOn= (global::Microsoft.UI.Xaml.Style)global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic("HD_BaseTextBlockStyle", typeof(global::Microsoft.UI.Xaml.Style), __ParseContext_);
			}));
		}

		/// <summary>
		/// Same construction as Get_253, but for the HD_LabelLight key family. Only the three
		/// setter key strings differ; the target type, the setter properties and the base style are
		/// identical.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "Generated code")]
		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "Generated code")]
		object Get_254(object __ResourceOwner_1)
		{
			// Wrapping and application order match the other methods: the setters are built first,
			// BasedOn is applied through XamlApply, and __PreserveProperties wraps the result
			// last.
			return GlobalStaticResources.__PreserveProperties(Generic_1bed0379e953f799fa5a0bf50df4e891XamlApplyExtensions.Generic_1bed0379e953f799fa5a0bf50df4e891_XamlApply(new global::Microsoft.UI.Xaml.Style()
			{
				TargetType = typeof(global::Microsoft.UI.Xaml.Controls.TextBlock),
				Setters =
				{
					GlobalStaticResources.__PreserveProperties(Generic_1bed0379e953f799fa5a0bf50df4e891XamlApplyExtensions.Generic_1bed0379e953f799fa5a0bf50df4e891_XamlApply(global::Uno.UI.Helpers.Xaml.SetterExtensions.ApplyThemeResourceUpdateValues(new global::Microsoft.UI.Xaml.Setter(){Property= global::Microsoft.UI.Xaml.Controls.TextBlock.FontSizeProperty}, "HD_LabelLightFontSize", __ParseContext_), __p1 =>
					{
						// Worked key: prefix HD_LabelLight plus FontSize gives
						// HD_LabelLightFontSize. The same string is used for the theme
						// registration call and for this lookup.
						__p1.Value = global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic("HD_LabelLightFontSize", typeof(object), __ParseContext_);
					})),
					GlobalStaticResources.__PreserveProperties(Generic_1bed0379e953f799fa5a0bf50df4e891XamlApplyExtensions.Generic_1bed0379e953f799fa5a0bf50df4e891_XamlApply(global::Uno.UI.Helpers.Xaml.SetterExtensions.ApplyThemeResourceUpdateValues(new global::Microsoft.UI.Xaml.Setter(){Property= global::Microsoft.UI.Xaml.Controls.TextBlock.FontWeightProperty}, "HD_LabelLightFontWeight", __ParseContext_), __p1 =>
					{
						// Resolves the FontWeight value for the HD_LabelLight family as an untyped
						// object, the same way as the other setters.
						__p1.Value = global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic("HD_LabelLightFontWeight", typeof(object), __ParseContext_);
					})),
					GlobalStaticResources.__PreserveProperties(Generic_1bed0379e953f799fa5a0bf50df4e891XamlApplyExtensions.Generic_1bed0379e953f799fa5a0bf50df4e891_XamlApply(global::Uno.UI.Helpers.Xaml.SetterExtensions.ApplyThemeResourceUpdateValues(new global::Microsoft.UI.Xaml.Setter(){Property= global::Microsoft.UI.Xaml.Controls.TextBlock.LineHeightProperty}, "HD_LabelLightLineHeight", __ParseContext_), __p1 =>
					{
						// Resolves the LineHeight value for the HD_LabelLight family. Like every
						// setter here, it is filled only after its key has been registered by
						// ApplyThemeResourceUpdateValues.
						__p1.Value = global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic("HD_LabelLightLineHeight", typeof(object), __ParseContext_);
					}))
				}
			}, __p1 =>
			{
				// BasedOn points to the same HD_BaseTextBlockStyle used by every style in this
				// class, with the same cast rule: null passes through, and a non-Style object
				// throws.
				__p1.BasedOn= (global::Microsoft.UI.Xaml.Style)global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic("HD_BaseTextBlockStyle", typeof(global::Microsoft.UI.Xaml.Style), __ParseContext_);
			}));
		}

		/// <summary>
		/// Builds the HD_LabelStrong style. It differs from Get_253 and Get_254 only in its key
		/// prefix.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "Generated code")]
		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "Generated code")]
		object Get_255(object __ResourceOwner_1)
		{
			// Returns a new wrapped Style on each call. The three setters come before BasedOn, as
			// in the other five methods.
			return GlobalStaticResources.__PreserveProperties(Generic_1bed0379e953f799fa5a0bf50df4e891XamlApplyExtensions.Generic_1bed0379e953f799fa5a0bf50df4e891_XamlApply(new global::Microsoft.UI.Xaml.Style()
			{
				// TargetType is TextBlock here as well, matching the TextBlock properties that the
				// setters below write.
				TargetType = typeof(global::Microsoft.UI.Xaml.Controls.TextBlock),
				Setters =
				{
					GlobalStaticResources.__PreserveProperties(Generic_1bed0379e953f799fa5a0bf50df4e891XamlApplyExtensions.Generic_1bed0379e953f799fa5a0bf50df4e891_XamlApply(global::Uno.UI.Helpers.Xaml.SetterExtensions.ApplyThemeResourceUpdateValues(new global::Microsoft.UI.Xaml.Setter(){Property= global::Microsoft.UI.Xaml.Controls.TextBlock.FontSizeProperty}, "HD_LabelStrongFontSize", __ParseContext_), __p1 =>
					{
						// Worked key: prefix HD_LabelStrong plus FontSize gives
						// HD_LabelStrongFontSize.
						__p1.Value = global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic("HD_LabelStrongFontSize", typeof(object), __ParseContext_);
					})),
					GlobalStaticResources.__PreserveProperties(Generic_1bed0379e953f799fa5a0bf50df4e891XamlApplyExtensions.Generic_1bed0379e953f799fa5a0bf50df4e891_XamlApply(global::Uno.UI.Helpers.Xaml.SetterExtensions.ApplyThemeResourceUpdateValues(new global::Microsoft.UI.Xaml.Setter(){Property= global::Microsoft.UI.Xaml.Controls.TextBlock.FontWeightProperty}, "HD_LabelStrongFontWeight", __ParseContext_), __p1 =>
					{
						// Resolves the FontWeight value for the HD_LabelStrong family as an
						// untyped object, the same way as the other setters.
						__p1.Value = global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic("HD_LabelStrongFontWeight", typeof(object), __ParseContext_);
					})),
					GlobalStaticResources.__PreserveProperties(Generic_1bed0379e953f799fa5a0bf50df4e891XamlApplyExtensions.Generic_1bed0379e953f799fa5a0bf50df4e891_XamlApply(global::Uno.UI.Helpers.Xaml.SetterExtensions.ApplyThemeResourceUpdateValues(new global::Microsoft.UI.Xaml.Setter(){Property= global::Microsoft.UI.Xaml.Controls.TextBlock.LineHeightProperty}, "HD_LabelStrongLineHeight", __ParseContext_), __p1 =>
					{
						// Resolves the LineHeight value for the HD_LabelStrong family. It is the
						// third and last setter in this style.
						__p1.Value = global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic("HD_LabelStrongLineHeight", typeof(object), __ParseContext_);
					}))
				}
			}, __p1 =>
			{
				// The shared base style is looked up again on this call, so this style's BasedOn
				// is the result of this lookup, not of any lookup made in another method.
				__p1.BasedOn= (global::Microsoft.UI.Xaml.Style)global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic("HD_BaseTextBlockStyle", typeof(global::Microsoft.UI.Xaml.Style), __ParseContext_);
			}));
		}

		/// <summary>
		/// Builds the HD_LabelSemiBoldMultiline style. Only the three key strings distinguish it
		/// from the other methods.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "Generated code")]
		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "Generated code")]
		object Get_256(object __ResourceOwner_1)
		{
			// Construction and wrapping follow the same order as Get_253: initializer, XamlApply
			// for BasedOn, then __PreserveProperties.
			return GlobalStaticResources.__PreserveProperties(Generic_1bed0379e953f799fa5a0bf50df4e891XamlApplyExtensions.Generic_1bed0379e953f799fa5a0bf50df4e891_XamlApply(new global::Microsoft.UI.Xaml.Style()
			{
				// This style also targets TextBlock, matching its three TextBlock setters.
				TargetType = typeof(global::Microsoft.UI.Xaml.Controls.TextBlock),
				Setters =
				{
					GlobalStaticResources.__PreserveProperties(Generic_1bed0379e953f799fa5a0bf50df4e891XamlApplyExtensions.Generic_1bed0379e953f799fa5a0bf50df4e891_XamlApply(global::Uno.UI.Helpers.Xaml.SetterExtensions.ApplyThemeResourceUpdateValues(new global::Microsoft.UI.Xaml.Setter(){Property= global::Microsoft.UI.Xaml.Controls.TextBlock.FontSizeProperty}, "HD_LabelSemiBoldMultilineFontSize", __ParseContext_), __p1 =>
					{
						// Worked key: prefix HD_LabelSemiBoldMultiline plus FontSize gives
						// HD_LabelSemiBoldMultilineFontSize. Both strings in this setter must stay
						// identical.
						__p1.Value = global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic("HD_LabelSemiBoldMultilineFontSize", typeof(object), __ParseContext_);
					})),
					GlobalStaticResources.__PreserveProperties(Generic_1bed0379e953f799fa5a0bf50df4e891XamlApplyExtensions.Generic_1bed0379e953f799fa5a0bf50df4e891_XamlApply(global::Uno.UI.Helpers.Xaml.SetterExtensions.ApplyThemeResourceUpdateValues(new global::Microsoft.UI.Xaml.Setter(){Property= global::Microsoft.UI.Xaml.Controls.TextBlock.FontWeightProperty}, "HD_LabelSemiBoldMultilineFontWeight", __ParseContext_), __p1 =>
					{
						// Resolves the FontWeight value for the HD_LabelSemiBoldMultiline family,
						// using the same __ParseContext_ as every other lookup in the class.
						__p1.Value = global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic("HD_LabelSemiBoldMultilineFontWeight", typeof(object), __ParseContext_);
					})),
					GlobalStaticResources.__PreserveProperties(Generic_1bed0379e953f799fa5a0bf50df4e891XamlApplyExtensions.Generic_1bed0379e953f799fa5a0bf50df4e891_XamlApply(global::Uno.UI.Helpers.Xaml.SetterExtensions.ApplyThemeResourceUpdateValues(new global::Microsoft.UI.Xaml.Setter(){Property= global::Microsoft.UI.Xaml.Controls.TextBlock.LineHeightProperty}, "HD_LabelSemiBoldMultilineLineHeight", __ParseContext_), __p1 =>
					{
						// Resolves the LineHeight value for the HD_LabelSemiBoldMultiline family
						// and closes the setter list.
						__p1.Value = global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic("HD_LabelSemiBoldMultilineLineHeight", typeof(object), __ParseContext_);
					}))
				}
			}, __p1 =>
			{
				// Sets BasedOn to HD_BaseTextBlockStyle, with the same cast behavior as in the
				// other methods.
				__p1.BasedOn= (global::Microsoft.UI.Xaml.Style)global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic("HD_BaseTextBlockStyle", typeof(global::Microsoft.UI.Xaml.Style), __ParseContext_);
			}));
		}

		/// <summary>
		/// Builds the HD_BodySemiBold style, with the same shape as the label styles above.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "Generated code")]
		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "Generated code")]
		object Get_257(object __ResourceOwner_1)
		{
			// Returns a newly built and wrapped Style; the result is not cached here.
			return GlobalStaticResources.__PreserveProperties(Generic_1bed0379e953f799fa5a0bf50df4e891XamlApplyExtensions.Generic_1bed0379e953f799fa5a0bf50df4e891_XamlApply(new global::Microsoft.UI.Xaml.Style()
			{
				// The target is TextBlock, the same as for every style in this class.
				TargetType = typeof(global::Microsoft.UI.Xaml.Controls.TextBlock),
				Setters =
				{
					GlobalStaticResources.__PreserveProperties(Generic_1bed0379e953f799fa5a0bf50df4e891XamlApplyExtensions.Generic_1bed0379e953f799fa5a0bf50df4e891_XamlApply(global::Uno.UI.Helpers.Xaml.SetterExtensions.ApplyThemeResourceUpdateValues(new global::Microsoft.UI.Xaml.Setter(){Property= global::Microsoft.UI.Xaml.Controls.TextBlock.FontSizeProperty}, "HD_BodySemiBoldFontSize", __ParseContext_), __p1 =>
					{
						// Worked key: prefix HD_BodySemiBold plus FontSize gives
						// HD_BodySemiBoldFontSize.
						__p1.Value = global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic("HD_BodySemiBoldFontSize", typeof(object), __ParseContext_);
					})),
					GlobalStaticResources.__PreserveProperties(Generic_1bed0379e953f799fa5a0bf50df4e891XamlApplyExtensions.Generic_1bed0379e953f799fa5a0bf50df4e891_XamlApply(global::Uno.UI.Helpers.Xaml.SetterExtensions.ApplyThemeResourceUpdateValues(new global::Microsoft.UI.Xaml.Setter(){Property= global::Microsoft.UI.Xaml.Controls.TextBlock.FontWeightProperty}, "HD_BodySemiBoldFontWeight", __ParseContext_), __p1 =>
					{
						// Resolves the FontWeight value for the HD_BodySemiBold family as an
						// untyped object.
						__p1.Value = global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic("HD_BodySemiBoldFontWeight", typeof(object), __ParseContext_);
					})),
					GlobalStaticResources.__PreserveProperties(Generic_1bed0379e953f799fa5a0bf50df4e891XamlApplyExtensions.Generic_1bed0379e953f799fa5a0bf50df4e891_XamlApply(global::Uno.UI.Helpers.Xaml.SetterExtensions.ApplyThemeResourceUpdateValues(new global::Microsoft.UI.Xaml.Setter(){Property= global::Microsoft.UI.Xaml.Controls.TextBlock.LineHeightProperty}, "HD_BodySemiBoldLineHeight", __ParseContext_), __p1 =>
					{
						// Resolves the LineHeight value for the HD_BodySemiBold family as the
						// third setter.
						__p1.Value = global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic("HD_BodySemiBoldLineHeight", typeof(object), __ParseContext_);
					}))
				}
			}, __p1 =>
			{
				// Sets BasedOn to HD_BaseTextBlockStyle. The setters defined above belong to this
				// new Style, and its BasedOn is the looked-up base style.
				__p1.BasedOn= (global::Microsoft.UI.Xaml.Style)global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic("HD_BaseTextBlockStyle", typeof(global::Microsoft.UI.Xaml.Style), __ParseContext_);
			}));
		}

		/// <summary>
		/// Builds the HD_Body style, which has the shortest key prefix in this class. Otherwise it
		/// matches the other five methods.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "Generated code")]
		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "Generated code")]
		object Get_258(object __ResourceOwner_1)
		{
			// As in the other methods, this returns the __PreserveProperties result wrapped around
			// the XamlApply result.
			return GlobalStaticResources.__PreserveProperties(Generic_1bed0379e953f799fa5a0bf50df4e891XamlApplyExtensions.Generic_1bed0379e953f799fa5a0bf50df4e891_XamlApply(new global::Microsoft.UI.Xaml.Style()
			{
				// TargetType is TextBlock, consistent with the FontSize, FontWeight and LineHeight
				// setters below.
				TargetType = typeof(global::Microsoft.UI.Xaml.Controls.TextBlock),
				Setters =
				{
					GlobalStaticResources.__PreserveProperties(Generic_1bed0379e953f799fa5a0bf50df4e891XamlApplyExtensions.Generic_1bed0379e953f799fa5a0bf50df4e891_XamlApply(global::Uno.UI.Helpers.Xaml.SetterExtensions.ApplyThemeResourceUpdateValues(new global::Microsoft.UI.Xaml.Setter(){Property= global::Microsoft.UI.Xaml.Controls.TextBlock.FontSizeProperty}, "HD_BodyFontSize", __ParseContext_), __p1 =>
					{
						// Worked key: prefix HD_Body plus FontSize gives HD_BodyFontSize, the same
						// key passed to ApplyThemeResourceUpdateValues for this setter.
						__p1.Value = global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic("HD_BodyFontSize", typeof(object), __ParseContext_);
					})),
					GlobalStaticResources.__PreserveProperties(Generic_1bed0379e953f799fa5a0bf50df4e891XamlApplyExtensions.Generic_1bed0379e953f799fa5a0bf50df4e891_XamlApply(global::Uno.UI.Helpers.Xaml.SetterExtensions.ApplyThemeResourceUpdateValues(new global::Microsoft.UI.Xaml.Setter(){Property= global::Microsoft.UI.Xaml.Controls.TextBlock.FontWeightProperty}, "HD_BodyFontWeight", __ParseContext_), __p1 =>
					{
						// Resolves the FontWeight value for the HD_Body family through the same
						// resolver call used by every setter.
						__p1.Value = global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic("HD_BodyFontWeight", typeof(object), __ParseContext_);
					})),
					GlobalStaticResources.__PreserveProperties(Generic_1bed0379e953f799fa5a0bf50df4e891XamlApplyExtensions.Generic_1bed0379e953f799fa5a0bf50df4e891_XamlApply(global::Uno.UI.Helpers.Xaml.SetterExtensions.ApplyThemeResourceUpdateValues(new global::Microsoft.UI.Xaml.Setter(){Property= global::Microsoft.UI.Xaml.Controls.TextBlock.LineHeightProperty}, "HD_BodyLineHeight", __ParseContext_), __p1 =>
					{
						// Resolves the LineHeight value for the HD_Body family, the last of the
						// three setters.
						__p1.Value = global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic("HD_BodyLineHeight", typeof(object), __ParseContext_);
					}))
				}
			}, __p1 =>
			{
				// Sets the final BasedOn lookup in the class to HD_BaseTextBlockStyle, like the
				// five styles above. If the key resolves to a non-Style object, this line throws
				// InvalidCastException.
				__p1.BasedOn= (global::Microsoft.UI.Xaml.Style)global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic("HD_BaseTextBlockStyle", typeof(global::Microsoft.UI.Xaml.Style), __ParseContext_);
			}));
		}
	}
}
