using System.Net;
using System.Net.Http.Headers;
using System.Net.Http.Json;
using System.Text.Json.Nodes;

namespace JalneTec.RalriTia.Tests.WebApi;

/// <summary>Users, API accounts, host config and the log through the web API, on a host of their own (one test restarts it).</summary>
[Collection("sACN port 5568")]
public class AccountsAndConfigTests(WebHostFixture web) : IClassFixture<WebHostFixture>
{
    async Task<JsonNode> Login(int userId, string pin)
    {
        using var anon = new HttpClient { BaseAddress = web.Client.BaseAddress };
        return (await (await anon.PostAsJsonAsync("/api/website/login", new { userId, pin })).Content.ReadFromJsonAsync<JsonNode>())!;
    }

    [Fact]
    public async Task DeletedAndDisabledUsersAreRefused()
    {
        int gone = (int)(await web.Send(HttpMethod.Post, "/api/website/user/0", new { name = "Gone", pin = "2468", roleId = 1, enabled = true }))["id"]!;
        int off = (int)(await web.Send(HttpMethod.Post, "/api/website/user/0", new { name = "Off", pin = "1357", roleId = 1, enabled = false }))["id"]!;
        using var old = new HttpClient { BaseAddress = web.Client.BaseAddress };
        old.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue("Bearer", (string)(await Login(gone, "2468"))["data"]!["token"]!);
        await web.Send(HttpMethod.Delete, $"/api/website/user/{gone}");

        Assert.Equal(401, (int)(await Login(gone, "2468"))["statusCode"]!);
        Assert.Equal(401, (int)(await Login(off, "1357"))["statusCode"]!);
        Assert.Equal(HttpStatusCode.Unauthorized, (await old.GetAsync("/api/website/role/list")).StatusCode);
    }

    [Fact]
    public async Task UnknownUserIdGetsTheAuthenticationFailure()
    {
        var refused = await Login(999999, "1111");
        Assert.Equal(401, (int)refused["statusCode"]!);
        Assert.Equal("Authentication failure", (string?)refused["errorText"]);
    }

    [Fact]
    public async Task NewApiAccountKeyGivesATokenForTheRemoteApi()
    {
        var key = (string)(await web.Send(HttpMethod.Post, "/api/apiaccount", new { name = "Show PC", remoteControl = true }))["data"]!["apiKey"]!;
        using var api = new HttpClient { BaseAddress = web.Client.BaseAddress };
        var login = await (await api.PostAsJsonAsync("/api/remote/authenticate", new { apiKey = key })).Content.ReadFromJsonAsync<JsonNode>();
        api.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue("Bearer", (string)login!["data"]!["token"]!);
        Assert.Equal("Test ok", await api.GetStringAsync("/api/remote/test"));
    }

    [Fact]
    public async Task HostConfigRoundTripSurvivesARestartAndKeepsTheSigningKey()
    {
        var config = (await web.Send(HttpMethod.Get, "/api/config/hostconfig")).AsObject();
        config["showName"] = "Round trip";
        config.Remove("jwtKey");
        var posted = await web.Client.PostAsJsonAsync("/api/config/hostconfig", config);
        Assert.Equal(HttpStatusCode.OK, posted.StatusCode);
        using var fresh = new HttpClient { BaseAddress = web.Client.BaseAddress };
        fresh.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue("Bearer", (string)(await web.Login("Administrator", "1111"))["data"]!["token"]!);
        Assert.Equal(HttpStatusCode.OK, (await fresh.GetAsync("/api/website/role/list")).StatusCode);

        await web.Restart();
        Assert.Equal("Round trip", (string?)(await web.Send(HttpMethod.Get, "/api/config/hostconfig"))["showName"]);
    }

    [Fact]
    public async Task LogDownloadGivesTodaysFile()
    {
        var r = await web.Client.GetAsync("/api/website/log/download");
        Assert.Equal(HttpStatusCode.OK, r.StatusCode);
        Assert.EndsWith(DateTime.Today.ToString("yyyyMMdd") + ".log", r.Content.Headers.ContentDisposition!.FileName!.Trim('"'));
    }
}
