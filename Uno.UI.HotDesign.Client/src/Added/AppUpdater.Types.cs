// Added: the helper types AppUpdater names and no part declares (type factory, asset objects, literal value, the shadow-DOM file modifier).
using System.Diagnostics.CodeAnalysis;
using System.Text;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Uno.UI.HotDesign.Client;
using Uno.UI.HotDesign.Client.Logic.Abstractions;
using Uno.UI.HotDesign.Logic.Abstractions;
using Uno.UI.HotDesign.Messages;
using Uno.UI.HotDesign.Models;
using Uno.UI.HotDesign.Xaml.Values;

namespace Uno.UI.HotDesign.Xaml
{
	// A literal XAML text value.
	internal sealed record XamlLiteralValue(string Literal) : PropertyValueBase
	{
		public override string PropertyValueType => "Literal";
		public override XamlValue ToXamlValue() => Literal;
	}

	// An object to write as XAML/C#: its type name and properties.
	internal sealed record XamlObject(string TypeName, XamlProperties Properties);

	internal sealed record XamlProperties(FileInfo? File = null)
	{
		// The model type's file as the object's File property.
		public static XamlProperties FromFileInfo(FileInfo file, ShadowXamlDom shadowDom) => new(file);
	}

	internal sealed partial class ShadowXamlDom
	{
		// A modifier bound to one shadow file; false when the file is not known.
		public bool TryGetModifier(string fileName, [NotNullWhen(true)] out ShadowXamlFileModifier? modifier)
		{
			var file = ElementIdentifier.StripLocationDataFromFileName(fileName);
			modifier = GetFileContents(file).Count > 0 ? new ShadowXamlFileModifier(this, file) : null;
			return modifier is not null;
		}
	}

	// Edits one element (path = its XAML file location) of one shadow file; values are XAML text.
	internal sealed class ShadowXamlFileModifier(ShadowXamlDom dom, string fileName)
	{
		internal sealed record Value(string ValueAsString);

		internal sealed record PropertyValues(IReadOnlyList<Value> Values)
		{
			public int ValueCount => Values.Count;
			public Value[] GetValuesAsArray() => [.. Values];
			public bool IsInvalid() => Values.Count == 0;
		}

		// The element's attributes, in file order.
		public IReadOnlyDictionary<PropertyName, PropertyValues> GetXamlProperties(string path)
		{
			var result = new Dictionary<PropertyName, PropertyValues>();
			if (dom.CreateQuerier().TryGetElement(path, out var element))
			{
				foreach (var a in element.Attributes().Where(a => !a.IsNamespaceDeclaration))
				{
					result[new PropertyName(a.Name.LocalName)] = new([new(a.Value)]);
				}
			}
			return result;
		}

		// A property of the file's root element.
		public PropertyValues GetXamlPropertyValue(string property)
			=> System.Xml.Linq.XDocument.Parse(string.Join("\n", dom.GetFileContents(fileName))).Root?.Attribute(property) is { } a ? new([new(a.Value)]) : new([]);

		public bool TryGetProperty(string path, string property, out PropertyValues? value)
			=> GetXamlProperties(path).TryGetValue(property, out value);

		public bool TrySetPropertyValue(string path, PropertyName property, string value)
			=> dom.CreateXamlModifier().TrySetProperty(path, property.Name, value, out _);

		public bool TryAddPropertyValue(string path, PropertyName property, string value) => TrySetPropertyValue(path, property, value);

		// "path.Property" form.
		public bool SetPropertyValue(string pathAndProperty, string value, bool addNamespaceIfNotSet)
		{
			var dot = pathAndProperty.LastIndexOf('.');
			return dot > 0 && TrySetPropertyValue(pathAndProperty[..dot], pathAndProperty[(dot + 1)..], value);
		}

		public bool TryAddContentValue(string path, string xaml) => dom.CreateXamlModifier().TryAddXaml(path, xaml, out _);

