// Added: the entry button's teaching-tip texts (fields bound by the theme) and the status texts that fill them.
namespace Uno.UI.HotDesign.Client.Controls
{
	/// <summary>
	/// Any field may be null: the messages below leave ActionButtonContent null when there is no
	/// action to offer, and the trial message without an offer also leaves TipInstruction null.
	/// </summary>
	internal sealed record StatusMessage(string? TipTitle, string? TipDescription, string? TipInstruction, string? ActionButtonContent, string? CloseButtonContent);
}

namespace Uno.UI.HotDesign.Client
{
	using Uno.UI.HotDesign.Client.Controls;

	internal static class ClientConstants
	{
		internal static class StatusMessages
		{
			/// <summary>
			/// Fixed shared instances; since records compare by value, a caller can test a current
			/// message against these with ==.
			/// </summary>
			public static readonly StatusMessage MessageNet9Plus = new("Hot Design", "Hot Design requires .NET 9 or later.", "Update the app's target framework to use Hot Design.", null, "Close");
			public static readonly StatusMessage MessageEntryButtonLaunchTip = new("Hot Design", "Design your running app's UI in place.", "Click this button to launch Hot Design.", null, "Got it");
			public static readonly StatusMessage MessageRegisteredUsers = new("Hot Design", "Hot Design requires a license.", "Sign in with a licensed account to use Hot Design.", "Sign in", "Close");
			public static readonly StatusMessage MessageUnlicensedUsers = new("Hot Design", "Your account has no Hot Design license.", "Purchase a license to use Hot Design.", "Get a license", "Close");
			public static readonly StatusMessage MessageTrialExpired = new("Hot Design trial expired", "Your Hot Design trial has ended.", "Purchase a license to keep using Hot Design.", "Get a license", "Close");

			/// <summary>
			/// Built on each call because the text holds the day count: 5 gives "5 days left in
			/// your trial." with the same instruction and action as the other offers.
			/// </summary>
			public static StatusMessage GetMessageTrialPeriodWithOffer(int daysLeft)
				=> new("Hot Design trial", $"{daysLeft} days left in your trial.", "Purchase a license before the trial ends.", "Get a license", "Close");

			/// <summary>
			/// Same title and count text as the offer version, but with no instruction and no
			/// action text, leaving only the Close button text.
			/// </summary>
			public static StatusMessage GetMessageTrialPeriodNoOffer(int daysLeft)
				=> new("Hot Design trial", $"{daysLeft} days left in your trial.", null, null, "Close");
		}
	}
}
