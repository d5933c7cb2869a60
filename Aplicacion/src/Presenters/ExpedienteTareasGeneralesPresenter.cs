/*
 * Manages the general task catalogue: a paged, searchable list of Expediente_tareas_generales,
 * plus one current entity and its template documents, all held by an
 * ExpedienteTareasGeneralesModel. Searching resets the model's paging and starts an asynchronous
 * load, whose completion event updates the view's page indicator. Saving takes no key here, unlike
 * refreshing, which needs the task's long code. Documents are added by type and path and removed
 * by passing the template object itself.
 */
using Aplicacion.Globales_Aplicacion;
using Aplicacion.Interfaces;
using Aplicacion.Model;
using CalreNix;
using System.Collections.ObjectModel;

namespace Aplicacion.Presenters
{
    class ExpedienteTareasGeneralesPresenter : BaseControlPresenter<IMantenimientos>
    {
        ExpedienteTareasGeneralesModel _model;

        public Expediente_tareas_generales Entitat
        {
            get
            {
                return this._model.Entitat;
            }
        }

        public ObservableCollection<Expediente_tareas_generales> ColDatos
        {
            get
            {
                return this._model.ColDatos;
            }
        }

        #region "Constructor"


        public ExpedienteTareasGeneralesPresenter(IMantenimientos view)
            : base(view)
        {
            this._model = new ExpedienteTareasGeneralesModel();
            this._model.GetWPagCompleted += new BaseModel<Expediente_tareas_generales, Expediente_tareas_generales>.Proxi_GetWPagCompleted(_model_GetWPagCompleted);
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

        /// <summary>
        /// Takes no code, leaving the choice of record to the model.
        /// </summary>
        public void Guardar()
        {
            this._model.Guardar();
        }

        public void NuevoDato()
        {
            this._model.NuevoDato();
        }

        public void Borrar()
        {
            this._model.Borrar();
        }

        public void RefreshEntity(long codigo)
        {
            this._model.RefreshEntity(codigo);
        }

        public void OnClose()
        {
            // Must run while the model is still referenced, since the event can only be reached
            // through it.
            this._model.GetWPagCompleted -= new BaseModel<Expediente_tareas_generales, Expediente_tareas_generales>.Proxi_GetWPagCompleted(_model_GetWPagCompleted);
            this._model.OnClose();
            this._model = null;
        }

        public void AddDocumento(string tipoDoc, string ruta)
        {
            // Both values go to the model as given; nothing here checks that the path exists or
            // that the type is known.
            this._model.AddDocumento(tipoDoc, ruta);  
        }
        public void DeleteDocumento(Expediente_tarea_general_plantilla doc)
        {
            this._model.DeleteDocumento(doc);
        }
    }
}
