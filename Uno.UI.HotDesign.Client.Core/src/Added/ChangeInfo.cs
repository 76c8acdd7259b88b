// What a designer change touched, so the client refreshes only those parts; and the change-history contract IAppUpdater extends.
namespace Uno.UI.HotDesign;

[Flags]
internal enum ChangeInfo
{
	None = 0,
	AppChange = 1 << 0,
	Selection = 1 << 1,
	Overlay = 1 << 2,
	Hierarchy = 1 << 3,
	ChangeLog = 1 << 4,
	Member = 1 << 5,
	Prepashe = 1 << 6,
	Post = 1 << 7,
	Preview = 1 << 8,
	Toolbox = 1 << 9,
	NamedElements = 1 << 10,
	RecreateHierarchy = 1 << 11,
	SelectedElements = 1 << 12,
	ShadowDomUpdated = 1 << 13,
	TemplateDefinition = 1 << 14,
	UnsavedChanges = 1 << 15,
	Updated = 1 << 16,
	DataContextChanged = 1 << 17,
	CompiledSourcesAffected = 1 << 18,
}

internal interface IChangeHistoryService
{
	event EventHandler? UpdatingXamlRequiringHotReloadStarted;
	event EventHandler? UpdatingXamlRequiringHotReloadCompleted;
}

internal interface IUpdatable<T>
{
	Task UpdateAsync(CancellationToken ct, T newerInstance);
}
