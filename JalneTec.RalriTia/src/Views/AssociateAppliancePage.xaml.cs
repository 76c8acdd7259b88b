// Asks the user to claim this device in their account: claim link and its QR code.
namespace JalneTec.RalriTia.Views;

public sealed partial class AssociateAppliancePage : ItemListPage
{
    public AssociateAppliancePage()
    {
        InitializeComponent();
    }
}
