/*
 * Supplies System.Text.Json serialization metadata for HierarchyResponseMessage and ScopeTreeNode
 * as part of a JsonSerializerContext that also acts as a type-info resolver.
 * HierarchyResponseMessagePropInit describes eleven properties: three declared on
 * HierarchyResponseMessage and eight inherited from HotDesignMessage.
 * HierarchyResponseMessageSerializeHandler is a direct writer that emits nine of those properties
 * and hands nested objects to the context's other serialize handlers. Because several properties
 * are init-only and their setters throw, HierarchyResponseMessageCtorParamInit tells the
 * deserializer to supply them as constructor or initializer arguments instead. The ScopeTreeNode
 * property caches the type info it resolves through Options, and Create_ScopeTreeNode builds that
 * info unless a runtime custom converter takes over.
 */
using System;
using System.CodeDom.Compiler;
using System.Collections.Concurrent;
using System.Collections.Immutable;
using System.Collections.ObjectModel;
using System.Reflection;
using System.Runtime.Versioning;
using System.Text.Json;
using System.Text.Json.Serialization;
using System.Text.Json.Serialization.Metadata;
using Uno.UI.HotDesign;
using Uno.UI.HotDesign.Models;

namespace Uno.UI.HotDesign.Messages
{
	internal sealed partial class HierarchyResponseMessageContext : JsonSerializerContext, IJsonTypeInfoResolver
	{
		/// <summary>
		/// Returns one JsonPropertyInfo per serializable member, each pairing a static getter
		/// delegate with a setter rule so values are read and written without reflection. The
		/// AttributeProviderFactory lambdas look up the PropertyInfo by name and type only when the
		/// serializer asks for attributes.
		/// </summary>
		private static JsonPropertyInfo[] HierarchyResponseMessagePropInit(JsonSerializerOptions options)
		{
			// The length 11 must equal the number of info blocks filled below; adding a property
			// means growing this array and filling the new slot.
			var properties = new JsonPropertyInfo[11];

			// Root, ScopeRoot and CurrentScopeId are init-only: their setters throw, so on
			// deserialization their values must arrive through the matching entries in
			// HierarchyResponseMessageCtorParamInit.
			var info0 = new JsonPropertyInfoValues<global::Uno.UI.HotDesign.Models.HierarchyItem?>
			{
				IsProperty = true,
				IsPublic = true,
				IsVirtual = false,
				DeclaringType = typeof(global::Uno.UI.HotDesign.Messages.HierarchyResponseMessage),
				Converter = null,
				Getter = static obj => ((global::Uno.UI.HotDesign.Messages.HierarchyResponseMessage)obj).Root,
				Setter = static (obj, value) => throw new InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
				IgnoreCondition = default,
				HasJsonInclude = false,
				IsExtensionData = false,
				NumberHandling = default,
				PropertyName = "Root",
				JsonPropertyName = null,
				AttributeProviderFactory = static () => typeof(global::Uno.UI.HotDesign.Messages.HierarchyResponseMessage).GetProperty("Root", BindingFlags.Public | BindingFlags.Instance | BindingFlags.NonPublic, binder: null, typeof(global::Uno.UI.HotDesign.Models.HierarchyItem), Array.Empty<Type>(), modifiers: null)
			};
			properties[0] = JsonMetadataServices.CreatePropertyInfo<global::Uno.UI.HotDesign.Models.HierarchyItem?>(options, info0);
			var info1 = new JsonPropertyInfoValues<global::Uno.UI.HotDesign.Messages.ScopeTreeNode?>
			{
				IsProperty = true,
				IsPublic = true,
				IsVirtual = false,
				DeclaringType = typeof(global::Uno.UI.HotDesign.Messages.HierarchyResponseMessage),
				Converter = null,
				Getter = static obj => ((global::Uno.UI.HotDesign.Messages.HierarchyResponseMessage)obj).ScopeRoot,
				Setter = static (obj, value) => throw new InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
				IgnoreCondition = default,
				HasJsonInclude = false,
				IsExtensionData = false,
				NumberHandling = default,
				PropertyName = "ScopeRoot",
				JsonPropertyName = null,
				AttributeProviderFactory = static () => typeof(global::Uno.UI.HotDesign.Messages.HierarchyResponseMessage).GetProperty("ScopeRoot", BindingFlags.Public | BindingFlags.Instance | BindingFlags.NonPublic, binder: null, typeof(global::Uno.UI.HotDesign.Messages.ScopeTreeNode), Array.Empty<Type>(), modifiers: null)
			};
			properties[1] = JsonMetadataServices.CreatePropertyInfo<global::Uno.UI.HotDesign.Messages.ScopeTreeNode?>(options, info1);
			var info2 = new JsonPropertyInfoValues<global::Uno.UI.HotDesign.Messages.ElementIdentifierWithPath?>
			{
				IsProperty = true,
				IsPublic = true,
				IsVirtual = false,
				DeclaringType = typeof(global::Uno.UI.HotDesign.Messages.HierarchyResponseMessage),
				Converter = null,
				Getter = static obj => ((global::Uno.UI.HotDesign.Messages.HierarchyResponseMessage)obj).CurrentScopeId,
				Setter = static (obj, value) => throw new InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
				IgnoreCondition = default,
				HasJsonInclude = false,
				IsExtensionData = false,
				NumberHandling = default,
				PropertyName = "CurrentScopeId",
				JsonPropertyName = null,
				AttributeProviderFactory = static () => typeof(global::Uno.UI.HotDesign.Messages.HierarchyResponseMessage).GetProperty("CurrentScopeId", BindingFlags.Public | BindingFlags.Instance | BindingFlags.NonPublic, binder: null, typeof(global::Uno.UI.HotDesign.Messages.ElementIdentifierWithPath), Array.Empty<Type>(), modifiers: null)
			};
			properties[2] = JsonMetadataServices.CreatePropertyInfo<global::Uno.UI.HotDesign.Messages.ElementIdentifierWithPath?>(options, info2);
			// Scope is declared on the HotDesignMessage base, and Setter is null, so it is written
			// when serializing but has no way to be assigned when reading.
			var info3 = new JsonPropertyInfoValues<string>
			{
				IsProperty = true,
				IsPublic = true,
				IsVirtual = false,
				DeclaringType = typeof(global::Uno.UI.HotDesign.Messages.HotDesignMessage),
				Converter = null,
				Getter = static obj => ((global::Uno.UI.HotDesign.Messages.HotDesignMessage)obj).Scope,
				Setter = null,
				IgnoreCondition = default,
				HasJsonInclude = false,
				IsExtensionData = false,
				NumberHandling = default,
				PropertyName = "Scope",
				JsonPropertyName = null,
				AttributeProviderFactory = static () => typeof(global::Uno.UI.HotDesign.Messages.HotDesignMessage).GetProperty("Scope", BindingFlags.Public | BindingFlags.Instance | BindingFlags.NonPublic, binder: null, typeof(string), Array.Empty<Type>(), modifiers: null)
			};
			properties[3] = JsonMetadataServices.CreatePropertyInfo<string>(options, info3);
			// Marks the Scope getter as returning a non-nullable string, so the serializer knows
			// null is not an expected value here; MessageName gets the same flag further down.
			properties[3].IsGetNullable = false;
			// SenderId and ProcessSenderId have ordinary setters, so on deserialization they are
			// assigned after the object is constructed rather than passed to it.
			var info4 = new JsonPropertyInfoValues<int>
			{
				IsProperty = true,
				IsPublic = true,
				IsVirtual = false,
				DeclaringType = typeof(global::Uno.UI.HotDesign.Messages.HotDesignMessage),
				Converter = null,
				Getter = static obj => ((global::Uno.UI.HotDesign.Messages.HotDesignMessage)obj).SenderId,
				Setter = static (obj, value) => ((global::Uno.UI.HotDesign.Messages.HotDesignMessage)obj).SenderId = value,
				IgnoreCondition = default,
				HasJsonInclude = false,
				IsExtensionData = false,
				NumberHandling = default,
				PropertyName = "SenderId",
				JsonPropertyName = null,
				AttributeProviderFactory = static () => typeof(global::Uno.UI.HotDesign.Messages.HotDesignMessage).GetProperty("SenderId", BindingFlags.Public | BindingFlags.Instance | BindingFlags.NonPublic, binder: null, typeof(int), Array.Empty<Type>(), modifiers: null)
			};
			properties[4] = JsonMetadataServices.CreatePropertyInfo<int>(options, info4);
			var info5 = new JsonPropertyInfoValues<int>
			{
				IsProperty = true,
				IsPublic = true,
				IsVirtual = false,
				DeclaringType = typeof(global::Uno.UI.HotDesign.Messages.HotDesignMessage),
				Converter = null,
				Getter = static obj => ((global::Uno.UI.HotDesign.Messages.HotDesignMessage)obj).ProcessSenderId,
				Setter = static (obj, value) => ((global::Uno.UI.HotDesign.Messages.HotDesignMessage)obj).ProcessSenderId = value,
				IgnoreCondition = default,
				HasJsonInclude = false,
				IsExtensionData = false,
				NumberHandling = default,
				PropertyName = "ProcessSenderId",
				JsonPropertyName = null,
				AttributeProviderFactory = static () => typeof(global::Uno.UI.HotDesign.Messages.HotDesignMessage).GetProperty("ProcessSenderId", BindingFlags.Public | BindingFlags.Instance | BindingFlags.NonPublic, binder: null, typeof(int), Array.Empty<Type>(), modifiers: null)
			};
			properties[5] = JsonMetadataServices.CreatePropertyInfo<int>(options, info5);
			var info6 = new JsonPropertyInfoValues<string>
			{
				IsProperty = true,
				IsPublic = true,
				IsVirtual = false,
				DeclaringType = typeof(global::Uno.UI.HotDesign.Messages.HotDesignMessage),
				Converter = null,
				Getter = static obj => ((global::Uno.UI.HotDesign.Messages.HotDesignMessage)obj).MessageName,
				Setter = null,
				IgnoreCondition = default,
				HasJsonInclude = false,
				IsExtensionData = false,
				NumberHandling = default,
				PropertyName = "MessageName",
				JsonPropertyName = null,
				AttributeProviderFactory = static () => typeof(global::Uno.UI.HotDesign.Messages.HotDesignMessage).GetProperty("MessageName", BindingFlags.Public | BindingFlags.Instance | BindingFlags.NonPublic, binder: null, typeof(string), Array.Empty<Type>(), modifiers: null)
			};
			properties[6] = JsonMetadataServices.CreatePropertyInfo<string>(options, info6);
			properties[6].IsGetNullable = false;
			// AlwaysProcess and ThrottleTime carry IgnoreCondition Always with null getter and
			// setter, so they are never written or read; they stay in the metadata only so the
			// serializer knows to exclude them, and the serialize handler leaves them out too.
			var info7 = new JsonPropertyInfoValues<bool>
			{
				IsProperty = true,
				IsPublic = true,
				IsVirtual = true,
				DeclaringType = typeof(global::Uno.UI.HotDesign.Messages.HotDesignMessage),
				Converter = null,
				Getter = null!,
				Setter = null!,
				IgnoreCondition = JsonIgnoreCondition.Always,
				HasJsonInclude = false,
				IsExtensionData = false,
				NumberHandling = default,
				PropertyName = "AlwaysProcess",
				JsonPropertyName = null,
				AttributeProviderFactory = static () => typeof(global::Uno.UI.HotDesign.Messages.HotDesignMessage).GetProperty("AlwaysProcess", BindingFlags.Public | BindingFlags.Instance | BindingFlags.NonPublic, binder: null, typeof(bool), Array.Empty<Type>(), modifiers: null)
			};
			properties[7] = JsonMetadataServices.CreatePropertyInfo<bool>(options, info7);
			var info8 = new JsonPropertyInfoValues<TimeSpan?>
			{
				IsProperty = true,
				IsPublic = true,
				IsVirtual = true,
				DeclaringType = typeof(global::Uno.UI.HotDesign.Messages.HotDesignMessage),
				Converter = null,
				Getter = null!,
				Setter = null!,
				IgnoreCondition = JsonIgnoreCondition.Always,
				HasJsonInclude = false,
				IsExtensionData = false,
				NumberHandling = default,
				PropertyName = "ThrottleTime",
				JsonPropertyName = null,
				AttributeProviderFactory = static () => typeof(global::Uno.UI.HotDesign.Messages.HotDesignMessage).GetProperty("ThrottleTime", BindingFlags.Public | BindingFlags.Instance | BindingFlags.NonPublic, binder: null, typeof(TimeSpan?), Array.Empty<Type>(), modifiers: null)
			};
			properties[8] = JsonMetadataServices.CreatePropertyInfo<TimeSpan?>(options, info8);
			// MessageId is init-only like Root, so its setter throws; it reaches the object
			// through the member-initializer entry at position 3 of the constructor parameter
			// list.
			var info9 = new JsonPropertyInfoValues<long>
			{
				IsProperty = true,
				IsPublic = true,
				IsVirtual = false,
				DeclaringType = typeof(global::Uno.UI.HotDesign.Messages.HotDesignMessage),
				Converter = null,
				Getter = static obj => ((global::Uno.UI.HotDesign.Messages.HotDesignMessage)obj).MessageId,
				Setter = static (obj, value) => throw new InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
				IgnoreCondition = default,
				HasJsonInclude = false,
				IsExtensionData = false,
				NumberHandling = default,
				PropertyName = "MessageId",
				JsonPropertyName = null,
				AttributeProviderFactory = static () => typeof(global::Uno.UI.HotDesign.Messages.HotDesignMessage).GetProperty("MessageId", BindingFlags.Public | BindingFlags.Instance | BindingFlags.NonPublic, binder: null, typeof(long), Array.Empty<Type>(), modifiers: null)
			};
			properties[9] = JsonMetadataServices.CreatePropertyInfo<long>(options, info9);
			// RequiresServerProcessing is virtual and read-only, so the getter dispatches to
			// whatever override the runtime type provides; its value is serialized but ignored
			// when reading.
			var info10 = new JsonPropertyInfoValues<bool>
			{
				IsProperty = true,
				IsPublic = true,
				IsVirtual = true,
				DeclaringType = typeof(global::Uno.UI.HotDesign.Messages.HotDesignMessage),
				Converter = null,
				Getter = static obj => ((global::Uno.UI.HotDesign.Messages.HotDesignMessage)obj).RequiresServerProcessing,
				Setter = null,
				IgnoreCondition = default,
				HasJsonInclude = false,
				IsExtensionData = false,
				NumberHandling = default,
				PropertyName = "RequiresServerProcessing",
				JsonPropertyName = null,
				AttributeProviderFactory = static () => typeof(global::Uno.UI.HotDesign.Messages.HotDesignMessage).GetProperty("RequiresServerProcessing", BindingFlags.Public | BindingFlags.Instance | BindingFlags.NonPublic, binder: null, typeof(bool), Array.Empty<Type>(), modifiers: null)
			};
			properties[10] = JsonMetadataServices.CreatePropertyInfo<bool>(options, info10);
			return properties;
		}

