/*
 * Describes one user file by name and size, with an optional description and action map.
 */
using System.Collections.Generic;
using System.Text.Json.Serialization;

namespace JalneTec.RalriTia.WebModel;

public class UserFileModel
{
    public string Filename { get; set; }

    /// <summary>
    /// Left out of the JSON when null.
    /// </summary>
    [JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)]
    public string? Description { get; set; }

    public long Size { get; set; }

    public IDictionary<string, string>? Actions { get; set; }
}
