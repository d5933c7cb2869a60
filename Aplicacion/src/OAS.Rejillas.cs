using System.Collections.Generic;
using Infragistics.Windows.DataPresenter;

namespace Aplicacion
{
    public static partial class OAS
    {
        /// <summary>
        /// Cierto si el registro activo de una rejilla es una fila de datos (no una cabecera de
        /// grupo ni un registro vacío), de modo que su DataItem es el elemento elegido.
        /// </summary>
        public static bool EsDataRecord(this Record registro)
        {
            return registro is DataRecord fila && fila.DataItem != null;
        }

        /// <summary>
        /// Las filas de datos de los registros dados, entrando en las agrupaciones: de un
        /// registro de grupo se toman sus hijos visibles; las filas de datos se dan sin sus
        /// bandas hijas.
        /// </summary>
        public static IEnumerable<DataRecord> GetAllDataRecords(IEnumerable<Record> registros)
        {
            if (registros == null)
            {
                yield break;
            }
            foreach (Record registro in registros)
            {
                if (registro is DataRecord fila)
                {
                    yield return fila;
                }
                else
                {
                    foreach (DataRecord hija in GetAllDataRecords(registro.ViewableChildRecords))
                    {
                        yield return hija;
                    }
                }
            }
        }
    }
}
