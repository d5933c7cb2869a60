using System.Collections.Generic;
using System.Data;
using BelteFen;
using Globales;

namespace Aplicacion.Views.Impresion
{
    /// <summary>
    /// Acta de toma de muestras de un documento: los datos del acta (tabla ActaMuestras: persona, cantidad, representantes,
    /// transporte y observaciones del acta) del listado del servicio con el informe ActaMuestras.rpt.
    /// </summary>
    public class ImpresionActaMuestras
    {
        /// <summary>
        /// Acta de muestras del documento <paramref name="serie"/>/<paramref name="numero"/> del listado dado (el del tipo de
        /// documento). Sin datos, el error queda en la lista de mensajes.
        /// </summary>
        public void ImprimirActaMuestras(ListadosEnum listado, string serie, long numero)
        {
            DataSet ds = OAS.Servicio.ProxiGetDatasetByCondiciones(listado,
                new ObjGlobal(new List<SerieNumero> { new SerieNumero { Serie = serie, Numero = numero } }));
            if (ds == null || ds.Tables.Count == 0 || ds.Tables[0].Rows.Count == 0)
            {
                Aplicacion.Extensions.LiteralManager.LiteralList.AddError("No hay datos del acta de muestras del documento " + serie + "/" + numero + ".");
                return;
            }
            var loader = new ReportLoader();
            if (!loader.OpenReport(Funciones.PathAplicacion() + @"Listados\ActaMuestras.rpt")) return;
            loader.SetDataSource(ds);
            loader.CargaParametrosYFormulasGenericas();
            loader.NombrePdfEmail = "Acta_muestras_" + serie + "-" + numero;
            loader.Imprimir();
        }
    }
}
