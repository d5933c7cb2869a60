using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Windows;
using System.Windows.Threading;

namespace Globales
{
    /// <summary>
    /// Resto de conversiones de ExtensoresDto.Extensores (BelteFen) en el espacio de nombres Globales,
    /// y las conversiones a tablas, horas y semanas que usa la aplicación.
    /// </summary>
    public static partial class Extensores
    {
        public static object GetPropiedadReflex(this object obj, string property) => ExtensoresDto.Extensores.GetPropiedadReflex(obj, property);
        public static Guid ToGuid(this object str) => ExtensoresDto.Extensores.ToGuid(str);
        public static DateTime? ToDateTimeNullable(this object str) => ExtensoresDto.Extensores.ToDateTimeNullable(str);
        public static decimal? TruncateDecimal(this decimal? value, byte decimalPlaces) => ExtensoresDto.Extensores.TruncateDecimal(value, decimalPlaces);
        public static decimal TruncateDecimal(this decimal value, byte decimalPlaces) => ExtensoresDto.Extensores.TruncateDecimal(value, decimalPlaces);
        public static bool EsFechaValida(this DateTime? fecha) => ExtensoresDto.Extensores.EsFechaValida(fecha);
        public static DateTime ToDateTimeHoraMinima(this object str) => ExtensoresDto.Extensores.ToDateTimeHoraMinima(str);
        public static DateTime ToDateTimeHoraMaxima(this object str) => ExtensoresDto.Extensores.ToDateTimeHoraMaxima(str);
        public static long ToLong(this object str) => ExtensoresDto.Extensores.ToLong(str);
        public static double ToDouble(this object str) => ExtensoresDto.Extensores.ToDouble(str);
        public static float ToFloat(this object str) => ExtensoresDto.Extensores.ToFloat(str);
        public static bool ToBool(this object str) => ExtensoresDto.Extensores.ToBool(str);
        public static short ToShort(this object str) => ExtensoresDto.Extensores.ToShort(str);
        public static decimal? ValidaDecimal(this decimal? aux) => ExtensoresDto.Extensores.ValidaDecimal(aux);
        public static decimal? Round(this decimal? d, int decimals) => ExtensoresDto.Extensores.Round(d, decimals);
        public static string ToDecimalStringSql(this object str) => ExtensoresDto.Extensores.ToDecimalStringSql(str);
        public static decimal? Valida(this decimal? aux) => ExtensoresDto.Extensores.Valida(aux);
        public static byte ToByte(this byte? value) => value.GetValueOrDefault();
        public static short ToShort(this short? value) => value.GetValueOrDefault();
        public static long ToLong(this long? value) => value.GetValueOrDefault();
        public static float ToFloat(this float? value) => value.GetValueOrDefault();
        public static double ToDouble(this double? value) => value.GetValueOrDefault();
        public static bool ToBool(this bool? value) => value.GetValueOrDefault();
        public static byte? ToByteNullable(this object str) => ExtensoresDto.Extensores.ToByteNullable(str);
        public static short? ToShortNullable(this object str) => ExtensoresDto.Extensores.ToShortNullable(str);
        public static int? ToIntNullable(this object str) => ExtensoresDto.Extensores.ToIntNullable(str);
        public static long? ToLongNullable(this object str) => ExtensoresDto.Extensores.ToLongNullable(str);

        /// <summary>
        /// El texto del valor; null da cadena vacía.
        /// </summary>
        public static string ToString(object valor)
        {
            return valor == null ? string.Empty : valor.ToString();
        }

        /// <summary>
        /// Cierto si el valor es un número o un texto que se lee como número.
        /// </summary>
        public static bool IsNumeric(object valor)
        {
            return Microsoft.VisualBasic.Information.IsNumeric(valor);
        }

        /// <summary>
        /// El texto con las comillas simples dobladas, para ponerlo dentro de un literal SQL.
        /// </summary>
        public static string DobleCometa(string texto)
        {
            return (texto ?? string.Empty).Replace("'", "''");
        }

        /// <summary>
        /// La fecha a las 00:00:00.
        /// </summary>
        public static DateTime ToDateTimeHora0(this DateTime fecha)
        {
            return fecha.Date;
        }

        /// <summary>
        /// La fecha a las 00:00:00; null si no hay fecha.
        /// </summary>
        public static DateTime? ToDateTimeHora0(this DateTime? fecha)
        {
            return fecha?.Date;
        }

        /// <summary>
        /// La hora del valor: un TimeSpan tal cual, la hora del día de una fecha, o el texto leído
        /// como hora ("08:30"). Lo que no es una hora da 00:00.
        /// </summary>
        public static TimeSpan ToTimeSpan(this object valor)
        {
            if (valor is TimeSpan ts) return ts;
            if (valor is DateTime dt) return dt.TimeOfDay;
            if (valor == null) return TimeSpan.Zero;
            string texto = valor.ToString().Trim();
            if (TimeSpan.TryParse(texto, out TimeSpan hora)) return hora;
            if (DateTime.TryParse(texto, out DateTime fecha)) return fecha.TimeOfDay;
            return TimeSpan.Zero;
        }

