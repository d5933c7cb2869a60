using System.Collections.Generic;
using System.Data;
using BelteFen;
using CrystalDecisions.CrystalReports.Engine;
using Globales;

namespace Aplicacion.Views.Impresion
{
    /// <summary>
    /// Marcas de palets de los albaranes de venta: los datos del albarán del servicio de impresión con la plantilla de marcas de
    /// palets de los parámetros.
    /// </summary>
    public class ImpresionMarcasPalets
    {
        /// <summary>
        /// Marcas de palets (modelo 1) del albarán de venta <paramref name="serie"/>/<paramref name="numero"/>, con la plantilla
        /// rpt_marcas_palets_mod_1. Sin plantilla o sin albarán, el error queda en la lista de mensajes.
        /// </summary>
        public void ImprimirMarcasPaletsMod1_DeAlbVenta(string serie, long numero)
        {
            string plantilla = OAS.ParametrosGenerales?.rpt_marcas_palets_mod_1;
            if (string.IsNullOrWhiteSpace(plantilla))
            {
                Aplicacion.Extensions.LiteralManager.LiteralList.AddError("No hay plantilla de marcas de palets (modelo 1) en los parámetros.");
                return;
            }
            DataSet ds = OAS.Uow.Impresion.GetDataSetDocumento(new ImpresionDocumentoRequestDto
            {
                TipoDoc = "AV",
                Documentos = new List<SerieNumero> { new SerieNumero { SerieTipoDoc = "AV", Serie = serie, Numero = numero } },
            });
            if (ds == null || ds.Tables.Count == 0 || ds.Tables[0].Rows.Count == 0)
            {
                Aplicacion.Extensions.LiteralManager.LiteralList.AddError("No existe el albarán de venta " + serie + "/" + numero + " para las marcas de palets.");
                return;
            }
            var loader = new ReportLoader();
            if (!loader.OpenReport(Funciones.PathAplicacion() + @"Listados\" + plantilla)) return;
            loader.SetDataSource(ds);
            foreach (ReportDocument sub in loader.reporte.Subreports) ReportLoader.AsignarTablasPorNombre(sub, ds);
            loader.CargaParametrosYFormulasGenericas();
            loader.RellenaParametrosSinValor();
            loader.NombrePdfEmail = "Marcas_palets_" + serie + "-" + numero;
            loader.Imprimir(false, false, false, "");
        }
    }
}
