/*
 * Runs XAML type registration once, then registers markup extensions for the given features on
 * every call.
 */
using System.Threading;
using Uno.Disposables;
using Uno.UI.HotDesign.Models;

namespace Uno.UI.HotDesign.Client.Registrations;

internal static class RegistrationManager
{
	private static int _isRegistered = 0;

	public static void EnsureRegistrations(IAppFeatures features)
	{
		EnsureTypeRegistrations();

		KnownMarkupExtensions.RegisterDefault(features);
	}

	private static void EnsureTypeRegistrations()
	{
		// Only the first caller swaps 0 to 1, even across threads.
		if (Interlocked.CompareExchange(ref _isRegistered, 1, 0) == 0)
		{
			KnownXamlTypes.RegisterDefault();
		}
	}
}
