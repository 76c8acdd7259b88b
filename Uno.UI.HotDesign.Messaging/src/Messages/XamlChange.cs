using System;
using System.Collections.Generic;
using System.Text.Json.Serialization;
using System.Globalization;
using Uno.UI.HotDesign.Models;
using Uno.UI.HotDesign.Xaml;

#pragma warning disable RS0041 // Public members should not use oblivious types

namespace Uno.UI.HotDesign.Messages
{
	/// <summary>
	/// XamlChange does not remember the context of the element for which the change is applied.
	/// Some information is stored in the XamlChange message to able to identify the object in the serialized DOM
	/// </summary>
	/// <param name="FileLocationIdentifier">An identifier of the inspected element, to be able to retrieve the file and offset of the element being inspected</param>
	/// <param name="UpdateXamlAction">The type of update to be applied</param>
	/// <param name="Arg1">Type specific argument</param>
	/// <param name="Arg2">Type specific argument</param>
	/// <param name="Arg3">Auto: Default</param>
	/// <param name="Arg4">Auto: Namespace x => ns</param>
	/// <param name="Arg5">Collection property name</param>
	internal sealed record XamlChange(string FileLocationIdentifier, Uno.UI.HotDesign.UpdateSourceAction UpdateXamlAction, string Arg1 = "", string Arg2 = "", Uno.UI.HotDesign.Xaml.PropertyType Arg3 = Uno.UI.HotDesign.Xaml.PropertyType.Default, IReadOnlyDictionary<string, string>? Arg4 = null, string Arg5 = "")
	{
		/// <summary>
		/// Set only by the factory methods below, from ContainsXPropertyRequiringHR on the name,
		/// value or XAML text. A change built through the positional constructor keeps false.
		/// </summary>
		public bool RequiresHotReload { get; private set; }

		/// <summary>
		/// The flag is computed on the untrimmed text, while Arg1 holds the trimmed text.
		/// </summary>
		public static XamlChange ReplaceElement(string fileLocId, string newXaml) =>
			new XamlChange(fileLocId, UpdateSourceAction.ReplaceWithXaml, newXaml.Trim()) { RequiresHotReload = newXaml.ContainsXPropertyRequiringHR() };

		/// <summary>
		/// Arg1 holds the XAML property name, Arg2 the value and Arg4 the namespaces for that name.
		/// </summary>
		public static XamlChange SetProperty(string fileLocId, PropertyName propertyName, string newXamlValue, IReadOnlyDictionary<string, string>? valueNamespaces = null, Uno.UI.HotDesign.Xaml.PropertyType propertyType = Uno.UI.HotDesign.Xaml.PropertyType.Default)
		{
			// Create the Xaml name for the property (i.e. Foreign="Local", Property="Value")
			IReadOnlyDictionary<string, string>? nsLookup = valueNamespaces;
			// The lookup works on a local copy. If it succeeds, the namespaces it produced are
			// sent. If it fails, the caller's valueNamespaces are sent as given.
			if (propertyName.TryGetXamlNameWithNamespace(out var xamlName, ref nsLookup))
			{
				return new XamlChange(fileLocId, UpdateSourceAction.SetProperty, xamlName, newXamlValue, propertyType, nsLookup)
				{
					RequiresHotReload = xamlName!.ContainsXPropertyRequiringHR() || newXamlValue.ContainsXPropertyRequiringHR()
				};
			}
			else
			{
				return new XamlChange(fileLocId, UpdateSourceAction.SetProperty, propertyName.GetXamlName(), newXamlValue, propertyType, valueNamespaces)
				{
					RequiresHotReload = propertyName.GetXamlName().ContainsXPropertyRequiringHR() || newXamlValue.ContainsXPropertyRequiringHR()
				};
			}
		}

		public static XamlChange DeleteProperty(string fileLocId, PropertyName propertyName, PropertyType propertyType = PropertyType.Default)
		{
			// Starts empty, so Arg4 carries only namespaces that the lookup itself produces, and
			// stays null when it fails.
			IReadOnlyDictionary<string, string>? nsLookup = null;
			if (propertyName.TryGetXamlNameWithNamespace(out var xamlName, ref nsLookup))
			{
				return new XamlChange(fileLocId, UpdateSourceAction.DeleteProperty, xamlName, "", propertyType, nsLookup)
				{
					RequiresHotReload = xamlName!.ContainsXPropertyRequiringHR()
				};
			}
			else
			{
				return new XamlChange(fileLocId, UpdateSourceAction.DeleteProperty, propertyName.GetXamlName(), "", propertyType)
				{
					RequiresHotReload = propertyName.GetXamlName().ContainsXPropertyRequiringHR()
				};
			}
		}

		public static XamlChange DeleteElement(string fileLocId) =>
			new XamlChange(fileLocId, UpdateSourceAction.DeleteElement, "", "");

