// Stand-in for Uno.Extensions.Hosting.WinUI: the control whose content the app's start fills.
using Microsoft.UI.Xaml.Controls;

namespace Uno.Extensions.Hosting;

public interface IContentControlProvider
{
    ContentControl ContentControl { get; }
}
