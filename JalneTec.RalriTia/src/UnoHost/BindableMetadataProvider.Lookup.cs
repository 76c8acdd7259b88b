using System;
using Uno.UI.DataBinding;

namespace JalneTec.RalriTia.UnoHost
{
	/// <summary>
	///  Provides Uno Platform metadata for data-bound type references.
	/// </summary>
	public partial class BindableMetadataProvider : IBindableMetadataProvider
	{
		/// <summary>
		/// Fixed capacity of 858 slots; the array is allocated up front and never resized here.
		/// </summary>
		private readonly IBindableType[] _bindableTypes = new IBindableType[858];

		/// <summary>
		/// Lookup by type delegates to the full-name lookup, using the type's FullName.
		/// </summary>
		public IBindableType? GetBindableTypeByType(Type type) => GetBindableTypeByFullName(type.FullName);
	}
}
