/*
 * Builds delegates that reach internal or non-public members of Uno UI types by reflection and
 * caches them in static readonly fields. Each nested static class holds the delegates for one
 * target type. Members are found by name, and methods also by their exact parameter types. Most
 * delegates are bound with Delegate.CreateDelegate as open-instance or static delegates. When the
 * target type is known only as a Type, a small DynamicMethod is emitted instead; it takes an
 * object, casts it and calls the accessor. Lookups run in static initializers, so a missing type
 * or member throws there rather than at the call.
 */
using System.Reflection;
using System.Reflection.Emit;
using System.Threading.Tasks;
using Uno.UI.HotDesign.Messages;
using Uno.UI.RemoteControl.HotReload;

namespace Uno.UI.HotDesign;

internal static class ReflectionExtensions
{
    /// <summary>
    /// Type.GetType with throwOnError set to true throws if the assembly-qualified name does not
    /// resolve. Because this is a static initializer, that failure surfaces as a
    /// TypeInitializationException when the class is first used.
    /// </summary>
    public static readonly Type UnoDependencyPropertyHelperType = Type.GetType("Uno.UI.Xaml.Core.DependencyPropertyHelper, Uno.UI", true)!;
    /// <summary>
    /// The + separates a nested type from its declaring type in a reflection name, so this names
    /// DebugParseContextDetails nested in FrameworkElement.
    /// </summary>
    public static readonly Type UnoFrameworkElementDebugParseContextDetailsType = Type.GetType("Microsoft.UI.Xaml.FrameworkElement+DebugParseContextDetails, Uno.UI", true)!;
    public static readonly Type UnoIXUidProviderType = Type.GetType("Microsoft.UI.Xaml.IXUidProvider, Uno.UI", true)!;

    public static class IXUidProviderExtensions
    {
        /// <summary>
        /// With isPrivate false, the public Uid on the interface is used. The emitted accessor
        /// casts its argument to the interface, so any implementing object works and any other
        /// object throws InvalidCastException.
        /// </summary>
        public static readonly Func<object, string> GetXUid = CreateInstanceGetterDelegateForProperty<string>(UnoIXUidProviderType, "Uid", isPrivate: false);
        public static readonly Action<object, string> SetXUid = CreateInstanceSetterDelegateForProperty<string>(UnoIXUidProviderType, "Uid", isPrivate: false);
    }

    public static class ContentDialogExtensions
    {
        /// <summary>
        /// Reads the field through FieldInfo.GetValue on each call instead of a compiled accessor,
        /// and yields null when the field holds null.
        /// </summary>
        public static readonly Func<Microsoft.UI.Xaml.Controls.ContentDialog, Microsoft.UI.Xaml.Controls.Primitives.Popup> GetPopup = CreateInstanceFuncDelegateForField<Microsoft.UI.Xaml.Controls.ContentDialog, Microsoft.UI.Xaml.Controls.Primitives.Popup>("_popup");
    }

    public static class DependencyPropertyHelperExtensions
    {
        /// <summary>
        /// Binds the static GetDefaultUnsetValue that takes a DependencyObject and a
        /// DependencyProperty. The tuple pairs the value with its precedence, and the method's
        /// return type must be compatible with it for CreateDelegate to succeed.
        /// </summary>
        public static readonly Func<DependencyObject, DependencyProperty, (object, DependencyPropertyValuePrecedences)> 
            UnoDependencyPropertyHelperGetDefaultUnsetValue = CreateStaticFuncDelegateForMethod<DependencyObject, DependencyProperty, (object, DependencyPropertyValuePrecedences)>(UnoDependencyPropertyHelperType, "GetDefaultUnsetValue");

        public static readonly Func<Type, DependencyProperty[]> GetPropertiesForType = CreateStaticFuncDelegateForMethod<Type, DependencyProperty[]>(UnoDependencyPropertyHelperType, "GetPropertiesForTypeCore");
    }

