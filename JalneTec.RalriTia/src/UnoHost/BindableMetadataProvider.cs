/*
 * Declares part of a bindable metadata provider with one static field.
 */
using Uno.UI.DataBinding;

namespace JalneTec.RalriTia.UnoHost
{
	public partial class BindableMetadataProvider : IBindableMetadataProvider
	{
		/// <summary>
		/// Shared by all instances; holds null until assigned.
		/// </summary>
		static IBindableType _null;
	}
}
