/*
 * Fetches sales invoice statistics for the person and article held by a parent
 * EstadisticasViewModel and exposes the subset dated within a selectable number of recent months.
 * Refresh sends the filter to ServicioClase, keeps the raw result in ListDocumentos and then
 * filters it. Changing SelectedFecha filters the stored result again without a new request. The
 * constructor fills the month options and selects six months.
 */
using Aplicacion.Model;
using Globales;
using Globales.ViewModel;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;

namespace Aplicacion.ViewModel
{
    public class EstadisticasDocumentosViewModel : ViewModelBase
    {
        #region "Variables"

        #region "Servicios"

        private ServicioClase _Servicio;

        public ServicioClase Servicio
        {
            // Creates the service on first access and reuses it afterwards.
            get { return _Servicio ?? (_Servicio = new ServicioClase()); }
        }
        #endregion

        #region "Fechas Meses"
        /// <summary>
        /// Key is the number of months to look back; Value is the display label.
        /// </summary>
        public ObservableCollection<KeyValuePair<int, string>> FechaMesesCollection { get; set; }

        KeyValuePair<int, string> selectedFecha;
        public KeyValuePair<int, string> SelectedFecha
        {
            get { return selectedFecha; }
            set
            {
                selectedFecha = value;
                // Filters again immediately. During construction ListDocumentos is still null, so
                // the filtered list becomes null.
                RefreshList();
                OnPropertyChanged("SelectedFecha");
            }
        }
        #endregion

        #region "Documentos"
        /// <summary>
        /// Unfiltered result of the last Refresh; its setter raises no notification, unlike
        /// ListDocumentosFiltered.
        /// </summary>
        List<EstadisticaFacturaVenta> _ListDocumentos;
        public List<EstadisticaFacturaVenta> ListDocumentos
        {
            get { return _ListDocumentos; }
            set { _ListDocumentos = value; }
        }
        List<EstadisticaFacturaVenta> _ListDocumentosFiltered = new List<EstadisticaFacturaVenta>();
        public List<EstadisticaFacturaVenta> ListDocumentosFiltered
        {
            get { return _ListDocumentosFiltered; }
            set
            {
                _ListDocumentosFiltered = value;
                OnPropertyChanged("ListDocumentosFiltered");
            }
        }
        #endregion

        public EstadisticasViewModel _EstViewModel;
        #endregion

        /// <summary>
        /// Refresh reads CodigoPersona and CodigoArticulo from this parent, so it must be non-null.
        /// </summary>
        public EstadisticasDocumentosViewModel(EstadisticasViewModel _estViewModel)
        {
            _EstViewModel = _estViewModel;

            FechaMesesCollection = new ObservableCollection<KeyValuePair<int, string>>();
            PopulateCollection();
            SelectedFecha = FechaMesesCollection.FirstOrDefault(x => x.Key == 6);
        }

        private void PopulateCollection()
        {
            FechaMesesCollection.Add(new KeyValuePair<int, string>(3, "3 meses"));
            FechaMesesCollection.Add(new KeyValuePair<int, string>(6, "6 meses"));
            FechaMesesCollection.Add(new KeyValuePair<int, string>(9, "9 meses"));
            FechaMesesCollection.Add(new KeyValuePair<int, string>(12, "1 año"));
        }

        public void Refresh()
        {
            DTO_Estadistica_Filtro filtro = new DTO_Estadistica_Filtro();
            filtro.Persona = _EstViewModel.CodigoPersona;
            filtro.Articulo = _EstViewModel.CodigoArticulo;
            filtro.Años = 1;
            // Changing the month window filters this result locally, with no new request.
            var ret = Servicio.ProxiOperacionesEspeciales((OperacionEspecial)506, new ObjGlobal(filtro));
            if (ret.Estado)
            {
                ListDocumentos = ret.DeSerializa<List<EstadisticaFacturaVenta>>();
            }
            else
            {
                // On failure the previous documents are cleared.
                ListDocumentos = null;
            }
            RefreshList();
        }

        private void RefreshList()
        {
            if (ListDocumentos != null && ListDocumentos.Count > 0)
            {
                // Keeps documents dated on or after today minus Key months, and drops undated
                // ones. For example, with Key 3 on the 15th of a month, documents from the 15th
                // three months earlier onward are kept.
                ListDocumentosFiltered = ListDocumentos.Where(x => (x.Fecha_hora.HasValue) ? x.Fecha_hora.Value.Date >= DateTime.Today.Date.AddMonths(-SelectedFecha.Key).Date : false).ToList();
            }
            else
            {
                // A null or empty result sets the filtered list to null rather than to an empty
                // list.
                ListDocumentosFiltered = null;
            }
        }
    }
}
