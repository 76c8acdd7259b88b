/*
 * Registers this assembly's XAML resources and provides a storyboard-controlling action.
 * GlobalStaticResources runs Initialize from its static constructor, and that call prepares eight
 * dependency assemblies once, in three passes. RegisterResourceDictionariesBySource maps the
 * Themes/Generic.xaml URI to a lambda, so the dictionary is only built, through a cached singleton
 * provider, when the resolver first asks for it. UwpVisualTreeHelper answers parent lookups
 * through the platform VisualTreeHelper. ControlStoryboardAction starts, stops, pauses or resumes
 * a Storyboard according to its option, and keeps its property values, bindings and DataContext in
 * a store it creates on first use.
 */
#pragma warning disable 108 // new keyword hiding
#pragma warning disable 114 // new keyword hiding
namespace Uno.UI.HotDesign.Xaml.Interactions
{
	[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
	public static class WindowExtensions
	{
		/// <summary>
		/// The body is empty, so calling this extension leaves the window unchanged.
		/// </summary>
		public static void SetWindowIcon(this Microsoft.UI.Xaml.Window window) { }
	}
}
namespace Uno.UI.HotDesign.Xaml.Interactions
{
	/// <summary>
	/// Static registry for this assembly's resources. It guards each entry point with its own flag,
	/// so repeated calls have no further effect.
	/// </summary>
	[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "Generated code")] 
	[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "Generated code")] 
	[global::System.CodeDom.Compiler.GeneratedCode("Uno.UI.SourceGenerators.XamlGenerator.XamlCodeGeneration", "6.6")]
	[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
	public sealed class GlobalStaticResources
	{
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		private const string __baseUri_prefix_Generic_864bf6e132cb98f62f1f0e50df06986d = "ms-appx:///Uno.UI.HotDesign.Xaml.Interactions/";
		/// <summary>
		/// URI under which RegisterResourceDictionariesBySource registers this assembly's
		/// Generic.xaml with the resource resolver.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		private const string __baseUri_Generic_864bf6e132cb98f62f1f0e50df06986d = "ms-appx:///Uno.UI.HotDesign.Xaml.Interactions/Themes/Generic.xaml";

		/// <summary>
		/// Set before the dependency calls run, so a re-entrant call to Initialize made while they
		/// run returns at once instead of starting the sequence again.
		/// </summary>
		private static bool _initialized;
		private static bool _stylesRegistered;
		private static bool _dictionariesRegistered;

		/// <summary>
		/// The first read creates the singleton provider, which builds and caches the dictionary;
		/// later reads return that same instance.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		internal static global::Microsoft.UI.Xaml.ResourceDictionary Generic_864bf6e132cb98f62f1f0e50df06986d_ResourceDictionary
		{
			get
			{
				return ResourceDictionarySingleton__Generic_864bf6e132cb98f62f1f0e50df06986d.Instance.GetResourceDictionary();
			}
		}
		/// <summary>
		/// Shared parse context naming this assembly. It is passed with the by-source registration
		/// and copied by the singleton provider's constructor.
		/// </summary>
		internal static global::Uno.UI.Xaml.XamlParseContext __ParseContext_ { get; } = new()
		{
			AssemblyName = "Uno.UI.HotDesign.Xaml.Interactions"
		};
		/// <summary>
		/// Returns its argument unchanged; the attribute tells the trimmer to keep the public
		/// properties of T, so they can still be found by reflection.
		/// </summary>
		internal static T __PreserveProperties<[global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMembers(global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicProperties)] T>(T value) => value;
		/// <summary>
		/// Touching any static member of the class runs this first, so even reading the parse
		/// context or the dictionary property triggers Initialize.
		/// </summary>
		static GlobalStaticResources()
		{
			Initialize();
		}

		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static void Initialize()
		{
			// All eight dependencies finish Initialize before any of them registers default
			// styles, and all register styles before any registers dictionaries by source. This
			// class's own RegisterDefaultStyles and RegisterResourceDictionariesBySource are not
			// called from here.
			if (!_initialized)
			{
				_initialized = true;
				global::SkiaSharp.Views.Windows.GlobalStaticResources.Initialize();
				global::Uno.Themes.WinUI.GlobalStaticResources.Initialize();
				global::Uno.Toolkit.UI.GlobalStaticResources.Initialize();
				global::Uno.UI.GlobalStaticResources.Initialize();
				global::Uno.UI.HotDesign.Xaml.Interactivity.GlobalStaticResources.Initialize();
				global::Uno.UI.Lottie.GlobalStaticResources.Initialize();
				global::Uno.UI.RemoteControl.GlobalStaticResources.Initialize();
				global::Uno.UI.Toolkit.GlobalStaticResources.Initialize();
				global::SkiaSharp.Views.Windows.GlobalStaticResources.RegisterDefaultStyles();
				global::Uno.Themes.WinUI.GlobalStaticResources.RegisterDefaultStyles();
				global::Uno.Toolkit.UI.GlobalStaticResources.RegisterDefaultStyles();
				global::Uno.UI.GlobalStaticResources.RegisterDefaultStyles();
				global::Uno.UI.HotDesign.Xaml.Interactivity.GlobalStaticResources.RegisterDefaultStyles();
				global::Uno.UI.Lottie.GlobalStaticResources.RegisterDefaultStyles();
				global::Uno.UI.RemoteControl.GlobalStaticResources.RegisterDefaultStyles();
				global::Uno.UI.Toolkit.GlobalStaticResources.RegisterDefaultStyles();
				global::SkiaSharp.Views.Windows.GlobalStaticResources.RegisterResourceDictionariesBySource();
				global::Uno.Themes.WinUI.GlobalStaticResources.RegisterResourceDictionariesBySource();
				global::Uno.Toolkit.UI.GlobalStaticResources.RegisterResourceDictionariesBySource();
				global::Uno.UI.GlobalStaticResources.RegisterResourceDictionariesBySource();
				global::Uno.UI.HotDesign.Xaml.Interactivity.GlobalStaticResources.RegisterResourceDictionariesBySource();
				global::Uno.UI.Lottie.GlobalStaticResources.RegisterResourceDictionariesBySource();
				global::Uno.UI.RemoteControl.GlobalStaticResources.RegisterResourceDictionariesBySource();
				global::Uno.UI.Toolkit.GlobalStaticResources.RegisterResourceDictionariesBySource();
			}
		}

		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static void RegisterDefaultStyles()
		{
			// The body only sets the flag; no styles are added from this class.
			if (!_stylesRegistered)
			{
				_stylesRegistered = true;
			}
		}

		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static void RegisterResourceDictionariesBySource()
		{
			if (!_dictionariesRegistered)
			{
				_dictionariesRegistered = true;
				// The lambda defers building the dictionary until the resolver invokes it, so
				// registering costs nothing until the URI is actually requested.
				global::Uno.UI.Xaml.ResourceResolver.RegisterResourceDictionaryBySource(__baseUri_Generic_864bf6e132cb98f62f1f0e50df06986d, __ParseContext_, () => Generic_864bf6e132cb98f62f1f0e50df06986d_ResourceDictionary);
			}
		}

		/// <summary>
		/// Maps two more URIs to the same dictionary, both without a parse context. One is the
		/// ms-resource URI that the dictionary itself uses as its Source.
		/// </summary>
		internal static void RegisterResourceDictionariesBySourceLocal()
		{
			Uno.UI.Xaml.ResourceResolver.RegisterResourceDictionaryBySource("ms-resource:///Files/Themes/Generic.xaml", null, () => Generic_864bf6e132cb98f62f1f0e50df06986d_ResourceDictionary, null);
			Uno.UI.Xaml.ResourceResolver.RegisterResourceDictionaryBySource("ms-appx:///Themes/Generic.xaml", null, () => Generic_864bf6e132cb98f62f1f0e50df06986d_ResourceDictionary);
		}

		/// <summary>
		/// Lazily created single provider. It holds one instance and one cached dictionary, so
		/// every URI registered above resolves to the same ResourceDictionary object.
		/// </summary>
		internal sealed class ResourceDictionarySingleton__Generic_864bf6e132cb98f62f1f0e50df06986d : IXamlResourceDictionaryProvider
		{
			private static IXamlResourceDictionaryProvider __that;
			private readonly global::Uno.UI.Xaml.XamlParseContext __ParseContext_;

			private global::Microsoft.UI.Xaml.ResourceDictionary _Generic_864bf6e132cb98f62f1f0e50df06986d_ResourceDictionary;
			internal static IXamlResourceDictionaryProvider Instance
			{
				get
				{
					// The instance is created on the first read and returned from then on.
					if (__that == null)
					{
						__that = new ResourceDictionarySingleton__Generic_864bf6e132cb98f62f1f0e50df06986d();
					}
					return __that;
				}
			}

			/// <summary>
			/// The cast always succeeds, because Instance only ever holds an object of this class.
			/// </summary>
			internal static global::Uno.UI.Xaml.XamlParseContext GetParseContext()
			{
				return ((ResourceDictionarySingleton__Generic_864bf6e132cb98f62f1f0e50df06986d)Instance).__ParseContext_;
			}

			static global::Microsoft.UI.Xaml.NameScope __nameScope = new global::Microsoft.UI.Xaml.NameScope();
			public ResourceDictionarySingleton__Generic_864bf6e132cb98f62f1f0e50df06986d()
			{
				// Reading the outer static property runs the outer static constructor, and so
				// Initialize, if nothing has run it yet.
				__ParseContext_ = GlobalStaticResources.__ParseContext_;
			}

			internal global::Microsoft.UI.Xaml.ResourceDictionary Generic_864bf6e132cb98f62f1f0e50df06986d_ResourceDictionary
			{
				get
				{
					// The field is assigned before Source is set. A read that reaches this getter
					// again while the Source is loading gets the same instance instead of building
					// a second one.
					if (_Generic_864bf6e132cb98f62f1f0e50df06986d_ResourceDictionary == null)
					{
						var instance = new global::Microsoft.UI.Xaml.ResourceDictionary();
						// IsParsing is switched on before Source is set, and CreationComplete is
						// called only after it, so loading the Source happens between the two.
						instance.IsParsing = true;
						_Generic_864bf6e132cb98f62f1f0e50df06986d_ResourceDictionary = instance;
						instance.Source =new global::System.Uri("ms-resource:///Files/Themes/Generic.xaml");
						instance.CreationComplete();
					}
					return _Generic_864bf6e132cb98f62f1f0e50df06986d_ResourceDictionary;
				}
			}

			/// <summary>
			/// Explicit interface member; the outer Generic…_ResourceDictionary property reaches
			/// the dictionary through this call.
			/// </summary>
			global::Microsoft.UI.Xaml.ResourceDictionary global::Uno.UI.IXamlResourceDictionaryProvider.GetResourceDictionary()
			{
				return Generic_864bf6e132cb98f62f1f0e50df06986d_ResourceDictionary;
			}
		}
	}
}
namespace Uno.UI.HotDesign.Xaml.Interactions.Utility
{
	/// <summary>
	/// Adapter that satisfies the interactivity IVisualTreeHelper contract by forwarding each
	/// parent lookup to the platform VisualTreeHelper.
	/// </summary>
	internal class UwpVisualTreeHelper : global::Uno.UI.HotDesign.Xaml.Interactivity.IVisualTreeHelper
	{
		public global::Microsoft.UI.Xaml.DependencyObject GetParent(global::Microsoft.UI.Xaml.DependencyObject reference)
		{
			return global::Microsoft.UI.Xaml.Media.VisualTreeHelper.GetParent(reference);
		}
	}
}
namespace Uno.UI.HotDesign.Xaml.Interactions.Media
{
	using global::System;
	using global::System.Collections.Generic;
	using global::System.ComponentModel;
	using global::System.Runtime.CompilerServices;
	using global::System.Globalization;
	using global::Uno.Disposables;
	using global::System.Runtime.InteropServices;
	using Windows.ApplicationModel.Core;
	using Windows.UI.Core;
	using global::Microsoft.UI.Dispatching;
	using global::Microsoft.UI.Xaml;
	using global::Windows.Foundation;
	using global::Microsoft.UI.Xaml.Controls;
	using global::Microsoft.UI.Xaml.Controls.Primitives;
	using global::Microsoft.UI.Xaml.Data;
	using global::Microsoft.UI.Xaml.Documents;
	using global::Microsoft.UI.Xaml.Input;
	using global::Microsoft.UI.Xaml.Media;
	using global::Microsoft.UI.Xaml.Media.Animation;
	using global::Microsoft.UI.Xaml.Shapes;

