using System;
using System.Reflection;
using Microsoft.UI.Xaml;

namespace Uno.UI.HotDesign.Client.Abstractions;

/// <summary>
/// Provides information about the running application
/// </summary>
internal interface IApplicationTypeInfoProvider
{
	/// <summary>
	/// The assembly, type and instance of the running application that the designer is hosted in.
	/// </summary>
	Assembly ApplicationAssembly { get; }

	Type ApplicationType { get; }

	Application ApplicationInstance { get; }
}
