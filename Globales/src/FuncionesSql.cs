using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using BelteFen;

namespace Globales
{
    /// <summary>
    /// Funciones de fechas y de montaje de literales SQL.
    /// </summary>
    public static partial class Funciones
    {
        private const string FormatoFechaSql = "yyyy-MM-dd HH:mm:ss";

        /// <summary>
        /// Cierto si el valor es una fecha o un texto que se lee como fecha. Null da falso.
        /// </summary>
        public static bool IsDate(this object valor)
        {
            return Microsoft.VisualBasic.Information.IsDate(valor);
        }

        /// <summary>
        /// Cierto si el valor es un número o un texto que se lee como número. Null da falso.
        /// </summary>
        public static bool IsNumeric(this object valor)
        {
            return Microsoft.VisualBasic.Information.IsNumeric(valor);
        }

        /// <summary>
        /// El día de la fecha a las 00:00:00. Un valor que no es fecha (null) da 01/01/0001.
        /// </summary>
        public static DateTime FechaConHoraMinima(this object fecha)
        {
            return Extensores.ToDateTime(fecha).Date;
        }

        /// <summary>
        /// El día de la fecha a las 23:59:59, para filtros "hasta" que incluyen todo el día.
        /// </summary>
        public static DateTime FechaConHoraMaxima(this object fecha)
        {
            return Extensores.ToDateTime(fecha).Date.AddDays(1).AddSeconds(-1);
        }

        /// <summary>
        /// La fecha como literal de SQL Server: CONVERT(datetime, 'aaaa-mm-dd hh:mi:ss', 120),
        /// que no depende del idioma ni del formato de fecha del servidor.
        /// </summary>
        public static string DTSqlServer(this DateTime fecha)
        {
            return "CONVERT(datetime, '" + fecha.ToString(FormatoFechaSql, CultureInfo.InvariantCulture) + "', 120)";
        }

        /// <summary>
        /// Literal SQL del día de la fecha a las 00:00:00.
        /// </summary>
        public static string DTSqlServerHoraMin(this DateTime fecha)
        {
            return DTSqlServer(FechaConHoraMinima(fecha));
        }

        /// <summary>
        /// Literal SQL del día de la fecha a las 23:59:59.
        /// </summary>
        public static string DTSqlServerHoraMax(this DateTime fecha)
        {
            return DTSqlServer(FechaConHoraMaxima(fecha));
        }

        /// <summary>
        /// Literal SQL de tipo date (sin hora) del día de la fecha.
        /// </summary>
        public static string DateOnlySqlServer(DateTime fecha)
        {
            return "CONVERT(date, '" + fecha.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture) + "', 120)";
        }

