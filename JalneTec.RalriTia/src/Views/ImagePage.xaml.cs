// An image file shown full size; any press goes back.
namespace JalneTec.RalriTia.Views;

public sealed partial class ImagePage : ItemListPage
{
    public ImagePage()
    {
        InitializeComponent();
    }
}
