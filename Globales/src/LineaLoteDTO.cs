/*
 * Bindable lot record holding an Id and a Lote string, used as the element type of
 * LineaDTO.LineasLotes. Each setter stores its value and then raises PropertyChanged under a
 * literal name.
 */
using System;

using System.ComponentModel;

namespace Globales
{
    public class LineaLoteDTO : INotifyPropertyChanged
    {

        #region Campos
        /// <summary>
        /// The attribute attaches to the _Id field below despite the blank line between them,
        /// tagging it with that table name. _Lote carries no such tag.
        /// </summary>
        [TablaCompatible("Alb_venta_lineas_lotes")]
        
        private Guid _Id;
        private string _Lote;

        #endregion



        #region Propiedades
        public Guid Id
        {
            get
            {
                return _Id;
            }

            set
            {
                _Id = value;
                OnPropertyChanged("Id");
            }
        }

        public string Lote
        {
            get
            {
                return _Lote;
            }

            set
            {
                _Lote = value;
                OnPropertyChanged("Lote");
            }
        }

        #endregion

        public event PropertyChangedEventHandler PropertyChanged;
        protected void OnPropertyChanged(string prop)
        {
            if (PropertyChanged != null) PropertyChanged(this, new PropertyChangedEventArgs(prop));
        }


    }
}
