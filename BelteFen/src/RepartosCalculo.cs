using System;
using System.Collections.Generic;
using System.Linq;

namespace BelteFen
{
    /// <summary>
    /// Cálculo de los importes de los repartos (centros de coste) a partir de sus porcentajes.
    /// Los importes redondeados suman siempre el importe del total redondeado: la diferencia
    /// del redondeo va al último reparto.
    /// </summary>
    public static class RepartosCalculo
    {
        /// <summary>Redondeo comercial (el 5 sube): 41.665 a 2 decimales da 41.67.</summary>
        public static decimal Redondear(decimal importe, int decimales)
        {
            return Math.Round(importe, decimales, MidpointRounding.AwayFromZero);
        }

        /// <summary>
        /// Importe de cada porcentaje sobre el total, en el mismo orden que los porcentajes.
        /// La suma de los importes es el total por la suma de los porcentajes, redondeado.
        /// </summary>
        public static decimal[] CalcularImportes(decimal total, IList<decimal> porcentajes, int decimales = 2)
        {
            var importes = new decimal[porcentajes.Count];
            if (importes.Length == 0)
                return importes;
            decimal suma = 0;
            for (int i = 0; i < importes.Length; i++)
            {
                importes[i] = Redondear(total * porcentajes[i] / 100, decimales);
                suma += importes[i];
            }
            var esperado = Redondear(total * porcentajes.Sum() / 100, decimales);
            importes[importes.Length - 1] += esperado - suma;
            return importes;
        }

        /// <summary>
        /// Reparte el importe entre los repartos según su porcentaje. Los repartos se agrupan
        /// por la clave que da <paramref name="grupo"/> (cada grupo reparte el importe entero)
        /// y el importe de cada uno se escribe con <paramref name="asigna"/>.
        /// </summary>
        public static void RepartirPorPorcentaje<T>(IEnumerable<T> repartos, decimal? importe, Func<T, object> grupo,
            Func<T, decimal?> porcentaje, Action<T, decimal> asigna, int decimales = 2)
        {
            if (repartos == null)
                return;
            foreach (var g in repartos.ToList().GroupBy(grupo))
            {
                var lista = g.ToList();
                var importes = CalcularImportes(importe ?? 0, lista.Select(r => porcentaje(r) ?? 0).ToList(), decimales);
                for (int i = 0; i < lista.Count; i++)
                    asigna(lista[i], importes[i]);
            }
        }
    }
}
