namespace Globales
{
    /// <summary>
    /// Operación a realizar en el socket
    /// </summary>
    public enum TypeSocketOperationEnum { 
        /// <summary>
        /// Upload is 0, the default operation.
        /// </summary>
        Upload,
        Download
    }
}