		/// <summary>
		/// Writes the message without consulting property metadata, in the fixed order Root,
		/// ScopeRoot, CurrentScopeId, Scope, SenderId, ProcessSenderId, MessageName, MessageId,
		/// RequiresServerProcessing. Property names come from the PropName_ fields, and any
		/// property added to the metadata must also be written here to appear in this output.
		/// </summary>
		private void HierarchyResponseMessageSerializeHandler(Utf8JsonWriter writer, global::Uno.UI.HotDesign.Messages.HierarchyResponseMessage? value)
		{
			// A null message becomes the JSON literal null rather than an empty object.
			if (value is null)
			{
				writer.WriteNullValue();
				return;
			}

			writer.WriteStartObject();
			// For each nested object the name is written first and the value, possibly null, is
			// handed to the serialize handler for its type, which writes the value part.
			writer.WritePropertyName(PropName_Root);
			var __codegen_temp0 = value.Root;
			HierarchyItemSerializeHandler(writer, __codegen_temp0);
			writer.WritePropertyName(PropName_ScopeRoot);
			var __codegen_temp1 = value.ScopeRoot;
			ScopeTreeNodeSerializeHandler(writer, __codegen_temp1);
			writer.WritePropertyName(PropName_CurrentScopeId);
			var __codegen_temp2 = value.CurrentScopeId;
			ElementIdentifierWithPathSerializeHandler(writer, __codegen_temp2);
			// Utf8JsonWriter.WriteString writes a JSON null when the string value is null, so a
			// null Scope still produces the property.
			writer.WriteString(PropName_Scope, value.Scope);
			writer.WriteNumber(PropName_SenderId, value.SenderId);
			writer.WriteNumber(PropName_ProcessSenderId, value.ProcessSenderId);
			writer.WriteString(PropName_MessageName, value.MessageName);
			writer.WriteNumber(PropName_MessageId, value.MessageId);
			writer.WriteBoolean(PropName_RequiresServerProcessing, value.RequiresServerProcessing);
			writer.WriteEndObject();
		}

