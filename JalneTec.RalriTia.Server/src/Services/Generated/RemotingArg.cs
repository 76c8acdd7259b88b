/*
 * Coerces a boxed argument to type T by trying, in turn, a direct cast, a default for null, JSON
 * token conversion, an enum name parse, and finally Convert.ChangeType.
 */
using System;
using System.Runtime.CompilerServices;
using System.Xml.Serialization;
using System.Xml.Schema;

using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using Newtonsoft.Json.Linq;
using Newtonsoft.Json.Serialization;
using MagnusEngineContract = global::JalneTec.WelvaLio.Contract;
using Microsoft.AspNetCore.Mvc;
using Microsoft.AspNetCore.SignalR;

namespace JalneTec.RalriTia.Services.Generated {
    /// <summary>Boxed-argument coercion helpers.</summary>
    public static class RemotingArg {
        public static T Arg<T>(object? value) {
            if (value is T typed) return typed;
            if (value is null) return default!;
            if (value is JToken jt) return jt.ToObject<T>()!;
            // For a nullable target such as int?, conversion targets int, and the result unboxes
            // back to int?.
            var t = Nullable.GetUnderlyingType(typeof(T)) ?? typeof(T);
            // Parsing ignores case, so "red" matches an enum member named Red.
            if (t.IsEnum) return (T)System.Enum.Parse(t, value.ToString()!, true);
            return (T)System.Convert.ChangeType(value, t);
        }
    }
}
