namespace Globales
{
    /// <summary>
    /// TipoUploadDocument
    /// </summary>
    public enum TypeUploadEnum { 
        /// <summary>
        /// Document is 0, the default upload target.
        /// </summary>
        Document, 
        Folder
    }
}