        /// <summary>
        /// Número de la semana ISO 8601 de la fecha (la semana 1 es la que contiene el primer jueves):
        /// el 31/12/2018 es de la semana 1 de 2019.
        /// </summary>
        public static int GetISOWeek(DateTime fecha)
        {
            DayOfWeek dia = CultureInfo.InvariantCulture.Calendar.GetDayOfWeek(fecha);
            if (dia >= DayOfWeek.Monday && dia <= DayOfWeek.Wednesday)
                fecha = fecha.AddDays(3);
            return CultureInfo.InvariantCulture.Calendar.GetWeekOfYear(fecha, CalendarWeekRule.FirstFourDayWeek, DayOfWeek.Monday);
        }

        /// <summary>
        /// Cuántas cifras tiene la parte entera del número (sin signo); 0 y null tienen 1 y 0.
        /// </summary>
        public static int NumerosDigitosEnteros(this decimal? numero)
        {
            if (numero == null) return 0;
            return decimal.Truncate(Math.Abs(numero.Value)).ToString(CultureInfo.InvariantCulture).Length;
        }

        /// <summary>
        /// Cuántas cifras decimales significativas tiene el número (1,250 tiene 2); null tiene 0.
        /// </summary>
        public static int NumeroDigitosDecimales(this decimal? numero)
        {
            if (numero == null) return 0;
            string texto = Math.Abs(numero.Value).ToString(CultureInfo.InvariantCulture);
            int punto = texto.IndexOf('.');
            return punto < 0 ? 0 : texto.Substring(punto + 1).TrimEnd('0').Length;
        }

        /// <summary>
        /// Da el foco al control cuando la ventana ya puede recibirlo.
        /// </summary>
        public static void Foco(this UIElement control)
        {
            if (control == null) return;
            control.Dispatcher.BeginInvoke(DispatcherPriority.Input, new Action(() => control.Focus()));
        }

        /// <summary>
        /// Tabla con una columna por propiedad pública del tipo (los tipos que admiten null, con su
        /// tipo de base) y una fila por elemento; los null van como DBNull.
        /// </summary>
        public static DataTable ToDataTable<T>(this IEnumerable<T> lista, string nombreTabla = "")
        {
            var tabla = new DataTable(nombreTabla ?? string.Empty);
            PropertyInfo[] propiedades = typeof(T).GetProperties(BindingFlags.Public | BindingFlags.Instance)
                .Where(p => p.CanRead && p.GetIndexParameters().Length == 0).ToArray();
            foreach (var p in propiedades)
                tabla.Columns.Add(p.Name, Nullable.GetUnderlyingType(p.PropertyType) ?? p.PropertyType);
            foreach (T item in lista ?? Enumerable.Empty<T>())
            {
                var fila = tabla.NewRow();
                foreach (var p in propiedades)
                    fila[p.Name] = p.GetValue(item, null) ?? DBNull.Value;
                tabla.Rows.Add(fila);
            }
            return tabla;
        }

        /// <summary>
        /// Las filas de la tabla como objetos T: cada propiedad escribible toma el valor de la columna
        /// del mismo nombre (sin distinguir mayúsculas), convertido a su tipo. Las columnas sin
        /// propiedad se ignoran y un DBNull deja la propiedad con su valor por defecto.
        /// </summary>
        public static IEnumerable<T> ToEnumerable<T>(this DataTable tabla) where T : new()
        {
            PropertyInfo[] propiedades = typeof(T).GetProperties(BindingFlags.Public | BindingFlags.Instance)
                .Where(p => p.CanWrite && p.GetIndexParameters().Length == 0).ToArray();
            var columnas = propiedades
                .Select(p => new { Propiedad = p, Columna = tabla.Columns.Cast<DataColumn>().FirstOrDefault(c => string.Equals(c.ColumnName, p.Name, StringComparison.OrdinalIgnoreCase)) })
                .Where(x => x.Columna != null).ToArray();
            foreach (DataRow fila in tabla.Rows)
            {
                var item = new T();
                foreach (var x in columnas)
                {
                    object valor = fila[x.Columna];
                    if (valor == null || valor == DBNull.Value) continue;
                    Type tipo = Nullable.GetUnderlyingType(x.Propiedad.PropertyType) ?? x.Propiedad.PropertyType;
                    if (!tipo.IsInstanceOfType(valor))
                    {
                        if (tipo.IsEnum)
                            valor = Enum.ToObject(tipo, Convert.ChangeType(valor, Enum.GetUnderlyingType(tipo), CultureInfo.InvariantCulture));
                        else if (tipo == typeof(Guid))
                            valor = Guid.Parse(valor.ToString());
                        else
                            valor = Convert.ChangeType(valor, tipo, CultureInfo.InvariantCulture);
                    }
                    x.Propiedad.SetValue(item, valor, null);
                }
                yield return item;
            }
        }

        /// <summary>
        /// DataSet con la tabla de la lista (ToDataTable).
        /// </summary>
        public static DataSet ToDataSet<T>(this IEnumerable<T> lista)
        {
            var ds = new DataSet();
            ds.Tables.Add(lista.ToDataTable(typeof(T).Name));
            return ds;
        }
    }
}
