/*
 * Produces a visits report by passing a date range and a list of representative codes to an
 * InformesVisitasModel. The presenter exposes only the model's Visitas collection, and OnClose
 * closes the model and then drops it.
 */
using Aplicacion.Interfaces;
using Aplicacion.Model;
using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace Aplicacion.Presenters
{
    public class InformesVisitasPresenter : BasePresenter<IFormControl>
    {
        #region Variables privadas
        private InformesVisitasModel _model;        
        #endregion Variables privadas

        #region Propiedades
        public ObservableCollection<RepresentanteVisitasCliente> Visitas
        {
            get { return _model.Visitas; }            
        }
        #endregion Propiedades

        #region Constructores
        public InformesVisitasPresenter(IFormControl view)
            : base(view)
        {
            _model = new InformesVisitasModel();
        }
        #endregion

        #region Methods
        public void OnClose()
        {
            _model.OnClose();
            _model = null;
        }

        /// <summary>
        /// Returns nothing: whatever the query produces stays in the model, and the only data this
        /// presenter exposes is Visitas.
        /// </summary>
        public void GetInformeVisitas(System.DateTime fechaDesde, System.DateTime fechaHasta, List<string> listRepresentantes)
        {           
            _model.GetInformeVisitas(fechaDesde, fechaHasta, listRepresentantes);            
        }

        #endregion
    }
}
