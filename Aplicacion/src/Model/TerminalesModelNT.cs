/*
 * Maintains Formas_envio records for the TiposEnvio type and drives a paged search view through
 * IMantenimientos. Guardar, BorrarDato and RefreshEntity work on _Entitat and mirror server
 * results into ColDatos. After a successful save, OAS.CargaColeccionSiEstaVacia is called for this
 * type with true. BusquedaTotal resets the paging fields and starts GetWPagAsync. The completion
 * handler attached in the constructor then passes the current page to the view.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;

using Aplicacion.Model;

using CalreNix;
using BelteFen;

using Globales;
using Aplicacion.Interfaces;
using Aplicacion.Extensions;


namespace Aplicacion.Model
{
    internal class TerminalesModelNT : BaseModel<Formas_envio, Formas_envio>
    {
        #region Variables
        private Formas_envio _Entitat;
        private ObservableCollection<Formas_envio> _colDatos = new ObservableCollection<Formas_envio>();
        private IMantenimientos View;
        private Int32 _nPags;
        #endregion

        #region Propietats
        public override Formas_envio Entitat
        {
            get { return _Entitat; }
        }

        public override Globales.TipoObjeto Tipo
        {
            get { return Globales.TipoObjeto.TiposEnvio; }
        }
        public override ObservableCollection<Formas_envio> ColDatos
        {
            get { return _colDatos; }
        }
        #endregion

        #region Constructor
        public TerminalesModelNT(IMantenimientos view)
        {
            View = view;
            _Entitat = new Formas_envio();
            GetWPagCompleted += new Proxi_GetWPagCompleted(_model_GetWPagCompleted);
        }

        #endregion

        #region Metodos
        public void Guardar(short codigo)
        {
            // Only an entity in the added state takes the given code. An existing one keeps its
            // Codigo.
            if (Entitat.ChangeTracker.State == ObjectState.Added) Entitat.Codigo = codigo;

            ObjGlobal obj = new ObjGlobal(Entitat);
            ObjGlobal res = fhw.ProxiUpdateObjetoGlobal(Tipo, obj);
            if (res.Estado)
            {
                LiteralManager.LiteralList.Add(res.Mensaje, TypeLiteralEnum.Information);

                Formas_envio terminal = _colDatos.Where(p => p.Codigo == Entitat.Codigo).FirstOrDefault();
                if (terminal == null)
                {
                    // Entitat itself is added rather than a copy, so the list item and the working
                    // entity stay the same object until NuevoDato or RefreshEntity replaces
                    // _Entitat.
                    _colDatos.Add(Entitat);
                }
                else
                {
                    terminal.StopTracking();
                    Funciones.CopiaObj(Entitat,terminal);
                    terminal.StartTracking();
                }

                OAS.CargaColeccionSiEstaVacia(Globales.TipoObjeto.TiposEnvio, true);
            }
            else
            {
                LiteralManager.LiteralList.Add(res.Mensaje, TypeLiteralEnum.Error);
            }
            fhw.Close();
        }

        public void NuevoDato()
        {
            // This replaces the working entity with a fresh instance, which leaves any previously
            // added list item untouched.
            _Entitat = new Formas_envio();
        }

        public void BorrarDato()
        {
            Entitat.MarkAsDeleted();
            ObjGlobal obj = new ObjGlobal(Entitat);
            ObjGlobal res = fhw.ProxiUpdateObjetoGlobal(Tipo, obj);
            if (res.Estado)
            {
                LiteralManager.LiteralList.Add(res.Mensaje, TypeLiteralEnum.Information);

                // ColDatos must hold an item with this Codigo; First throws
                // InvalidOperationException when none matches.
                Formas_envio rem = _colDatos.Where(x => x.Codigo == Entitat.Codigo).First();
                _colDatos.Remove(rem);
            }
            else
            {
                LiteralManager.LiteralList.Add(res.Mensaje, TypeLiteralEnum.Error);
            }
            fhw.Close();
        }

        internal void RefreshEntity(int codigo)
        {
            _Entitat = fhw.Proxi.Formas_envio_GetById_AutoClose(codigo);
        }
        #endregion

        #region Eventos
        public override void OnClose()
        {
            base.OnClose();
            _Entitat = null;
            _colDatos = null;
        }

        public void BusquedaTotal(string busqueda)
        {
            // The search text, an empty list, page 0 and a blank sqlAnd are all set before
            // GetNumPages, so the view gets the page count and current page before the first page
            // is requested.
            _busqueda = busqueda;
            ColDatos.Clear();
            _nPag = 0;
            sqlAnd = String.Empty;
            _nPags = GetNumPages();
            View.SetVisibilityBB(_nPags, _nPag);
            GetWPagAsync();
        }

        /// <summary>
        /// Runs when a page load completes and shows the current _nPag on the view.
        /// </summary>
        void _model_GetWPagCompleted(object sender, Aplicacion.SolrelorService.GetWPagCompletedEventArgs e)
        {
            View.SetBBValue(_nPag);
        }
        #endregion
    }
}
