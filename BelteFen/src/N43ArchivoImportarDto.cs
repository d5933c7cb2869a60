namespace BelteFen
{
    /// <summary>
    /// Holds the whole file as a string together with a hash of it; all three fields default to
    /// empty strings.
    /// </summary>
    public class N43ArchivoImportarDto
    {
        public string FileName { get; set; } = string.Empty;
        public string FileHash { get; set; } = string.Empty;
        /// <summary>
        /// Contenido completo del fichero norma 43.
        /// </summary>
        public string FileData { get; set; } = string.Empty;
    }
}
