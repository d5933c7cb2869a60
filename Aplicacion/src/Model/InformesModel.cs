using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using Aplicacion.Extensions;
using ClosedXML.Excel;
using Globales;

namespace Aplicacion.Model
{
    /// <summary>
    /// Modelo de los informes de estados financieros sobre una plantilla de Excel (ctlInformes):
    /// pérdidas y ganancias, estados de flujos de efectivo, balance de situación. La plantilla lleva,
    /// entre la celda de inicio y la de fin, una fila por concepto: la primera columna del rango dice
    /// las cuentas del concepto y las columnas siguientes reciben su importe en cada periodo (P1, P2
    /// y P3, por este orden). Las cuentas se escriben separadas por punto y coma, coma, espacio o '+';
    /// cada una es un código o el principio de un código (el grupo "70" suma todas las cuentas que
    /// empiezan por 70) y un '-' delante resta su importe. El importe de una cuenta en un periodo es
    /// su debe menos su haber en él, tal como lo da el balance de sumas y saldos del servicio.
    /// El informe se guarda en un fichero nuevo junto a la plantilla, que queda como estaba.
    /// </summary>
    internal class InformesModel : BaseModel
    {
        private readonly List<string> listErrores = new List<string>();
        private string ficheroGenerado;

        /// <summary>
        /// Un periodo del informe: su número (1 a 3) y sus fechas, las dos incluidas.
        /// </summary>
        public class Periodo
        {
            public int Numero { get; set; }
            public DateTime Inicio { get; set; }
            public DateTime Fin { get; set; }
        }

        /// <summary>
        /// Rellena la plantilla con los periodos dados y la guarda como fichero nuevo. Falso si no se
        /// ha generado: los motivos quedan en GetErrorsExcel y en la lista de mensajes.
        /// </summary>
        public bool GenerateExcel(string fileName, string cellStart, string cellFinish, DateTime? dataIniP1, DateTime? dataFiP1, DateTime? dataIniP2, DateTime? dataFiP2, DateTime? dataIniP3, DateTime? dataFiP3)
        {
            listErrores.Clear();
            ficheroGenerado = null;

            if (string.IsNullOrWhiteSpace(fileName))
                listErrores.Add("Indique la plantilla de Excel.");
            else if (!File.Exists(fileName))
                listErrores.Add("No existe el fichero " + fileName);

            var periodos = CompruebaPeriodos(listErrores, Tuple.Create(dataIniP1, dataFiP1), Tuple.Create(dataIniP2, dataFiP2), Tuple.Create(dataIniP3, dataFiP3));

            if (!listErrores.Any())
            {
                try
                {
                    using (var libro = new XLWorkbook(fileName))
                    {
                        var hoja = libro.Worksheet(1);
                        if (CompruebaRango(hoja, cellStart, cellFinish, periodos, listErrores))
                        {
                            var importes = periodos.Select(ImportesPeriodo).ToList();
                            RellenaRango(hoja, cellStart, cellFinish, periodos, importes, listErrores);
                        }
                        if (!listErrores.Any())
                        {
                            ficheroGenerado = NombreFicheroGenerado(fileName, DateTime.Now);
                            libro.SaveAs(ficheroGenerado);
                        }
                    }
                }
                catch (Exception ex)
                {
                    listErrores.Add(ex.Message);
                }
            }

            if (listErrores.Any())
            {
                LiteralManager.LiteralList.AddError("No se ha generado el informe.");
                return false;
            }

            LiteralManager.LiteralList.Add("Informe generado en " + ficheroGenerado);
            return true;
        }

        public List<string> GetErrorsExcel()
        {
            return listErrores;
        }

        /// <summary>Abre con Excel el último informe generado.</summary>
        public void OpenNewFile()
        {
            if (ficheroGenerado != null && File.Exists(ficheroGenerado))
                System.Diagnostics.Process.Start(new System.Diagnostics.ProcessStartInfo(ficheroGenerado) { UseShellExecute = true });
        }

        /// <summary>
        /// Los periodos con sus dos fechas, por orden. Un periodo sin ninguna fecha no entra en el
        /// informe; uno con una sola fecha, o que acaba antes de empezar, es un error, y también lo
        /// es no dar ninguno.
        /// </summary>
        public static List<Periodo> CompruebaPeriodos(List<string> errores, params Tuple<DateTime?, DateTime?>[] fechas)
        {
            var periodos = new List<Periodo>();
            for (int i = 0; i < fechas.Length; i++)
            {
                var inicio = fechas[i].Item1;
                var fin = fechas[i].Item2;
                if (inicio == null && fin == null)
                    continue;
                if (inicio == null || fin == null)
                    errores.Add($"Indique las dos fechas del periodo P{i + 1}.");
                else if (fin.Value.Date < inicio.Value.Date)
                    errores.Add($"La fecha de fin del periodo P{i + 1} es anterior a la de inicio.");
                else
                    periodos.Add(new Periodo { Numero = i + 1, Inicio = inicio.Value.Date, Fin = fin.Value.Date });
            }
            if (!periodos.Any() && !errores.Any())
                errores.Add("Indique al menos un periodo.");
            return periodos;
        }

        /// <summary>
        /// El importe de cada cuenta en el periodo (debe menos haber), del balance de sumas y saldos
        /// del servicio.
        /// </summary>
        private Dictionary<string, decimal> ImportesPeriodo(Periodo periodo)
        {
            var lineas = fhw.Proxi.Asientos_Lineas_GetBalance(periodo.Inicio, periodo.Fin, periodo.Inicio, periodo.Fin) ?? new List<LineaBalance>();
            fhw.Close();
            return ImportesPorCuenta(lineas);
        }

