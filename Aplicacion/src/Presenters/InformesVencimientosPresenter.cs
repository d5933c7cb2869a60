/*
 * Backs a due-dates report with an InformesVencimientosModel. The view builds a list of
 * VencimientosCondicion through AddCondicion and DeleteCondicion and reads it back from
 * FacturacionCondiciones. It then passes a condition list to get either the report DataSet or the
 * Guid ids of matching records.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows;
using Aplicacion.Interfaces;
using Aplicacion.Model;
using BelteFen;
using Globales;
using System.Windows.Threading;
using System.Windows.Controls;

namespace Aplicacion.Presenters
{
    public class InformesVencimientosPresenter : BasePresenter<IFormControl>
    {
        #region Variables privadas
        private InformesVencimientosModel _model;
        #endregion Variables privadas

        #region propiedades publicas

        /// <summary>
        /// Despite its name, it holds VencimientosCondicion items. It is read from the model on
        /// each access, so it shows the model's current list.
        /// </summary>
        public List<VencimientosCondicion> FacturacionCondiciones
        {
            get
            {
                return this._model.FacturacionCondiciones;
            }
        }
        #endregion

        #region Constructores
        public InformesVencimientosPresenter(IFormControl view)
            : base(view)
        {
            _model = new InformesVencimientosModel();
        }
        
        public InformesVencimientosPresenter()
        {
            _model = new InformesVencimientosModel();
        }
        #endregion

        #region Methods

        /// <summary>
        /// Takes the condition list as an argument, so it can differ from the one kept in the
        /// model.
        /// </summary>
        public DataSet GetDiarioVencimientos(List<VencimientosCondicion> condiciones)
        {
            return _model.GetDiarioVencimientos(condiciones);
        }

        public List<Guid> GetIdsVencimientosByCondiciones(List<VencimientosCondicion> condiciones)
        {
            return _model.GetIdsVencimientosByCondiciones(condiciones);
        }

        public void AddCondicion(VencimientosCondicion condicion)
        {
            _model.AddCondicion(condicion);
        }

        /// <summary>
        /// Removes by the integer id given. Any handling of an id that matches nothing is left to
        /// the model.
        /// </summary>
        public void DeleteCondicion(int id)
        {
            _model.DeleteCondicion(id);
        }

        public void OnClose()
        {
            _model.OnClose();
        }

        #endregion
    }
}
