using JalneTec.RalriTia;
using JalneTec.RalriTia.Models;
using JalneTec.RalriTia.Services;
using JalneTec.RalriTia.ViewModels;
using Microsoft.Extensions.DependencyInjection;

namespace JalneTec.RalriTia.Tests.UI;

public class UiTests
{
    [Fact]
    public void HostBuildsWithTheUiServicesOnTheDataFolderGiven()
    {
        var dir = Path.Combine(Path.GetTempPath(), "ralritia-start-" + Guid.NewGuid().ToString("N"));
        var before = Environment.GetEnvironmentVariable("RALRITIA_DATA_FOLDER");
        try
        {
            string[] args = ["--data", dir];
            HostSetup.ApplyArguments(args);
            using var host = HostSetup.CreateHostBuilder(args).Build();

            Assert.Equal(dir, Services.ConfigManager.DataFolder);
            Assert.IsType<MenuFocusManager>(host.Services.GetRequiredService<IMenuFocusManager>());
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
