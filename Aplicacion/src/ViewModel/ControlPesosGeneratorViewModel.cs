/*
 * Holds the inputs for generating weight-control data: a start date, sample and weighing counts,
 * tare and weight percentage limits, a flag about deleting previous lines, and lists of headers
 * and articles. Each scalar property stores its value and then raises a change notification
 * through the base class's OnPropertyChanged with its own name. The two list properties create
 * their lists lazily and raise no notification. ControlPesosGeneratorLinea is a separate plain
 * record of tare and weight bounds plus a sample flag.
 */
using CalreNix;
using Globales.ViewModel;
using System;
using System.Collections.Generic;
namespace Aplicacion.ViewModel
{
    public class ControlPesosGeneratorViewModel : Globales.ViewModel.ViewModelBase
    {
        public DateTime FechaInicio
        {
            get { return _FechaInicio; }
            set
            {
                _FechaInicio = value;
                OnPropertyChanged("FechaInicio");
            }
        }
        /// <summary>
        /// Defaults to today's date at midnight, taken when the view model is constructed.
        /// </summary>
        private DateTime _FechaInicio = DateTime.Today;
        public short? NumeroMuestras
        {
            get { return _NumeroMuestras; }
            set
            {
                _NumeroMuestras = value;
                OnPropertyChanged("NumeroMuestras");
            }
        }
        /// <summary>
        /// Null until a value is assigned, so readers must handle a missing count.
        /// </summary>
        private short? _NumeroMuestras;
        public short? NumeroPesadas
        {
            get { return _NumeroPesadas; }
            set
            {
                _NumeroPesadas = value;
                OnPropertyChanged("NumeroPesadas");
            }
        }
        private short? _NumeroPesadas;
        /// <summary>
        /// No range is checked here, so a negative value or a lower bound above the upper bound is
        /// stored as given.
        /// </summary>
        public decimal? PorcentTaraInferior
        {
            get { return _PorcentTaraInferior; }
            set
            {
                _PorcentTaraInferior = value;
                OnPropertyChanged("PorcentTaraInferior");
            }
        }
        private decimal? _PorcentTaraInferior;
        public decimal? PorcentTaraSuperior
        {
            get { return _PorcentTaraSuperior; }
            set
            {
                _PorcentTaraSuperior = value;
                OnPropertyChanged("PorcentTaraSuperior");
            }
        }
        private decimal? _PorcentTaraSuperior;
        public decimal? PorcentPesoSuperior
        {
            get { return _PorcentPesoSuperior; }
            set
            {
                _PorcentPesoSuperior = value;
                OnPropertyChanged("PorcentPesoSuperior");
            }
        }
        private decimal? _PorcentPesoSuperior;
        public List<OP_control_pesos_cabecera> ListCabeceras
        {
            get
            {
                // Never returns null: a null assigned through the setter is replaced by a new
                // empty list on the next read.
                return _ListCabeceras ?? (_ListCabeceras = new List<OP_control_pesos_cabecera>());
            }
            // Replacing the list raises no change notification, unlike the scalar properties.
            set
            {
                _ListCabeceras = value;
            }
        }
        private List<OP_control_pesos_cabecera> _ListCabeceras;
        public List<Articulo> ListArticulos
        {
            get
            {
                return _ListArticulos ?? (_ListArticulos = new List<Articulo>());
            }
            set
            {
                _ListArticulos = value;
            }
        }
        private List<Articulo> _ListArticulos;
        public bool DeletePreviousLineas
        {
            get { return _DeletePreviousLineas; }
            set
            {
                _DeletePreviousLineas = value;
                OnPropertyChanged("DeletePreviousLineas");
            }
        }
        /// <summary>
        /// False unless set.
        /// </summary>
        private bool _DeletePreviousLineas;
        public ControlPesosGeneratorViewModel()
        {
        }
    }
    /// <summary>
    /// Plain data with no change notifications, and nothing checks that a minimum is below its
    /// maximum.
    /// </summary>
    public class ControlPesosGeneratorLinea
    {
        public decimal TaraMinima { get; set; }
        public decimal TaraMaxima { get; set; }
        public decimal PesoTeorico { get; set; }
        public decimal PesoMaximo { get; set; }
        public decimal PesoMinimo { get; set; }
        public bool Es_muestra { get; set; }
    }
}
