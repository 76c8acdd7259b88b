/*
 * Applies designer edits to XAML that is held in memory, and forwards AI XAML generation to an AI
 * service. The constructor builds a chain over the embedded XAML sources: an id-annotating
 * provider, then in-memory file actions, then a shadow DOM. It then starts a background processing
 * loop that is tied to a cancellation source. Each edit handler reads or changes the shadow DOM
 * and returns ChangeInfo flags that say what must refresh, together with an optional container and
 * message. Moves and deletes produce FileUpdateOperation objects, which are handed to
 * EnqueueUpdateOperation. Delete can also record undo history entries in two shared lists.
 */
#nullable enable

using System.Threading.Channels;
using System.Linq;
using System.Collections.Immutable;
using System.Diagnostics.CodeAnalysis;
using System.Globalization;
using Uno.UI.HotDesign.Client.Core.XamlProvider;
using Uno.UI.HotDesign.Client.ApplicationMode;
using Uno.UI.HotDesign.Client.Logic.Abstractions;
using Uno.UI.HotDesign.Logic;
using Uno.UI.HotDesign.Logic.Abstractions;
using Uno.UI.HotDesign.Messages;
using Uno.UI.HotDesign.Models;
using Uno.UI.HotDesign.Client.Abstractions;
using Uno.UI.HotDesign.Client.Logic.ObjectProperties;
using Uno.UI.HotDesign.Client.XamlUpdates;
using Uno.UI.HotDesign.Hierarchy;
using Uno.UI.RemoteControl;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Data;
using Uno.UI.HotDesign.Client.Logic;
using Uno.UI.HotDesign.MessageRouting;
using Uno.UI.RemoteControl.HotReload.Messages;
using Uno.UI.Xaml;
using Microsoft.Extensions.Logging;
using Microsoft.UI.Xaml.Media;
using Microsoft.UI.Xaml.Media.Imaging;
using Uno.UI.HotDesign.Client.Logic.AI;
using Uno.UI.HotDesign.Client.Services;
using System.Text;
using Uno.UI.HotDesign.Xaml;
using Uno.UI.HotDesign.Xaml.Values;
using Microsoft.UI.Xaml.Markup;
using System.Text.Json.Nodes;
using System.Text.Json;
using Microsoft.UI.Xaml.Resources;
using Windows.Storage;
using System.Threading;
using System.Security;
using System.Drawing;
using Uno.Extensions;

namespace Uno.UI.HotDesign.Client;

internal sealed partial class AppUpdater : IAppUpdater, IChangeHistoryService, IDisposable
{
    /// <summary>
    /// Cancelled and disposed by Dispose. Its token is the one given to the background processing
    /// loop started in the constructor.
    /// </summary>
    private readonly CancellationTokenSource _cts = new CancellationTokenSource();
    private readonly Window _window;
    private readonly IObjectDescriptor _objectDescriptor;
    private readonly IHierarchyLogic _hierarchyLogic;
    private readonly IPreviewsLogic _previewsLogic;
    private readonly INamedElementsProvider _namedElementsProvider;
    private readonly IAppModeManager _appModeManager;
    private readonly IDesignTimeValueService _designTimeService;
    private readonly IDesignTimePropertiesService _designTimePropertiesService;
    private readonly IAIService _aIService;
    /// <summary>
    /// Shadow DOM that the handlers query (CreateQuerier) and edit (TryGetModifier,
    /// CreateXamlModifier). It is built over the in-memory file actions.
    /// </summary>
    private readonly ShadowXamlDom _shadowDom;
    /// <summary>
    /// Wraps the provider built from embedded sources. It is the base that the in-memory file
    /// actions operate on.
    /// </summary>
    private readonly ShadowIdsAnnotatedXamlProvider _xamlProviderWithAnnotatedFiles;

    /// <summary>
    /// Set on the first Dispose call so that later calls return at once.
    /// </summary>
    private bool _disposed;

    private readonly ITypeResolver _typeResolver;
    private readonly IAnalyticsService _analyticsService;
    private readonly IMessageBrokerRegistration _messageBrokerRegistration;
    private readonly IXamlUpdateService _xamlUpdateService;
    private IAppFeaturesProvider _appFeaturesProvider;

    /// <summary>
    /// Pending file update operations. The queue is immutable, so each change replaces the whole
    /// reference rather than mutating it.
    /// </summary>
    private ImmutableQueue<FileUpdateOperation> _messageQueue = ImmutableQueue<FileUpdateOperation>.Empty;
    /// <summary>
    /// Non-generic completion source whose task can be awaited until it is signalled.
    /// </summary>
    private TaskCompletionSource _messageQueueEvent = new TaskCompletionSource();
    private FileUpdateOperation? _pendingFileOperation;
    /// <summary>
    /// DeleteElement appends revert entries here when the message asks for undo, and passes this
    /// same list instance into the created operation.
    /// </summary>
    private readonly List<HistoryEntry> _innerRevertVirtualStack = new();
    /// <summary>
    /// Restore counterpart of the revert list, filled by DeleteElement under the same condition.
    /// </summary>
    private readonly List<HistoryEntry> _innerRestoreVirtualStack = new();
    private readonly Dictionary<string, Dictionary<string, string[]>> _fileHistories = new();

    private const string TemplateNameRegexGroupName = "StartTemplateNamePattern";
    /// <summary>
    /// Captures everything before a trailing "Template" into the named group. For example,
    /// "ItemTemplate" yields "Item", while "Template" alone yields an empty group.
    /// </summary>
    private const string TemplateNameRegexPattern = "(?<StartTemplateNamePattern>.*)Template$";
    /// <summary>
    /// Minimal data template markup holding an empty Grid.
    /// </summary>
    private const string DefaultDataTemplateXaml = "<DataTemplate><Grid /></DataTemplate>";