    public static class DependencyObjectStoreExtensions
    {
        /// <summary>
        /// This is an open-instance delegate: the first argument is the object the method runs on
        /// and the second is the property.
        /// </summary>
        public static readonly Func<DependencyObject, DependencyProperty, DependencyPropertyValuePrecedences> GetCurrentHighestValuePrecedence = CreateInstanceFuncDelegateForMethod<DependencyObject, DependencyProperty, DependencyPropertyValuePrecedences>("GetCurrentHighestValuePrecedence");
    }

    public static class DependencyPropertyExtensions
    {
        /// <summary>
        /// The first type argument, DependencyProperty, only names the type that declares
        /// GetProperty; the delegate itself takes a Type and a string.
        /// </summary>
        public static readonly Func<Type, string, DependencyProperty> GetDependencyProperty = CreateStaticFuncDelegateForMethod<DependencyProperty, Type, string, DependencyProperty>("GetProperty");

        /// <summary>
        /// These accessors search only non-public instance properties, because the overload they
        /// use passes BindingFlags.NonPublic | Instance, so a public property with the same name is
        /// not found.
        /// </summary>
        public static readonly Func<DependencyProperty, Type> GetPropertyType = CreateInstanceGetterDelegateForProperty<DependencyProperty, Type>("Type");
        public static readonly Func<DependencyProperty, string> GetPropertyName = CreateInstanceGetterDelegateForProperty<DependencyProperty, string>("Name");

        public static readonly Func<DependencyProperty, Type> GetPropertyOwnerType = CreateInstanceGetterDelegateForProperty<DependencyProperty, Type>("OwnerType");

        public static readonly Func<DependencyProperty, bool> GetPropertyIsAttached = CreateInstanceGetterDelegateForProperty<DependencyProperty, bool>("IsAttached");

        public static readonly Func<DependencyProperty, bool> GetPropertyIsTypeNullable = CreateInstanceGetterDelegateForProperty<DependencyProperty, bool>("IsTypeNullable");
    }

    public static class FrameworkElementExtensions
    {
        /// <summary>
        /// Matches parameterless instance methods by an empty parameter list, so an overload that
        /// takes arguments is never picked.
        /// </summary>
        public static readonly Func<FrameworkElement, Type> GetDefaultStyleKey = CreateInstanceFuncDelegateForMethod<FrameworkElement, Type>("GetDefaultStyleKey");
        public static readonly Func<FrameworkElement, Style?> FrameworkElementResolveImplicitStyle = CreateInstanceFuncDelegateForMethod<FrameworkElement, Style?>("ResolveImplicitStyle");

        /// <summary>
        /// Builds the open-instance delegate inline from the non-public getter. The accessors below
        /// take an object and cast it to the details type.
        /// </summary>
        public static readonly Func<FrameworkElement, object?> DebugParseContextPropertyFunc =
            typeof(FrameworkElement).GetProperty("DebugParseContext", BindingFlags.Instance | BindingFlags.NonPublic)!.GetGetMethod(true)!.CreateDelegate<Func<FrameworkElement, object?>>();

        public static class DebugParseContextDetailsExtensions
        {
            /// <summary>
            /// The details type is available only as a Type, so an emitted getter that takes object
            /// and casts is used instead of a typed delegate. Int results come back without boxing.
            /// </summary>
            public static readonly Func<object, string?> LocalFileUriPropertyFunc =
                CreateInstanceGetter<string?>(UnoFrameworkElementDebugParseContextDetailsType, "LocalFileUri");

            public static readonly Func<object, int> LineNumberPropertyFunc=
                CreateInstanceGetter<int>(UnoFrameworkElementDebugParseContextDetailsType, "LineNumber");

            public static readonly Func<object, int> LinePositionPropertyFunc =
                CreateInstanceGetter<int>(UnoFrameworkElementDebugParseContextDetailsType, "LinePosition");
        }
    }

