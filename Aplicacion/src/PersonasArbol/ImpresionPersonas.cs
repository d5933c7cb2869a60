using BelteFen;
using Globales;

namespace Aplicacion.Views.Impresion
{
    /// <summary>
    /// Imprime la ficha de las personas de la condición con el diseño FichaPersonas.rpt de la
    /// carpeta de listados, con los datos que da el servicio de impresión.
    /// </summary>
    public class ImpresionPersonas
    {
        private readonly ReportLoader loader = new ReportLoader();

        public void ImprimirFichaPersonas(PersonasCondicion condicion)
        {
            var ds = OAS.Uow.Impresion.GetDataSetFichaPersonas(condicion);
            loader.OpenReport(Funciones.PathAplicacion() + "Listados\\FichaPersonas.rpt");
            loader.AddParameter("Emp_nombre", !string.IsNullOrEmpty(OAS.ParametrosGenerales.Descripcion) ? OAS.ParametrosGenerales.Descripcion : string.Empty);
            loader.SetDataSource(ds);
            loader.Imprimir(false, false, false, "");
        }
    }
}
