namespace Globales
{
    /// <summary>Las opciones de impresión de un listado de documentos: cómo se valoran.</summary>
    public class DocumentoParametros
    {
        public ValoracionDocumentoEnum ValoracionDocumento { get; set; }
    }
}