    /// <summary>
    /// Progress callback handed to the AI service. It wraps the text in a System/Success progress
    /// message tagged with the generation request id and sends it through the message broker. Any
    /// exception from building or sending the message is caught and only traced, so a reporting
    /// failure never propagates into the generation call.
    /// </summary>
    private void ReportGenerationProgress(string messageText, Guid generationRequestId)
    {
        try
        {
            var progressMessage = new GenerateXamlProgressMessage(
                MessageType: ChatMessageType.System,
                NotificationViewType: NotificationViewType.Success,
                Text: messageText,
                GenerationRequestId: generationRequestId);

            _messageBrokerRegistration.SendMessage(progressMessage);
        }
        catch (Exception e)
        {
            // The level check avoids building the interpolated string when trace logging is off.
            if (this.Log().IsEnabled(LogLevel.Trace))
            {
                this.Log().LogTrace($"Progress Design Message fail with message '{e.Message}'");
            }
        }
    }

    /// <summary>
    /// Delegates to the AI service and passes ReportGenerationProgress as the callback. Progress
    /// for this request id therefore reaches the broker while the response is awaited.
    /// </summary>
    public async Task<GenerateXamlResponseMessage> GenerateXaml(XamlGenerationOptions options, Guid generationRequestId, CancellationToken ct)
    {
        var response = await _aIService.GenerateXaml(
            ReportGenerationProgress,
            options,
            generationRequestId,
            ct);

        return response;
    }

    public Task<double> RetrieveCreditsUsed(CancellationToken ct)
    {
        return _aIService.RetrieveCreditsUsed(ct);
    }

    /// <summary>
    /// Stores the injected services and creates the AI service itself from the features provider,
    /// logger factory, analytics and window. The XAML objects are built in dependency order, each
    /// one wrapping the one before it: embedded sources, then the annotated provider, then the
    /// in-memory actions, then the shadow DOM.
    /// </summary>
    public AppUpdater(
        IAppFeaturesProvider appFeaturesProvider,
        ITypeResolver typeResolver,
        IAnalyticsService analyticsService,
        IXamlUpdateService xamlUpdate,
        IMessageBrokerRegistration messageBrokerRegistration,
        IObjectDescriptor objectDescriptor,
        IHierarchyLogic hierarchyLogic,
        IPreviewsLogic previewsLogic,
        IAppModeManager appModeManager,
        INamedElementsProvider namedElementsProvider,
        IDesignTimeValueService designTimeService,
        IDesignTimePropertiesService designTimePropertiesService,
        ILoggerFactory loggerFactory,
        Window window)
    {
        _window = window;
        _appFeaturesProvider = appFeaturesProvider;
        _typeResolver = typeResolver;
        _analyticsService = analyticsService;
        _xamlUpdateService = xamlUpdate;
        _messageBrokerRegistration = messageBrokerRegistration;
        _objectDescriptor = objectDescriptor;
        _hierarchyLogic = hierarchyLogic;
        _previewsLogic = previewsLogic;
        _appModeManager = appModeManager;
        _namedElementsProvider = namedElementsProvider;
        _designTimeService = designTimeService;
        _designTimePropertiesService = designTimePropertiesService;
        this._aIService = new AIService(_appFeaturesProvider, loggerFactory, analyticsService, window);

        var xamlProvider = XamlProviderFactory.CreateFromEmbeddedSources();
        _xamlProviderWithAnnotatedFiles = new ShadowIdsAnnotatedXamlProvider(xamlProvider);
        _xamlFileActions = new InMemoryXamlActions(_xamlProviderWithAnnotatedFiles);
        _shadowDom = new ShadowXamlDom(_xamlFileActions);
        _designTimeService = designTimeService;
        // The processing loop is started last, on a thread-pool task, once every field has been
        // assigned. The returned task is discarded, so the loop is stopped only through the
        // cancellation token.
        _ = Task.Run(() => ProcessUpdateMessages(_cts.Token));
    }

    /// <summary>
    /// Exposes the same in-memory actions instance that the shadow DOM was built on.
    /// </summary>
    internal IXamlFileActions XamlFileActions => _xamlFileActions;

    public string MessageIdentifierToTriggerHotReload { get; private set; } = string.Empty;

    /// <summary>
    /// Idempotent through _disposed. It cancels the background loop, releases the cancellation
    /// source, and disposes the XAML update service only when that service implements IDisposable.
    /// </summary>
    public void Dispose()
    {
        if (_disposed)
        {
            return;
        }

        _disposed = true;
        // Cancel must run before Dispose, because cancelling a disposed CancellationTokenSource
        // throws ObjectDisposedException.
        _cts.Cancel();
        _cts.Dispose();

        (_xamlUpdateService as IDisposable)?.Dispose();

        GC.SuppressFinalize(this);
    }

    /// <summary>
    /// Read from the app mode manager on each access rather than cached.
    /// </summary>
    public FrameworkElement RootElement => _appModeManager.GetRootElement();

    /// <summary>
    /// Relies entirely on DynamicTypeFactory.TryAddType with a defaults helper built over the
    /// design-time service and the shadow DOM. It returns Member when that call reports success and
    /// None otherwise. The container and message slots are always null.
    /// </summary>
    private async Task<(ChangeInfo Needs, ElementIdentifierWithPath? container, BaseRevertibleMessage? message)> AddElement(AddElementMessage message, string revertIdentifier)
    {
        var needs = ChangeInfo.None;

        var rootElement = _appModeManager.GetRootElement();
        var generationHelper = new DefaultValuesGeneratorHelper(_designTimeService, _shadowDom);

        if (await DynamicTypeFactory.TryAddType(message, _namedElementsProvider, rootElement, generationHelper, message.ParentId, _xamlFileActions, this))
        {
            needs |= ChangeInfo.Member;
        }

        return (needs, null, null);
    }

