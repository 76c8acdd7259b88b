/*
 * Supplies the default styles for two custom controls, a search content control and a shadow
 * control, as lazily built resource dictionaries. It also adds small extension helpers that run a
 * callback on a XAML object and hand that object back. Each dictionary is built on the first read
 * of its dictionary property. Each entry holds a WeakResourceInitializer that calls a Style
 * factory, so no Style is created when the dictionary is filled. The static RegisterDefaultStyles
 * methods fetch the singleton and register it as the default-style provider for its control type.
 * Later lookups reach the dictionary through
 * IXamlResourceDictionaryProvider.GetResourceDictionary.
 */
#pragma warning disable 1591

namespace Uno.UI.HotDesign.Client.Core
{
	[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "Generated code")]
	[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "Generated code")]
	[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "Generated code")]
	[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "Generated code")]
	[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "Generated code")]
	[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "Generated code")]
	[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "Generated code")]
	[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "Generated code")]
	[global::System.CodeDom.Compiler.GeneratedCode("Uno.UI.SourceGenerators.XamlGenerator.XamlCodeGeneration", "6.6")]
	[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
	public sealed partial class GlobalStaticResources
	{
		#region ResourceDictionarySingleton__SearchContentControl_957a119b198e17b7ea46d53cba485c99


		internal sealed partial class ResourceDictionarySingleton__SearchContentControl_957a119b198e17b7ea46d53cba485c99 : global::Uno.UI.IXamlResourceDictionaryProvider
		{
			/// <summary>
			/// Static, so one NameScope exists per class, created with the type and shared by every
			/// instance.
			/// </summary>
			private static global::Microsoft.UI.Xaml.NameScope __nameScope = new global::Microsoft.UI.Xaml.NameScope();

			/// <summary>
			/// Builds the SearchContentControl style. Content alignment stretches both ways, the
			/// placeholder text is "Search", and the title margin is Thickness(12,4,7,0), which is
			/// left 12, top 4, right 7 and bottom 0. The title template comes from a resource
			/// lookup. Each call returns a new Style, and __ResourceOwner_1 becomes the owner of
			/// the ControlTemplate.
			/// </summary>
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "Generated code")]
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "Generated code")]
			private object Get_2(object __ResourceOwner_1)
			  => global::Uno.UI.HotDesign.Client.Core.GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.Style()
			  {
				  TargetType = typeof(global::Uno.UI.HotDesign.Controls.SearchContentControl),
				  Setters =
				  {
					  global::Uno.UI.HotDesign.Client.Core.GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.Setter(){ Property = global::Microsoft.UI.Xaml.Controls.Control.HorizontalContentAlignmentProperty, Value = global::Microsoft.UI.Xaml.HorizontalAlignment.Stretch }),
					  global::Uno.UI.HotDesign.Client.Core.GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.Setter(){ Property = global::Microsoft.UI.Xaml.Controls.Control.VerticalContentAlignmentProperty, Value = global::Microsoft.UI.Xaml.VerticalAlignment.Stretch }),
					  global::Uno.UI.HotDesign.Client.Core.GlobalStaticResources.__PreserveProperties(global::Uno.UI.HotDesign.Client.Core.SearchContentControl_957a119b198e17b7ea46d53cba485c99XamlApplyExtensions.SearchContentControl_957a119b198e17b7ea46d53cba485c99_XamlApply(new global::Microsoft.UI.Xaml.Setter(){ Property = global::Uno.UI.HotDesign.Controls.SearchContentControl.TitleTemplateProperty }, instance => {
						// XamlApply hands the new setter to this lambda, which fills Value by
						// looking up key SearchContentControlTitleTemplate with this instance's
						// parse context.
						instance.Value = global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic(@"SearchContentControlTitleTemplate"
							, typeof(object)
							, this.__ParseContext_);
						} ) ),
					  global::Uno.UI.HotDesign.Client.Core.GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.Setter(){ Property = global::Uno.UI.HotDesign.Controls.SearchContentControl.SearchPlaceholderTextProperty, Value = @"Search" }),
					  global::Uno.UI.HotDesign.Client.Core.GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.Setter(){ Property = global::Uno.UI.HotDesign.Controls.SearchContentControl.TitleMarginProperty, Value = new global::Microsoft.UI.Xaml.Thickness(12,4,7,0) }),
					  global::Uno.UI.HotDesign.Client.Core.GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.Setter(){ Property = global::Microsoft.UI.Xaml.Controls.Control.TemplateProperty, Value = global::Uno.UI.HotDesign.Client.Core.GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.Controls.ControlTemplate(__ResourceOwner_1, Build_ResDicΞ1_StyΞ5_Set_ValΞ0_ConTem)) })
				  }
			  }
			  );

			/// <summary>
			/// Creates a new builder object on every call and forwards owner and settings to Build,
			/// so no builder state is shared between materialized templates.
			/// </summary>
			private static global::Microsoft.UI.Xaml.UIElement Build_ResDicΞ0_DatTem(object __owner, global::Microsoft.UI.Xaml.TemplateMaterializationSettings __settings)
			  => new global::Uno.UI.HotDesign.Client.Core.__Resources.__SearchContentControl_957a119b198e17b7ea46d53cba485c99.__ResDicΞ0_DatTem().Build(__owner, __settings);
			/// <summary>
			/// Used as the ControlTemplate factory in Get_2; each control that applies the template
			/// gets a tree from a fresh builder.
			/// </summary>
			private static global::Microsoft.UI.Xaml.UIElement Build_ResDicΞ1_StyΞ5_Set_ValΞ0_ConTem(object __owner, global::Microsoft.UI.Xaml.TemplateMaterializationSettings __settings)
			  => new global::Uno.UI.HotDesign.Client.Core.__Resources.__SearchContentControl_957a119b198e17b7ea46d53cba485c99.__ResDicΞ1_StyΞ5_Set_ValΞ0_ConTem().Build(__owner, __settings);

			/// <summary>
			/// Static entry point: casts Instance back to this class to reach the instance method,
			/// so the singleton is created first if it does not exist yet.
			/// </summary>
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2075")]

			public static void RegisterDefaultStyles_SearchContentControl_957a119b198e17b7ea46d53cba485c99()
				=> ((ResourceDictionarySingleton__SearchContentControl_957a119b198e17b7ea46d53cba485c99)Instance).RegisterDefaultStyles_SearchContentControl_957a119b198e17b7ea46d53cba485c99_Core();

			/// <summary>
			/// Registers the provider itself, not a built dictionary, for SearchContentControl; the
			/// dictionary is then built only when a caller asks the provider for it.
			/// </summary>
			private void RegisterDefaultStyles_SearchContentControl_957a119b198e17b7ea46d53cba485c99_Core()
			{
				global::Microsoft.UI.Xaml.Style.RegisterDefaultStyleForType(typeof(global::Uno.UI.HotDesign.Controls.SearchContentControl), this, false);
		}

			/// <summary>
			/// Explicit interface member; the first call triggers the lazy build in the property
			/// below.
			/// </summary>
			global::Microsoft.UI.Xaml.ResourceDictionary global::Uno.UI.IXamlResourceDictionaryProvider.GetResourceDictionary()
			{
				return SearchContentControl_957a119b198e17b7ea46d53cba485c99_ResourceDictionary;
			}
			/// <summary>
			/// Builds the dictionary once and caches it in the backing field; every later read
			/// returns the same object.
			/// </summary>
			internal global::Microsoft.UI.Xaml.ResourceDictionary SearchContentControl_957a119b198e17b7ea46d53cba485c99_ResourceDictionary
			{
				get
				{
					if (_SearchContentControl_957a119b198e17b7ea46d53cba485c99_ResourceDictionary == null)
					{
						var parent = this;

						var rd = new global::Microsoft.UI.Xaml.ResourceDictionary()
						{
							// Set IsParsing to true to delay XBF loading until all resources in dictionary are parsed
							IsParsing = true
						};

{
							var resourceKey = "SearchContentControlTitleTemplate";
							// The entry holds only the initializer; the lambda receives the owner
							// object and forwards it to Get_1.
							rd[resourceKey] = new global::Uno.UI.Xaml.WeakResourceInitializer(this, _ => Get_1(_));
						}
{
							// A Type key, as opposed to the string key above, so the style is
							// found by the control's type.
							var resourceKey = typeof(global::Uno.UI.HotDesign.Controls.SearchContentControl);
							rd[resourceKey] = new global::Uno.UI.Xaml.WeakResourceInitializer(this, _ => Get_2(_));
						}
						// The field is stored before Source and CreationComplete run, so any read
						// of this property during those steps finds the cached dictionary and does
						// not start a second build.
						parent._SearchContentControl_957a119b198e17b7ea46d53cba485c99_ResourceDictionary = rd;

						// Records the file URI the dictionary came from on the dictionary object.
						_SearchContentControl_957a119b198e17b7ea46d53cba485c99_ResourceDictionary.Source = new global::System.Uri("ms-resource:///Files/Controls/SearchContentControl.xaml");
						// Ends the parsing phase opened by IsParsing = true, once every entry has
						// been added.
						_SearchContentControl_957a119b198e17b7ea46d53cba485c99_ResourceDictionary.CreationComplete();

					}

					return _SearchContentControl_957a119b198e17b7ea46d53cba485c99_ResourceDictionary;
				}
			}
		}
		#endregion
		#region ResourceDictionarySingleton__ShadowControl_96f550dedca7d3361cb715a9dc8f9cfd


		/// <summary>
		/// Same singleton pattern as the class above, holding a single entry: the ShadowControl
		/// style.
		/// </summary>
		internal sealed class ResourceDictionarySingleton__ShadowControl_96f550dedca7d3361cb715a9dc8f9cfd : global::Uno.UI.IXamlResourceDictionaryProvider
		{
			/// <summary>
			/// Holds the lazily created singleton; it stays null until Instance is first read.
			/// </summary>
			private static global::Uno.UI.IXamlResourceDictionaryProvider __that;
			/// <summary>
			/// Copied once in the constructor from GlobalStaticResources and passed to every
			/// resource lookup made by the style factory.
			/// </summary>
			private readonly global::Uno.UI.Xaml.XamlParseContext __ParseContext_;
			/// <summary>
			/// Backing field for the lazy dictionary; null means it has not been built yet.
			/// </summary>
			private global::Microsoft.UI.Xaml.ResourceDictionary _ShadowControl_96f550dedca7d3361cb715a9dc8f9cfd_ResourceDictionary;
			private static global::Microsoft.UI.Xaml.NameScope __nameScope = new global::Microsoft.UI.Xaml.NameScope();

			/// <summary>
			/// Creates the instance on the first read and returns the same object afterwards.
			/// </summary>
			internal static global::Uno.UI.IXamlResourceDictionaryProvider Instance
			{
				get
				{
					if (__that == null)
					{
						__that = new global::Uno.UI.HotDesign.Client.Core.GlobalStaticResources.ResourceDictionarySingleton__ShadowControl_96f550dedca7d3361cb715a9dc8f9cfd();
					}
					return __that;
				}
			}
			/// <summary>
			/// Goes through Instance, so calling it also creates the singleton if needed.
			/// </summary>
			internal static global::Uno.UI.Xaml.XamlParseContext GetParseContext()
			{
				return ((ResourceDictionarySingleton__ShadowControl_96f550dedca7d3361cb715a9dc8f9cfd)Instance).__ParseContext_;
			}
			/// <summary>
			/// Takes the shared parse context from the outer class.
			/// </summary>
			public ResourceDictionarySingleton__ShadowControl_96f550dedca7d3361cb715a9dc8f9cfd()
			{
				__ParseContext_ = global::Uno.UI.HotDesign.Client.Core.GlobalStaticResources.__ParseContext_;
			}

			/// <summary>
			/// Builds the ShadowControl style with blur radius 16, a shadow offset of 0
			/// horizontally and 8 downward, spread 0 and a zero margin on all sides. IsInner is
			/// false, opacity is 0.14, and the color comes from the HD_FlyoutShadowColor resource.
			/// The numbers are given as boxed literals, so 16 and 0 are ints while 0.14 is a
			/// double.
			/// </summary>
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "Generated code")]
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "Generated code")]
			private object Get_1(object __ResourceOwner_1)
			  => global::Uno.UI.HotDesign.Client.Core.GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.Style()
			  {
				  TargetType = typeof(global::Uno.UI.HotDesign.Controls.ShadowControl),
				  Setters =
				  {
					  global::Uno.UI.HotDesign.Client.Core.GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.Setter(){ Property = global::Uno.UI.HotDesign.Controls.ShadowControl.BlurRadiusProperty, Value = 16 }),
					  global::Uno.UI.HotDesign.Client.Core.GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.Setter(){ Property = global::Uno.UI.HotDesign.Controls.ShadowControl.OffsetXProperty, Value = 0 }),
					  global::Uno.UI.HotDesign.Client.Core.GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.Setter(){ Property = global::Uno.UI.HotDesign.Controls.ShadowControl.OffsetYProperty, Value = 8 }),
					  global::Uno.UI.HotDesign.Client.Core.GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.Setter(){ Property = global::Microsoft.UI.Xaml.FrameworkElement.MarginProperty, Value = new global::Microsoft.UI.Xaml.Thickness(0) }),
					  global::Uno.UI.HotDesign.Client.Core.GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.Setter(){ Property = global::Uno.UI.HotDesign.Controls.ShadowControl.SpreadProperty, Value = 0 }),
					  global::Uno.UI.HotDesign.Client.Core.GlobalStaticResources.__PreserveProperties(global::Uno.UI.HotDesign.Client.Core.ShadowControl_96f550dedca7d3361cb715a9dc8f9cfdXamlApplyExtensions.ShadowControl_96f550dedca7d3361cb715a9dc8f9cfd_XamlApply(global::Uno.UI.Helpers.Xaml.SetterExtensions.ApplyThemeResourceUpdateValues(new global::Microsoft.UI.Xaml.Setter(){ Property = global::Uno.UI.HotDesign.Controls.ShadowControl.ColorProperty}, "HD_FlyoutShadowColor", this.__ParseContext_, true, false), instance => {
						// The setter is first tied to key HD_FlyoutShadowColor through
						// ApplyThemeResourceUpdateValues; this callback then assigns its value
						// from a lookup of that same key.
						instance.Value = global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic(@"HD_FlyoutShadowColor"
							, typeof(object)
							, this.__ParseContext_);
						} ) ),
					  global::Uno.UI.HotDesign.Client.Core.GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.Setter(){ Property = global::Uno.UI.HotDesign.Controls.ShadowControl.IsInnerProperty, Value = false }),
					  global::Uno.UI.HotDesign.Client.Core.GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.Setter(){ Property = global::Uno.UI.HotDesign.Controls.ShadowControl.ShadowOpacityProperty, Value = 0.14 }),
					  global::Uno.UI.HotDesign.Client.Core.GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.Setter(){ Property = global::Microsoft.UI.Xaml.Controls.Control.TemplateProperty, Value = global::Uno.UI.HotDesign.Client.Core.GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.Controls.ControlTemplate(__ResourceOwner_1, Build_ResDicΞ0_StyΞ8_Set_ValΞ0_ConTem)) })
				  }
			  }
			  );

			/// <summary>
			/// Template factory for the Template setter above. A new builder is created on each
			/// call, and the owner and settings pass through unchanged.
			/// </summary>
			private static global::Microsoft.UI.Xaml.UIElement Build_ResDicΞ0_StyΞ8_Set_ValΞ0_ConTem(object __owner, global::Microsoft.UI.Xaml.TemplateMaterializationSettings __settings)
			  => new global::Uno.UI.HotDesign.Client.Core.__Resources.__ShadowControl_96f550dedca7d3361cb715a9dc8f9cfd.__ResDicΞ0_StyΞ8_Set_ValΞ0_ConTem().Build(__owner, __settings);

			/// <summary>
			/// Static entry point that routes to the singleton's instance method, creating the
			/// singleton first if needed.
			/// </summary>
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2075")]

			public static void RegisterDefaultStyles_ShadowControl_96f550dedca7d3361cb715a9dc8f9cfd()
				=> ((ResourceDictionarySingleton__ShadowControl_96f550dedca7d3361cb715a9dc8f9cfd)Instance).RegisterDefaultStyles_ShadowControl_96f550dedca7d3361cb715a9dc8f9cfd_Core();

			/// <summary>
			/// Registers this provider as the source of ShadowControl's default style.
			/// </summary>
			private void RegisterDefaultStyles_ShadowControl_96f550dedca7d3361cb715a9dc8f9cfd_Core()
			{
				global::Microsoft.UI.Xaml.Style.RegisterDefaultStyleForType(typeof(global::Uno.UI.HotDesign.Controls.ShadowControl), this, false);
		}

			/// <summary>
			/// Returns the lazily built dictionary, building it on the first call.
			/// </summary>
			global::Microsoft.UI.Xaml.ResourceDictionary global::Uno.UI.IXamlResourceDictionaryProvider.GetResourceDictionary()
			{
				return ShadowControl_96f550dedca7d3361cb715a9dc8f9cfd_ResourceDictionary;
			}
			/// <summary>
			/// Builds once, caches the result in the field, and returns the cached dictionary on
			/// every later read.
			/// </summary>
			internal global::Microsoft.UI.Xaml.ResourceDictionary ShadowControl_96f550dedca7d3361cb715a9dc8f9cfd_ResourceDictionary
			{
				get
				{
					if (_ShadowControl_96f550dedca7d3361cb715a9dc8f9cfd_ResourceDictionary == null)
					{
						var parent = this;

						var rd = new global::Microsoft.UI.Xaml.ResourceDictionary()
						{
							// Set IsParsing to true to delay XBF loading until all resources in dictionary are parsed
							IsParsing = true
						};

{
							// The only entry, keyed by the control type so it matches the style's
							// TargetType.
							var resourceKey = typeof(global::Uno.UI.HotDesign.Controls.ShadowControl);
							rd[resourceKey] = new global::Uno.UI.Xaml.WeakResourceInitializer(this, _ => Get_1(_));
						}
						// Cached before Source and CreationComplete so a read during those steps
						// returns this dictionary rather than building another.
						parent._ShadowControl_96f550dedca7d3361cb715a9dc8f9cfd_ResourceDictionary = rd;

						// Stores the origin URI on the dictionary.
						_ShadowControl_96f550dedca7d3361cb715a9dc8f9cfd_ResourceDictionary.Source = new global::System.Uri("ms-resource:///Files/Controls/ShadowControl.xaml");
						// Closes the parsing phase that IsParsing = true opened.
						_ShadowControl_96f550dedca7d3361cb715a9dc8f9cfd_ResourceDictionary.CreationComplete();

					}

					return _ShadowControl_96f550dedca7d3361cb715a9dc8f9cfd_ResourceDictionary;
				}
			}
		}
		#endregion
	}
}
namespace Uno.UI.HotDesign.Client.Core
{
	/// <summary>
	/// Overloads for Setter, Style, TextBlock, PagerControl, Grid and StackPanel. Each runs a
	/// callback on the given object and returns that same object, so the object can be set up
	/// inside a larger expression. Each overload has its own delegate type matching its target
	/// type.
	/// </summary>
	internal static class DataContextNavigation_84efcf33b7230a6266a4e9bd3fdcdd0dXamlApplyExtensions
	{
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
		public static global::Microsoft.UI.Xaml.Setter DataContextNavigation_84efcf33b7230a6266a4e9bd3fdcdd0d_XamlApply(this global::Microsoft.UI.Xaml.Setter instance, global::Uno.UI.HotDesign.Client.Core.DataContextNavigation_84efcf33b7230a6266a4e9bd3fdcdd0dXamlApplyExtensions.XamlApplyHandler0 handler)
		{
			// The handler runs synchronously before the return; if it throws, the exception
			// propagates and nothing is returned.
			handler(instance);
			// Returning the same instance, not a copy, lets the call sit inline where the object
			// is being built.
			return instance;
		}
		/// <summary>
		/// Handler shape for the Setter overload; it receives the object and returns nothing.
		/// </summary>
		public delegate void XamlApplyHandler0(global::Microsoft.UI.Xaml.Setter instance);

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
		public static global::Microsoft.UI.Xaml.Style DataContextNavigation_84efcf33b7230a6266a4e9bd3fdcdd0d_XamlApply(this global::Microsoft.UI.Xaml.Style instance, global::Uno.UI.HotDesign.Client.Core.DataContextNavigation_84efcf33b7230a6266a4e9bd3fdcdd0dXamlApplyExtensions.XamlApplyHandler1 handler)
		{
			// Same contract as the Setter overload: run the handler, then return the style.
			handler(instance);
			return instance;
		}
		/// <summary>
		/// Handler shape for the Style overload.
		/// </summary>
		public delegate void XamlApplyHandler1(global::Microsoft.UI.Xaml.Style instance);

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
		public static global::Microsoft.UI.Xaml.Controls.TextBlock DataContextNavigation_84efcf33b7230a6266a4e9bd3fdcdd0d_XamlApply(this global::Microsoft.UI.Xaml.Controls.TextBlock instance, global::Uno.UI.HotDesign.Client.Core.DataContextNavigation_84efcf33b7230a6266a4e9bd3fdcdd0dXamlApplyExtensions.XamlApplyHandler2 handler)
		{
			// Runs the handler on the TextBlock before returning it.
			handler(instance);
			return instance;
		}
		/// <summary>
		/// Handler shape for the TextBlock overload.
		/// </summary>
		public delegate void XamlApplyHandler2(global::Microsoft.UI.Xaml.Controls.TextBlock instance);

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
		public static global::Microsoft.UI.Xaml.Controls.PagerControl DataContextNavigation_84efcf33b7230a6266a4e9bd3fdcdd0d_XamlApply(this global::Microsoft.UI.Xaml.Controls.PagerControl instance, global::Uno.UI.HotDesign.Client.Core.DataContextNavigation_84efcf33b7230a6266a4e9bd3fdcdd0dXamlApplyExtensions.XamlApplyHandler3 handler)
		{
			// Runs the handler on the PagerControl before returning it.
			handler(instance);
			return instance;
		}
		/// <summary>
		/// Handler shape for the PagerControl overload.
		/// </summary>
		public delegate void XamlApplyHandler3(global::Microsoft.UI.Xaml.Controls.PagerControl instance);

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
		public static global::Microsoft.UI.Xaml.Controls.Grid DataContextNavigation_84efcf33b7230a6266a4e9bd3fdcdd0d_XamlApply(this global::Microsoft.UI.Xaml.Controls.Grid instance, global::Uno.UI.HotDesign.Client.Core.DataContextNavigation_84efcf33b7230a6266a4e9bd3fdcdd0dXamlApplyExtensions.XamlApplyHandler4 handler)
		{
			// Runs the handler on the Grid before returning it.
			handler(instance);
			return instance;
		}
		/// <summary>
		/// Handler shape for the Grid overload.
		/// </summary>
		public delegate void XamlApplyHandler4(global::Microsoft.UI.Xaml.Controls.Grid instance);

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
		public static global::Microsoft.UI.Xaml.Controls.StackPanel DataContextNavigation_84efcf33b7230a6266a4e9bd3fdcdd0d_XamlApply(this global::Microsoft.UI.Xaml.Controls.StackPanel instance, global::Uno.UI.HotDesign.Client.Core.DataContextNavigation_84efcf33b7230a6266a4e9bd3fdcdd0dXamlApplyExtensions.XamlApplyHandler5 handler)
		{
			// Runs the handler on the StackPanel before returning it.
			handler(instance);
			return instance;
		}
		/// <summary>
		/// Handler shape for the StackPanel overload.
		/// </summary>
		public delegate void XamlApplyHandler5(global::Microsoft.UI.Xaml.Controls.StackPanel instance);
	}
}
