using Infragistics.Windows.DataPresenter;

namespace Aplicacion
{
    public static partial class OAS
    {
        /// <summary>
        /// Cierto si el registro activo de una rejilla es una fila de datos (no una cabecera de
        /// grupo ni un registro vacío), de modo que su DataItem es el elemento elegido.
        /// </summary>
        public static bool EsDataRecord(Record registro)
        {
            return registro is DataRecord fila && fila.DataItem != null;
        }
    }
}
