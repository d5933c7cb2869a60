namespace Infragistics.Documents.RichText
{
    /// <summary>
    /// Represents an element of the theme which can be shared by other <see cref="RichTextTheme"/> instances.
    /// </summary>
    public abstract class RichTextSettingsBase : RichTextObjectBase
    {
        #region Constructor

        /// <summary>
        /// Initializes a new instance of the <see cref="RichTextSettingsBase"/> class.
        /// </summary>
        protected RichTextSettingsBase()
            : base()
        {
        }

        #endregion // Constructor

        #region Properties

        #region IsShared
        /// <summary>
        /// Gets a value indicating whether this instance is shared.
        /// </summary>
        public bool IsShared
        {
            // Sharing is derived from ownership: the instance counts as shared as soon as more
            // than one owner holds it, and there is no separate flag.
            get { return this.HasMultipleOwners; }
        }
        #endregion

        #endregion // Properties
    }
}
