/*
 * Turns the chips attached to a prompt into a XamlGenerationOptions request. The first
 * PriorGeneration chip supplies the thread id and the XAML. Three flags record whether any
 * DataContext-or-TypeOnly chip, any DataContext chip and any Selection chip is present. Image
 * chips become the UserImages list.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using Uno.Extensions;
using Uno.UI.HotDesign.Models;
using Uno.UI.HotDesign.Messages;
using Uno.Extensions.Specialized;
using System.Linq;
using System.Text.Json;

namespace Uno.UI.HotDesign.Chat;

public static class XamlGenerationOptionsExtensions
{
	/// <summary>
	/// The PriorGeneration search runs twice, once per field; when there is no such chip, both
	/// arguments are null.
	/// </summary>
	public static XamlGenerationOptions AsOptions(
		this ObservableCollection<ChipViewModel> context,
		string userPrompt,
		string rootElementTypeName) =>
		new XamlGenerationOptions(
			context
				.FirstOrDefault(c => c.AgentContext.Option is AgentContextOptions.PriorGeneration)
				?.AgentContext?.GenerationThreadId,
			context
				.FirstOrDefault(c => c.AgentContext.Option is AgentContextOptions.PriorGeneration)
				?.AgentContext?.XAML,
			userPrompt,
			rootElementTypeName,
			context.Any(c => c.AgentContext.Option is AgentContextOptions.DataContext or AgentContextOptions.TypeOnly),
			context.Any(c => c.AgentContext.Option is AgentContextOptions.DataContext),
			context.Any(c => c.AgentContext.Option is AgentContextOptions.Selection))
		{
			UserImages = GetImagesFromContext(context)
		};

	/// <summary>
	/// Returns null when there are no image chips, but an empty list when image chips exist and
	/// every one of them lacks data or a MIME type.
	/// </summary>
	private static IReadOnlyList<(byte[] ImageData, string MimeType)>? GetImagesFromContext(ObservableCollection<ChipViewModel> context)
	{
		var imageChips = context.Where(c => c.AgentContext.Option is AgentContextOptions.Image).ToList();
		if (imageChips.Count == 0)
		{
			return null;
		}

		return imageChips
			.Where(img => img.AgentContext.ImageData is not null && img.AgentContext.ImageMimeType is not null)
			.Select(img => (img.AgentContext.ImageData!, img.AgentContext.ImageMimeType!))
			.ToList();
	}
}