        /// <summary>
        /// El número como literal SQL, con punto decimal. Null (o DBNull) da NULL.
        /// </summary>
        public static string DecimalSqlServer(object valor)
        {
            if (valor == null || valor is DBNull) return "NULL";
            return Convert.ToDecimal(valor, CultureInfo.CurrentCulture).ToString(CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Compara dos códigos como los compara la base de datos: sin distinguir mayúsculas y sin
        /// tener en cuenta los blancos finales. Null equivale a cadena vacía.
        /// </summary>
        public static bool IgualSql(string a, string b)
        {
            return string.Equals((a ?? string.Empty).TrimEnd(), (b ?? string.Empty).TrimEnd(), StringComparison.OrdinalIgnoreCase);
        }

        /// <summary>
        /// Los valores de la lista como lista SQL entre comillas simples y separada por comas, para
        /// un IN: ('A','B'). Las comillas de los valores se doblan; con todoEnMayusculas los valores
        /// van en mayúsculas. Sin paréntesis da 'A','B'. Una lista vacía da NULL (o (NULL)), que deja
        /// el IN válido sin que cumpla ninguna fila. Con quitarComillas los valores van tal cual, sin
        /// comillas (listas de números).
        /// </summary>
        public static string GetAggregateListSql<T>(this IEnumerable<T> lista, bool parentesis = true, bool todoEnMayusculas = true, bool quitarComillas = false)
        {
            var valores = (lista ?? Enumerable.Empty<T>())
                .Select(x => Convert.ToString(x, CultureInfo.InvariantCulture) ?? string.Empty)
                .Select(x => quitarComillas ? x : "'" + (todoEnMayusculas ? x.ToUpper() : x).Replace("'", "''") + "'")
                .ToList();
            string resultado = valores.Count == 0 ? "NULL" : string.Join(",", valores);
            return parentesis ? "(" + resultado + ")" : resultado;
        }

        /// <summary>
        /// Condición SQL que cumplen los documentos de la lista, por serie y número:
        /// " WHERE ((Serie='A' AND Numero=1) OR (Serie='B' AND Numero=7))"; sin where empieza por
        /// " AND " para añadirse a una condición ya empezada. Una lista vacía no deja pasar nada (1=0).
        /// </summary>
        public static string GetAggregateListSql(this List<SerieNumero> lista, bool where, string campoSerie = "Serie", string campoNumero = "Numero")
        {
            var condiciones = (lista ?? Enumerable.Empty<SerieNumero>())
                .Select(x => "(" + campoSerie + "='" + (x.Serie ?? string.Empty).Replace("'", "''") + "' AND " + campoNumero + "=" + x.Numero.ToString(CultureInfo.InvariantCulture) + ")")
                .ToList();
            string condicion = condiciones.Count == 0 ? "(1=0)" : "(" + string.Join(" OR ", condiciones) + ")";
            return (where ? " WHERE " : " AND ") + condicion;
        }

        /// <summary>
        /// Los valores de la lista unidos con el separador, tal cual (sin comillas).
        /// </summary>
        public static string GetAggregateList<T>(IEnumerable<T> lista, string separador)
        {
            return string.Join(separador, (lista ?? Enumerable.Empty<T>()).Select(x => Convert.ToString(x, CultureInfo.InvariantCulture)));
        }

        /// <summary>
        /// Condición SQL que cumple el campo con cualquiera de los valores de la lista:
        /// (G.Codigo='a' OR G.Codigo='b'). Con comoLike compara con LIKE 'a%'. Una lista vacía da
        /// (1=1), que no filtra.
        /// </summary>
        public static string SqlListaStringOr(IEnumerable<string> lista, string alias, string campo, bool comoLike)
        {
            string columna = string.IsNullOrEmpty(alias) ? campo : alias + "." + campo;
            var condiciones = (lista ?? Enumerable.Empty<string>())
                .Select(x => columna + (comoLike ? " LIKE '" + (x ?? string.Empty).Replace("'", "''") + "%'" : "='" + (x ?? string.Empty).Replace("'", "''") + "'"))
                .ToList();
            if (condiciones.Count == 0) return "(1=1)";
            return "(" + string.Join(" OR ", condiciones) + ")";
        }

        /// <summary>
        /// Tabla de cabecera de los documentos de un tipo de serie (SeriesTipoDoc): "FV" da
        /// Facturas_venta, "FC" Fac_compra, ... Un tipo sin tabla de cabecera da cadena vacía.
        /// </summary>
        public static string getTablaCabeceraBySerieTipoDoc(string serieTipoDoc)
        {
            switch (serieTipoDoc)
            {
                case SeriesTipoDoc.Facturas_venta: return "Facturas_venta";
                case SeriesTipoDoc.Facturas_compra: return "Fac_compra";
                case SeriesTipoDoc.Albaranes_venta: return "Alb_venta";
                case SeriesTipoDoc.Albaranes_compra: return "Alb_compra";
                case SeriesTipoDoc.Albaranes_cosecha: return "Alb_liq";
                case SeriesTipoDoc.Liquidaciones: return "Liquidaciones";
                case SeriesTipoDoc.Factura_simplificada: return "Facturas_simpl_cabecera";
                case SeriesTipoDoc.Pago_a_cuenta: return "Pagos_cuenta";
                case SeriesTipoDoc.Pedidos_venta: return "Ped_venta";
                case SeriesTipoDoc.Pedidos_compra: return "Ped_compra";
                case SeriesTipoDoc.Presupuestos_venta: return "Pres_venta";
                case SeriesTipoDoc.ContratosCompra: return "Contratos_compra";
                case SeriesTipoDoc.ContratosVenta: return "Contratos_venta";
                case SeriesTipoDoc.Copage: return "Copages";
                case SeriesTipoDoc.Traspaso_entre_centros: return "Traspasos";
                case SeriesTipoDoc.Previsiones: return "Previsiones";
                case SeriesTipoDoc.Asientos: return "Asientos_cabecera";
                default: return string.Empty;
            }
        }

        /// <summary>
        /// Código de SeriesTipoDoc del tipo de serie (SERIE_ALBARAN_VENTA da "AV"): el de
        /// DraveFen.CoopFunciones. Un tipo sin código da cadena vacía.
        /// </summary>
        public static string TipoSerieASerieTipoDocumento(this TipoSerie tipo)
        {
            return DraveFen.CoopFunciones.TipoSerieASerieTipoDocumento(tipo);
        }

        /// <summary>
        /// La cadena, o cadena vacía si es null (DraveFen.CoopFunciones.NullOff).
        /// </summary>
        public static string NullOff(this string valor)
        {
            return DraveFen.CoopFunciones.NullOff(valor);
        }

        /// <summary>
        /// El último día del mes de la fecha.
        /// </summary>
        public static DateTime UltimoDiaMes(this DateTime fecha)
        {
            return new DateTime(fecha.Year, fecha.Month, DateTime.DaysInMonth(fecha.Year, fecha.Month));
        }

        /// <summary>
        /// El primer día del mes de la fecha, a las 00:00:00.
        /// </summary>
        public static DateTime PrimerDiaMes(this DateTime fecha)
        {
            return new DateTime(fecha.Year, fecha.Month, 1);
        }

        /// <summary>
        /// La fecha llevada al día de pago dado dentro de su mismo mes. Si el mes no tiene ese día
        /// (el 31 en un mes de 30) se toma el día 1 del mes siguiente. Null da null.
        /// </summary>
        public static DateTime? FechaParaVencimiento(DateTime? fecha, int diaPago)
        {
            if (fecha == null) return null;
            DateTime f = fecha.Value;
            if (diaPago >= 1 && diaPago <= DateTime.DaysInMonth(f.Year, f.Month))
                return new DateTime(f.Year, f.Month, diaPago);
            return new DateTime(f.Year, f.Month, 1).AddMonths(1);
        }

        /// <summary>
        /// El importe truncado (no redondeado) a dos decimales.
        /// </summary>
        public static decimal Truncar2decimales(decimal numero)
        {
            return decimal.Truncate(numero * 100m) / 100m;
        }

        /// <summary>
        /// Fecha leída de un texto; null si el texto no es una fecha.
        /// </summary>
        public static DateTime? getDateByString(string texto)
        {
            return DateTime.TryParse(texto, out DateTime fecha) ? fecha : (DateTime?)null;
        }

        /// <summary>
        /// Los meses (año, número y nombre) que van del mes de la fecha desde al de la fecha hasta,
        /// ambos incluidos. Sin alguna de las fechas la lista sale vacía.
        /// </summary>
        public static List<MesDescripcion> MesesEntreFechas(DateTime? desde, DateTime? hasta)
        {
            var meses = new List<MesDescripcion>();
            if (desde == null || hasta == null) return meses;
            var cultura = CultureInfo.CurrentCulture;
            for (var mes = new DateTime(desde.Value.Year, desde.Value.Month, 1); mes <= hasta.Value; mes = mes.AddMonths(1))
            {
                meses.Add(new MesDescripcion
                {
                    Año = mes.Year,
                    Mes = mes.Month,
                    Descripcion = cultura.TextInfo.ToTitleCase(cultura.DateTimeFormat.GetMonthName(mes.Month))
                });
            }
            return meses;
        }

        /// <summary>
        /// El lunes de la semana ISO 8601 dada del año (la semana 1 es la que contiene el primer jueves).
        /// </summary>
        public static DateTime FirstDateOfWeekISO8601(int año, int semana)
        {
            var primeroDeEnero = new DateTime(año, 1, 1);
            int diasHastaJueves = DayOfWeek.Thursday - primeroDeEnero.DayOfWeek;
            var primerJueves = primeroDeEnero.AddDays(diasHastaJueves);
            int primeraSemana = CultureInfo.InvariantCulture.Calendar.GetWeekOfYear(primerJueves, CalendarWeekRule.FirstFourDayWeek, DayOfWeek.Monday);
            int semanas = primeraSemana <= 1 ? semana - 1 : semana;
            return primerJueves.AddDays(semanas * 7).AddDays(-3);
        }

        /// <summary>
        /// Días laborables (de lunes a viernes) que van de desde a hasta, sin contar el día desde.
        /// Si hasta es anterior a desde el número sale negativo.
        /// </summary>
        public static int GetWorkingDays(DateTime desde, DateTime hasta)
        {
            int signo = 1;
            if (hasta < desde) { var t = desde; desde = hasta; hasta = t; signo = -1; }
            int dias = 0;
            for (var d = desde.Date.AddDays(1); d <= hasta.Date; d = d.AddDays(1))
            {
                if (d.DayOfWeek != DayOfWeek.Saturday && d.DayOfWeek != DayOfWeek.Sunday) dias++;
            }
            return dias * signo;
        }

        /// <summary>
        /// La fecha más (o menos, si es negativo) el número de días laborables (de lunes a viernes).
        /// </summary>
        public static DateTime AddBusinessDays(DateTime fecha, int dias)
        {
            int paso = dias < 0 ? -1 : 1;
            int quedan = Math.Abs(dias);
            while (quedan > 0)
            {
                fecha = fecha.AddDays(paso);
                if (fecha.DayOfWeek != DayOfWeek.Saturday && fecha.DayOfWeek != DayOfWeek.Sunday) quedan--;
            }
            return fecha;
        }

        /// <summary>
        /// Lote en formato juliano: las dos últimas cifras del año y el día del año con tres cifras
        /// (el 5 de febrero de 2024 da "24036").
        /// </summary>
        public static string LoteJuliano(DateTime fecha)
        {
            return fecha.ToString("yy", CultureInfo.InvariantCulture) + fecha.DayOfYear.ToString("000", CultureInfo.InvariantCulture);
        }
    }
}
