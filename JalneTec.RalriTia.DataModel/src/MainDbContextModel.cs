/*
 * Builds the Entity Framework Core runtime model for MainDbContext in code, so the entity types,
 * keys, relationships and table mappings come from explicit calls rather than from scanning the
 * entity classes. A static constructor creates one instance, fills it through Initialize and
 * exposes the finalized result through Instance. Initialize runs in three fixed phases. It first
 * creates all 42 entity types, then links them with 22 foreign keys, then attaches relational
 * annotations per type. Each phase needs the one before it. The per-type helper classes, such as
 * MidiBindingEntityType, do the actual metadata work against the model passed to them.
 */
using System;
using System.Threading;
using JalneTec.RalriTia.DataModel;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.ChangeTracking;
using Microsoft.EntityFrameworkCore.Diagnostics;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Metadata.Conventions;
using Microsoft.EntityFrameworkCore.Metadata.Conventions.Infrastructure;
using Microsoft.EntityFrameworkCore.Storage;
using Microsoft.EntityFrameworkCore.Storage.ValueConversion;

#pragma warning disable 219, 612, 618
#nullable disable

namespace JalneTec.RalriTia.DataModel.CompiledModels
{
    /// <summary>
    /// Marks this model as belonging to MainDbContext, so EF Core can pair the context type with
    /// this prebuilt model.
    /// </summary>
    [DbContext(typeof(MainDbContext))]
    public class MainDbContextModel : RuntimeModel
    {
        /// <summary>
        /// Read once, when the type is initialized; the flag is true only if the AppContext switch
        /// exists and is set to true, and any other case takes the dedicated-thread path below.
        /// </summary>
        private static readonly bool _useOldBehavior31751 =
            AppContext.TryGetSwitch("Microsoft.EntityFrameworkCore.Issue31751", out var enabled31751) && enabled31751;

        /// <summary>
        /// Static constructors run once per type before first use, and the CLR serializes them, so
        /// every caller of Instance sees the same fully built model.
        /// </summary>
        static MainDbContextModel()
        {
            // The instance is created here but stays incomplete until Initialize has run and
            // FinalizeModel has been called on it.
            var model = new MainDbContextModel();

            if (_useOldBehavior31751)
            {
                model.Initialize();
            }
            else
            {
                // Runs Initialize on its own thread with a stack of 10 * 1024 * 1024 = 10,485,760
                // bytes. The available stack then does not depend on whichever thread first
                // touched this type.
                var thread = new Thread(runMain, 10 * 1024 * 1024);
                thread.Start();
                // Join blocks until Initialize has finished, so FinalizeModel below never sees a
                // half-built model, whichever branch ran.
                thread.Join();
    
                void runMain()
                {
                    model.Initialize();
                }
            }
    
            // FinalizeModel returns an IModel; the cast back to MainDbContextModel is stored so
            // Instance can hand it out without further work.
            _instance = (MainDbContextModel)model.FinalizeModel();                    
        }

        /// <summary>
        /// Stays null until the static constructor completes. No other code assigns it.
        /// </summary>
        private static MainDbContextModel _instance;
        /// <summary>
        /// Exposed as IModel so callers only see the read-only model interface.
        /// </summary>
        public static IModel Instance => _instance;

        /// <summary>
        /// Private so the static constructor is the only place an instance is made. The
        /// entityTypeCount of 42 matches the number of Create calls in Initialize.
        /// </summary>
        private MainDbContextModel()
            : base(skipDetectChanges: false, modelId: new Guid("31c64367-e0c1-4707-9330-8dc50b19bfee"), entityTypeCount: 42)
        {
        }

