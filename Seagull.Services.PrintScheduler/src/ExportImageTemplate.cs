namespace Seagull.Services.PrintScheduler
{
    using System;
    using System.Drawing;

    /// <summary>
    /// Defines the type which represents an export output template.
    /// </summary>
    public class  ExportImageTemplate : ExportImage
    {
        #region Private Fields
        /// <summary>
        /// Never null or blank once constructed, because the constructor sets it through the
        /// validating property.
        /// </summary>
        private string _fileNameTemplate;
        #endregion

        #region Ctors
        /// <summary>
        /// Creates a new instance of the <see cref="ExportImageTemplate" /> class.
        /// </summary>
        /// <param name="fileNameTemplate">The fully-specified output file template to use for export.</param>
        /// <exception cref="System.ArgumentException">Thrown if you specify an empty or null file name template.</exception>
        public ExportImageTemplate(string fileNameTemplate)
        {
            // Uses the internal base constructor, so the base FileName stays null; only this
            // class's FileName and FileNameTemplate return the template.
            FileNameTemplate = fileNameTemplate;
            IncludeMargins = false;
            IncludeBorder = true;
            // Defaults: no margins, a one pixel border, and a white background.
            BackgroundColor = Color.White;
        }
        #endregion Ctors

        #region Public Properties
        /// <summary>
        /// A property for accessing the exported image file name template.
        /// </summary>
        /// <exception cref="System.ArgumentException">Thrown if you attempt to set an empty or null file name template.</exception>
        public string FileNameTemplate
        {
            get { return _fileNameTemplate; }
            set
            {
                if (string.IsNullOrWhiteSpace(value) == true)
                {
                    throw new ArgumentException("The export image file name template must be defined, and can not be empty or null.");
                }
                _fileNameTemplate = value;
            }
        }

        /// <summary>
        /// A property for accessing the exported image file name.
        /// This is the same as <see cref="FileNameTemplate" />.
        /// </summary>
        public new string FileName
        {
            // Hides the base property rather than overriding it, so code holding this object as
            // ExportImage reads the base FileName, which is null here.
            get { return FileNameTemplate; }
            set
            {
                if (string.IsNullOrWhiteSpace(value) == true)
                {
                    throw new ArgumentException("The export image file name must be defined, and can not be empty or null.");
                }
                // Stores into the template only; the base class's file name is left unset.
                FileNameTemplate = value;
            }
        }

        /// <summary>
        /// Defines whether or not exported images will include margin spaces.
        /// </summary>
        /// <note>
        /// <para>
        /// Caution:  Some image formats should only be used for labels that use 
        /// an industry-defined layout size, such as business cards.
        ///</para> 
        /// </note>
        public bool IncludeMargins { get; set; }


        /// <summary>
        /// Defines whether or not exported images will include a one pixel border.
        /// </summary>
        public bool IncludeBorder { get; set; }


        /// <summary>
        /// Defines the background color that will be used for exported images.
        /// </summary>
        public Color BackgroundColor { get; set; }
        #endregion Public Properties
    }
}
