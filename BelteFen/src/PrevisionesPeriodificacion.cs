using System;
using System.Collections.Generic;
using System.Linq;

namespace BelteFen
{
    /// <summary>
    /// Logica de periodificacion de una linea de prevision: reparto de la
    /// cantidad y del importe planificados de una linea entre los meses de
    /// su periodo aplicando un patron (plantilla de porcentajes, estacionalidad
    /// del periodo anterior o reparto lineal), respetando los meses que el
    /// usuario ha tecleado a mano.
    ///
    /// Decisiones de diseno:
    /// - Reparto proporcional al peso del patron, redondeado a 6 decimales la
    ///   cantidad y a 2 el importe, y el ultimo mes cierra el redondeo
    ///   (total - suma de los anteriores) para que el periodo cuadre exacto.
    /// - Un mes tecleado a mano se clava y el resto del repartible se
    ///   redistribuye sobre los meses restantes con el mismo patron.
    /// - Si todos los meses estan tecleados a mano y no cuadran con el total
    ///   de la linea, se devuelve un error para que la cabecera muestre el aviso.
    /// </summary>
    public static class PrevisionesPeriodificacion
    {
        /// <summary>
        /// These precisions match the ones passed to Repartir: 2 for the amount, 6 for the
        /// quantity.
        /// </summary>
        public const int DECIMALES_IMPORTE = 2;
        public const int DECIMALES_CANTIDAD = 6;

        # region Metodos publicos

        /// <summary>
        /// Devuelve los meses (año, mes) comprendidos entre las dos fechas,
        /// ambos incluidos.
        /// </summary>
        public static List<(short Año, byte Mes)> MesesDelPeriodo(DateTime fechaDesde, DateTime fechaHasta)
        {
            List<(short Año, byte Mes)> meses = new List<(short Año, byte Mes)>();

            // Both ends are moved to day 1 so whole months are compared; 31 Jan to 1 Mar gives
            // Jan, Feb and Mar.
            DateTime hasta = new DateTime(fechaHasta.Year, fechaHasta.Month, 1);

            // If fechaDesde's month is later than fechaHasta's month, the loop never runs and an
            // empty list comes back.
            for(DateTime mes = new DateTime(fechaDesde.Year, fechaDesde.Month, 1); mes <= hasta; mes = mes.AddMonths(1))
            {
                meses.Add(((short)mes.Year, (byte)mes.Month));
            }

            return meses;
        }

