/*
 * Holds the settings of one radial gauge range as plain values: a name, two brush strings, start
 * and end values, four extents and a stroke thickness. Each setter writes its backing field and
 * then calls MarkDirty, inherited from Description, with the property's PascalCase name. The Type
 * string and those property names match the key and entries that
 * RadialGaugeRangeDescriptionMetadata registers, so renaming on one side calls for the same change
 * on the other.
 */
namespace Infragistics.Controls.Description
{
    using System.Runtime.CompilerServices;

    [DontHide]
    [DontObfuscate]
    public class RadialGaugeRangeDescription : 
        Infragistics.Controls.Description.Description
    {
        
        /// <summary>
        /// Backing fields keep the type defaults, null for the strings and 0 for the doubles, until
        /// a setter runs.
        /// </summary>
        private System.String _name;
        
        private System.String _brush;
        
        private System.String _outline;
        
        private System.Double _startValue;
        
        private System.Double _endValue;
        
        private System.Double _innerStartExtent;
        
        private System.Double _innerEndExtent;
        
        private System.Double _outerStartExtent;
        
        private System.Double _outerEndExtent;
        
        private System.Double _strokeThickness;
        
        /// <summary>
        /// Fixed identifier for this description kind; it equals the key
        /// RadialGaugeRangeDescriptionMetadata.Register uses for both the factory and the metadata
        /// table.
        /// </summary>
        public virtual System.String Type
        {
            get
            {
                return @"RadialGaugeRange";
            }
        }

        public RadialGaugeRangeDescription() : 
                base()
        {
        }
        
        /// <summary>
        /// ClientName supplies the camelCase form, while MarkDirty gets the PascalCase form, which
        /// is also the key in the metadata table.
        /// </summary>
        [ClientName("name")]
        public System.String Name
        {
            get
            {
                return _name;
            }
            set
            {
                _name = value;
                // Called after the assignment, so the field already holds the new value when
                // MarkDirty runs.
                this.MarkDirty("Name");
            }
        }
        
        /// <summary>
        /// Kept as a string even though the metadata tags it as Brush; the setter does no parsing
        /// or check.
        /// </summary>
        [ClientName("brush")]
        public System.String Brush
        {
            get
            {
                return _brush;
            }
            set
            {
                _brush = value;
                this.MarkDirty("Brush");
            }
        }
        
        [ClientName("outline")]
        public System.String Outline
        {
            get
            {
                return _outline;
            }
            set
            {
                _outline = value;
                this.MarkDirty("Outline");
            }
        }
        
        /// <summary>
        /// There is no range check, so StartValue may exceed EndValue: 80 and 20 are both stored as
        /// given.
        /// </summary>
        [ClientName("startValue")]
        public System.Double StartValue
        {
            get
            {
                return _startValue;
            }
            set
            {
                _startValue = value;
                this.MarkDirty("StartValue");
            }
        }
        
        [ClientName("endValue")]
        public System.Double EndValue
        {
            get
            {
                return _endValue;
            }
            set
            {
                _endValue = value;
                this.MarkDirty("EndValue");
            }
        }
        
        /// <summary>
        /// The four extent setters share the store-then-MarkDirty pattern and accept any double,
        /// including negative values or NaN.
        /// </summary>
        [ClientName("innerStartExtent")]
        public System.Double InnerStartExtent
        {
            get
            {
                return _innerStartExtent;
            }
            set
            {
                _innerStartExtent = value;
                this.MarkDirty("InnerStartExtent");
            }
        }
        
        [ClientName("innerEndExtent")]
        public System.Double InnerEndExtent
        {
            get
            {
                return _innerEndExtent;
            }
            set
            {
                _innerEndExtent = value;
                this.MarkDirty("InnerEndExtent");
            }
        }
        
        [ClientName("outerStartExtent")]
        public System.Double OuterStartExtent
        {
            get
            {
                return _outerStartExtent;
            }
            set
            {
                _outerStartExtent = value;
                this.MarkDirty("OuterStartExtent");
            }
        }
        
        [ClientName("outerEndExtent")]
        public System.Double OuterEndExtent
        {
            get
            {
                return _outerEndExtent;
            }
            set
            {
                _outerEndExtent = value;
                this.MarkDirty("OuterEndExtent");
            }
        }
        
        /// <summary>
        /// Accepts any double; zero and negative thicknesses are stored unchanged.
        /// </summary>
        [ClientName("strokeThickness")]
        public System.Double StrokeThickness
        {
            get
            {
                return _strokeThickness;
            }
            set
            {
                _strokeThickness = value;
                this.MarkDirty("StrokeThickness");
            }
        }
    }
}
