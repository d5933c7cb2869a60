using Aplicacion.Interfaces;
using Aplicacion.Model;
using Globales;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;

namespace Aplicacion.Presenters
{
    /// <summary>
    /// Treasury report presenter. The progress handlers are attached once in the constructor and
    /// stay for the presenter's lifetime, so a report can run repeatedly without resubscribing.
    /// </summary>
    public class InformesTesoreriaPresenter : BasePresenter<IImportacionesIncidencias>
    {
        #region Variables privadas
        private InformesTesoreriaModel _model;
        #endregion Variables privadas

        #region propiedades publicas

        // Estado de compras y ventas
        public ObservableCollection<ObjectWithProperties> ListLineasVencimientos
        {
            get
            {
                return this._model.ListLineasVencimientos;
            }
        }
        public List<Periodo> ListPeriodos 
        { 
            get 
            { 
                return _model.ListPeriodos; 
            } 
        }

        #endregion

        #region Constructores
        public InformesTesoreriaPresenter(IImportacionesIncidencias view)
            : base(view)
        {
            _model = new InformesTesoreriaModel();
            _model.ProgressChanged += _model_ProgressChanged;
            _model.ProgressFinished += _model_ProgressFinished;
        }

        private void _model_ProgressFinished(object sender, EventArgs e)
        {
            View.Finish();
        }

        /// <summary>
        /// UserState must be non-null since ToString is called on it. The view is called on the
        /// thread that raised the event.
        /// </summary>
        private void _model_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            View.SetProgressValue(e.ProgressPercentage, e.UserState.ToString());
        }
        #endregion

        #region Methods

        public void OnClose()
        {
            _model.OnClose();            
        }

        /// <summary>
        /// Returns nothing. Progress and the final View.Finish arrive through the model's events.
        /// </summary>
        public void GenerarInformeCobrosPagos(InformeTesoreriaDTO dto)
        {
            _model.GenerarInformeCobrosPagos(dto);
        }

        #endregion
    }

    /// <summary>
    /// Options for the receipts and payments report, passed to the model as one object. Nothing in
    /// this class checks them: NumeroPeriodos may be zero or negative, and the dates are not
    /// compared with each other.
    /// </summary>
    public class InformeTesoreriaDTO
    {
        public DateTime FechaDesde { get; set; }
        /// <summary>
        /// Fecha en la que empiezan los periodos que calcularan los vencimientos futuros no realizados
        /// </summary>
        public DateTime FechaInicioPrevision { get; set; }
        /// <summary>
        /// Desde la fecha inicio de Previsión calcula los periodos en los que realizará el informe de los vencimientos a futuro
        /// </summary>
        public PeriodicidadTesoreriaEnum Periodicidad { get; set; }
        /// <summary>
        /// Número de periodos de Previsión que mostrará el informe
        /// </summary>
        public int NumeroPeriodos { get; set; }
        /// <summary>
        /// Informe de cobros y pagos realizados
        /// True: muestra el detalle por forma de pago
        /// </summary>
        public bool CobrosDetalleFormaPago { get; set; }
        /// <summary>
        /// Informe de cobros y pagos realizados
        /// True: muestra el detalle por forma de pago
        /// </summary>
        public bool PagosDetalleFormaPago { get; set; }

        /// <summary>
        /// Informe de previsión de cobros y pagos
        /// True: muestra el detalle por forma de pago.
        /// </summary>
        public bool PrevisionCobrosDetalleFormaPago { get; set; }
        /// <summary>
        /// Informe de previsión de cobros y pagos
        /// True: muestra el detalle por forma de pago.
        /// </summary>
        public bool PrevisionPagosDetalleFormaPago { get; set; }
        /// <summary>
        /// True: muestra un campo con el mumero de días entre la fecha de Previsión y la fecha de pago/cobro
        /// </summary>
        public bool Desviacion { get; set; }
    }
}
