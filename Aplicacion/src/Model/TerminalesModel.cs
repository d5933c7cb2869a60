/*
 * Maintains terminals for a maintenance view: the Terminale being edited (Entitat), the loaded
 * ColDatos list, and paged searching that reports to the IMantenimientos view. Guardar and
 * BorrarDato send Entitat to the server and update ColDatos by Codigo only on success. Both close
 * fhw afterwards whatever the outcome. BusquedaTotal resets paging, gives the view the page count
 * and starts an asynchronous page load; when that load completes, the view's current page is
 * updated.
 */
using System.Collections.ObjectModel;
using BelteFen;
using CalreNix;
using Globales;
using System.Linq;
using Aplicacion.Interfaces;
using Aplicacion.Extensions;

namespace Aplicacion.Model
{
    class TerminalesModel : BaseModel<Terminale, Terminale>
    {
        #region Declaraciones
        private Terminale _Entitat;
        public override Terminale Entitat
        {
            get { return _Entitat; }
        }

        public override TipoObjeto Tipo { get { return TipoObjeto.Terminales; } }

        /// <summary>
        /// Receives the page count and current page updates. It is set once, in the constructor.
        /// </summary>
        IMantenimientos View;

        private ObservableCollection<Terminale> _colDatos = new ObservableCollection<Terminale>();
        public override ObservableCollection<Terminale> ColDatos
        {
            get { return _colDatos; }
        }

        /// <summary>
        /// Total page count found by the last BusquedaTotal.
        /// </summary>
        private int _nPags;

        #endregion

        #region Constructores

        public TerminalesModel(IMantenimientos view)
        {
            this.View = view;
            _Entitat = new Terminale();
            // The handler is registered once per model, so every completed page load notifies the
            // view.
            GetWPagCompleted += new Proxi_GetWPagCompleted(_model_GetWPagCompleted);
        }

        #endregion

        #region Operaciones

        public void Guardar(short codigo)
        {
            // Only a terminal in the Added state takes the passed code. An existing terminal keeps
            // its own Codigo.
            if (Entitat.ChangeTracker.State == CalreNix.ObjectState.Added)
                Entitat.Codigo = codigo;

            ObjGlobal ogSend = new ObjGlobal(Entitat);
            ObjGlobal og = fhw.ProxiUpdateObjetoGlobal(Tipo, ogSend);

            if (og.Estado)
            {
                LiteralManager.LiteralList.Add(og.Mensaje);


                Terminale monitoreado = _colDatos.Where(p => p.Codigo == Entitat.Codigo).FirstOrDefault();
                if (monitoreado == null)
                    _colDatos.Add(Entitat);
                else
                {
                    monitoreado.StopTracking();
                    Funciones.CopiaObj(Entitat, monitoreado);
                    monitoreado.StartTracking();
                }
                // On success the Terminales collection in OAS is reloaded as well.
                OAS.CargaColeccionSiEstaVacia(TipoObjeto.Terminales, true);
            }
            else
                LiteralManager.LiteralList.Add(og.Mensaje, TypeLiteralEnum.Error);
            fhw.Close();
        }

        public void NuevoDato()
        {
            // Replaces Entitat with a blank terminal without toggling tracking.
            _Entitat = new Terminale();
        }

        public void BorrarDato()
        {
            Entitat.MarkAsDeleted();
            ObjGlobal ogSend = new ObjGlobal(Entitat);
            ObjGlobal og = fhw.ProxiUpdateObjetoGlobal(Tipo, ogSend);

            if (og.Estado)
            {
                LiteralManager.LiteralList.Add(og.Mensaje);
                // First throws when no listed terminal has this Codigo, so the deleted terminal
                // must be present in ColDatos.
                Terminale obj = _colDatos.Where(delegate(Terminale t) { return t.Codigo == Entitat.Codigo; }).First();
                _colDatos.Remove(obj);
            }
            else
                LiteralManager.LiteralList.Add(og.Mensaje, TypeLiteralEnum.Error);
            fhw.Close();
        }

        internal void RefreshEntity(short codigo)
        {
            _Entitat = fhw.Proxi.Terminale_GetById_AutoClose(codigo);

        }
        #endregion Operaciones
        public override void OnClose()
        {
            base.OnClose();

            this._Entitat = null;
            this._colDatos = null;
        }

        public void BusquedaTotal(string busqueda)
        {
            _busqueda = busqueda;
            // The results and page index are reset before pages are counted, so the view is told
            // page 0 of the new total.
            ColDatos.Clear();
            _nPag = 0;
            sqlAnd = "";
            // Buscar nPáginas
            _nPags = GetNumPages();

            this.View.SetVisibilityBB(_nPags, _nPag);
            // The load runs asynchronously; _model_GetWPagCompleted updates the view when the page
            // arrives.
            GetWPagAsync();
        }
        private void _model_GetWPagCompleted(object sender, Aplicacion.SolrelorService.GetWPagCompletedEventArgs e)
        {
            this.View.SetBBValue(_nPag);

        }


    }
}
