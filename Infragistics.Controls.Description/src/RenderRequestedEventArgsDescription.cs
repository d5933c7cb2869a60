/*
 * Describes the arguments of a render request with one Boolean, Animate, which defaults to false
 * and is passed to MarkDirty when set.
 */
namespace Infragistics.Controls.Description
{
    using System.Runtime.CompilerServices;

    [DontHide]
    [DontObfuscate]
    public class RenderRequestedEventArgsDescription : 
        Infragistics.Controls.Description.Description
    {
        
        private System.Boolean _animate;
        
        /// <summary>
        /// Returns the key used by RenderRequestedEventArgsDescriptionMetadata.Register.
        /// </summary>
        public virtual System.String Type
        {
            get
            {
                return @"RenderRequestedEventArgs";
            }
        }

        public RenderRequestedEventArgsDescription() : 
                base()
        {
        }
        
        [ClientName("animate")]
        public System.Boolean Animate
        {
            get
            {
                return _animate;
            }
            set
            {
                _animate = value;
                this.MarkDirty("Animate");
            }
        }
    }
}
