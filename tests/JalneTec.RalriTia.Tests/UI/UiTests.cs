using JalneTec.RalriTia;
using JalneTec.RalriTia.Models;
using JalneTec.RalriTia.Services;
using JalneTec.RalriTia.ViewModels;
using Microsoft.Extensions.DependencyInjection;

namespace JalneTec.RalriTia.Tests.UI;

[Collection("sACN port 5568")]
public class UiTests
{
    [Fact]
    public async Task ProgramHostStartsOnTheDataFolderGivenAndAnswersOnLoopback()
    {
        var dir = Path.Combine(Path.GetTempPath(), "ralritia-start-" + Guid.NewGuid().ToString("N"));
        var before = Environment.GetEnvironmentVariable("RALRITIA_DATA_FOLDER");
        int FreePort() { var l = new System.Net.Sockets.TcpListener(System.Net.IPAddress.Loopback, 0); l.Start(); var p = ((System.Net.IPEndPoint)l.LocalEndpoint).Port; l.Stop(); return p; }
        var (http, https, osc) = (FreePort(), FreePort(), FreePort());
        Directory.CreateDirectory(Path.Combine(dir, "settings"));
        File.WriteAllText(Path.Combine(dir, "settings", "host-config.json"), $"{{\"LocalHttpPort\":{http},\"LocalHttpsPort\":{https},\"OscPort\":{osc}}}");
        try
        {
            string[] args = ["--data", dir];
            HostSetup.ApplyArguments(args);
            using var host = HostSetup.CreateHostBuilder(args).Build();
            await host.StartAsync();

            using var client = new HttpClient();
            Assert.Equal(System.Net.HttpStatusCode.OK, (await client.GetAsync($"http://127.0.0.1:{http}/api/info")).StatusCode);
            Assert.Equal(System.Net.HttpStatusCode.BadRequest, (await client.GetAsync($"http://127.0.0.1:{http}/api/ping")).StatusCode);
            Assert.True(File.Exists(Path.Combine(dir, "db", "MainDb.sqlite")));
            await host.StopAsync();
        }
        finally
        {
            Environment.SetEnvironmentVariable("RALRITIA_DATA_FOLDER", before);
        }
    }

    [Fact]
    public void NumberEntryOutsideTheRangeCannotBeConfirmedAndCancelRestoresTheLiveValue()
    {
        var live = new List<int?>();
        var vm = new InputIntegerViewModel(new InputIntegerModel { InitialValue = 40, MinValue = 0, MaxValue = 100, RealtimeUpdateAction = live.Add });

        foreach (var d in "150") vm.AddDigit(d);
        Assert.Equal(150, vm.Value);
        Assert.False(vm.IsPrimaryButtonEnabled);
        Assert.Equal([1, 15], live);

        vm.Cancel();
        Assert.Equal(40, live[^1]);
    }

    [Fact]
    public void WrongPinIsRefusedAndStartsAgain()
    {
        var vm = new InputPinViewModel(null!, new InputPinModel { CorrectPins = ["1234"] });

        foreach (var d in "1111") vm.AddDigit(d);
        Assert.True(vm.IsPrimaryButtonEnabled);
        Assert.False(vm.IsValid(out _));
        vm.TestPinCommand.Execute(null);
        Assert.True(vm.IsInError);
        Assert.Equal("", vm.Value);

        foreach (var d in "1234") vm.AddDigit(d);
        Assert.True(vm.IsValid(out var pin));
        Assert.Equal("1234", pin);
    }
}
