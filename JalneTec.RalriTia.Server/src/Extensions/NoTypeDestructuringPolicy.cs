/*
 * Serilog destructuring policy that serializes any object to JSON with Newtonsoft, with type names
 * off and enums as upper-case strings, then rebuilds the parsed token tree as Serilog values:
 * objects become structures, arrays sequences and primitives scalars. TryDestructure returns true
 * in every path, so every value it is offered is claimed by this policy, and null becomes a null
 * scalar.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using Newtonsoft.Json.Linq;
using Serilog.Core;
using Serilog.Events;
using System.Linq;
using JalneTec.RalriTia.Common;

namespace JalneTec.RalriTia.Extensions
{
    public class NoTypeDestructuringPolicy : IDestructuringPolicy
    {

        /// <summary>
        /// The settings are built once per process and shared by every instance.
        /// </summary>
        static NoTypeDestructuringPolicy()
        {
            SerializerSettings = new JsonSerializerSettings
            {
                TypeNameHandling = TypeNameHandling.None,
                Converters =
                {
                    new StringEnumConverter(new UpperCaseNamingStrategy(), 
                        true)
                },
            };
        }

        private static readonly JsonSerializerSettings SerializerSettings;

        public bool TryDestructure(object value, ILogEventPropertyValueFactory propertyValueFactory,
            out LogEventPropertyValue result)
        {
            if (value == null)
            {
                result = new ScalarValue(null);
                return true;
            }

            // Round-tripping through JSON means the logged shape follows the serializer's view of
            // the object, including any JSON attributes on its properties.
            var jToken = JToken.Parse(JsonConvert.SerializeObject(value, SerializerSettings));
            result = ConvertJTokenToLogEventPropertyValue(jToken, propertyValueFactory);
            return true;
        }

        private static LogEventPropertyValue ConvertJTokenToLogEventPropertyValue(JToken token, 
            ILogEventPropertyValueFactory propertyValueFactory)
        {
            switch (token)
            {
                // Jobject values are converted into StructureValues
                case JObject jObject:
                    // Recursion runs once per property, so nested objects become nested structures
                    // to any depth the JSON has.
                    var properties = jObject.Properties().Select(p => new LogEventProperty(p.Name,
                        ConvertJTokenToLogEventPropertyValue(p.Value, propertyValueFactory))).ToList();
                    return new StructureValue(properties);
                
                // JArray values are converted into SequenceValues
                case JArray jArray:
                    var elements = jArray.Select(v => ConvertJTokenToLogEventPropertyValue(v, propertyValueFactory))
                        .ToList();
                    return new SequenceValue(elements);
                
                // JValue values are converted into ScalarValues
                case JValue jValue:
                    // JSON null, numbers, strings and booleans all arrive as JValue, and a JSON
                    // null gives a null scalar.
                    return new ScalarValue(jValue.Value);
                
                default:
                    // Any other token kind is logged as a null scalar instead of failing.
                    return new ScalarValue(null);
            }
        }
    }
}
