using System;
using System.Diagnostics.CodeAnalysis;
namespace Uno.UI.HotDesign.Client.Core
{
	[UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "Generated code")]
	[UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "Generated code")]
	[global::System.CodeDom.Compiler.GeneratedCode("Uno.UI.SourceGenerators.XamlGenerator.XamlCodeGeneration", "6.6")]
	[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
	public sealed partial class GlobalStaticResources
	{
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		private const string __baseUri_prefix_DataContextNavigation_84efcf33b7230a6266a4e9bd3fdcdd0d = "ms-appx:///Uno.UI.HotDesign.Client.Core/";

		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		private const string __baseUri_DataContextNavigation_84efcf33b7230a6266a4e9bd3fdcdd0d = "ms-appx:///Uno.UI.HotDesign.Client.Core/Controls/DataContextNavigation.xaml";

		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		private const global::System.String __baseUri_prefix_Generic_1bed0379e953f799fa5a0bf50df4e891 = "ms-appx:///Uno.UI.HotDesign.Client.Core/";

		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		private const global::System.String __baseUri_Generic_1bed0379e953f799fa5a0bf50df4e891 = "ms-appx:///Uno.UI.HotDesign.Client.Core/Themes/Generic.xaml";

		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		private const string __baseUri_prefix_SearchContentControl_957a119b198e17b7ea46d53cba485c99 = "ms-appx:///Uno.UI.HotDesign.Client.Core/";

		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		private const string __baseUri_SearchContentControl_957a119b198e17b7ea46d53cba485c99 = "ms-appx:///Uno.UI.HotDesign.Client.Core/Controls/SearchContentControl.xaml";

		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		private const string __baseUri_prefix_ShadowControl_96f550dedca7d3361cb715a9dc8f9cfd = "ms-appx:///Uno.UI.HotDesign.Client.Core/";

		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		private const string __baseUri_ShadowControl_96f550dedca7d3361cb715a9dc8f9cfd = "ms-appx:///Uno.UI.HotDesign.Client.Core/Controls/ShadowControl.xaml";

		private static global::System.Boolean _initialized;
		private static global::System.Boolean _stylesRegistered;
		private static global::System.Boolean _dictionariesRegistered;

		internal static global::Microsoft.UI.Xaml.ResourceDictionary DataContextNavigation_84efcf33b7230a6266a4e9bd3fdcdd0d_ResourceDictionary => ResourceDictionarySingleton__DataContextNavigation_84efcf33b7230a6266a4e9bd3fdcdd0d.Instance.GetResourceDictionary();
		internal static global::Microsoft.UI.Xaml.ResourceDictionary Generic_1bed0379e953f799fa5a0bf50df4e891_ResourceDictionary => ResourceDictionarySingleton__Generic_1bed0379e953f799fa5a0bf50df4e891.Instance.GetResourceDictionary();
		internal static global::Microsoft.UI.Xaml.ResourceDictionary SearchContentControl_957a119b198e17b7ea46d53cba485c99_ResourceDictionary => ResourceDictionarySingleton__SearchContentControl_957a119b198e17b7ea46d53cba485c99.Instance.GetResourceDictionary();
		internal static global::Microsoft.UI.Xaml.ResourceDictionary ShadowControl_96f550dedca7d3361cb715a9dc8f9cfd_ResourceDictionary => ResourceDictionarySingleton__ShadowControl_96f550dedca7d3361cb715a9dc8f9cfd.Instance.GetResourceDictionary();

		internal static global::Uno.UI.Xaml.XamlParseContext __ParseContext_ { get; }

		internal static T __PreserveProperties<[DynamicallyAccessedMembers(DynamicallyAccessedMemberTypes.PublicProperties)] T>(T value)
		{
			return value;
		}
		static GlobalStaticResources()
		{
			__ParseContext_ = new global::Uno.UI.Xaml.XamlParseContext()
			{
				AssemblyName = "Uno.UI.HotDesign.Client.Core",
			};
			Initialize();
		}
		public static void Initialize()
		{
			if (!_initialized)
			{
				_initialized = true;
				global::SkiaSharp.Views.Windows.GlobalStaticResources.Initialize();
				global::Uno.Themes.WinUI.GlobalStaticResources.Initialize();
				global::Uno.Toolkit.UI.GlobalStaticResources.Initialize();
				global::Uno.UI.GlobalStaticResources.Initialize();
				global::Uno.UI.HotDesign.CommunityToolkit.GlobalStaticResources.Initialize();
				global::Uno.UI.HotDesign.MessageRouting.GlobalStaticResources.Initialize();
				global::Uno.UI.HotDesign.Xaml.Interactions.GlobalStaticResources.Initialize();
				global::Uno.UI.HotDesign.Xaml.Interactivity.GlobalStaticResources.Initialize();
				global::Uno.UI.Lottie.GlobalStaticResources.Initialize();
				global::Uno.UI.RemoteControl.GlobalStaticResources.Initialize();
				global::Uno.UI.Toolkit.GlobalStaticResources.Initialize();
				global::SkiaSharp.Views.Windows.GlobalStaticResources.RegisterDefaultStyles();
				global::Uno.Themes.WinUI.GlobalStaticResources.RegisterDefaultStyles();
				global::Uno.Toolkit.UI.GlobalStaticResources.RegisterDefaultStyles();
				global::Uno.UI.GlobalStaticResources.RegisterDefaultStyles();
				global::Uno.UI.HotDesign.CommunityToolkit.GlobalStaticResources.RegisterDefaultStyles();
				global::Uno.UI.HotDesign.MessageRouting.GlobalStaticResources.RegisterDefaultStyles();
				global::Uno.UI.HotDesign.Xaml.Interactions.GlobalStaticResources.RegisterDefaultStyles();
				global::Uno.UI.HotDesign.Xaml.Interactivity.GlobalStaticResources.RegisterDefaultStyles();
				global::Uno.UI.Lottie.GlobalStaticResources.RegisterDefaultStyles();
				global::Uno.UI.RemoteControl.GlobalStaticResources.RegisterDefaultStyles();
				global::Uno.UI.Toolkit.GlobalStaticResources.RegisterDefaultStyles();
				global::SkiaSharp.Views.Windows.GlobalStaticResources.RegisterResourceDictionariesBySource();
				global::Uno.Themes.WinUI.GlobalStaticResources.RegisterResourceDictionariesBySource();
				global::Uno.Toolkit.UI.GlobalStaticResources.RegisterResourceDictionariesBySource();
				global::Uno.UI.GlobalStaticResources.RegisterResourceDictionariesBySource();
				global::Uno.UI.HotDesign.CommunityToolkit.GlobalStaticResources.RegisterResourceDictionariesBySource();
				global::Uno.UI.HotDesign.MessageRouting.GlobalStaticResources.RegisterResourceDictionariesBySource();
				global::Uno.UI.HotDesign.Xaml.Interactions.GlobalStaticResources.RegisterResourceDictionariesBySource();
				global::Uno.UI.HotDesign.Xaml.Interactivity.GlobalStaticResources.RegisterResourceDictionariesBySource();
				global::Uno.UI.Lottie.GlobalStaticResources.RegisterResourceDictionariesBySource();
				global::Uno.UI.RemoteControl.GlobalStaticResources.RegisterResourceDictionariesBySource();
				global::Uno.UI.Toolkit.GlobalStaticResources.RegisterResourceDictionariesBySource();
			}
		}
		public static void RegisterDefaultStyles()
		{
			if (!_stylesRegistered)
			{
				_stylesRegistered = true;
				RegisterDefaultStyles_DataContextNavigation_84efcf33b7230a6266a4e9bd3fdcdd0d();
				RegisterDefaultStyles_Generic_1bed0379e953f799fa5a0bf50df4e891();
				RegisterDefaultStyles_SearchContentControl_957a119b198e17b7ea46d53cba485c99();
				RegisterDefaultStyles_ShadowControl_96f550dedca7d3361cb715a9dc8f9cfd();
			}
		}
		public static void RegisterResourceDictionariesBySource()
		{
			if (!_dictionariesRegistered)
			{
				_dictionariesRegistered = true;
				global::Uno.UI.ResourceResolver.RegisterResourceDictionaryBySource(__baseUri_DataContextNavigation_84efcf33b7230a6266a4e9bd3fdcdd0d, __ParseContext_, () => DataContextNavigation_84efcf33b7230a6266a4e9bd3fdcdd0d_ResourceDictionary);
				global::Uno.UI.ResourceResolver.RegisterResourceDictionaryBySource(__baseUri_Generic_1bed0379e953f799fa5a0bf50df4e891, __ParseContext_, () => Generic_1bed0379e953f799fa5a0bf50df4e891_ResourceDictionary);
				global::Uno.UI.ResourceResolver.RegisterResourceDictionaryBySource(__baseUri_SearchContentControl_957a119b198e17b7ea46d53cba485c99, __ParseContext_, () => SearchContentControl_957a119b198e17b7ea46d53cba485c99_ResourceDictionary);
				global::Uno.UI.ResourceResolver.RegisterResourceDictionaryBySource(__baseUri_ShadowControl_96f550dedca7d3361cb715a9dc8f9cfd, __ParseContext_, () => ShadowControl_96f550dedca7d3361cb715a9dc8f9cfd_ResourceDictionary);
			}
		}
		internal static void RegisterResourceDictionariesBySourceLocal()
		{
			Uno.UI.ResourceResolver.RegisterResourceDictionaryBySource("ms-resource:///Files/Controls/DataContextNavigation.xaml", null, () => DataContextNavigation_84efcf33b7230a6266a4e9bd3fdcdd0d_ResourceDictionary, null);
			Uno.UI.ResourceResolver.RegisterResourceDictionaryBySource("ms-appx:///Controls/DataContextNavigation.xaml", null, () => DataContextNavigation_84efcf33b7230a6266a4e9bd3fdcdd0d_ResourceDictionary);
			Uno.UI.ResourceResolver.RegisterResourceDictionaryBySource("ms-resource:///Files/Themes/Generic.xaml", null, () => Generic_1bed0379e953f799fa5a0bf50df4e891_ResourceDictionary, null);
			Uno.UI.ResourceResolver.RegisterResourceDictionaryBySource("ms-appx:///Themes/Generic.xaml", null, () => Generic_1bed0379e953f799fa5a0bf50df4e891_ResourceDictionary);
			Uno.UI.ResourceResolver.RegisterResourceDictionaryBySource("ms-resource:///Files/Controls/SearchContentControl.xaml", null, () => SearchContentControl_957a119b198e17b7ea46d53cba485c99_ResourceDictionary, null);
			Uno.UI.ResourceResolver.RegisterResourceDictionaryBySource("ms-appx:///Controls/SearchContentControl.xaml", null, () => SearchContentControl_957a119b198e17b7ea46d53cba485c99_ResourceDictionary);
			Uno.UI.ResourceResolver.RegisterResourceDictionaryBySource("ms-resource:///Files/Controls/ShadowControl.xaml", null, () => ShadowControl_96f550dedca7d3361cb715a9dc8f9cfd_ResourceDictionary, null);
			Uno.UI.ResourceResolver.RegisterResourceDictionaryBySource("ms-appx:///Controls/ShadowControl.xaml", null, () => ShadowControl_96f550dedca7d3361cb715a9dc8f9cfd_ResourceDictionary);
		}
		private static void RegisterDefaultStyles_DataContextNavigation_84efcf33b7230a6266a4e9bd3fdcdd0d()
		{
			ResourceDictionarySingleton__DataContextNavigation_84efcf33b7230a6266a4e9bd3fdcdd0d.RegisterDefaultStyles_DataContextNavigation_84efcf33b7230a6266a4e9bd3fdcdd0d();
		}
		private static void RegisterDefaultStyles_Generic_1bed0379e953f799fa5a0bf50df4e891()
		{
			ResourceDictionarySingleton__Generic_1bed0379e953f799fa5a0bf50df4e891.RegisterDefaultStyles_Generic_1bed0379e953f799fa5a0bf50df4e891();
		}
		private static void RegisterDefaultStyles_SearchContentControl_957a119b198e17b7ea46d53cba485c99()
		{
			ResourceDictionarySingleton__SearchContentControl_957a119b198e17b7ea46d53cba485c99.RegisterDefaultStyles_SearchContentControl_957a119b198e17b7ea46d53cba485c99();
		}
		private static void RegisterDefaultStyles_ShadowControl_96f550dedca7d3361cb715a9dc8f9cfd()
		{
			ResourceDictionarySingleton__ShadowControl_96f550dedca7d3361cb715a9dc8f9cfd.RegisterDefaultStyles_ShadowControl_96f550dedca7d3361cb715a9dc8f9cfd();
		}

		internal sealed class ResourceDictionarySingleton__DataContextNavigation_84efcf33b7230a6266a4e9bd3fdcdd0d : global::Uno.UI.IXamlResourceDictionaryProvider
		{
			private static global::Uno.UI.IXamlResourceDictionaryProvider __that;
			private readonly global::Uno.UI.Xaml.XamlParseContext __ParseContext_;
			private global::Microsoft.UI.Xaml.ResourceDictionary _DataContextNavigation_84efcf33b7230a6266a4e9bd3fdcdd0d_ResourceDictionary;

			internal static global::Uno.UI.IXamlResourceDictionaryProvider Instance
			{
				get
				{
					if (__that == null)
					{
						__that = new ResourceDictionarySingleton__DataContextNavigation_84efcf33b7230a6266a4e9bd3fdcdd0d();
					}
					return __that;
				}
			}
			internal static global::Uno.UI.Xaml.XamlParseContext GetParseContext()
			{
				return ((ResourceDictionarySingleton__DataContextNavigation_84efcf33b7230a6266a4e9bd3fdcdd0d)Instance).__ParseContext_;
			}
			public ResourceDictionarySingleton__DataContextNavigation_84efcf33b7230a6266a4e9bd3fdcdd0d()
			{
				__ParseContext_ = GlobalStaticResources.__ParseContext_;
			}
			[UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "Generated code")]
			[UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "Generated code")]
			private object Get_1(object __ResourceOwner_1)
			{
				var res =
				new global::Microsoft.UI.Xaml.Style()
				{
					TargetType = typeof(global::Uno.UI.HotDesign.Client.Core.Controls.DataContextNavigation),
					Setters =
					{
						__PreserveProperties(new global::Microsoft.UI.Xaml.Setter
						{
							Property = global::Microsoft.UI.Xaml.Controls.Control.TemplateProperty,
							Value = __PreserveProperties(new global::Microsoft.UI.Xaml.Controls.ControlTemplate(__ResourceOwner_1, Build_ResDicΞ0_StyΞ0_Set_ValΞ0_ConTem)),
						}),
					},
				};
				return __PreserveProperties(res);
			}

			[UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "Generated code")]
			[UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "Generated code")]
			private object Get_2(object __ResourceOwner_1)
			{
				var res =
				new global::Microsoft.UI.Xaml.Style()
				{
					TargetType = typeof(global::Uno.UI.HotDesign.Client.Core.Controls.DataContextNavigation),
				}
				.DataContextNavigation_84efcf33b7230a6266a4e9bd3fdcdd0d_XamlApply(__p1 => {
					__p1.BasedOn = (global::Microsoft.UI.Xaml.Style)global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic(
						"DefaultDataContextNavigationStyle",
						typeof(global::Microsoft.UI.Xaml.Style),
						__ParseContext_);
				});

				return __PreserveProperties(res);
			}

			internal global::Microsoft.UI.Xaml.ResourceDictionary DataContextNavigation_84efcf33b7230a6266a4e9bd3fdcdd0d_ResourceDictionary
			{
				get
				{
					if (_DataContextNavigation_84efcf33b7230a6266a4e9bd3fdcdd0d_ResourceDictionary == null)
					{
						var resourceDictionary =
						new global::Microsoft.UI.Xaml.ResourceDictionary()
						{
							IsParsing = true,
						}
						;
						resourceDictionary.MergedDictionaries.Add(global::Uno.UI.ResourceResolver.RetrieveDictionaryForSource(__baseUri_Generic_1bed0379e953f799fa5a0bf50df4e891, "Controls/DataContextNavigation.xaml"));
						resourceDictionary["DefaultDataContextNavigationStyle"] = new global::Uno.UI.Xaml.WeakResourceInitializer(this, Get_1);
						resourceDictionary[typeof(global::Uno.UI.HotDesign.Client.Core.Controls.DataContextNavigation)] = new global::Uno.UI.Xaml.WeakResourceInitializer(this, Get_2);

						_DataContextNavigation_84efcf33b7230a6266a4e9bd3fdcdd0d_ResourceDictionary = resourceDictionary;
						_DataContextNavigation_84efcf33b7230a6266a4e9bd3fdcdd0d_ResourceDictionary.Source = new global::System.Uri("ms-resource:///Files/Controls/DataContextNavigation.xaml");
						_DataContextNavigation_84efcf33b7230a6266a4e9bd3fdcdd0d_ResourceDictionary.CreationComplete();
					}
					return _DataContextNavigation_84efcf33b7230a6266a4e9bd3fdcdd0d_ResourceDictionary;
				}
			}

			[UnconditionalSuppressMessage("Trimming", "IL2075")]
			public static void RegisterDefaultStyles_DataContextNavigation_84efcf33b7230a6266a4e9bd3fdcdd0d()
			{
				((ResourceDictionarySingleton__DataContextNavigation_84efcf33b7230a6266a4e9bd3fdcdd0d)Instance).RegisterDefaultStyles_DataContextNavigation_84efcf33b7230a6266a4e9bd3fdcdd0d_Core();
			}
			private void RegisterDefaultStyles_DataContextNavigation_84efcf33b7230a6266a4e9bd3fdcdd0d_Core()
			{
				global::Microsoft.UI.Xaml.Style.RegisterDefaultStyleForType(typeof(global::Uno.UI.HotDesign.Client.Core.Controls.DataContextNavigation), this, false);
			}


			global::Microsoft.UI.Xaml.ResourceDictionary global::Uno.UI.IXamlResourceDictionaryProvider.GetResourceDictionary()
			{
				return DataContextNavigation_84efcf33b7230a6266a4e9bd3fdcdd0d_ResourceDictionary;
			}

			private static global::Microsoft.UI.Xaml.NameScope __nameScope = new global::Microsoft.UI.Xaml.NameScope();
			private static global::Microsoft.UI.Xaml.UIElement Build_ResDicΞ0_StyΞ0_Set_ValΞ0_ConTem(
				object __owner,
				global::Microsoft.UI.Xaml.TemplateMaterializationSettings __settings)
			{
				return new global::Uno.UI.HotDesign.Client.Core.__Resources.__DataContextNavigation_84efcf33b7230a6266a4e9bd3fdcdd0d.__ResDicΞ0_StyΞ0_Set_ValΞ0_ConTem().Build(__owner, __settings);
			}
		}

		internal sealed partial class ResourceDictionarySingleton__Generic_1bed0379e953f799fa5a0bf50df4e891 : global::Uno.UI.IXamlResourceDictionaryProvider
		{
			private static global::Uno.UI.IXamlResourceDictionaryProvider __that;
			private readonly global::Uno.UI.Xaml.XamlParseContext __ParseContext_;
			private global::Microsoft.UI.Xaml.ResourceDictionary _Generic_1bed0379e953f799fa5a0bf50df4e891_ResourceDictionary;

			internal static global::Uno.UI.IXamlResourceDictionaryProvider Instance
			{
				get
				{
					if (__that == null)
					{
						__that = new ResourceDictionarySingleton__Generic_1bed0379e953f799fa5a0bf50df4e891();
					}
					return __that;
				}
			}
			internal static global::Uno.UI.Xaml.XamlParseContext GetParseContext()
			{
				return ((ResourceDictionarySingleton__Generic_1bed0379e953f799fa5a0bf50df4e891)Instance).__ParseContext_;
			}
			public ResourceDictionarySingleton__Generic_1bed0379e953f799fa5a0bf50df4e891()
			{
				__ParseContext_ = GlobalStaticResources.__ParseContext_;
			}
		}
	}
}
