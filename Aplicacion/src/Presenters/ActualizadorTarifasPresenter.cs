/*
 * Forwards invoice and register queries, plus a list of filter conditions, between a screen and an
 * ActualizadorTarifasModel that does all the work. GetFacturas and GetDiario return the model's
 * DataSet directly. AddCondicion and DeleteCondicion change the model's list, which Condiciones
 * then exposes. Either constructor creates the model. OnClose must be the last call, because every
 * other member dereferences the model that it clears.
 */
using Aplicacion.Globales_Aplicacion;
using Aplicacion.Model;
using Globales;
using System;
using System.Collections.Generic;
using System.Data;

namespace Aplicacion.Presenters
{
    class ActualizadorTarifasPresenter : BasePresenter<IFormControl>
    {
        ActualizadorTarifasModel _model;

        /// <summary>
        /// Read-only here; the list changes only through AddCondicion, DeleteCondicion or the model
        /// itself.
        /// </summary>
        public List<LibrosCondicion> Condiciones
        {
            get
            {
                return this._model.Condiciones;
            }
        }

        public List<LibrosCondicion> CondSaldoInicial
        {
            get
            {
                return this._model.CondSaldoInicial;
            }
            set
            {
                this._model.CondSaldoInicial = value;
            }
        }

        #region "Constructor"                
        
        public ActualizadorTarifasPresenter(IFormControl view ) : base(view)
        {
            this._model = new ActualizadorTarifasModel();            
        }
        /// <summary>
        /// Creates the same model but passes no view to the base presenter.
        /// </summary>
        public ActualizadorTarifasPresenter()
        {
            this._model = new ActualizadorTarifasModel();
        }
        #endregion

        public DataSet GetFacturas(DateTime fechaDesde, DateTime fechaHasta, List<string> clientes, List<string> tiposMovimiento, long numeroDesde, long numeroHasta)
        {
            return this._model.GetFacturas(fechaDesde, fechaHasta, clientes, tiposMovimiento, numeroDesde, numeroHasta);
        }

        public DataSet GetDiario(List<LibrosCondicion> condiciones, TipoRegistroVino tipo)
        {
            return this._model.GetDiario(condiciones, tipo);
        }


        public void AddCondicion(
                System.DateTime fechaDesde,
                System.DateTime fechaHasta,
                long numeroDesde, long numeroHasta,
                List<string> clientes,
                List<string> articulos,
                List<string> tiposMovimiento,
                List<short?> denominacionesOrigen,
                List<int?> campañas)
        {
            // All nine filters pass through unchanged and in declared order; this layer applies no
            // defaults or validation.
            this._model.AddCondicion(fechaDesde, fechaHasta, numeroDesde, numeroHasta,
                                    clientes, articulos, tiposMovimiento, denominacionesOrigen, campañas);
        }


        public void DeleteCondicion(int id )
        {
            this._model.DeleteCondicion(id);
        }
        public void OnClose()
        {
            this._model.OnClose();
            // Nulling the field after the model's cleanup turns any later call into a
            // NullReferenceException rather than a call on a closed model.
            this._model = null;
        }

        public void GetColecciones()
        {
            this._model.GetColecciones();
        }
    }
}
