// The local Balena app state file (/tmp/_app-state.json) read at start to find the running release's commit.
namespace JalneTec.RalriTia.Models;

public class BalenaLocalAppState
{
    public string? Commit { get; set; }
}
