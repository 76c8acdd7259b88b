/*
 * Builds data-binding metadata for a run of WinUI animation and imaging types, with one static
 * builder per type that fills a Uno BindableType with an activator and the dependency properties
 * or getters a binding can reach. App exposes each builder through a pair of partial methods: one
 * starts a new standalone description, and the other hands in a description the caller already
 * owns. Builders call one another with the same BindableType, so a type's description is put
 * together by first letting another builder add to it and then adding the type's own members. The
 * parent argument decides ownership: only the builder that created the object registers its
 * activator, so no builder here attaches its constructor to a description passed in from
 * elsewhere.
 */
namespace JalneTec.RalriTia.UnoHost
{
	#line 1 ".././MetadataBuilder_720.cs"
	partial class App
	{
		/// <summary>
		/// Forwards the caller's description to MetadataBuilder_720. Another builder can use this
		/// to have SplinePointKeyFrame's members added onto an object it already owns.
		/// </summary>
		private partial global::Uno.UI.DataBinding.IBindableType GetBindableType720(global::Uno.UI.DataBinding.BindableType? parent)
		{
			return MetadataBuilder_720.Build(parent);
		}

		/// <summary>
		/// Starts a standalone description. Each call goes through Build(null) and so allocates a
		/// fresh BindableType instead of returning an earlier one.
		/// </summary>
		private partial global::Uno.UI.DataBinding.IBindableType GetBindableType720()
		{
			return MetadataBuilder_720.Build();
		}
	}

