/*
 * Carries one user's account settings: login method, optional PIN or new password, auto log-off
 * time, sort order and attached tokens.
 */
using System.Collections.Generic;

namespace JalneTec.RalriTia.WebModel;

public class UserModel : DataEntityModel
{
    public int UserId { get; set; }

    public string Name { get; set; }

    public bool Enabled { get; set; }

    public int? RoleId { get; set; }

    public string? Pin { get; set; }

    public string AuthMethod { get; set; }

    public string? NewPassword { get; set; }

    public bool HasPassword { get; set; }

    public int AutoLogOffMinutes { get; set; }

    public int SortOrder { get; set; }

    /// <summary>
    /// Starts as an empty list rather than null.
    /// </summary>
    public IList<UserTokenModel> Tokens { get; set; } = new List<UserTokenModel>();
}
