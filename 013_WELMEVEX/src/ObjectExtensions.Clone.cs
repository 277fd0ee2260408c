using System;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;

namespace WELMEVEX
{
    public static partial class ObjectExtensions
    {
        /// <summary>
        /// Deep copy, field by field through the runtime type and its base types as in
        /// InternalCancelChanges. Strings, value types, types and members are shared; an object met
        /// twice in the graph is copied once (instanceList maps the original to its copy), so
        /// shared references and cycles keep their shape; nested models go to the container-based
        /// smart copy. Event handlers are kept only when they point into the copied graph, and are
        /// then bound to the copies. level counts the nesting; the outermost call empties the list.
        /// </summary>
        private static T InternalClone<T>(this T objectToClone, Unity.IUnityContainer container)
        {
            if (objectToClone == null)
                return objectToClone;

            object source = objectToClone;
            Type type = source.GetType();
            if (type.IsValueType || source is string || source is MemberInfo)
                return objectToClone;

            object existing;
            if (instanceList.TryGetValue(RuntimeHelpers.GetHashCode(source), out existing))
                return (T)existing;

            if (level > 0 && type.GetInterface("IModel", true) != null)
                return (T)source.Clone(container, ModelProperties.SmartCopy, null);

            level++;
            try
            {
                object clone;
                var array = source as Array;
                if (array != null)
                {
                    var arrayClone = (Array)array.Clone();
                    instanceList[RuntimeHelpers.GetHashCode(source)] = arrayClone;
                    if (!type.GetElementType().IsValueType)
                    {
                        for (int i = 0; i < array.Length; i++)
                            arrayClone.SetValue(InternalClone(array.GetValue(i), container), i);
                    }
                    clone = arrayClone;
                }
                else if (source is Delegate)
                {
                    clone = CloneDelegate((Delegate)source);
                }
                else
                {
                    clone = FormatterServices.GetUninitializedObject(type);
                    instanceList[RuntimeHelpers.GetHashCode(source)] = clone;
                    for (Type typeOfObject = type; typeOfObject != null; typeOfObject = typeOfObject.BaseType)
                    {
                        foreach (FieldInfo fieldInfo in typeOfObject.GetFields(fieldFlags))
                        {
                            fieldInfo.SetValue(clone, InternalClone(fieldInfo.GetValue(source), container));
                        }
                    }
                }
                return (T)clone;
            }
            finally
            {
                level--;
                if (level == 0)
                    instanceList.Clear();
            }
        }

        private static Delegate CloneDelegate(Delegate source)
        {
            Delegate result = null;
            foreach (Delegate handler in source.GetInvocationList())
            {
                object target;
                if (handler.Target == null)
                    result = Delegate.Combine(result, handler);
                else if (instanceList.TryGetValue(RuntimeHelpers.GetHashCode(handler.Target), out target))
                    result = Delegate.Combine(result, Delegate.CreateDelegate(handler.GetType(), target, handler.Method));
            }
            return result;
        }
    }
}
