using System.Data;

namespace Aplicacion.Views.Impresion
{
    /// <summary>
    /// Base de las impresiones de un informe con sus datos: el cargador del informe y el DataSet
    /// que se le da antes de imprimir.
    /// </summary>
    public abstract class ImpresionBase
    {
        protected ReportLoader loader;
        protected DataSet ds;
    }
}
