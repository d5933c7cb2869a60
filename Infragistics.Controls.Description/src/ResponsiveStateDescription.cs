/*
 * Describes a responsive state by a name, a width range given by MinimumWidth and MaximumWidth, a
 * manual-state flag, and three string references for the entering, entered and exited events. Each
 * setter stores its value and passes the property name to MarkDirty. The three reference
 * properties are backed by fields named without the Ref suffix, while their MarkDirty names and
 * metadata keys keep it.
 */
namespace Infragistics.Controls.Description
{
    using System.Runtime.CompilerServices;

    [DontHide]
    [DontObfuscate]
    public class ResponsiveStateDescription : 
        Infragistics.Controls.Description.Description
    {
        
        private System.String _name;
        
        /// <summary>
        /// No check ties the two widths together, so a MinimumWidth of 800 with a MaximumWidth of
        /// 400 is stored as given.
        /// </summary>
        private System.Double _minimumWidth;
        
        private System.Double _maximumWidth;
        
        /// <summary>
        /// Defaults to false; the setter only stores the flag and passes it to MarkDirty.
        /// </summary>
        private System.Boolean _isManualState;
        
        /// <summary>
        /// The three event reference fields start as null until their Ref setters run.
        /// </summary>
        private System.String _stateEntering;
        
        private System.String _stateEntered;
        
        private System.String _stateExited;
        
        public virtual System.String Type
        {
            get
            {
                return @"ResponsiveState";
            }
        }

        public ResponsiveStateDescription() : 
                base()
        {
        }
        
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
                this.MarkDirty("Name");
            }
        }
        
        [ClientName("minimumWidth")]
        public System.Double MinimumWidth
        {
            get
            {
                return _minimumWidth;
            }
            set
            {
                _minimumWidth = value;
                this.MarkDirty("MinimumWidth");
            }
        }
        
        [ClientName("maximumWidth")]
        public System.Double MaximumWidth
        {
            get
            {
                return _maximumWidth;
            }
            set
            {
                _maximumWidth = value;
                this.MarkDirty("MaximumWidth");
            }
        }
        
        [ClientName("isManualState")]
        public System.Boolean IsManualState
        {
            get
            {
                return _isManualState;
            }
            set
            {
                _isManualState = value;
                this.MarkDirty("IsManualState");
            }
        }
        
        /// <summary>
        /// Passes StateEnteringRef, not stateEntering, to MarkDirty; the metadata entry under that
        /// key tags it as an event reference to stateEntering.
        /// </summary>
        [NativeProperty]
        [ClientName("stateEnteringRef")]
        public System.String StateEnteringRef
        {
            get
            {
                return _stateEntering;
            }
            set
            {
                _stateEntering = value;
                this.MarkDirty("StateEnteringRef");
            }
        }
        
        /// <summary>
        /// Writes _stateEntered but passes StateEnteredRef to MarkDirty, keeping the Ref suffix
        /// that the metadata key uses.
        /// </summary>
        [NativeProperty]
        [ClientName("stateEnteredRef")]
        public System.String StateEnteredRef
        {
            get
            {
                return _stateEntered;
            }
            set
            {
                _stateEntered = value;
                this.MarkDirty("StateEnteredRef");
            }
        }
        
        /// <summary>
        /// Follows the same pattern as the other two references: it writes _stateExited and passes
        /// StateExitedRef to MarkDirty.
        /// </summary>
        [NativeProperty]
        [ClientName("stateExitedRef")]
        public System.String StateExitedRef
        {
            get
            {
                return _stateExited;
            }
            set
            {
                _stateExited = value;
                this.MarkDirty("StateExitedRef");
            }
        }
    }
}
