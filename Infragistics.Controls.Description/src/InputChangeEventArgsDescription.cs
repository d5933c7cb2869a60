/*
 * Models an input-change event payload as an object with two settable fields, a text value and a
 * composition flag, and registers how to build and type it. Each setter stores its value and then
 * calls MarkDirty with the property's own name, so the inherited base can tell which properties
 * were assigned. The companion metadata class fills one static type map on first use. It then
 * hands that map, along with a constructor delegate, to the given TypeDescriptionContext under the
 * key "InputChangeEventArgs".
 */
using Infragistics.Controls.Description;
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Windows;
using System.Windows.Automation.Peers;
using SystemWindowsDataErrorValidationRule = System.Windows.Controls.DataErrorValidationRule;
using SystemWindowsExceptionValidationRule = System.Windows.Controls.ExceptionValidationRule;
using SystemWindowsControlsValidationResult = System.Windows.Controls.ValidationResult;
using SystemWindowsDataXmlDataProvider = System.Windows.Data.XmlDataProvider;

namespace Infragistics.Controls.Description
{
    [DontHideAttribute]
    [DontObfuscateAttribute]
    public class InputChangeEventArgsDescription : Description
    {
        /// <summary>
        /// Returns the same key that Register uses, so an instance made by the registered
        /// constructor reports the name it was registered under; it is virtual so subclasses can
        /// report their own key.
        /// </summary>
        public virtual string Type
        {
            get
            {
                return "InputChangeEventArgs";
            }
        }
        public InputChangeEventArgsDescription()
        {
        }
        string _value;
        [ClientName("value")]
        
        public string Value
        {
            get
            {
                return _value;
            }
            // There is no equality check, so assigning the current value again still marks the
            // property dirty.
            set
            {
                _value = value;
                MarkDirty("Value");
            }
        }
        bool _isCompositionInProgress;
        [ClientName("isCompositionInProgress")]
        
        public bool IsCompositionInProgress
        {
            get
            {
                return _isCompositionInProgress;
            }
            set
            {
                _isCompositionInProgress = value;
                MarkDirty("IsCompositionInProgress");
            }
        }
    }
    public class InputChangeEventArgsDescriptionMetadata
    {
        /// <summary>
        /// Shared by every context: it is built once, and the same instance is then passed to each
        /// Register call.
        /// </summary>
        static Dictionary<string, string> _metadata;
        static void EnsureMetadata(TypeDescriptionContext context)
        {
            // Only the first call fills the map, so FillMetadata sees the context given on that
            // call; later contexts receive the cached entries unchanged.
            if (_metadata == null)
            {
                _metadata = new Dictionary<string, string>();
                FillMetadata(context, _metadata);
            }
        }
        /// <summary>
        /// Internal so other metadata classes can merge these entries into their own dictionary;
        /// the indexer overwrites a repeated key instead of throwing.
        /// </summary>
        internal static void FillMetadata(TypeDescriptionContext context, Dictionary<string, string> metadata)
        {
            metadata["Value"] = "String";
            metadata["IsCompositionInProgress"] = "Boolean";
        }
        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor(
                "InputChangeEventArgs",
                () => new InputChangeEventArgsDescription());
            context.Register("InputChangeEventArgs", _metadata);
        }
    }
}
#region Doc Data
// InputChangeEventArgsDescription
// PROPERTY Value
// PROPERTY IsCompositionInProgress
#endregion Doc Data
