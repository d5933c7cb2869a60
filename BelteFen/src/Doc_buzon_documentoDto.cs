namespace BelteFen
{
    /// <summary>
    /// Documento del buzón tal como se da de alta: los datos de buzon_documentoDto y su contenido.
    /// </summary>
    public class Doc_buzon_documentoDto : buzon_documentoDto
    {
        public buzon_documento_contenidoDto Doc_buzon_documento_contenido { get; set; }
    }
}
