/*
 * Holds one row of figures: a stock amount, twelve monthly values each for a previous year, a
 * current year and a forecast, and a selection flag. From these it works out totals, monthly
 * averages and how many months the stock lasts. Every derived value is recalculated on each read
 * from the settable fields, so those values keep no state of their own and need no call order.
 * Averages and stock coverage use only the previous-year months and Estoc; current-year and
 * forecast months feed only their own totals. Only IsChecked raises PropertyChanged, so a bound
 * view can follow which rows are selected.
 */
using DraveFen;
using Globales.Annotations;
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace Globales
{
    [System.Serializable]
    public class NecesidadEstadisticaLinea : INotifyPropertyChanged
    {
        private bool _IsChecked = false;
        public bool IsChecked
        {
            get { return _IsChecked; }
            // Raises PropertyChanged on every assignment, even when the new value equals the old
            // one.
            set
            {
                _IsChecked = value;
                OnPropertyChanged("IsChecked");
            }
        }

        public string Articulo { get; set; }
        public string DescArticulo { get; set; }
        public string DescDO { get; set; }
        public string TipoVino { get; set; }
        public string Desc_color { get; set; }
        /// <summary>
        /// Nullable, unlike the monthly figures; both stock-months properties divide this value, so
        /// a null here carries into that division as a null decimal? result.
        /// </summary>
        public decimal? Estoc { get; set; }
        public decimal? Estoc_minimo { get; set; }
        /// <summary>
        /// Monthly figures are non-nullable and default to 0, so each total can wrap its sum
        /// without a null check and any month left unset counts as 0.
        /// </summary>
        public decimal AñoAnteriorMes1 { get; set; }
        public decimal AñoAnteriorMes2 { get; set; }
        public decimal AñoAnteriorMes3 { get; set; }
        public decimal AñoAnteriorMes4 { get; set; }
        public decimal AñoAnteriorMes5 { get; set; }
        public decimal AñoAnteriorMes6 { get; set; }
        public decimal AñoAnteriorMes7 { get; set; }
        public decimal AñoAnteriorMes8 { get; set; }
        public decimal AñoAnteriorMes9 { get; set; }
        public decimal AñoAnteriorMes10 { get; set; }
        public decimal AñoAnteriorMes11 { get; set; }
        public decimal AñoAnteriorMes12 { get; set; }
        /// <summary>
        /// A non-null sum is wrapped in decimal?, so the total is never null, and a row with no
        /// movement gives 0.
        /// </summary>
        public decimal? AñoAnteriorTotal { get { return new decimal?(AñoAnteriorMes1 + AñoAnteriorMes2 + AñoAnteriorMes3 + AñoAnteriorMes4 + AñoAnteriorMes5 + AñoAnteriorMes6 + AñoAnteriorMes7 + AñoAnteriorMes8 + AñoAnteriorMes9 + AñoAnteriorMes10 + AñoAnteriorMes11 + AñoAnteriorMes12); } }
        /// <summary>
        /// Uses months 10 to 12 of the previous year only, whatever the current month is.
        /// </summary>
        public decimal? AñoAnteriorUltimos3Meses { get { return new decimal?(AñoAnteriorMes10 + AñoAnteriorMes11 + AñoAnteriorMes12); } }
        /// <summary>
        /// Current-year months feed only AñoActualTotal; no average or stock-coverage property
        /// reads them.
        /// </summary>
        public decimal AñoActualMes1 { get; set; }
        public decimal AñoActualMes2 { get; set; }
        public decimal AñoActualMes3 { get; set; }
        public decimal AñoActualMes4 { get; set; }
        public decimal AñoActualMes5 { get; set; }
        public decimal AñoActualMes6 { get; set; }
        public decimal AñoActualMes7 { get; set; }
        public decimal AñoActualMes8 { get; set; }
        public decimal AñoActualMes9 { get; set; }
        public decimal AñoActualMes10 { get; set; }
        public decimal AñoActualMes11 { get; set; }
        public decimal AñoActualMes12 { get; set; }
        /// <summary>
        /// Adds all twelve months whatever the current date, so months not yet set contribute 0.
        /// </summary>
        public decimal? AñoActualTotal { get { return new decimal?(AñoActualMes1 + AñoActualMes2 + AñoActualMes3 + AñoActualMes4 + AñoActualMes5 + AñoActualMes6 + AñoActualMes7 + AñoActualMes8 + AñoActualMes9 + AñoActualMes10 + AñoActualMes11 + AñoActualMes12); } }
        /// <summary>
        /// Forecast months likewise feed only PrevisionTotal.
        /// </summary>
        public decimal PrevisionMes1 { get; set; }
        public decimal PrevisionMes2 { get; set; }
        public decimal PrevisionMes3 { get; set; }
        public decimal PrevisionMes4 { get; set; }
        public decimal PrevisionMes5 { get; set; }
        public decimal PrevisionMes6 { get; set; }
        public decimal PrevisionMes7 { get; set; }
        public decimal PrevisionMes8 { get; set; }
        public decimal PrevisionMes9 { get; set; }
        public decimal PrevisionMes10 { get; set; }
        public decimal PrevisionMes11 { get; set; }
        public decimal PrevisionMes12 { get; set; }
        public decimal? PrevisionTotal { get { return new decimal?(PrevisionMes1 + PrevisionMes2 + PrevisionMes3 + PrevisionMes4 + PrevisionMes5 + PrevisionMes6 + PrevisionMes7 + PrevisionMes8 + PrevisionMes9 + PrevisionMes10 + PrevisionMes11 + PrevisionMes12); } }
        /// <summary>
        /// The previous-year total divided by 12 and rounded to 2 decimals. For example, 1000 / 12
        /// = 83.33.
        /// </summary>
        public decimal? Promedio12MesesPorMes { get { return new decimal?(CoopFunciones.Redondear(BelteFen.RedondeoEnum.RedondeoNormal, AñoAnteriorTotal.ToDecimal() / 12.0M, 2)); } }
        /// <summary>
        /// For example, months 10 to 12 of 30, 45 and 25 give 100 / 3 = 33.33.
        /// </summary>
        public decimal Promedio3UltimosMesesPorMes { get { return CoopFunciones.Redondear(BelteFen.RedondeoEnum.RedondeoNormal, AñoAnteriorUltimos3Meses.ToDecimal() / 3.0M, 2); } }
        /// <summary>
        /// Stored as given and not derived from the monthly fields, unlike the computed properties
        /// around it.
        /// </summary>
        public decimal Meses3SiguientesAñoAnterior { get; set; }
        /// <summary>
        /// Months of stock at the three-month pace, divided by the already rounded average. An
        /// average of zero or below returns 0 rather than dividing. For example, 100 / 33.33 =
        /// 3.00.
        /// </summary>
        public decimal? EstocMesesSegun3Meses { get { return new decimal?(Promedio3UltimosMesesPorMes.ToDecimal() <= 0.0M ? 0.0M : CoopFunciones.Redondear(BelteFen.RedondeoEnum.RedondeoNormal, (Estoc / Promedio3UltimosMesesPorMes).ToDecimal(), 2)); } }
        /// <summary>
        /// Same rule as above, but using the twelve-month average.
        /// </summary>
        public decimal? EstocMesesSegun12Meses { get { return new decimal?(Promedio12MesesPorMes.ToDecimal() <= 0.0M ? 0.0M : CoopFunciones.Redondear(BelteFen.RedondeoEnum.RedondeoNormal, (Estoc / Promedio12MesesPorMes).ToDecimal(), 2)); } }

        /// <summary>
        /// Serves data binding; only the selection flag is announced through it.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Only the IsChecked setter calls this, so changing Estoc or any month raises nothing and
        /// the derived properties are never announced when their inputs change.
        /// </summary>
        [NotifyPropertyChangedInvocator]
        protected virtual void OnPropertyChanged([CallerMemberName] string propertyName = null)
        {
            // Skips the call when there are no subscribers, so a row with no listeners can still
            // be set without a null reference.
            if (PropertyChanged != null)
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }
    }

}