	using global::Uno.Diagnostics.Eventing;
	using global::Uno.Extensions;
	using global::Uno.UI;
	using global::Uno.UI.Data;
	using global::Uno.UI.Xaml;
	using global::Uno.UI.DataBinding;
	using global::Uno.Logging;
	using global::Uno.UI.Dispatching;

	/// <summary>
	/// Action that drives the Storyboard named in its properties each time Execute is called. It
	/// provides its own dependency-property storage and binding support by forwarding to a
	/// DependencyObjectStore.
	/// </summary>
	[global::Microsoft.UI.Xaml.Data.Bindable]
	internal sealed class ControlStoryboardAction : global::Microsoft.UI.Xaml.DependencyObject, global::Uno.UI.HotDesign.Xaml.Interactivity.IAction, global::Microsoft.UI.Xaml.IDependencyObjectStoreProvider, global::Uno.UI.DataBinding.IWeakReferenceProvider
	{
		/// <summary>
		/// Only the TogglePlayPause option updates this flag. Assigning a new Storyboard clears it;
		/// the direct Pause and Resume options leave it as it is.
		/// </summary>
		private bool _isPaused;

		/// <summary>
		/// The default option is Play, so an action with only a Storyboard set begins it.
		/// </summary>
		public static readonly global::Microsoft.UI.Xaml.DependencyProperty ControlStoryboardOptionProperty = global::Microsoft.UI.Xaml.DependencyProperty.Register(
			"ControlStoryboardOption",
			typeof(ControlStoryboardOption),
			typeof(ControlStoryboardAction),
			new PropertyMetadata(ControlStoryboardOption.Play));

