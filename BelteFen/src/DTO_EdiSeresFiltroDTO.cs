/*
 * Holds the filter values for a document query, and raises PropertyChanged so a bound view sees
 * each change. Every setter stores the value and then notifies under a hard-coded property name,
 * even when the new value equals the old one. All fields start as null except Repetir, which
 * starts as false.
 */
using System;
using System.ComponentModel;


namespace BelteFen
{
    public class DTO_EdiSeresFiltroDTO : INotifyPropertyChanged
    {      
        private string _SerietipoDoc;
        private DateTime? _FechaInicioDoc;
        private DateTime? _FechaFinDoc;
        private DateTime? _FechaInicioEnvioSeres;
        private DateTime? _FechaFinEnvioSeres;
        private string _Serie;
        private int? _Empresa;
        private bool? _Repetir = false;

        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Checks for subscribers first, so setting a property with no listeners attached does
        /// nothing beyond storing the value.
        /// </summary>
        protected void OnPropertyChanged(string prop)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(prop));
            }
        }

        public string SerietipoDoc
        {
            get => _SerietipoDoc;
            set
            {
                _SerietipoDoc = value;
                // The name is a string literal, so renaming the property means updating this text
                // too, or bindings will stop refreshing.
                OnPropertyChanged("SerietipoDoc");
            }
        }

        public DateTime? FechaInicioDoc
        {
            get => _FechaInicioDoc;
            set
            {
                _FechaInicioDoc = value;
                OnPropertyChanged("FechaInicioDoc");
            }
        }

        public DateTime? FechaFinDoc
        {
            get => _FechaFinDoc;
            set
            {
                _FechaFinDoc = value;
                OnPropertyChanged("FechaFinDoc");
            }
        }

        public DateTime? FechaInicioEnvioSeres
        {
            get => _FechaInicioEnvioSeres;
            set
            {
                _FechaInicioEnvioSeres = value;
                OnPropertyChanged("FechaInicioEnvioSeres");
            }
        }

        public DateTime? FechaFinEnvioSeres
        {
            get => _FechaFinEnvioSeres;
            set
            {
                _FechaFinEnvioSeres = value;
                OnPropertyChanged("FechaFinEnvioSeres");
            }
        }

        public string Serie
        {
            get => _Serie;
            set
            {
                _Serie = value;
                OnPropertyChanged("Serie");
            }
        }

        public int? Empresa
        {
            get { return _Empresa; }
            set
            {
                _Empresa = value;
                OnPropertyChanged("Empresa");
            }
        }

        /// <summary>
        /// Nullable, but its field starts at false, so it reads false until something sets it to
        /// true or null.
        /// </summary>
        public bool? Repetir
        {
            get => _Repetir;
            set
            {
                _Repetir = value;
                OnPropertyChanged("Repetir");
            }
        }
    }
}
