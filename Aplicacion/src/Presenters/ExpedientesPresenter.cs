/*
 * Presents expedientes to an IMantenimientos view. Nearly every operation is forwarded to
 * ExpedientesModel, and the model's collections and current entity are exposed as read-through
 * properties, so the view works on the model's own instances. Apart from the model reference and
 * its events, the presenter keeps only FiltroPersona and the ExpedienteDuplicar selection, and the
 * selection raises PropertyChanged for binding. When the model's GetWPagCompleted event fires, the
 * handler updates the view's progress bar and raises DatosChangued. OnClose detaches that handler
 * and drops the model, so no member may be used afterwards.
 */
using Solrelor.UWP.Views;
using BelteFen;
using CalreNix;
using Aplicacion.SolrelorService;
using Aplicacion.Extensions;
using Aplicacion.Interfaces;
using Aplicacion.Model;
using Globales;
using Seagull.BarTender.Print;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Data.SqlTypes;
using System.Windows;

namespace Aplicacion.Presenters
{
    public class ExpedientesPresenter : BaseControlPresenter<IMantenimientos>, INotifyPropertyChanged
    {
        /// <summary>
        /// Copy of the last persona passed to setPersonaFiltro, kept next to the filter the model
        /// holds.
        /// </summary>
        private string FiltroPersona;
        /// <summary>
        /// Raised with a null sender and null arguments after each GetWPagCompleted from the model,
        /// so handlers must not rely on either.
        /// </summary>
        public event EventHandler DatosChangued;
        private ExpedientesModel _model;
        private Extensions.ExpedienteDuplicar _expedienteDuplicar;

        public Expediente Entitat
        {
            get { return _model.Entitat; }
        }
        /// <summary>
        /// Returns the model's ColDatosFiltrado itself, so clearing it here, as BusquedaTotal does,
        /// empties the model's filtered list.
        /// </summary>
        public ObservableCollection<V_ExpedientesDto> ColDatos
        {
            get { return _model.ColDatosFiltrado; }
        }

        public List<ListadoMarcas> Volumenes
        {
            get { return _model.Volumenes; }
        }

        public void SetExpediente(Expediente ex)
        {
            _model.SetExpediente(ex);
        }

        /// <summary>
        /// Both accessors go straight to the model; assigning replaces the model's collection
        /// without raising PropertyChanged from this presenter.
        /// </summary>
        public ObservableCollection<Extensions.ExpedienteDuplicar> ColDatosDuplicar
        {
            get { return _model.ColDatosDuplicar; }
            set { _model.ColDatosDuplicar = value; }
        }

        /// <summary>
        /// Unlike the read-through properties, this selection lives in the presenter and notifies
        /// bindings through OnPropertyChanged on every set, even when the same value is assigned
        /// again.
        /// </summary>
        public Extensions.ExpedienteDuplicar ExpedienteDuplicar
        {
            get { return _expedienteDuplicar; }
            set
            {
                _expedienteDuplicar = value;
                OnPropertyChanged("ExpedienteDuplicar");
            }
        }
        public void setPersonaFiltro(string persona)
        {
            // The model's filter is updated before the local copy is stored.
            _model.setPersonaFiltro(persona);
            FiltroPersona = persona;
        }

        #region Copia y Pega
        /// <summary>
        /// Read-through accessors for related expedientes, quality rows, client brand codes,
        /// addresses, brands and centres, and the current non-conformity with its corrective
        /// action; each returns whatever instance the model holds at the moment of the call.
        /// </summary>
        public ObservableCollection<V_ExpedientesDto> ColDatosRelacionados
        {
            get { return _model.ColDatosRelacionados; }
        }

        public ObservableCollection<V_Calidad> ColDatosCalidad
        {
            get { return _model.ColDatosCalidad; }
        }

        public List<int> ListCodigosMarcasCliente
        {
            get { return _model.ListCodigosMarcasCliente; }
        }

        public List<Marca> ListMarcasBeforeUpdate
        {
            get { return _model.ListMarcasBeforeUpdate; }
        }

        public List<DTOActividadesDireccion> DireccionesCliente
        {
            get { return _model.DireccionesCliente; }
        }
        public List<V_ExpDir> DireccionesExpediente
        {
            get { return _model.DireccionesExpediente; }
        }
        public Expediente_no_conformidad NC
        {
            get { return _model.NC; }
        }
        public Expediente_no_conformidad_accion_correctora NCAC
        {
            get { return _model.NCAC; }
        }
        public List<V_ExpedientesMarcas> colDatosMarcas
        {
            get { return _model.colDatosMarcas; }
        }
        public List<V_ExpDirAmp> colDatosCentros
        {
            get { return _model.colDatosCentros; }
        }
        #endregion

