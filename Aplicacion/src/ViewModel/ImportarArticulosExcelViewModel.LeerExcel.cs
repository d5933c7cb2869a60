using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using ClosedXML.Excel;
using Globales;

namespace Aplicacion.ViewModel
{
    public partial class ImportarArticulosExcelViewModel
    {
        /// <summary>
        /// Lee la primera hoja del Excel de RutaFichero, desde PrimeraFilaConDatos (la 1 si no se
        /// indica) hasta la última fila usada, y devuelve en el ObjGlobal la lista de
        /// ArticuloExcelAux con lo que hay en las columnas elegidas; las columnas sin elegir quedan
        /// en null. Las filas vacías se saltan. Si el fichero no se puede leer, Estado es false y
        /// Mensaje dice por qué.
        /// </summary>
        private ObjGlobal LeerExcel()
        {
            ObjGlobal res = new ObjGlobal();
            try
            {
                List<ArticuloExcelAux> lista = new List<ArticuloExcelAux>();
                // Se abre compartido para poder leerlo aunque esté abierto en Excel.
                using (FileStream fs = new FileStream(RutaFichero, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
                using (XLWorkbook libro = new XLWorkbook(fs))
                {
                    IXLWorksheet hoja = libro.Worksheet(1);
                    int ultimaFila = hoja.LastRowUsed()?.RowNumber() ?? 0;
                    for (int fila = Math.Max(PrimeraFilaConDatos ?? 1, 1); fila <= ultimaFila; fila++)
                    {
                        IXLRow r = hoja.Row(fila);
                        if (r.IsEmpty()) continue;
                        lista.Add(new ArticuloExcelAux
                        {
                            Codigo = Texto(r, ColCodigoArticulo),
                            Nombre = Texto(r, ColNombreArticulo),
                            RegistroFito = Texto(r, ColRegistroFito),
                            Fecha_cancelacion = Fecha(r, ColFechaCaducidad),
                            Fecha_limite_venta = Fecha(r, ColFechaLimiteVenta),
                            Fecha_limite_almacenamiento = Fecha(r, ColFechaLimiteAlmacenamiento),
                            Nombre_oficial = Texto(r, ColNombreOficial),
                            Formulado = Texto(r, ColFormulado),
                            Titular = Texto(r, ColTitular),
                            MotivoCancelacion = Texto(r, ColMotivoCancelacion),
                            GrupoIva = (short?)Numero(r, ColGrupoIva),
                            GrupoIvaCompras = (short?)Numero(r, ColGrupoIvaCompras),
                            GrupoArticulo = (int?)Numero(r, ColGrupoArticulo),
                            Grupo2 = (int?)Numero(r, ColGrupo2),
                            Grupo3 = (int?)Numero(r, ColGrupo3),
                            Grupo4 = (int?)Numero(r, ColGrupo4),
                            Grupo5 = (int?)Numero(r, ColGrupo5),
                            Grupo6 = (int?)Numero(r, ColGrupo6),
                            Grupo7 = (int?)Numero(r, ColGrupo7),
                            Grupo8 = (int?)Numero(r, ColGrupo8),
                            Grupo9 = (int?)Numero(r, ColGrupo9),
                            Gtin13 = Texto(r, ColGtin13),
                            ReferenciaTercero = Texto(r, ColReferenciaTercero),
                            CodigoSecundario = Texto(r, ColCodigoSecundario),
                            Notas = Texto(r, ColNotas),
                            Proveedor = Texto(r, ColProveedor),
                            Tarifa1 = Numero(r, ColTarifa1),
                            Tarifa2 = Numero(r, ColTarifa2),
                            Tarifa3 = Numero(r, ColTarifa3),
                            Tarifa4 = Numero(r, ColTarifa4),
                            Tarifa5 = Numero(r, ColTarifa5),
                            Tarifa6 = Numero(r, ColTarifa6),
                            Tarifa7 = Numero(r, ColTarifa7),
                            Tarifa8 = Numero(r, ColTarifa8),
                            Tarifa9 = Numero(r, ColTarifa9),
                            Tarifa10 = Numero(r, ColTarifa10),
                            Tarifa11 = Numero(r, ColTarifa11),
                            Tarifa12 = Numero(r, ColTarifa12),
                            Tarifa13 = Numero(r, ColTarifa13),
                            Tarifa14 = Numero(r, ColTarifa14),
                            Tarifa15 = Numero(r, ColTarifa15),
                            Tarifa16 = Numero(r, ColTarifa16),
                            Tarifa17 = Numero(r, ColTarifa17),
                            Tarifa18 = Numero(r, ColTarifa18),
                            Tarifa19 = Numero(r, ColTarifa19),
                            Tarifa20 = Numero(r, ColTarifa20),
                            FamiliaInterno = Texto(r, ColFamiliaInterno),
                            TarifaCompra1 = Numero(r, ColTarifaCompra1),
                            TarifaCompra2 = Numero(r, ColTarifaCompra2),
                            CodigoImpuesto = Texto(r, ColCodigoImpuesto),
                            UnidadesImpuesto = Numero(r, ColUnidadesImpuesto),
                        });
                    }
                }
                res.Serializa(lista);
                res.Estado = true;
            }
            catch (Exception ex)
            {
                res.Estado = false;
                res.Mensaje = ex.Message;
                Errores.Add($"No se puede leer el Excel {RutaFichero}: {ex.Message}");
            }
            return res;
        }

        /// <summary>El texto de la celda sin espacios a los lados; null sin columna o con la celda vacía.</summary>
        private static string Texto(IXLRow fila, int? columna)
        {
            if (columna == null || columna < 1) return null;
            string texto = fila.Cell(columna.Value).GetFormattedString()?.Trim();
            return string.IsNullOrEmpty(texto) ? null : texto;
        }

        /// <summary>
        /// El número de la celda: el valor numérico si lo es, si no el texto leído con coma o punto
        /// decimal; null sin columna, vacía o sin número.
        /// </summary>
        private static decimal? Numero(IXLRow fila, int? columna)
        {
            if (columna == null || columna < 1) return null;
            IXLCell celda = fila.Cell(columna.Value);
            if (celda.DataType == XLDataType.Number) return (decimal)celda.GetDouble();
            string texto = Texto(fila, columna);
            if (texto == null) return null;
            decimal valor;
            if (decimal.TryParse(texto, NumberStyles.Number, CultureInfo.CurrentCulture, out valor)) return valor;
            if (decimal.TryParse(texto, NumberStyles.Number, CultureInfo.InvariantCulture, out valor)) return valor;
            return null;
        }

        /// <summary>La fecha de la celda, sea de tipo fecha o un texto de fecha; null si no lo es.</summary>
        private static DateTime? Fecha(IXLRow fila, int? columna)
        {
            if (columna == null || columna < 1) return null;
            IXLCell celda = fila.Cell(columna.Value);
            if (celda.DataType == XLDataType.DateTime) return celda.GetDateTime();
            if (celda.DataType == XLDataType.Number) return DateTime.FromOADate(celda.GetDouble());
            string texto = Texto(fila, columna);
            DateTime fecha;
            return texto != null && DateTime.TryParse(texto, CultureInfo.CurrentCulture, DateTimeStyles.None, out fecha) ? fecha : (DateTime?)null;
        }
    }
}
