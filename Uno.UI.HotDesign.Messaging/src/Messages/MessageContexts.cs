// [JsonSerializable] declarations of the JSON contexts Serializer.cs names; the SDK's System.Text.Json generator fills them in.
using System.Text.Json.Serialization;

namespace Uno.UI.HotDesign.Messages;

[JsonSerializable(typeof(AddElementMessage))]
internal sealed partial class AddElementMessageContext : JsonSerializerContext;
[JsonSerializable(typeof(AddParentToElementMessage))]
internal sealed partial class AddParentToElementMessageContext : JsonSerializerContext;
[JsonSerializable(typeof(AddPropertyElementMessage))]
internal sealed partial class AddPropertyElementMessageContext : JsonSerializerContext;
[JsonSerializable(typeof(AnalyticsEventMessage))]
internal sealed partial class AnalyticsEventMessageContext : JsonSerializerContext;
[JsonSerializable(typeof(AncestorElementTypesRequestMessage))]
internal sealed partial class AncestorElementTypesRequestMessageContext : JsonSerializerContext;
[JsonSerializable(typeof(AncestorElementTypesResponseMessage))]
internal sealed partial class AncestorElementTypesResponseMessageContext : JsonSerializerContext;
[JsonSerializable(typeof(AppDataRequestMessage))]
internal sealed partial class AppDataRequestMessageContext : JsonSerializerContext;
[JsonSerializable(typeof(AppDataResponseMessage))]
internal sealed partial class AppDataResponseMessageContext : JsonSerializerContext;
[JsonSerializable(typeof(AppFeaturesChangedMessage))]
internal sealed partial class AppFeaturesChangedMessageContext : JsonSerializerContext;
[JsonSerializable(typeof(ApplyChangesFromHistoryMessage))]
internal sealed partial class ApplyChangesFromHistoryMessageContext : JsonSerializerContext;
[JsonSerializable(typeof(ApplyTemplateMessage))]
internal sealed partial class ApplyTemplateMessageContext : JsonSerializerContext;
[JsonSerializable(typeof(CancelGenerateXamlMessage))]
internal sealed partial class CancelGenerateXamlMessageContext : JsonSerializerContext;
[JsonSerializable(typeof(ChangeHistoryChangedMessage))]
[JsonSourceGenerationOptions(IncludeFields = true)]
internal sealed partial class ChangeHistoryChangedMessageContext : JsonSerializerContext;
[JsonSerializable(typeof(ChangeMultiplePropertiesMessage))]
internal sealed partial class ChangeMultiplePropertiesMessageContext : JsonSerializerContext;
[JsonSerializable(typeof(ChangeScopeMessage))]
internal sealed partial class ChangeScopeMessageContext : JsonSerializerContext;
[JsonSerializable(typeof(ChatMessageRemoveMessage))]
internal sealed partial class ChatMessageRemoveMessageContext : JsonSerializerContext;
[JsonSerializable(typeof(ChatMessageResponseMessage))]
[JsonSerializable(typeof(ChatViewMessage))]
internal sealed partial class ChatMessageResponseMessageContext : JsonSerializerContext;
[JsonSerializable(typeof(CleanPreviewGeneratedXamlMessage))]
internal sealed partial class CleanPreviewGeneratedXamlMessageContext : JsonSerializerContext;
[JsonSerializable(typeof(CloseExternalToolingMessage))]
internal sealed partial class CloseExternalToolingMessageContext : JsonSerializerContext;
[JsonSerializable(typeof(ConfirmNewChatRequestMessage))]
internal sealed partial class ConfirmNewChatRequestMessageContext : JsonSerializerContext;
[JsonSerializable(typeof(ConfirmNewChatResponseMessage))]
internal sealed partial class ConfirmNewChatResponseMessageContext : JsonSerializerContext;
[JsonSerializable(typeof(ContextOptionChangedMessage))]
internal sealed partial class ContextOptionChangedMessageContext : JsonSerializerContext;
[JsonSerializable(typeof(DataContextIndexRequestMessage))]
internal sealed partial class DataContextIndexRequestMessageContext : JsonSerializerContext;
[JsonSerializable(typeof(DataContextIndexResponseMessage))]
internal sealed partial class DataContextIndexResponseMessageContext : JsonSerializerContext;
[JsonSerializable(typeof(DataContextUpdateRequestMessage))]
internal sealed partial class DataContextUpdateRequestMessageContext : JsonSerializerContext;
[JsonSerializable(typeof(DeleteElementMessage))]
internal sealed partial class DeleteElementMessageContext : JsonSerializerContext;
[JsonSerializable(typeof(DesignerRequestMessage))]
internal sealed partial class DesignerRequestMessageContext : JsonSerializerContext;
[JsonSerializable(typeof(DesignerResponseMessage))]
internal sealed partial class DesignerResponseMessageContext : JsonSerializerContext;
[JsonSerializable(typeof(DismissFirstLaunchPromptMessage))]
internal sealed partial class DismissFirstLaunchPromptMessageContext : JsonSerializerContext;
[JsonSerializable(typeof(EditTemplateMessage))]
internal sealed partial class EditTemplateMessageContext : JsonSerializerContext;
[JsonSerializable(typeof(EditUserControlMessage))]
internal sealed partial class EditUserControlMessageContext : JsonSerializerContext;
[JsonSerializable(typeof(ElementNamesRequestMessage))]
internal sealed partial class ElementNamesRequestMessageContext : JsonSerializerContext;
[JsonSerializable(typeof(ElementNamesResponseMessage))]
internal sealed partial class ElementNamesResponseMessageContext : JsonSerializerContext;
[JsonSerializable(typeof(ElementsPropertiesResponse))]
internal sealed partial class ElementsPropertiesResponseContext : JsonSerializerContext;
[JsonSerializable(typeof(ExternalToolingMessage))]
internal sealed partial class ExternalToolingMessageContext : JsonSerializerContext;
[JsonSerializable(typeof(ForceReloadMessage))]
internal sealed partial class ForceReloadMessageContext : JsonSerializerContext;
[JsonSerializable(typeof(ForwardedMessage))]
internal sealed partial class ForwardedMessageContext : JsonSerializerContext;
[JsonSerializable(typeof(GenerateXamlProgressMessage))]
internal sealed partial class GenerateXamlProgressMessageContext : JsonSerializerContext;
[JsonSerializable(typeof(GenerateXamlRequestMessage))]
internal sealed partial class GenerateXamlRequestMessageContext : JsonSerializerContext;
[JsonSerializable(typeof(GenerateXamlResponseMessage))]
internal sealed partial class GenerateXamlResponseMessageContext : JsonSerializerContext;
[JsonSerializable(typeof(HierarchyRequestMessage))]
internal sealed partial class HierarchyRequestMessageContext : JsonSerializerContext;
[JsonSerializable(typeof(HotDesignConnectedMessage))]
internal sealed partial class HotDesignConnectedMessageContext : JsonSerializerContext;
[JsonSerializable(typeof(HotDesignSettingsChangedMessage))]
internal sealed partial class HotDesignSettingsChangedMessageContext : JsonSerializerContext;
[JsonSerializable(typeof(HotDesignToolingRequestMessage))]
internal sealed partial class HotDesignToolingRequestMessageContext : JsonSerializerContext;
[JsonSerializable(typeof(HotDesignToolingResponseMessage))]
internal sealed partial class HotDesignToolingResponseMessageContext : JsonSerializerContext;
[JsonSerializable(typeof(HotDesignVisualStateResponseMessage))]
[JsonSerializable(typeof(global::Uno.UI.HotDesign.HotDesignVisualState))]
internal sealed partial class HotDesignVisualStateResponseMessageContext : JsonSerializerContext;
[JsonSerializable(typeof(InsertGeneratedXamlMessage))]
internal sealed partial class InsertGeneratedXamlMessageContext : JsonSerializerContext;
[JsonSerializable(typeof(LaunchAuthenticationPortalMessage))]
internal sealed partial class LaunchAuthenticationPortalMessageContext : JsonSerializerContext;
[JsonSerializable(typeof(LaunchWebsiteMessage))]
internal sealed partial class LaunchWebsiteMessageContext : JsonSerializerContext;
[JsonSerializable(typeof(LicenseRequestMessage))]
internal sealed partial class LicenseRequestMessageContext : JsonSerializerContext;
[JsonSerializable(typeof(LicenseResponseMessage))]
internal sealed partial class LicenseResponseMessageContext : JsonSerializerContext;
[JsonSerializable(typeof(MoveElementInXamlMessage))]
internal sealed partial class MoveElementInXamlMessageContext : JsonSerializerContext;
[JsonSerializable(typeof(MoveElementsMessage))]
internal sealed partial class MoveElementsMessageContext : JsonSerializerContext;
[JsonSerializable(typeof(NestedPropertiesRequestMessage))]
internal sealed partial class NestedPropertiesRequestMessageContext : JsonSerializerContext;
[JsonSerializable(typeof(NestedPropertiesResponseMessage))]
internal sealed partial class NestedPropertiesResponseMessageContext : JsonSerializerContext;
[JsonSerializable(typeof(OpenPreviewMessage))]
internal sealed partial class OpenPreviewMessageContext : JsonSerializerContext;
[JsonSerializable(typeof(PreviewGeneratedXamlMessage))]
internal sealed partial class PreviewGeneratedXamlMessageContext : JsonSerializerContext;
[JsonSerializable(typeof(PreviewsResponseMessage))]
internal sealed partial class PreviewsResponseMessageContext : JsonSerializerContext;
[JsonSerializable(typeof(ReloadShadowDomMessage))]
internal sealed partial class ReloadShadowDomMessageContext : JsonSerializerContext;
[JsonSerializable(typeof(ReturnParentTemplateRequestMessage))]
internal sealed partial class ReturnParentTemplateRequestMessageContext : JsonSerializerContext;
[JsonSerializable(typeof(BaseRevertibleMessage))]
internal sealed partial class RevertibleMessageContext : JsonSerializerContext;
[JsonSerializable(typeof(SelectElementsMessage))]
internal sealed partial class SelectElementsMessageContext : JsonSerializerContext;
[JsonSerializable(typeof(SelectedElementPropertiesRequestMessage))]
internal sealed partial class SelectedElementPropertiesRequestMessageContext : JsonSerializerContext;
[JsonSerializable(typeof(SelectedElementPropertyItemsResponseMessage))]
internal sealed partial class SelectedElementPropertyItemsResponseMessageContext : JsonSerializerContext;
[JsonSerializable(typeof(SelectedElementsRequestMessage))]
internal sealed partial class SelectedElementsRequestMessageContext : JsonSerializerContext;
[JsonSerializable(typeof(SelectedElementsResponseMessage))]
internal sealed partial class SelectedElementsResponseMessageContext : JsonSerializerContext;
[JsonSerializable(typeof(SerializedMessage))]
internal sealed partial class SerializedMessageContext : JsonSerializerContext;
[JsonSerializable(typeof(ServerAddPreviewResponseMessage))]
internal sealed partial class ServerAddPreviewResponseMessageContext : JsonSerializerContext;
[JsonSerializable(typeof(ToggleVisibilityMessage))]
internal sealed partial class ToggleVisibilityMessageContext : JsonSerializerContext;
[JsonSerializable(typeof(ToolWindowRequestMessage))]
internal sealed partial class ToolWindowRequestMessageContext : JsonSerializerContext;
[JsonSerializable(typeof(ToolboxItemsRequestMessage))]
internal sealed partial class ToolboxItemsRequestMessageContext : JsonSerializerContext;
[JsonSerializable(typeof(ToolboxItemsResponseMessage))]
internal sealed partial class ToolboxItemsResponseMessageContext : JsonSerializerContext;
[JsonSerializable(typeof(UndoChangeRequestMessage))]
internal sealed partial class UndoChangeRequestMessageContext : JsonSerializerContext;
[JsonSerializable(typeof(UserInformationMessage))]
internal sealed partial class UserInformationMessageContext : JsonSerializerContext;
