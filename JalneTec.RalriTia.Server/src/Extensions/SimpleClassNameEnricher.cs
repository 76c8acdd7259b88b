/*
 * Serilog enricher that replaces a string SourceContext with only the text after its last dot,
 * leaving other events untouched.
 */
using Serilog;
using Serilog.Core;
using Serilog.Events;

namespace JalneTec.RalriTia.Extensions
{
    public class SimpleClassNameEnricher: ILogEventEnricher
    {
        public void Enrich(LogEvent logEvent, ILogEventPropertyFactory propertyFactory)
        {
            if (logEvent.Properties.TryGetValue(Constants.SourceContextPropertyName, out var sourceContext))
            {
                if (sourceContext is ScalarValue scalarValue && scalarValue.Value is string valueStr)
                {
                    // LastIndexOf returns -1 when there is no dot, so the whole string is kept;
                    // "A.B.Worker" becomes "Worker".
                    var className = valueStr.Substring(valueStr.LastIndexOf('.') + 1);
                    var sourceContextProperty =
                        new LogEventProperty(Constants.SourceContextPropertyName,
                            new ScalarValue(className));
                    logEvent.AddOrUpdateProperty(sourceContextProperty);
                }
            }
        }
    }
}
