using System.Collections.Generic;
using System.Data;
using Aplicacion.Extensions;
using BelteFen;
using Globales;

namespace Aplicacion.Views.Impresion
{
    /// <summary>
    /// Impresión de la ficha de un proyecto (informe FichaProyecto.rpt): la cabecera del proyecto,
    /// sus artículos y sus personas, tal como los devuelve el servicio (Proyecto.GetFull).
    /// </summary>
    public class ImpresionProyectos
    {
        public const string INFORME_FICHA = "FichaProyecto.rpt";

        /// <summary>
        /// Imprime la ficha del proyecto del código. Si el proyecto no existe o no se encuentra el
        /// informe, lo dice y no imprime.
        /// </summary>
        public void FichaProyecto(string codigo)
        {
            ProyectoFullDto proyecto = OAS.Uow.Proyecto.GetFull(codigo);
            if (proyecto == null)
            {
                LiteralManager.LiteralList.AddError("No existe el proyecto " + codigo + ".");
                MyAppCommands.ShowAllMessages();
                return;
            }

            var loader = new ReportLoader();
            if (!loader.OpenReport(Funciones.PathAplicacion() + @"Listados\" + INFORME_FICHA)) return;
            loader.AddParameter("Emp_nombre", OAS.ParametrosGenerales.Descripcion ?? string.Empty);
            loader.SetDataSource(GetDataSet(proyecto));
            loader.Imprimir(false, false, false, "");
        }

        /// <summary>
        /// Las tablas del informe: Proyecto (una fila, los datos de la cabecera), Proyectos_articulos y
        /// Proyectos_personas.
        /// </summary>
        public static DataSet GetDataSet(ProyectoFullDto proyecto)
        {
            var ds = new DataSet("Proyectos");
            ds.Tables.Add(Tabla(new List<ProyectoDto> { proyecto }, "Proyecto"));
            ds.Tables.Add(Tabla(proyecto.Proyectos_articulos ?? new List<Proyectos_articulosDto>(), "Proyectos_articulos"));
            ds.Tables.Add(Tabla(proyecto.Proyectos_personas ?? new List<Proyectos_personasDto>(), "Proyectos_personas"));
            return ds;
        }

        private static DataTable Tabla<T>(IEnumerable<T> filas, string nombre)
        {
            DataTable tabla = filas.ToDataSet().Tables[0].Copy();
            tabla.TableName = nombre;
            return tabla;
        }
    }
}
