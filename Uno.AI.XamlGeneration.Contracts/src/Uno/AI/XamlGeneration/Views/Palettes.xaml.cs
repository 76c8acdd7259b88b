/*
 * Page that, once loaded, queues an asynchronous load of its view model's data and then refreshes
 * its bindings, ignoring any failure.
 */
using System;
using System.Threading;
using Microsoft.UI;
using Microsoft.UI.Text;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Data;
using Microsoft.UI.Xaml.Media;
using Uno.AI.XamlGeneration.ViewModels;

namespace Uno.AI.XamlGeneration.Views;
internal sealed partial class Palettes : Page
{
    internal PalettesViewModel ViewModel { get; } = new();

    public Palettes()
    {
        this.InitializeComponent();

        // The load is queued on the page's dispatcher queue rather than awaited inside the Loaded
        // handler.
        Loaded += (s, e) => DispatcherQueue.TryEnqueue(async () =>
        {
            // Load required data
            try
            {
                await ViewModel.LoadAsync(CancellationToken.None);
                // Only reached when the load succeeds, so a failed load leaves the bindings
                // unrefreshed.
                Bindings.Update();
            }
            catch { /*ignore*/ }
        });
    }
}
