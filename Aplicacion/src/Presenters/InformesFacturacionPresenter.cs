/*
 * Exposes invoicing report queries to the view by forwarding each call to one
 * InformesFacturacionModel created in the constructor. Report methods take a list of
 * FacturacionCondicion and return the model's DataSet or list unchanged. AddCondicion and
 * DeleteCondicion edit the conditions held by the model. The electronic invoice run is the only
 * stateful flow: GenerateFacturasAndSendEmails attaches progress handlers that push percentages
 * and messages to the view. The finish handler detaches them before telling the view the run is
 * done.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows;
using Aplicacion.Interfaces;
using Aplicacion.Model;
using BelteFen;
using Globales;
using System.Collections;
using System.ComponentModel;
using System.Windows.Threading;
using System.Windows.Controls;
using Infragistics.Windows.Controls.MessageBox;

namespace Aplicacion.Presenters
{
    internal class InformesFacturacionPresenter : BasePresenter<IInformesFacturacion>
    {
        #region Variables privadas
        /// <summary>
        /// Created in each constructor and never replaced, so every method here works on the same
        /// model instance and its state.
        /// </summary>
        private InformesFacturacionModel _model;
        #endregion Variables privadas

        #region propiedades publicas

        /// <summary>
        /// Read from the model on every access, so it reflects the model's current conditions after
        /// AddCondicion or DeleteCondicion.
        /// </summary>
        public List<FacturacionCondicion> FacturacionCondiciones
        {
            get
            {
                return this._model.FacturacionCondiciones;
            }
        }
        public List<DocumentacionElectronicaInfo> ListFacturacionElectronica
        {
            get
            {
                return this._model.ListFacturacionElectronica;
            }
        }

        #endregion

        #region Constructores
        public InformesFacturacionPresenter(IInformesFacturacion view)
            : base(view)
        {
            _model = new InformesFacturacionModel();
        }

        /// <summary>
        /// Runs when the model raises ProgressFinished. It detaches both handlers first, so a later
        /// GenerateFacturasAndSendEmails call can attach them again without the view receiving each
        /// event twice, and then calls View.Finish.
        /// </summary>
        private void _model_ProgressFinished(object sender, EventArgs e)
        {
            _model.ProgressChanged -= new ProgressChangedEventHandler(_model_ProgressChanged);
            _model.ProgressFinished -= new EventHandler(_model_ProgressFinished);

            View.Finish();
        }

        /// <summary>
        /// Forwards the model's percentage and message to the view. e.UserState must be non-null
        /// because ToString is called on it.
        /// </summary>
        private void _model_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            View.SetProgressValue(e.ProgressPercentage, e.UserState.ToString());
        }
        
        /// <summary>
        /// Creates the model without passing a view to the base. The progress handlers use View, so
        /// an instance built this way suits the query methods.
        /// </summary>
        public InformesFacturacionPresenter()
        {
            _model = new InformesFacturacionModel();
        }
        #endregion

        #region Methods

        public DataSet GetDiarioFacturasVenta(List<FacturacionCondicion> condiciones)
        {
            return _model.GetDiario(condiciones);
        }

        public DataSet GetDiarioFacturasSimplificadas(List<FacturacionCondicion> condiciones)
        {
            return _model.GetDiarioFacturasSimplificadas(condiciones);
        }

        public DataSet GetDiarioFacturasCompra(List<FacturacionCondicion> listCondiciones)
        {
            return _model.GetDiarioCompras(listCondiciones);
        }

        public DataSet GetDiarioAlbaranesCompra(List<FacturacionCondicion> listCondiciones)
        {
            return _model.GetDiarioAlbaranesCompra(listCondiciones);
        }

        public DataSet GetDiarioPresupuestosVenta(List<FacturacionCondicion> listCondiciones)
        {
            return _model.GetDiarioPresupuestosVenta(listCondiciones);
        }

        public DataSet GetDiarioAlbaranesVenta(List<FacturacionCondicion> listCondiciones)
        {
            return _model.GetDiarioAlbaranesVenta(listCondiciones);
        }
        public DataSet GetDatasetEmcsVentasColor(List<FacturacionCondicion> listCondiciones)
        {
            return _model.GetDatasetVentasEmcsColor(listCondiciones);
        }
        public DataSet GetDiarioAlbaranesVentaPersonaDirEnvioFecha(List<FacturacionCondicion> listCondiciones)
        {
            return _model.GetDiarioAlbaranesVentaPersonaDirEnvioFecha(listCondiciones);
        }

        /// <summary>
        /// Chooses the model query by flag: compras false reads GetDiarioAnalitico, and compras
        /// true reads GetDiarioAnaliticoCompras.
        /// </summary>
        public DataSet GetDiarioAnalitico(List<FacturacionCondicion> condiciones, bool compras)
        {
            if (!compras)
                return _model.GetDiarioAnalitico(condiciones);
            else
                return _model.GetDiarioAnaliticoCompras(condiciones);
        }

        public List<VentasClienteArticulo> GetVentasClienteArticulo(FacturacionCondicion condicion)
        {
            return _model.GetVentasClienteArticulo(condicion);
        }

        public DataSet GetRegistroFitosanitarios(List<FacturacionCondicion> condiciones)
        {
            return _model.GetRegistroFitosanitarios(condiciones);
        }

        public void AddCondicion(FacturacionCondicion condicion)
        {
            _model.AddCondicion(condicion);
        }

        public void DeleteCondicion(int id)
        {
            _model.DeleteCondicion(id);
        }

        public void OnClose()
        {
            _model.OnClose();
        }

        public string GetInfoFacturasElectronicasAndValidateEmails(FacturacionCondicion condicion)
        {
            return _model.GetInfoFacturasAndValidateEmails(condicion);            
        }

        public MensajeDto GetMensajeFacturaElectronica(string codigoMensajeFacturaElectronica)
        {
            return _model.GetMensajeFacturaElectronica(codigoMensajeFacturaElectronica);
        }

        /// <summary>
        /// Handlers are attached on each call and removed only in _model_ProgressFinished, so a new
        /// run expects the previous one to have signalled finish. Progress and completion reach the
        /// view only through those handlers.
        /// </summary>
        public void GenerateFacturasAndSendEmails(IEnumerable<DocumentacionElectronicaInfo> listToSignAndSend, string asunto, string finalmessage)
        {
            _model.ProgressChanged += new ProgressChangedEventHandler(_model_ProgressChanged);
            _model.ProgressFinished += new EventHandler(_model_ProgressFinished);                       

            _model.GenerateFacturasAndSendEmails(listToSignAndSend, asunto, finalmessage);            
        }

        public List<string> GetErrorsImportacion()
        {
            return this._model.GetErrorsImportacion();
        }

        public bool ValidateCanSignAndSend()
        {
            return this._model.ValidateCanSignAndSend();            
        }

        

        #endregion

        /// <summary>
        /// Declared as object, so callers get the model's result untyped and must cast it.
        /// </summary>
        internal object GetDiarioPedidosVenta(List<FacturacionCondicion> listCondiciones)
        {
            return _model.GetDiarioPedidosVenta(listCondiciones);
        }
        internal object GetDiarioContratosVenta(List<FacturacionCondicion> listCondiciones)
        {
            return _model.GetDiarioContratosVenta(listCondiciones);
        }
        internal DataSet GetDiarioPedidosCompra(List<FacturacionCondicion> listCondiciones)
        {
            return _model.GetDiarioPedidosCompra(listCondiciones);
        }
    }
}
