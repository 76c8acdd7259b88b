// Interface of MessageServer (audit and database operations used locally), written from its public members.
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

namespace JalneTec.RalriTia.Interfaces;

public interface ILocalOperations
{
    /// <summary>
    /// clientIP is nullable here. The resulting state is read back through the get-only
    /// CurrentAuditInfo.
    /// </summary>
    void SetAuditInfo(int? userId, AuditSources source, string? clientIP);
    AuditInfo CurrentAuditInfo { get; }
    /// <summary>
    /// Returns Task&lt;int&gt;, while the two shorter variants below return Task&lt;int?&gt;, so
    /// their callers must handle a missing id.
    /// </summary>
    Task<int> AddAudit(AuditTypes type, AuditSources source, int? userId, string? clientIP, string? details);
    /// <summary>
    /// Takes only the audit type and details, with no user, source or IP parameters, unlike
    /// AddAudit.
    /// </summary>
    Task<int?> AddAuditSimple(AuditTypes type, string? details);
    Task<int?> AddAuditModel(AuditTypes type, AuditModels.IAuditModel auditModel);
    Task CheckDatabase();
}
