/*
 * Describes one responsive phase by a name and an integer delay in milliseconds. Each setter
 * stores its value and passes the property name to MarkDirty.
 */
namespace Infragistics.Controls.Description
{
    using System.Runtime.CompilerServices;
    using System;

    [DontHide]
    [DontObfuscate]
    public class ResponsivePhaseDescription : 
        Infragistics.Controls.Description.Description
    {
        
        private System.String _name;
        
        /// <summary>
        /// Defaults to 0; a negative delay is stored unchanged, because the setter performs no
        /// check.
        /// </summary>
        private System.Int32 _delayMilliseconds;
        
        /// <summary>
        /// Matches the key under which ResponsivePhaseDescriptionMetadata.Register registers the
        /// factory and the table.
        /// </summary>
        public virtual System.String Type
        {
            get
            {
                return @"ResponsivePhase";
            }
        }

        public ResponsivePhaseDescription() : 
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
        
        [ClientName("delayMilliseconds")]
        public System.Int32 DelayMilliseconds
        {
            get
            {
                return _delayMilliseconds;
            }
            set
            {
                _delayMilliseconds = value;
                this.MarkDirty("DelayMilliseconds");
            }
        }
    }
}
