using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using BelteFen;

namespace Aplicacion
{
    /// <summary>
    /// Asociación documento/serie -&gt; empresa y control de
    /// cambios de serie e integridad por serie.
    /// </summary>
    public static class ControlEmpresaSeries
    {
        /// Series de facturación donde la empresa es OBLIGATORIA:
        /// toda serie usada en facturas debe tener empresa habitual (salvo que esté cerrada).
        static readonly HashSet<string> SeriesConEmpresaObligatoria = new HashSet<string>(StringComparer.OrdinalIgnoreCase)
        {
            "Facturas_venta", "Fac_compra", "Facturas_simpl_cabecera"
        };

        /// En el GUARDADO se valida la serie (antes de decidir guardar/ignorar).
        /// tablaDocumentos = tabla del documento (Pedidos_venta, Albaranes_venta...), serie = serie
        /// elegida, empresa = empresa del documento, cerrada = estado del registro de la serie.
        /// True si se puede guardar.
        public static bool ValidarSerieAlGuardar(string tablaDocumentos, string serie, int? empresa, bool cerrada)
        {
            // With no company there is nothing to compare against existing documents, so only the
            // mandatory-series rule applies.
            if (!empresa.HasValue)
            {
                // The table name is matched case-insensitively against the invoice set; a closed
                // series is exempt even for invoices.
                if (cerrada || !SeriesConEmpresaObligatoria.Contains(tablaDocumentos))
                    return true;
                // Una serie abierta usada en facturas DEBE indicar empresa.
                MyAppCommands.ShowErrorMessage("Indique la empresa de la serie. En las series de facturas es obligatoria (salvo si la serie está cerrada).");
                return false;
            }
            // La empresa del documento ha de coincidir con la de los documentos existentes de esa serie.
            if (string.IsNullOrEmpty(serie)) return true;
            // The query only looks for a different, non-null company, so documents without a
            // company never block the save. The series value has its quotes doubled before it is
            // concatenated into the SQL text.
            var ds = OAS.Uow.BasesDeDatos.GetDataSet("SELECT TOP 1 Fk_empresa FROM " + tablaDocumentos
                + " WHERE Serie = '" + serie.Replace("'", "''") + "' AND Fk_empresa IS NOT NULL AND Fk_empresa <> " + empresa.Value);
            // A null dataset or an empty result both count as no conflict and allow the save.
            if (ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
            {
                // If the cell is not boxed as an int, the cast yields null and the message shows
                // "(sin empresa)".
                int? empSerie = ds.Tables[0].Rows[0][0] as int?;
                MyAppCommands.ShowErrorMessage("La serie " + serie + " ya tiene documentos de la empresa '" + NombreEmpresa(empSerie) + "'. No se puede cambiar su empresa.");
                return false;
            }
            return true;
        }

        /// "1 - PRIMERA", el código si no se encuentra, o "(sin empresa)" si no hay.
        public static string NombreEmpresa(int? codigo)
        {
            // Example: 1 with a description "PRIMERA" gives "1 - PRIMERA"; 7 with no match gives
            // "7".
            if (!codigo.HasValue) return "(sin empresa)";
            var e = OAS.colEmpresas?.FirstOrDefault(x => x.Codigo == codigo.Value);
            return e == null ? codigo.Value.ToString() : $"{e.Codigo} - {e.Descripcion}";
        }

        /// Empresa de la serie según su tabla. Null si la serie es null o no se encuentra.
        public static int? EmpresaSerie(TipoDoc tipo, string serie)
        {
            if (string.IsNullOrEmpty(serie)) return null;
            // Each series list is searched with an exact, case-sensitive match on the series, and
            // a null list gives null.
            switch (tipo)
            {
                case TipoDoc.Presupuestos_venta:
                    return OAS.colSeriesPresupuestosVenta?.FirstOrDefault(x => x.Serie == serie)?.Fk_empresa_habitual;
                case TipoDoc.ContratosVenta:
                    return OAS.colSeriesContratosVenta?.FirstOrDefault(x => x.Serie == serie)?.Fk_empresa_habitual;
                case TipoDoc.Pedidos_venta:
                    return OAS.colSeriesPedidosVenta?.FirstOrDefault(x => x.Serie == serie)?.Fk_empresa_habitual;
                case TipoDoc.Albaranes_venta:
                    return OAS.colSeriesAlbaranesVenta?.FirstOrDefault(x => x.Serie == serie)?.Fk_empresa_habitual;
                case TipoDoc.Facturas_venta:
                    // Invoice types reuse the dedicated lookups so the same rule applies wherever
                    // an invoice series is resolved.
                    return EmpresaSerieFacturaVenta(serie);
                case TipoDoc.Factura_simplificada:
                    return OAS.colSeriesFactVentaSimpl?.FirstOrDefault(x => x.Serie == serie)?.Fk_empresa_habitual;
                case TipoDoc.ContratosCompra:
                    return OAS.colSeriesContratosCompra?.FirstOrDefault(x => x.Serie == serie)?.Fk_empresa_habitual;
                case TipoDoc.Pedidos_compra:
                    return OAS.colSeriesPedidosCompra?.FirstOrDefault(x => x.Serie == serie)?.Fk_empresa_habitual;
                case TipoDoc.Albaranes_compra:
                    return OAS.colSeriesAlbaranesCompra?.FirstOrDefault(x => x.Serie == serie)?.Fk_empresa_habitual;
                case TipoDoc.Facturas_compra:
                    return EmpresaSerieFacturaCompra(serie);
                default: // otros tipos sin serie propia
                    return null;
            }
        }

        /// <summary>
        /// Empresa al elegir a mano la serie de un documento.
        /// Devuelve la empresa de la serie elegida, y si la serie no ofrece nada (y el tipo no
        /// liga la empresa a la serie) mantiene la empresa de la fila.
        /// Así nunca se "pierde" la empresa al cambiar la serie.
        /// </summary>
        public static int? EmpresaAlElegirSerie(TipoDoc tipo, string serie, int? empresaActual)
        {
            int? emp = EmpresaSerie(tipo, serie);
            // Si el tipo NO tiene serie o la serie no ofrece empresa, NO se pierde la anterior.
            if (DocDto.EmpresaLigadaASerie(tipo) || emp.HasValue) return emp;
            if (empresaActual.HasValue) return empresaActual;
            // The last fallback keeps a company when the row has none and only one company is
            // active.
            return EmpresaUnicaActiva();       // con una sola empresa activa, es esa por defecto
        }

        public static int? EmpresaSerieFacturaVenta(string serie)
        {
            if (string.IsNullOrEmpty(serie)) return null;
            return OAS.colSeriesFacturasVenta?.FirstOrDefault(x => x.Serie == serie)?.Fk_empresa_habitual;
        }

        public static int? EmpresaSerieFacturaCompra(string serie)
        {
            if (string.IsNullOrEmpty(serie)) return null;
            return OAS.colSeriesFacturasCompra?.FirstOrDefault(x => x.Serie == serie)?.Fk_empresa_habitual;
        }

        /// Empresa de una serie de albaranes de LIQUIDACIÓN.
        public static int? EmpresaSerieAlbaranCosecha(string serie)
        {
            if (string.IsNullOrEmpty(serie)) return null;
            // This list exposes Empresa_habitual rather than Fk_empresa_habitual.
            return OAS.colSeriesAlbLiq?.FirstOrDefault(x => x.Serie == serie)?.Empresa_habitual;
        }

        /// Empresa de la serie de LIQUIDACIÓN (factura de liquidación).
        public static int? EmpresaSerieLiquidacion(string serie)
        {
            if (string.IsNullOrEmpty(serie)) return null;
            return OAS.colSeriesLiquidacion?.FirstOrDefault(x => x.Serie == serie)?.Fk_empresa_habitual;
        }

        /// Si solo hay una empresa activa, esa es la por defecto al elegir serie (ediciones sueltas o docs con empresa editable).
        public static int? EmpresaUnicaActiva()
        {
            // Count() enumerates the collection; with zero or several active companies the result
            // is null.
            return OAS.colEmpresasActivas?.Count() == 1 ? OAS.colEmpresasActivas.First().Codigo : (int?)null;
        }

        /// <summary>
        /// Series de factura de venta usadas que no tienen empresa (para avisar, no abortar).
        /// </summary>
        public static List<string> SeriesFacturaVentaSinEmpresa(IEnumerable<string> seriesUsadas)
        {
            // Empty series are dropped and duplicates are merged before the lookup, and the result
            // is sorted so the warning is stable.
            return (from s in seriesUsadas.Where(x => !string.IsNullOrEmpty(x)).Distinct()
                    where !EmpresaSerieFacturaVenta(s).HasValue
                    orderby s select s).ToList();
        }

        public static List<string> SeriesFacturaCompraSinEmpresa(IEnumerable<string> seriesUsadas)
        {
            return (from s in seriesUsadas.Where(x => !string.IsNullOrEmpty(x)).Distinct()
                    where !EmpresaSerieFacturaCompra(s).HasValue
                    orderby s select s).ToList();
        }

        /// <summary>
        /// La empresa de la serie de factura debe ser la misma que la del documento al facturar.
        /// </summary>
        /// <returns>El mensaje de error o null si coinciden.</returns>
        public static string ValidarEmpresaDocumento(int? empresaSerie, string serieFactura, int? empresaDocumento, string descDocumento)
        {
            // A series without a company accepts documents of any company, including documents
            // without one.
            if (!empresaSerie.HasValue) return null; // la serie no tiene empresa
            // Two nulls cannot reach here, but a null document company against a series company
            // fails.
            if (empresaDocumento == empresaSerie) return null;
            return $"{descDocumento}: la empresa '{NombreEmpresa(empresaDocumento)}' no coincide con la empresa '{NombreEmpresa(empresaSerie)}' de la serie de factura '{serieFactura}'."
                 + " No se puede facturar en esta serie.";
        }
    }
}
