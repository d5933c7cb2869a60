/*
 * Plain data rows for an inventory report. InventarioLineaReport holds one article at one centre
 * with its opening, incoming, outgoing and closing quantities, unit prices and amounts, plus
 * descriptive fields. ListEntradasSalidas carries InventarioLineaReportDetail rows, one per
 * warehouse and lot, with the same figures plus lot data. The detail rows also compute the days
 * left to expiry and to best-before from the current clock. Only the summary row defines equality,
 * and its hash code is consistent with that equality.
 */
using System;
using System.Collections.Generic;
using Aplicacion.Extensions;
using Globales;
using Infragistics.Windows.Controls;
using Infragistics.Controls.Charts;
using CalreNix;

namespace Aplicacion.Model
{
    #region InventarioLineaReport
    public class InventarioLineaReport : IEquatable<InventarioLineaReport>
    {
        public int? orden;
        public List<InventarioLineaReportDetail> ListEntradasSalidas { get; set; }
        /// <summary>Clave de ID articulo</summary>
        public string CodigoArticulo { get; set; }
        public string NombreArticulo { get; set; }

        public int Fk_centro { get; set; }
        public string CentroDescripcion { get; set; }

        public decimal CantidadInicial { get; set; }
        public decimal CantidadEntradas { get; set; }
        public decimal CantidadEntradasOtros { get; set; }
        public decimal CantidadSalidas { get; set; }
        public decimal CantidadSalidasOtros { get; set; }
        public decimal CantidadFinal { get; set; }

        // Precios Unidad
        public decimal PrecioUltimaCompra { get; set; }
        public decimal PrecioInicial { get; set; }
        public decimal PrecioEntradas { get; set; }
        public decimal PrecioSalidas { get; set; }
        public decimal PrecioFinal { get; set; }
        public decimal? PrecioUltimaCompraGeneral { get; set; }
        public decimal? Pmp { get; set; }

        public decimal ImporteInicial { get; set; }
        public decimal ImporteEntradas { get; set; }
        public decimal ImporteSalidas { get; set; }
        public decimal ImporteFinal { get; set; }
        public string UltPrecioAlbaranOFactura { get; set; }
        public string GruposArticulo { get; set; }
        public string NombresGruposArticulos { get; set; }
        public int? Codigo_grupo_habitual { get; set; }
        public string Desc_grupo_habitual { get; set; }
        public decimal? Peso_neto { get; set; }
        public bool? No_incluir_pesos_listados { get; set; }
        public decimal? Capacidad { get; set; }
        public int? NumNivel { get; set; }
        public bool? Articulo_deposito { get; set; }
        public string Desc_do { get; set; }
        public string Descripcion_abreviada { get; set; }
        public string Fk_cc_existencias { get; set; }
        public string Desc_cc_existencias { get; set; }
        public string Desc_unidad_breve { get; set; }
        public string Fito_registro { get; set; }

        /// <summary>
        /// Two rows are equal when these all match: article code, centre and name, plus the
        /// opening, incoming, outgoing and closing quantities, unit prices and amounts. The *Otros
        /// quantities, PrecioUltimaCompra, the nullable price fields and the descriptive fields
        /// play no part. Decimal comparison is by value, so 1.0 equals 1.00.
        /// </summary>
        public bool Equals(InventarioLineaReport other)
        {
            return this.CodigoArticulo == other.CodigoArticulo &&
                this.Fk_centro == other.Fk_centro &&
              this.NombreArticulo == other.NombreArticulo &&
              this.CantidadInicial == other.CantidadInicial &&
              this.CantidadEntradas == other.CantidadEntradas &&
              this.CantidadSalidas == other.CantidadSalidas &&
              this.CantidadFinal == other.CantidadFinal &&
              this.PrecioInicial == other.PrecioInicial &&
              this.PrecioEntradas == other.PrecioEntradas &&
              this.PrecioSalidas == other.PrecioSalidas &&
              this.PrecioFinal == other.PrecioFinal &&
              this.ImporteInicial == other.ImporteInicial &&
              this.ImporteEntradas == other.ImporteEntradas &&
              this.ImporteSalidas == other.ImporteSalidas &&
              this.ImporteFinal == other.ImporteFinal;
        }

