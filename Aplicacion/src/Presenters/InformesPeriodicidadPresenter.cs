/*
 * Serves a monthly sales report. It asks an InformesPeriodicidadModel to load the data and then
 * hands back the DataSet the model keeps in DataSource.
 */
using System.Data;
using System.Windows;
using Aplicacion.Interfaces;
using Aplicacion.Model;
using BelteFen;
using Globales;
using System.Windows.Threading;
using System.Windows.Controls;
using Infragistics.Windows.Controls.MessageBox;

namespace Aplicacion.Presenters
{
    internal class InformesPeriodicidadPresenter : BasePresenter<IFormControl>
    {
        #region Variables privadas
        private InformesPeriodicidadModel _model;
        #endregion Variables privadas

        #region propiedades publicas
        #endregion

        #region Constructores
        public InformesPeriodicidadPresenter()
        {
            _model = new InformesPeriodicidadModel();
        }

        public InformesPeriodicidadPresenter(IFormControl view)
            : base(view)
        {
            _model = new InformesPeriodicidadModel();
        }
        #endregion

        #region Methods
        /// <summary>
        /// The model call returns nothing and its result is read from DataSource afterwards, so the
        /// two steps must stay in this order.
        /// </summary>
        public DataSet GetVentasByMes(int month)
        {
            _model.GetVentasByMes(month);
            return _model.DataSource;
        }

        /// <summary>
        /// Lets the model close before dropping it. Later calls throw NullReferenceException.
        /// </summary>
        public void OnClose()
        {
            _model.OnClose();
            _model = null;
        }

        #endregion
    }
}