    /// <summary>
    /// Works in three stages. First, an ItemsSource-like or ContextFlyout property may get a
    /// dynamic type created. Next, the property is located among the element's XAML properties: a
    /// Source gets an image value plus Width/Height, and anything else gets its value set. Last, a
    /// single-item sample collection may be added for template design.
    /// </summary>
    private async Task<(ChangeInfo Needs, ElementIdentifierWithPath? container, BaseRevertibleMessage? message)> AddPropertyElement(AddPropertyElementMessage message, string revertIdentifier)
    {
        var needs = ChangeInfo.None;

        var objectOrContainerPath = message.ElementAsObjectOrContainer.Path;
        // Decides two things: whether an existing Source value may be re-added, and whether
        // Width/Height are written as attached-style names prefixed with the parent property.
        var isChildInSameFile = _shadowDom.CreateQuerier().IsElementInSameFileAsParent(message.ElementAsObjectOrContainer.Element.Id);

        // EndsWith matches both "ItemsSource" and any name ending in it, such as
        // "SelectedItemsSource". A null property name gives false.
        bool mustAddItem = (message.PropertyName.Name?.EndsWith("ItemsSource") ?? false)
                               || message.PropertyName.Name == "ContextFlyout";
        var dynamicTypeAdded = false;
        if (mustAddItem)
        {
            var generationHelper = new DefaultValuesGeneratorHelper(_designTimeService, _shadowDom);
            dynamicTypeAdded = await DynamicTypeFactory.TryAddType(message.ModelAsType, _namedElementsProvider, RootElement, generationHelper, message.ParentId, _xamlFileActions, this);
        }
        // Member is raised, and a fixed two-second pause follows, whenever a dynamic type was
        // created or the property is ItemTemplate, even if no type was added.
        if (dynamicTypeAdded || message.PropertyName.Name == "ItemTemplate")
        {
            needs |= ChangeInfo.Member;
            await Task.Delay(2000);
        }

        // Nothing below runs when the element has no file name or the shadow DOM holds no modifier
        // for that file. In that case only the Member flag from the step above can be returned.
        if (message.ElementAsObjectOrContainer.Element.FileName != null)
        {
            if (_shadowDom.TryGetModifier(message.ElementAsObjectOrContainer.Element.FileName, out var modifier))
            {
                // Ordered (property, value) pairs for the target object. They are read by index so
                // the position can be tested in the match below.
                var xamlProperties = modifier.GetXamlProperties(objectOrContainerPath);

                // Unless first node it should always be a property setter. So this should be stale-friendly
                for (int i = 0; i < xamlProperties.Count; i++)
                {
                    var (property, propertyXamlValue) = xamlProperties.ElementAt(i);
                    // A property matches when it equals the requested one and either has no values
                    // yet or is the first entry. The first entry therefore matches even when it
                    // already holds values.
                    if (property == message.PropertyName && (propertyXamlValue.ValueCount < 1 || i == 0))
                    {
                        if (message.PropertyName.Name == "Source")
                        {
                            // The generated source type is named after the model type. For
                            // example, model "Photo" gives "PhotoSource", which becomes the file
                            // name here and the type file "PhotoSource.cs" below.
                            var sourceString = $"{message.ModelAsType.TypeName}Source";
                            try
                            {
                                var useGeneratedAssets = message.UseGeneratedAssets;

                                var xamlObject = new XamlObject("BitmapImage", new XamlProperties(File: new System.IO.FileInfo(sourceString)));
                                var imageFileName = _shadowDom.CreateQuerier().GetFileName(message.ParentId?.Id);
                                string? errorMessage = null;

                                string? value = null;

                                Size? dimensionsInPixels = null;

                                DesignTimeImageResult? designTimeImageResult = null;

                                // The design-time service is asked for an image only when
                                // generated assets are requested. Otherwise value, errorMessage
                                // and dimensions stay null, and the existing literal values are
                                // used instead.
                                if (useGeneratedAssets)
                                {
                                    designTimeImageResult = await _designTimeService.GetValue(xamlObject, imageFileName);

                                    value = designTimeImageResult?.Value as string;

                                    errorMessage = designTimeImageResult?.ErrorMessage;

                                    dimensionsInPixels = designTimeImageResult?.SizeInPixels;
                                }

                                // Walks the matched property's current values. Only the first
                                // successful add in the else-branch stops the walk.
                                foreach (var propertyValue in propertyXamlValue.GetValuesAsArray())
                                {
                                    // A BitmapImage Source pointing at a placeholder gets a
                                    // generated type file instead of a literal value. Without file
                                    // information the model type name is used.
                                    if (message.PropertyName == "Source"
                                        && message.PropertyName.OwnerType == "BitmapImage"
                                        && checkIfPlaceHolder(message.ElementAsObjectOrContainer.Element, message.PropertyName?.Name, message.Value as XamlLiteralValue))
                                    {
                                        // If there is ExtendedSourceProperty attribute provide this in a props (propName, propValue)
                                        var properties = message.ModelAsType.File == null ?
                                                            (new XamlProperties()) : // gracefully handle no file (default to XamlProperties(null) and let XamlObject provide default Properties)
                                                            XamlProperties.FromFileInfo(message.ModelAsType.File, _shadowDom);
                                        // Receives the generated source for the model type. The
                                        // using declaration disposes it at the end of this
                                        // if-block.
                                        using var ms = new MemoryStream();

                                        // The file's static type name is preferred. Without a
                                        // file, the bare model type name is used.
                                        var xamlObject2 = new XamlObject(message.ModelAsType.File?.StaticTypeName ?? message.ModelAsType.TypeName, properties);
                                        if (DynamicAssemblyCreator.CreateStreamForObject(ms, xamlObject2, out var streamErrorMessage))
                                        {
                                            // The generated bytes are decoded as UTF-8 and
                                            // registered as a type file named after sourceString,
                                            // passing BitmapImage's full type name. Post is raised
                                            // whenever the stream was generated.
                                            var contentsBytes = ms.ToArray();
                                            var contents = Encoding.UTF8.GetString(contentsBytes);
                                            var result = _xamlUpdateService.TryAddTypeFile($"{sourceString}.cs", contents, typeof(BitmapImage).FullName!);

                                            needs |= ChangeInfo.Post;
                                        }
                                        else
                                        {
                                            // Generation failure is only logged as a warning, and
                                            // the walk goes on with the next value.
                                            streamErrorMessage = $"Failed to generate dynamic type '{sourceString}'. This is expected when using an abstract type. Error: {streamErrorMessage}";
                                            this.Log().LogWarning(streamErrorMessage);
                                        }
                                    }
                                    else if ((isChildInSameFile || propertyXamlValue.ValueCount > 0) && modifier.TryAddPropertyValue(objectOrContainerPath, property, value ?? propertyValue.ValueAsString))
                                    {
                                        needs |= ChangeInfo.Prepashe;
                                        break;
                                    }
                                }

                                // For a same-file child, the name is prefixed with the parent's
                                // property name, as in "Content.Width". Otherwise it is plain
                                // "Width". A missing or zero width writes nothing. For example,
                                // 640 is written as "640" using invariant formatting.
                                var propertyName = isChildInSameFile ? $"{message.ParentId?.PropertyName?.Name}.Width" : "Width";
                                property = new Property(PropertyMetadata.CreateReadWrite(propertyName, type: "double"));
                                if ((dimensionsInPixels?.Width ?? 0) != 0 && modifier.TryAddPropertyValue(objectOrContainerPath, property, dimensionsInPixels!.Value.Width.ToString(CultureInfo.InvariantCulture)))
                                {
                                    needs |= ChangeInfo.Prepashe;
                                }
                                // Same rule as for the width: a zero or missing height adds no
                                // attribute.
                                propertyName = isChildInSameFile ? $"{message.ParentId?.PropertyName?.Name}.Height" : "Height";
                                property = new Property(PropertyMetadata.CreateReadWrite(propertyName, type: "double"));
                                if ((dimensionsInPixels?.Height ?? 0) != 0 && modifier.TryAddPropertyValue(objectOrContainerPath, property, dimensionsInPixels!.Value.Height.ToString(CultureInfo.InvariantCulture)))
                                {
                                    needs |= ChangeInfo.Prepashe;
                                }

                                // A design-time error is logged only after any dimensions have
                                // been applied. Exceptions anywhere in this Source branch are
                                // caught and logged, so the loop and the single-item step still
                                // run.
                                if (errorMessage != null)
                                {
                                    this.Log().LogError(errorMessage);
                                }
                            }
                            catch (Exception ex)
                            {
                                this.Log().LogError(ex.ToString());
                            }
                        }
                        else
                        {
                            // Non-Source properties take the message value as a string and are
                            // set, not added.
                            var value = message.Value.AsString();
                            if (message.PropertyName.Name == "Style")
                            {
                                var styleValue = message.Style;
                                // Only a style carrying a non-empty class name is rewritten.
                                // Otherwise the raw value is used as it stands.
                                var cs = styleValue?.ClassName;
                                if (string.IsNullOrEmpty(cs) == false)
                                {
                                    // Falls back to the page constant when no root element name is
                                    // available.
                                    var rootElementToShow = GetRootElementName() ?? XamlConstants.ConstPage;

                                    bool isDependencyProperty = message.PropertyName.Name?.EndsWith("Property") == true;
                                    if (isDependencyProperty)
                                    {
                                        value = $"Targettype={rootElementToShow}:IS_RESOURCE ResourceKey={value}"; // Needs to be wrapped in DependencyObject handling
                                    }
                                    else
                                    {
                                        // For example, root "MainPage" and value "Primary" become
                                        // "{StaticResource MainPage:Primary}". The doubled braces
                                        // emit literal braces.
                                        value = $"{{StaticResource {rootElementToShow}:{value}}}";
                                    }
                                }
                            }

                            // Both outcomes leave the loop, so at most one property is set per
                            // call. Only success adds Member.
                            if (modifier.TrySetPropertyValue(objectOrContainerPath, property, value))
                            {
                                needs |= ChangeInfo.Member;
                                break;
                            }
                            else
                            {
                                this.Log().LogWarning("Failed to set property value");
                                break;
                            }
                        }
                    }
                }

                // There are some LOBs case, where we want to auto-create an observablecollection, for template design. + a single element on that list.
                // It's a very advanced use-case and side effects of adding "unexpected" data (xaml + cs) can be very bad.
                // Lets not do any of that without the end-user understanding what he wants, so it must be a true New binding (or a ctrl+v binding), and one a current code snippets literal property/not DataContext or Bindings, a template.
                if (getAddSingleItemIsEnabled(message.PropertyName, out var selectedCollectionName))
                {
                    // Without an explicit collection name, the pluralized model type name is used.
                    var singleItemCollection = selectedCollectionName ?? DynamicTypeFactory.Pluralize(message.ModelAsType.TypeName);
                    var dynamicDataTypeName = _designTimeService.AddSingleItemCollectionOnDemand(singleItemCollection, message.ModelAsType);
                    // The sample collection content is inserted only when the root DataContext is
                    // not valid and the design-time service returned a type name.
                    var dataContext = modifier.GetXamlPropertyValue(ShadowXamlDom.DataContextFullPath);

                    if (dataContext.IsInvalid() && dynamicDataTypeName != null)
                    {
                        // The item element is written as a local-prefixed empty tag named after
                        // the resolved data type.
                        var dynamicDataContextType = Type.GetType(dynamicDataTypeName);
                        var dataContextXaml = $"<local:{dynamicDataContextType?.Name} />";

                        // The runtime type name is tried first and the plain type name second.
                        // Both go through Type.GetType.
                        var containerType = Type.GetType(message.ModelAsType.RuntimeTypeName);
                        if (containerType == null)
                        {
                            // fallback to class name
                            containerType = Type.GetType(message.ModelAsType.TypeName);
                        }

                        // The item type is the content type of the container collection, and its
                        // short name is used for the generated tags.
                        var itemType = Uno.UI.Helpers.XamlHelper.FindCollectionContentType(containerType);
                        var itemTypeName = itemType.Name;

                        var contentAddthrough = "";
                        // A ContentControl item wraps the sample in
                        // "<local:Item><local:Item.Content> … </local:Item.Content></local:Item>".
                        // A HeaderedContentControl also gets a Header whose text is the type name
                        // followed by " Header". Any other item type receives the sample element
                        // directly.
                        if (itemType.IsAssignableTo(typeof(ContentControl))) // itemsControl has no Content property
                        {
                            contentAddthrough = "<local:" + itemTypeName + ">\n";
                            if (itemType.IsAssignableTo(typeof(HeaderedContentControl)))
                            {
                                contentAddthrough += "<local:" + itemTypeName + ".Header> " + itemTypeName + " Header</local:" + itemTypeName + ".Header> ";
                            }

                            contentAddthrough += "<local:" + itemTypeName + ".Content> " + dataContextXaml + "</local:" + itemTypeName + ".Content>\n";
                            contentAddthrough += "</local:" + itemTypeName + ">\n";
                        }
                        else
                        {
                            contentAddthrough = dataContextXaml;
                        }

                        // "." or an empty name means the current data context is kept, so no
                        // binding is written. A named collection, such as "People", sets or adds
                        // DataContext="{Binding People}", replacing any existing DataContext.
                        if (!string.IsNullOrEmpty(selectedCollectionName) && selectedCollectionName != ".") // Not the current code snippets datacontext dependent
                        {
                            if (modifier.TryGetProperty(objectOrContainerPath, "DataContext", out var _))
                            {
                                modifier.SetPropertyValue($"{objectOrContainerPath}.DataContext", $"{{Binding {selectedCollectionName}}}", addNamespaceIfNotSet: false);
                            }
                            else
                            {
                                modifier.TryAddPropertyValue(objectOrContainerPath, new Property(PropertyMetadata.CreateReadWrite("DataContext", type: "object")), $"{{Binding {selectedCollectionName}}}");
                            }
                        }

                        // The item markup is wrapped in an element named after the container type
                        // and added as content, which raises Member.
                        modifier.TryAddContentValue(objectOrContainerPath, $"<{containerType?.Name}>{contentAddthrough}</{containerType?.Name}>");
                        needs |= ChangeInfo.Member;
                    }
                }

            }
        }

        return (needs, null, null);
    }