        /// <summary>Debe menos haber del periodo de detalle de cada cuenta.</summary>
        public static Dictionary<string, decimal> ImportesPorCuenta(IEnumerable<LineaBalance> lineas)
        {
            return lineas.Where(x => !string.IsNullOrEmpty(x.CodigoCuenta))
                .GroupBy(x => x.CodigoCuenta)
                .ToDictionary(g => g.Key, g => g.Sum(x => x.ImporteDebeDetalle - x.ImporteHaberDetalle));
        }

        /// <summary>
        /// Las cuentas de una celda con su signo (1 o -1). Nulo si algún elemento no es un código de
        /// cuenta.
        /// </summary>
        public static List<Tuple<string, int>> LeeCuentas(string texto)
        {
            var cuentas = new List<Tuple<string, int>>();
            foreach (var elemento in (texto ?? string.Empty).Split(new[] { ';', ',', ' ', '+', '\t', '\n', '\r' }, StringSplitOptions.RemoveEmptyEntries))
            {
                int signo = elemento.StartsWith("-") ? -1 : 1;
                string codigo = elemento.TrimStart('-');
                if (codigo.Length == 0 || !codigo.All(char.IsDigit))
                    return null;
                cuentas.Add(Tuple.Create(codigo, signo));
            }
            return cuentas;
        }

        /// <summary>
        /// La suma, con su signo, de los importes de las cuentas que empiezan por cada código dado.
        /// </summary>
        public static decimal ImporteCuentas(IEnumerable<Tuple<string, int>> cuentas, IDictionary<string, decimal> importes)
        {
            return cuentas.Sum(c => c.Item2 * importes.Where(x => x.Key.StartsWith(c.Item1, StringComparison.Ordinal)).Sum(x => x.Value));
        }

        /// <summary>
        /// Comprueba las celdas del rango: que lo sean, que la de fin no quede por encima ni a la
        /// izquierda de la de inicio y que haya una columna de importes por periodo.
        /// </summary>
        public static bool CompruebaRango(IXLWorksheet hoja, string cellStart, string cellFinish, List<Periodo> periodos, List<string> errores)
        {
            if (!XLHelper.IsValidA1Address(cellStart ?? string.Empty) || !XLHelper.IsValidA1Address(cellFinish ?? string.Empty))
            {
                errores.Add("Las celdas de inicio y de fin deben ser referencias de celda, por ejemplo B5 y E40.");
                return false;
            }
            var inicio = hoja.Cell(cellStart).Address;
            var fin = hoja.Cell(cellFinish).Address;
            if (fin.RowNumber < inicio.RowNumber || fin.ColumnNumber < inicio.ColumnNumber)
            {
                errores.Add($"La celda de fin {cellFinish} queda antes de la de inicio {cellStart}.");
                return false;
            }
            int columnasImporte = fin.ColumnNumber - inicio.ColumnNumber;
            int ultimoPeriodo = periodos.Max(x => x.Numero);
            if (columnasImporte < ultimoPeriodo)
            {
                errores.Add($"El rango {cellStart}:{cellFinish} tiene {columnasImporte} columnas de importes detrás de la de cuentas y el periodo P{ultimoPeriodo} necesita {ultimoPeriodo}.");
                return false;
            }
            return true;
        }

        /// <summary>
        /// Escribe, en cada fila del rango cuya primera celda lleva cuentas, el importe de esas
        /// cuentas en cada periodo, en la columna del periodo (P1 en la segunda columna del rango, P2
        /// en la tercera, P3 en la cuarta). Las filas sin cuentas se dejan como están; una celda que
        /// no se puede leer como cuentas es un error.
        /// </summary>
        public static void RellenaRango(IXLWorksheet hoja, string cellStart, string cellFinish, List<Periodo> periodos, List<Dictionary<string, decimal>> importes, List<string> errores)
        {
            var inicio = hoja.Cell(cellStart).Address;
            var fin = hoja.Cell(cellFinish).Address;
            for (int fila = inicio.RowNumber; fila <= fin.RowNumber; fila++)
            {
                var celda = hoja.Cell(fila, inicio.ColumnNumber);
                if (celda.HasFormula)
                    continue;
                string texto = Convert.ToString(celda.Value, CultureInfo.InvariantCulture);
                if (string.IsNullOrWhiteSpace(texto))
                    continue;
                var cuentas = LeeCuentas(texto);
                if (cuentas == null)
                {
                    errores.Add($"La celda {celda.Address.ToStringRelative()} ('{texto}') no es una lista de cuentas.");
                    continue;
                }
                for (int i = 0; i < periodos.Count; i++)
                {
                    hoja.Cell(fila, inicio.ColumnNumber + periodos[i].Numero).Value = ImporteCuentas(cuentas, importes[i]);
                }
            }
        }

        /// <summary>
        /// El fichero del informe: el de la plantilla con la fecha y la hora de generación al final
        /// del nombre, en la misma carpeta y siempre como .xlsx.
        /// </summary>
        public static string NombreFicheroGenerado(string plantilla, DateTime momento)
        {
            string carpeta = Path.GetDirectoryName(plantilla) ?? string.Empty;
            return Path.Combine(carpeta, Path.GetFileNameWithoutExtension(plantilla) + "_" + momento.ToString("yyyyMMdd_HHmmss") + ".xlsx");
        }
    }
}
