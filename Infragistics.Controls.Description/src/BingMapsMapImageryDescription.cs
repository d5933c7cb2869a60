using System;


namespace Infragistics.Controls.Description
{
    /// <summary>
    /// Represents a Bing Maps backed imagery map for a GeographicMap.
    /// </summary>
    [System.Runtime.CompilerServices.DontHideAttribute]
    [System.Runtime.CompilerServices.DontObfuscateAttribute]

    public class BingMapsMapImageryDescription : GeographicMapImageryDescription
    {
        #region Declarations

        /// <summary>
        /// Each backing field is written only through its property setter, which also records the
        /// change, so assigning the field directly would leave the change unrecorded.
        /// </summary>
        private bool _isInitialized;

        private bool _isDeferredLoad;

        private string _tilePath;

        private string _actualTilePath;

        /// <summary>
        /// Arrays are stored by reference, so editing an element in place does not pass through the
        /// setter and records no change; assign a new array instead.
        /// </summary>
        private string[] _subDomains;

        private string[] _actualSubDomains;

        private string _bingImageryRestUri;

        private string _actualBingImageryRestUri;

        private string _cultureName;

        private string _apiKey;

        private string _imageryStyle;

        #endregion // Declarations

        #region Public Properties

        /// <summary>
        /// Gets the control type.
        /// </summary>
        /// <value>
        /// The control type.
        /// </value>
        public override String Type 
        { 
            get 
            { 
                // This string is the key that the metadata class registers both the constructor
                // and the field types under, so the three must stay identical or a saved
                // description will not rebuild.
                return "BingMapsMapImagery"; 
            } 
        }

        #endregion // ControlType
        #region IsInitialized

        /// <summary>
        /// Gets or sets the IsInitialized.
        /// </summary>
        /// <value>
        /// The IsInitialized.
        /// </value>
        [System.Runtime.CompilerServices.ClientNameAttribute("isInitialized")]
        public bool IsInitialized
		{
			get
			{
                return _isInitialized;
			}
			set
			{
                _isInitialized = value;
                // The name passed here must match the property name and its metadata key, since a
                // misspelt name records a change to a field the registry does not know.
                MarkDirty("IsInitialized");
			}
		}
		#endregion // IsInitialized
        #region IsDeferredLoad

        /// <summary>
        /// Gets or sets the IsDeferredLoad.
        /// </summary>
        /// <value>
        /// The IsDeferredLoad.
        /// </value>
        [System.Runtime.CompilerServices.ClientNameAttribute("isDeferredLoad")]
        public bool IsDeferredLoad
		{
			get
			{
                return _isDeferredLoad;
			}
			set
			{
                _isDeferredLoad = value;
                MarkDirty("IsDeferredLoad");
			}
		}
		#endregion // IsDeferredLoad
        #region TilePath

        /// <summary>
        /// Gets or sets the TilePath.
        /// </summary>
        /// <value>
        /// The TilePath.
        /// </value>
        [System.Runtime.CompilerServices.ClientNameAttribute("tilePath")]
        public string TilePath
		{
			get
			{
                return _tilePath;
			}
			set
			{
                _tilePath = value;
                MarkDirty("TilePath");
			}
		}
		#endregion // TilePath
        #region ActualTilePath

        /// <summary>
        /// Gets or sets the ActualTilePath.
        /// </summary>
        /// <value>
        /// The ActualTilePath.
        /// </value>
        [System.Runtime.CompilerServices.ClientNameAttribute("actualTilePath")]
        public string ActualTilePath
		{
			get
			{
                return _actualTilePath;
			}
			set
			{
                // The Actual values are plain settable fields like the others and record their
                // change in the same way, so a rebuilt description carries them too.
                _actualTilePath = value;
                MarkDirty("ActualTilePath");
			}
		}
		#endregion // ActualTilePath
        #region SubDomains

        /// <summary>
        /// Gets or sets the SubDomains.
        /// </summary>
        /// <value>
        /// The SubDomains.
        /// </value>
        [System.Runtime.CompilerServices.ClientNameAttribute("subDomains")]
        public string[] SubDomains
		{
			get
			{
                return _subDomains;
			}
			set
			{
                // Null and empty arrays are stored as given; nothing here checks them.
                _subDomains = value;
                MarkDirty("SubDomains");
			}
		}
		#endregion // SubDomains
        #region ActualSubDomains

        /// <summary>
        /// Gets or sets the ActualSubDomains.
        /// </summary>
        /// <value>
        /// The ActualSubDomains.
        /// </value>
        [System.Runtime.CompilerServices.ClientNameAttribute("actualSubDomains")]
        public string[] ActualSubDomains
		{
			get
			{
                return _actualSubDomains;
			}
			set
			{
                _actualSubDomains = value;
                MarkDirty("ActualSubDomains");
			}
		}
		#endregion // ActualSubDomains
        #region BingImageryRestUri

        /// <summary>
        /// Gets or sets the BingImageryRestUri.
        /// </summary>
        /// <value>
        /// The BingImageryRestUri.
        /// </value>
        [System.Runtime.CompilerServices.ClientNameAttribute("bingImageryRestUri")]
        public string BingImageryRestUri
		{
			get
			{
                return _bingImageryRestUri;
			}
			set
			{
                _bingImageryRestUri = value;
                MarkDirty("BingImageryRestUri");
			}
		}
		#endregion // BingImageryRestUri
        #region ActualBingImageryRestUri

        /// <summary>
        /// Gets or sets the ActualBingImageryRestUri.
        /// </summary>
        /// <value>
        /// The ActualBingImageryRestUri.
        /// </value>
        [System.Runtime.CompilerServices.ClientNameAttribute("actualBingImageryRestUri")]
        public string ActualBingImageryRestUri
		{
			get
			{
                return _actualBingImageryRestUri;
			}
			set
			{
                _actualBingImageryRestUri = value;
                MarkDirty("ActualBingImageryRestUri");
			}
		}
		#endregion // ActualBingImageryRestUri
        #region CultureName

        /// <summary>
        /// Gets or sets the CultureName.
        /// </summary>
        /// <value>
        /// The CultureName.
        /// </value>
        [System.Runtime.CompilerServices.ClientNameAttribute("cultureName")]
        public string CultureName
		{
			get
			{
                return _cultureName;
			}
			set
			{
                _cultureName = value;
                MarkDirty("CultureName");
			}
		}
		#endregion // CultureName
        #region ApiKey

        /// <summary>
        /// Gets or sets the ApiKey.
        /// </summary>
        /// <value>
        /// The ApiKey.
        /// </value>
        [System.Runtime.CompilerServices.ClientNameAttribute("apiKey")]
        public string ApiKey
		{
			get
			{
                return _apiKey;
			}
			set
			{
                // The key is stored and recorded as plain text like any other string setting, so
                // it appears in whatever the recorded changes are saved to.
                _apiKey = value;
                MarkDirty("ApiKey");
			}
		}
		#endregion // ApiKey
        #region ImageryStyle

        /// <summary>
        /// Gets or sets the ImageryStyle.
        /// </summary>
        /// <value>
        /// The ImageryStyle.
        /// </value>
        [System.Runtime.CompilerServices.ClientNameAttribute("imageryStyle")]
        public string ImageryStyle
		{
			get
			{
                return _imageryStyle;
			}
			set
			{
                // Any string is accepted here; the metadata only names the style type, and the
                // value is not checked against it.
                _imageryStyle = value;
                MarkDirty("ImageryStyle");
			}
		}

		#endregion // ImageryStyle
    }
}
