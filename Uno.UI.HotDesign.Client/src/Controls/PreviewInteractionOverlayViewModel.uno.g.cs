#nullable enable

using Uno.UI.HotDesign.Messages;
using Uno.UI.RemoteControl;

namespace Uno.UI.HotDesign.Client.Controls
{
	internal sealed partial class PreviewInteractionOverlayViewModel : global::CommunityToolkit.Mvvm.ComponentModel.ObservableObject
	{
		private readonly Uno.UI.HotDesign.Client.ApplicationMode.IAppModeManager _appModeManager;

		[global::CommunityToolkit.Mvvm.ComponentModel.ObservablePropertyAttribute]
		[global::CommunityToolkit.Mvvm.ComponentModel.NotifyPropertyChangedForAttribute("IsEditComponentVisible", "IsBackToPreviewVisible", "IsOverlayVisible")]
		private global::Uno.UI.HotDesign.PreviewInteractionMode _interactionMode;


		public bool IsEditComponentVisible => InteractionMode == global::Uno.UI.HotDesign.PreviewInteractionMode.EditComponent;

		public bool IsBackToPreviewVisible => InteractionMode == global::Uno.UI.HotDesign.PreviewInteractionMode.BackToPreview;

		public bool IsOverlayVisible => InteractionMode != global::Uno.UI.HotDesign.PreviewInteractionMode.None;

		[global::CommunityToolkit.Mvvm.ComponentModel.ObservablePropertyAttribute]
		[global::CommunityToolkit.Mvvm.ComponentModel.NotifyPropertyChangedForAttribute("IsEditComponentVisible", "IsBackToPreviewVisible")]
		private bool _isPointerOver;

		public Uno.UI.HotDesign.IMessageBrokerRegistration Broker { get; }
		public PreviewInteractionOverlayViewModel(Uno.UI.HotDesign.IMessageBrokerRegistration broker, Uno.UI.HotDesign.Client.ApplicationMode.IAppModeManager appModeManager)
		{
			Broker = broker;
			_appModeManager = appModeManager;
		}

		internal void ClearPointerOver()
		{
			IsPointerOver = false;
		}

		internal void SetPointerOver()
		{
			IsPointerOver = true;
		}

		internal Uno.UI.HotDesign.Preview CurrentPreview => _appModeManager.PreviewEditor.CurrentPreview as Preview;

		public void SetInteractionMode(bool isPreviewMode)
		{
			var hideMode = CurrentPreview == null && isPreviewMode;

			InteractionMode = hideMode
				? PreviewInteractionMode.None
				: isPreviewMode ? PreviewInteractionMode.EditComponent : PreviewInteractionMode.BackToPreview;
		}

		[global::CommunityToolkit.Mvvm.Input.RelayCommand]
		public void EditPreviewComponent()
		{
			if (CurrentPreview is not { } preview || GetPreviewParameters() is not { ElementID: { } } config)
			{
				return;
			}

			IMessage message;

			if (config.TemplatePropertyName is { } templateName)
			{
				var path = (ElementIdentifierWithPath)config.ElementID;
				path += new ElementSelectionPath(null, templateName, null);

				if (config.DataPropertyName is { } dataPropertyName)
				{
					path += new ElementSelectionPath(null, dataPropertyName, null);
				}

				message = new EditTemplateMessage(path);
			}
			else
			{
				message = new EditUserControlMessage(config.ElementID);
			}

			Broker.SendMessage(message);
		}

		[global::CommunityToolkit.Mvvm.Input.RelayCommand]
		private void BackToPreview()
		{
			Broker.SendMessage(new ClosePreviewMessage());
		}
	}
}
