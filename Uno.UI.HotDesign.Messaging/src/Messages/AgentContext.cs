using System;
using Uno.UI.HotDesign.Models;

namespace Uno.UI.HotDesign.Messages;

/// <summary>
/// Describes the context to be used in a prompt's generation
/// </summary>
/// <param name="Option">The context option to be used</param>
/// <param name="ContextValue">The value of the context</param>
/// <param name="ImageFileName">The name of the file containing the image context (required if Option is ImageContext)</param>
/// <param name="ImageData">The content of the file containing the image context (required if Option is ImageContext)</param>
/// <param name="ImageMimeType">The Mime type of the file containing the image context (required if Option is ImageContext)</param>
/// <param name="GenerationThreadId">The identifier of the thread this context was generated for (if not a new context)</param>
/// <param name="GenerationRequestId">The identifier of the generation request this context was generated for (if not a new context)</param>
/// <param name="Text">The text of the prompt to use to generate the UI</param>
/// <param name="XAML">The XAML of the prompt to use to generate the UI</param>
public sealed record AgentContext(AgentContextOptions Option, string? ContextValue, string? ImageFileName, byte[]? ImageData, string? ImageMimeType, Guid? GenerationThreadId = null, Guid? GenerationRequestId = null, string? Text = null, string? XAML = null);
