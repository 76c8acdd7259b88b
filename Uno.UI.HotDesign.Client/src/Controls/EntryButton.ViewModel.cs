using CommunityToolkit.Mvvm.ComponentModel;
using Microsoft.UI.Xaml.Media.Imaging;

namespace Uno.UI.HotDesign.Client.Controls;

/// <summary>
/// Represents a view model for an XAML control button, providing properties and methods to manage its state and
/// display.
/// </summary>
/// <remarks>The EntryButtonViewModel is typically used to encapsulate the data and interaction logic for a button
/// that initiates certain XAML-related actions.</remarks>
internal partial class EntryButtonViewModel : ObservableObject
{
	/// <summary>
	/// All-null until one of the SetMessage methods runs.
	/// </summary>
	[ObservableProperty]
	private StatusMessage _statusMessage = new(null, null, null, null, null);

	[ObservableProperty]
	private string _tooltipMessage = "Hot Design";

	public void SetMessageNet9Plus()
		=> StatusMessage = ClientConstants.StatusMessages.MessageNet9Plus;

	public void SetMessageEntryButtonLaunchTip()
		=> StatusMessage = ClientConstants.StatusMessages.MessageEntryButtonLaunchTip;

	public void SetMessageRegisteredUsers()
		=> StatusMessage = ClientConstants.StatusMessages.MessageRegisteredUsers;

	public void SetMessageUnlicensedUsers()
		=> StatusMessage = ClientConstants.StatusMessages.MessageUnlicensedUsers;

	public void SetMessageTrialExpired()
		=> StatusMessage = ClientConstants.StatusMessages.MessageTrialExpired;

	public void SetMessageTrialPeriodWithOffer(int daysLeft)
		=> StatusMessage = ClientConstants.StatusMessages.GetMessageTrialPeriodWithOffer(daysLeft);

	public void SetMessageTrialPeriodNoOffer(int daysLeft)
		=> StatusMessage = ClientConstants.StatusMessages.GetMessageTrialPeriodNoOffer(daysLeft);

	/// <summary>
	/// Active design mode wins over trial. E.g. inactive with 3 days left gives "Hot Design - Trial
	/// (3 days remaining)"; invariant culture keeps the number format fixed across locales.
	/// </summary>
	public void SetTooltipMessage(bool isHotDesignActive, bool isTrialActive, int daysLeft)
		=> TooltipMessage = isHotDesignActive
			? "Exit Hot Design"
			: isTrialActive
				? string.Format(System.Globalization.CultureInfo.InvariantCulture, "Hot Design - Trial ({0} days remaining)", daysLeft)
				: "Hot Design";
}