        public ExpedientesPresenter(IMantenimientos view) : base(view)
        {
            _model = new ExpedientesModel();
            _model.GetWPagCompleted += _model_GetWPagCompleted;
        }
        void _model_GetWPagCompleted(object sender, GetWPagCompletedEventArgs e)
        {
            // The bar takes the model's page counter first, and only then are DatosChangued
            // listeners told the data changed.
            View.SetBBValue(_model._nPag);
            DatosChangued?.Invoke(null, null);
        }
        public void BusquedaTotal(string busqueda)
        {
            // The bar is shown with a maximum of one and a value of zero while the filtered list
            // is emptied; after the query call returns it is set to one of one.
            View.SetVisibilityBB(1, 0);
            ColDatos.Clear();
            Funciones.DoEvents();
            // The text of busqueda only chooses which model query runs: an empty string calls
            // GET_V_EXPEDIENTES, anything else calls GET_V_EXPEDIENTES_SIN_PRE_FACT, and the text
            // itself is not passed on.
            if (busqueda == "")
            {
                _model.GET_V_EXPEDIENTES();
            }
            else
                _model.GET_V_EXPEDIENTES_SIN_PRE_FACT();
            View.SetVisibilityBB(1, 1);
            Funciones.DoEvents();
        }
        /// <summary>
        /// guardaVisitas defaults to true and is passed unchanged, so callers that omit it get the
        /// model's save with visits included.
        /// </summary>
        public void Guardar(bool guardaVisitas = true)
        {
            _model.Guardar(guardaVisitas);
        }
        public void AddMarca(Marca _marca)
        {
            _model.AddMarca(_marca);
        }
        public void NuevoDato()
        {
            _model.NuevoDato();
        }
        public void Borrar()
        {
            _model.Borrar();
        }
        /// <summary>
        /// Two overloads reload the current entity, one by its Guid code and one by serie and
        /// numero.
        /// </summary>
        public void RefreshEntity(Guid codigo)
        {
            _model.RefreshEntity(codigo);
        }
        public void RefreshEntity(string serie, long numero)
        {
            _model.RefreshEntity(serie, numero);
        }
        public void OnClose()
        {
            // The handler is detached before the model closes so a late page completion cannot
            // reach this presenter; setting _model to null makes any later call throw
            // NullReferenceException.
            _model.GetWPagCompleted -= _model_GetWPagCompleted;
            _model.OnClose();
            _model = null;
        }
        public void GetNumeroLibreSeries(string serie)
        {
            _model.GetNumeroLibreSeries(serie);
        }
        public void AddTecnico(string personaCodigo)
        {
            _model.AddTecnico(personaCodigo);
        }
        public void DeleteTecnico(Expediente_tecnico tecnico)
        {
            _model.DeleteTecnico(tecnico);
        }
        public void GetMarcasCliente()
        {
            _model.GetMarcasCliente();
        }
        public void SetNumeroCertificado(string persona, short codigoDo)
        {
            _model.SetNumeroCertificado(persona, codigoDo);
        }

        public void RefrescaListaDirecciones(bool VeureTotsElsCentres)
        {
            _model.RefrescaListaDirecciones(VeureTotsElsCentres);
        }

        public void RefrescaListaDireccionesExpediente(bool VeureTotsElsCentres)
        {
            _model.RefrescaListaDireccionesExpediente(VeureTotsElsCentres);
        }
        /// <summary>
        /// Lista items al cargar el control sin entrar. Permitira refrescar el combo cada vez
        /// </summary>
        public void RefrescaListaDireccionesCliente()
        {
            _model.RefrescaListaDireccionesCliente();
        }
        public void RefreshNewEntity(Guid id, bool VeureTotsElsCentres)
        {
            // VeureTotsElsCentres is forwarded unchanged along with the id.
            _model.RefreshNewEntity(id, VeureTotsElsCentres);
        }

        public decimal GetNumeroTrazasSerie(string serie, string fkPersona)
        {
            return _model.GetNumeroTrazasSerie(serie, fkPersona);
        }

        public void addNoConformidad(Expediente_no_conformidad nc)
        {
            _model.addNoConformidad(nc);
        }

        public void NewNC()
        {
            _model.NewNC();
        }

        public void SetNC(Expediente_no_conformidad reg)
        {
            // The public SetNC maps to the model's lower-case setNC.
            _model.setNC(reg);
        }

        public void GuardarNoConformidad()
        {
            _model.GuardarNoConformidad();
        }

        public void BusquedaExpedientesSetFiltro(FiltroBusqueda filtro)
        {
            // Forwards the filter to the model; GetNumRegistrosFiltrado and GetWPagAsyncFiltrado
            // below act on the same model instance.
            _model.BusquedaExpedientesSetFiltro(filtro);
        }
        public int GetNumRegistrosFiltrado()
        {
            return _model.GetNumRegistrosFiltrado();
        }
        public void GetWPagAsyncFiltrado()
        {
            _model.GetWPagAsyncFiltrado();
        }

        public void SetNCAC(Expediente_no_conformidad_accion_correctora o)
        {
            _model.SetNCAC(o);
        }
        public void GuardarNoConformidadAccionCorrectora()
        {
            _model.GuardarNoConformidadAccionCorrectora();
        }

        public void BusquedaMarcasExpedientes(string filtro)
        {
            _model.BusquedaMarcasExpedientes(filtro);
        }
        public void BusquedaCentrosVigentes(string filtro)
        {
            _model.BusquedaCentrosVigentes(filtro);
        }

        public void SetMarcaUnchanged(int codigoMarca)
        {
            _model.SetMarcaUnchanged(codigoMarca);
        }

        public void CalcularCaducidad()
        {
            _model.CalcularCaducidad();
        }

        public void CalcularVigenciaInformeFQ()
        {
            _model.CalcularVigenciaInformeFQ();
        }

        public void CalcularVigenciaInformeORG()
        {
            _model.CalcularVigenciaInformeORG();
        }
        public void ActualizarSerieExpedientesDuplicados(string serie)
        {
            _model.ActualizarSerieExpedientesDuplicados(serie);
        }
        public void marcarDuplicadoSeleccionado(string serie, long numero, bool? isChecked)
        {
            // isChecked is a nullable bool and reaches the model unchanged, so a null state is the
            // model's to interpret.
            _model.marcarDuplicadoSeleccionado(serie, numero, isChecked);
        }

        public event PropertyChangedEventHandler PropertyChanged;
        protected virtual void OnPropertyChanged(string propertyName)
        {
            // Checking for null before invoking means raising a change with no subscribers does
            // nothing.
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
