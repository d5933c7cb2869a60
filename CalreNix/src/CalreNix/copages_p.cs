/*
 * Adds a time-of-day view over Fecha, the closable flag that OnPropertyChanged resets, and
 * trimming of line lots.
 */
using System;
using Globales;

#nullable disable
namespace CalreNix
{
    public partial class Copage
    {
        /// <summary>
        /// The setter does nothing for null or when Fecha fails EsFechaValida. Otherwise it keeps
        /// Fecha's day and replaces the time with hours, minutes and seconds, so 14:30:15.5 becomes
        /// 14:30:15.
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public TimeSpan? Hora { get => Fecha.ToDateTimeNullable()?.TimeOfDay ; 
                                set { if (value != null && Extensores.EsFechaValida(Fecha)) Fecha = new DateTime(Fecha.ToDateTime().Year,Fecha.ToDateTime().Month,Fecha.ToDateTime().Day,value.ToTimeSpan().Hours,value.ToTimeSpan().Minutes,value.ToTimeSpan().Seconds); } }

        public void prueba()
        {
        }

        /// <summary>
        /// Starts true. Any primitive property change, including Hora through Fecha, sets it to
        /// false.
        /// </summary>
        private bool _PuedeCerrar = true;
        public bool PuedeCerrar
        {
            get { return _PuedeCerrar; }
            set { this._PuedeCerrar = value; }
        }

        /// <summary>
        /// Trims surrounding spaces from each line's Lote and Lote_etiqueta, skipping null values.
        /// </summary>
        public void LimpiaLotesEspacios()
        {

            foreach (var item in this.Copages_lineas)
            {
                if (item.Lote != null)
                {
                    item.Lote = item.Lote.Trim();
                }
                if (item.Lote_etiqueta != null)
                {
                    item.Lote_etiqueta = item.Lote_etiqueta.Trim();

                }
            }

        }

    }
}
