using System.Collections.Generic;
using System.ServiceModel.Channels;
using System.Runtime.Serialization;



namespace Seagull.Services.PrintScheduler.Contracts
{
	//EXPORT FORMAT

	/// <summary>
	/// Print scheduler task to export label to image
	/// </summary>
    [DataContract]
    public class PrintSchedulerExportFormatToImageTask : PrintSchedulerTask
	{

		/// <summary>
		/// The file name of the label.
		/// </summary>
        [DataMember(IsRequired = true)]
        public string LabelFormatFileName
		{
			// Path of the label file to open. This is different from FileName, which is the export
			// target.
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
        public string FileName
		{
			// Despite its name, the comment above describes this as the export directory.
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
		/// Image resolution. This is an optional setting
		/// </summary>
        [DataMember()]
        public ResolutionProperties Resolution
		{
			// This may be null. When it is, the service chooses the resolution itself.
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
		/// The raw image data, this could be used to overlay a format file onto an image
		/// </summary>
        [DataMember()]
        public string RawImageData
		{
			// Optional. When this is set, the label is drawn over the supplied image instead of
			// onto a blank background.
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
        /// Optional here, unlike the print task. When this is null, the label's own settings apply.
        /// </summary>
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
        /// <summary>
        /// The field is declared after its property. Starting it as an empty list means Response is
        /// not null unless a message sets it that way.
        /// </summary>
        private System.Collections.Generic.List<PrintSchedulerTaskMessage> _responses = new System.Collections.Generic.List<PrintSchedulerTaskMessage>();
    }
}
