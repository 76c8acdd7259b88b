using System;
using System.Collections.Generic;
using Uno.UI.HotDesign.Models;

namespace Uno.UI.HotDesign.Messages;

#nullable enable

/// <summary>
/// A message for the ChatView.
/// </summary>
public sealed record ChatViewMessage(
	ChatMessageType Type,
	Guid? GenerationRequestId,
	Guid? GenerationThreadId,
	string? Text,
	string? XAML,
	string? ExceptionMessage,
	IReadOnlyList<AgentContext>? AgentContextOptions,
	XamlGenerationOptions? XamlGenerationOptions, 
	byte[]? BitmapBytes, 
	int?PixelWidth, 
	int? PixelHeight);