        /// <summary>
        /// Hashes only CodigoArticulo and Fk_centro, both of which Equals compares, so equal rows
        /// always hash alike. A null code contributes 0: for Fk_centro 5, 17 * 31 = 527, then 527 *
        /// 31 + 5 = 16342. The unchecked block lets the multiplications wrap instead of throwing in
        /// a checked build.
        /// </summary>
        public override int GetHashCode()
        {
            unchecked
            {
                int hash = 17;
                hash = hash * 31 + (CodigoArticulo != null ? CodigoArticulo.GetHashCode() : 0);
                hash = hash * 31 + Fk_centro.GetHashCode();
                return hash;
            }
        }
    }

    /// <summary>
    /// Per-warehouse, per-lot breakdown with the same quantity, price and amount columns as the
    /// summary row. It adds lot attributes, dates and Pmp values at the start and end, both overall
    /// and per lot.
    /// </summary>
    public class InventarioLineaReportDetail
    {
        public string Fk_almacen { get; set; }
        public string AlmacenDescripcion { get; set; }
        public string Lote { get; set; }
        public string Lote_etiqueta { get; set; }
        public Decimal Grado { get; set; }
        public int Añada { get; set; }
        public string EstadoLote { get; set; }

        /// <summary>Clave de ID articulo</summary>
        public string CodigoArticulo { get; set; }
        public string NombreArticulo { get; set; }

        public int Fk_centro { get; set; }
        public string CentroDescripcion { get; set; }

        public decimal CantidadInicial { get; set; }
        public decimal CantidadEntradas { get; set; }
        public decimal CantidadEntradasOtros { get; set; }
        public decimal CantidadSalidas { get; set; }
        public decimal CantidadSalidasOtros { get; set; }
        public decimal CantidadFinal { get; set; }

        // Precios Unidad
        public decimal PrecioUltimaCompra { get; set; }
        public decimal PrecioInicial { get; set; }
        public decimal PrecioEntradas { get; set; }
        public decimal PrecioSalidas { get; set; }
        public decimal PrecioFinal { get; set; }

        // Imports totals
        public decimal ImporteInicial { get; set; }
        public decimal ImporteEntradas { get; set; }
        public decimal ImporteSalidas { get; set; }
        public decimal ImporteFinal { get; set; }

        public decimal PmpInicial { get; set; }
        public decimal PmpFinal { get; set; }

        // Lotes
        public decimal PmpLoteInicial { get; set; }
        public decimal PmpLoteFinal { get; set; }

        public string GruposArticulo { get; set; }
        public string NombresGruposArticulos { get; set; }
        public int? Codigo_grupo_habitual { get; set; }
        public string Desc_grupo_habitual { get; set; }
        public bool? Articulo_deposito { get; set; }
        public bool? No_inventariable { get; set; }
        public string Desc_tipo_articulo { get; set; }
        public DateTime? Fecha_lote { get; set; }
        public DateTime? Fecha_consumo_preferente { get; set; }
        public DateTime? Fecha_caducidad { get; set; }
        /// <summary>
        /// Whole days from now to Fecha_caducidad, or null when EsFechaValida rejects the date. The
        /// cast truncates toward zero: 2.7 days ahead gives 2, and half a day past gives 0, so the
        /// value turns negative only once the date is a full day gone. The value changes with the
        /// clock on each read.
        /// </summary>
        public int? Dias_caducidad
        {
            get
            {
                if (Fecha_caducidad.EsFechaValida())
                {
                    return ((int)(Fecha_caducidad.ToDateTime() - DateTime.Now).TotalDays);
                }
                else
                    return null;
            }
        }
        /// <summary>
        /// Same calculation as Dias_caducidad, applied to Fecha_consumo_preferente, so it is also
        /// null for an invalid date and truncates toward zero.
        /// </summary>
        public int? Dias_consumo_preferente
        {
            get
            {
                if (Fecha_consumo_preferente.EsFechaValida())
                {
                    return ((int)(Fecha_consumo_preferente.ToDateTime() - DateTime.Now).TotalDays);
                }
                else
                    return null;
            }
        }
        public string Fk_ficha_tecnica { get; set; }
        public string Desc_ficha_tecnica { get; set; }
        public string Fk_persona { get; set; }
        public string Desc_persona { get; set; }
        public string Obs_lote { get; set; }
        public string Desc_do { get; set; }
        public string Descripcion_abreviada { get; set; }
        public string Desc_unidad { get; set; }
        public string Fito_registro { get; set; }
    }
    #endregion
}