        /// <summary>
        /// Calcula el reparto mensual de una linea de prevision. Devuelve el
        /// conjunto completo de meses propuestos del periodo (manuales +
        /// repartidos, con Manual = true en los primeros); la persistencia
        /// (borrar los meses repartidos previos e insertar el resultado) la
        /// hace el llamador.
        /// </summary>
        /// <param name="fechaDesde">Fecha desde del periodo de la versión</param>
        /// <param name="fechaHasta">Fecha hasta del periodo de la versión</param>
        /// <param name="cantidadLinea">Cantidad planificada de la línea (total del periodo)</param>
        /// <param name="importeLinea">Importe de la línea (total del periodo)</param>
        /// <param name="mesesActuales">Meses actualmente persistidos de la línea</param>
        /// <param name="patron">Patrón de reparto elegido</param>
        /// <param name="porcentajesPlantilla">Mes → porcentaje de la plantilla de estacionalidad elegida; solo se usa con patron = Plantilla</param>
        /// <param name="pesosEstacionalidad">Pesos estacionales por mes del periodo anterior; solo se usa con patron = EstacionalidadAñoAnterior</param>
        /// <param name="fkLinea">Id de la línea, para estampar Fk_linea en los meses devueltos</param>
        public static PrevisionPeriodificarResultDto Calcular(
            DateTime fechaDesde,
            DateTime fechaHasta,
            decimal? cantidadLinea,
            decimal? importeLinea,
            IEnumerable<Previsiones_versiones_periodosDto> mesesActuales,
            PrevisionPatronEnum patron,
            IDictionary<byte, decimal> porcentajesPlantilla = null,
            IEnumerable<PrevisionPesoMesDto> pesosEstacionalidad = null,
            Guid fkLinea = default(Guid))
        {
            PrevisionPeriodificarResultDto resultado = new PrevisionPeriodificarResultDto();

            // Checked before the months are built; an inverted period would otherwise produce no
            // months at all.
            if(fechaHasta < fechaDesde)
            {
                resultado.Error = "El periodo de la versión no es válido: la fecha hasta es anterior a la fecha desde.";
                return resultado;
            }

            List<(short Año, byte Mes)> meses = MesesDelPeriodo(fechaDesde, fechaHasta);

            // A null total counts as 0, so the manual months must add up to 0 or the remainder
            // goes negative.
            decimal total = cantidadLinea.GetValueOrDefault();
            decimal totalImporte = importeLinea.GetValueOrDefault();

            // Meses que el usuario ha tecleado a mano (solo se toman los del
            // periodo de la versión; un mes persistido fuera del periodo se
            // ignora).
            Dictionary<(short Año, byte Mes), Previsiones_versiones_periodosDto> manuales = (mesesActuales ?? Enumerable.Empty<Previsiones_versiones_periodosDto>())
                .Where(m => m.Manual && meses.Contains((m.Año, m.Mes)))
                .GroupBy(m => (m.Año, m.Mes))
                .ToDictionary(g => g.Key, g => g.First());

            // Only one row per month is kept (the first), so duplicate manual rows do not count
            // twice.
            decimal cantidadManual = manuales.Values.Sum(m => m.Cantidad);
            decimal importeManual = manuales.Values.Sum(m => m.Importe);

            // Restos repartibles entre los meses sin mano
            decimal resto = total - cantidadManual;
            decimal restoImporte = totalImporte - importeManual;

            List<(short Año, byte Mes)> aReasignar = meses.Where(m => !manuales.ContainsKey(m)).ToList();

            if(aReasignar.Count == 0)
            {
                // Todos los meses están tecleados a mano: tienen que cuadrar
                // exactamente con el total de la línea.
                if(resto != 0 || restoImporte != 0)
                {
                    resultado.Error = "Los meses tecleados a mano no cuadran con el total de la línea: faltan " + restoImporte.ToString("0.##") + " de importe y " + resto.ToString("0.######") + " de cantidad.";
                    return resultado;
                }

                // Output follows the period's month order, not the input order.
                resultado.Meses.AddRange(meses.Select(m => Clonar(manuales[m], fkLinea)));
                return resultado;
            }

            // Pesos del patron sobre los meses sin mano
            Dictionary<(short Año, byte Mes), decimal> pesos = CalcularPesos(aReasignar, patron, porcentajesPlantilla, pesosEstacionalidad, resultado.Avisos);

            decimal sumaPesos = pesos.Values.Sum();

            // Plantilla and estacionalidad may return all-zero weights after raising a warning;
            // this turns them into equal weights so no division by zero happens.
            if(sumaPesos <= 0)
            {
                // Último recurso: reparto lineal
                pesos = aReasignar.ToDictionary(m => m, _ => 1m);
                sumaPesos = pesos.Count;
            }

            // Literal precisions that must stay equal to DECIMALES_CANTIDAD and DECIMALES_IMPORTE.
            Dictionary<(short Año, byte Mes), decimal> repartidasCantidad = Repartir(resto, aReasignar, pesos, sumaPesos, 6);
            Dictionary<(short Año, byte Mes), decimal> repartidasImporte = Repartir(restoImporte, aReasignar, pesos, sumaPesos, 2);

            foreach((short Año, byte Mes) m in meses)
            {
                if(manuales.TryGetValue(m, out Previsiones_versiones_periodosDto manual))
                {
                    resultado.Meses.Add(Clonar(manual, fkLinea));
                    continue;
                }

                resultado.Meses.Add(new Previsiones_versiones_periodosDto
                {
                    Id = Guid.NewGuid(),
                    Fk_linea = fkLinea,
                    Año = m.Año,
                    Mes = m.Mes,
                    Cantidad = repartidasCantidad[m],
                    Importe = repartidasImporte[m],
                    Manual = false
                });
            }

            return resultado;
        }

        #endregion
        # region Metodos privados

