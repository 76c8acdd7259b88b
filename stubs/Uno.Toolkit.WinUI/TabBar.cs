// Stand-in for Uno.Toolkit.WinUI's TabBar and TabBarItem (named by the designer's attached-property registrations).
using Microsoft.UI.Xaml.Controls;

namespace Uno.Toolkit.UI
{
	public partial class TabBar : ItemsControl;
	public partial class TabBarItem : ContentControl;
}
