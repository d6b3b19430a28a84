/*
 * Lets WPF's XAML loader, through the InternalTypeHelper base, reach types and members of this
 * assembly that public reflection alone would not reach. Each override passes its call straight to
 * the matching reflection API and forwards the culture where that API takes one. No state is kept
 * between calls.
 */
#pragma warning disable
using global::System;
#nullable disable
namespace XamlGeneratedNamespace { /// <summary>GeneratedInternalTypeHelper</summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("PresentationBuildTasks", "8.0.8.0")]
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class GeneratedInternalTypeHelper : global::System.Windows.Markup.InternalTypeHelper {
        protected override object CreateInstance(global::System.Type? type, global::System.Globalization.CultureInfo? culture) {
            // Public together with NonPublic lets a type be created even when its parameterless
            // constructor is internal or private. The null binder and null arguments select that
            // parameterless constructor.
            return Activator.CreateInstance(type, global::System.Reflection.BindingFlags.CreateInstance | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public, null, null, culture);
        }

        protected override object? GetPropertyValue(global::System.Reflection.PropertyInfo? propertyInfo, object? target, global::System.Globalization.CultureInfo? culture) {
            return propertyInfo.GetValue(target, global::System.Reflection.BindingFlags.Default, null, null, culture);
        }

        protected override void SetPropertyValue(global::System.Reflection.PropertyInfo? propertyInfo, object? target, object? value, global::System.Globalization.CultureInfo? culture) {
            propertyInfo.SetValue(target, value, global::System.Reflection.BindingFlags.Default, null, null, culture);
        }

        protected override global::System.Delegate CreateDelegate(global::System.Type? delegateType, object? target, string? handler) {
            // Calls a non-public instance method named _CreateDelegate on the target, passing the
            // delegate type and the handler name. A target without that method makes InvokeMember
            // throw, and a null target throws on GetType.
            return (global::System.Delegate)target.GetType().InvokeMember("_CreateDelegate", global::System.Reflection.BindingFlags.InvokeMethod | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic, null, target, new object[] {
                        delegateType,
                        handler});
        }

        protected override void AddEventHandler(global::System.Reflection.EventInfo? eventInfo, object? target, global::System.Delegate? handler) {
            eventInfo.AddEventHandler(target, handler);
        }
    }
}
