using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Globalization;
using System.Reflection;
using System.Resources;
using System.Windows.Markup;
using DraleRo.Runtime;

namespace XamlGeneratedNamespace {
    [DebuggerNonUserCode]
    [GeneratedCode("PresentationBuildTasks", "4.0.0.0")]
    [EditorBrowsable(EditorBrowsableState.Never)]
    public sealed class GeneratedInternalTypeHelper : InternalTypeHelper {
        protected override object CreateInstance(Type type, CultureInfo culture) {
            return Activator.CreateInstance(type, global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.CreateInstance, null, null, culture);
        }

        protected override object GetPropertyValue(System.Reflection.PropertyInfo propertyInfo, object target, CultureInfo culture) {
            return propertyInfo.GetValue(target, global::System.Reflection.BindingFlags.Default, null, null, culture);
        }

        protected override void SetPropertyValue(System.Reflection.PropertyInfo propertyInfo, object target, object value, CultureInfo culture) {
            propertyInfo.SetValue(target, value, global::System.Reflection.BindingFlags.Default, null, null, culture);
        }

        protected override global::System.Delegate CreateDelegate(Type delegateType, object target, string handler) {
            return (global::System.Delegate)(target.GetType().InvokeMember(StringTable.Get(4288), global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.InvokeMethod | global::System.Reflection.BindingFlags.NonPublic, null, target, new object[]
            {
                delegateType,
                handler
            }, null));
        }

        protected override void AddEventHandler(EventInfo eventInfo, object target, global::System.Delegate handler) {
            eventInfo.AddEventHandler(target, handler);
        }
    }
}
