// Stand-in for Uno.AI.XamlGeneration's XamlDesignCoordinator: design threads that build XAML from the
// prompt, data context and base XAML they are given (no AI service), reporting the contract's stages.
using System.Collections.Concurrent;
using System.Collections.Immutable;
using System.Xml.Linq;
using Microsoft.Extensions.Logging;
using Uno.AI.XamlGeneration.Contracts;

namespace Uno.AI.XamlGeneration.Services;

public sealed class XamlDesignCoordinator : IXamlDesignCoordinator
{
	private readonly ConcurrentDictionary<Guid, IXamlDesignThread> threads = new();
	private readonly ILogger? logger;

	public XamlDesignCoordinator(object application, object? xamlRoot, string? bearerToken, ILoggerFactory? loggerFactory, XamlGenerationConfiguration configuration)
	{
		if (string.IsNullOrWhiteSpace(bearerToken))
			throw new UnauthorizedAccessException("Invalid or missing license token");
		logger = loggerFactory?.CreateLogger<XamlDesignCoordinator>();
	}

	public async Task<(Guid ThreadId, string GeneratedXaml, string VisualTreeDescription)> CreateThreadAndRunAsync(DesignThreadInitializeOptions options, IProgress<DesignProgress> progress, CancellationToken ct)
	{
		var thread = new XamlDesignThread();
		threads[thread.Id] = thread;
		var (xaml, tree) = await thread.InitializeAndRunAsync(options, progress, ct);
		logger?.LogInformation("Design thread {ThreadId} generated {Length} characters", thread.Id, xaml.Length);
		return (thread.Id, xaml, tree);
	}

	public Task<(Guid ThreadId, string GeneratedXaml, string VisualTreeDescription)> CloneThreadAndImproveAsync(Guid baseThreadId, DesignThreadImproveOptions options, IProgress<DesignProgress> progress, CancellationToken ct) =>
		TryGetThread(baseThreadId, out var thread)
			? CloneThreadAndImproveAsync(thread, options, progress, ct)
			: throw new KeyNotFoundException($"Design thread {baseThreadId} not found");

	public async Task<(Guid ThreadId, string GeneratedXaml, string VisualTreeDescription)> CloneThreadAndImproveAsync(IXamlDesignThread baseDesignThread, DesignThreadImproveOptions options, IProgress<DesignProgress> progress, CancellationToken ct)
	{
		var clone = baseDesignThread.Clone();
		threads[clone.Id] = clone;
		var (xaml, tree) = await clone.ImproveAsync(options, progress, ct);
		return (clone.Id, xaml, tree);
	}

	public bool TryGetThread(Guid id, out IXamlDesignThread thread) => threads.TryGetValue(id, out thread!);
	public IEnumerable<Guid> ListThreadIds() => threads.Keys;
	public bool RemoveThread(Guid id) => threads.TryRemove(id, out _);
}

internal sealed class XamlDesignThread : IXamlDesignThread
{
	private static readonly XNamespace Ns = "http://schemas.microsoft.com/winfx/2006/xaml/presentation";
	private static readonly XNamespace X = "http://schemas.microsoft.com/winfx/2006/xaml";
	private ImmutableArray<IChatMessage> history = [];
	private XDocument? document;

	public Guid Id { get; } = Guid.NewGuid();
	public Guid? ParentThreadId { get; set; }
	public IXamlDesignThreadSnapshot Snapshot => new ThreadSnapshot(Id, history, document?.ToString() ?? string.Empty, document is not null);

	public Task<(string GeneratedXaml, string VisualTreeDescription)> InitializeAndRunAsync(DesignThreadInitializeOptions options, IProgress<DesignProgress> progress, CancellationToken ct)
	{
		options.Validate();
		progress.Report(new DesignProgress(DesignStage.UxDesignStarted));
		var root = options.RootElementType switch { RootElementType.Unspecified => "Page", var r => r.ToString() };
		document = string.IsNullOrWhiteSpace(options.BaseXaml)
			? new XDocument(new XElement(Ns + root, new XAttribute(XNamespace.Xmlns + "x", X), new XElement(Ns + "StackPanel")))
			: XDocument.Parse(options.BaseXaml);
		if (options.XamlViewName is { Length: > 0 } name && document.Root!.Attribute(X + "Class") is null)
			document.Root.Add(new XAttribute(X + "Class", name));
		progress.Report(new DesignProgress(DesignStage.UxDesignCompleted));
		ct.ThrowIfCancellationRequested();
		progress.Report(new DesignProgress(DesignStage.XamlGenerationStarted));
		// The data context's public properties become bound text lines; a type-only context names the type itself.
		var dataType = options.DataContext as Type ?? options.DataContext?.GetType();
		foreach (var property in dataType?.GetProperties() ?? [])
			ContentPanel().Add(new XElement(Ns + "TextBlock", new XAttribute("Text", $"{{Binding {property.Name}}}")));
		AddPrompt(options.UserInput);
		progress.Report(new DesignProgress(DesignStage.XamlGenerationCompleted));
		return Task.FromResult(Result());
	}

	public Task<(string GeneratedXaml, string VisualTreeDescription)> ImproveAsync(DesignThreadImproveOptions options, IProgress<DesignProgress> progress, CancellationToken ct)
	{
		options.Validate();
		if (document is null)
		{
			progress.Report(new DesignProgress(DesignStage.ImprovementNoXamlProvided));
			return Task.FromResult((string.Empty, string.Empty));
		}
		progress.Report(new DesignProgress(DesignStage.ImprovementStarted));
		ct.ThrowIfCancellationRequested();
		AddPrompt(options.UserInput);
		progress.Report(new DesignProgress(DesignStage.ImprovementCompleted));
		return Task.FromResult(Result());
	}

	public IXamlDesignThread Clone() => new XamlDesignThread { ParentThreadId = Id, history = history, document = document is null ? null : new XDocument(document) };

	/// <summary>Each line of the prompt becomes a TextBlock in the view's first panel.</summary>
	private void AddPrompt(string? prompt)
	{
		if (string.IsNullOrWhiteSpace(prompt))
			return;
		history = history.Add(new ChatMessage("user", prompt));
		foreach (var line in prompt.Split('\n', StringSplitOptions.RemoveEmptyEntries | StringSplitOptions.TrimEntries))
			ContentPanel().Add(new XElement(Ns + "TextBlock", new XAttribute("Text", line)));
		history = history.Add(new ChatMessage("assistant", document!.ToString()));
	}

	private XElement ContentPanel()
	{
		var root = document!.Root!;
		var panel = root.Elements().FirstOrDefault(e => e.Name.LocalName.EndsWith("Panel") || e.Name.LocalName == "Grid");
		if (panel is null)
			root.Add(panel = new XElement(Ns + "StackPanel"));
		return panel;
	}

	private (string, string) Result() => (document!.ToString(), Describe(document.Root!, 0));

	private static string Describe(XElement element, int depth) =>
		new string(' ', depth * 2) + element.Name.LocalName + (element.Attribute("Text") is { } text ? $" \"{text.Value}\"" : string.Empty) + "\n"
		+ string.Concat(element.Elements().Select(child => Describe(child, depth + 1)));

	private sealed record ChatMessage(string Role, string Content) : IChatMessage
	{
		public string AuthorName => Role;
		public IReadOnlyDictionary<string, object> Metadata { get; } = new Dictionary<string, object>();
	}

	private sealed record ThreadSnapshot(Guid ThreadId, ImmutableArray<IChatMessage> ChatHistory, string GeneratedXaml, bool IsInitialized) : IXamlDesignThreadSnapshot;
}