    /// <summary>
    /// Runs synchronously. Hierarchy, Member and Toolbox are reported only when a move operation
    /// was actually queued.
    /// </summary>
    private Task<(ChangeInfo Needs, ElementIdentifierWithPath? container, BaseRevertibleMessage? message)> MoveElementInXaml(MoveElementInXamlMessage message, string revertIdentifier)
    {
        var needs = ChangeInfo.None;

        if (InternalMoveElementInXaml(message, revertIdentifier))
        {
            needs |= ChangeInfo.Hierarchy | ChangeInfo.Member | ChangeInfo.Toolbox;
        }

        return Task.FromResult<(ChangeInfo Needs, ElementIdentifierWithPath? container, BaseRevertibleMessage? message)>((needs, null, null));
    }


    /// <summary>
    /// Reads the element's DataType property. The prefix is the value of the first namespace entry
    /// on that value, or empty. The type is resolved through NamespaceHelper. When no DataType
    /// exists, FirstOrDefault yields a default pair with a null key and value, so null is returned.
    /// </summary>
    public Type? GetDataTemplateDataType(ElementIdentifier elementIdentifier)
    {
        var xamlProperties = GetXamlPropertiesFromElement(elementIdentifier);
        var matchingProperty = xamlProperties.FirstOrDefault(x => x.Key.Name == "DataType");
        var namespaces = matchingProperty.Value?.Namespaces;
        string? prefix = namespaces?.FirstOrDefault().Value;
        prefix ??= String.Empty;

        if (matchingProperty.Value != null && matchingProperty.Key != null)
        {
            return NamespaceHelper.ResolveTypeFromTypeAndNamespace(prefix, matchingProperty.Value.ToString()!);
        }
        else
        {
            return null;
        }
    }

