namespace Uno.AI.XamlGeneration.Contracts;

#pragma warning disable SA1201 // A enum should not follow a class

/// <summary>
/// Represents the current stage of the XAML design process for a design session
/// </summary>
public enum DesignStage
{
	/// <summary>
	/// Indicates that the UX design phase has started
	/// </summary>
	UxDesignStarted = 0,

	/// <summary>
	/// Indicates that the UX design phase is completed with the final UX design document
	/// </summary>
	UxDesignCompleted = 1,

	/// <summary>
	/// Indicates that the XAML generation phase has started
	/// </summary>
	XamlGenerationStarted = 2,

	/// <summary>
	/// Indicates that the XAML generation is completed with the final XAML
	/// </summary>
	XamlGenerationCompleted = 3,

	/// <summary>
	/// Emitted when there is no previously generated view but improvement is requested
	/// </summary>
	ImprovementNoXamlProvided = 4,

	/// <summary>
	/// Improvement stages carry explicit values after the generation stages, so a member can be
	/// moved without changing the numbers already in use.
	/// </summary>
	ImprovementStarted = 5,
	ImprovementCompleted = 6,
	ImprovementFailed = 7,
}
