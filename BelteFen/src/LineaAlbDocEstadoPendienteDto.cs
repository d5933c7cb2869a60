using System;

namespace BelteFen
{
    /// <summary>
    /// Delivery note line still pending invoicing.
    /// </summary>
    public class LineaAlbDocEstadoPendienteDto
    {
        /// <summary>
        /// Identificador universal único que identifica a la linea de albaran
        /// </summary>
        public Guid Id { get;  set; }

        /// <summary>
        /// Identificador universal único que identifica a la línea del DocumentoVentasLineasEty:AlbCli al que corresponde este estado de línea
        /// </summary>
        public Guid Id_linea { get;  set; }

        /// <summary>
        /// Codigo de la persona que es cliente
        /// </summary>
        public string Codigo_cliente { get;  set; }
        /// <summary>
        /// Fecha y hora de documento
        /// </summary>
        public DateTime? Fecha_hora { get;  set; }

        /// <summary>
        /// Seie que caracteriza al albaran de venta
        /// </summary>
        public string Serie { get;  set; }

        /// <summary>
        /// Número que caracteriza al albaran de venta 
        /// </summary>
        public long Numero { get;  set; }

        /// <summary>
        /// Línea del albarán
        /// </summary>
        public short Linea { get;  set; }

        /// <summary>
        /// Cantidad total del albarán
        /// </summary>
        public decimal? Cantidad { get;  set; }

        /// <summary>
        /// Cantidad anulada del albarán
        /// </summary>
        public decimal? Cantidad_anulada { get;  set; }
        
        /// <summary>
        /// Cantidad facturada del albarán (total cantidad albaran) = sum(Lineas factura) = sum(Lineas factura + Cantidad_gastos)
        /// </summary>
        public decimal? Cantidad_facturada { get;  set; }

        /// <summary>
        /// Cantidad pendiente de facturar. Cantidad pendiente de facturar = Cantidad - cantidad_facturada - cantidad_anulada
        /// </summary>
        public decimal? Cantidad_pendiente { get;  set; }
    }
}
