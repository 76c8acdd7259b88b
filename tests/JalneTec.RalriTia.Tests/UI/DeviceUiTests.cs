/*
 * Checks the device-screen endpoints of the host's web API against a real window whose content is
 * a Shell frame. Api sets App's host and shell frame by reflection to the fixture's host and a
 * Frame created once on the UI thread, then logs in as user 1 and returns an HttpClient that sends
 * the token as a bearer header. The tests read a screenshot, navigate between screens and log a
 * user on, then check the result in the window or in the host's services.
 */
using System.Buffers.Binary;
using System.Net;
using System.Net.Http.Json;
using System.Text.Json.Nodes;
using JalneTec.RalriTia.BusinessObject.Interfaces;
using JalneTec.RalriTia.Services;
using JalneTec.RalriTia.Views;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.UI.Xaml.Controls;

namespace JalneTec.RalriTia.Tests.UI;

/// <summary>The device's screen through the web API of the program's host, its Shell frame shown in a real window.</summary>
[Collection("dev-server client")]
public class DeviceUiTests(Mcp.McpAppHost app, ProgramHostFixture program) : IClassFixture<Mcp.McpAppHost>, IClassFixture<ProgramHostFixture>
{
    /// <summary>
    /// The field is static so one Frame is created in the shared window and reused by every test of
    /// the class, since xUnit makes a new instance per test.
    /// </summary>
    static Frame? shell;

    /// <summary>As App.OnLaunched leaves them: the host and the Shell's frame; then an admin's token.</summary>
    async Task<HttpClient> Api()
    {
        shell ??= await app.OnUi(() => (Frame)(app.Window.Content = new Frame()));
        // The properties are set through reflection so the web API finds the fixture's host and
        // the test frame there.
        typeof(App).GetProperty(nameof(App.Host))!.SetValue(null, program.Host);
        typeof(App).GetProperty(nameof(App.ShellFrame))!.SetValue(null, shell);
        var api = new HttpClient { BaseAddress = new Uri($"http://127.0.0.1:{program.Host.Services.GetRequiredService<IWebServerInfo>().HttpPort}") };
        // The reply's data.token becomes the bearer token for every later request made with this
        // client.
        var login = await (await api.PostAsJsonAsync("/api/website/login", new { userId = 1, pin = "1111" })).Content.ReadFromJsonAsync<JsonNode>();
        api.DefaultRequestHeaders.Authorization = new("Bearer", (string)login!["data"]!["token"]!);
        return api;
    }

    [Fact]
    public async Task ScreenshotIsAPngOfTheWindow()
    {
        using var api = await Api();
        var response = await api.GetAsync("/api/website/screenshot");
        var png = await response.Content.ReadAsByteArrayAsync();

        Assert.Equal("image/png", response.Content.Headers.ContentType?.MediaType);
        // A PNG file begins with the byte 0x89 followed by the letters "PNG".
        Assert.Equal(new byte[] { 0x89, (byte)'P', (byte)'N', (byte)'G' }, png[..4]);
        var bounds = await app.OnUi(() => app.Window.Bounds);
        // In a PNG, the 8-byte signature, the 4-byte chunk length and the 4-byte "IHDR" type come
        // first, so the width is at offset 16 and the height at offset 20, both big-endian.
        Assert.Equal(((int)bounds.Width, (int)bounds.Height), (BinaryPrimitives.ReadInt32BigEndian(png.AsSpan(16)), BinaryPrimitives.ReadInt32BigEndian(png.AsSpan(20))));
    }

    [Fact]
    public async Task NavigateShowsThePageAndAnUnknownScreenAnswersBadRequest()
    {
        using var api = await Api();
        Assert.Contains("ConfigIssue", await api.GetFromJsonAsync<string[]>("/api/deviceui/screens"));

        Assert.Equal(HttpStatusCode.OK, (await api.PostAsync("/api/deviceui/navigate?screen=ConfigIssue", null)).StatusCode);
        Assert.IsType<ConfigIssuePage>(await app.OnUi(() => shell!.Content));
        // A screen name that is not in the list gives 400 instead of navigating.
        Assert.Equal(HttpStatusCode.BadRequest, (await api.PostAsync("/api/deviceui/navigate?screen=Nowhere", null)).StatusCode);
    }

    [Fact]
    public async Task LogOnOfUserOneLogsItOnAtTheDevice()
    {
        using var api = await Api();
        Assert.Equal(HttpStatusCode.OK, (await api.PostAsync("/api/deviceui/logon?userId=1", null)).StatusCode);
        Assert.Equal(1, program.Host.Services.GetRequiredService<ISessionManager>().CurrentUser.Value?.UserId);
    }
}