		// Removes the element; on success the file's new lines.
		public bool TryDeleteElement(string path, out string errorMessage, out IReadOnlyCollection<string> updatedFile)
		{
			var ok = dom.CreateXamlModifier().TryDeleteElement(path, out errorMessage);
			updatedFile = ok ? dom.GetFileContents(fileName) : [];
			return ok;
		}
	}
}

namespace Uno.UI.HotDesign.Client
{
	using Uno.UI.HotDesign.Client.XamlUpdates;
	using Uno.UI.HotDesign.Xaml;

	internal sealed record DesignTimeImageResult(object? Value, string? ErrorMessage, System.Drawing.Size? SizeInPixels);

	// What a generated default value needs: the kept design-time values and the shadow files.
	internal sealed class DefaultValuesGeneratorHelper(IDesignTimeValueService designTimeService, ShadowXamlDom shadowDom)
	{
		public ShadowXamlDom ShadowDom => shadowDom;
	}

	internal static class DynamicTypeFactory
	{
		// Adds the message's XAML into the parent's property (or content) through the shadow DOM.
		public static async Task<bool> TryAddType(AddElementMessage message, INamedElementsProvider names, FrameworkElement root, DefaultValuesGeneratorHelper helper, ElementIdentifierWithPath? parentId, IXamlFileActions fileActions, IAppUpdater appUpdater)
		{
			if (message.ParentElementIdentifier is not { } parent || string.IsNullOrWhiteSpace(message.XamlToAdd))
			{
				return false;
			}
			var isContent = string.IsNullOrEmpty(message.Property?.Name);
			// Without a property the XAML goes into the parent's content property.
			var property = isContent ? new PropertyName(appUpdater.TryGetElement(parent, out var live, root) ? AppUpdater.GetContentPropertyName(live) : "Content") : message.Property!;
			var change = XamlChange.AddXaml(parent.GetFileLocationIdentifier(), message.XamlToAdd, message.InsertIndex, property, isContent, false, message.Namespaces);
			var before = string.Join("\n", helper.ShadowDom.GetFileContents(parent.FileName ?? string.Empty));
			await appUpdater.ChangeXamlAndSendXamlUpdatedMessage(change, null!);
			return before != string.Join("\n", helper.ShadowDom.GetFileContents(parent.FileName ?? string.Empty));
		}

		// A model type is only usable when the app already has it; generating new model types is not available here.
		public static Task<bool> TryAddType(TypeOnlyPropertyValue type, INamedElementsProvider names, FrameworkElement root, DefaultValuesGeneratorHelper helper, ElementIdentifierWithPath? parentId, IXamlFileActions fileActions, IAppUpdater appUpdater)
			=> Task.FromResult(false);

		public static string Pluralize(string name)
			=> name.EndsWith('y') && !name.EndsWith("ay") && !name.EndsWith("ey") && !name.EndsWith("oy") ? name[..^1] + "ies"
				: name.EndsWith('s') || name.EndsWith('x') || name.EndsWith("ch") || name.EndsWith("sh") ? name + "es"
				: name + "s";
	}

	internal static class DynamicAssemblyCreator
	{
		// Writes C# source for a class deriving from the object's type whose source is the object's file.
		public static bool CreateStreamForObject(Stream stream, XamlObject xamlObject, out string? errorMessage)
		{
			if (xamlObject.Properties.File is not { } file)
			{
				errorMessage = $"'{xamlObject.TypeName}' has no file";
				return false;
			}
			var source = $$"""
				public sealed partial class {{xamlObject.TypeName}}Source : global::Microsoft.UI.Xaml.Media.Imaging.BitmapImage
				{
					public {{xamlObject.TypeName}}Source() => UriSource = new global::System.Uri("ms-appx:///{{file.Name}}");
				}
				""";
			stream.Write(Encoding.UTF8.GetBytes(source));
			errorMessage = null;
			return true;
		}
	}

	// A named property created on the fly (e.g. "Width" of type double).
	internal sealed record Property(PropertyName Name)
	{
		public static implicit operator PropertyName(Property property) => property.Name;
	}

