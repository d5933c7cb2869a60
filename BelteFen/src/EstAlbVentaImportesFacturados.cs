/*
 * Row model for a report that compares a delivery note's base amount with what has been invoiced
 * against it. The invoiced amount is split into inside and outside the period, with a total and
 * the part still unbilled. Each property's ColumnaFormato attribute gives the column label, its
 * format type and whether the column is totalled.
 */
using System;

namespace BelteFen
{
    public class EstAlbVentaImportesFacturados
    {
        [ColumnaFormato(Etiqueta = "Fecha", Tipo = TipoFormatoColumna.Fecha)]
        public DateTime? Fecha { get; set; }

        /// <summary>
        /// Serie and Numero carry identical opening settings with the fixed document type "AV", so
        /// either column opens the same document. CampoSerie and CampoNumero hold this class's
        /// property names, so they must change together with those properties.
        /// </summary>
        [ColumnaFormato(Etiqueta = "Serie", Abre = AbreDesde.Documento, TipoDocumento = "AV", CampoSerie = "Serie", CampoNumero = "Numero")]
        public string? Serie { get; set; }

        [ColumnaFormato(Etiqueta = "Número", Abre = AbreDesde.Documento, TipoDocumento = "AV", CampoSerie = "Serie", CampoNumero = "Numero")]
        public long? Numero { get; set; }

        [ColumnaFormato(Etiqueta = "Cuenta del albarán")]
        public string? Cuenta_contable_albaran { get; set; }

        [ColumnaFormato(Etiqueta = "Nombre de la cuenta")]
        public string? Desc_cc_albaran { get; set; }

        [ColumnaFormato(Etiqueta = "Cuentas en las facturas")]
        public string? Cuentas_contables_facturas { get; set; }

        /// <summary>
        /// The five amount columns are the only ones marked Suma.
        /// </summary>
        [ColumnaFormato(Etiqueta = "Base del albarán", Tipo = TipoFormatoColumna.Importe, Suma = true)]
        public decimal? Importe_base_albaran { get; set; }

        [ColumnaFormato(Etiqueta = "Facturado en el periodo", Tipo = TipoFormatoColumna.Importe, Suma = true)]
        public decimal? Importe_facturado_periodo { get; set; }

        [ColumnaFormato(Etiqueta = "Facturado fuera del periodo", Tipo = TipoFormatoColumna.Importe, Suma = true)]
        public decimal? Importe_facturado_fuera_periodo { get; set; }

        [ColumnaFormato(Etiqueta = "Total facturado", Tipo = TipoFormatoColumna.Importe, Suma = true)]
        public decimal? Importe_total_facturado { get; set; }

        [ColumnaFormato(Etiqueta = "Sin facturar", Tipo = TipoFormatoColumna.Importe, Suma = true)]
        public decimal? Importe_sin_facturar { get; set; }
    }
}
