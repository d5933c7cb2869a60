/*
 * Defines the request and response shapes for a pending-documents query: DocsPendientesParams
 * carries the filters, and DocsPendientesResultado returns documents, each holding its own lines.
 * All three classes that own lists create them empty, so callers can add items or enumerate them
 * without null checks.
 */
using System;
using System.Collections.Generic;

namespace BelteFen
{
    public class DocsPendientesParams
    {
        /// <summary>
        /// Fk_centro is a non-nullable int, so it is 0 when not set, while the other filters stay
        /// null.
        /// </summary>
        public int Fk_centro { get; set; }
        public int? Fk_empresa { get; set; }
        public string Persona { get; set; }
        public DateTime? FechaDesde { get; set; }
        public DateTime? FechaHasta { get; set; }
        public string Serie { get; set; }
        public long? NumeroDesde { get; set; }
        public long? NumeroHasta { get; set; }
        public string Su_referencia { get; set; }
        public string Articulo { get; set; }
        /// <summary>
        /// Starts empty, so a request that adds no types still holds a usable list.
        /// </summary>
        public List<TipoDoc> TiposOrigen { get; set; } = new List<TipoDoc>();
        /// <summary>
        /// Defaults to 500 when the caller does not set a limit.
        /// </summary>
        public int Maximo { get; set; } = 500;
    }

    public class DocsPendientesResultado
    {
        public List<DocPendienteDto> Documentos { get; set; } = new List<DocPendienteDto>();
        /// <summary>
        /// Separate from Documentos.Count, so callers cannot infer more results from the list size
        /// alone.
        /// </summary>
        public bool HayMas { get; set; }
    }

    public class DocPendienteDto
    {
        public TipoDoc Tipo { get; set; }
        public string Serie { get; set; }
        public long Numero { get; set; }
        public DateTime? Fecha { get; set; }
        public string Persona { get; set; }
        public string PersonaNombre { get; set; }
        public string Su_referencia { get; set; }
        public decimal? Total_documento { get; set; }
        public List<DocPendienteLineaDto> Lineas { get; set; } = new List<DocPendienteLineaDto>();
    }

    public class DocPendienteLineaDto
    {
        public Guid Id { get; set; }
        public short Linea { get; set; }
        public short? Orden { get; set; }
        public byte Tipo_linea { get; set; }
        public string Fk_articulo { get; set; }
        public string Articulo_descripcion { get; set; }
        public decimal? Cantidad { get; set; }
        public decimal? Cantidad_asociada { get; set; }
        public decimal? Cantidad_anulada { get; set; }
        /// <summary>
        /// Stored rather than calculated, so it is not recomputed from Cantidad, Cantidad_asociada
        /// and Cantidad_anulada here.
        /// </summary>
        public decimal? Cantidad_pendiente { get; set; }
        public decimal? Precio_bruto { get; set; }
        public decimal? Importe_total_linea { get; set; }
    }
}
