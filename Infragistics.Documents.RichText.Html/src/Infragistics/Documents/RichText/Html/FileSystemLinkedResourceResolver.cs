using System;

namespace Infragistics.Documents.RichText.Html
{
    /// <summary>
    /// Class that handles resolving resources by file system
    /// </summary>
    class FileSystemLinkedResourceResolver : LinkedResourceResolver
    {
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="baseUri">Base Uri for resolving</param>
        public FileSystemLinkedResourceResolver(Uri baseUri)
            : base(baseUri)
        {

        }
    }
}