    public static class StyleExtensions
    {
        public static readonly Func<System.Type, Style?> GetDefaultStyleForType = CreateStaticFuncDelegateForMethod<Style, Type, Style?>("GetDefaultStyleForType")!;
    }
    public static class ClientHotReloadProcessorExtensions
    {
        /// <summary>
        /// Binds the static ReloadWithUpdatedTypes on ClientHotReloadProcessor, which takes an
        /// operation, a window and the updated types, in that order.
        /// </summary>
        public static readonly Func<ClientHotReloadProcessor.HotReloadClientOperation, Window, Type[], Task> ReloadUI = CreateStaticFuncDelegateForMethod<ClientHotReloadProcessor, ClientHotReloadProcessor.HotReloadClientOperation, Window, Type[], Task>("ReloadWithUpdatedTypes");
    }

    public static class ResourceDictionaryExtensions
    {
        /// <summary>
        /// Reads a static non-public property, because isPrivate defaults to true.
        /// </summary>
        public static readonly Func<Microsoft.UI.Xaml.ResourceDictionary> GetMasterResourceDictionaryFunc = CreateStaticGetterDelegateForProperty<Microsoft.UI.Xaml.ResourceDictionary>(typeof(Uno.UI.GlobalStaticResources), "MasterDictionary");
    }

    /// <summary>
    /// Passes null for the operation argument and forwards the window and the updated types.
    /// </summary>
    public static Task ReloadUIAfterHotReload(this Window window, Type[] updatedTypes)
        => ClientHotReloadProcessorExtensions.ReloadUI(null!, window, updatedTypes);

    public static Microsoft.UI.Xaml.ResourceDictionary GetMasterResourceDictionary()
        => ResourceDictionaryExtensions.GetMasterResourceDictionaryFunc();

    /// <summary>
    /// Emits IL equal to ((type)arg).Property: Castclass throws InvalidCastException for an object
    /// of another type, and callvirt dispatches the getter. GetProperty without flags searches only
    /// public members.
    /// </summary>
    private static Func<object, T> CreateInstanceGetter<T>(this Type type, string propertyName)
    {
        var propInfo = type.GetProperty(propertyName)!;
        var getMethod = propInfo.GetMethod!;

        // The final true lets the dynamic method skip visibility checks, so it can call members
        // that this assembly could not otherwise access.
        var getter = new DynamicMethod("Get_" + propertyName, typeof(T), [typeof(object)], typeof(DependencyPropertyHelper).Module, true);
        var il = getter.GetILGenerator();

        il.Emit(OpCodes.Ldarg_0);
        il.Emit(OpCodes.Castclass, type);
        il.Emit(OpCodes.Callvirt, getMethod);
        il.Emit(OpCodes.Ret);

        return (Func<object, T>)getter.CreateDelegate(typeof(Func<object, T>));
    }

    /// <summary>
    /// Creates an open-instance delegate straight from a non-public instance getter. T is both the
    /// type that is searched and the delegate's instance parameter.
    /// </summary>
    private static Func<T, TResult> CreateInstanceGetterDelegateForProperty<T, TResult>(string propertyName) =>
        (Func<T, TResult>)Delegate.CreateDelegate(typeof(Func<T, TResult>), typeof(T).GetProperty(propertyName, BindingFlags.Instance | BindingFlags.NonPublic)!.GetGetMethod(true)!);

    /// <summary>
    /// Example: isPrivate false with the name Uid uses Public | Instance and GetGetMethod(false).
    /// The default, true, uses NonPublic | Instance and GetGetMethod(true).
    /// </summary>
    private static Func<object, TValue> CreateInstanceGetterDelegateForProperty<TValue>(Type type, string propertyName, bool isPrivate = true)
    {
        var prop = type.GetProperty(propertyName, isPrivate ? BindingFlags.NonPublic | BindingFlags.Instance : BindingFlags.Public | BindingFlags.Instance)!;
        var getMethod = prop.GetGetMethod(isPrivate)!;

        // The property and type names only label the dynamic method and play no part in the
        // lookup.
        var getter = new DynamicMethod("Get_" + propertyName + "_" + type.Name, typeof(TValue), [typeof(object)], typeof(ReflectionExtensions).Module, true);
        var il = getter.GetILGenerator();

        il.Emit(OpCodes.Ldarg_0);
        il.Emit(OpCodes.Castclass, type);
        il.Emit(OpCodes.Callvirt, getMethod);
        il.Emit(OpCodes.Ret);

        return (Func<object, TValue>)getter.CreateDelegate(typeof(Func<object, TValue>));
    }

