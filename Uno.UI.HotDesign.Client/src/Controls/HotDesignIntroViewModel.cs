using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using Microsoft.Extensions.Logging;
using Microsoft.UI.Xaml.Media.Animation;
using Uno.Extensions;
using Uno.UI.HotDesign.Messages;

namespace Uno.UI.HotDesign.Client.Controls;
internal sealed partial class HotDesignIntroViewModel : ObservableObject
{
	private readonly IMessageBrokerRegistration _brokerRegistration;

	/// <summary>
	/// Each of these fields feeds HotDesignIntroVisible, so every change must also raise the
	/// computed flags or bindings to them go stale.
	/// </summary>
	[ObservableProperty,
		NotifyPropertyChangedFor(nameof(HotDesignIntroVisible)),
		NotifyPropertyChangedFor(nameof(HotDesignIntroHidden))]
	private bool _isFirstLaunch;

	/// <summary>
	/// Changing the status can flip any status flag and the intro visibility, so all six derived
	/// properties are notified.
	/// </summary>
	[ObservableProperty,
		NotifyPropertyChangedFor(nameof(HotDesignIntroVisible)),
		NotifyPropertyChangedFor(nameof(HotDesignIntroHidden)),
		NotifyPropertyChangedFor(nameof(HotDesignStatusOk)),
		NotifyPropertyChangedFor(nameof(HotDesignStatusSignedOut)),
		NotifyPropertyChangedFor(nameof(HotDesignStatusUnlicensed)),
		NotifyPropertyChangedFor(nameof(HotDesignStatusDisabled))]
	private HotDesignStatus _hdStatus;

	// True when the launch overlays are handled by the host rather than on this side.
	[ObservableProperty,
		NotifyPropertyChangedFor(nameof(HotDesignIntroVisible)),
		NotifyPropertyChangedFor(nameof(HotDesignIntroHidden))]
	private bool _isNestedMode;

	public bool ShouldShowTeachingTip
	{
		get;
		set;
	}

	/// <summary>
	/// The four status flags read HdStatus alone; a status not listed in any of them leaves all
	/// four false and still counts as not OK, so the intro shows.
	/// </summary>
	public bool HotDesignStatusOk => HdStatus is HotDesignStatus.Ready or HotDesignStatus.TrialPeriod;
	public bool HotDesignStatusSignedOut => HdStatus is HotDesignStatus.SignedOut;
	public bool HotDesignStatusUnlicensed => HdStatus is HotDesignStatus.Unlicensed or HotDesignStatus.TrialExpired;
	public bool HotDesignStatusDisabled => HdStatus is HotDesignStatus.DisabledEndpointError or HotDesignStatus.Registered or HotDesignStatus.Disabled;

	/// <summary>
	/// True ⟺ welcome / prompt UI should be displayed. In nested mode this is always
	/// False.
	///
	/// Otherwise the intro is shown when:
	/// <list type="bullet">
	///   <item>The user hasn't dismissed the first-launch prompt yet (welcome page), OR</item>
	///   <item>Status is anything other than OK (status error page).</item>
	/// </list>
	/// </summary>
	public bool HotDesignIntroVisible => !IsNestedMode && (IsFirstLaunch || !HotDesignStatusOk);

	/// <summary>
	/// Inverse of <see cref="HotDesignIntroVisible"/>, used to collapse the host control
	/// when the intro is hidden.
	/// </summary>
	public bool HotDesignIntroHidden => !HotDesignIntroVisible;

	public HotDesignIntroViewModel()
	{
		// Without an injected registration, this one registers under the "Intro-Sender" name on
		// the default registrar.
		_brokerRegistration = MessageBrokerRegistrar.Default.Register("Intro-Sender");
	}

	public HotDesignIntroViewModel(IMessageBrokerRegistration brokerRegistration)
	{
		_brokerRegistration = brokerRegistration;
	}

	/// <summary>
	/// Nested mode is set first, so that when the other two raise visibility changes it already
	/// applies; only the first notification is computed with the old mode.
	/// </summary>
	public void UpdateStatus(bool isFirstLaunch, HotDesignStatus status, bool isNestedMode = false)
	{
		IsNestedMode = isNestedMode;
		IsFirstLaunch = isFirstLaunch;
		HdStatus = status;
		if (this.Log().IsEnabled(LogLevel.Debug))
		{
			this.Log().LogDebug("[HotDesignIntro] After UpdateStatus: HotDesignIntroVisible={HotDesignIntroVisible}, HotDesignStatusOk={HotDesignStatusOk}, HotDesignStatusDisabled={HotDesignStatusDisabled}", HotDesignIntroVisible, HotDesignStatusOk, HotDesignStatusDisabled);
		}
	}

	/// <summary>
	/// This only sends the message; IsFirstLaunch stays as it is until UpdateStatus is called
	/// again.
	/// </summary>
	[RelayCommand]
	private void DismissFirstLaunchPrompt() =>
		_brokerRegistration.SendMessage(new DismissFirstLaunchPromptMessage());

	[RelayCommand]
	private void ExitHotDesign()
	{
		// Mark the prompt as shown first, then request inactive mode.
		_brokerRegistration.SendMessage(new DismissFirstLaunchPromptMessage());
		// Sent after the dismissal, so the prompt counts as shown even though the designer is then
		// made inactive.
		_brokerRegistration.SendMessage(HotDesignToolingRequestMessage.HotDesignInactive);
	}

	[RelayCommand]
	private void ExitFromDisabledOverlay()
	{
		// The command does nothing unless the status is one of the disabled states, so a binding
		// from another overlay cannot leave the designer.
		if (HotDesignStatusDisabled)
		{
			ExitHotDesign();
		}
	}

	[RelayCommand]
	private void RequestLicense() =>
		_brokerRegistration.SendMessage(new LaunchAuthenticationPortalMessage());
}
