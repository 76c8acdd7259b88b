using Uno.UI.HotDesign.Messages;
using Uno.UI.HotDesign.Xaml.Values;
#if HAS_UNO_WINUI
using Microsoft.UI.Xaml;
#else
using Windows.UI.Xaml;
#endif

namespace Uno.UI.HotDesign.Client.Logic.Hosting;

/// <summary>
/// Manages lifetime services registered on the client, e.g. diagnostic pollers.
/// </summary>
/// <remarks>This disposes of services registered in <see cref="Track"/> when <see cref="AppUnloadedMessage"/> message is received.</remarks>
/// <remarks>This is a singleton service.</remarks>
internal sealed class AppLifetimeManager : IHotDesignMessageHandler
{
	private readonly List<IDisposable> _disposables = [];

	private IMessageBrokerRegistration? _registration;
	private Window? _window;

	public string HotDesignHandlerName { get; } = nameof(AppLifetimeManager);

	public string[] SupportedMessageNames => [nameof(AppUnloadedMessage)];

	public bool IsActive => _registration is not null;

	internal void Register(Window? window = null)
	{
		_registration = MessageBrokerRegistrar.Default.RegisterNested(this, true);

		if (window is not null)
		{
			_window = window;
			_window.Closed += OnWindowClosed;
		}
	}

	private void OnWindowClosed(object sender, WindowEventArgs args) => DisposeTrackedServices();

	internal void Track(IDisposable disposable)
	{
		_disposables.Add(disposable);
	}

	public Task ProcessMessage(IHotDesignMessage message)
	{
		if (message is AppUnloadedMessage)
		{
			DisposeTrackedServices();
		}

		return Task.CompletedTask;
	}

	private void DisposeTrackedServices()
	{
		if (_window is not null)
		{
			_window.Closed -= OnWindowClosed;
			_window = null;
		}

		foreach (var disposable in _disposables)
		{
			disposable.Dispose();
		}

		_disposables.Clear();

		Serializer.ClearNonDefaultAlcState();
		XamlValueConverter.ClearNonDefaultAlcEntries();

		_registration?.Dispose();
		_registration = null;
	}
}
