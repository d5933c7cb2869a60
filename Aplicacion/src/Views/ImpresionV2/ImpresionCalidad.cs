using System.Collections.Generic;
using System.Data;
using System.Linq;
using BelteFen;
using Aplicacion.Views.Impresion;
using Globales;

namespace Aplicacion.Views.ImpresionV2
{
    /// <summary>
    /// Los documentos de calidad de un documento (albarán de compra, contrato de venta, copage...):
    /// los datos PsCalidad del servicio de impresión para el documento, impresos con el informe
    /// Listados\Calidad.rpt junto a él.
    /// </summary>
    public static class ImpresionCalidad
    {
        public const string INFORME = "Calidad.rpt";

        static DataSet Datos(string serieTipoDoc, string serie, long numero)
            => OAS.Uow.Impresion.GetDataSetPsCalidad(new List<SerieNumero> { new SerieNumero { SerieTipoDoc = serieTipoDoc, Serie = serie, Numero = numero } });

        static bool HayDatos(DataSet ds) => ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0;

        /// <summary>
        /// True si el documento tiene calidad y alguna de sus plantillas pide imprimirla junto a los
        /// documentos (columna Imprimir_junto_a_docs; sin esa columna, toda calidad va con ellos).
        /// </summary>
        public static bool DebeImprimirJuntoADocs(string serieTipoDoc, string serie, long numero)
        {
            DataSet ds = Datos(serieTipoDoc, serie, numero);
            if (!HayDatos(ds)) return false;
            DataTable tabla = ds.Tables[0];
            if (!tabla.Columns.Contains("Imprimir_junto_a_docs")) return true;
            return tabla.Rows.Cast<DataRow>().Any(r => r["Imprimir_junto_a_docs"].ToBool());
        }

        /// <summary>Imprime (según la configuración de impresión) la calidad del documento, si la tiene.</summary>
        public static void ImprimirPorTipoDoc(string serieTipoDoc, string serie, long numero)
        {
            DataSet ds = Datos(serieTipoDoc, serie, numero);
            if (!HayDatos(ds)) return;
            var loader = new ReportLoader();
            if (!loader.OpenReport(Funciones.PathAplicacion() + @"Listados\" + INFORME)) return;
            loader.SetDataSource(ds);
            foreach (CrystalDecisions.CrystalReports.Engine.ReportDocument sub in loader.reporte.Subreports)
                ReportLoader.AsignarTablasPorNombre(sub, ds);
            loader.CargaParametrosYFormulasGenericas();
            loader.NombrePdfEmail = "Calidad_" + serie + "-" + numero;
            loader.Imprimir();
        }
    }
}
