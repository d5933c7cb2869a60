using System;
using System.Collections.Generic;
using System.Linq;
using ClosedXML.Excel;

namespace Aplicacion.Importadores
{
    /// <summary>
    /// Lee un libro Excel de declaraciones (DUN) fila a fila: cada fila usada de la hoja es una
    /// matriz con el texto de sus celdas, desde la columna A hasta la última columna usada de la
    /// hoja (las celdas vacías dan cadena vacía). Lo usa ImportarExcelFincasViewModel.
    /// </summary>
    public class ImportadorExcelRVC
    {
        /// <summary>
        /// Las filas de la hoja número <paramref name="fmt"/> (desde 1) del libro
        /// <paramref name="ruta"/>, desde la primera fila hasta la última usada; null si el libro no
        /// tiene esa hoja.
        /// </summary>
        public List<string[]> GetLista(string ruta, int fmt)
        {
            using (var libro = new XLWorkbook(ruta))
            {
                if (fmt < 1 || fmt > libro.Worksheets.Count) return null;
                var hoja = libro.Worksheet(fmt);
                var ultimaFila = hoja.LastRowUsed();
                var ultimaColumna = hoja.LastColumnUsed();
                var lista = new List<string[]>();
                if (ultimaFila == null || ultimaColumna == null) return lista;

                int columnas = ultimaColumna.ColumnNumber();
                for (int fila = 1; fila <= ultimaFila.RowNumber(); fila++)
                {
                    var row = hoja.Row(fila);
                    lista.Add(Enumerable.Range(1, columnas).Select(c => row.Cell(c).GetFormattedString()).ToArray());
                }
                return lista;
            }
        }
    }
}
