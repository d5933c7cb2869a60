using System;
using System.Collections.Generic;
using System.Linq;
using ClosedXML.Excel;

namespace Aplicacion.ViewModel
{
    /// <summary>
    /// Lee la hoja de Excel del importador genérico: la primera fila da los nombres de las
    /// columnas y cada fila siguiente con algún dato es un registro (columna → valor).
    /// </summary>
    public static class ImportadorGenericoExcelReader
    {
        /// <summary>Columnas de la hoja y sus filas de datos.</summary>
        public class ExcelLectura
        {
            public List<string> Columnas { get; set; } = new List<string>();
            public List<Dictionary<string, object>> Filas { get; set; } = new List<Dictionary<string, object>>();
        }

        /// <summary>Lee la hoja de nombre <paramref name="hoja"/>, o la primera si no se da.</summary>
        public static ExcelLectura Leer(string rutaFichero, string hoja)
        {
            var lectura = new ExcelLectura();
            using (var libro = new XLWorkbook(rutaFichero))
            {
                var ws = string.IsNullOrWhiteSpace(hoja) ? libro.Worksheets.First() : libro.Worksheet(hoja);
                var usado = ws.RangeUsed();
                if (usado == null)
                {
                    return lectura;
                }

                int primeraColumna = usado.RangeAddress.FirstAddress.ColumnNumber;
                int ultimaColumna = usado.RangeAddress.LastAddress.ColumnNumber;
                int filaCabecera = usado.RangeAddress.FirstAddress.RowNumber;
                int ultimaFila = usado.RangeAddress.LastAddress.RowNumber;

                var columnas = new List<KeyValuePair<int, string>>();
                for (int c = primeraColumna; c <= ultimaColumna; c++)
                {
                    string nombre = ws.Cell(filaCabecera, c).GetString().Trim();
                    // Una columna sin título no se puede mapear.
                    if (nombre.Length > 0 && !columnas.Any(x => x.Value == nombre))
                    {
                        columnas.Add(new KeyValuePair<int, string>(c, nombre));
                    }
                }
                lectura.Columnas = columnas.Select(x => x.Value).ToList();

                for (int f = filaCabecera + 1; f <= ultimaFila; f++)
                {
                    var fila = new Dictionary<string, object>();
                    foreach (var columna in columnas)
                    {
                        fila[columna.Value] = Valor(ws.Cell(f, columna.Key).Value);
                    }
                    if (fila.Values.Any(v => v != null))
                    {
                        lectura.Filas.Add(fila);
                    }
                }
            }
            return lectura;
        }

        private static object Valor(object valor)
        {
            // Las celdas vacías llegan como texto vacío: en el registro van como null.
            if (valor is string texto && string.IsNullOrWhiteSpace(texto))
            {
                return null;
            }
            return valor;
        }
    }
}
