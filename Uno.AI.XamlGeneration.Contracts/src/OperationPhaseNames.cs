namespace Uno.AI.XamlGeneration.Contracts;

/// <summary>
/// Canonical phase names used to classify LLM/request operations per XAML generation pipeline stage.
/// Use these values when attributing usage in LLM requests/responses.
/// </summary>
public static class OperationPhaseNames
{
	/// <summary>
	/// Initial UX analysis of the XAML design request based on the developer XAML design prompt
	/// </summary>
	public const string UxDesign = nameof(UxDesign);

	/// <summary>
	/// XAML generation started and completed based on the developer XAML design prompt, UX analysis and objects state at design time
	/// </summary>
	public const string XamlGeneration = nameof(XamlGeneration);

	/// <summary>
	/// Improvement of the XAML generation based on the developer XAML design prompt, generated XAML, render output, UX analysis and LLM judge feedback
	/// </summary>
	public const string UiImprovement = nameof(UiImprovement);

	/// <summary>
	/// Assessment of the quality of the generated XAML against the XAML design prompt using an LLM judge.
	/// </summary>
	public const string FitnessEvaluation = nameof(FitnessEvaluation);
}

/// <summary>
/// Request context keys used to propagate workflow metadata alongside model and assistant messages.
/// </summary>
public static class RequestContextField
{
	/// <summary>
	/// Key strings are fixed literals, unlike the nameof values in OperationPhaseNames, so renaming
	/// a constant keeps its key. Changing a string changes what readers must look up.
	/// </summary>
	public const string DesignThreadId = "design_thread_id";
	public const string ParentDesignThreadId = "parent_design_thread_id";
	/// <summary>
	/// The value under this key is meant to be one of the OperationPhaseNames constants.
	/// </summary>
	public const string OperationPhase = "operation_phase";
	public const string LoopIteration = "loop_iteration";
}
