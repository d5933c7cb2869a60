using System;
using System.Linq;
using Globales;
using BelteFen;
using Aplicacion.Model;

namespace Aplicacion
{
    /// <summary>
    /// Consultas del TPV: saldos del monedero de los clientes y los envases de las líneas.
    /// </summary>
    public static partial class OAS
    {
        /// <summary>Los envases (tara, artículo asociado) que eligen las líneas del TPV.</summary>
        public static readonly ColeccionCache<EnvasesDto> colEnvases =
            new ColeccionCache<EnvasesDto>(() => Uow.Envases.GetAll());

        /// <summary>Saldo del monedero del cliente a la fecha dada.</summary>
        public static decimal GetSaldoMonederoAFecha(string codigoPersona, DateTime fecha)
        {
            return Uow.OperacionesEspeciales.GET_MONEDERO_A_FECHA(codigoPersona, fecha);
        }

        /// <summary>
        /// Saldo del monedero del cliente al cierre del mes anterior al de la fecha dada (el saldo
        /// disponible cuando el monedero solo deja gastar lo acumulado en meses cerrados).
        /// </summary>
        public static decimal GetSaldoMonederoAFechaMesAnterior(string codigoPersona, DateTime fecha)
        {
            return GetSaldoMonederoAFecha(codigoPersona, new DateTime(fecha.Year, fecha.Month, 1).AddSeconds(-1));
        }

        /// <summary>El centro del código dado, o null si no existe.</summary>
        public static CentrosDto GetCentro(int codigo)
        {
            return colCentros.FirstOrDefault(x => x.Codigo == codigo);
        }

        /// <summary>La divisa del código dado (decimales de precios, PVP e importes), o null si no existe.</summary>
        public static DivisasDto GetDivisaDto(short codigo)
        {
            return colDivisas.FirstOrDefault(x => x.Codigo == codigo);
        }

        /// <summary>
        /// Fecha de cierre de los albaranes de venta: no se modifica un albarán de esa fecha o
        /// anterior. Sin fecha de cierre válida en parámetros vale el 1-1-1990 a las 23:59:59.
        /// </summary>
        public static DateTime Get_Cierre_alb_venta()
        {
            DateTime? cierre = ParametrosGenerales?.Cierre_alb_venta;
            return cierre.HasValue && cierre.EsFechaValida() ? cierre.Value : new DateTime(1990, 1, 1, 23, 59, 59);
        }
    }
}
