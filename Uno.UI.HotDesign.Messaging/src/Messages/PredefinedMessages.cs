namespace Uno.UI.HotDesign.Messages;

/// <summary>
/// Member values are implicit, so inserting or reordering members changes the value of every later
/// member.
/// </summary>
internal enum PredefinedMessages
{
	DevServerConnectionIssue,
	HotReloadDiagnostic_UpdatingUI,
	HotReloadDiagnostic_CompletedNoTypeUpdates,
	HotReloadDiagnostic_UpdatingUICompleted,
	HotReloadDiagnostic_ReloadRequested,

	/// <summary>
	/// From here on, most members report a failed edit or lookup.
	/// </summary>
	UnableToSelectElement,

	/// <summary>
	/// String parameter {0} Error message/reason. If any file was saved, it will be reverted when this message is shown.
	/// </summary>
	UnableToPositionDroppedElement,
	UnableToAddToSelectedElement,
	AddElementFailed,
	DeleteElementFailed,
	MoveElementInXamlFailed,
	MoveElementsFailed,

	/// <summary>
	/// String parameter {0} File path.
	/// </summary>
	ChangedPropertiesOnElementFailed,
	ReturnParentTemplateFailed,
	AddParentToElementFailed,

	/// <summary>
	/// String parameter {0} Property name.
	/// </summary>
	UpdatingPropertyFailed,
	RestoringChange,
	UndoingChange,
	UnableToFindXamlForElement,

	/// <summary>
	/// String parameter {0} File path.
	/// </summary>
	UnableToSaveUpdatedXamlFileToDisk,
	NotImplemented,

	/// <summary>
	/// String parameter {0} Property name.
	/// </summary>
	UpdatingPropertySuccess,
	/// <summary>
	/// Success messages follow; UpdatingPropertySuccess just above belongs with them.
	/// </summary>
	CopiedToClipboard,
	CopyExceptionToClipboard,
	AddElementSuccess,
	AddPropertyElementSuccess,
	DeleteElementSuccess,
	MoveElementInXamlSuccess,
	MoveElementsSuccess,

	/// <summary>
	/// Two string parameters: {0} File path, {1} Property name.
	/// </summary>
	ChangedPropertyOnElementSuccess,
	ChangedPropertiesOnElementSuccess,
	ReturnParentTemplateSuccess,
	AddParentToElementSuccess,

	/// <summary>
	/// Last member; adding new members after it keeps existing values stable.
	/// </summary>
	TooSmallForInPlaceEdit,
	SelectionFailed,
	DiagnosticFailMessage,

	// Names Uno.UI.HotDesign.Client uses for the messages above
	IncorrectInPlaceDataEditSize = TooSmallForInPlaceEdit,
	ReturnParentTemplate = ReturnParentTemplateSuccess,
	DeleteElement = DeleteElementSuccess,
	ElementMoved = MoveElementInXamlSuccess,
	UpdatedPropertyInElement = ChangedPropertyOnElementSuccess,
	UpdatedMultiplePropertiesOneElement = ChangedPropertiesOnElementSuccess,
	RuntimeUpdatePropertyMessage = UpdatingPropertySuccess,
	RuntimeUpdateErrorMessage = UpdatingPropertyFailed,
	FailedToEditProperties = ChangedPropertiesOnElementFailed,
	FailedToEditElements = MoveElementsFailed,
	FailedEditTemplate = ReturnParentTemplateFailed,
	DropError = UnableToPositionDroppedElement,
	ElementSelectionNotSupported = UnableToSelectElement,
	AddPropertyToElementFailed = AddElementFailed,
	AddTextToPageFailed = DeleteElementFailed,
	AddTextToPageSuccess = AddElementSuccess,
	AddTextToPagePropertySuccess = AddPropertyElementSuccess,
	HotDesignHandleElementMoving = MoveElementsSuccess,
	PageApplicationError = MoveElementInXamlFailed
}