    /// <summary>
    /// Returns true only when an operation was prepared and queued. On failure nothing is queued.
    /// </summary>
    private bool InternalMoveElementInXaml(MoveElementInXamlMessage message, string revertIdentifier)
    {
        var updateOperation = InternalPrepareMoveElementInXaml(_shadowDom, message, revertIdentifier);
        if (updateOperation != null)
        {
            EnqueueUpdateOperation(updateOperation);
            return true;
        }

        return false;
    }

    /// <summary>
    /// Static, so it works on any shadow DOM. It removes the element, cleans and re-places the
    /// removed snippet, inserts it into the target container, and describes the changed files as
    /// one operation carrying revertIdentifier. Every failure returns null.
    /// </summary>
    internal static FileUpdateOperation? InternalPrepareMoveElementInXaml(ShadowXamlDom shadowXamlDom, MoveElementInXamlMessage message, string revertIdentifier, bool sendMessages = false)
    {
        var xamlModifier = shadowXamlDom.CreateXamlModifier();
        var deletedFileLocation = message.ElementToMove.GetFileLocationIdentifier();
        // Namespaces are looked up while the element is still in place. They are then reused for
        // each snippet modifier and for the final insert.
        var currNameSpaces = shadowXamlDom.CreateQuerier().FindRequiredNamespaces(deletedFileLocation);
        // On success, deletedFile holds the removed XAML snippet, not a whole file.
        if (xamlModifier.TryDeleteElement(deletedFileLocation, out var errorMessage, out var deletedFile))
        {
            // An empty snippet counts as failure. A DataTemplate is only warned about, while
            // anything else is logged as an error.
            if (string.IsNullOrWhiteSpace(deletedFile))
            {
                if (shadowXamlDom.CreateQuerier().IsDataTemplate(deletedFileLocation))
                {
                    typeof(AppUpdater).Log().LogWarning(errorMessage);
                    return null;
                }

                if (typeof(AppUpdater).Log().IsEnabled(LogLevel.Error))
                {
                    typeof(AppUpdater).Log().LogError($"Failed to delete XAML from Shadow XD for element '{message.ElementToMove}'. Error: {errorMessage}");
                }

                return null;
            }

            // A separate modifier that works on the removed snippet alone, not on the shadow DOM.
            var xamlMoveModifier = new ShadowXamlModifier(deletedFile, currNameSpaces);
            // Grid.Row, Grid.Column, Canvas.Left and Canvas.Top are stripped from the moved snippet before the new
            // placement is applied, so stale placement never carries into the new container. Each
            // edit returns new markup, and the modifier is rebuilt on that text before the next
            // step.
            if (deletedFile.Contains(@"Grid.Row=""", StringComparison.Ordinal))
            {
                // The check includes the opening quote, so only the inline attribute form is
                // stripped. A "Grid.RowSpan=" attribute does not match.
                deletedFile = xamlMoveModifier.RemoveInlineAttributeProperty(@"Grid.Row", false);
                xamlMoveModifier = new ShadowXamlModifier(deletedFile, currNameSpaces);
            }

            if (deletedFile.Contains(@"Grid.Column=""", StringComparison.Ordinal))
            {
                deletedFile = xamlMoveModifier.RemoveInlineAttributeProperty(@"Grid.Column", false);
                xamlMoveModifier = new ShadowXamlModifier(deletedFile, currNameSpaces);
            }

            if (deletedFile.Contains(@"Canvas.Left=""", StringComparison.Ordinal))
            {
                deletedFile = xamlMoveModifier.RemoveInlineAttributeProperty(@"Canvas.Left", false);
                xamlMoveModifier = new ShadowXamlModifier(deletedFile, currNameSpaces);
            }

            if (deletedFile.Contains(@"Canvas.Top=""", StringComparison.Ordinal))
            {
                deletedFile = xamlMoveModifier.RemoveInlineAttributeProperty(@"Canvas.Top", false);
                xamlMoveModifier = new ShadowXamlModifier(deletedFile, currNameSpaces);
            }

            // New placement values are written only when positive. For example, GridRow 0 leaves
            // no Grid.Row at all, because any old one was stripped above, which yields the default
            // row.
            if (message.NewPlacement.GridRow > 0)
            {
                deletedFile = xamlMoveModifier.SetPropertyValue(@"Grid.Row", message.NewPlacement.GridRow.ToString(CultureInfo.InvariantCulture), false, true);
                xamlMoveModifier = new ShadowXamlModifier(deletedFile, currNameSpaces);
            }

            if (message.NewPlacement.GridColumn > 0)
            {
                deletedFile = xamlMoveModifier.SetPropertyValue(@"Grid.Column", message.NewPlacement.GridColumn.ToString(CultureInfo.InvariantCulture), false, true);
                xamlMoveModifier = new ShadowXamlModifier(deletedFile, currNameSpaces);
            }

            if (message.NewPlacement.CanvasLeft > 0)
            {
                deletedFile = xamlMoveModifier.SetPropertyValue(@"Canvas.Left", message.NewPlacement.CanvasLeft.ToString(CultureInfo.InvariantCulture), false, true);
                xamlMoveModifier = new ShadowXamlModifier(deletedFile, currNameSpaces);
            }

            if (message.NewPlacement.CanvasTop > 0)
            {
                deletedFile = xamlMoveModifier.SetPropertyValue(@"Canvas.Top", message.NewPlacement.CanvasTop.ToString(CultureInfo.InvariantCulture), false, true);
                xamlMoveModifier = new ShadowXamlModifier(deletedFile, currNameSpaces);
            }

            // The snippet is inserted at the target index. A missing property name becomes an
            // empty string, and the content flag comes from the message.
            if (xamlModifier.TryAddXaml(message.NewPlacement.Container.GetFileLocationIdentifier(), deletedFile, message.NewPlacement.Index, currNameSpaces, message.NewPlacement.PropertyName?.Name ?? string.Empty, message.IsContentProperty, out errorMessage))
            {
                // The container's file is always written. When the element came from another
                // file, that source file is written as well.
                var updatedFileContents = shadowXamlDom.GetFileContents(message.NewPlacement.Container.GetFileLocationIdentifier());
                // Compares file names to decide between one file and two. A null file name is
                // written as an empty string.
                var items = message.ElementToMove.FileName == message.NewPlacement.Container.FileName
                    ? new[] { FileUpdateOperationItem.Create(message.NewPlacement.Container.FileName ?? string.Empty, updatedFileContents) }
                    : new[] { FileUpdateOperationItem.Create(message.NewPlacement.Container.FileName ?? string.Empty, updatedFileContents), FileUpdateOperationItem.Create(message.ElementToMove.FileName ?? string.Empty, shadowXamlDom.GetFileContents(deletedFileLocation)) };
                var operation = FileUpdateOperation.Create(items, revertIdentifier: revertIdentifier);

                return operation;
            }
            else
            {
                if (typeof(AppUpdater).Log().IsEnabled(LogLevel.Error))
                {
                    typeof(AppUpdater).Log().LogError($"Failed to Move (re-add) XAML to Shadow XD for element '{message.ElementToMove}'. Error: {errorMessage}");
                }
            }
        }
        else
        {
            if (typeof(AppUpdater).Log().IsEnabled(LogLevel.Error))
            {
                typeof(AppUpdater).Log().LogError($"Failed to delete XAML from Shadow XD for element '{message.ElementToMove}'. Error: {errorMessage}");
            }
        }

        // Reached after a failed delete or a failed insert. Any non-empty error text is logged
        // again before null is returned.
        if (!string.IsNullOrEmpty(errorMessage))
        {
            if (typeof(AppUpdater).Log().IsEnabled(LogLevel.Error))
            {
                typeof(AppUpdater).Log().LogError(errorMessage);
            }
        }

        return null;
    }

