/*
 * Holds the serializable state of a DataContext as strings and one double. That state is item and
 * label references, two item brushes, an outline and a thickness. Each setter stores the value and
 * calls MarkDirty with the property name, which is also its key in DataContextDescriptionMetadata.
 * Two class-level static fields declare a marshal-by-value flag and an alias.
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
    /// This is a wrapper around the DataContext type that is used to serialize instances of that type to JSON.
    /// </summary>
    [System.Runtime.CompilerServices.DontHideAttribute]
    [System.Runtime.CompilerServices.DontObfuscateAttribute]
    public class DataContextDescription : Description
    {
        private String _itemRef;
        /// <summary>
        /// ActualItemBrush and ItemBrush are separate fields with separate dirty names. Setting one
        /// does not update the other.
        /// </summary>
        private String _actualItemBrush;
        private String _outline;
        private String _itemLabelRef;
        private String _itemBrush;
        /// <summary>
        /// Defaults to 0 until set. Any double, including a negative value, is accepted.
        /// </summary>
        private double _thickness;
        /// <summary>
        /// The three Ref properties hold strings that the metadata describes as DataRef.
        /// </summary>
        private String _legendLabelRef;

        /// <summary>
        /// Returns "DataContext", the name used in both registration calls of
        /// DataContextDescriptionMetadata.
        /// </summary>
        public virtual String Type
        {
            get
            {
                return "DataContext";
            }
        }

        [System.Runtime.CompilerServices.ClientName("itemRef")]
        public String ItemRef
        {
            get
            {
                return this._itemRef;
            }

            set
            {
                this._itemRef = value;
                MarkDirty("ItemRef");
            }
        }

        [System.Runtime.CompilerServices.ClientName("actualItemBrush")]
        public String ActualItemBrush
        {
            get
            {
                return this._actualItemBrush;
            }

            // The value is not compared with the previous one, so an unchanged assignment still
            // marks the property dirty.
            set
            {
                this._actualItemBrush = value;
                MarkDirty("ActualItemBrush");
            }
        }

        [System.Runtime.CompilerServices.ClientName("outline")]
        public String Outline
        {
            get
            {
                return this._outline;
            }

            set
            {
                this._outline = value;
                MarkDirty("Outline");
            }
        }

        [System.Runtime.CompilerServices.ClientName("itemLabelRef")]
        public String ItemLabelRef
        {
            get
            {
                return this._itemLabelRef;
            }

            set
            {
                this._itemLabelRef = value;
                MarkDirty("ItemLabelRef");
            }
        }

        [System.Runtime.CompilerServices.ClientName("itemBrush")]
        public String ItemBrush
        {
            get
            {
                return this._itemBrush;
            }

            set
            {
                this._itemBrush = value;
                MarkDirty("ItemBrush");
            }
        }

        [System.Runtime.CompilerServices.ClientName("thickness")]
        public double Thickness
        {
            get
            {
                return this._thickness;
            }

            set
            {
                this._thickness = value;
                MarkDirty("Thickness");
            }
        }

        [System.Runtime.CompilerServices.ClientName("legendLabelRef")]
        public String LegendLabelRef
        {
            get
            {
                return this._legendLabelRef;
            }

            set
            {
                this._legendLabelRef = value;
                MarkDirty("LegendLabelRef");
            }
        }

        /// <summary>
        /// These class-level values are shared by all instances and are not serialized properties.
        /// One is a flag set to true, and the other is an alias equal to the Type string. Neither
        /// has a ClientName or a setter that calls MarkDirty.
        /// </summary>
        [System.Runtime.CompilerServices.DontObfuscate]
        private static Boolean __marshalByValue = true;
        [System.Runtime.CompilerServices.DontObfuscate]
        private static String __marshalByValueAlias = "DataContext";
    }

}
