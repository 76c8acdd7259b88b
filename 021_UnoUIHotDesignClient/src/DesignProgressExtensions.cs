using Uno.AI.XamlGeneration.Contracts;

namespace Uno.UI.HotDesign.Client;

public static class DesignProgressExtensions
{
    /// <summary>
    /// Maps a design stage to short status text; several stages share text, and any unlisted stage
    /// shows "Unknown...".
    /// </summary>
    public static string GetStageMessage(this DesignProgress progress)
    {
        return progress.Stage switch 
        {
            DesignStage.GeneratingPlan => "Planning...",
            DesignStage.PlanCompleted => "Design Done...",
            DesignStage.GeneratingCode => "Generating...",
            DesignStage.CompletedWithUpdate => "Done...",
            DesignStage.CompletedWithoutContent => "No XAML provided...",
            DesignStage.GeneratingFix => "Generating...",
            DesignStage.CompletedWithoutUpdate => "Done (no changes)...",
            DesignStage.CompletedWithUpdateCausingCompilingIssues => "Done...",
            _ => "Unknown...",
        };
    }
}
