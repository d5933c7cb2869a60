/*
 * Describes ArcGIS online map imagery settings as a serializable description object. Each property
 * setter stores the value in its backing field and then reports the property's name to MarkDirty.
 * The companion metadata class builds a type table once and caches it in a static field. That
 * table holds the base imagery entries followed by this type's eight entries. Register then maps
 * the name "ArcGISOnlineMapImagery" both to a constructor for this class and to that table.
 */
namespace Infragistics.Controls.Description
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Runtime.CompilerServices;

    /// <summary>
    /// ArcGIS Online Map Imagery.
    /// </summary>
    
    [DontObfuscateAttribute]
    [DontHideAttribute]
    public class ArcGISOnlineMapImageryDescription : Infragistics.Controls.Description.GeographicMapImageryDescription
    {
        /// <summary>
        /// Plain backing fields for the properties below, with no validation or defaults beyond the
        /// language defaults (null, false, 0).
        /// </summary>
        private string _mapServerUri;
        private string _userName;
        private string _password;
        private string _userToken;
        private bool _isMapPublic;
        private int _defaultTokenTimeout;
        private string _tokenGenerationEndPoint;
        private string _refererUri;

        /// <summary>
        /// The type intended for serialization.
        /// </summary>
        public override string Type { get { return "ArcGISOnlineMapImagery"; } }

        /// <summary>
        /// Initializes a new instance of the ArcGISOnlineMapImageryDescription class.
        /// </summary>
        public ArcGISOnlineMapImageryDescription()
        {
        }

        /// <summary>
        /// ClientName gives the camelCase name used on the client side. Like every setter here,
        /// this one calls MarkDirty even when the new value equals the old one.
        /// </summary>
        [ClientName("mapServerUri")]
        public string MapServerUri
        {
            get
            {
                return _mapServerUri;
            }
            set
            {
                _mapServerUri = value;

                this.MarkDirty("MapServerUri");
            }
        }

        [ClientName("userName")]
        public string UserName
        {
            get
            {
                return _userName;
            }
            set
            {
                _userName = value;

                this.MarkDirty("UserName");
            }
        }

        [ClientName("password")]
        public string Password
        {
            get
            {
                return _password;
            }
            set
            {
                _password = value;

                this.MarkDirty("Password");
            }
        }

        [ClientName("userToken")]
        public string UserToken
        {
            get
            {
                return _userToken;
            }
            set
            {
                _userToken = value;

                this.MarkDirty("UserToken");
            }
        }

        [ClientName("isMapPublic")]
        public bool IsMapPublic
        {
            get
            {
                return _isMapPublic;
            }
            set
            {
                _isMapPublic = value;

                this.MarkDirty("IsMapPublic");
            }
        }

        /// <summary>
        /// There is no range check on this value. A negative or zero value is stored and marked
        /// dirty as given, and the metadata records it as "Number:int".
        /// </summary>
        [ClientName("defaultTokenTimeout")]
        public int DefaultTokenTimeout
        {
            get
            {
                return _defaultTokenTimeout;
            }
            set
            {
                _defaultTokenTimeout = value;

                this.MarkDirty("DefaultTokenTimeout");
            }
        }

        [ClientName("tokenGenerationEndPoint")]
        public string TokenGenerationEndPoint
        {
            get
            {
                return _tokenGenerationEndPoint;
            }
            set
            {
                _tokenGenerationEndPoint = value;

                this.MarkDirty("TokenGenerationEndPoint");
            }
        }

        [ClientName("refererUri")]
        public string RefererUri
        {
            get
            {
                return _refererUri;
            }
            set
            {
                _refererUri = value;

                this.MarkDirty("RefererUri");
            }
        }
    }

    public class ArcGISOnlineMapImageryDescriptionMetadata
    {
        /// <summary>
        /// A static cache shared by every caller. It is filled with the first context passed in,
        /// and all later Register calls reuse that same dictionary.
        /// </summary>
        private static Dictionary<string, string> _metadata = null;

        private static void EnsureMetadata(TypeDescriptionContext context)
        {
            // Filling happens only while the cache is null, so FillMetadata runs once for the
            // process, not once per context.
            if (_metadata == null)
            {
                _metadata = new Dictionary<string, string>();
                FillMetadata(context, _metadata);
            }
        }

        internal static void FillMetadata(TypeDescriptionContext context, Dictionary<string, string> metadata)
        {

            // Base imagery entries are written first. Because the dictionary indexer overwrites,
            // an entry below that uses the same key as a base entry replaces it.
            GeographicMapImageryDescriptionMetadata.FillMetadata(context, metadata);


            metadata["MapServerUri"] = "String";
            metadata["UserName"] = "String";
            metadata["Password"] = "String";
            metadata["UserToken"] = "String";
            metadata["IsMapPublic"] = "Boolean";
            metadata["DefaultTokenTimeout"] = "Number:int";
            metadata["TokenGenerationEndPoint"] = "String";
            metadata["RefererUri"] = "String";
        }

        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);

            // The constructor is registered under the same string that the Type property returns,
            // so a serialized type name maps back to this class.
            context.RegisterDescriptionConstructor("ArcGISOnlineMapImagery", () => { return new ArcGISOnlineMapImageryDescription(); });
            // The shared static dictionary itself is passed to the context, not a copy.
            context.Register("ArcGISOnlineMapImagery", _metadata);
        }
    }
}
