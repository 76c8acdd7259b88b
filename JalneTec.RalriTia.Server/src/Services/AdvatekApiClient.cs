/*
 * Queries an Advatek device's JSON API over plain HTTP through three read methods that share one
 * request pattern. Each builds a URL from the device address, the API version and an auth hash for
 * the oper user, posts a JSON body naming the method, and returns the matching sub-object of
 * "result". Every call creates and disposes its own HttpClient with a five-second timeout, so the
 * methods share no state besides the logger. Failures never throw: the JObject is null, and the
 * flag is true after a non-success status or an "err" reply, and false after cancellation, any
 * other exception, or success.
 */
using System.Net;
using System.Net.Http;
using System.Text;
using JalneTec.RalriTia.Common;
using Microsoft.Extensions.Logging;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace JalneTec.RalriTia.Services;

public class AdvatekApiClient
{
   private readonly ILogger<AdvatekApiClient> log;
   /// <summary>
   /// Passed to HttpClientHelper.CreateClient on every call; when a device exceeds it, HttpClient
   /// throws TaskCanceledException, which the OperationCanceledException handlers catch, so a slow
   /// device yields (null, false) with nothing logged.
   /// </summary>
   private static readonly TimeSpan DefaultHttpTimeout = TimeSpan.FromSeconds(5);

   public AdvatekApiClient(ILogger<AdvatekApiClient> log)
   {
      this.log = log;
   }

   /// <summary>
   /// Sends statisticRead with an empty param object and returns result.statistic, which is null
   /// when that key is missing or is not a JSON object.
   /// </summary>
   public async Task<(JObject? result, bool timedOut)> StatisticReadAsync(IPAddress address, string apiVersion, string authHash = null, CancellationToken cancellationToken = default)
   {
      try
      {
         // A null authHash falls back to EmptyPasswordHash; the user name is always oper.
         var url = $"http://{address}/{apiVersion}/?user=oper&auth={authHash ?? EmptyPasswordHash}";
         using var httpClient = HttpClientHelper.CreateClient(DefaultHttpTimeout);
         var req = new { method = "statisticRead", param_structure_version = 1, param = new { } };
         // For this method the body is
         // {"method":"statisticRead","param_structure_version":1,"param":{}}.
         var json = Newtonsoft.Json.JsonConvert.SerializeObject(req);
         using var content = new StringContent(json, Encoding.UTF8, "application/json");
         using var response = await httpClient.PostAsync(url, content, cancellationToken);
         if (!response.IsSuccessStatusCode)
         {
            log.LogDebug("Advatek statistic query failed for {IP}: HTTP {StatusCode}", address, response.StatusCode);
            return (null, true);
         }
         var responseObj = JObject.Parse(await response.Content.ReadAsStringAsync(cancellationToken));
         // The mere presence of an err key rejects the reply even if the status was a success;
         // only its msg text is logged.
         if (responseObj["err"] != null)
         {
            log.LogDebug("Advatek statistic query error for {IP}: {Error}", address, responseObj["err"]?["msg"]?.ToString());
            return (null, true);
         }
         return (responseObj["result"]?["statistic"] as JObject, false);
      }
      catch (OperationCanceledException)
      {
         // Covers both caller cancellation and the HttpClient timeout.
         return (null, false);
      }
      catch (Exception ex)
      {
         // Covers connection failures and a body that JObject.Parse rejects; these are logged at
         // debug level only.
         log.LogDebug(ex, "Failed to query Advatek statistic for {IP}: {Message}", address, ex.Message);
         return (null, false);
      }
   }

   /// <summary>
   /// Same flow as StatisticReadAsync with method constantRead, returning result.constant.
   /// </summary>
   public async Task<(JObject? result, bool timedOut)> ConstantReadAsync(IPAddress address, string apiVersion, string authHash = null, CancellationToken cancellationToken = default)
   {
      try
      {
         var url = $"http://{address}/{apiVersion}/?user=oper&auth={authHash ?? EmptyPasswordHash}";
         using var httpClient = HttpClientHelper.CreateClient(DefaultHttpTimeout);
         var req = new { method = "constantRead", param_structure_version = 1, param = new { } };
         var json = Newtonsoft.Json.JsonConvert.SerializeObject(req);
         using var content = new StringContent(json, Encoding.UTF8, "application/json");
         using var response = await httpClient.PostAsync(url, content, cancellationToken);
         if (!response.IsSuccessStatusCode)
         {
            log.LogDebug("Advatek constant query failed for {IP}: HTTP {StatusCode}", address, response.StatusCode);
            return (null, true);
         }
         var responseObj = JObject.Parse(await response.Content.ReadAsStringAsync(cancellationToken));
         if (responseObj["err"] != null)
         {
            log.LogDebug("Advatek constant query error for {IP}: {Error}", address, responseObj["err"]?["msg"]?.ToString());
            return (null, true);
         }
         return (responseObj["result"]?["constant"] as JObject, false);
      }
      catch (OperationCanceledException)
      {
         return (null, false);
      }
      catch (Exception ex)
      {
         log.LogDebug(ex, "Failed to query Advatek constant for {IP}: {Message}", address, ex.Message);
         return (null, false);
      }
   }

   /// <summary>
   /// Same flow with method configRead; the paths array goes into param, so paths ["a","b"]
   /// serializes as "param":{"paths":["a","b"]}, and the result is result.config.
   /// </summary>
   public async Task<(JObject? result, bool timedOut)> ConfigReadAsync(IPAddress address, string apiVersion, string[] paths, string authHash = null, CancellationToken cancellationToken = default)
   {
      try
      {
         var url = $"http://{address}/{apiVersion}/?user=oper&auth={authHash ?? EmptyPasswordHash}";
         using var httpClient = HttpClientHelper.CreateClient(DefaultHttpTimeout);
         var req = new { method = "configRead", param_structure_version = 1, param = new { paths } };
         var json = Newtonsoft.Json.JsonConvert.SerializeObject(req);
         using var content = new StringContent(json, Encoding.UTF8, "application/json");
         using var response = await httpClient.PostAsync(url, content, cancellationToken);
         if (!response.IsSuccessStatusCode)
         {
            log.LogDebug("Advatek config query failed for {IP}: HTTP {StatusCode}", address, response.StatusCode);
            return (null, true);
         }
         var responseObj = JObject.Parse(await response.Content.ReadAsStringAsync(cancellationToken));
         if (responseObj["err"] != null)
         {
            log.LogDebug("Advatek config query error for {IP}: {Error}", address, responseObj["err"]?["msg"]?.ToString());
            return (null, true);
         }
         return (responseObj["result"]?["config"] as JObject, false);
      }
      catch (OperationCanceledException)
      {
         return (null, false);
      }
      catch (Exception ex)
      {
         log.LogDebug(ex, "Failed to query Advatek config for {IP}: {Message}", address, ex.Message);
         return (null, false);
      }
   }

   /// <summary>
   /// Sent as the auth value whenever a caller passes no hash.
   /// </summary>
   public const string EmptyPasswordHash = "47RCHak2XLNh-_YJtN-8QSfoTlEac4NFdFXKP5cAjIY";
   public const string DefaultApiVersion = "v1.0";
}