    /// <summary>
    /// Handles each element against the same placement and index. A resolved live object goes
    /// through HandleMoveElement. Otherwise, when a target parent exists, a XAML-only move is built
    /// from the target property's name and content flag. Elements whose paths cannot be resolved
    /// are skipped. Member is always added, and the placement container and original message are
    /// returned.
    /// </summary>
    private async Task<(ChangeInfo Needs, ElementIdentifierWithPath? container, BaseRevertibleMessage? message)> MoveElements(MoveElementsMessage message, string revertIdentifier)
    {
        var needs = ChangeInfo.None;

        foreach (var messageToSelectedElementIdentifier in message.ElementsToMove)
        {
            if (TryGetQueryPathsFromParentAndChildPlacement(messageToSelectedElementIdentifier, message.NewPlacement, out var targetParentElementIdentifier, out var targetPropertyIdentifier, out var def, out var objectToMove, out var originalParentToMoveFromIdentifier, out var originalIndexSelectionIdentifier, out var originalPropertyIdentifier))
            {
                if (objectToMove != null)
                {
                    needs |= await HandleMoveElement(objectToMove, targetParentElementIdentifier, targetPropertyIdentifier, message.NewPlacement.Index, originalParentToMoveFromIdentifier, originalIndexSelectionIdentifier, originalPropertyIdentifier, revertIdentifier);
                }
                else
                {
                    if (targetParentElementIdentifier is not null)
                    {
                        var toMessage = new MoveElementInXamlMessage(
                            messageToSelectedElementIdentifier.Id,
                            new PlacementIdentifier { Container = targetParentElementIdentifier, Index = message.NewPlacement.Index, PropertyName = targetPropertyIdentifier?.Metadata.Name },
                            targetPropertyIdentifier?.Metadata.IsXamlContent ?? false);

                        var r = await MoveElementInXaml(toMessage, revertIdentifier);
                        needs |= r.Needs;
                    }
                }
            }
        }

        needs |= ChangeInfo.Member;

        return (needs, message.NewPlacement.Container, message);
    }

