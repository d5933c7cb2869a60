/*
 * Row model for document lines still pending invoicing. Each row identifies a document by type,
 * series and number, plus a line number, and gives its client, article and quantities. It also
 * pairs the full quantity and base amount with the part not yet invoiced. Unlike a fixed-type
 * report, the type of the document to open is taken per row from SerieTipoDoc.
 */
using System;

namespace BelteFen
{
    public class EstAlbVentaPendienteFacturar
    {
        /// <summary>
        /// CampoTipoDocumento names a property rather than giving a literal type, so rows of
        /// different document types can share this report; the type column itself is clickable too.
        /// </summary>
        [ColumnaFormato(Etiqueta = "Tipo", Abre = AbreDesde.Documento, CampoTipoDocumento = "SerieTipoDoc", CampoSerie = "Serie", CampoNumero = "Numero")]
        public string? SerieTipoDoc { get; set; }

        [ColumnaFormato(Etiqueta = "Fecha", Tipo = TipoFormatoColumna.Fecha)]
        public DateTime? Fecha { get; set; }

        [ColumnaFormato(Etiqueta = "Serie", Abre = AbreDesde.Documento, CampoTipoDocumento = "SerieTipoDoc", CampoSerie = "Serie", CampoNumero = "Numero")]
        public string? Serie { get; set; }

        [ColumnaFormato(Etiqueta = "Número", Abre = AbreDesde.Documento, CampoTipoDocumento = "SerieTipoDoc", CampoSerie = "Serie", CampoNumero = "Numero")]
        public long? Numero { get; set; }

        /// <summary>
        /// The line number is not part of the opening settings, so clicking any column opens the
        /// whole document, not one line.
        /// </summary>
        [ColumnaFormato(Etiqueta = "Línea")]
        public short? Linea { get; set; }

        [ColumnaFormato(Etiqueta = "Centro")]
        public int? Fk_centro { get; set; }

        /// <summary>
        /// Opening comes from the client code; the Nombre column beside it has no opening setting.
        /// </summary>
        [ColumnaFormato(Etiqueta = "Cliente", Abre = AbreDesde.Persona)]
        public string? Codigo_cliente { get; set; }

        [ColumnaFormato(Etiqueta = "Nombre")]
        public string? NombreCompleto { get; set; }

        [ColumnaFormato(Etiqueta = "Artículo", Abre = AbreDesde.Articulo)]
        public string? Fk_articulo { get; set; }

        [ColumnaFormato(Etiqueta = "Descripción")]
        public string? Articulo_descripcion { get; set; }

        [ColumnaFormato(Etiqueta = "Cantidad", Tipo = TipoFormatoColumna.Cantidad, Suma = true)]
        public decimal? Cantidad { get; set; }

        /// <summary>
        /// Cantidad and Cantidad_pendiente_facturar are both totalled, so their sums can be
        /// compared directly, and likewise the two amount columns below.
        /// </summary>
        [ColumnaFormato(Etiqueta = "Cantidad pendiente", Tipo = TipoFormatoColumna.Cantidad, Suma = true)]
        public decimal? Cantidad_pendiente_facturar { get; set; }

        [ColumnaFormato(Etiqueta = "Importe base", Tipo = TipoFormatoColumna.Importe, Suma = true)]
        public decimal? Importe_base { get; set; }

        [ColumnaFormato(Etiqueta = "Importe pendiente", Tipo = TipoFormatoColumna.Importe, Suma = true)]
        public decimal? Importe_pendiente_facturar { get; set; }
    }
}
