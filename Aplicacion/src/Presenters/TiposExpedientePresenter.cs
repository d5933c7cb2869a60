/*
 * Maintains expediente types together with their tasks, sections and actions, all held in a
 * TiposExpedienteModel. Types are searched and paged like other maintenance screens, with short
 * codes for save and refresh. A second collection, of actions, is loaded by BuscarTodasAcciones
 * using its own page counter in the model. Tasks, sections and actions are attached to or removed
 * from a type through pass-through methods that take the task being edited. GetAccionesBySeccion
 * returns a section's actions directly, and OnClose detaches the type-page handler and releases
 * the model.
 */
using Aplicacion.Interfaces;
using Aplicacion.Model;
using CalreNix;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace Aplicacion.Presenters
{
    class TiposExpedientePresenter : BaseControlPresenter<IMantenimientos>
    {
        TiposExpedienteModel _model;
        protected ushort _nPagAcciones;
        protected int _nPagsAcciones;

        public Tipos_expediente Entitat
        {
            get
            {
                return this._model.Entitat;
            }           
        }

        public ObservableCollection<Tipos_expediente> ColDatos
        {
            get
            {                
                return this._model.ColDatos;
            }
        }

        /// <summary>
        /// Cleared by BuscarTodasAcciones; BusquedaTotal leaves it alone.
        /// </summary>
        public ObservableCollection<Accion> ColDatosAcciones
        {
            get
            {
                return this._model.ColDatosAcciones;
            }
        }

        #region "Constructor"

        public TiposExpedientePresenter(IMantenimientos view)
            : base(view)
        {            
            this._model = new TiposExpedienteModel();
            this._model.GetWPagCompleted += new BaseModel<Tipos_expediente, Tipos_expediente>.Proxi_GetWPagCompleted(_model_GetWPagCompleted);
        }

        void _model_GetWPagCompleted(object sender, Aplicacion.SolrelorService.GetWPagCompletedEventArgs e)
        {
            this.View.SetBBValue(this._model._nPag);
        }
        #endregion

        public void BusquedaTotal(string busqueda)
        {
            this._model._busqueda = busqueda;
            this.ColDatos.Clear();
            this._model._nPag = 0;
            this._model.sqlAnd = string.Empty;

            this._nPags = this._model.GetNumPages();
            this.View.SetVisibilityBB(this._nPags, this._nPag);
            this._model.GetWPagAsync();
        }

        public void Guardar(short codigo)
        {          
            this._model.Guardar(codigo);
        }

        public void NuevoDato()
        {
            this._model.NuevoDato();
        }

        public void Borrar()
        {
            this._model.Borrar();
        }


        public void RefreshEntity(short codigo)
        {
            this._model.RefreshEntity(codigo);
        }

        public void OnClose()
        {
            this._model.GetWPagCompleted -= new BaseModel<Tipos_expediente, Tipos_expediente>.Proxi_GetWPagCompleted(_model_GetWPagCompleted);
            this._model.OnClose();
            this._model = null;
        }

        public void AddTareaGeneral(Expediente_tareas_generales tarea)
        {
            this._model.AddTareaGeneral(tarea);
        }
        public void DeleteTarea(Tipos_expediente_tareas tarea)
        {
            this._model.DeleteTarea(tarea);
        }

        /// <summary>
        /// Synchronous: returns a list from the model instead of filling ColDatosAcciones.
        /// </summary>
        public List<Accion> GetAccionesBySeccion(short codigo)
        {
            return this._model.GetAccionesBySeccion( codigo);
        }

        /// <summary>
        /// Arguments go to the model unchanged: the task being edited, the action id, the section
        /// Guid, and both a numeric and a text order.
        /// </summary>
        public void AddAccion(Tipos_expediente_tareas tareaActiva, long accion, Guid tipoExpedienteSeccion, short orden, string ordentexto )
        {
            this._model.AddAccion(tareaActiva, accion, tipoExpedienteSeccion, orden, ordentexto);
        }
        
        /// <summary>
        /// Unlike BusquedaTotal, this resets the model's _nPagAcciones, not _nPag, and neither
        /// counts pages nor updates the view's page control before fetching.
        /// </summary>
        public void BuscarTodasAcciones()
        {
            this.ColDatosAcciones.Clear();
            this._model._nPagAcciones = 0;
            this._model.GetWPagAsyncAcciones();
        }

        public void DeleteExpedienteSeccion(Tipos_expediente_tareas tareaActiva, Tipo_expediente_tarea_seccion seccion)
        {
            this._model.DeleteExpedienteSeccion(tareaActiva, seccion);
        }

        /// <summary>
        /// Takes the task being edited and the section to link; the reverse,
        /// DeleteExpedienteSeccion, takes the link object rather than the section.
        /// </summary>
        public void AddSeccionToTareaExpediente(Tipos_expediente_tareas tareaActiva, Expediente_seccion seccion)
        {
            this._model.AddSeccionToTareaExpediente(tareaActiva, seccion);
        }        
    }
}
