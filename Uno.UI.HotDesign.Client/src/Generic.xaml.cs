/*
 * Builds, on first access, one resource dictionary for the client's theme and registers it as the
 * source of default styles for the client's controls. The dictionary property assembles the
 * dictionary once, caches it in a backing field and returns that cached instance afterwards.
 * Merged dictionaries, two theme dictionaries and keyed entries are added while the dictionary is
 * flagged as parsing. Most values are wrapped in WeakResourceInitializer so that each resource is
 * created only when it is first looked up.
 * RegisterDefaultStyles_Generic_ee410d91c59ff6c58a12493b1bff17e7 resolves the singleton Instance
 * and registers it for nineteen control types, each of which also has a type-keyed entry in the
 * dictionary.
 */
using Microsoft.UI.Xaml;

namespace Uno.UI.HotDesign.Client
{
	public sealed partial class GlobalStaticResources
	{
		internal sealed partial class ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7 : global::Uno.UI.IXamlResourceDictionaryProvider
		{
			/// <summary>
			/// Built lazily and cached. The backing field is null until the first get, and from
			/// then on every get returns the same instance without rebuilding it. All callers share
			/// that instance, so a change made to it is seen by every later reader.
			/// </summary>
			internal global::Microsoft.UI.Xaml.ResourceDictionary Generic_ee410d91c59ff6c58a12493b1bff17e7_ResourceDictionary
			{
			    get
			    {
			        // The null check is the only gate. Once the field is assigned below, this
			        // branch is skipped for the life of this provider instance.
			        if (_Generic_ee410d91c59ff6c58a12493b1bff17e7_ResourceDictionary == null)
			        {
			            var ___rd___ = new global::Microsoft.UI.Xaml.ResourceDictionary();
			            // Set before any entry is added and closed by CreationComplete at the end,
			            // so everything added below is added while the dictionary reports that it
			            // is still being parsed.
			            ___rd___.IsParsing = true;
			            // Merged dictionaries are consulted only for keys that this dictionary and
			            // its theme dictionaries do not define, and the merged dictionary added
			            // last is searched first. So a key defined both in XamlControlsResources
			            // and in a module dictionary added later, such as the Chat one, resolves
			            // to the later definition. Reordering these lines changes which definition
			            // wins.
			            ___rd___.MergedDictionaries.Add(new global::Microsoft.UI.Xaml.Controls.XamlControlsResources());
			            // RetrieveDictionaryForSource resolves each ms-appx URI to a dictionary
			            // held in another assembly. The second argument names Themes/Generic.xaml
			            // as the file that makes the reference.
			            ___rd___.MergedDictionaries.Add(global::Uno.UI.ResourceResolver.RetrieveDictionaryForSource(@"ms-appx:///Uno.Themes.WinUI/Styles/Applications/Common/Converters.xaml", @"Themes/Generic.xaml"));
			            // ToolkitResources is instantiated directly, like XamlControlsResources,
			            // rather than looked up by URI. Each build of this dictionary therefore
			            // gets its own instance.
			            ___rd___.MergedDictionaries.Add(new global::Uno.Toolkit.UI.ToolkitResources());
			            // The HotDesign module dictionaries follow the control and toolkit ones,
			            // so within the merged set their keys take precedence over both. Among
			            // themselves, Chat (added last) is searched before Hierarchy, Toolbox,
			            // Previews, PropertyGrid and Core.
			            ___rd___.MergedDictionaries.Add(global::Uno.UI.ResourceResolver.RetrieveDictionaryForSource(@"ms-appx:///Uno.UI.HotDesign.Client.Core/Themes/Generic.xaml", @"Themes/Generic.xaml"));
			            ___rd___.MergedDictionaries.Add(global::Uno.UI.ResourceResolver.RetrieveDictionaryForSource(@"ms-appx:///Uno.UI.HotDesign.PropertyGrid/Themes/Generic.xaml", @"Themes/Generic.xaml"));
			            ___rd___.MergedDictionaries.Add(global::Uno.UI.ResourceResolver.RetrieveDictionaryForSource(@"ms-appx:///Uno.UI.HotDesign.Previews/Themes/Generic.xaml", @"Themes/Generic.xaml"));
			            ___rd___.MergedDictionaries.Add(global::Uno.UI.ResourceResolver.RetrieveDictionaryForSource(@"ms-appx:///Uno.UI.HotDesign.Toolbox/Themes/Generic.xaml", @"Themes/Generic.xaml"));
			            ___rd___.MergedDictionaries.Add(global::Uno.UI.ResourceResolver.RetrieveDictionaryForSource(@"ms-appx:///Uno.UI.HotDesign.Hierarchy/Themes/Generic.xaml", @"Themes/Generic.xaml"));
			            ___rd___.MergedDictionaries.Add(global::Uno.UI.ResourceResolver.RetrieveDictionaryForSource(@"ms-appx:///Uno.UI.HotDesign.Chat/Themes/Generic.xaml", @"Themes/Generic.xaml"));
			            // The active theme selects the theme dictionary. Light serves the light
			            // theme, and Default is the fallback for any theme without its own entry,
			            // such as Dark here. The inner dictionary is created only when the theme
			            // entry is first resolved, and its brushes are deferred too, so a brush
			            // factory runs only on the first lookup of that key under that theme.
			            ___rd___.ThemeDictionaries["Light"] = new global::Uno.UI.Xaml.WeakResourceInitializer(this, (__ResourceOwner_1) =>
			            {
			            return new global::Microsoft.UI.Xaml.ResourceDictionary()
			            {
			            // Both theme dictionaries define the same six keys, so each of them
			            // resolves under either theme. Only the factory differs: Get_77 to Get_82
			            // for Light.
			            ["HotReloadPathFillBrush"] = new global::Uno.UI.Xaml.WeakResourceInitializer(this, Get_77),
			            ["HotReloadPathDisabledFillBrush"] = new global::Uno.UI.Xaml.WeakResourceInitializer(this, Get_78),
			            ["HotDesignPathFillBrush"] = new global::Uno.UI.Xaml.WeakResourceInitializer(this, Get_79),
			            ["HotDesignPathDisabledFillBrush"] = new global::Uno.UI.Xaml.WeakResourceInitializer(this, Get_80),
			            ["NotificationBackgroundBrush"] = new global::Uno.UI.Xaml.WeakResourceInitializer(this, Get_81),
			            ["NotificationBorderBrush"] = new global::Uno.UI.Xaml.WeakResourceInitializer(this, Get_82)
			            }
			            ;
			            }
			            );
			            ___rd___.ThemeDictionaries["Default"] = new global::Uno.UI.Xaml.WeakResourceInitializer(this, (__ResourceOwner_1) =>
			            {
			            return new global::Microsoft.UI.Xaml.ResourceDictionary()
			            {
			            // These are the same keys as in the Light dictionary, in a different
			            // order. Order inside the initializer does not affect lookup, because
			            // entries are matched by key. Get_83 to Get_88 supply the values here.
			            ["HotDesignPathFillBrush"] = new global::Uno.UI.Xaml.WeakResourceInitializer(this, Get_83),
			            ["HotDesignPathDisabledFillBrush"] = new global::Uno.UI.Xaml.WeakResourceInitializer(this, Get_84),
			            ["HotReloadPathFillBrush"] = new global::Uno.UI.Xaml.WeakResourceInitializer(this, Get_85),
			            ["HotReloadPathDisabledFillBrush"] = new global::Uno.UI.Xaml.WeakResourceInitializer(this, Get_86),
			            ["NotificationBackgroundBrush"] = new global::Uno.UI.Xaml.WeakResourceInitializer(this, Get_87),
			            ["NotificationBorderBrush"] = new global::Uno.UI.Xaml.WeakResourceInitializer(this, Get_88)
			            }
			            ;
			            }
			            );
			            // Keyed entries of the dictionary itself, which win over the same key in
			            // any merged dictionary. Each is a WeakResourceInitializer bound to this
			            // provider, so its Get_ factory runs when the key is first resolved rather
			            // than during this build.
			            ___rd___["GridSplitterHoverStyle"] = new global::Uno.UI.Xaml.WeakResourceInitializer(this, Get_1);
			            ___rd___["GridSplitterStyle"] = new global::Uno.UI.Xaml.WeakResourceInitializer(this, Get_2);
			            // A key defined here shadows the same key in any merged dictionary.
			            // Lookups through this dictionary for SystemFillColorCritical or
			            // SystemFillColorSolidNeutral return these entries even if a merged
			            // dictionary also defines those keys.
			            ___rd___["SystemFillColorCritical"] = new global::Uno.UI.Xaml.WeakResourceInitializer(this, Get_3);
			            ___rd___["SystemFillColorSolidNeutral"] = new global::Uno.UI.Xaml.WeakResourceInitializer(this, Get_4);
			            ___rd___["FixHDPositiveFillBrush"] = new global::Uno.UI.Xaml.WeakResourceInitializer(this, Get_5);
			            ___rd___["FixHDProcessingFillBrush"] = new global::Uno.UI.Xaml.WeakResourceInitializer(this, Get_6);
			            ___rd___["FixHDBrandBlueFillBrush"] = new global::Uno.UI.Xaml.WeakResourceInitializer(this, Get_7);
			            // Notification and HotReload icon keys come in parallel sets: Progress,
			            // Critical, Caution, Positive and HotReloadDown. The HotReload set also
			            // has Disabled, which the Notification set lacks.
			            ___rd___["NotificationIconProgress"] = new global::Uno.UI.Xaml.WeakResourceInitializer(this, Get_8);
			            ___rd___["NotificationIconCritical"] = new global::Uno.UI.Xaml.WeakResourceInitializer(this, Get_9);
			            ___rd___["NotificationIconCaution"] = new global::Uno.UI.Xaml.WeakResourceInitializer(this, Get_10);
			            ___rd___["NotificationIconPositive"] = new global::Uno.UI.Xaml.WeakResourceInitializer(this, Get_11);
			            ___rd___["NotificationIconHotReloadDown"] = new global::Uno.UI.Xaml.WeakResourceInitializer(this, Get_12);
			            ___rd___["HotReloadIconProgress"] = new global::Uno.UI.Xaml.WeakResourceInitializer(this, Get_13);
			            ___rd___["HotReloadIconCritical"] = new global::Uno.UI.Xaml.WeakResourceInitializer(this, Get_14);
			            ___rd___["HotReloadIconCaution"] = new global::Uno.UI.Xaml.WeakResourceInitializer(this, Get_15);
			            ___rd___["HotReloadIconPositive"] = new global::Uno.UI.Xaml.WeakResourceInitializer(this, Get_16);
			            ___rd___["HotReloadIconDisabled"] = new global::Uno.UI.Xaml.WeakResourceInitializer(this, Get_17);
			            ___rd___["HotReloadIconHotReloadDown"] = new global::Uno.UI.Xaml.WeakResourceInitializer(this, Get_18);
			            ___rd___["EntryIconToContentTemplate"] = new global::Uno.UI.Xaml.WeakResourceInitializer(this, Get_19);
			            // Unlike the deferred entries, this converter and the two plain values are
			            // created at once during this build and stored through
			            // __PreserveProperties. They exist as soon as the dictionary does.
			            ___rd___["NullStringToCollapsed"] = __PreserveProperties<global::Uno.UI.HotDesign.Client.HotReload.NullStringToCollapsedConverter>(new global::Uno.UI.HotDesign.Client.HotReload.NullStringToCollapsedConverter());
			            // Stored as a string, not a TimeSpan. Read in TimeSpan format, 00:00:00.1
			            // is 0 hours, 0 minutes and 0.1 seconds, which is 100 milliseconds, but
			            // any conversion is left to whatever reads the key.
			            ___rd___["CopyButtonDuration"] = __PreserveProperties<string>("00:00:00.1");
			            ___rd___["NotificationItemStyle"] = new global::Uno.UI.Xaml.WeakResourceInitializer(this, Get_22);
			            ___rd___["ListItemIconButtonStyle"] = new global::Uno.UI.Xaml.WeakResourceInitializer(this, Get_23);
			            ___rd___["OperationTemplate"] = new global::Uno.UI.Xaml.WeakResourceInitializer(this, Get_24);
			            // Keyed by Type rather than by string, which makes this entry the implicit
			            // style candidate for HotReloadStatusView. Each type-keyed entry in this
			            // dictionary has a matching line in the default-style registration below.
			            ___rd___[typeof(global::Uno.UI.HotDesign.Client.HotReload.HotReloadStatusView)] = new global::Uno.UI.Xaml.WeakResourceInitializer(this, Get_25);
			            ___rd___["EntryToolingButtonStyle"] = new global::Uno.UI.Xaml.WeakResourceInitializer(this, Get_26);
			            ___rd___["DefaultTeachingTipButtonStyle"] = new global::Uno.UI.Xaml.WeakResourceInitializer(this, Get_27);
			            ___rd___["DefaultAdornmentStyle"] = new global::Uno.UI.Xaml.WeakResourceInitializer(this, Get_28);
			            ___rd___[typeof(global::Uno.UI.HotDesign.Client.Controls.Adornment)] = new global::Uno.UI.Xaml.WeakResourceInitializer(this, Get_29);
			            ___rd___["DefaultApplicationOverlaysStyle"] = new global::Uno.UI.Xaml.WeakResourceInitializer(this, Get_30);
			            ___rd___[typeof(global::Uno.UI.HotDesign.Client.Controls.ApplicationOverlays)] = new global::Uno.UI.Xaml.WeakResourceInitializer(this, Get_31);
			            ___rd___["DefaultDataTemplateEditorStyle"] = new global::Uno.UI.Xaml.WeakResourceInitializer(this, Get_32);
			            ___rd___[typeof(global::Uno.UI.HotDesign.Client.Controls.DataTemplateEditor)] = new global::Uno.UI.Xaml.WeakResourceInitializer(this, Get_33);
			            ___rd___["OverlayBackgroundStyle"] = new global::Uno.UI.Xaml.WeakResourceInitializer(this, Get_34);
			            ___rd___["DefaultDesignerOverlayStyle"] = new global::Uno.UI.Xaml.WeakResourceInitializer(this, Get_35);
			            ___rd___[typeof(global::Uno.UI.HotDesign.Client.Controls.DesignerOverlay)] = new global::Uno.UI.Xaml.WeakResourceInitializer(this, Get_36);
			            // Stored as a double, so it can be assigned to a double property such as
			            // Opacity without conversion. The value 0.5 lies inside Opacity's range of
			            // 0 to 1 and gives half transparency.
			            ___rd___["Fix_DeviceSurfaceOpacity"] = __PreserveProperties<double>(0.5);
			            ___rd___["DefaultDeviceFrameStyle"] = new global::Uno.UI.Xaml.WeakResourceInitializer(this, Get_38);
			            ___rd___[typeof(global::Uno.UI.HotDesign.Client.Controls.DeviceFrame)] = new global::Uno.UI.Xaml.WeakResourceInitializer(this, Get_39);
			            ___rd___["DefaultEditPopupControlStyle"] = new global::Uno.UI.Xaml.WeakResourceInitializer(this, Get_40);
			            ___rd___[typeof(global::Uno.UI.HotDesign.Client.Controls.EditPopupControl)] = new global::Uno.UI.Xaml.WeakResourceInitializer(this, Get_41);
			            // These brush keys are distinct from the similarly named color keys above.
			            // A lookup must use the exact key, so SystemFillColorCritical and
			            // SystemFillColorCriticalBrush resolve to different entries.
			            ___rd___["SystemFillColorCriticalBrush"] = new global::Uno.UI.Xaml.WeakResourceInitializer(this, Get_42);
			            ___rd___["SystemFillColorSolidNeutralBrush"] = new global::Uno.UI.Xaml.WeakResourceInitializer(this, Get_43);
			            ___rd___["HD_BrandBlueBrush"] = new global::Uno.UI.Xaml.WeakResourceInitializer(this, Get_44);
			            ___rd___["HD_ProcessingBrush"] = new global::Uno.UI.Xaml.WeakResourceInitializer(this, Get_45);
			            // The HotDesign icon keys cover five states: Initializing, Positive, Down,
			            // Unlicensed and TrialPeriod. Each is deferred like the other keyed
			            // entries.
			            ___rd___["HotDesignIconInitializing"] = new global::Uno.UI.Xaml.WeakResourceInitializer(this, Get_46);
			            ___rd___["HotDesignIconPositive"] = new global::Uno.UI.Xaml.WeakResourceInitializer(this, Get_47);
			            ___rd___["HotDesignIconDown"] = new global::Uno.UI.Xaml.WeakResourceInitializer(this, Get_48);
			            ___rd___["HotDesignIconUnlicensed"] = new global::Uno.UI.Xaml.WeakResourceInitializer(this, Get_49);
			            ___rd___["HotDesignIconTrialPeriod"] = new global::Uno.UI.Xaml.WeakResourceInitializer(this, Get_50);
			            ___rd___[typeof(global::Uno.UI.HotDesign.Client.Controls.EntryButton)] = new global::Uno.UI.Xaml.WeakResourceInitializer(this, Get_51);
			            ___rd___["DefaultGripperStyle"] = new global::Uno.UI.Xaml.WeakResourceInitializer(this, Get_52);
			            ___rd___[typeof(global::Uno.UI.HotDesign.Client.Controls.Gripper)] = new global::Uno.UI.Xaml.WeakResourceInitializer(this, Get_53);
			            ___rd___["HD_EditorsOverlayTooltip"] = new global::Uno.UI.Xaml.WeakResourceInitializer(this, Get_54);
			            ___rd___["DefaultHotDesignClientHostStyle"] = new global::Uno.UI.Xaml.WeakResourceInitializer(this, Get_55);
			            ___rd___[typeof(global::Uno.UI.HotDesign.Client.HotDesignClientHost)] = new global::Uno.UI.Xaml.WeakResourceInitializer(this, Get_56);
			            ___rd___["MaskOverlayStyle"] = new global::Uno.UI.Xaml.WeakResourceInitializer(this, Get_57);
			            ___rd___["DefaultInPlaceEditorStyle"] = new global::Uno.UI.Xaml.WeakResourceInitializer(this, Get_58);
			            ___rd___[typeof(global::Uno.UI.HotDesign.Client.Controls.InPlaceEditor)] = new global::Uno.UI.Xaml.WeakResourceInitializer(this, Get_59);
			            ___rd___["DefaultPreviewCardOverlayStyle"] = new global::Uno.UI.Xaml.WeakResourceInitializer(this, Get_60);
			            ___rd___[typeof(global::Uno.UI.HotDesign.Client.Controls.PreviewCardOverlay)] = new global::Uno.UI.Xaml.WeakResourceInitializer(this, Get_61);
			            ___rd___["DefaultPreviewEditorStyle"] = new global::Uno.UI.Xaml.WeakResourceInitializer(this, Get_62);
			            ___rd___[typeof(global::Uno.UI.HotDesign.Client.Controls.PreviewEditor)] = new global::Uno.UI.Xaml.WeakResourceInitializer(this, Get_63);
			            ___rd___["DefaultPreviewInteractionOverlayStyle"] = new global::Uno.UI.Xaml.WeakResourceInitializer(this, Get_64);
			            ___rd___[typeof(global::Uno.UI.HotDesign.Client.Controls.PreviewInteractionOverlay)] = new global::Uno.UI.Xaml.WeakResourceInitializer(this, Get_65);
			            ___rd___["DefaultResizeGripperStyle"] = new global::Uno.UI.Xaml.WeakResourceInitializer(this, Get_66);
			            ___rd___[typeof(global::Uno.UI.HotDesign.Client.Controls.ResizeGripper)] = new global::Uno.UI.Xaml.WeakResourceInitializer(this, Get_67);
			            ___rd___["DefaultThicknessAdornmentStyle"] = new global::Uno.UI.Xaml.WeakResourceInitializer(this, Get_68);
			            ___rd___[typeof(global::Uno.UI.HotDesign.Client.Controls.ThicknessAdornment)] = new global::Uno.UI.Xaml.WeakResourceInitializer(this, Get_69);
			            ___rd___["HDMessageTemplate"] = new global::Uno.UI.Xaml.WeakResourceInitializer(this, Get_70);
			            ___rd___["DefaultToolWindowDialogStyle"] = new global::Uno.UI.Xaml.WeakResourceInitializer(this, Get_71);
			            ___rd___[typeof(global::Uno.UI.HotDesign.Client.Controls.ToolWindowDialog)] = new global::Uno.UI.Xaml.WeakResourceInitializer(this, Get_72);
			            ___rd___["DefaultTopToolbarStyle"] = new global::Uno.UI.Xaml.WeakResourceInitializer(this, Get_73);
			            ___rd___[typeof(global::Uno.UI.HotDesign.Client.Controls.TopToolbar)] = new global::Uno.UI.Xaml.WeakResourceInitializer(this, Get_74);
			            ___rd___["DefaultZoomContentControlStyle"] = new global::Uno.UI.Xaml.WeakResourceInitializer(this, Get_75);
			            ___rd___[typeof(global::Uno.UI.HotDesign.Client.Controls.ZoomContentControl)] = new global::Uno.UI.Xaml.WeakResourceInitializer(this, Get_76);
			            // Assigned only after every entry has been added, and Source and
			            // CreationComplete are then applied to the cached instance. Until this
			            // assignment the field stays null, so the null check above keeps entering
			            // the build branch.
			            _Generic_ee410d91c59ff6c58a12493b1bff17e7_ResourceDictionary = ___rd___;
			            // Source records an ms-resource URI for this dictionary. It is set after
			            // population and differs from the ms-appx URIs used for the merged
			            // dictionaries above.
			            _Generic_ee410d91c59ff6c58a12493b1bff17e7_ResourceDictionary.Source = new global::System.Uri("ms-resource:///Files/Themes/Generic.xaml");
			            // Ends the parsing phase begun by setting IsParsing above. It runs once,
			            // on the same instance that the getter returns from now on.
			            _Generic_ee410d91c59ff6c58a12493b1bff17e7_ResourceDictionary.CreationComplete();
			        }
			        return _Generic_ee410d91c59ff6c58a12493b1bff17e7_ResourceDictionary;
			    }
			}

