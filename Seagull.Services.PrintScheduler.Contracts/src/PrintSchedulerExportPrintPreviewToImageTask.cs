using System.Collections.Generic;
using System.Runtime.Serialization;


namespace Seagull.Services.PrintScheduler.Contracts
{
	//EXPORT PREVIEW

    [DataContract]
    public class PrintSchedulerExportPrintPreviewToImageTask : PrintSchedulerTask
	{

		/// <summary>
		/// The file name of the label.
		/// </summary>
        [DataMember(IsRequired = true)]
        public string LabelFormatFileName
		{
			// The label to preview. Output goes to Directory and uses fileNameTemplate for the
			// file names.
			get;
			set;
		}

		/// <summary>
		/// Password to label. Leave null if no password needed
		/// </summary>
        [DataMember()]
        public string DocumentPassword
		{
			get;
			set;
		}

		/// <summary>
		/// Directory to export files to.
		/// </summary>
        [DataMember(IsRequired = true)]
        public string Directory
		{
			get;
			set;
		}

		/// <summary>
		/// Filename to export previews as. Previews with the same name will be overwritten
		/// </summary>
        [DataMember(IsRequired = true)]
        public string fileNameTemplate
		{
			// The lower-case name is part of the data contract name, so renaming it breaks
			// existing clients.
			get;
			set;
		}

		/// <summary>
		/// Image type to export as
		/// </summary>
        [DataMember(IsRequired = true)]
        public ImageType ImageType
		{
			get;
			set;
		}

		/// <summary>
		/// This is required here, unlike in the format-export task, so a preview request must
		/// always supply a resolution.
		/// </summary>
		[DataMember(IsRequired = true)]
		public ResolutionProperties Resolution
		{
			get;
			set;
		}

		/// <summary>
		/// The color depth for an image
		/// </summary>
        [DataMember(IsRequired = true)]
        public ColorDepth ColorDepth
		{
			get;
			set;
		}

		/// <summary>
		/// The option to overwrite or append if a file already exists
		/// </summary>
        [DataMember(IsRequired = true)]
        public OverwriteOptions OverwriteOptions
		{
			get;
			set;
		}

		/// <summary>
		/// Close the format after the job has been completed
		/// </summary>
        [DataMember(IsRequired = true)]
        public bool CloseFormatAfterCompletion
		{
			get;
			set;
		}

		/// <summary>
		/// Background color if using transparent images
		/// </summary>
        [DataMember(IsRequired = true)]
        public System.Drawing.Color BackgroundColor
		{
			// Used only when the image has transparency. System.Drawing.Color must serialize
			// through the data contract serializer.
			get;
			set;
		}


		/// <summary>
		/// Number of previews to produce, this is often determined by the recordset count.
		/// </summary>
        [DataMember()]
        public int NumberOfPreviews
		{
			// A value of 0 leaves the count to the recordset, as the summary above describes.
			get;
			set;
		}

		/// <summary>
		/// Page range for generating previews
		/// </summary>
        [DataMember()]
        public string PageRange
		{
			// Page range for the preview. Its text format is passed through unchanged.
			get;
			set;
		}

		/// <summary>
		/// Include margins in the export
		/// </summary>
        [DataMember()]
        public bool IncludeMargins
		{
			get;
			set;
		}

		/// <summary>
		/// Include border in the export
		/// </summary>
        [DataMember()]
        public bool IncludeBorder
		{
			get;
			set;
		}

        [DataMember()]
        public DocumentProperties DocumentProperties
        {
            get;
            set;
        }

		/// <summary>
		/// List of the responses from the print. This will include some print messages if
		/// </summary>
        [DataMember()]
        public System.Collections.Generic.List<PrintSchedulerTaskMessage> Response
        {
            get
            {
                return _responses;
            }

            set
            {
                _responses = value;
            }
        }
        private System.Collections.Generic.List<PrintSchedulerTaskMessage> _responses = new System.Collections.Generic.List<PrintSchedulerTaskMessage>();
    }
}
