// ASP.NET Core pieces WebStartup and the controllers name: the exception filter, the audit filter, the form-binding switch and the dynamic-URL trigger middleware.
using System.Collections.Concurrent;
using JalneTec.RalriTia.BusinessObject;
using JalneTec.RalriTia.Interfaces;
using JalneTec.RalriTia.WebModel;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Mvc;
using Microsoft.AspNetCore.Mvc.Filters;
using Microsoft.AspNetCore.Mvc.ModelBinding;
using Microsoft.Extensions.Logging;

namespace JalneTec.RalriTia.Services
{

/// <summary>An error whose message is meant for the user; the API answers it with 400 and the message.</summary>
public class UserFacingException(string message, Exception? inner = null) : Exception(message, inner);

/// <summary>Turns exceptions thrown by actions into error responses: 401 for refused access, 400 for bad input, else 500.</summary>
public class HttpResponseExceptionFilter(ILogger<HttpResponseExceptionFilter> log) : IActionFilter, IOrderedFilter
{
    public int Order => int.MaxValue - 10;

    public void OnActionExecuting(ActionExecutingContext context) { }

    public void OnActionExecuted(ActionExecutedContext context)
    {
        if (context.Exception == null || context.ExceptionHandled) return;
        int status = context.Exception switch
        {
            UnauthorizedAccessException => StatusCodes.Status401Unauthorized,
            UserFacingException or ArgumentException or InvalidOperationException or FormatException => StatusCodes.Status400BadRequest,
            KeyNotFoundException or FileNotFoundException => StatusCodes.Status404NotFound,
            _ => StatusCodes.Status500InternalServerError,
        };
        if (status == StatusCodes.Status500InternalServerError)
            log.LogError(context.Exception, "Error in {Action}: {Message}", context.ActionDescriptor.DisplayName, context.Exception.Message);
        context.Result = new ObjectResult(new ErrorResponse(status, context.Exception.Message)) { StatusCode = status };
        context.ExceptionHandled = true;
    }
}

/// <summary>Records who makes the request (user from the token name "USR&lt;id&gt;", client IP) as the audit context before the action runs,
/// and keeps the signed-in user for <see cref="WebUserExtensions.GetUserContext"/>.</summary>
public class AuditInfoFilter(IStorageManager storageManager, AuditSources source) : IAsyncActionFilter
{
    public async Task OnActionExecutionAsync(ActionExecutingContext context, ActionExecutionDelegate next)
    {
        var http = context.HttpContext;
        var name = http.User?.Identity?.IsAuthenticated == true ? http.User.Identity.Name : null;
        int? userId = name != null && name.StartsWith("USR") && int.TryParse(name[3..], out var id) ? id : null;
        storageManager.SetAuditInfo(userId, source, http.Connection.RemoteIpAddress?.ToString());
        if (userId != null && await storageManager.GetUser(userId.Value) is { } user && http.User!.HasValidCredentialTimestamp(user.CredentialsChanged))
            http.Items[WebUserExtensions.UserKey] = user;
        await next();
    }
}


/// <summary>Fires input triggers of type URL: a request to a registered path starts (or with "/stop" suffix stops) its trigger; value triggers get the query string or body.</summary>
public class DynamicUrlTriggerMiddleware(RequestDelegate next, ILogger<DynamicUrlTriggerMiddleware> log)
{
    private static readonly ConcurrentDictionary<string, List<(TriggerInstance Instance, bool ValueMode)>> triggers = new();

    public static void ClearTriggers() => triggers.Clear();

    public static void AddTrigger(string path, TriggerInstance instance) => Add(path, instance, false);

    public static void AddValueTrigger(string path, TriggerInstance instance) => Add(path, instance, true);

    private static void Add(string path, TriggerInstance instance, bool valueMode)
    {
        var list = triggers.GetOrAdd(Normalize(path), _ => []);
        lock (list) list.Add((instance, valueMode));
    }

    private static string Normalize(string path) => "/" + path.Trim().Trim('/').ToLowerInvariant();

    public async Task InvokeAsync(HttpContext context)
    {
        var path = Normalize(context.Request.Path.Value ?? "");
        bool stop = false;
        if (!triggers.TryGetValue(path, out var list) && path.EndsWith("/stop") && triggers.TryGetValue(path[..^5], out list))
            stop = true;
        if (list == null)
        {
            await next(context);
            return;
        }

        List<(TriggerInstance Instance, bool ValueMode)> copy;
        lock (list) copy = list.ToList();
        string? value = context.Request.QueryString.HasValue ? context.Request.QueryString.Value![1..] : null;
        if (value == null && context.Request.ContentLength > 0)
            value = await new StreamReader(context.Request.Body).ReadToEndAsync();
        foreach (var (instance, valueMode) in copy)
        {
            log.LogDebug("URL trigger {Path} fired ({Mode})", path, valueMode ? "value" : stop ? "stop" : "start");
            if (valueMode) await instance.Action(instance.Id, value ?? string.Empty);
            else await instance.Action(instance.Id, !stop);
            instance.InjectReceivedData.OnNext((!stop, value ?? path));
        }
        context.Response.StatusCode = StatusCodes.Status200OK;
        await context.Response.WriteAsync("OK");
    }
}

}

namespace JalneTec.RalriTia
{
/// <summary>The signed-in user of a request and the check that a token was issued after the user's credentials last changed.</summary>
public static class WebUserExtensions
{
    public const string UserKey = "RalriTia.User";

    public static (User? user, string? clientIp) GetUserContext(this HttpContext context)
        => (context.Items.TryGetValue(UserKey, out var u) ? u as User : null, context.Connection.RemoteIpAddress?.ToString());

    /// <summary>The time of day now in the zone, for the time zone picker.</summary>
    public static string GetCurrentTime(this TimeZoneInfo zone, DateTime utcNow) => TimeZoneInfo.ConvertTimeFromUtc(utcNow, zone).ToString("HH:mm");

    /// <summary>False when the token's issue time ("iat") is before the credentials changed; tokens of unchanged credentials are valid.</summary>
    public static bool HasValidCredentialTimestamp(this System.Security.Claims.ClaimsPrincipal principal, DateTimeOffset? credentialsChanged)
    {
        if (credentialsChanged == null) return true;
        var iat = principal.FindFirst("iat")?.Value;
        if (!long.TryParse(iat, out var seconds)) return false;
        return seconds >= credentialsChanged.Value.ToUnixTimeSeconds();
    }
}

    /// <summary>Turns off form value binding so a large upload can be streamed from the request body.</summary>
    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Method)]
    public class DisableFormValueModelBindingAttribute : Attribute, IResourceFilter
    {
        public void OnResourceExecuting(ResourceExecutingContext context)
        {
            var factories = context.ValueProviderFactories;
            factories.RemoveType<FormValueProviderFactory>();
            factories.RemoveType<FormFileValueProviderFactory>();
            factories.RemoveType<JQueryFormValueProviderFactory>();
        }

        public void OnResourceExecuted(ResourceExecutedContext context) { }
    }
}
