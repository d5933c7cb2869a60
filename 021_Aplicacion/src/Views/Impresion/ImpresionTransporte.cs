using Aplicacion.Extensions;
using Aplicacion.Model;
using Globales;
using System.Collections.Generic;
using System.Windows;

namespace Aplicacion.Views.Impresion
{
    /// <summary>
    /// Prints transport documents from a server-built DataSet through a Crystal Reports template.
    /// </summary>
    public static class ImpresionTransporte
    {
        static ServicioClase Servicio = new ServicioClase();

        /// <summary>
        /// listaLong holds the document ids sent to the server; olis picks the DocTransporteOli.rpt
        /// template over DocTransporte.rpt.
        /// </summary>
        public static void ImprimirDocumentosTransporte(List<long> listaLong, bool olis = false)
        {
            System.Data.DataSet dsInformes = null;
            var r = Servicio.ProxiOperacionesEspeciales(OperacionEspecial.documentoTransporte, new ObjGlobal(listaLong));

            // On failure nothing is printed; the server's messages are queued and shown instead.
            if (r.Estado == true)
            {
                dsInformes = r.DeSerializa<System.Data.DataSet>();
                ReportLoader r_loaderInf = new ReportLoader();
                string path = Funciones.PathAplicacion() + "Listados\\" + "DocTransporte.rpt";
                if(olis)
                    path = Funciones.PathAplicacion() + "Listados\\" + "DocTransporteOli.rpt";

                r_loaderInf.OpenReport(path);
                // The main report's data source is set before the subreport's, and both use the
                // same DataSet.
                r_loaderInf.SetDataSource(dsInformes);

                r_loaderInf.CargaParametrosYFormulasGenericas("");
                // The subreport is optional; templates without ResumenPorEmpresa print without it.
                if (r_loaderInf.reporte.Subreports["ResumenPorEmpresa"] != null)
                {
                    r_loaderInf.reporte.Subreports["ResumenPorEmpresa"].SetDataSource(dsInformes);
                }
                r_loaderInf.Imprimir(false, false, false, "");
            }
            else
            {
                LiteralManager.LiteralList.AddList(r.LiteralList);
                MyAppCommands.ShowAllMessages();
            }
            
        }
    }
}
