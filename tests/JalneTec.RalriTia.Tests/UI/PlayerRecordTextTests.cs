/*
 * Covers the cue menu and cue player, the record page and the text-entry page against the shared
 * program host. DataNavigator keeps only the data of the last navigation and the title of the last
 * dialog, which the tests read back as the menu shown or the value returned. The record tests send
 * sACN data packets for universe 4 to loopback port 5568 and poll the page's commands until the
 * recorder reaches each next state. FailingCueContentStorage wraps the real storage so that only
 * SaveCueContent fails.
 */
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Runtime.InteropServices.WindowsRuntime;
using CommunityToolkit.Mvvm.Input;
using Haukcode.sACN.Model;
using JalneTec.RalriTia.Interfaces;
using JalneTec.RalriTia.Models;
using JalneTec.RalriTia.Services;
using JalneTec.RalriTia.Tests.Client;
using JalneTec.RalriTia.ViewModels;
using JalneTec.WelvaLio;
using JalneTec.WelvaLio.Contract;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.UI.Xaml.Controls;
using Uno.Extensions;
using Uno.Extensions.Navigation;

namespace JalneTec.RalriTia.Tests.UI;

[Collection("sACN port 5568")]
public class PlayerRecordTextTests(ProgramHostFixture program) : IClassFixture<ProgramHostFixture>
{
    IServiceProvider Services => program.Host.Services;

    /// <summary>Keeps the data of the last navigation (a menu shown, a dialog's result).</summary>
    sealed class DataNavigator(IServiceProvider services) : IMyNavigator
    {
        public object? Data { get; private set; }
        public IServiceProvider Services => services;
        /// <summary>
        /// Every navigation overwrites Data, so only the last one can be read and nothing is ever
        /// answered as a dialog result.
        /// </summary>
        public Task<Option<object>> NavigateAsync(object sender, RouteMap route, string qualifier, object? data, CancellationToken cancellation) { Data = data; return Task.FromResult(Option<object>.None()); }
        public Task<NavigationResponse?> NavigateBackAsync(object sender, string qualifier, object? data) { Data = data; return Task.FromResult<NavigationResponse?>(new()); }
        public string? DialogTitle { get; private set; }
        /// <summary>
        /// The dialog's title is kept and it always answers None.
        /// </summary>
        public Task<ContentDialogResult> ShowDialogAsync(ContentDialog dialog) { DialogTitle = dialog.Title as string; return Task.FromResult(ContentDialogResult.None); }
        public Task NavigateBackOrHomeAsync(object sender, object? data = null) => NavigateBackAsync(sender, "", data);
    }

    static async Task WaitFor(Func<bool> condition)
    {
        for (var i = 0; i < 100 && !condition(); i++) await Task.Delay(50);
        Assert.True(condition());
    }

    [Fact]
    public async Task CueMenuListsTheStoredCuesPlaysOneAndThePlayerStopsIt()
    {
        var storage = Services.GetRequiredService<IStorageManager>();
        // Stores a snapshot of universe 1 with all 512 channels at 255 under the name "Wash"; its
        // id is then looked up by that name.
        var saved = await storage.SaveCueSnapshot(new Dictionary<int, byte[]> { [1] = Enumerable.Repeat((byte)255, 512).ToArray() }, "Wash");
        var cueId = (await storage.ListCues(false)).Single(x => x.Name == "Wash").CueId;
        Assert.False(string.IsNullOrEmpty(saved!.Code));
        var navigator = new DataNavigator(Services);
        var root = await Services.GetRequiredService<IMenuManager>().GetRootMenuItems(navigator);

        await root.Items.Single(x => x.Name == "Cues").Action!();
        var cues = (Menu)navigator.Data!;
        Assert.NotNull(cues.ExpanderControl);
        await cues.Items.Single(x => x.Name == "Wash").Action!();
        // OperationStatus holds the current playback state, which the test polls until the cue
        // shows as playing.
        var status = Services.GetRequiredService<PortOperationManager>().OperationStatus;
        await WaitFor(() => status.Value.IsPlaying(PlayingDataTypes.Cue, cueId));

        // The player view model is taken from the services, so its Stop acts on the same playback
        // the menu started.
        await ((IAsyncRelayCommand)Services.GetRequiredService<CuePlayerViewModel>().StopCommand).ExecuteAsync(null);
        await WaitFor(() => !status.Value.IsPlaying(PlayingDataTypes.Cue, cueId));
    }