		/// <summary>
		/// Describes the arguments the deserializer collects for HierarchyResponseMessage:
		/// positions 0 to 2 are the three init-only nested objects and position 3 is MessageId,
		/// flagged as a member initializer rather than a real constructor parameter. The positions
		/// decide which slot each value occupies in the argument array.
		/// </summary>
		private static JsonParameterInfoValues[] HierarchyResponseMessageCtorParamInit() => new JsonParameterInfoValues[]
		{
			new JsonParameterInfoValues
			{
				// Names are matched against the JSON property names; IsNullable true lets these
				// three reference-typed arguments accept JSON null.
				Name = "Root",
				ParameterType = typeof(global::Uno.UI.HotDesign.Models.HierarchyItem),
				Position = 0,
				HasDefaultValue = false,
				DefaultValue = null,
				IsNullable = true
			},
			new JsonParameterInfoValues
			{
				Name = "ScopeRoot",
				ParameterType = typeof(global::Uno.UI.HotDesign.Messages.ScopeTreeNode),
				Position = 1,
				HasDefaultValue = false,
				DefaultValue = null,
				IsNullable = true
			},
			new JsonParameterInfoValues
			{
				Name = "CurrentScopeId",
				ParameterType = typeof(global::Uno.UI.HotDesign.Messages.ElementIdentifierWithPath),
				Position = 2,
				HasDefaultValue = false,
				DefaultValue = null,
				IsNullable = true
			},
			new JsonParameterInfoValues
			{
				Name = "MessageId",
				ParameterType = typeof(long),
				Position = 3,
				IsNullable = false,
				IsMemberInitializer = true
			}
		};

