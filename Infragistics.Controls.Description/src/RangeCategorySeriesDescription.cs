/*
 * Abstract base description for category series that read two data paths, LowMemberPath and
 * HighMemberPath, built on the category series description. Its setters store the path string and
 * pass the property name to MarkDirty.
 */
namespace Infragistics.Controls.Description
{
    using System.Runtime.CompilerServices;

    [DontHide]
    [DontObfuscate]
    public abstract class RangeCategorySeriesDescription : 
        Infragistics.Controls.Description.CategorySeriesDescription
    {
        
        private System.String _lowMemberPath;
        
        private System.String _highMemberPath;
        
        /// <summary>
        /// Names the metadata entry registered by RangeCategorySeriesDescriptionMetadata; a
        /// subclass that overrides Type reports its own key instead.
        /// </summary>
        public override System.String Type
        {
            get
            {
                return @"RangeCategorySeries";
            }
        }

        public RangeCategorySeriesDescription() : 
                base()
        {
        }
        
        [ClientName("lowMemberPath")]
        public System.String LowMemberPath
        {
            get
            {
                return _lowMemberPath;
            }
            set
            {
                _lowMemberPath = value;
                this.MarkDirty("LowMemberPath");
            }
        }
        
        [ClientName("highMemberPath")]
        public System.String HighMemberPath
        {
            get
            {
                return _highMemberPath;
            }
            set
            {
                _highMemberPath = value;
                this.MarkDirty("HighMemberPath");
            }
        }
    }
}