    [Fact]
    public async Task RecordPageShowsTheRecorderStateAndLeavingItReleasesTheRecorder()
    {
        var vm = await TestUiThread.Run(() => ActivatorUtilities.CreateInstance<RecordViewModel>(Services, new DataNavigator(Services)));
        var recorder = Services.GetRequiredService<IRecordManager>();
        await WaitFor(() => vm.PreviewCommand.CanExecute(null));
        // While the page holds the recorder, a second Enter throws InvalidOperationException.
        Assert.Throws<InvalidOperationException>(() => recorder.Enter(false, FileOutputOptions.OverwriteExisting, Guid.NewGuid(), "test", () => { }));

        vm.PreviewCommand.Execute(null);
        await WaitFor(() => vm.StopCommand.CanExecute(null) && !vm.PreviewCommand.CanExecute(null));
        Assert.Equal("Previewing", vm.Status);

        // Disposing the page releases the recorder, so this Enter succeeds and is disposed at
        // once.
        vm.Dispose();
        recorder.Enter(false, FileOutputOptions.OverwriteExisting, Guid.NewGuid(), "test", () => { }).Dispose();
    }

    [Fact]
    public async Task RecordPageRecordsTheIncomingSacnAndSavesItAsACue()
    {
        var navigator = new DataNavigator(Services);
        using var vm = await TestUiThread.Run(() => ActivatorUtilities.CreateInstance<RecordViewModel>(Services, navigator));
        using var source = new UdpClient();
        // Sends count data packets for universe 4, 25 ms apart, each with sequence number i and
        // the three channel values 9, 8 and 7.
        async Task SendInput(int count) { for (var i = 0; i < count; i++) { await source.SendAsync(SACNPacket.CreateDataPacket(Guid.NewGuid(), "source", 4, (byte)i, 100, 0, 0, false, [9, 8, 7]), new IPEndPoint(IPAddress.Loopback, 5568)); await Task.Delay(25); } }
        await WaitFor(() => vm.PreviewCommand.CanExecute(null));
        // With nothing chosen, the record page uses sACN input.
        Assert.Equal("sACN", vm.InputPortType);

        vm.PreviewCommand.Execute(null);
        await SendInput(5);
        await WaitFor(() => vm.RecordCommand.CanExecute(null) && vm.UniverseItems.Any(u => u.UniverseId == 4));
        vm.RecordCommand.Execute(null);
        await SendInput(20);
        await WaitFor(() => vm.SaveCueCommand.CanExecute(null));
        // TestUiThread.Run returns the command's task, so the outer await runs the call on the UI
        // thread and the inner one waits for the save to finish.
        await await TestUiThread.Run(() => ((IAsyncRelayCommand)vm.SaveCueCommand).ExecuteAsync(null));

        Assert.Equal("Saving cue...", navigator.DialogTitle);
        Assert.StartsWith("Saved dynamic cue", vm.SavedResult);
        // After saving, the page is ready to preview again.
        Assert.True(vm.PreviewCommand.CanExecute(null));
    }

    /// <summary>Stands for a storage whose disk fails while the recorded cue content is written.</summary>
    public class FailingCueContentStorage : DispatchProxy
    {
        public IStorageManager Storage = null!;
        /// <summary>
        /// Every call except SaveCueContent is forwarded to the real storage set in Storage.
        /// </summary>
        protected override object? Invoke(MethodInfo? method, object?[]? args) =>
            method!.Name == nameof(IStorageManager.SaveCueContent) ? throw new IOException("Disk full") : method.Invoke(Storage, args);
    }