		/// <summary>
		/// The change callback clears the pause flag, so toggling a newly assigned storyboard never
		/// starts with Resume.
		/// </summary>
		public static readonly global::Microsoft.UI.Xaml.DependencyProperty StoryboardProperty = global::Microsoft.UI.Xaml.DependencyProperty.Register(
			"Storyboard",
			typeof(Storyboard),
			typeof(ControlStoryboardAction),
			new PropertyMetadata(null, OnStoryboardChanged));

		public ControlStoryboardOption ControlStoryboardOption
		{
			get => (ControlStoryboardOption)GetValue(ControlStoryboardOptionProperty);
			set => SetValue(ControlStoryboardOptionProperty, value);
		}

		public Storyboard Storyboard
		{
			get => (Storyboard)GetValue(StoryboardProperty);
			set => SetValue(StoryboardProperty, value);
		}

		/// <summary>
		/// Returns boxed true when an operation was issued. It returns false when Storyboard is
		/// null or the option matches no case.
		/// </summary>
		public object Execute(object sender, object parameter)
		{
			if (Storyboard is null)
			{
				return false;
			}

			switch (ControlStoryboardOption)
			{
				case ControlStoryboardOption.Play:
					Storyboard.Begin();
					return true;
				case ControlStoryboardOption.Stop:
					Storyboard.Stop();
					return true;
				case ControlStoryboardOption.TogglePlayPause:
					// Trace of three toggles from a stopped storyboard: Begin with the flag false,
					// then Pause with the flag true, then Resume with the flag false. After the
					// direct Pause option, the flag is still false, so the next toggle calls Pause
					// again.
					var state = Storyboard.GetCurrentState();
					// A Stopped state restarts with Begin whatever the flag says, so toggling
					// after Stop never calls Resume.
					if (state == ClockState.Stopped)
					{
						_isPaused = false;
						Storyboard.Begin();
					}
					else if (_isPaused)
					{
						_isPaused = false;
						Storyboard.Resume();
					}
					else
					{
						_isPaused = true;
						Storyboard.Pause();
					}
					return true;
				case ControlStoryboardOption.Pause:
					Storyboard.Pause();
					return true;
				case ControlStoryboardOption.Resume:
					Storyboard.Resume();
					return true;
				case ControlStoryboardOption.SkipToFill:
					Storyboard.SkipToFill();
					return true;
				default:
					return false;
			}
		}

