/*
 * Wraps an AgentContext for display as a chip, deriving a text label and, for image contexts, a
 * bitmap thumbnail. The constructor and each later AgentContext change recompute both, through
 * GetDisplayText and UpdateImageThumbnail.
 */
using System;
using System.Threading.Tasks;
using Microsoft.Extensions.Logging;
using Microsoft.UI.Xaml.Media;
using Microsoft.UI.Xaml.Media.Imaging;
using CommunityToolkit.Mvvm.ComponentModel;
using System.IO;
using Uno.UI.HotDesign.Messages;
using Uno.UI.HotDesign.Models;
using Windows.Storage.Streams;
using Uno.Extensions;

namespace Uno.UI.HotDesign.Chat;

public partial class ChipViewModel : ObservableObject
{
	[ObservableProperty] private AgentContext _agentContext;

	[ObservableProperty] private string _displayName;

	[ObservableProperty]
	private ImageSource _imageThumbnail;

	public ChipViewModel(AgentContext agentContext)
	{
		AgentContext = agentContext;
		DisplayName = GetDisplayText();
		// The returned task is not awaited, so the thumbnail is set whenever decoding finishes.
		UpdateImageThumbnail();
	}

	async partial void OnAgentContextChanged(AgentContext value)
	{
		try
		{
			DisplayName = GetDisplayText();
			await UpdateImageThumbnail();
		}
		catch (Exception e)
		{
			this.Log().LogWarning(e, "Failed to update image thumbnail");
		}
	}

	/// <summary>
	/// Example: a TypeOnly context with ContextValue "Foo" shows "Foo (Type only)". Any case that
	/// yields null, including options not listed, falls back to the option's description.
	/// </summary>
	public string GetDisplayText() =>
		AgentContext.Option switch
		{
			AgentContextOptions.DataContext => AgentContext.ContextValue,
			AgentContextOptions.TypeOnly => AgentContext.ContextValue + " (Type only)",
			AgentContextOptions.PriorGeneration => AgentContext.Text,
			AgentContextOptions.Selection => AgentContext.ContextValue,
			AgentContextOptions.Image => AgentContext.ContextValue ?? AgentContext.ImageFileName,
			_ => null
		}
		?? EnumExtensions.GetDescription(AgentContext.Option);

	public async Task UpdateImageThumbnail()
	{
		// Only image contexts with both data and a MIME type get a thumbnail; otherwise the
		// previous thumbnail stays in place.
		if (AgentContext.Option == AgentContextOptions.Image 
			&& AgentContext.ImageData is not null 
			&& AgentContext.ImageMimeType is not null)
		{
			// Convert image data to BitmapImage for display
			var bitmapImage = new Microsoft.UI.Xaml.Media.Imaging.BitmapImage();

			using (var stream = new MemoryStream(AgentContext.ImageData))
			{
				// BitmapImage reads the bytes through a random-access stream wrapped around the
				// in-memory stream; both streams are disposed once SetSourceAsync completes.
				using var randomAccessStream = stream.AsRandomAccessStream();
				await bitmapImage.SetSourceAsync(randomAccessStream);
			}

			ImageThumbnail = bitmapImage;
		}
	}
}