    [Fact]
    public async Task RecordPageShowsACueContentWriteErrorAsAFailure()
    {
        // DispatchProxy.Create returns the proxy typed as IStorageManager; it is cast back to set
        // the real storage, then passed in explicitly so the page uses it instead of the
        // registered service.
        var storage = DispatchProxy.Create<IStorageManager, FailingCueContentStorage>();
        ((FailingCueContentStorage)(object)storage).Storage = Services.GetRequiredService<IStorageManager>();
        using var vm = await TestUiThread.Run(() => ActivatorUtilities.CreateInstance<RecordViewModel>(Services, new DataNavigator(Services), storage));
        using var source = new UdpClient();
        async Task SendInput(int count) { for (var i = 0; i < count; i++) { await source.SendAsync(SACNPacket.CreateDataPacket(Guid.NewGuid(), "source", 4, (byte)i, 100, 0, 0, false, [9, 8, 7]), new IPEndPoint(IPAddress.Loopback, 5568)); await Task.Delay(25); } }
        await WaitFor(() => vm.PreviewCommand.CanExecute(null));

        vm.PreviewCommand.Execute(null);
        await SendInput(5);
        await WaitFor(() => vm.RecordCommand.CanExecute(null));
        vm.RecordCommand.Execute(null);
        await SendInput(20);
        await WaitFor(() => vm.SaveCueCommand.CanExecute(null));
        await await TestUiThread.Run(() => ((IAsyncRelayCommand)vm.SaveCueCommand).ExecuteAsync(null));

        // The exception's message is shown after the failure prefix.
        Assert.Equal("Failed to save cue: Disk full", vm.SavedResult);
    }

    [Fact]
    public async Task RecordPageMonitorShowsAUniverseOfFewerThan512Channels()
    {
        using var vm = await TestUiThread.Run(() => ActivatorUtilities.CreateInstance<RecordViewModel>(Services, new DataNavigator(Services)));
        using var source = new UdpClient();
        await WaitFor(() => vm.PreviewCommand.CanExecute(null));

        vm.PreviewCommand.Execute(null);
        for (var i = 0; i < 20; i++) { await source.SendAsync(SACNPacket.CreateDataPacket(Guid.NewGuid(), "source", 4, (byte)i, 100, 0, 0, false, [9, 8, 7]), new IPEndPoint(IPAddress.Loopback, 5568)); await Task.Delay(25); }

        // The universe carries only three channels; the first byte of the monitor bitmap matching
        // the first channel value, 9, shows the short universe was drawn.
        await WaitFor(() => vm.MonitorUniverseId == 4 && vm.MonitorBitmap.PixelBuffer.ToArray()[0] == 9);
    }

    [Fact]
    public async Task RecordInputMenuChoosesTheInputAndGoesBackToTheRecordPage()
    {
        var storage = Services.GetRequiredService<IStorageManager>();
        // The input type is reset so the assert shows that the menu set it.
        storage.RecordInputType = StreamPortTypes.Unknown;
        var navigator = new RecordingNavigator(Services);
        var menu = await Services.GetRequiredService<IMenuManager>().GetRecordConfigMenuItems(navigator);

        await menu.Items.Single(x => x.Name == "sACN").Action!();
        Assert.Equal(StreamPortTypes.sACN, storage.RecordInputType);
        Assert.Equal(["back"], navigator.Routes);
    }

    [Fact]
    public async Task TextEntryKeepsToItsLengthAndReturnsTheTypedText()
    {
        var navigator = new DataNavigator(Services);
        var vm = new InputTextViewModel(navigator, new InputTextModel { InitialValue = "ab", MaxLength = 4 });

        // With MaxLength 4, "ab" plus "c" and "d" fills the field, so "e" is dropped.
        foreach (var key in new[] { "c", "d", "e" }) vm.AlphaCommand.Execute(key);
        Assert.Equal("abcd", vm.Value);
        vm.DeleteCommand.Execute(null);
        // Enter goes back with the text as Option<string>, which DataNavigator keeps as its Data.
        await ((IAsyncRelayCommand)vm.EnterCommand).ExecuteAsync(null);

        Assert.True(((Option<string>)navigator.Data!).IsSome(out var text));
        Assert.Equal("abc", text);
    }
}
