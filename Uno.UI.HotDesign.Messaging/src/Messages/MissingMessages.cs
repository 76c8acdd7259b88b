// Message records that Serializer.cs and the designer parts name, written from their users.
using System.Text.Json.Serialization;
using Microsoft.Extensions.Logging;
using Uno.UI.HotDesign.Models;

namespace Uno.UI.HotDesign.CodeGen
{
	/// <summary>Marks a message whose JSON context is declared beside it.</summary>
	[AttributeUsage(AttributeTargets.Class)]
	internal sealed class GenerateSerializableContextualMessageDtoAttribute : Attribute;
}

namespace Uno.UI.HotDesign.Messages
{
	/// <summary>
	/// These request and command records declare no members of their own, so the record type alone
	/// says what is asked.
	/// </summary>
	internal sealed record AncestorElementTypesRequestMessage : HotDesignMessage;
	internal sealed record AppDataRequestMessage : HotDesignMessage;
	internal sealed record DataContextIndexRequestMessage : HotDesignMessage;
	internal sealed record DismissFirstLaunchPromptMessage : HotDesignMessage;
	internal sealed record ElementNamesRequestMessage : HotDesignMessage;
	internal sealed record ReloadShadowDomMessage : HotDesignMessage;
	internal sealed record ClientReadyMessage(ApplicationFeatures Features, HotDesignSettings Settings) : HotDesignMessage;
	/// <summary>
	/// Each stack holds pairs of strings as value tuples, whose items are fields, which is why its
	/// JSON context sets IncludeFields. Tuple element names are not kept at run time, so in JSON
	/// each pair appears as Item1 and Item2, not Original and Revert.
	/// </summary>
	internal sealed record ChangeHistoryChangedMessage(IReadOnlyList<(string Original, string Revert)> RevertStack, IReadOnlyList<(string Original, string Revert)> RestoreStack) : HotDesignMessage;
	internal sealed record ConfirmNewChatResponseMessage(bool Confirmed) : HotDesignMessage;
	internal sealed record DataContextUpdateRequestMessage(int DataIndex) : HotDesignMessage;
	internal sealed record ElementNamesResponseMessage(IReadOnlyList<string> ElementNames) : HotDesignMessage;
	internal sealed record ForceReloadMessage(ElementIdentifier Identifier) : HotDesignMessage;
	internal sealed record EditTemplateMessage(ElementIdentifierWithPath TemplateIdentifierWithPath) : HotDesignMessage;
	internal sealed record EditUserControlMessage(ElementIdentifier ElementIdentifier) : HotDesignMessage;
	internal sealed record PreviewsResponseMessage(PreviewsItem[] Previews) : HotDesignMessage;
	internal sealed record ReturnParentTemplateRequestMessage(int Index) : HotDesignMessage;
	internal sealed record UndoChangeRequestMessage(string Identifier) : HotDesignMessage;
	internal sealed record ServerAddPreviewResponseMessage(string PreviewName) : HotDesignMessage;

	internal sealed record InsertGeneratedXamlMessage(string GeneratedXaml) : HotDesignMessage
	{
		/// <summary>
		/// Create only forwards to the primary constructor, so both ways build the same message.
		/// </summary>
		public static InsertGeneratedXamlMessage Create(string generatedXaml) => new(generatedXaml);
	}

	/// <summary>
	/// The parameterless constructor builds a request whose RequestIsFromTool is false, the same as
	/// calling this(false).
	/// </summary>
	internal sealed record SelectedElementsRequestMessage(bool RequestIsFromTool) : BaseToolRequestMessage(RequestIsFromTool)
	{
		public SelectedElementsRequestMessage() : this(false) { }
	}

	/// <summary>
	/// Same pattern as above: without an argument, RequestIsFromTool defaults to false.
	/// </summary>
	internal sealed record ToolboxItemsRequestMessage(bool RequestIsFromTool) : BaseToolRequestMessage(RequestIsFromTool)
	{
		public ToolboxItemsRequestMessage() : this(false) { }
	}

	/// <summary>Messages the dev server or the IDE acts upon: they always go to the server.</summary>
	internal sealed record LicenseRequestMessage : HotDesignMessage
	{
		public override bool RequiresServerProcessing => true;
	}

	internal sealed record LaunchWebsiteMessage(string Url) : HotDesignMessage
	{
		public override bool RequiresServerProcessing => true;
	}

	internal sealed record ExternalToolingMessage(string AppInstanceId, LogLevel LogLevel, bool IsDarkMode, VisualMode VisualMode) : HotDesignMessage
	{
		public override bool RequiresServerProcessing => true;
	}

	internal sealed record CloseExternalToolingMessage : HotDesignMessage
	{
		public override bool RequiresServerProcessing => true;
	}

	internal sealed record DeleteElementMessage(ElementIdentifierWithPath ElementIdWithPath) : BaseRevertibleMessage
	{
		public static DeleteElementMessage Create(ElementIdentifierWithPath elementIdWithPath) => new(elementIdWithPath);

		// Members AppUpdater reads: the element, its XAML location, the index among its siblings (-1 unknown), undo shown after sync.
		[System.Text.Json.Serialization.JsonIgnore] public ElementIdentifier Element => ElementIdWithPath.Id;
		/// <summary>
		/// Element and Path are JsonIgnore, so each side recomputes them from ElementIdWithPath
		/// instead of receiving them. Of the members declared here, only ElementIdWithPath,
		/// SiblingIndex and ShowUndoWhenSyncComplete go into the JSON.
		/// </summary>
		[System.Text.Json.Serialization.JsonIgnore] public string Path => ElementIdWithPath.Id.GetFileLocationIdentifier();
		/// <summary>
		/// Init-only, so it is set after the factory with a with-expression, e.g. Create(id) with {
		/// SiblingIndex = 2 }.
		/// </summary>
		public int SiblingIndex { get; init; } = -1;
		public bool ShowUndoWhenSyncComplete { get; init; }

		/// <summary>
		/// Returns a one-item collection only when both Id and its FileName are non-null, else an
		/// empty one, so a delete with no known file names no file.
		/// </summary>
		public override IReadOnlyCollection<string> GetFileNames() => ElementIdWithPath.Id?.FileName is { } fileName ? [fileName] : [];

		/// <summary>
		/// With a null Id or type name, string concatenation treats the null as empty and the
		/// result is just "Deleting ". A type name of Button gives "Deleting Button".
		/// </summary>
		public override string GetHistoryDescription() => "Deleting " + ElementIdWithPath.Id?.ElementTypeName;
	}
}
