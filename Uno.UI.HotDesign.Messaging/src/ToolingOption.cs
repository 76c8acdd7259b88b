/// <summary>
/// Tooling options: HotDesignInactive, InApp or External. HotDesignInactive is zero, so it is the
/// default.
/// </summary>
public enum ToolingOption
{
	HotDesignInactive,
	InApp,
	External
}
