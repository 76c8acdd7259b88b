/*
 * Holds one named user token that can be enabled or disabled.
 */
namespace JalneTec.RalriTia.WebModel;

public class UserTokenModel : DataEntityModel
{
    public int UserTokenId { get; set; }

    public string Name { get; set; }

    public bool Enabled { get; set; }

    public string? Token { get; set; }
}
