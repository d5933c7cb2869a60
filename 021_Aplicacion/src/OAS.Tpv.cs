using System;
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
    }
}