    /// <summary>
    /// In this static variant no instance argument is loaded, so the IL is only a call to the
    /// getter and a return.
    /// </summary>
    private static Func<TValue> CreateStaticGetterDelegateForProperty<TValue>(Type type, string propertyName, bool isPrivate = true)
    {
        var prop = type.GetProperty(propertyName, isPrivate ? BindingFlags.NonPublic | BindingFlags.Static : BindingFlags.Public | BindingFlags.Static)!;
        var getMethod = prop.GetGetMethod(isPrivate)!;

        var getter = new DynamicMethod("GetStatic_" + propertyName + "_" + type.Name, typeof(TValue), Type.EmptyTypes, typeof(ReflectionExtensions).Module, true);
        var il = getter.GetILGenerator();

        il.Emit(OpCodes.Call, getMethod);
        il.Emit(OpCodes.Ret);

        return (Func<TValue>)getter.CreateDelegate(typeof(Func<TValue>));
    }

    /// <summary>
    /// Emits ((type)arg0).Property = arg1. No conversion is emitted, so TValue must match the
    /// setter's parameter type.
    /// </summary>
    private static Action<object, TValue> CreateInstanceSetterDelegateForProperty<TValue>(Type type, string propertyName, bool isPrivate = true)
    {
        var prop = type.GetProperty(propertyName, isPrivate ? BindingFlags.NonPublic | BindingFlags.Instance : BindingFlags.Public | BindingFlags.Instance)!;
        var setMethod = prop.GetSetMethod(isPrivate)!;

        var setter = new DynamicMethod("Set_" + propertyName + "_" + type.Name, typeof(void), [typeof(object), typeof(TValue)], typeof(ReflectionExtensions).Module, true);
        var il = setter.GetILGenerator();

        il.Emit(OpCodes.Ldarg_0);
        il.Emit(OpCodes.Castclass, type);
        il.Emit(OpCodes.Ldarg_1);
        il.Emit(OpCodes.Callvirt, setMethod);
        il.Emit(OpCodes.Ret);

        return (Action<object, TValue>)setter.CreateDelegate(typeof(Action<object, TValue>));
    }

    /// <summary>
    /// Static overloads are told apart by passing the exact parameter types to GetMethod.
    /// Delegate.CreateDelegate throws if the return type is not compatible with TResult.
    /// </summary>
    private static Func<TResult> CreateStaticFuncDelegateForMethod<TResult>(Type type, string methodName)
    {
        var method = type.GetMethod(methodName, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Static, null, [], null)!;
        return (Func<TResult>)Delegate.CreateDelegate(typeof(Func<TResult>), method);
    }

    private static Func<T1, TResult> CreateStaticFuncDelegateForMethod<T1, TResult>(Type type, string methodName)
    {
        var method = type.GetMethod(methodName, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Static, null, [typeof(T1)], null)!;
        return (Func<T1, TResult>)Delegate.CreateDelegate(typeof(Func<T1, TResult>), method);
    }
    private static Func<T1, T2, TResult> CreateStaticFuncDelegateForMethod<T1, T2, TResult>(Type type, string methodName)
    {
        var method = type.GetMethod(methodName, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Static, null, [typeof(T1), typeof(T2)], null)!;
        return (Func<T1, T2, TResult>)Delegate.CreateDelegate(typeof(Func<T1, T2, TResult>), method);
    }

