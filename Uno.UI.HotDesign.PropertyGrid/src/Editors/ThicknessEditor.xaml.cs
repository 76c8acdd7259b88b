using Microsoft.UI.Xaml.Controls;

namespace Uno.UI.HotDesign.PropertyGrid.Editors;

public sealed partial class ThicknessEditor : UserControl
{
}
