// Stored settings of an external-control plug-in (Q-SYS, Symetrix): its control pages.
namespace JalneTec.RalriTia.BusinessObject.Plugin.ExtCtrl;

public class Settings
{
    /// <summary>
    /// Starts as an empty list, so a new settings object can be enumerated and added to without a
    /// null check.
    /// </summary>
    public List<Page> Pages { get; set; } = new();
}

public class Page
{
    public string Code { get; set; }
    public string? Name { get; set; }
    /// <summary>
    /// Also starts empty, so a page without controls has an empty list rather than null.
    /// </summary>
    public List<Control> Controls { get; set; } = new();
}

public class Control
{
    public string ControlId { get; set; }
    public string? Name { get; set; }
    public ControlTypes Type { get; set; }
    public string? MuteControlId { get; set; }
    public string? StatusControlId { get; set; }
}
