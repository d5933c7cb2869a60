/*
 * Keeps one editable Departamento (Entitat) and the page of departments loaded for a maintenance
 * view (ColDatos). Saves and deletes go through fhw.ProxiUpdateObjetoGlobal. After a successful
 * save or delete, the local list is patched rather than reloaded, and the service message is
 * posted to LiteralManager as information or error. BusquedaTotal starts a new paged search: it
 * resets the page state, tells the view how many pages exist, then fetches asynchronously. The
 * completed handler wired in the constructor then moves the view to the current page.
 */
using Aplicacion.SolrelorService;
using Aplicacion.Extensions;
using BelteFen;
using CalreNix;
using Aplicacion.Interfaces;
using Globales;
using System.Collections.ObjectModel;
using System.Linq;

namespace Aplicacion.Model
{
    internal class DepartamentosModel : BaseModel<Departamento, Departamento>
    {
        private Departamento _Entitat;
        public override Departamento Entitat { get { return _Entitat; } }
        
        #region Mantenimiento
        private IMantenimientos View;
        /// <summary>
        /// Page count of the current search; only BusquedaTotal sets it, and it is passed to
        /// View.SetVisibilityBB.
        /// </summary>
        private int _nPags = 0;
        #endregion

        public override TipoObjeto Tipo
        {
            get { return TipoObjeto.Departamento; }
        }

        private ObservableCollection<Departamento> _colDatos = new ObservableCollection<Departamento>();
        public override ObservableCollection<Departamento> ColDatos
        {
            get { return _colDatos; }
        }

        public DepartamentosModel(IMantenimientos view)
        {
            View = view;
            _Entitat = new Departamento();
            GetWPagCompleted += new Proxi_GetWPagCompleted(_model_GetWPagCompleted);
        }

        /// <summary>
        /// Saves Entitat and mirrors the result into ColDatos; fhw.Close runs after either outcome.
        /// </summary>
        public void Guardar(string codigo)
        {
            // Only a record in the Added state takes the supplied code as its Id; an existing
            // department keeps its own Id and the argument is ignored.
            if (Entitat.ChangeTracker.State == ObjectState.Added)
            {
                Entitat.Id = codigo;
            }

            ObjGlobal objToSave = new ObjGlobal(Entitat);
            ObjGlobal result = fhw.ProxiUpdateObjetoGlobal(Tipo, objToSave);

            if (result.Estado)
            {
                LiteralManager.LiteralList.Add(result.Mensaje, TypeLiteralEnum.Information);

                Departamento colDatoSelected = (from p in _colDatos where p.Id == Entitat.Id select p).FirstOrDefault();

                // No row with this Id yet: Entitat itself is added, so the list row and Entitat
                // are the same instance.
                if (colDatoSelected == null)
                {
                    _colDatos.Add(Entitat);
                }
                else
                {
                    // Tracking is paused while Entitat's values are copied in, so the copy is not
                    // recorded as edits to the row.
                    colDatoSelected.StopTracking();
                    Funciones.CopiaObj(Entitat, colDatoSelected);
                    colDatoSelected.StartTracking();
                }

                // Reached only after a successful save, once ColDatos is already up to date.
                OAS.CargaColeccionSiEstaVacia(TipoObjeto.Departamento, true);
            }
            else
            {
                LiteralManager.LiteralList.Add(result.Mensaje, TypeLiteralEnum.Error);
            }

            fhw.Close();
        }

        public void NuevoDato()
        {
            _Entitat = new Departamento();
        }

        public void BorrarDato()
        {
            // The entity is marked deleted before it is wrapped, so the service receives it in the
            // Deleted state.
            Entitat.MarkAsDeleted();
            ObjGlobal objToSave = new ObjGlobal(Entitat);

            ObjGlobal result = fhw.ProxiUpdateObjetoGlobal(Tipo, objToSave);

            if (result.Estado)
            {
                LiteralManager.LiteralList.Add(result.Mensaje, TypeLiteralEnum.Information);
                // The department may not be in the loaded page; then nothing is removed.
                var colDatoSelected = _colDatos.Where(obj => obj.Id == Entitat.Id).FirstOrDefault();
                _colDatos.Remove(colDatoSelected);
            }
            else
            {
                LiteralManager.LiteralList.Add(result.Mensaje, TypeLiteralEnum.Error);
            }

            fhw.Close();
        }

        internal void RefreshEntity(string codigo)
        {
            // Replaces Entitat with the department the service returns for this code; any unsaved
            // changes on the old instance are dropped.
            _Entitat = fhw.Proxi.Departamento_GetById_AutoClose(codigo);
        }

        #region Overrides de clase base y mantenimientos

        public override void OnClose()
        {
            // Both references are cleared after the base cleanup, so Entitat and ColDatos read
            // null from then on.
            base.OnClose();
            _Entitat = null;
            _colDatos = null;
        }

        public void BusquedaTotal(string busqueda)
        {
            // Order matters: the list and page index are reset before GetNumPages is asked. The
            // view gets the page count and index before the asynchronous fetch starts. For
            // example, a search giving 5 pages calls SetVisibilityBB(5, 0).
            _busqueda = busqueda;

            ColDatos.Clear();
            _nPag = 0;
            sqlAnd = string.Empty;
            _nPags = GetNumPages();
            View.SetVisibilityBB(_nPags, _nPag);

            GetWPagAsync();
        }

        void _model_GetWPagCompleted(object sender, GetWPagCompletedEventArgs e)
        {
            // Runs when the page request finishes and sets the view's page control to _nPag.
            View.SetBBValue(_nPag);
        }

        #endregion
    }
}
