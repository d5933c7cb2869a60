/*
 * Row model listing, per client, associated documents with the product type, quantity and taxable
 * base. The client's NIF is shown alongside. Series and number open the document whose type is
 * read per row from Tipo_doc_asociado, and the net price is declared as the taxable base divided
 * by the quantity.
 */
using System;
using BelteFen;

namespace BelteFen
{
    public class EstIntercitrus
    {
        [ColumnaFormato(Etiqueta = "Cliente", Abre = AbreDesde.Persona)]
        public string? Codigo_cliente { get; set; }

        [ColumnaFormato(Etiqueta = "Nombre")]
        public string? Nombre_cliente { get; set; }

        [ColumnaFormato(Etiqueta = "NIF")]
        public string? Identificacion_cliente { get; set; }

        /// <summary>
        /// This column is only shown and is not clickable, but the two columns below read the
        /// document type from it by name.
        /// </summary>
        [ColumnaFormato(Etiqueta = "Tipo de documento")]
        public string? Tipo_doc_asociado { get; set; }

        [ColumnaFormato(Etiqueta = "Serie", Abre = AbreDesde.Documento, CampoTipoDocumento = "Tipo_doc_asociado", CampoSerie = "Serie_doc_asociado", CampoNumero = "Numero_doc_asociado")]
        public string? Serie_doc_asociado { get; set; }

        [ColumnaFormato(Etiqueta = "Número", Abre = AbreDesde.Documento, CampoTipoDocumento = "Tipo_doc_asociado", CampoSerie = "Serie_doc_asociado", CampoNumero = "Numero_doc_asociado")]
        public long? Numero_doc_asociado { get; set; }

        [ColumnaFormato(Etiqueta = "Fecha del documento", Tipo = TipoFormatoColumna.Fecha)]
        public DateTime? Fecha_documento_asociado { get; set; }

        [ColumnaFormato(Etiqueta = "Tipo de producto")]
        public string? Tipo_producto { get; set; }

        [ColumnaFormato(Etiqueta = "Cantidad", Tipo = TipoFormatoColumna.Cantidad, Suma = true)]
        public decimal? Cantidad { get; set; }

        /// <summary>
        /// The ratio refers to Base_imponible even though that property is declared after this one.
        /// For example, a base of 500 over a quantity of 250 gives a net price of 2.
        /// </summary>
        [ColumnaFormato(Etiqueta = "Precio neto", Tipo = TipoFormatoColumna.Precio, Cociente = "Base_imponible/Cantidad")]
        public decimal? Precio_neto { get; set; }

        [ColumnaFormato(Etiqueta = "Base imponible", Tipo = TipoFormatoColumna.Importe, Suma = true)]
        public decimal? Base_imponible { get; set; }
    }
}