			/// <summary>
			/// Suppresses the IL2075 trimming warning for this method; UnconditionalSuppressMessage
			/// keeps the suppression in effect for the trimmer as well and does not change runtime
			/// behavior. The method is static so it can be called without an instance. It takes the
			/// shared Instance, views it first as IXamlResourceDictionaryProvider and then casts it
			/// to this class, because the core method is a private instance member. The cast throws
			/// InvalidCastException if Instance is of another provider type.
			/// </summary>
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2075")]
			public static void RegisterDefaultStyles_Generic_ee410d91c59ff6c58a12493b1bff17e7()
			{
				((global::Uno.UI.HotDesign.Client.GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7)((global::Uno.UI.IXamlResourceDictionaryProvider)global::Uno.UI.HotDesign.Client.GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.Instance)).RegisterDefaultStyles_Generic_ee410d91c59ff6c58a12493b1bff17e7_Core();
			}

			/// <summary>
			/// Registers this provider object, not a built dictionary, as the default-style source
			/// for each listed type; this method never reads the dictionary property.
			/// isThemeLessDictionary is passed as false, consistent with the Light and Default
			/// theme dictionaries that the provider's dictionary holds. When a type-keyed style is
			/// added above, add a matching line here: the nineteen types listed match the nineteen
			/// type-keyed entries one for one and in the same order.
			/// </summary>
			void RegisterDefaultStyles_Generic_ee410d91c59ff6c58a12493b1bff17e7_Core()
			{
				global::Microsoft.UI.Xaml.Style.RegisterDefaultStyleForType(typeof(global::Uno.UI.HotDesign.Client.HotReload.HotReloadStatusView), this, isThemeLessDictionary: false);
				global::Microsoft.UI.Xaml.Style.RegisterDefaultStyleForType(typeof(global::Uno.UI.HotDesign.Client.Controls.Adornment), this, isThemeLessDictionary: false);
				global::Microsoft.UI.Xaml.Style.RegisterDefaultStyleForType(typeof(global::Uno.UI.HotDesign.Client.Controls.ApplicationOverlays), this, isThemeLessDictionary: false);
				global::Microsoft.UI.Xaml.Style.RegisterDefaultStyleForType(typeof(global::Uno.UI.HotDesign.Client.Controls.DataTemplateEditor), this, isThemeLessDictionary: false);
				global::Microsoft.UI.Xaml.Style.RegisterDefaultStyleForType(typeof(global::Uno.UI.HotDesign.Client.Controls.DesignerOverlay), this, isThemeLessDictionary: false);
				global::Microsoft.UI.Xaml.Style.RegisterDefaultStyleForType(typeof(global::Uno.UI.HotDesign.Client.Controls.DeviceFrame), this, isThemeLessDictionary: false);
				global::Microsoft.UI.Xaml.Style.RegisterDefaultStyleForType(typeof(global::Uno.UI.HotDesign.Client.Controls.EditPopupControl), this, isThemeLessDictionary: false);
				global::Microsoft.UI.Xaml.Style.RegisterDefaultStyleForType(typeof(global::Uno.UI.HotDesign.Client.Controls.EntryButton), this, isThemeLessDictionary: false);
				global::Microsoft.UI.Xaml.Style.RegisterDefaultStyleForType(typeof(global::Uno.UI.HotDesign.Client.Controls.Gripper), this, isThemeLessDictionary: false);
				global::Microsoft.UI.Xaml.Style.RegisterDefaultStyleForType(typeof(global::Uno.UI.HotDesign.Client.HotDesignClientHost), this, isThemeLessDictionary: false);
				global::Microsoft.UI.Xaml.Style.RegisterDefaultStyleForType(typeof(global::Uno.UI.HotDesign.Client.Controls.InPlaceEditor), this, isThemeLessDictionary: false);
				global::Microsoft.UI.Xaml.Style.RegisterDefaultStyleForType(typeof(global::Uno.UI.HotDesign.Client.Controls.PreviewCardOverlay), this, isThemeLessDictionary: false);
				global::Microsoft.UI.Xaml.Style.RegisterDefaultStyleForType(typeof(global::Uno.UI.HotDesign.Client.Controls.PreviewEditor), this, isThemeLessDictionary: false);
				global::Microsoft.UI.Xaml.Style.RegisterDefaultStyleForType(typeof(global::Uno.UI.HotDesign.Client.Controls.PreviewInteractionOverlay), this, isThemeLessDictionary: false);
				global::Microsoft.UI.Xaml.Style.RegisterDefaultStyleForType(typeof(global::Uno.UI.HotDesign.Client.Controls.ResizeGripper), this, isThemeLessDictionary: false);
				global::Microsoft.UI.Xaml.Style.RegisterDefaultStyleForType(typeof(global::Uno.UI.HotDesign.Client.Controls.ThicknessAdornment), this, isThemeLessDictionary: false);
				global::Microsoft.UI.Xaml.Style.RegisterDefaultStyleForType(typeof(global::Uno.UI.HotDesign.Client.Controls.ToolWindowDialog), this, isThemeLessDictionary: false);
				global::Microsoft.UI.Xaml.Style.RegisterDefaultStyleForType(typeof(global::Uno.UI.HotDesign.Client.Controls.TopToolbar), this, isThemeLessDictionary: false);
				global::Microsoft.UI.Xaml.Style.RegisterDefaultStyleForType(typeof(global::Uno.UI.HotDesign.Client.Controls.ZoomContentControl), this, isThemeLessDictionary: false);
			}
		}
	}
}