		public static XamlChange AddXaml(string fileLocId, string xamlToAdd, IReadOnlyDictionary<string, string>? namespaces = null) =>
			new XamlChange(fileLocId, UpdateSourceAction.AddXaml, xamlToAdd.Trim(), Arg4: namespaces) { RequiresHotReload = xamlToAdd.ContainsXPropertyRequiringHR() };

		/// <summary>
		/// A content property takes precedence; isAttachedProperty is only consulted when
		/// isContentProperty is false.
		/// </summary>
		private static PropertyType GetPropertyType(bool isContentProperty, bool isAttachedProperty)
		{
			if (isContentProperty)
			{
				return PropertyType.ContentProperty;
			}
			else
			{
				return isAttachedProperty ? PropertyType.AttachedProperty : PropertyType.Default;
			}
		}

		/// <summary>
		/// Arg2 holds the insert index as invariant text, read back by InsertIndex. Arg5 holds the
		/// collection property name.
		/// </summary>
		public static XamlChange AddXaml(string fileLocId, string xamlToAdd, int insertIndex, PropertyName collectionPropertyName, bool isContentProperty, bool isAttachedProperty, IReadOnlyDictionary<string, string>? namespaces = null)
		{
			var requiresHr = xamlToAdd.ContainsXPropertyRequiringHR();
			if (collectionPropertyName.TryGetXamlNameWithNamespace(out var xamlName, ref namespaces))
			{
				return new XamlChange(fileLocId, UpdateSourceAction.AddXaml, xamlToAdd.Trim(), insertIndex.ToString(CultureInfo.InvariantCulture), GetPropertyType(isContentProperty, isAttachedProperty), Arg4: namespaces, Arg5: xamlName)
				{
					RequiresHotReload = requiresHr
				};
			}
			else
			{
				return new XamlChange(fileLocId, UpdateSourceAction.AddXaml, xamlToAdd.Trim(), insertIndex.ToString(CultureInfo.InvariantCulture), GetPropertyType(isContentProperty, isAttachedProperty), Arg4: namespaces, Arg5: collectionPropertyName.GetXamlName())
				{
					RequiresHotReload = requiresHr
				};
			}
		}

		public static XamlChange AddChild(string fileLocId, string nameOfChildElementToAdd) =>
			new XamlChange(fileLocId, UpdateSourceAction.AddChild, nameOfChildElementToAdd, "");

		/// <summary>
		/// The index is written with the invariant culture so DeleteIndex and InsertIndex-style
		/// parsing reads it back in any locale.
		/// </summary>
		public static XamlChange MoveChild(string fileLocId, int newIndex) =>
			new XamlChange(fileLocId, UpdateSourceAction.MoveChild, newIndex.ToString(CultureInfo.InvariantCulture), "");

		/// <summary>
		/// These views alias Arg1 to Arg5, and their meaning depends on UpdateXamlAction. They are
		/// excluded from JSON so only the Arg values are sent.
		/// </summary>
		[JsonIgnore]
		public string ElementName => Arg1; // Used in case of adding a child

		[JsonIgnore]
		public string PropertyName => Arg1; // Used in case of setting or removing a property

		[JsonIgnore]
		public string PropertyValue => Arg2; // Used in case of setting a property

		[JsonIgnore]
		public string NewIndex => Arg1; // Used in case of moving a child to a different index

		/// <summary>
		/// Returns -1 for blank or non-integer text, e.g. "3" gives 3, while "" and "abc" give -1.
		/// </summary>
		[JsonIgnore]
		public int DeleteIndex => string.IsNullOrWhiteSpace(Arg1) ? -1 : !int.TryParse(Arg1, NumberStyles.Integer, CultureInfo.InvariantCulture, out var number) ? -1 : number;

		[JsonIgnore]
		public int InsertIndex => string.IsNullOrWhiteSpace(Arg2) ? -1 : !int.TryParse(Arg2, NumberStyles.Integer, CultureInfo.InvariantCulture, out var number) ? -1 : number; // Used in case of adding a child

		[JsonIgnore]
		public PropertyType PropertyType => Arg3; // Used in case of updating a property or replacing

		[JsonIgnore]
		public string Xaml => Arg1; // Used in case of replacing or adding

		[JsonIgnore]
		public IReadOnlyDictionary<string, string>? Namespaces => Arg4; // Used in case of replacing or adding

		[JsonIgnore]
		public string CollectionPropertyName => Arg5; // Used in case of add xaml within a collection property

		/// <summary>
		/// Actions without a case here, such as ReplaceWithXaml, get an empty label.
		/// </summary>
		public string GetHistoryDescription() =>
			UpdateXamlAction switch
			{
				UpdateSourceAction.SetProperty => $"Set property {PropertyName} to '{PropertyValue}'",
				UpdateSourceAction.DeleteProperty => $"Delete property {PropertyName}",
				UpdateSourceAction.DeleteElement => $"Delete element",
				UpdateSourceAction.AddChild => $"Add new child element: {ElementName}",
				UpdateSourceAction.MoveChild => $"Move child to index of {NewIndex}",
				UpdateSourceAction.AddXaml => $"Add XAML",
				_ => string.Empty,
			};
	}
}
