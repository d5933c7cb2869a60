using System;
using System.Collections.Generic;
using System.Linq;
using Globales;

namespace Aplicacion.Model
{
    /// <summary>
    /// Modelo del balance de sumas y saldos (ctlBalance): las sumas de cada cuenta en el periodo de
    /// detalle y en el acumulado, que da el servicio, con las agrupaciones por nivel pedidas.
    /// </summary>
    internal class BalanceModel : BaseModel
    {
        private List<LineaBalance> _colDatos = new List<LineaBalance>();

        public List<LineaBalance> ColDatos
        {
            get { return _colDatos; }
        }

        public void GetBalance(DateTime inicioDetalle, DateTime finDetalle, DateTime inicioAcumulado, DateTime finAcumulado, List<int> agrupaciones, bool cuentasSinSaldo)
        {
            List<LineaBalance> lineas = fhw.Proxi.Asientos_Lineas_GetBalance(inicioDetalle, finDetalle, inicioAcumulado, finAcumulado) ?? new List<LineaBalance>();
            fhw.Close();
            _colDatos.Clear();
            _colDatos.AddRange(ComponeBalance(lineas, agrupaciones, cuentasSinSaldo, DescripcionCuenta));
        }

        /// <summary>
        /// Las cuentas (sin las de saldo cero, salvo que se pidan) y, por cada nivel pedido, una fila por
        /// grupo de cuentas con ese número de dígitos iniciales y la suma de sus cuentas; todo por código,
        /// cada grupo delante de sus cuentas.
        /// </summary>
        public static List<LineaBalance> ComponeBalance(IEnumerable<LineaBalance> lineas, IEnumerable<int> agrupaciones, bool cuentasSinSaldo, Func<string, string> descripcionCuenta)
        {
            var cuentas = lineas.Where(x => cuentasSinSaldo || x.SaldoActual != 0).ToList();
            var resultado = new List<LineaBalance>(cuentas);
            foreach (int nivel in (agrupaciones ?? Enumerable.Empty<int>()).Distinct())
            {
                resultado.AddRange(cuentas
                    .Where(x => x.CodigoCuenta != null && x.CodigoCuenta.Length > nivel)
                    .GroupBy(x => x.CodigoCuenta.Substring(0, nivel))
                    .Select(g => new LineaBalance
                    {
                        CodigoCuenta = g.Key,
                        DescCuenta = descripcionCuenta(g.Key),
                        ImporteDebeDetalle = g.Sum(x => x.ImporteDebeDetalle),
                        ImporteHaberDetalle = g.Sum(x => x.ImporteHaberDetalle),
                        ImporteDebeAcumulado = g.Sum(x => x.ImporteDebeAcumulado),
                        ImporteHaberAcumulado = g.Sum(x => x.ImporteHaberAcumulado),
                        SaldoActual = g.Sum(x => x.SaldoActual),
                        FechaInicio = g.Min(x => x.FechaInicio),
                        FechaFin = g.Max(x => x.FechaFin)
                    }));
            }
            return resultado.OrderBy(x => x.CodigoCuenta, StringComparer.Ordinal).ToList();
        }

        private static string DescripcionCuenta(string codigo)
        {
            return OAS.colCuentas.FirstOrDefault(x => x.Codigo == codigo)?.Descripcion;
        }

        public override void OnClose()
        {
            base.OnClose();
            _colDatos = null;
        }
    }
}
