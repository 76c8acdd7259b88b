using System.Text.Json;
using Uno.Extensions;
using System.Text.Json.Serialization;
using System.Text.Json.Serialization.Metadata;

namespace Uno.UI.HotDesign.Messages
{
	/// <summary>
	/// Provides serialization metadata for <see cref="ServerAddPreviewRequestMessage"/>.
	/// </summary>
	/// <remarks>
	/// <para>
	/// This is a source-generated <see cref="JsonSerializerContext"/> that provides
	/// high-performance, reflection-free serialization for the
	/// <see cref="ServerAddPreviewRequestMessage"/> type.
	/// </para>
	///
	/// <para>
	/// If new JSON properties are added to <see cref="ServerAddPreviewRequestMessage"/>,
	/// they <b>must</b> be registered in this context (for example via
	/// additional <see cref="JsonSerializableAttribute"/> declarations or explicit
	/// handling) to ensure continued correct and AOT-safe serialization.
	/// </para>
	/// </remarks>
	[JsonSerializable(typeof(ServerAddPreviewRequestMessage))]
	internal sealed partial class ServerAddPreviewRequestMessageContext
		: JsonSerializerContext;
}
