/*
 * Copies objects by reflection: Clone duplicates an object, CancelChanges copies field values back
 * from an original, and a Unity-based overload builds model copies. Each public entry point takes
 * one static lock, so copies run one at a time across threads. Because the lock is re-entrant, the
 * model clone can call Clone again for its Entity. Field walks read the declared fields of each
 * type up the base chain, so private base-class fields are included.
 */
using System;
using System.Collections.Generic;
using System.Reflection;

namespace WELMEVEX
{
    [System.Reflection.Obfuscation(Exclude = true)]
    public static partial class ObjectExtensions
    {
        private static readonly object lockObject = new object();
        private static readonly BindingFlags fieldFlags = BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;

        private static Dictionary<int, object> instanceList = new Dictionary<int, object>();
        private static int level = 0;

        public delegate void AfterClone<T>(T originalModel, T clonedModel);

        /// <summary>
        /// Clone an object with the same type
        /// </summary>
        /// <typeparam name="T">One of sample type</typeparam>
        public static T Clone<T>(this T objectToClone, Unity.IUnityContainer container = null)
        {
            // A null input is returned as is. Objects implementing an interface named IModel go to
            // the model overload with SmartCopy, which throws if container is null. Everything
            // else goes to InternalClone under the lock.
            if (objectToClone == null)
                return objectToClone;

            if (objectToClone != null)
            {
                if(objectToClone.GetType().GetInterface("IModel", true) != null)
                {
                    return (T)objectToClone.Clone(container, ModelProperties.SmartCopy, null);
                }
            }

            lock (lockObject)
            {
                return InternalClone(objectToClone, container);
            }
        }

        /// <summary>
        /// Revert an object by copying values of an the original object
        /// </summary>
        /// <param name="objectToRevert">Object to revert</param>
        /// <param name="originalObject">Original object</param>
        public static void CancelChanges<T>(this T objectToRevert, T originalObject)
        {
            lock (lockObject)
            {
                InternalCancelChanges(objectToRevert, originalObject);
            }
        }

        /// <summary>
        /// This is a shallow copy: every field, at each level up to object, takes the original's
        /// value, so reference fields end up shared with the original. originalObject must carry
        /// the same fields, otherwise GetValue throws.
        /// </summary>
        private static void InternalCancelChanges<T>(this T objectToRevert, T originalObject)
        {
            Type typeOfObject = objectToRevert.GetType();

            while (typeOfObject != null)
            {
                FieldInfo[] fieldInfos = typeOfObject.GetFields(fieldFlags);

                foreach (FieldInfo fieldInfo in fieldInfos)
                {
                    fieldInfo.SetValue(objectToRevert, fieldInfo.GetValue(originalObject));
                }

                typeOfObject = typeOfObject.BaseType;
            }
        }

        /// <summary>
        /// Clone an instance of a model
        /// </summary>
        /// <param name="modelPropertiesOptions">Properties that will be copied. If User choose to use the AfterCloneHandler, the model won't be copied automatically.</param>
        /// <param name="afterCloneHandler">If User choose to use AfterCloneHandler, he/she must add the code logic to copy properties manually. </param>
        public static T Clone<T>(
            this T modelToClone,
            Unity.IUnityContainer container,
            ModelProperties modelPropertiesOptions,
            AfterClone<T> afterCloneHandler = null
            )
        {
            if (container == null)
                throw new NullReferenceException(Properties.Resources.ContainerCannotBeNull);

            if (modelToClone == null)
                throw new NullReferenceException(Properties.Resources.ModelToCloneCannotBeNull);

            if (modelPropertiesOptions == ModelProperties.UseAfterCloneHandler && afterCloneHandler == null)
                throw new NullReferenceException(Properties.Resources.AfterCloneHandlerCannotBeNull);

            lock (lockObject)
            {
                // A fresh instance of the runtime type is resolved under the name
                // "_new_instance_", so the container's registration decides what it starts with.
                T clone = (T)container.Resolve(modelToClone.GetType(), "_new_instance_");

                if (modelPropertiesOptions == ModelProperties.SmartCopy)
                {
                    Type typeOfObject = clone.GetType();

                    while (typeOfObject != null)
                    {
                        FieldInfo[] fieldInfos = typeOfObject.GetFields(fieldFlags);

                        foreach (FieldInfo fieldInfo in fieldInfos)
                        {
                            object sourceObject = fieldInfo.GetValue(modelToClone);
                            dynamic targetObject = fieldInfo.GetValue(clone);

                            // Because targetObject is dynamic, GetDefault binds to the value's
                            // runtime type. A field keeps what the container set unless it is null
                            // or that type's default. For example, an int at 0 takes the source's
                            // 5, while an int at 3 or any non-null reference stays.
                            if (!((object)targetObject == null || object.Equals(targetObject, GetDefault(targetObject))))
                                continue;
                            
                            fieldInfo.SetValue(clone, sourceObject);
                        }

                        typeOfObject = typeOfObject.BaseType;
                    }
                }

                //clone entity if existing
                object entityOriginal = modelToClone.GetType().GetProperty("Entity", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(modelToClone, null);
                // The runtime type must have a non-public instance Entity property, otherwise
                // GetProperty yields null and this call throws.
                object entityClone = null;
                if (entityOriginal != null)
                    entityClone = Clone(entityOriginal, container);

                // This runs for every option, so the Entity is copied even without SmartCopy, and
                // a null source entity sets the clone's Entity to null.
                clone.GetType().GetProperty("Entity", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(clone, entityClone, null);

                if (modelPropertiesOptions == ModelProperties.UseAfterCloneHandler)
                {
                    // The handler runs after the Entity copy, so it sees the clone with its Entity
                    // already set.
                    afterCloneHandler(modelToClone, clone);
                }

                return clone;
            }
        }

        /// <summary>
        /// Called through dynamic, T is the value's runtime type, so a boxed 0 compares equal to
        /// the result.
        /// </summary>
        private static T GetDefault<T>(T source)
        {
            return default(T);
        }
    }
}
