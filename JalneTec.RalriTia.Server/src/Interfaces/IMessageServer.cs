// Interface of MessageServer (server-only helpers), written from its public members.
using JalneTec.RalriTia.BusinessObject;
using JalneTec.RalriTia.BusinessObject.Interfaces;
using JalneTec.RalriTia.BusinessObject.Storage;
using JalneTec.RalriTia.Common;
using JalneTec.RalriTia.DataAccess;
using JalneTec.RalriTia.Extensions;
using JalneTec.RalriTia.Models;
using JalneTec.WelvaLio;
using JalneTec.WelvaLio.Contract;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Logging;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Linq.Expressions;
using System.Net.Http;
using System.Reactive.Linq;
using System.Reactive.Subjects;
using System.Threading;
using System.Threading.Tasks;

using AuditModels = JalneTec.RalriTia.BusinessObject.AuditModels;

using Timeline = JalneTec.RalriTia.BusinessObject.Timeline;

namespace JalneTec.RalriTia.Interfaces;

public interface IMessageServer
{
    /// <summary>
    /// Emits unnamed tuples, so subscribers read the string as Item1 and the state as Item2.
    /// </summary>
    IObservable<(string,CurrentServerState)> ServerStateUpdated { get; }
    Task BackupSettingsToCloud();
    /// <summary>
    /// Takes the BusinessObject Timeline (aliased at the top of the file) and returns the
    /// MagnusEngine.Timeline, two distinct types that share a name.
    /// </summary>
    Task<MagnusEngine.Timeline> BuildTimelineInstance(Timeline input);
    /// <summary>
    /// Both file-name members are synchronous and build a string from an int id plus an enum that
    /// selects the cue type or the sound format.
    /// </summary>
    string GetCueFullFileName(int cueId, CueTypes cueType);
    string GetSoundFullFileName(int soundId, SoundFileFormats fileFormat);
    Task TriggerCloudBackup();
}
