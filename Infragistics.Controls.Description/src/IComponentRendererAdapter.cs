/*
 * Declares the internal operations a renderer adapter supplies. It resolves type strings to Type
 * objects within a TypeDescriptionContext, creates objects and color or brush collections, and
 * coerces strings to enum values. It also reads and writes properties, edits collection properties
 * one item at a time, and replaces, removes or clears the root content of a container. Several
 * methods take a container alongside the target object. The root-level operations report
 * completion through an Action<bool> callback instead of a return value.
 */
using System;
using Infragistics.Controls.Implementation;

namespace Infragistics.Controls.Description
{
    internal interface IComponentRendererAdapter
    {
        Type GetObjectType(string type, TypeDescriptionContext context);

        Type GetDescriptionObjectType(string type, TypeDescriptionContext context);

        object CreateObject(string type, object container, TypeDescriptionContext context);

        object CreateColorCollection(object[] colors);

        object CreateBrushCollection(object[] brushes);

        object CoerceToEnum(string type, TypeDescriptionContext context, string value);

        void OnUIThread(object container, Action action);

        void SetOrUpdateCollectionOnTarget(object container, string propertyName, TypeDescriptionMetadata propertyMetadata, TypeDescriptionContext context, object target, object value);
        
        /// <summary>
        /// Passes the previous value together with the new one, so an implementation has both at
        /// hand when it writes the property.
        /// </summary>
        void SetPropertyValue(object target, string propertyName, object value, object oldValue);

        object GetPropertyValue(object target, string propertyName);

        /// <summary>
        /// Visits a property's value item by item through the forItem callback instead of returning
        /// a collection.
        /// </summary>
        void ForPropertyValueItem(object target, string propertyName, Action<object> forItem);

        void ClearContainer(object container, TypeDescriptionContext context, Action<bool> continueAction);

        object GetRootObject(object container);

        void ClearCollection(object target, string propertyName, TypeDescriptionMetadata metadata);

        /// <summary>
        /// Collection edits address items by position, together with the property's metadata:
        /// newIndex for add and replace, and oldIndex for removal.
        /// </summary>
        void AddItemToCollection(string propertyName, TypeDescriptionMetadata propertyMetadata, object target, int newIndex, object item);
        
        void ResetPropertyOnTarget(object container, string propertyName, TypeDescriptionMetadata propertyMetadata, object target);
        
        void ReplaceItemInCollection(string propertyName, TypeDescriptionMetadata propertyMetadata, object target, int newIndex, object item);

        void RemoveItemFromCollection(string propertyName, TypeDescriptionMetadata propertyMetadata, object target, int oldIndex);

        void ReplaceRootItem(object container, string type, TypeDescriptionContext context, Action<bool> continueAction);

        void RemoveRootItem(object container, TypeDescriptionContext context, Action<bool> continueAction);

        void FlushChanges(object container);
    }
}