	// A content control with a header, for the sample items AppUpdater writes.
	internal partial class HeaderedContentControl : ContentControl
	{
		public static DependencyProperty HeaderProperty { get; } = DependencyProperty.Register(nameof(Header), typeof(object), typeof(HeaderedContentControl), new PropertyMetadata(null));
		public object? Header { get => GetValue(HeaderProperty); set => SetValue(HeaderProperty, value); }
	}

	internal static class AppUpdaterExtensions
	{
		extension(PropertyMetadata)
		{
			public static PropertyName CreateReadWrite(string name, string type) => new(name);
		}

		extension(PropertyName name)
		{
			// "Grid.Row" -> "Grid".
			public string? OwnerType => name.Name?.IndexOf('.') is > 0 and var i ? name.Name[..i] : null;
		}

		extension(ElementIdentifierWithPath id)
		{
			public PropertyName? PropertyName => id.Path.LastOrDefault(p => p.Property is not null)?.Property;
		}

		extension(ElementIdentifier id)
		{
			public int Line => id.SourceLine;
			public string FileLocation => id.GetFileLocationIdentifier();
		}

		extension(TypeOnlyPropertyValue type)
		{
			public string TypeName => type.ValueTypeString.Split(',')[0].Split('.')[^1];
			public string RuntimeTypeName => type.ValueTypeString;
			public FileInfo? File => null;
		}

		extension(FileInfo file)
		{
			public string StaticTypeName => Path.GetFileNameWithoutExtension(file.Name);
		}

		extension(IProperty property)
		{
			public bool IsCollectionLike => property.Metadata.IsCollection || property.Metadata.IsEditableCollection;
		}

		extension(FileUpdateOperation)
		{
			public static FileUpdateOperation Create(IReadOnlyCollection<FileUpdateOperationItem> operations, List<HistoryEntry>? revertVirtualStack, List<HistoryEntry>? restoreVirtualStack, string? revertIdentifier)
				=> FileUpdateOperation.Create(operations, revertIdentifier);
		}

		extension(Uno.UI.Helpers.XamlHelper)
		{
			// The item type of a collection type (IEnumerable<T> argument), object when unknown.
			public static Type FindCollectionContentType(Type? collectionType)
				=> collectionType?.GetInterfaces().Append(collectionType).FirstOrDefault(i => i.IsGenericType && i.GetGenericTypeDefinition() == typeof(IEnumerable<>))?.GetGenericArguments()[0] ?? typeof(object);
		}

		public static string AsString(this PropertyValueBase value) => value.ToXamlValue().ToXamlString();

		public static bool TryAddTypeFile(this IXamlUpdateService service, string fileName, string contents, string baseTypeFullName)
		{
			_ = service.UpdateFileAsync(fileName, contents, false);
			return service.XamlUpdatingEnabled;
		}

		public static Task<DesignTimeImageResult?> GetValue(this IDesignTimeValueService service, XamlObject xamlObject, string? fileName)
			=> Task.FromResult<DesignTimeImageResult?>(xamlObject.Properties.File is { Exists: true } file
				? new(file.Name, null, null)
				: new(null, $"No asset for '{xamlObject.TypeName}'", null));

		// No sample data type is generated (see getAddSingleItemIsEnabled).
		public static string? AddSingleItemCollectionOnDemand(this IDesignTimeValueService service, string collectionName, TypeOnlyPropertyValue itemType) => null;
	}
}

namespace Uno.UI.HotDesign.Client
{
	using Uno.UI.HotDesign.Client.Core.XamlProvider;
	using Uno.UI.RemoteControl.HotReload.Messages;
	using Uno.UI.Xaml;
	using Microsoft.UI.Xaml.Markup;
	using Microsoft.UI.Xaml.Resources;
	using Uno.UI.HotDesign.Logic;

	internal static class XamlConstantsExtensions
	{
		extension(XamlConstants)
		{
			public static string ConstPage => "Page";
		}
	}
}
