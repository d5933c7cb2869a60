/*
 * Carries the old and new rectangles of a rectangle change as two RectDescription references. The
 * setters store the reference itself and pass the property name to MarkDirty, and both references
 * stay null until set.
 */
namespace Infragistics.Controls.Description
{
    using System.Runtime.CompilerServices;

    [DontHide]
    [DontObfuscate]
    public class RectChangedEventArgsDescription : 
        Infragistics.Controls.Description.Description
    {
        
        /// <summary>
        /// Either rectangle may be null, and OldRect and NewRect may point to the same object;
        /// nothing here compares them.
        /// </summary>
        private Infragistics.Controls.Description.RectDescription _oldRect;
        
        private Infragistics.Controls.Description.RectDescription _newRect;
        
        /// <summary>
        /// Equals the key that RectChangedEventArgsDescriptionMetadata.Register uses for the
        /// factory and the table.
        /// </summary>
        public virtual System.String Type
        {
            get
            {
                return @"RectChangedEventArgs";
            }
        }

        public RectChangedEventArgsDescription() : 
                base()
        {
        }
        
        [ClientName("oldRect")]
        public Infragistics.Controls.Description.RectDescription OldRect
        {
            get
            {
                return _oldRect;
            }
            set
            {
                _oldRect = value;
                this.MarkDirty("OldRect");
            }
        }
        
        [ClientName("newRect")]
        public Infragistics.Controls.Description.RectDescription NewRect
        {
            get
            {
                return _newRect;
            }
            set
            {
                _newRect = value;
                this.MarkDirty("NewRect");
            }
        }
    }
}
