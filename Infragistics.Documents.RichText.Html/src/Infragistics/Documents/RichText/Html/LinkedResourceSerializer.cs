using System;
using System.IO;

namespace Infragistics.Documents.RichText.Html
{
    /// <summary>
    /// Class the will handle serialization of linked resource (image) objects. 
    /// </summary>
    internal class LinkedResourceSerializer
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public LinkedResourceSerializer()
        {

        }

        /// <summary>
        /// Adds resource (image) to the collection of resources
        /// </summary>
        /// <param name="mimeType">Resource mime type</param>
        /// <param name="returnAbsolutePath">Indicates is returned value should be absolut path </param>
        /// <param name="getNextRelativePath">Function that returns next realtive path for generating unique name for resource if needed</param>
        /// <param name="linkCreatedCallback">Callback that should be called 
        /// after link resource is resolved (should return an absolute uri if returnAbsolutePath is true)</param>
        /// <returns>Stream associated with this resource</returns>
        public Stream AddResource(string mimeType, bool returnAbsolutePath, Func<string> getNextRelativePath, Action<string, bool> linkCreatedCallback)
        {
            // A derived serializer can claim the resource by returning a stream; null means it
            // declined.
            Stream stream = this.AddResourceCore(mimeType, returnAbsolutePath, getNextRelativePath, linkCreatedCallback);

            if (stream != null)
                return stream;

            // The fallback embeds the data, so AddResource never returns null.
            return new EmbeddedDataStream(mimeType, linkCreatedCallback);
        }

        /// <summary>
        /// Adds resource (image) to the collection of resources. To be overriden in derived classes.
        /// </summary>
        /// <param name="mimeType">Resource mime type</param>
        /// <param name="returnAbsolutePath">Indicates is returned value should be absolut path </param>
        /// <param name="getNextRelativePath">Function that returns next realtive path for generating unique name for resource if needed</param>
        /// <param name="linkCreatedCallback">Callback that should be called 
        /// after link resource is resolved (should return an absolute uri if returnAbsolutePath is true)</param>
        /// <returns>Stream associated with this resource</returns>
        protected virtual Stream AddResourceCore(string mimeType, bool returnAbsolutePath, Func<string> getNextRelativePath, Action<string, bool> linkCreatedCallback)
        {
            return null;
        }

        /// <summary>
        /// Flushes any added resources that weren't flushed; this is for cases when AddResource() is called but stream is not closed/disposed
        /// </summary>
        public virtual void Flush()
        {

        }
    }
}
