/*
 * Forwards production order report queries to an InformesOpModel. Three lookups take serie and
 * numero, for launched, closed and proposed orders, and one takes a list of ProduccionCondicion
 * for closed orders; each returns the model's DataSet unchanged.
 */
using System.Collections.Generic;
using System.Data;
using System.Windows;
using Aplicacion.Interfaces;
using Aplicacion.Model;
using BelteFen;
using Aplicacion.EventsArgs;
using Microsoft.Practices.ServiceLocation;
using Infragistics.Windows.Controls.MessageBox;
using Globales;

namespace Aplicacion.Presenters
{
    internal class InformesOpPresenter : BasePresenter<IFormControl>
    {
        #region Variables privadas
        private InformesOpModel _model;
        #endregion Variables privadas

        #region Constructores
        public InformesOpPresenter(IFormControl view)
            : base(view)
        {
            _model = new InformesOpModel();
        }
        /// <summary>
        /// Builds the model without giving the base a view; none of the query methods use one.
        /// </summary>
        public InformesOpPresenter()
        {
            _model = new InformesOpModel();
        }
        #endregion

        #region Methods

        /// <summary>
        /// Drops the model reference without calling anything on it, so any method called after
        /// OnClose throws NullReferenceException.
        /// </summary>
        public void OnClose()
        {
            _model = null;
        }

        public DataSet GetDataSetOpLanzada(string serie, long numero)
        {
            return _model.GetDataSetOpLanzada(serie, numero);
        }
        
        public DataSet GetDataSetOpCerrada(string serie, long numero)
        {
            return _model.GetDataSetOpCerrada(serie, numero);
        }
        public DataSet GetDataSetOpPropuesta(string serie, long numero)
        {
            return _model.GetDataSetOpPropuesta(serie, numero);
        }

        public DataSet GetDataSetOpCerradaByCondiciones(List<ProduccionCondicion> condiciones)
        {
            return _model.GetDataSetOpCerradasByCondiciones(condiciones);
        }

        #endregion
    }
}
