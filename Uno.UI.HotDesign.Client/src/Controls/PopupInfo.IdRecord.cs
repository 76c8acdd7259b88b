using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls.Primitives;

namespace Uno.UI.HotDesign.Client.Controls;

/// <summary>
/// Otional details for popups for other services use
/// </summary>
internal record PopupInfo(int Id, Popup Popup);
