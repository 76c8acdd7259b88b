/*
 * Maps a design progress stage to short status text. Several stages share a message:
 * XamlGenerationCompleted and ImprovementFailed both give "Done...", and any stage not listed
 * gives "Unknown...".
 */
using Uno.AI.XamlGeneration.Contracts;

namespace Uno.UI.HotDesign.Client;

public static class DesignProgressExtensions
{
    public static string GetStageMessage(this DesignProgress progress)
    {
        return progress.Stage switch 
        {
            DesignStage.UxDesignStarted => "Planning...",
            DesignStage.UxDesignCompleted => "Design Done...",
            DesignStage.XamlGenerationStarted => "Generating...",
            DesignStage.XamlGenerationCompleted => "Done...",
            DesignStage.ImprovementNoXamlProvided => "No XAML provided...",
            DesignStage.ImprovementStarted => "Generating...",
            DesignStage.ImprovementCompleted => "Done (no changes)...",
            DesignStage.ImprovementFailed => "Done...",
            _ => "Unknown...",
        };
    }
}