		/// <summary>
		/// Clears the toggle state of the action whose Storyboard property changed.
		/// </summary>
		private static void OnStoryboardChanged(global::Microsoft.UI.Xaml.DependencyObject sender, global::Microsoft.UI.Xaml.DependencyPropertyChangedEventArgs args)
		{
			if (sender is ControlStoryboardAction t)
			{
				t._isPaused = false;
			}
		}

		/// <summary>
		/// Read from the main view each time it is accessed. DispatcherQueue, by contrast, is
		/// captured once, from the thread that constructs the action.
		/// </summary>
		public CoreDispatcher Dispatcher => CoreApplication.MainView.Dispatcher;
		public global::Microsoft.UI.Dispatching.DispatcherQueue DispatcherQueue { get; } = global::Microsoft.UI.Dispatching.DispatcherQueue.GetForCurrentThread();

		/// <summary>
		/// Backing store
		/// </summary>
		global::Microsoft.UI.Xaml.DependencyObjectStore __storeBackingField;

		/// <summary>
		/// Created on the first property access, together with the binder holder.
		/// DataContextProperty is passed so the store knows which property carries the data
		/// context.
		/// </summary>
		private global::Microsoft.UI.Xaml.DependencyObjectStore __Store
		{
			get
			{
				if (__storeBackingField == null)
				{
					__storeBackingField = new global::Microsoft.UI.Xaml.DependencyObjectStore(this, DataContextProperty);

					__InitializeBinder();
				}

				return __storeBackingField;
			}
		}
		/// <summary>
		/// Lets callers check for the store without forcing its creation, which every other member
		/// here would do.
		/// </summary>
		public bool IsStoreInitialized => __storeBackingField != null;
		global::Microsoft.UI.Xaml.DependencyObjectStore global::Microsoft.UI.Xaml.IDependencyObjectStoreProvider.Store => __Store;

