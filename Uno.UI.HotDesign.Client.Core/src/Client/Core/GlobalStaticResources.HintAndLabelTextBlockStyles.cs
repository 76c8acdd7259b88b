/*
 * Builds TextBlock styles on request, six of them, each returned as object by its own Get method
 * in this partial resource-dictionary class. Every method takes the same path: it creates a Style
 * targeting TextBlock, adds one Setter per text property whose value is looked up by resource key
 * through ResourceResolverSingleton using the shared __ParseContext_ field, and then sets BasedOn
 * to the style found under HD_BaseTextBlockStyle. Five styles set FontSize, FontWeight and
 * LineHeight, and Get_264 also sets CharacterSpacing. Each call builds a fresh Style and fresh
 * Setters. The only inputs the methods share are __ParseContext_ and the resolver singleton.
 */
using Uno.UI.Helpers.Xaml;

namespace Uno.UI.HotDesign.Client.Core
{
	public sealed partial class GlobalStaticResources
	{
		internal sealed partial class ResourceDictionarySingleton__Generic_1bed0379e953f799fa5a0bf50df4e891 : global::Uno.UI.IXamlResourceDictionaryProvider
		{
			/// <summary>
			/// The two suppressions apply to this method only. They hide the trimming analysis
			/// warnings IL2026 and IL2111 for the calls inside it, and every Get method here
			/// carries the same pair. Get_259 builds a style whose three setter values come from
			/// keys that begin with HD_LabelAppBar.
			/// </summary>
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "Generated code")]
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "Generated code")]
			private object Get_259(object __ResourceOwner_1)
			{
				// The style is built in a local, and nothing leaves the method until the final
				// return. The caller sees only the finished object, with every setter added and
				// BasedOn already wired by the closing XamlApply call.
				var o = new Microsoft.UI.Xaml.Style();
				// TextBlock owns every property the setters below name. Any setter added to this
				// style should also name a TextBlock property so that it matches this target type.
				o.TargetType = typeof(global::Microsoft.UI.Xaml.Controls.TextBlock);
#pragma warning disable CS0618 // Type or member is obsolete
				// Each setter is built in three layers. An object initializer picks the dependency
				// property, ApplyThemeResourceUpdateValues links the setter to a resource key with
				// the parse context and two flags, and the XamlApply call receives a handler that
				// fills Value. The result passes through __PreserveProperties typed as Setter
				// before it is added to the collection.
				o.Setters.Add(GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Setter>(Generic_1bed0379e953f799fa5a0bf50df4e891XamlApplyExtensions.Generic_1bed0379e953f799fa5a0bf50df4e891_XamlApply(new global::Microsoft.UI.Xaml.Setter()
				{
					// Only Property is set in the initializer. Value is deliberately left to the
					// handler further down, so the setter is complete only once that handler has
					// run.
					Property = Microsoft.UI.Xaml.Controls.TextBlock.FontSizeProperty,
				}
				.ApplyThemeResourceUpdateValues(
					"HD_LabelAppBarFontSize",
					__ParseContext_,
					true,
					false
				), new Generic_1bed0379e953f799fa5a0bf50df4e891XamlApplyExtensions.XamlApplyHandler0(__p1 =>
				{
					// Value comes from a static lookup of the same key given to
					// ApplyThemeResourceUpdateValues above. The two strings must stay identical,
					// or the setter would be linked to one resource and filled from another. The
					// lookup asks for type object, so it puts no type requirement on the result.
					__p1.Value = global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic((object)"HD_LabelAppBarFontSize", typeof(object), __ParseContext_);

				}))));
#pragma warning restore CS0618 // Type or member is obsolete
#pragma warning disable CS0618 // Type or member is obsolete
				// The second setter repeats the first one's construction for FontWeight. Only the
				// dependency property and the key string change.
				o.Setters.Add(GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Setter>(Generic_1bed0379e953f799fa5a0bf50df4e891XamlApplyExtensions.Generic_1bed0379e953f799fa5a0bf50df4e891_XamlApply(new global::Microsoft.UI.Xaml.Setter()
				{
					Property = Microsoft.UI.Xaml.Controls.TextBlock.FontWeightProperty,
				}
				.ApplyThemeResourceUpdateValues(
					"HD_LabelAppBarFontWeight",
					__ParseContext_,
					true,
					false
				), new Generic_1bed0379e953f799fa5a0bf50df4e891XamlApplyExtensions.XamlApplyHandler0(__p1 =>
				{
					// Whatever object the FontWeight lookup returns is assigned to Value here
					// without a cast. A wrong resource type would therefore not fail at this line.
					__p1.Value = global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic((object)"HD_LabelAppBarFontWeight", typeof(object), __ParseContext_);

				}))));
#pragma warning restore CS0618 // Type or member is obsolete
#pragma warning disable CS0618 // Type or member is obsolete
				// The third setter follows the same pattern for LineHeight. Setters are appended
				// in the order FontSize, FontWeight, LineHeight, so the collection holds three
				// entries before BasedOn is set.
				o.Setters.Add(GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Setter>(Generic_1bed0379e953f799fa5a0bf50df4e891XamlApplyExtensions.Generic_1bed0379e953f799fa5a0bf50df4e891_XamlApply(new global::Microsoft.UI.Xaml.Setter()
				{
					Property = Microsoft.UI.Xaml.Controls.TextBlock.LineHeightProperty,
				}
				.ApplyThemeResourceUpdateValues(
					"HD_LabelAppBarLineHeight",
					__ParseContext_,
					true,
					false
				), new Generic_1bed0379e953f799fa5a0bf50df4e891XamlApplyExtensions.XamlApplyHandler0(__p1 =>
				{
					// This is the last of the three keys for this style. A TextBlock using it gets
					// FontSize from HD_LabelAppBarFontSize, FontWeight from
					// HD_LabelAppBarFontWeight and LineHeight from this key.
					__p1.Value = global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic((object)"HD_LabelAppBarLineHeight", typeof(object), __ParseContext_);

				}))));
#pragma warning restore CS0618 // Type or member is obsolete
				// The finished style goes through the same XamlApply and __PreserveProperties pair
				// as the setters. It uses the second handler type, whose parameter is the Style
				// itself, and that handler is where BasedOn is assigned.
				return GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Style>(Generic_1bed0379e953f799fa5a0bf50df4e891XamlApplyExtensions.Generic_1bed0379e953f799fa5a0bf50df4e891_XamlApply(o, new Generic_1bed0379e953f799fa5a0bf50df4e891XamlApplyExtensions.XamlApplyHandler1(__p1 =>
				{
					// BasedOn is resolved by the key HD_BaseTextBlockStyle, with Style as the
					// requested type, and then cast explicitly. If the lookup yields null, the
					// cast passes and BasedOn is null. A non-Style result throws
					// InvalidCastException. For the same property, this style's own setters take
					// precedence over the base style's.
					__p1.BasedOn = (global::Microsoft.UI.Xaml.Style)global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic((object)"HD_BaseTextBlockStyle", typeof(global::Microsoft.UI.Xaml.Style), __ParseContext_);

				})));
			}
			/// <summary>
			/// Get_260 repeats Get_259's construction with keys that begin HD_LabelMultiLine. The
			/// target type, the three properties and the base style are all the same.
			/// </summary>
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "Generated code")]
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "Generated code")]
			private object Get_260(object __ResourceOwner_1)
			{
				var o = new Microsoft.UI.Xaml.Style();
				o.TargetType = typeof(global::Microsoft.UI.Xaml.Controls.TextBlock);
#pragma warning disable CS0618 // Type or member is obsolete
				// The FontSize setter reads HD_LabelMultiLineFontSize, both when the setter is
				// linked to the key and when Value is filled in the handler.
				o.Setters.Add(GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Setter>(Generic_1bed0379e953f799fa5a0bf50df4e891XamlApplyExtensions.Generic_1bed0379e953f799fa5a0bf50df4e891_XamlApply(new global::Microsoft.UI.Xaml.Setter()
				{
					Property = Microsoft.UI.Xaml.Controls.TextBlock.FontSizeProperty,
				}
				.ApplyThemeResourceUpdateValues(
					"HD_LabelMultiLineFontSize",
					__ParseContext_,
					true,
					false
				), new Generic_1bed0379e953f799fa5a0bf50df4e891XamlApplyExtensions.XamlApplyHandler0(__p1 =>
				{
					__p1.Value = global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic((object)"HD_LabelMultiLineFontSize", typeof(object), __ParseContext_);

				}))));
#pragma warning restore CS0618 // Type or member is obsolete
#pragma warning disable CS0618 // Type or member is obsolete
				// The FontWeight setter follows the same layering, keyed to
				// HD_LabelMultiLineFontWeight in both places.
				o.Setters.Add(GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Setter>(Generic_1bed0379e953f799fa5a0bf50df4e891XamlApplyExtensions.Generic_1bed0379e953f799fa5a0bf50df4e891_XamlApply(new global::Microsoft.UI.Xaml.Setter()
				{
					Property = Microsoft.UI.Xaml.Controls.TextBlock.FontWeightProperty,
				}
				.ApplyThemeResourceUpdateValues(
					"HD_LabelMultiLineFontWeight",
					__ParseContext_,
					true,
					false
				), new Generic_1bed0379e953f799fa5a0bf50df4e891XamlApplyExtensions.XamlApplyHandler0(__p1 =>
				{
					__p1.Value = global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic((object)"HD_LabelMultiLineFontWeight", typeof(object), __ParseContext_);

				}))));
#pragma warning restore CS0618 // Type or member is obsolete
#pragma warning disable CS0618 // Type or member is obsolete
				o.Setters.Add(GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Setter>(Generic_1bed0379e953f799fa5a0bf50df4e891XamlApplyExtensions.Generic_1bed0379e953f799fa5a0bf50df4e891_XamlApply(new global::Microsoft.UI.Xaml.Setter()
				{
					Property = Microsoft.UI.Xaml.Controls.TextBlock.LineHeightProperty,
				}
				.ApplyThemeResourceUpdateValues(
					"HD_LabelMultiLineHeight",
					__ParseContext_,
					true,
					false
				), new Generic_1bed0379e953f799fa5a0bf50df4e891XamlApplyExtensions.XamlApplyHandler0(__p1 =>
				{
					// This line-height key is HD_LabelMultiLineHeight, not the
					// HD_LabelMultiLineLineHeight that the pattern of the other two keys would
					// give. Any rename must use this exact string both here and in the
					// ApplyThemeResourceUpdateValues call above.
					__p1.Value = global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic((object)"HD_LabelMultiLineHeight", typeof(object), __ParseContext_);

				}))));
#pragma warning restore CS0618 // Type or member is obsolete
				// The closing step is the same as in Get_259. A lookup failure for the base style
				// surfaces here, after all three setters have already been added to the local
				// style.
				return GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Style>(Generic_1bed0379e953f799fa5a0bf50df4e891XamlApplyExtensions.Generic_1bed0379e953f799fa5a0bf50df4e891_XamlApply(o, new Generic_1bed0379e953f799fa5a0bf50df4e891XamlApplyExtensions.XamlApplyHandler1(__p1 =>
				{
					__p1.BasedOn = (global::Microsoft.UI.Xaml.Style)global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic((object)"HD_BaseTextBlockStyle", typeof(global::Microsoft.UI.Xaml.Style), __ParseContext_);

				})));
			}
			/// <summary>
			/// Get_261 builds the third style, keyed by the prefix HD_Hint, with the same three
			/// properties and the same base style.
			/// </summary>
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "Generated code")]
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "Generated code")]
			private object Get_261(object __ResourceOwner_1)
			{
				var o = new Microsoft.UI.Xaml.Style();
				o.TargetType = typeof(global::Microsoft.UI.Xaml.Controls.TextBlock);
#pragma warning disable CS0618 // Type or member is obsolete
				o.Setters.Add(GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Setter>(Generic_1bed0379e953f799fa5a0bf50df4e891XamlApplyExtensions.Generic_1bed0379e953f799fa5a0bf50df4e891_XamlApply(new global::Microsoft.UI.Xaml.Setter()
				{
					Property = Microsoft.UI.Xaml.Controls.TextBlock.FontSizeProperty,
				}
				.ApplyThemeResourceUpdateValues(
					"HD_HintFontSize",
					__ParseContext_,
					true,
					false
				), new Generic_1bed0379e953f799fa5a0bf50df4e891XamlApplyExtensions.XamlApplyHandler0(__p1 =>
				{
					// As a trace, a TextBlock given this style gets FontSize from HD_HintFontSize,
					// FontWeight from HD_HintFontWeight and LineHeight from HD_HintLineHeight.
					// Every other property comes from HD_BaseTextBlockStyle unless the element
					// sets it locally, because a local value outranks any style setter.
					__p1.Value = global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic((object)"HD_HintFontSize", typeof(object), __ParseContext_);

				}))));
#pragma warning restore CS0618 // Type or member is obsolete
#pragma warning disable CS0618 // Type or member is obsolete
				o.Setters.Add(GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Setter>(Generic_1bed0379e953f799fa5a0bf50df4e891XamlApplyExtensions.Generic_1bed0379e953f799fa5a0bf50df4e891_XamlApply(new global::Microsoft.UI.Xaml.Setter()
				{
					Property = Microsoft.UI.Xaml.Controls.TextBlock.FontWeightProperty,
				}
				.ApplyThemeResourceUpdateValues(
					"HD_HintFontWeight",
					__ParseContext_,
					true,
					false
				), new Generic_1bed0379e953f799fa5a0bf50df4e891XamlApplyExtensions.XamlApplyHandler0(__p1 =>
				{
					__p1.Value = global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic((object)"HD_HintFontWeight", typeof(object), __ParseContext_);

				}))));
#pragma warning restore CS0618 // Type or member is obsolete
#pragma warning disable CS0618 // Type or member is obsolete
				// LineHeight is again the third setter. The order of the Add calls fixes the order
				// of the Setters collection, but each entry targets a different property, so
				// reordering them would not change the result for an element.
				o.Setters.Add(GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Setter>(Generic_1bed0379e953f799fa5a0bf50df4e891XamlApplyExtensions.Generic_1bed0379e953f799fa5a0bf50df4e891_XamlApply(new global::Microsoft.UI.Xaml.Setter()
				{
					Property = Microsoft.UI.Xaml.Controls.TextBlock.LineHeightProperty,
				}
				.ApplyThemeResourceUpdateValues(
					"HD_HintLineHeight",
					__ParseContext_,
					true,
					false
				), new Generic_1bed0379e953f799fa5a0bf50df4e891XamlApplyExtensions.XamlApplyHandler0(__p1 =>
				{
					__p1.Value = global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic((object)"HD_HintLineHeight", typeof(object), __ParseContext_);

				}))));
#pragma warning restore CS0618 // Type or member is obsolete
				return GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Style>(Generic_1bed0379e953f799fa5a0bf50df4e891XamlApplyExtensions.Generic_1bed0379e953f799fa5a0bf50df4e891_XamlApply(o, new Generic_1bed0379e953f799fa5a0bf50df4e891XamlApplyExtensions.XamlApplyHandler1(__p1 =>
				{
					// The base key is identical across all six methods. Changing
					// HD_BaseTextBlockStyle therefore affects every style built in this class.
					__p1.BasedOn = (global::Microsoft.UI.Xaml.Style)global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic((object)"HD_BaseTextBlockStyle", typeof(global::Microsoft.UI.Xaml.Style), __ParseContext_);

				})));
			}
			/// <summary>
			/// Get_262 builds the fourth style from keys that begin HD_TitleLight, with the same
			/// three properties.
			/// </summary>
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "Generated code")]
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "Generated code")]
			private object Get_262(object __ResourceOwner_1)
			{
				var o = new Microsoft.UI.Xaml.Style();
				o.TargetType = typeof(global::Microsoft.UI.Xaml.Controls.TextBlock);
#pragma warning disable CS0618 // Type or member is obsolete
				o.Setters.Add(GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Setter>(Generic_1bed0379e953f799fa5a0bf50df4e891XamlApplyExtensions.Generic_1bed0379e953f799fa5a0bf50df4e891_XamlApply(new global::Microsoft.UI.Xaml.Setter()
				{
					Property = Microsoft.UI.Xaml.Controls.TextBlock.FontSizeProperty,
				}
				.ApplyThemeResourceUpdateValues(
					"HD_TitleLightFontSize",
					__ParseContext_,
					true,
					false
				), new Generic_1bed0379e953f799fa5a0bf50df4e891XamlApplyExtensions.XamlApplyHandler0(__p1 =>
				{
					// The font-size resource HD_TitleLightFontSize is requested as object, so
					// whether it holds a number is not checked at this lookup.
					__p1.Value = global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic((object)"HD_TitleLightFontSize", typeof(object), __ParseContext_);

				}))));
#pragma warning restore CS0618 // Type or member is obsolete
#pragma warning disable CS0618 // Type or member is obsolete
				o.Setters.Add(GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Setter>(Generic_1bed0379e953f799fa5a0bf50df4e891XamlApplyExtensions.Generic_1bed0379e953f799fa5a0bf50df4e891_XamlApply(new global::Microsoft.UI.Xaml.Setter()
				{
					Property = Microsoft.UI.Xaml.Controls.TextBlock.FontWeightProperty,
				}
				.ApplyThemeResourceUpdateValues(
					"HD_TitleLightFontWeight",
					__ParseContext_,
					true,
					false
				), new Generic_1bed0379e953f799fa5a0bf50df4e891XamlApplyExtensions.XamlApplyHandler0(__p1 =>
				{
					__p1.Value = global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic((object)"HD_TitleLightFontWeight", typeof(object), __ParseContext_);

				}))));
#pragma warning restore CS0618 // Type or member is obsolete
#pragma warning disable CS0618 // Type or member is obsolete
				// The LineHeight setter for this style reads HD_TitleLightLineHeight in both
				// places, keeping the standard three-word key shape.
				o.Setters.Add(GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Setter>(Generic_1bed0379e953f799fa5a0bf50df4e891XamlApplyExtensions.Generic_1bed0379e953f799fa5a0bf50df4e891_XamlApply(new global::Microsoft.UI.Xaml.Setter()
				{
					Property = Microsoft.UI.Xaml.Controls.TextBlock.LineHeightProperty,
				}
				.ApplyThemeResourceUpdateValues(
					"HD_TitleLightLineHeight",
					__ParseContext_,
					true,
					false
				), new Generic_1bed0379e953f799fa5a0bf50df4e891XamlApplyExtensions.XamlApplyHandler0(__p1 =>
				{
					__p1.Value = global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic((object)"HD_TitleLightLineHeight", typeof(object), __ParseContext_);

				}))));
#pragma warning restore CS0618 // Type or member is obsolete
				return GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Style>(Generic_1bed0379e953f799fa5a0bf50df4e891XamlApplyExtensions.Generic_1bed0379e953f799fa5a0bf50df4e891_XamlApply(o, new Generic_1bed0379e953f799fa5a0bf50df4e891XamlApplyExtensions.XamlApplyHandler1(__p1 =>
				{
					// The resulting style carries three setters, and all remaining TextBlock
					// properties are inherited through BasedOn.
					__p1.BasedOn = (global::Microsoft.UI.Xaml.Style)global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic((object)"HD_BaseTextBlockStyle", typeof(global::Microsoft.UI.Xaml.Style), __ParseContext_);

				})));
			}
			/// <summary>
			/// Get_263 builds the fifth style from keys that begin HD_Smallest, with the same three
			/// properties and the same base style.
			/// </summary>
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "Generated code")]
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "Generated code")]
			private object Get_263(object __ResourceOwner_1)
			{
				var o = new Microsoft.UI.Xaml.Style();
				o.TargetType = typeof(global::Microsoft.UI.Xaml.Controls.TextBlock);
#pragma warning disable CS0618 // Type or member is obsolete
				o.Setters.Add(GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Setter>(Generic_1bed0379e953f799fa5a0bf50df4e891XamlApplyExtensions.Generic_1bed0379e953f799fa5a0bf50df4e891_XamlApply(new global::Microsoft.UI.Xaml.Setter()
				{
					Property = Microsoft.UI.Xaml.Controls.TextBlock.FontSizeProperty,
				}
				.ApplyThemeResourceUpdateValues(
					"HD_SmallestFontSize",
					__ParseContext_,
					true,
					false
				), new Generic_1bed0379e953f799fa5a0bf50df4e891XamlApplyExtensions.XamlApplyHandler0(__p1 =>
				{
					// This FontSize is resolved from HD_Smallest FontSize as its own key. No size
					// value appears in this code, so the actual sizes of all styles depend
					// entirely on those resources.
					__p1.Value = global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic((object)"HD_SmallestFontSize", typeof(object), __ParseContext_);

				}))));
#pragma warning restore CS0618 // Type or member is obsolete
#pragma warning disable CS0618 // Type or member is obsolete
				o.Setters.Add(GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Setter>(Generic_1bed0379e953f799fa5a0bf50df4e891XamlApplyExtensions.Generic_1bed0379e953f799fa5a0bf50df4e891_XamlApply(new global::Microsoft.UI.Xaml.Setter()
				{
					Property = Microsoft.UI.Xaml.Controls.TextBlock.FontWeightProperty,
				}
				.ApplyThemeResourceUpdateValues(
					"HD_SmallestFontWeight",
					__ParseContext_,
					true,
					false
				), new Generic_1bed0379e953f799fa5a0bf50df4e891XamlApplyExtensions.XamlApplyHandler0(__p1 =>
				{
					__p1.Value = global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic((object)"HD_SmallestFontWeight", typeof(object), __ParseContext_);

				}))));
#pragma warning restore CS0618 // Type or member is obsolete
#pragma warning disable CS0618 // Type or member is obsolete
				o.Setters.Add(GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Setter>(Generic_1bed0379e953f799fa5a0bf50df4e891XamlApplyExtensions.Generic_1bed0379e953f799fa5a0bf50df4e891_XamlApply(new global::Microsoft.UI.Xaml.Setter()
				{
					Property = Microsoft.UI.Xaml.Controls.TextBlock.LineHeightProperty,
				}
				.ApplyThemeResourceUpdateValues(
					"HD_SmallestLineHeight",
					__ParseContext_,
					true,
					false
				), new Generic_1bed0379e953f799fa5a0bf50df4e891XamlApplyExtensions.XamlApplyHandler0(__p1 =>
				{
					__p1.Value = global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic((object)"HD_SmallestLineHeight", typeof(object), __ParseContext_);

				}))));
#pragma warning restore CS0618 // Type or member is obsolete
				return GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Style>(Generic_1bed0379e953f799fa5a0bf50df4e891XamlApplyExtensions.Generic_1bed0379e953f799fa5a0bf50df4e891_XamlApply(o, new Generic_1bed0379e953f799fa5a0bf50df4e891XamlApplyExtensions.XamlApplyHandler1(__p1 =>
				{
					// As in the other methods, a missing or non-Style base resource affects only
					// BasedOn. The three setters added above stay in place.
					__p1.BasedOn = (global::Microsoft.UI.Xaml.Style)global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic((object)"HD_BaseTextBlockStyle", typeof(global::Microsoft.UI.Xaml.Style), __ParseContext_);

				})));
			}
			/// <summary>
			/// Get_264 is the only method here with four setters. It adds CharacterSpacing after
			/// FontSize, FontWeight and LineHeight, and every key begins HD_Body2.
			/// </summary>
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "Generated code")]
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "Generated code")]
			private object Get_264(object __ResourceOwner_1)
			{
				var o = new Microsoft.UI.Xaml.Style();
				o.TargetType = typeof(global::Microsoft.UI.Xaml.Controls.TextBlock);
#pragma warning disable CS0618 // Type or member is obsolete
				o.Setters.Add(GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Setter>(Generic_1bed0379e953f799fa5a0bf50df4e891XamlApplyExtensions.Generic_1bed0379e953f799fa5a0bf50df4e891_XamlApply(new global::Microsoft.UI.Xaml.Setter()
				{
					Property = Microsoft.UI.Xaml.Controls.TextBlock.FontSizeProperty,
				}
				.ApplyThemeResourceUpdateValues(
					"HD_Body2FontSize",
					__ParseContext_,
					true,
					false
				), new Generic_1bed0379e953f799fa5a0bf50df4e891XamlApplyExtensions.XamlApplyHandler0(__p1 =>
				{
					// The first three setters match the other methods' pattern, keyed to
					// HD_Body2FontSize, HD_Body2FontWeight and HD_Body2LineHeight.
					__p1.Value = global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic((object)"HD_Body2FontSize", typeof(object), __ParseContext_);

				}))));
#pragma warning restore CS0618 // Type or member is obsolete
#pragma warning disable CS0618 // Type or member is obsolete
				o.Setters.Add(GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Setter>(Generic_1bed0379e953f799fa5a0bf50df4e891XamlApplyExtensions.Generic_1bed0379e953f799fa5a0bf50df4e891_XamlApply(new global::Microsoft.UI.Xaml.Setter()
				{
					Property = Microsoft.UI.Xaml.Controls.TextBlock.FontWeightProperty,
				}
				.ApplyThemeResourceUpdateValues(
					"HD_Body2FontWeight",
					__ParseContext_,
					true,
					false
				), new Generic_1bed0379e953f799fa5a0bf50df4e891XamlApplyExtensions.XamlApplyHandler0(__p1 =>
				{
					__p1.Value = global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic((object)"HD_Body2FontWeight", typeof(object), __ParseContext_);

				}))));
#pragma warning restore CS0618 // Type or member is obsolete
#pragma warning disable CS0618 // Type or member is obsolete
				o.Setters.Add(GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Setter>(Generic_1bed0379e953f799fa5a0bf50df4e891XamlApplyExtensions.Generic_1bed0379e953f799fa5a0bf50df4e891_XamlApply(new global::Microsoft.UI.Xaml.Setter()
				{
					Property = Microsoft.UI.Xaml.Controls.TextBlock.LineHeightProperty,
				}
				.ApplyThemeResourceUpdateValues(
					"HD_Body2LineHeight",
					__ParseContext_,
					true,
					false
				), new Generic_1bed0379e953f799fa5a0bf50df4e891XamlApplyExtensions.XamlApplyHandler0(__p1 =>
				{
					__p1.Value = global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic((object)"HD_Body2LineHeight", typeof(object), __ParseContext_);

				}))));
#pragma warning restore CS0618 // Type or member is obsolete
#pragma warning disable CS0618 // Type or member is obsolete
				// CharacterSpacing is the fourth and only extra setter. The other five methods do
				// not set it, so TextBlocks using those styles take CharacterSpacing from the base
				// style or the property default.
				o.Setters.Add(GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Setter>(Generic_1bed0379e953f799fa5a0bf50df4e891XamlApplyExtensions.Generic_1bed0379e953f799fa5a0bf50df4e891_XamlApply(new global::Microsoft.UI.Xaml.Setter()
				{
					Property = Microsoft.UI.Xaml.Controls.TextBlock.CharacterSpacingProperty,
				}
				.ApplyThemeResourceUpdateValues(
					"HD_Body2CharacterSpacing",
					__ParseContext_,
					true,
					false
				), new Generic_1bed0379e953f799fa5a0bf50df4e891XamlApplyExtensions.XamlApplyHandler0(__p1 =>
				{
					// CharacterSpacing is resolved the same way as the other values, by the key
					// HD_Body2CharacterSpacing requested as object. That key must match the string
					// passed to ApplyThemeResourceUpdateValues for this setter.
					__p1.Value = global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic((object)"HD_Body2CharacterSpacing", typeof(object), __ParseContext_);

				}))));
#pragma warning restore CS0618 // Type or member is obsolete
				// The return is unchanged from the other methods. The Setters collection now holds
				// four entries, and BasedOn is set last, in the Style handler.
				return GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Style>(Generic_1bed0379e953f799fa5a0bf50df4e891XamlApplyExtensions.Generic_1bed0379e953f799fa5a0bf50df4e891_XamlApply(o, new Generic_1bed0379e953f799fa5a0bf50df4e891XamlApplyExtensions.XamlApplyHandler1(__p1 =>
				{
					// Even here, the base-style lookup runs against the same __ParseContext_ as
					// the setter values. All keys in this method, including HD_BaseTextBlockStyle,
					// resolve in one context.
					__p1.BasedOn = (global::Microsoft.UI.Xaml.Style)global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic((object)"HD_BaseTextBlockStyle", typeof(global::Microsoft.UI.Xaml.Style), __ParseContext_);

				})));
			}
		}
	}
}