	internal static partial class MetadataBuilder_720
	{
		/// <summary>
		/// Same as Build(parent: null): the result is a new BindableType typed as
		/// SplinePointKeyFrame, with its activator included.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification="`typeof(Exception)` emits IL2026 because of `Exception.TargetSite`, which is not used.")]
		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification="`typeof(Type)` emits IL2111 because of `Type.TypeInitializer`, which is not used.")]
		internal static global::Uno.UI.DataBinding.IBindableType Build()
		{
			return Build(parent: null);
		}

		private static partial class AA_76F83229
		{
			public static global::Uno.UI.DataBinding.ActivatorDelegate? Activator;
		}

		/// <summary>
		/// Puts SplinePointKeyFrame's metadata on either the passed description or a new one. With
		/// parent null, the new object is typed as SplinePointKeyFrame and gets an activator. With
		/// a parent, the parent keeps its own type and constructor, and only the members below are
		/// added to it.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification="`typeof(Exception)` emits IL2026 because of `Exception.TargetSite`, which is not used.")]
		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification="`typeof(Type)` emits IL2111 because of `Type.TypeInitializer`, which is not used.")]
		internal static global::Uno.UI.DataBinding.IBindableType Build(global::Uno.UI.DataBinding.BindableType? parent)
		{
			// When parent is non-null, the type argument here is never used, so the returned
			// object reports whatever type its creator gave it.
			var bindableType = parent ?? new global::Uno.UI.DataBinding.BindableType(
				metadataProvider: 8,
				type: typeof(global::Microsoft.UI.Xaml.Media.Animation.SplinePointKeyFrame)
			);

			// Runs on the same object before this builder adds anything, so whatever
			// MetadataBuilder_674 registers lands on the description ahead of KeySplineProperty.
			global::JalneTec.RalriTia.UnoHost.MetadataBuilder_674.Build(bindableType);

			// Only the builder that created the object supplies a constructor. A caller passing
			// its own description keeps its own activator and does not get one that would build a
			// SplinePointKeyFrame.
			if( parent == null )
			{
				bindableType.AddActivator(CreateInstance);
			}

			// Registers the dependency property field itself, so name, type and value access come
			// from that property's own metadata and not from a getter written here.
			bindableType.AddProperty(global::Microsoft.UI.Xaml.Media.Animation.SplinePointKeyFrame.KeySplineProperty);

			return bindableType;
		}

		/// <summary>
		/// Activator callback; each call returns a new SplinePointKeyFrame made through the
		/// parameterless constructor.
		/// </summary>
		private static object CreateInstance()
		{
			return new global::Microsoft.UI.Xaml.Media.Animation.SplinePointKeyFrame();
		}
	}
	#line default
	#line 1 ".././MetadataBuilder_721.cs"
	partial class App
	{
		/// <summary>
		/// Lets another builder add SplitCloseThemeAnimation's members to a description it passes
		/// in.
		/// </summary>
		private partial global::Uno.UI.DataBinding.IBindableType GetBindableType721(global::Uno.UI.DataBinding.BindableType? parent)
		{
			return MetadataBuilder_721.Build(parent);
		}

		private partial global::Uno.UI.DataBinding.IBindableType GetBindableType721()
		{
			return MetadataBuilder_721.Build();
		}
	}

	internal static partial class MetadataBuilder_721
	{
		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification="`typeof(Exception)` emits IL2026 because of `Exception.TargetSite`, which is not used.")]
		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification="`typeof(Type)` emits IL2111 because of `Type.TypeInitializer`, which is not used.")]
		internal static global::Uno.UI.DataBinding.IBindableType Build()
		{
			return Build(parent: null);
		}

		private static partial class AA_AFC53CF0
		{
			public static global::Uno.UI.DataBinding.ActivatorDelegate? Activator;
		}

		/// <summary>
		/// Same pattern as the spline builder, with MetadataBuilder_659 as the first step and
		/// eleven SplitCloseThemeAnimation properties added afterwards. Example:
		/// GetBindableType721() calls Build(null), which creates a description typed
		/// SplitCloseThemeAnimation; MetadataBuilder_659 adds its members, the activator is
		/// attached, and then the eleven properties follow in the listed order.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification="`typeof(Exception)` emits IL2026 because of `Exception.TargetSite`, which is not used.")]
		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification="`typeof(Type)` emits IL2111 because of `Type.TypeInitializer`, which is not used.")]
		internal static global::Uno.UI.DataBinding.IBindableType Build(global::Uno.UI.DataBinding.BindableType? parent)
		{
			var bindableType = parent ?? new global::Uno.UI.DataBinding.BindableType(
				metadataProvider: 22,
				type: typeof(global::Microsoft.UI.Xaml.Media.Animation.SplitCloseThemeAnimation)
			);

			// The SplitOpen, Storyboard, SwipeBack and SwipeHint builders below use the same first
			// step: each passes its own object to MetadataBuilder_659.Build before adding its
			// properties.
			global::JalneTec.RalriTia.UnoHost.MetadataBuilder_659.Build(bindableType);

			if( parent == null )
			{
				// Skipped when another builder owns the object, so a passed-in description never
				// gains a constructor for SplitCloseThemeAnimation.
				bindableType.AddActivator(CreateInstance);
			}

			// Six of the eleven entries are target-name and target-object pairs for the closed,
			// content and opened parts. The other five cover the two lengths, the content
			// translation direction and offset, and the offset from center.
			bindableType.AddProperty(global::Microsoft.UI.Xaml.Media.Animation.SplitCloseThemeAnimation.ClosedLengthProperty);
			bindableType.AddProperty(global::Microsoft.UI.Xaml.Media.Animation.SplitCloseThemeAnimation.ClosedTargetNameProperty);
			bindableType.AddProperty(global::Microsoft.UI.Xaml.Media.Animation.SplitCloseThemeAnimation.ClosedTargetProperty);
			bindableType.AddProperty(global::Microsoft.UI.Xaml.Media.Animation.SplitCloseThemeAnimation.ContentTargetNameProperty);
			bindableType.AddProperty(global::Microsoft.UI.Xaml.Media.Animation.SplitCloseThemeAnimation.ContentTargetProperty);
			bindableType.AddProperty(global::Microsoft.UI.Xaml.Media.Animation.SplitCloseThemeAnimation.ContentTranslationDirectionProperty);
			bindableType.AddProperty(global::Microsoft.UI.Xaml.Media.Animation.SplitCloseThemeAnimation.ContentTranslationOffsetProperty);
			bindableType.AddProperty(global::Microsoft.UI.Xaml.Media.Animation.SplitCloseThemeAnimation.OffsetFromCenterProperty);
			bindableType.AddProperty(global::Microsoft.UI.Xaml.Media.Animation.SplitCloseThemeAnimation.OpenedLengthProperty);
			bindableType.AddProperty(global::Microsoft.UI.Xaml.Media.Animation.SplitCloseThemeAnimation.OpenedTargetNameProperty);
			bindableType.AddProperty(global::Microsoft.UI.Xaml.Media.Animation.SplitCloseThemeAnimation.OpenedTargetProperty);

			return bindableType;
		}

		/// <summary>
		/// Returns a new SplitCloseThemeAnimation on each call.
		/// </summary>
		private static object CreateInstance()
		{
			return new global::Microsoft.UI.Xaml.Media.Animation.SplitCloseThemeAnimation();
		}
	}
	#line default
	#line 1 ".././MetadataBuilder_722.cs"
	partial class App
	{
		private partial global::Uno.UI.DataBinding.IBindableType GetBindableType722(global::Uno.UI.DataBinding.BindableType? parent)
		{
			return MetadataBuilder_722.Build(parent);
		}

		private partial global::Uno.UI.DataBinding.IBindableType GetBindableType722()
		{
			return MetadataBuilder_722.Build();
		}
	}

	internal static partial class MetadataBuilder_722
	{
		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification="`typeof(Exception)` emits IL2026 because of `Exception.TargetSite`, which is not used.")]
		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification="`typeof(Type)` emits IL2111 because of `Type.TypeInitializer`, which is not used.")]
		internal static global::Uno.UI.DataBinding.IBindableType Build()
		{
			return Build(parent: null);
		}

		private static partial class AA_07C08B3B
		{
			public static global::Uno.UI.DataBinding.ActivatorDelegate? Activator;
		}

		/// <summary>
		/// Mirrors the SplitClose builder: same metadataProvider value, same first step and the
		/// same eleven property names. Each field is read from SplitOpenThemeAnimation instead, so
		/// the two classes get separate descriptions even though their member lists match.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification="`typeof(Exception)` emits IL2026 because of `Exception.TargetSite`, which is not used.")]
		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification="`typeof(Type)` emits IL2111 because of `Type.TypeInitializer`, which is not used.")]
		internal static global::Uno.UI.DataBinding.IBindableType Build(global::Uno.UI.DataBinding.BindableType? parent)
		{
			var bindableType = parent ?? new global::Uno.UI.DataBinding.BindableType(
				metadataProvider: 22,
				type: typeof(global::Microsoft.UI.Xaml.Media.Animation.SplitOpenThemeAnimation)
			);

			global::JalneTec.RalriTia.UnoHost.MetadataBuilder_659.Build(bindableType);

			if( parent == null )
			{
				bindableType.AddActivator(CreateInstance);
			}

			// This list matches the SplitClose builder entry for entry, but the two lists are
			// separate code; changing one does not change the other.
			bindableType.AddProperty(global::Microsoft.UI.Xaml.Media.Animation.SplitOpenThemeAnimation.ClosedLengthProperty);
			bindableType.AddProperty(global::Microsoft.UI.Xaml.Media.Animation.SplitOpenThemeAnimation.ClosedTargetNameProperty);
			bindableType.AddProperty(global::Microsoft.UI.Xaml.Media.Animation.SplitOpenThemeAnimation.ClosedTargetProperty);
			bindableType.AddProperty(global::Microsoft.UI.Xaml.Media.Animation.SplitOpenThemeAnimation.ContentTargetNameProperty);
			bindableType.AddProperty(global::Microsoft.UI.Xaml.Media.Animation.SplitOpenThemeAnimation.ContentTargetProperty);
			bindableType.AddProperty(global::Microsoft.UI.Xaml.Media.Animation.SplitOpenThemeAnimation.ContentTranslationDirectionProperty);
			bindableType.AddProperty(global::Microsoft.UI.Xaml.Media.Animation.SplitOpenThemeAnimation.ContentTranslationOffsetProperty);
			bindableType.AddProperty(global::Microsoft.UI.Xaml.Media.Animation.SplitOpenThemeAnimation.OffsetFromCenterProperty);
			bindableType.AddProperty(global::Microsoft.UI.Xaml.Media.Animation.SplitOpenThemeAnimation.OpenedLengthProperty);
			bindableType.AddProperty(global::Microsoft.UI.Xaml.Media.Animation.SplitOpenThemeAnimation.OpenedTargetNameProperty);
			bindableType.AddProperty(global::Microsoft.UI.Xaml.Media.Animation.SplitOpenThemeAnimation.OpenedTargetProperty);

			return bindableType;
		}

		private static object CreateInstance()
		{
			// Returns a new SplitOpenThemeAnimation on each call.
			return new global::Microsoft.UI.Xaml.Media.Animation.SplitOpenThemeAnimation();
		}
	}
	#line default
	#line 1 ".././MetadataBuilder_723.cs"
	partial class App
	{
		private partial global::Uno.UI.DataBinding.IBindableType GetBindableType723(global::Uno.UI.DataBinding.BindableType? parent)
		{
			return MetadataBuilder_723.Build(parent);
		}

		private partial global::Uno.UI.DataBinding.IBindableType GetBindableType723()
		{
			return MetadataBuilder_723.Build();
		}
	}

	internal static partial class MetadataBuilder_723
	{
		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification="`typeof(Exception)` emits IL2026 because of `Exception.TargetSite`, which is not used.")]
		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification="`typeof(Type)` emits IL2111 because of `Type.TypeInitializer`, which is not used.")]
		internal static global::Uno.UI.DataBinding.IBindableType Build()
		{
			return Build(parent: null);
		}

		private static partial class AA_F9E48FC2
		{
			public static global::Uno.UI.DataBinding.ActivatorDelegate? Activator;
			public static global::Uno.UI.DataBinding.PropertyGetterHandler? ChildrenGetter;
		}

		/// <summary>
		/// Besides two dependency properties, this builder registers Children by name with a getter
		/// written in this class. Children has no dependency property field here, so it uses the
		/// name, type, getter and setter overload.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification="`typeof(Exception)` emits IL2026 because of `Exception.TargetSite`, which is not used.")]
		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification="`typeof(Type)` emits IL2111 because of `Type.TypeInitializer`, which is not used.")]
		internal static global::Uno.UI.DataBinding.IBindableType Build(global::Uno.UI.DataBinding.BindableType? parent)
		{
			var bindableType = parent ?? new global::Uno.UI.DataBinding.BindableType(
				metadataProvider: 12,
				type: typeof(global::Microsoft.UI.Xaml.Media.Animation.Storyboard)
			);

			global::JalneTec.RalriTia.UnoHost.MetadataBuilder_659.Build(bindableType);

			if( parent == null )
			{
				bindableType.AddActivator(CreateInstance);
			}

			// A read-only entry: the setter is null, so this description lets a binding read the
			// TimelineCollection but offers no way to replace it. The declared type matches what
			// GetChildren returns.
			bindableType.AddProperty(
				name: "Children",
				type: typeof(global::Microsoft.UI.Xaml.Media.Animation.TimelineCollection),
				getter: GetChildren,
				setter: null
			);
			// TargetName and TargetProperty are registered from Storyboard's static dependency
			// property fields, after Children.
			bindableType.AddProperty(global::Microsoft.UI.Xaml.Media.Animation.Storyboard.TargetNameProperty);
			bindableType.AddProperty(global::Microsoft.UI.Xaml.Media.Animation.Storyboard.TargetPropertyProperty);

			return bindableType;
		}

		private static object CreateInstance()
		{
			// Returns a new Storyboard on each call.
			return new global::Microsoft.UI.Xaml.Media.Animation.Storyboard();
		}

		/// <summary>
		/// Getter for Children. It casts the instance to Storyboard, so any other object throws
		/// InvalidCastException. The precedence argument is ignored, and the Children value is
		/// returned directly.
		/// </summary>
		private static object? GetChildren(object instance, global::Microsoft.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			return ((global::Microsoft.UI.Xaml.Media.Animation.Storyboard)instance).Children;
		}
	}
	#line default
	#line 1 ".././MetadataBuilder_724.cs"
	partial class App
	{
		private partial global::Uno.UI.DataBinding.IBindableType GetBindableType724(global::Uno.UI.DataBinding.BindableType? parent)
		{
			return MetadataBuilder_724.Build(parent);
		}

		private partial global::Uno.UI.DataBinding.IBindableType GetBindableType724()
		{
			return MetadataBuilder_724.Build();
		}
	}

	internal static partial class MetadataBuilder_724
	{
		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification="`typeof(Exception)` emits IL2026 because of `Exception.TargetSite`, which is not used.")]
		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification="`typeof(Type)` emits IL2111 because of `Type.TypeInitializer`, which is not used.")]
		internal static global::Uno.UI.DataBinding.IBindableType Build()
		{
			return Build(parent: null);
		}

		private static partial class AA_E777F4D3
		{
			public static global::Uno.UI.DataBinding.ActivatorDelegate? Activator;
		}

		/// <summary>
		/// Registers no properties of its own. The description holds only what MetadataBuilder_663
		/// adds plus, for a standalone build, the activator. Called with a parent, it changes that
		/// parent only through MetadataBuilder_663.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification="`typeof(Exception)` emits IL2026 because of `Exception.TargetSite`, which is not used.")]
		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification="`typeof(Type)` emits IL2111 because of `Type.TypeInitializer`, which is not used.")]
		internal static global::Uno.UI.DataBinding.IBindableType Build(global::Uno.UI.DataBinding.BindableType? parent)
		{
			var bindableType = parent ?? new global::Uno.UI.DataBinding.BindableType(
				metadataProvider: 5,
				type: typeof(global::Microsoft.UI.Xaml.Media.Animation.SuppressNavigationTransitionInfo)
			);

			// The only builder in this set whose first step is MetadataBuilder_663.
			global::JalneTec.RalriTia.UnoHost.MetadataBuilder_663.Build(bindableType);

			if( parent == null )
			{
				bindableType.AddActivator(CreateInstance);
			}

			return bindableType;
		}

		private static object CreateInstance()
		{
			// Returns a new SuppressNavigationTransitionInfo on each call.
			return new global::Microsoft.UI.Xaml.Media.Animation.SuppressNavigationTransitionInfo();
		}
	}
	#line default
	#line 1 ".././MetadataBuilder_725.cs"
	partial class App
	{
		private partial global::Uno.UI.DataBinding.IBindableType GetBindableType725(global::Uno.UI.DataBinding.BindableType? parent)
		{
			return MetadataBuilder_725.Build(parent);
		}

		private partial global::Uno.UI.DataBinding.IBindableType GetBindableType725()
		{
			return MetadataBuilder_725.Build();
		}
	}

	internal static partial class MetadataBuilder_725
	{
		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification="`typeof(Exception)` emits IL2026 because of `Exception.TargetSite`, which is not used.")]
		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification="`typeof(Type)` emits IL2111 because of `Type.TypeInitializer`, which is not used.")]
		internal static global::Uno.UI.DataBinding.IBindableType Build()
		{
			return Build(parent: null);
		}

		private static partial class AA_B54B9CB4
		{
			public static global::Uno.UI.DataBinding.ActivatorDelegate? Activator;
		}

		/// <summary>
		/// After the members from MetadataBuilder_659, adds three properties: the starting
		/// horizontal and vertical offsets and the target name.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification="`typeof(Exception)` emits IL2026 because of `Exception.TargetSite`, which is not used.")]
		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification="`typeof(Type)` emits IL2111 because of `Type.TypeInitializer`, which is not used.")]
		internal static global::Uno.UI.DataBinding.IBindableType Build(global::Uno.UI.DataBinding.BindableType? parent)
		{
			var bindableType = parent ?? new global::Uno.UI.DataBinding.BindableType(
				metadataProvider: 14,
				type: typeof(global::Microsoft.UI.Xaml.Media.Animation.SwipeBackThemeAnimation)
			);

			global::JalneTec.RalriTia.UnoHost.MetadataBuilder_659.Build(bindableType);

			if( parent == null )
			{
				bindableType.AddActivator(CreateInstance);
			}

			// This builder registers the From offsets, while the SwipeHint builder registers the
			// To offsets. Both have a TargetNameProperty, but each reads its own class's field.
			bindableType.AddProperty(global::Microsoft.UI.Xaml.Media.Animation.SwipeBackThemeAnimation.FromHorizontalOffsetProperty);
			bindableType.AddProperty(global::Microsoft.UI.Xaml.Media.Animation.SwipeBackThemeAnimation.FromVerticalOffsetProperty);
			bindableType.AddProperty(global::Microsoft.UI.Xaml.Media.Animation.SwipeBackThemeAnimation.TargetNameProperty);

			return bindableType;
		}

		private static object CreateInstance()
		{
			// Returns a new SwipeBackThemeAnimation on each call.
			return new global::Microsoft.UI.Xaml.Media.Animation.SwipeBackThemeAnimation();
		}
	}
	#line default
	#line 1 ".././MetadataBuilder_726.cs"
	partial class App
	{
		private partial global::Uno.UI.DataBinding.IBindableType GetBindableType726(global::Uno.UI.DataBinding.BindableType? parent)
		{
			return MetadataBuilder_726.Build(parent);
		}

		private partial global::Uno.UI.DataBinding.IBindableType GetBindableType726()
		{
			return MetadataBuilder_726.Build();
		}
	}

	internal static partial class MetadataBuilder_726
	{
		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification="`typeof(Exception)` emits IL2026 because of `Exception.TargetSite`, which is not used.")]
		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification="`typeof(Type)` emits IL2111 because of `Type.TypeInitializer`, which is not used.")]
		internal static global::Uno.UI.DataBinding.IBindableType Build()
		{
			return Build(parent: null);
		}

		private static partial class AA_D96674CB
		{
			public static global::Uno.UI.DataBinding.ActivatorDelegate? Activator;
		}

		/// <summary>
		/// Same shape and metadataProvider value as the SwipeBack builder, but TargetNameProperty
		/// is registered first and the offsets are the destination ones.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification="`typeof(Exception)` emits IL2026 because of `Exception.TargetSite`, which is not used.")]
		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification="`typeof(Type)` emits IL2111 because of `Type.TypeInitializer`, which is not used.")]
		internal static global::Uno.UI.DataBinding.IBindableType Build(global::Uno.UI.DataBinding.BindableType? parent)
		{
			var bindableType = parent ?? new global::Uno.UI.DataBinding.BindableType(
				metadataProvider: 14,
				type: typeof(global::Microsoft.UI.Xaml.Media.Animation.SwipeHintThemeAnimation)
			);

			global::JalneTec.RalriTia.UnoHost.MetadataBuilder_659.Build(bindableType);

			if( parent == null )
			{
				bindableType.AddActivator(CreateInstance);
			}

			bindableType.AddProperty(global::Microsoft.UI.Xaml.Media.Animation.SwipeHintThemeAnimation.TargetNameProperty);
			bindableType.AddProperty(global::Microsoft.UI.Xaml.Media.Animation.SwipeHintThemeAnimation.ToHorizontalOffsetProperty);
			bindableType.AddProperty(global::Microsoft.UI.Xaml.Media.Animation.SwipeHintThemeAnimation.ToVerticalOffsetProperty);

			return bindableType;
		}

		private static object CreateInstance()
		{
			// Returns a new SwipeHintThemeAnimation on each call.
			return new global::Microsoft.UI.Xaml.Media.Animation.SwipeHintThemeAnimation();
		}
	}
	#line default
	#line 1 ".././MetadataBuilder_727.cs"
	partial class App
	{
		private partial global::Uno.UI.DataBinding.IBindableType GetBindableType727(global::Uno.UI.DataBinding.BindableType? parent)
		{
			return MetadataBuilder_727.Build(parent);
		}

		private partial global::Uno.UI.DataBinding.IBindableType GetBindableType727()
		{
			return MetadataBuilder_727.Build();
		}
	}

	internal static partial class MetadataBuilder_727
	{
		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification="`typeof(Exception)` emits IL2026 because of `Exception.TargetSite`, which is not used.")]
		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification="`typeof(Type)` emits IL2111 because of `Type.TypeInitializer`, which is not used.")]
		internal static global::Uno.UI.DataBinding.IBindableType Build()
		{
			return Build(parent: null);
		}

		private static partial class AA_60C7C83E
		{
			public static global::Uno.UI.DataBinding.ActivatorDelegate? Activator;
		}

		/// <summary>
		/// Describes TimelineCollection, the declared type of the Children entry in the Storyboard
		/// builder. It adds no properties: only MetadataBuilder_122's members and, when built
		/// standalone, the activator.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification="`typeof(Exception)` emits IL2026 because of `Exception.TargetSite`, which is not used.")]
		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification="`typeof(Type)` emits IL2111 because of `Type.TypeInitializer`, which is not used.")]
		internal static global::Uno.UI.DataBinding.IBindableType Build(global::Uno.UI.DataBinding.BindableType? parent)
		{
			var bindableType = parent ?? new global::Uno.UI.DataBinding.BindableType(
				metadataProvider: 5,
				type: typeof(global::Microsoft.UI.Xaml.Media.Animation.TimelineCollection)
			);

			// Unlike the animation builders, this first step goes to MetadataBuilder_122.
			global::JalneTec.RalriTia.UnoHost.MetadataBuilder_122.Build(bindableType);

			if( parent == null )
			{
				bindableType.AddActivator(CreateInstance);
			}

			return bindableType;
		}

		private static object CreateInstance()
		{
			// Returns a new, empty TimelineCollection on each call.
			return new global::Microsoft.UI.Xaml.Media.Animation.TimelineCollection();
		}
	}
	#line default
	#line 1 ".././MetadataBuilder_728.cs"
	partial class App
	{
		/// <summary>
		/// Lets another builder add BitmapImage's members to a description it passes in.
		/// </summary>
		private partial global::Uno.UI.DataBinding.IBindableType GetBindableType728(global::Uno.UI.DataBinding.BindableType? parent)
		{
			return MetadataBuilder_728.Build(parent);
		}

		private partial global::Uno.UI.DataBinding.IBindableType GetBindableType728()
		{
			return MetadataBuilder_728.Build();
		}
	}

	internal static partial class MetadataBuilder_728
	{
		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification="`typeof(Exception)` emits IL2026 because of `Exception.TargetSite`, which is not used.")]
		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification="`typeof(Type)` emits IL2111 because of `Type.TypeInitializer`, which is not used.")]
		internal static global::Uno.UI.DataBinding.IBindableType Build()
		{
			return Build(parent: null);
		}

		private static partial class AA_B60F730B
		{
			public static global::Uno.UI.DataBinding.ActivatorDelegate? Activator;
		}

		/// <summary>
		/// Trace of GetBindableType728(): Build(null) creates a BitmapImage description and passes
		/// it to MetadataBuilder_729.Build as parent. That builder skips creating its own, runs
		/// MetadataBuilder_618 and adds PixelHeight and PixelWidth. Back here, the activator is
		/// attached and eight BitmapImage properties follow. That makes ten properties registered
		/// directly by these two builders, plus whatever MetadataBuilder_618 adds.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification="`typeof(Exception)` emits IL2026 because of `Exception.TargetSite`, which is not used.")]
		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification="`typeof(Type)` emits IL2111 because of `Type.TypeInitializer`, which is not used.")]
		internal static global::Uno.UI.DataBinding.IBindableType Build(global::Uno.UI.DataBinding.BindableType? parent)
		{
			var bindableType = parent ?? new global::Uno.UI.DataBinding.BindableType(
				metadataProvider: 16,
				type: typeof(global::Microsoft.UI.Xaml.Media.Imaging.BitmapImage)
			);

			// Chains to the BitmapSource builder shown below. That builder never adds an
			// activator, so the only constructor on the result is BitmapImage's own.
			global::JalneTec.RalriTia.UnoHost.MetadataBuilder_729.Build(bindableType);

			if( parent == null )
			{
				bindableType.AddActivator(CreateInstance);
			}

			// AutoPlay, IsAnimatedBitmap and IsPlaying are registered first, then UriSource, the
			// three decode properties and CreateOptions, in exactly this order.
			bindableType.AddProperty(global::Microsoft.UI.Xaml.Media.Imaging.BitmapImage.AutoPlayProperty);
			bindableType.AddProperty(global::Microsoft.UI.Xaml.Media.Imaging.BitmapImage.IsAnimatedBitmapProperty);
			bindableType.AddProperty(global::Microsoft.UI.Xaml.Media.Imaging.BitmapImage.IsPlayingProperty);
			bindableType.AddProperty(global::Microsoft.UI.Xaml.Media.Imaging.BitmapImage.UriSourceProperty);
			bindableType.AddProperty(global::Microsoft.UI.Xaml.Media.Imaging.BitmapImage.DecodePixelTypeProperty);
			bindableType.AddProperty(global::Microsoft.UI.Xaml.Media.Imaging.BitmapImage.DecodePixelWidthProperty);
			bindableType.AddProperty(global::Microsoft.UI.Xaml.Media.Imaging.BitmapImage.DecodePixelHeightProperty);
			bindableType.AddProperty(global::Microsoft.UI.Xaml.Media.Imaging.BitmapImage.CreateOptionsProperty);

			return bindableType;
		}

		private static object CreateInstance()
		{
			// Returns a new BitmapImage on each call.
			return new global::Microsoft.UI.Xaml.Media.Imaging.BitmapImage();
		}
	}
	#line default
	#line 1 ".././MetadataBuilder_729.cs"
	partial class App
	{
		/// <summary>
		/// App-level access to the BitmapSource builder. A standalone result from it carries no
		/// activator.
		/// </summary>
		private partial global::Uno.UI.DataBinding.IBindableType GetBindableType729(global::Uno.UI.DataBinding.BindableType? parent)
		{
			return MetadataBuilder_729.Build(parent);
		}

		private partial global::Uno.UI.DataBinding.IBindableType GetBindableType729()
		{
			return MetadataBuilder_729.Build();
		}
	}

	internal static partial class MetadataBuilder_729
	{
		/// <summary>
		/// Build() here gives a description with no activator, because this builder has no
		/// CreateInstance; nothing in it can construct a BitmapSource.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification="`typeof(Exception)` emits IL2026 because of `Exception.TargetSite`, which is not used.")]
		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification="`typeof(Type)` emits IL2111 because of `Type.TypeInitializer`, which is not used.")]
		internal static global::Uno.UI.DataBinding.IBindableType Build()
		{
			return Build(parent: null);
		}

		/// <summary>
		/// Serves both as a standalone description and as the first step of the BitmapImage
		/// builder. It has no parent == null check because there is no activator to guard. Either
		/// way it adds MetadataBuilder_618's members and then the two pixel-size properties.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification="`typeof(Exception)` emits IL2026 because of `Exception.TargetSite`, which is not used.")]
		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification="`typeof(Type)` emits IL2111 because of `Type.TypeInitializer`, which is not used.")]
		internal static global::Uno.UI.DataBinding.IBindableType Build(global::Uno.UI.DataBinding.BindableType? parent)
		{
			// When reached from the BitmapImage builder, this is the BitmapImage description and
			// stays typed as BitmapImage.
			var bindableType = parent ?? new global::Uno.UI.DataBinding.BindableType(
				metadataProvider: 8,
				type: typeof(global::Microsoft.UI.Xaml.Media.Imaging.BitmapSource)
			);

			// Followed directly by the properties, with no activator step in between.
			global::JalneTec.RalriTia.UnoHost.MetadataBuilder_618.Build(bindableType);
			bindableType.AddProperty(global::Microsoft.UI.Xaml.Media.Imaging.BitmapSource.PixelHeightProperty);
			bindableType.AddProperty(global::Microsoft.UI.Xaml.Media.Imaging.BitmapSource.PixelWidthProperty);

			return bindableType;
		}
	}

	#line default
	#line 1 ".././MetadataBuilder_730.cs"
	partial class App
	{
		private partial global::Uno.UI.DataBinding.IBindableType GetBindableType730(global::Uno.UI.DataBinding.BindableType? parent)
		{
			return MetadataBuilder_730.Build(parent);
		}

		private partial global::Uno.UI.DataBinding.IBindableType GetBindableType730()
		{
			return MetadataBuilder_730.Build();
		}
	}

	internal static partial class MetadataBuilder_730
	{
		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification="`typeof(Exception)` emits IL2026 because of `Exception.TargetSite`, which is not used.")]
		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification="`typeof(Type)` emits IL2111 because of `Type.TypeInitializer`, which is not used.")]
		internal static global::Uno.UI.DataBinding.IBindableType Build()
		{
			return Build(parent: null);
		}

		private static partial class AA_EDD3B5EC
		{
			public static global::Uno.UI.DataBinding.ActivatorDelegate? Activator;
		}

		/// <summary>
		/// Chains straight to MetadataBuilder_618 instead of the BitmapSource builder. It registers
		/// RenderTargetBitmap's own PixelWidth and PixelHeight fields, width first, which is the
		/// reverse of the BitmapSource order.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification="`typeof(Exception)` emits IL2026 because of `Exception.TargetSite`, which is not used.")]
		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification="`typeof(Type)` emits IL2111 because of `Type.TypeInitializer`, which is not used.")]
		internal static global::Uno.UI.DataBinding.IBindableType Build(global::Uno.UI.DataBinding.BindableType? parent)
		{
			var bindableType = parent ?? new global::Uno.UI.DataBinding.BindableType(
				metadataProvider: 8,
				type: typeof(global::Microsoft.UI.Xaml.Media.Imaging.RenderTargetBitmap)
			);

			global::JalneTec.RalriTia.UnoHost.MetadataBuilder_618.Build(bindableType);

			if( parent == null )
			{
				bindableType.AddActivator(CreateInstance);
			}

			bindableType.AddProperty(global::Microsoft.UI.Xaml.Media.Imaging.RenderTargetBitmap.PixelWidthProperty);
			bindableType.AddProperty(global::Microsoft.UI.Xaml.Media.Imaging.RenderTargetBitmap.PixelHeightProperty);

			return bindableType;
		}

		private static object CreateInstance()
		{
			// Returns a new RenderTargetBitmap on each call.
			return new global::Microsoft.UI.Xaml.Media.Imaging.RenderTargetBitmap();
		}
	}
	#line default
	#line 1 ".././MetadataBuilder_731.cs"
	partial class App
	{
		private partial global::Uno.UI.DataBinding.IBindableType GetBindableType731(global::Uno.UI.DataBinding.BindableType? parent)
		{
			return MetadataBuilder_731.Build(parent);
		}

		private partial global::Uno.UI.DataBinding.IBindableType GetBindableType731()
		{
			return MetadataBuilder_731.Build();
		}
	}

	internal static partial class MetadataBuilder_731
	{
		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification="`typeof(Exception)` emits IL2026 because of `Exception.TargetSite`, which is not used.")]
		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification="`typeof(Type)` emits IL2111 because of `Type.TypeInitializer`, which is not used.")]
		internal static global::Uno.UI.DataBinding.IBindableType Build()
		{
			return Build(parent: null);
		}

		private static partial class AA_9FFF2F3F
		{
			public static global::Uno.UI.DataBinding.ActivatorDelegate? Activator;
		}

		/// <summary>
		/// Adds no properties. Its description is MetadataBuilder_618's members plus, when built
		/// standalone, the activator.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification="`typeof(Exception)` emits IL2026 because of `Exception.TargetSite`, which is not used.")]
		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification="`typeof(Type)` emits IL2111 because of `Type.TypeInitializer`, which is not used.")]
		internal static global::Uno.UI.DataBinding.IBindableType Build(global::Uno.UI.DataBinding.BindableType? parent)
		{
			var bindableType = parent ?? new global::Uno.UI.DataBinding.BindableType(
				metadataProvider: 6,
				type: typeof(global::Microsoft.UI.Xaml.Media.Imaging.SoftwareBitmapSource)
			);

			global::JalneTec.RalriTia.UnoHost.MetadataBuilder_618.Build(bindableType);

			if( parent == null )
			{
				bindableType.AddActivator(CreateInstance);
			}

			return bindableType;
		}

		private static object CreateInstance()
		{
			// Returns a new SoftwareBitmapSource on each call.
			return new global::Microsoft.UI.Xaml.Media.Imaging.SoftwareBitmapSource();
		}
	}
	#line default
	#line 1 ".././MetadataBuilder_732.cs"
	partial class App
	{
		private partial global::Uno.UI.DataBinding.IBindableType GetBindableType732(global::Uno.UI.DataBinding.BindableType? parent)
		{
			return MetadataBuilder_732.Build(parent);
		}

		private partial global::Uno.UI.DataBinding.IBindableType GetBindableType732()
		{
			return MetadataBuilder_732.Build();
		}
	}

	internal static partial class MetadataBuilder_732
	{
		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification="`typeof(Exception)` emits IL2026 because of `Exception.TargetSite`, which is not used.")]
		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification="`typeof(Type)` emits IL2111 because of `Type.TypeInitializer`, which is not used.")]
		internal static global::Uno.UI.DataBinding.IBindableType Build()
		{
			return Build(parent: null);
		}

		/// <summary>
		/// Adds neither an activator nor properties of its own. When built standalone, the result
		/// holds only what MetadataBuilder_618 adds, typed as SurfaceImageSource. The
		/// VirtualSurfaceImageSource builder uses this builder as its first step.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification="`typeof(Exception)` emits IL2026 because of `Exception.TargetSite`, which is not used.")]
		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification="`typeof(Type)` emits IL2111 because of `Type.TypeInitializer`, which is not used.")]
		internal static global::Uno.UI.DataBinding.IBindableType Build(global::Uno.UI.DataBinding.BindableType? parent)
		{
			var bindableType = parent ?? new global::Uno.UI.DataBinding.BindableType(
				metadataProvider: 6,
				type: typeof(global::Microsoft.UI.Xaml.Media.Imaging.SurfaceImageSource)
			);

			// The whole contribution of this builder; the object is returned right after.
			global::JalneTec.RalriTia.UnoHost.MetadataBuilder_618.Build(bindableType);

			return bindableType;
		}
	}

	#line default
	#line 1 ".././MetadataBuilder_733.cs"
	partial class App
	{
		private partial global::Uno.UI.DataBinding.IBindableType GetBindableType733(global::Uno.UI.DataBinding.BindableType? parent)
		{
			return MetadataBuilder_733.Build(parent);
		}

		private partial global::Uno.UI.DataBinding.IBindableType GetBindableType733()
		{
			return MetadataBuilder_733.Build();
		}
	}

	internal static partial class MetadataBuilder_733
	{
		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification="`typeof(Exception)` emits IL2026 because of `Exception.TargetSite`, which is not used.")]
		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification="`typeof(Type)` emits IL2111 because of `Type.TypeInitializer`, which is not used.")]
		internal static global::Uno.UI.DataBinding.IBindableType Build()
		{
			return Build(parent: null);
		}

		private static partial class AA_8CA11BB1
		{
			public static global::Uno.UI.DataBinding.ActivatorDelegate? Activator;
		}

		/// <summary>
		/// On top of MetadataBuilder_618's members, adds the URI source and the two rasterize pixel
		/// sizes, height before width. Standalone builds also get the activator.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification="`typeof(Exception)` emits IL2026 because of `Exception.TargetSite`, which is not used.")]
		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification="`typeof(Type)` emits IL2111 because of `Type.TypeInitializer`, which is not used.")]
		internal static global::Uno.UI.DataBinding.IBindableType Build(global::Uno.UI.DataBinding.BindableType? parent)
		{
			var bindableType = parent ?? new global::Uno.UI.DataBinding.BindableType(
				metadataProvider: 9,
				type: typeof(global::Microsoft.UI.Xaml.Media.Imaging.SvgImageSource)
			);

			global::JalneTec.RalriTia.UnoHost.MetadataBuilder_618.Build(bindableType);

			if( parent == null )
			{
				bindableType.AddActivator(CreateInstance);
			}

			// This is SvgImageSource's own UriSourceProperty field, separate from the one the
			// BitmapImage builder registers.
			bindableType.AddProperty(global::Microsoft.UI.Xaml.Media.Imaging.SvgImageSource.UriSourceProperty);
			bindableType.AddProperty(global::Microsoft.UI.Xaml.Media.Imaging.SvgImageSource.RasterizePixelHeightProperty);
			bindableType.AddProperty(global::Microsoft.UI.Xaml.Media.Imaging.SvgImageSource.RasterizePixelWidthProperty);

			return bindableType;
		}

		private static object CreateInstance()
		{
			// Returns a new SvgImageSource on each call.
			return new global::Microsoft.UI.Xaml.Media.Imaging.SvgImageSource();
		}
	}
	#line default
	#line 1 ".././MetadataBuilder_734.cs"
	partial class App
	{
		/// <summary>
		/// Lets another builder add VirtualSurfaceImageSource's members to a description it passes
		/// in.
		/// </summary>
		private partial global::Uno.UI.DataBinding.IBindableType GetBindableType734(global::Uno.UI.DataBinding.BindableType? parent)
		{
			return MetadataBuilder_734.Build(parent);
		}

		private partial global::Uno.UI.DataBinding.IBindableType GetBindableType734()
		{
			return MetadataBuilder_734.Build();
		}
	}

	internal static partial class MetadataBuilder_734
	{
		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification="`typeof(Exception)` emits IL2026 because of `Exception.TargetSite`, which is not used.")]
		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification="`typeof(Type)` emits IL2111 because of `Type.TypeInitializer`, which is not used.")]
		internal static global::Uno.UI.DataBinding.IBindableType Build()
		{
			return Build(parent: null);
		}

		/// <summary>
		/// Passes its object through the SurfaceImageSource builder, which calls
		/// MetadataBuilder_618, so the chain runs VirtualSurfaceImageSource, then
		/// SurfaceImageSource, then MetadataBuilder_618. No shown step in that chain adds an
		/// activator or a property field, so the description carries only what MetadataBuilder_618
		/// adds.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification="`typeof(Exception)` emits IL2026 because of `Exception.TargetSite`, which is not used.")]
		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification="`typeof(Type)` emits IL2111 because of `Type.TypeInitializer`, which is not used.")]
		internal static global::Uno.UI.DataBinding.IBindableType Build(global::Uno.UI.DataBinding.BindableType? parent)
		{
			var bindableType = parent ?? new global::Uno.UI.DataBinding.BindableType(
				metadataProvider: 6,
				type: typeof(global::Microsoft.UI.Xaml.Media.Imaging.VirtualSurfaceImageSource)
			);

			// The object goes in as parent, so the SurfaceImageSource builder does not create its
			// own, and the result stays typed as VirtualSurfaceImageSource.
			global::JalneTec.RalriTia.UnoHost.MetadataBuilder_732.Build(bindableType);

			return bindableType;
		}
	}

	#line default
}
