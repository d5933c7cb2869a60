using System;
using System.IO;

namespace Infragistics.Documents.RichText.Html
{
    /// <summary>
    /// Handles resolving a url to a stream
    /// </summary>
    internal abstract class LinkedResourceResolver
    {

        Uri _baseUri;

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="baseUri">Base Uri for resolving</param>
        protected LinkedResourceResolver(Uri baseUri)
        {
            _baseUri = baseUri;
        }

        /// <summary>
        /// Gets information about linked resource
        /// </summary>
        /// <param name="uri">Uri of the linked resource, absolute, embedded or relative to base</param>
        /// <param name="shouldResolveUri">Indicates if uri should be resolved with current base uri</param>
        /// <returns>Resolved linked resource information or null if cannot resolve</returns>
        public LinkedResourceInfo? GetResourceInfo(string uri, bool shouldResolveUri = true)
        {
            
            // Only leading spaces are stripped, so a data uri preceded by a tab or newline is not
            // recognised and goes through ordinary resolution instead.
            if (uri != null)
                uri = uri.TrimStart(' ');
            // Check if this is an embeded base64 image encoded uri
            if (uri != null && uri.Length > "data:".Length 
                && uri.Substring(0, 5) == "data:")
            { 
                // The first comma ends the header, so commas inside the payload are kept. A
                // header-only uri such as "data:," fails the check below and falls through to
                // resolution.
                int index = uri.IndexOf(',');  
                // End of Header
                if (index > "data:".Length)  
                { 
                    // Everything between "data:" and the comma, for example "image/png;base64", is
                    // kept whole and passed on as the content type.
                    string headerType = uri.Substring(5, index - 5);
                    string resourceString = uri.Substring(index + 1, uri.Length - (index + 1)); 
                    // Only base64 payloads are decoded; any other data uri yields null rather than
                    // being resolved as a link.
                    if (headerType.IndexOf("base64") < 0)
                        return null;
                    // Retrieves the base64 string contents 
                    byte[] data;
                    try
                    {
                        data = Convert.FromBase64String(resourceString);
                    }
                    catch (FormatException)
                    {
                        return null;
                    }
                    // Embedded data carries no resolved uri, so GetDataResolved returns these
                    // bytes and never downloads.
                    return new LinkedResourceInfo(null, data, headerType);
                }
            }

            // When resolution is skipped, the uri is passed on exactly as trimmed, relative or
            // not.
            if (shouldResolveUri)
                uri = ResolveUri(uri);
             
            return GetResourceInfoFromAbsolute(uri);
        }

        /// <summary>
        /// Resolves given uri relative to the base
        /// </summary>
        /// <param name="uri">Uri to resolve</param>
        /// <returns>Resolved uri; if it cannot be resolved, a given uri is returned unchanged</returns>
        public string ResolveUri(string uri)
        {
            if (_baseUri != null)
            { 
                Uri resolvedUri;

                // Check first for anchor
                if (uri != null && uri.Length > 0 && uri[0] == '#' && 
                    Uri.TryCreate(_baseUri.OriginalString + uri, UriKind.RelativeOrAbsolute, out resolvedUri))
                {
                    return resolvedUri.OriginalString;
                }
                else if (Uri.TryCreate(_baseUri, uri, out resolvedUri))
                {
                    return resolvedUri.OriginalString;
                }
            }
                
            // With no base, or if combining fails, a relative or null uri comes back unchanged.
            return uri;
        }

        /// <summary>
        /// Updates base uri if input parameter is a valid absolute uri
        /// </summary>
        /// <param name="uri">Absolute uri</param>
        /// <param name="clearExistingBaseUri">Indicates if existing base uri should be cleared</param>
        public void UpdateBaseUri(string uri, bool clearExistingBaseUri = false)
        {
            if(uri == null)
                return;
            
            // Unless clearing is requested, a relative value is taken against the current base, so
            // nested base changes accumulate.
            if (!clearExistingBaseUri)
                uri = ResolveUri(uri);

            Uri absoluteUri;

            // Anything that is still not absolute leaves the current base untouched.
            if (Uri.TryCreate(uri, UriKind.Absolute, out absoluteUri))
                _baseUri = absoluteUri;
        }

        /// <summary>
        /// Resolves resource info from Absolute uri
        /// </summary>
        /// <param name="absoluteUri">Absolute uri</param>
        /// <returns></returns>
        protected virtual LinkedResourceInfo? GetResourceInfoFromAbsolute(string absoluteUri)
        {
            return new LinkedResourceInfo(absoluteUri);
        }

        /// <summary>
        /// Represents information about linked resource
        /// </summary>
        internal struct LinkedResourceInfo
        {
            string _resolvedUri;
            byte[] _data;
            string _contentType;
            
            /// <summary>
            /// Constructor
            /// </summary>
            /// <param name="resolvedUri">Resolved uri (if any)</param>
            /// <param name="data">Data (if available)</param>
            /// <param name="contentType">Content type of data source (if available)</param>
            internal LinkedResourceInfo(string resolvedUri, byte[] data = null, string contentType = null)
            {
                _resolvedUri = resolvedUri;
                _data = data;
                _contentType = contentType;
            }

            /// <summary>
            /// Gets ContentType
            /// </summary>
            public string ContentType
            {
                get { return _contentType; }
            }

            /// <summary>
            /// Gets Data
            /// </summary>
            public byte[] Data
            {
                get { return _data; }
            }

            /// <summary>
            /// Gets ResolvedUri
            /// </summary>
            public string ResolvedUri
            {
                get { return _resolvedUri; }
            }

            /// <summary>
            /// Gets underlying data if available or donwloads it from resolved Uri if possible
            /// </summary>
            /// <param name="timeout">Download timeout</param>
            /// <returns> data if available or donwloads it; null if not available</returns>
            public byte[] GetDataResolved(int timeout)
            {
                // Embedded data takes precedence over the resolved uri.
                if (Data != null)
                    return Data;

                if (ResolvedUri != null)
                {
                    try
                    {
                        // Download it if possible
                        var fd = new Infragistics.FileDownloader(HtmlDeserializer.DecodeUrl(ResolvedUri), null);
                        fd.DownloadData(timeout);
                        if (fd.Status == FileDownloadStatus.DataDownloaded)
                            return fd.DownloadedData;
                    }
                    catch { }
                }

                return null;
            }

            /// <summary>
            /// Gets underlying data as string if available or donwloads it from resolved Uri if possible
            /// </summary>
            /// <param name="timeout">Download timeout</param>
            /// <returns> data or result of downloading data from resolved Uri if available; null if not available</returns>
            public string GetDataResolvedAsString(int timeout)
            {
                var data = GetDataResolved(timeout);

                if (data != null)
                {
                    // StreamReader detects a byte order mark and otherwise reads UTF-8.
                    using (var ms = new StreamReader(new MemoryStream(data)))
                    {
                        return ms.ReadToEnd();
                    }
                }

                return null;
            }
        }
    }
    
}