    /// <summary>
    /// Acts only when the target property is collection-like; otherwise it returns None. A move
    /// happens when the source parent or property differs from the target: the element is deleted
    /// first, then re-inserted at a possibly adjusted index. A move onto the same parent and
    /// property is only traced. Any collection-like target adds Hierarchy.
    /// </summary>
    private async Task<ChangeInfo> HandleMoveElement(DependencyObject objectToMove, DependencyObject? targetParentElement, IProperty? targetProperty, int targetInsertIndex, DependencyObject? originalParentToMoveFrom, ElementIdentifier originalIndexSelectionIdentifier, IProperty? originalProperty, string revertIdentifier)
    {
        var needs = ChangeInfo.None;

        if (targetProperty?.IsCollectionLike == true)
        {
            // In case the source property (target property from) isn't equal to the target
            if (originalParentToMoveFrom != null && (originalParentToMoveFrom != targetParentElement || targetProperty != originalProperty))
            {

                // handle delete the object we dragged
                if (this.Log().IsEnabled(LogLevel.Trace))
                {
                    this.Log().LogTrace($"Moving Element: {objectToMove.GetType().Name} from {originalParentToMoveFrom.GetType().Name} to {targetParentElement!.GetType().Name}");
                }

                var indexSelectionIdentifier = originalIndexSelectionIdentifier;

                // The delete uses its own fixed revert identifier, "delete before", not the
                // caller's.
                var message3 = DeleteElementMessage.Create(indexSelectionIdentifier);
                var deleteResult = await DeleteElement(message3, "delete before");
                needs |= deleteResult.Needs;

                if (deleteResult.Needs.HasFlag(ChangeInfo.Prepashe))
                {
                    await Task.Delay(2000);
                    await WaitForAllDrawQueues();
                    await WaitForAllDrawQueues();
                }

                var insertAt = targetInsertIndex;
                // Only a delete from the same parent and property, above the target index, shifts
                // later siblings up by one. Example: delete sibling 1 and insert at index 3, and the
                // insert goes to index 2.
                if (originalParentToMoveFrom == targetParentElement &&
                    Equals(targetProperty.Metadata.Name, originalProperty?.Metadata.Name) &&
                    message3.SiblingIndex < targetInsertIndex &&
                    targetInsertIndex > -1)
                {
                    //item is deleted from a position where its position in list is before, so next element moves up, so we must decrement the index.
                    insertAt--;
                }

                // Only after the move was queued do Member and, following a two-second pause,
                // Preview and Hierarchy get reported.
                if (MoveElementToIndex(targetParentElement, objectToMove, insertAt, targetProperty, revertIdentifier))
                {
                    needs |= ChangeInfo.Member;
                    await Task.Delay(2000);
                    needs |= ChangeInfo.Preview | ChangeInfo.Hierarchy;
                }
            }
            else
            {
                // Moving on same element, x/y updates are encode
                if (this.Log().IsEnabled(LogLevel.Trace))
                {
                    this.Log().LogTrace($"Same Element:{originalParentToMoveFrom.GetType().Name} Index: {targetInsertIndex}");
                }
            }

            needs |= ChangeInfo.Hierarchy;
        }

        return needs;
    }


