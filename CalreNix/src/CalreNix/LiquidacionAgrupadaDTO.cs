/*
 * Serializable row that groups liquidations by date, section and campaign, with descriptive text,
 * a class code and the individual Liquidacione items behind it. Only IsChecked raises
 * PropertyChanged, so a bound view is notified when that value is set but not when any other
 * property changes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace CalreNix
{
    [Serializable]
    public class LiquidacionAgrupadaDTO : INotifyPropertyChanged
    {
        private bool _isChecked;
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// The event is copied to a local variable before the null test, so a handler removed
        /// between the test and the call cannot cause a NullReferenceException.
        /// </summary>
        protected virtual void OnPropertyChanged(string propertyName)
        {
            PropertyChangedEventHandler handler = PropertyChanged;
            if (handler != null)
            {
                handler(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        public bool IsChecked
        {
            get { return _isChecked; }
            set
            {
                // The notification fires on every assignment, even when the value is unchanged.
                _isChecked = value;
                OnPropertyChanged("IsChecked");
            }
        }

        // Propiedades de Agrupación
        public DateTime Fecha { get; set; }
        public int? Fk_seccion { get; set; }
        public string DescripcionSeccion { get; set; }
        public int Fk_Campaña { get; set; }
        public string DescripcionCampaña { get; set; }

        // Propiedades Informativas
        public string Texto { get; set; }
        public short ClaseLiquidacion { get; set; }
        public string DescClaseLiquidacion { get; set; }

        // Lista de liquidaciones individuales que forman la agrupación
        public IEnumerable<Liquidacione> Liquidaciones { get; set; }
    }
}
