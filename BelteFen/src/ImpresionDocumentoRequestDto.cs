using System.Collections.Generic;

namespace BelteFen
{
    public class ImpresionDocumentoRequestDto
    {
        /// <summary>
        /// Abono, Factura o Albaran
        /// </summary>
        public string TipoDoc { get; set; } = string.Empty;

        /// <summary>
        /// Lista de documentos a imprimir
        /// </summary>
        public List<SerieNumero> Documentos { get; set; } = new List<SerieNumero>();

        /// <summary>
        /// Condiciones del recibo/documento
        /// </summary>
        public List<FacturacionCondicion> Condiciones { get; set; }

        /// <summary>
        /// Opcional: IDs de transportes incluidos en el albarán (si aplica)
        /// </summary>
        public List<long> DocumentosTransporte { get; set; }

        /// <summary>
        /// Opcional: Variante o nombre de plantilla específica
        /// </summary>
        public string Variante { get; set; }
    }
}
