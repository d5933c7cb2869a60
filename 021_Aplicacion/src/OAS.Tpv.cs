using System;

namespace Aplicacion
{
    /// <summary>
    /// Consultas del TPV: saldos del monedero de los clientes.
    /// </summary>
    public static partial class OAS
    {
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
    }
}