		/// <summary>
		/// Every property read and write goes through the store, so the first GetValue or SetValue
		/// creates it.
		/// </summary>
		public object GetValue(global::Microsoft.UI.Xaml.DependencyProperty dp)
		{
			return __Store.GetValue(dp);
		}
		public void SetValue(global::Microsoft.UI.Xaml.DependencyProperty dp, object value)
		{
			__Store.SetValue(dp, value);
		}
		public void ClearValue(global::Microsoft.UI.Xaml.DependencyProperty dp)
		{
			__Store.ClearValue(dp);
		}

		public object ReadLocalValue(global::Microsoft.UI.Xaml.DependencyProperty dp)
		{
			return __Store.ReadLocalValue(dp);
		}
		public object GetAnimationBaseValue(global::Microsoft.UI.Xaml.DependencyProperty dp)
		{
			return __Store.GetAnimationBaseValue(dp);
		}
		public long RegisterPropertyChangedCallback(global::Microsoft.UI.Xaml.DependencyProperty dp, global::Microsoft.UI.Xaml.DependencyPropertyChangedCallback callback)
		{
			return __Store.RegisterPropertyChangedCallback(dp, callback);
		}
		public void UnregisterPropertyChangedCallback(global::Microsoft.UI.Xaml.DependencyProperty dp, long token)
		{
			__Store.UnregisterPropertyChangedCallback(dp, token);
		}

		public event global::Windows.Foundation.TypedEventHandler<global::Microsoft.UI.Xaml.FrameworkElement, global::Microsoft.UI.Xaml.DataContextChangedEventArgs> DataContextChanged;
	
		private global::Uno.UI.DataBinding.BinderReferenceHolder _refHolder;