    /// <summary>
    /// Works like the overload that takes a Type, but the declaring type comes from the first type
    /// argument T, which is not a delegate parameter.
    /// </summary>
    private static Func<T1, TResult> CreateStaticFuncDelegateForMethod<T, T1, TResult>(string methodName)
    {
        var method = typeof(T).GetMethod(methodName, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Static, null, [typeof(T1)], null)!;
        return (Func<T1, TResult>)Delegate.CreateDelegate(typeof(Func<T1, TResult>), method);
    }
    private static Func<T1, T2, TResult> CreateStaticFuncDelegateForMethod<T, T1, T2, TResult>(string methodName)
    {
        var method = typeof(T).GetMethod(methodName, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Static, null, [typeof(T1), typeof(T2)], null)!;
        return (Func<T1, T2, TResult>)Delegate.CreateDelegate(typeof(Func<T1, T2, TResult>), method);
    }
    private static Func<T1, T2, T3, TResult> CreateStaticFuncDelegateForMethod<T, T1, T2, T3, TResult>(string methodName)
    {
        var method = typeof(T).GetMethod(methodName, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Static, null, [typeof(T1), typeof(T2), typeof(T3)], null)!;
        return (Func<T1, T2, T3, TResult>)Delegate.CreateDelegate(typeof(Func<T1, T2, T3, TResult>), method);
    }

    private static Action<T1, T2> CreateStaticActionDelegateForMethod<T1, T2>(Type type, string methodName)
    {
        var method = type.GetMethod(methodName, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Static, null, [typeof(T1), typeof(T2)], null)!;
        return (Action<T1, T2>)Delegate.CreateDelegate(typeof(Action<T1, T2>), method);
    }

    /// <summary>
    /// In these open-instance variants the delegate's first parameter is the target object, and the
    /// remaining parameters map to the method's parameters in order.
    /// </summary>
    private static Func<T, TResult> CreateInstanceFuncDelegateForMethod<T, TResult>(string methodName)
    {
        var method = typeof(T).GetMethod(methodName, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public, null, [], null)!;
        return (Func<T, TResult>)Delegate.CreateDelegate(typeof(Func<T, TResult>), method);
    }
    private static Func<T, T1, TResult> CreateInstanceFuncDelegateForMethod<T, T1, TResult>(string methodName)
    {
        var method = typeof(T).GetMethod(methodName, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public, null, [typeof(T1)], null)!;
        return (Func<T, T1, TResult>)Delegate.CreateDelegate(typeof(Func<T, T1, TResult>), method);
    }
    private static Func<T, T1, T2, TResult> CreateInstanceFuncDelegateForMethod<T, T1, T2, TResult>(string methodName)
    {
        var method = typeof(T).GetMethod(methodName, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public, null, [typeof(T1), typeof(T2)], null)!;
        return (Func<T, T1, T2, TResult>)Delegate.CreateDelegate(typeof(Func<T, T1, T2, TResult>), method);
    }
    private static Func<T, TResult, T2, T3, TResult> CreateInstanceFuncDelegateForMethod<T, T1, T2, T3, TResult>(string methodName)
    {
        var method = typeof(T).GetMethod(methodName, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public, null, [typeof(TResult), typeof(T2), typeof(T3)], null)!;
        return (Func<T, TResult, T2, T3, TResult>)Delegate.CreateDelegate(typeof(Func<T, TResult, T2, T3, TResult>), method);
    }
    /// <summary>
    /// The lookup covers public and non-public instance fields. The delegate returns default when
    /// the value is not a TResult, so a null value and a value of another type give the same
    /// result.
    /// </summary>
    private static Func<T, TResult> CreateInstanceFuncDelegateForField<T, TResult>(string fieldName)
    {
        var field = typeof(T).GetField(fieldName, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.FlattenHierarchy)!;
        return instance => field.GetValue(instance) is TResult result ? result : default!;
    }
}
