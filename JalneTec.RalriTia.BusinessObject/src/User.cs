// Users and roles: a user holds a role whose permissions decide what the user may do.
namespace JalneTec.RalriTia.BusinessObject;

public class Role : DataEntity
{
    public int RoleId { get; set; }
    public string Name { get; set; }

    /// <summary>An admin role holds every granting permission (restrictive ones excluded).</summary>
    public bool IsAdmin { get; set; }

    public HashSet<UserPermissions> Permissions { get; set; } = new();

    /// <summary>
    /// Admins skip the Permissions set: they hold every permission not marked restrictive and never
    /// a restrictive one; other roles hold exactly what the set contains.
    /// </summary>
    public bool HasPermission(UserPermissions permission)
        => IsAdmin ? !RestrictivePermissionAttribute.IsRestrictive(permission) : Permissions.Contains(permission);
}

public class User : DataEntity
{
    public int UserId { get; set; }
    public string Name { get; set; }
    public bool Enabled { get; set; } = true;
    public int SortOrder { get; set; }
    public string? Pin { get; set; }
    public string? PasswordHash { get; set; }
    public WebAuthMethods WebAuthMethod { get; set; }
#pragma warning disable CS0612
    /// <summary>
    /// CS0612, the obsolete-member warning, is silenced for this property alone.
    /// </summary>
    public UserLevels? Level { get; set; }
#pragma warning restore CS0612
    public int? RoleId { get; set; }
    public Role? Role { get; set; }
    public int AutoLogOffMinutes { get; set; }
    public DateTimeOffset? CredentialsChanged { get; set; }

    /// <summary>
    /// False when the user has no role.
    /// </summary>
    public bool IsAdmin => Role?.IsAdmin == true;

    public bool HasPassword => !string.IsNullOrEmpty(PasswordHash);

    public bool HasPinLogin => !string.IsNullOrEmpty(Pin);

    /// <summary>
    /// A user without a role has no permission at all.
    /// </summary>
    public bool HasPermission(UserPermissions permission) => Role?.HasPermission(permission) == true;

    /// <summary>
    /// True when at least one given permission is held; an empty list gives false.
    /// </summary>
    public bool HasAnyPermissions(params UserPermissions[] permissions) => permissions.Any(HasPermission);
}
