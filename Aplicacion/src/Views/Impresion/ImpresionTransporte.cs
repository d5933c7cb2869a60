using Aplicacion.Extensions;
using Aplicacion.Model;
using Globales;
using System.Collections.Generic;
using System.Linq;
using System.Windows;

namespace Aplicacion.Views.Impresion
{
    /// <summary>
    /// Prints transport documents (their rows of the V_DocTransporte view) through a Crystal Reports template.
    /// </summary>
    public static class ImpresionTransporte
    {
        /// <summary>
        /// listaLong holds the numbers of the transport documents; olis picks the DocTransporteOli.rpt
        /// template over DocTransporte.rpt.
        /// </summary>
        public static void ImprimirDocumentosTransporte(List<long> listaLong, bool olis = false)
        {
            System.Data.DataSet dsInformes = null;
            // Los datos del informe son las filas de la vista V_DocTransporte de los documentos pedidos.
            var documentos = (listaLong ?? new List<long>()).Distinct().Select(n => OAS.Uow.V_DocTransporte.Get(n.ToString())).Where(d => d != null).ToList();

            // Without any of the documents nothing is printed; the error is queued and shown instead.
            if (documentos.Any())
            {
                dsInformes = new System.Data.DataSet();
                dsInformes.Tables.Add(documentos.ToDataTable("V_DocTransporte"));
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
                LiteralManager.LiteralList.AddError("No existen los documentos de transporte " + string.Join(", ", listaLong ?? new List<long>()) + ".");
                MyAppCommands.ShowAllMessages();
            }
            
        }
    }
}
