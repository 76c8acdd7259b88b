// Serilog enricher that adds the managed thread id to debug and verbose log events.
using Serilog.Core;
using Serilog.Events;

namespace JalneTec.RalriTia.Extensions;

public class DebugLogEnricher : ILogEventEnricher
{
    public void Enrich(LogEvent logEvent, ILogEventPropertyFactory propertyFactory)
    {
        if (logEvent.Level <= LogEventLevel.Debug)
            logEvent.AddPropertyIfAbsent(propertyFactory.CreateProperty("ThreadId", Environment.CurrentManagedThreadId));
    }
}