		/// <summary>
		/// The reference holder is created only while BinderReferenceHolder is enabled; otherwise
		/// the field stays null.
		/// </summary>
		private void __InitializeBinder()
		{
			if (global::Uno.UI.DataBinding.BinderReferenceHolder.IsEnabled)
			{
				_refHolder = new global::Uno.UI.DataBinding.BinderReferenceHolder(GetType(), this);
			}
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public void ClearBindings()
		{
			__Store.ClearBindings();
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public void RestoreBindings()
		{
			__Store.RestoreBindings();
		}

		/// <summary>
		/// Rented from the pool on the first read and cached, so later reads return the same
		/// reference.
		/// </summary>
		global::Uno.UI.DataBinding.ManagedWeakReference global::Uno.UI.DataBinding.IWeakReferenceProvider.WeakReference
		{
			get
			{
				if(_selfWeakReference == null)
				{
					_selfWeakReference = global::Uno.UI.DataBinding.WeakReferencePool.RentSelfWeakReference(this);
				}

				return _selfWeakReference;
			}

		}

		private global::Uno.UI.DataBinding.ManagedWeakReference _selfWeakReference;

		/// <summary>
		/// Returns the type's full name, not any property values.
		/// </summary>
		public override string ToString()
		{
			return GetType().FullName;
		}
		/// <summary>
		/// Identifies the <see cref="DataContext"/> dependency property.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111")]
		public static global::Microsoft.UI.Xaml.DependencyProperty DataContextProperty { get; } =
			global::Microsoft.UI.Xaml.DependencyProperty.Register(
				"DataContext", typeof(object),
				typeof(ControlStoryboardAction),
				new FrameworkPropertyMetadata(
					default(object),
					Microsoft.UI.Xaml.FrameworkPropertyMetadataOptions.Inherits,
					propertyChangedCallback: (s, e) => ((ControlStoryboardAction)s).OnDataContextChanged(e)));

		/// <summary>
		/// Gets or sets the data context for a control when it participates in data binding. This is a dependency property.
		/// </summary>
		public object DataContext
		{
			get { return GetValue(DataContextProperty); }
			set { SetValue(DataContextProperty, value); }
		}

		/// <summary>
		/// The sender is null because the event's sender type is FrameworkElement, which this class
		/// is not. The args carry the new DataContext read back from the store.
		/// </summary>
		private void OnDataContextChanged(DependencyPropertyChangedEventArgs e)
		{
			DataContextChanged?.Invoke(
				 null,
				 new DataContextChangedEventArgs(DataContext));
		}

		/// <summary>
		/// Stored weakly and excluded from data-context inheritance, according to its metadata
		/// flags.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111")]
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static global::Microsoft.UI.Xaml.DependencyProperty TemplatedParentProperty { get; } = Microsoft.UI.Xaml.DependencyProperty.Register(
			"TemplatedParent",
			typeof(global::Microsoft.UI.Xaml.DependencyObject),
			typeof(ControlStoryboardAction),
			new FrameworkPropertyMetadata(default(global::Microsoft.UI.Xaml.DependencyObject),
			Microsoft.UI.Xaml.FrameworkPropertyMetadataOptions.ValueDoesNotInheritDataContext | Microsoft.UI.Xaml.FrameworkPropertyMetadataOptions.WeakStorage, (s, e) => ((ControlStoryboardAction)s).OnTemplatedParentChanged(e)));

		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public global::Microsoft.UI.Xaml.DependencyObject TemplatedParent
		{
			get { return (global::Microsoft.UI.Xaml.DependencyObject)this.GetValue(TemplatedParentProperty); }
			set { this.SetValue(TemplatedParentProperty, value); }
		}

		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		private void OnTemplatedParentChanged(DependencyPropertyChangedEventArgs e)
		{
		}

		/// <summary>
		/// Each SetBinding overload, and SetBindingValue, forwards to the store, creating the store
		/// if needed.
		/// </summary>
		public void SetBinding(object target, string dependencyProperty, global::Microsoft.UI.Xaml.Data.BindingBase binding)
		{
			__Store.SetBinding(target, dependencyProperty, binding);
		}
		public void SetBinding(string dependencyProperty, global::Microsoft.UI.Xaml.Data.BindingBase binding)
		{
			__Store.SetBinding(dependencyProperty, binding);
		}
		public void SetBinding(global::Microsoft.UI.Xaml.DependencyProperty dependencyProperty, global::Microsoft.UI.Xaml.Data.BindingBase binding)
		{
			__Store.SetBinding(dependencyProperty, binding);
		}
		/// <summary>
		/// When no name is given, propertyName is filled in with the calling member's name.
		/// </summary>
		public void SetBindingValue(object value, [global::System.Runtime.CompilerServices.CallerMemberName]string propertyName = null)
		{
			__Store.SetBindingValue(value, propertyName);
		}

		/// <summary>
		/// Both reading and writing go straight to the store, so either one creates it.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		internal bool IsAutoPropertyInheritanceEnabled
		{
			get { return __Store.IsAutoPropertyInheritanceEnabled; }
			set { __Store.IsAutoPropertyInheritanceEnabled = value;}
		}

		public global::Microsoft.UI.Xaml.Data.BindingExpression GetBindingExpression(global::Microsoft.UI.Xaml.DependencyProperty dependencyProperty)
		{
			return __Store.GetBindingExpression(dependencyProperty);
		}

		/// <summary>
		/// ResumeBindings and SuspendBindings only forward to the store and keep no state of their
		/// own.
		/// </summary>
		public void ResumeBindings()
		{
			__Store.ResumeBindings();
		}

		public void SuspendBindings()
		{
			__Store.SuspendBindings();
		}
	

		/// <summary>
		/// Trace provider obtained with the DependencyObjectStore trace id.
		/// </summary>
		private static readonly IEventProvider _binderTrace = global::Uno.Diagnostics.Eventing.Tracing.Get(global::Microsoft.UI.Xaml.DependencyObjectStore.TraceProvider.Id);
	}
}