        /// <summary>
        /// Calcula el peso de cada mes sin mano según el patrón elegido. Si el
        /// patrón no produce ninguna señal usable (plantilla sin porcentaje en
        /// ninguno de esos meses, o estacionalidad sin histórico) lo avisa en
        /// avisos y el llamador reparte de forma lineal.
        /// </summary>
        private static Dictionary<(short Año, byte Mes), decimal> CalcularPesos(List<(short Año, byte Mes)> meses, PrevisionPatronEnum patron, IDictionary<byte, decimal> porcentajesPlantilla, IEnumerable<PrevisionPesoMesDto> pesosEstacionalidad, List<string> avisos)
        {
            if(patron != PrevisionPatronEnum.EstacionalidadAñoAnterior)
            {
                if(patron == PrevisionPatronEnum.Plantilla)
                {
                    if(porcentajesPlantilla == null || porcentajesPlantilla.Count == 0)
                    {
                        avisos.Add("La plantilla de estacionalidad no tiene porcentajes: los meses se han repartido de forma lineal.");
                        return meses.ToDictionary(m => m, _ => 1m);
                    }

                    // Template percentages are keyed only by month number, so January of every
                    // year in a multi-year period gets the same weight.
                    Dictionary<(short Año, byte Mes), decimal> porPlantilla = meses.ToDictionary(
                        m => m,
                        m => porcentajesPlantilla.TryGetValue(m.Mes, out decimal pct) ? pct : 0m);

                    if(porPlantilla.Values.Sum() <= 0)
                    {
                        avisos.Add("La plantilla de estacionalidad no asigna porcentaje a ninguno de estos meses: se han repartido de forma lineal.");
                    }

                    return porPlantilla;
                }

                return meses.ToDictionary(m => m, _ => 1m);
            }

            // Estacionalidad del periodo anterior: varias filas por mes se
            // suman en un único peso de referencia por mes.
            Dictionary<(short Año, byte Mes), decimal> mapa = (pesosEstacionalidad ?? Enumerable.Empty<PrevisionPesoMesDto>())
                .GroupBy(p => (p.Año, p.Mes))
                .ToDictionary(g => g.Key, g => g.Sum(x => x.Peso));

            // Weights are looked up by (year, month), so the history must already be keyed to this
            // period's months; non-positive weights count as 0.
            Dictionary<(short Año, byte Mes), decimal> pesos = meses.ToDictionary(
                m => m,
                m => mapa.TryGetValue((m.Año, m.Mes), out decimal peso) && peso > 0 ? peso : 0m);

            if(pesos.Values.Sum() <= 0)
            {
                avisos.Add("No hay histórico del periodo anterior para estas dimensiones: los meses se han repartido de forma lineal.");
            }

            return pesos;
        }

        private static Dictionary<(short Año, byte Mes), decimal> Repartir(decimal total, List<(short Año, byte Mes)> meses, Dictionary<(short Año, byte Mes), decimal> pesos, decimal sumaPesos, int decimales)
        {
            // Example: 100 split over 3 equal weights to 2 decimals gives 33.33, 33.33 and 33.34,
            // so the total matches exactly.
            Dictionary<(short Año, byte Mes), decimal> resultado = new Dictionary<(short Año, byte Mes), decimal>();

            decimal acumulado = 0;

            for(int i = 0; i < meses.Count; i++)
            {
                (short Año, byte Mes) mes = meses[i];

                // The last month takes whatever is left, so any rounding drift lands there, and so
                // can a different sign if rounding went past the total.
                if(i == meses.Count - 1)
                {
                    // El último mes cierra el redondeo: total - suma de los anteriores
                    resultado[mes] = Math.Round(total - acumulado, decimales, MidpointRounding.AwayFromZero);
                    break;
                }

                decimal reparto = Math.Round(total * pesos[mes] / sumaPesos, decimales, MidpointRounding.AwayFromZero);
                resultado[mes] = reparto;
                acumulado += reparto;
            }

            return resultado;
        }

        private static Previsiones_versiones_periodosDto Clonar(Previsiones_versiones_periodosDto origen, Guid fkLinea)
        {
            return new Previsiones_versiones_periodosDto
            {
                Id = origen.Id == Guid.Empty ? Guid.NewGuid() : origen.Id,
                Fk_linea = fkLinea != default(Guid) ? fkLinea : origen.Fk_linea,
                Año = origen.Año,
                Mes = origen.Mes,
                Cantidad = origen.Cantidad,
                Importe = origen.Importe,
                Manual = origen.Manual
            };
        }

        #endregion
    }
}
