using System.Collections.Immutable;
using System.Diagnostics.CodeAnalysis;
using CommunityToolkit.Mvvm.Input;
using CommunityToolkit.WinUI;
using Microsoft.Extensions.Logging;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Input;
using Microsoft.UI.Xaml.Media.Animation;
using Uno.UI.HotDesign.Client.Core.Helpers;
using Uno.UI.HotDesign.Client.ViewModels.Previews;
using Uno.UI.HotDesign.Client.Views.Alerts;
using Uno.UI.HotDesign.Client.Views.ProjectDesigner.Previews;
using Uno.UI.HotDesign.Messages;
using Uno.UI.RemoteControl.Messaging.HotDesign.Previews;
using Uno.Extensions;
using Uno.Logging;
using Windows.Foundation;
using Size = Windows.Foundation.Size;
using Uno.UI.HotDesign.Client.Core.Helpers.UI;

namespace Uno.UI.HotDesign.Client.Controls;

internal sealed partial class PreviewsSummaryView : UserControl
{
    
}
