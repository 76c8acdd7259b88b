// Common base of the full-screen pages (Home, Menu) shown in the Shell's frame.
namespace JalneTec.RalriTia.Views;

public partial class PageBase : Page
{
}