		/// <summary>
		/// The first access resolves the type info through Options and stores it in _ScopeTreeNode;
		/// later accesses return the stored instance without calling Options again.
		/// </summary>
		public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Uno.UI.HotDesign.Messages.ScopeTreeNode> ScopeTreeNode
		{
			get => _ScopeTreeNode ?? (_ScopeTreeNode = (JsonTypeInfo<global::Uno.UI.HotDesign.Messages.ScopeTreeNode>)Options.GetTypeInfo(typeof(global::Uno.UI.HotDesign.Messages.ScopeTreeNode)));
		}

		/// <summary>
		/// If the options supply a runtime custom converter for ScopeTreeNode, the type info from
		/// TryGetTypeInfoForRuntimeCustomConverter is used as is; otherwise object metadata is
		/// built from the values below.
		/// </summary>
		private JsonTypeInfo<global::Uno.UI.HotDesign.Messages.ScopeTreeNode> Create_ScopeTreeNode(JsonSerializerOptions options)
		{
			if (!TryGetTypeInfoForRuntimeCustomConverter<global::Uno.UI.HotDesign.Messages.ScopeTreeNode>(options, out JsonTypeInfo<global::Uno.UI.HotDesign.Messages.ScopeTreeNode> jsonTypeInfo))
			{
				var objectInfo = new JsonObjectInfoValues<global::Uno.UI.HotDesign.Messages.ScopeTreeNode>
				{
					// With ObjectCreator null there is no parameterless creation path, so every
					// instance comes from the five-argument constructor. args[0] to args[4] are
					// cast to string, ScopeType, ElementIdentifierWithPath, bool and Type in
					// constructor order, and args[5] is assigned to Children through an object
					// initializer after construction.
					ObjectCreator = null,
					ObjectWithParameterizedConstructorCreator = static args => new global::Uno.UI.HotDesign.Messages.ScopeTreeNode((string)args[0], (global::Uno.UI.HotDesign.ScopeType)args[1], (global::Uno.UI.HotDesign.Messages.ElementIdentifierWithPath)args[2], (bool)args[3], (global::System.Type)args[4]) { Children = (global::System.Collections.ObjectModel.ObservableCollection<global::Uno.UI.HotDesign.Messages.ScopeTreeNode>)args[5] },
					PropertyMetadataInitializer = _ => ScopeTreeNodePropInit(options),
					ConstructorParameterMetadataInitializer = ScopeTreeNodeCtorParamInit,
					ConstructorAttributeProviderFactory = static () => typeof(global::Uno.UI.HotDesign.Messages.ScopeTreeNode).GetConstructor(BindingFlags.Public | BindingFlags.Instance | BindingFlags.NonPublic, binder: null, new Type[] { typeof(string), typeof(global::Uno.UI.HotDesign.ScopeType), typeof(global::Uno.UI.HotDesign.Messages.ElementIdentifierWithPath), typeof(bool), typeof(Type) }, modifiers: null),
					SerializeHandler = ScopeTreeNodeSerializeHandler
				};

				jsonTypeInfo = JsonMetadataServices.CreateObjectInfo<global::Uno.UI.HotDesign.Messages.ScopeTreeNode>(options, objectInfo);
				// NumberHandling default leaves number handling for this type to the options
				// instead of a type-level override.
				jsonTypeInfo.NumberHandling = default;
			}

			// Set on both branches, so every ScopeTreeNode type info returned here records this
			// context as the resolver that produced it.
			jsonTypeInfo.OriginatingResolver = this;
			return jsonTypeInfo;
		}
	}
}
