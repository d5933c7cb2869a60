/*
 * Returns insurance report data from an InformesSegurosModel. The presenter uses the non-generic
 * BasePresenter and takes no view, so its only work is handing the model's two DataSets back to
 * the caller.
 */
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
    internal class InformesSegurosPresenter : BasePresenter
    {
        #region Variables privadas
        private InformesSegurosModel _model;
        #endregion Variables privadas

        #region Constructores
        
        public InformesSegurosPresenter()
        {
            _model = new InformesSegurosModel();
        }       
        #endregion

        #region Methods

        public System.Data.DataSet GetInformesSeguros()
        {
            return _model.GetInformesSeguros();
        }

        public System.Data.DataSet GetInformesSegurosClientes()
        {
            return _model.GetInformesSegurosClientes();
        }


        #endregion
    }
}