        /// <summary>
        /// Must be called exactly once, on a fresh instance, before FinalizeModel. Calling the
        /// phases out of order would hand foreign-key or annotation helpers entity types that do
        /// not exist yet.
        /// </summary>
        private void Initialize()
        {
            // Phase one: every Create call adds one entity type with its own properties and keys
            // to this model. The returned handles are kept for the later phases.
            var api = ApiEntityType.Create(this);
            var audit = AuditEntityType.Create(this);
            var buttonAppearance = ButtonAppearanceEntityType.Create(this);
            var channelRule = ChannelRuleEntityType.Create(this);
            var continuousAction = ContinuousActionEntityType.Create(this);
            var controlSurface = ControlSurfaceEntityType.Create(this);
            var controlSurfaceAssignment = ControlSurfaceAssignmentEntityType.Create(this);
            var controlSurfaceBank = ControlSurfaceBankEntityType.Create(this);
            var controlSurfaceSection = ControlSurfaceSectionEntityType.Create(this);
            var controlValue = ControlValueEntityType.Create(this);
            var cue = CueEntityType.Create(this);
            var cueFadeMask = CueFadeMaskEntityType.Create(this);
            var customMenuSetting = CustomMenuSettingEntityType.Create(this);
            var deviceDetails = DeviceDetailsEntityType.Create(this);
            var effect = EffectEntityType.Create(this);
            var fixtureInstance = FixtureInstanceEntityType.Create(this);
            var fixtureProfile = FixtureProfileEntityType.Create(this);
            var inputMapping = InputMappingEntityType.Create(this);
            var inputTrigger = InputTriggerEntityType.Create(this);
            var installedPlugin = InstalledPluginEntityType.Create(this);
            var midiBinding = MidiBindingEntityType.Create(this);
            var monitoredAttribute = MonitoredAttributeEntityType.Create(this);
            var monitoredDevice = MonitoredDeviceEntityType.Create(this);
            var oscBinding = OscBindingEntityType.Create(this);
            var oscClient = OscClientEntityType.Create(this);
            var output = OutputEntityType.Create(this);
            var outputEvent = OutputEventEntityType.Create(this);
            var pluginSetting = PluginSettingEntityType.Create(this);
            var preset = PresetEntityType.Create(this);
            var role = RoleEntityType.Create(this);
            var satellite = SatelliteEntityType.Create(this);
            var satelliteButton = SatelliteButtonEntityType.Create(this);
            var schedule = ScheduleEntityType.Create(this);
            var scheduleSnooze = ScheduleSnoozeEntityType.Create(this);
            var script = ScriptEntityType.Create(this);
            var sound = SoundEntityType.Create(this);
            var timeline = TimelineEntityType.Create(this);
            var timelineEvent = TimelineEventEntityType.Create(this);
            var triggerAction = TriggerActionEntityType.Create(this);
            var user = UserEntityType.Create(this);
            var userToken = UserTokenEntityType.Create(this);
            var zone = ZoneEntityType.Create(this);

            // Phase two: each call takes the dependent type first and the principal type second.
            // For example, userToken depends on user, which in turn depends on role. This phase
            // can only run once both ends of every relationship exist.
            ControlSurfaceEntityType.CreateForeignKey1(controlSurface, oscClient);
            ControlSurfaceAssignmentEntityType.CreateForeignKey1(controlSurfaceAssignment, buttonAppearance);
            ControlSurfaceAssignmentEntityType.CreateForeignKey2(controlSurfaceAssignment, continuousAction);
            ControlSurfaceAssignmentEntityType.CreateForeignKey3(controlSurfaceAssignment, controlSurfaceBank);
            ControlSurfaceAssignmentEntityType.CreateForeignKey4(controlSurfaceAssignment, controlSurface);
            ControlSurfaceAssignmentEntityType.CreateForeignKey5(controlSurfaceAssignment, controlSurfaceSection);
            ControlSurfaceAssignmentEntityType.CreateForeignKey6(controlSurfaceAssignment, midiBinding);
            ControlSurfaceAssignmentEntityType.CreateForeignKey7(controlSurfaceAssignment, oscBinding);
            ControlSurfaceAssignmentEntityType.CreateForeignKey8(controlSurfaceAssignment, triggerAction);
            ControlSurfaceBankEntityType.CreateForeignKey1(controlSurfaceBank, controlSurface);
            ControlSurfaceSectionEntityType.CreateForeignKey1(controlSurfaceSection, controlSurface);
            FixtureInstanceEntityType.CreateForeignKey1(fixtureInstance, fixtureProfile);
            FixtureInstanceEntityType.CreateForeignKey2(fixtureInstance, zone);
            InputTriggerEntityType.CreateForeignKey1(inputTrigger, continuousAction);
            InputTriggerEntityType.CreateForeignKey2(inputTrigger, triggerAction);
            SatelliteButtonEntityType.CreateForeignKey1(satelliteButton, buttonAppearance);
            SatelliteButtonEntityType.CreateForeignKey2(satelliteButton, satellite);
            SatelliteButtonEntityType.CreateForeignKey3(satelliteButton, triggerAction);
            ScheduleEntityType.CreateForeignKey1(schedule, triggerAction);
            TimelineEventEntityType.CreateForeignKey1(timelineEvent, timeline);
            UserEntityType.CreateForeignKey1(user, role);
            UserTokenEntityType.CreateForeignKey1(userToken, user);

            // Phase three: each type gets its relational mapping annotations, such as its table
            // name. This is done for all 42 types, including those with no relationships such as
            // api, audit or sound.
            ApiEntityType.CreateAnnotations(api);
            AuditEntityType.CreateAnnotations(audit);
            ButtonAppearanceEntityType.CreateAnnotations(buttonAppearance);
            ChannelRuleEntityType.CreateAnnotations(channelRule);
            ContinuousActionEntityType.CreateAnnotations(continuousAction);
            ControlSurfaceEntityType.CreateAnnotations(controlSurface);
            ControlSurfaceAssignmentEntityType.CreateAnnotations(controlSurfaceAssignment);
            ControlSurfaceBankEntityType.CreateAnnotations(controlSurfaceBank);
            ControlSurfaceSectionEntityType.CreateAnnotations(controlSurfaceSection);
            ControlValueEntityType.CreateAnnotations(controlValue);
            CueEntityType.CreateAnnotations(cue);
            CueFadeMaskEntityType.CreateAnnotations(cueFadeMask);
            CustomMenuSettingEntityType.CreateAnnotations(customMenuSetting);
            DeviceDetailsEntityType.CreateAnnotations(deviceDetails);
            EffectEntityType.CreateAnnotations(effect);
            FixtureInstanceEntityType.CreateAnnotations(fixtureInstance);
            FixtureProfileEntityType.CreateAnnotations(fixtureProfile);
            InputMappingEntityType.CreateAnnotations(inputMapping);
            InputTriggerEntityType.CreateAnnotations(inputTrigger);
            InstalledPluginEntityType.CreateAnnotations(installedPlugin);
            MidiBindingEntityType.CreateAnnotations(midiBinding);
            MonitoredAttributeEntityType.CreateAnnotations(monitoredAttribute);
            MonitoredDeviceEntityType.CreateAnnotations(monitoredDevice);
            OscBindingEntityType.CreateAnnotations(oscBinding);
            OscClientEntityType.CreateAnnotations(oscClient);
            OutputEntityType.CreateAnnotations(output);
            OutputEventEntityType.CreateAnnotations(outputEvent);
            PluginSettingEntityType.CreateAnnotations(pluginSetting);
            PresetEntityType.CreateAnnotations(preset);
            RoleEntityType.CreateAnnotations(role);
            SatelliteEntityType.CreateAnnotations(satellite);
            SatelliteButtonEntityType.CreateAnnotations(satelliteButton);
            ScheduleEntityType.CreateAnnotations(schedule);
            ScheduleSnoozeEntityType.CreateAnnotations(scheduleSnooze);
            ScriptEntityType.CreateAnnotations(script);
            SoundEntityType.CreateAnnotations(sound);
            TimelineEntityType.CreateAnnotations(timeline);
            TimelineEventEntityType.CreateAnnotations(timelineEvent);
            TriggerActionEntityType.CreateAnnotations(triggerAction);
            UserEntityType.CreateAnnotations(user);
            UserTokenEntityType.CreateAnnotations(userToken);
            ZoneEntityType.CreateAnnotations(zone);

            // Records the EF Core version this model was built for as a model-level annotation.
            AddAnnotation("ProductVersion", "10.0.11");
        }
    }
}
