/*
 * Carries the two values of a data-binding event as strings. Each setter records the change
 * through MarkDirty under the property's own name. DataBindingEventArgsDescriptionMetadata
 * describes both properties with DataRef descriptor strings.
 */
using System;
using System.Windows.Markup;
using Infragistics.Collections;
using Infragistics.Controls.Interactions;
using Infragistics.Controls.Layouts;
using Ig = Infragistics.Shared;
using System.Runtime.CompilerServices;
using System.ComponentModel;
using Infragistics.Controls.Charts;

namespace Infragistics.Controls.Description
{
    /// <summary>
    /// This is a wrapper around the DataBindingEventArgs type that is used to serialize instances of that type to JSON.
    /// </summary>
    [System.Runtime.CompilerServices.DontHideAttribute]
    [System.Runtime.CompilerServices.DontObfuscateAttribute]
    public class DataBindingEventArgsDescription : Description
    {
        private String _resolvedValueRef;
        private String _rowObjectRef;

        /// <summary>
        /// Declared virtual rather than override. It returns the name this type is registered
        /// under, which is the same string used in DataBindingEventArgsDescriptionMetadata.
        /// </summary>
        public virtual String Type
        {
            get
            {
                return "DataBindingEventArgs";
            }
        }

        [System.Runtime.CompilerServices.ClientName("resolvedValueRef")]
        public String ResolvedValueRef
        {
            get
            {
                return this._resolvedValueRef;
            }

            // Null is stored and marked dirty like any other value, with no check.
            set
            {
                this._resolvedValueRef = value;
                MarkDirty("ResolvedValueRef");
            }
        }

        [System.Runtime.CompilerServices.ClientName("rowObjectRef")]
        public String RowObjectRef
        {
            get
            {
                return this._rowObjectRef;
            }

            set
            {
                this._rowObjectRef = value;
                MarkDirty("RowObjectRef");
            }
        }

    }

}