    /// <summary>
    /// Converts the live objects to element identifiers and builds a XAML move from them. The
    /// content flag comes from the property metadata, defaulting to false.
    /// </summary>
    private bool MoveElementToIndex(DependencyObject? targetElement, DependencyObject? elementToDelete, int insertIndex, IProperty? property, string revertIdentifier)
    {
        var placement = new PlacementIdentifier()
        {
            Container = targetElement?.ToElementIdentifier(),
            Index = insertIndex,
            PropertyName = property?.Metadata.Name
        };

        var messageToXaml = new MoveElementInXamlMessage(elementToDelete?.ToElementIdentifier(), placement, property?.Metadata.IsXamlContent ?? false);
        var internalMoveElementInXamlResult = InternalMoveElementInXaml(messageToXaml, revertIdentifier);

        return internalMoveElementInXamlResult;
    }

    public async Task RemoveAnyPreviewElements()
    {
    }

    /// <summary>
    /// Finds the file's modifier (a null file name is looked up as empty) and deletes the element
    /// at the message path. The resulting whole-file text is queued as a single-file operation. The
    /// returned flags are None on every path, including success.
    /// </summary>
    private async Task<(ChangeInfo Needs, ElementIdentifierWithPath? container, BaseRevertibleMessage? message)> DeleteElement(DeleteElementMessage message, string revertIdentifier)
    {
        var needs = ChangeInfo.None;

        if (this.Log().IsEnabled(LogLevel.Trace))
        {
            this.Log().LogTrace($"Removing element on path '{message.Path}'");
        }

        if (!_shadowDom.TryGetModifier(message.Element.FileName ?? string.Empty, out var modifier))
        {
            if (this.Log().IsEnabled(LogLevel.Error))
            {
                this.Log().LogError($"Failed to find file '{message.Element.FileName}' in ShadowXD");
            }

            return (needs, null, null);
        }


        if (modifier.TryDeleteElement(message.Path, out var errorMessage, out var updatedFile) == false)
        {

            if (this.Log().IsEnabled(LogLevel.Error))
            {
                this.Log().LogError($"Failed to delete XAML code for element '{message.Element.FileLocation}'. Error: {errorMessage}");
            }

            return (needs, null, null);
        }

        // Undo history is recorded only when the message asks for it. The revert list gets an
        // entry built from the MoveElementsMessage and AddElementMessage names, and the restore
        // list the same names swapped. Without the request, both lists passed along are null.
        var revertVirtualStack = message.ShowUndoWhenSyncComplete ? _innerRevertVirtualStack : null;
        var restoreVirtualStack = message.ShowUndoWhenSyncComplete ? _innerRestoreVirtualStack : null;
        revertVirtualStack?.Add(new HistoryEntry(nameof(MoveElementsMessage), nameof(AddElementMessage)));
        restoreVirtualStack?.Add(new HistoryEntry(nameof(AddElementMessage), nameof(MoveElementsMessage)));

        var operation = FileUpdateOperation.Create(
            new[] { FileUpdateOperationItem.Create(message.Element.FileName ?? string.Empty, updatedFile) },
            revertVirtualStack: revertVirtualStack,
            restoreVirtualStack: restoreVirtualStack,
            revertIdentifier: revertIdentifier);

        EnqueueUpdateOperation(operation);

        return (needs, null, null);
    }

    /// <summary>
    /// Resolves the root element from the identifier's Id. An empty path returns that root.
    /// Otherwise the object descriptor walks the path, and a result that is not a DependencyObject
    /// counts as failure.
    /// </summary>
    public bool TryGetObjectFromPath(ElementIdentifierWithPath identifier, [NotNullWhen(true)] out DependencyObject? element)
    {
        element = null;

        if (TryGetElement(identifier.Id, out var rootElement))
        {
            if (identifier.IsEmptyPath)
            {
                element = rootElement;

                return true;
            }

            if (_objectDescriptor.TryGetObjectAtPath(rootElement, identifier.Path, this, out var obj)
                && obj is DependencyObject dependencyObject)
            {
                element = dependencyObject;

                return true;
            }
        }

        return false;
    }


    /// <summary>
    /// Wraps TryGetElements with a one-item collection expression and passes along the optional
    /// alternative root. It succeeds only when at least one result exists and the first one is not
    /// null.
    /// </summary>
    public bool TryGetElement(ElementIdentifier identifier, [NotNullWhen(true)] out FrameworkElement? element, FrameworkElement? alternativeRootElement = null)
    {
        if (TryGetElements([identifier], out var elements, alternativeRootElement)
            && elements is { Length: > 0 })
        {
            return (element = elements[0]) != null;
        }
        else
        {
            element = null;
            return false;
        }
    }
}
