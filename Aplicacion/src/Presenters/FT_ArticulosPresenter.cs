/*
 * Presents FT_articulos records to an IMantenimientos view. The model's current entity, list,
 * barcode collections and edit-tracking lists are exposed as read-through properties, and save,
 * delete, refresh and data-update calls are forwarded to FT_ArticulosModel. A search resets the
 * model's paging state and starts an asynchronous page load, and each completion moves the view's
 * progress bar through _model_GetWPagCompleted. The paired ActualizaFT_Datos overloads accept
 * either a DTO_FT_Art_CodBarrasDif or a V_FT_articulos row and reduce it to an FT code and
 * article. OnClose detaches the event and drops the model.
 */
using BelteFen;
using Solrelor.UWP.Views;
using CalreNix;
using Aplicacion.Interfaces;
using Aplicacion.Model;
using Globales;
using Seagull.BarTender.Print;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Windows;

namespace Aplicacion.Presenters
{
    internal class FT_ArticulosPresenter : BaseControlPresenter<IMantenimientos>
    {
        private FT_ArticulosModel _model;

        /// <summary>
        /// ColGTIN13, ColGTIN14 and ColGTIN are separate model lists of
        /// Articulos_codigos_barrasDto, returned as the model's own instances.
        /// </summary>
        public List<Articulos_codigos_barrasDto> ColGTIN13
        {
            get { return _model.ColGTIN13; }
        }
        public List<Articulos_codigos_barrasDto> ColGTIN14
        {
            get { return _model.ColGTIN14; }
        }
        public List<Articulos_codigos_barrasDto> ColGTIN
        {
            get { return _model.ColGTIN; }
        }
        public ObservableCollection<DTO_FT_Art_CodBarrasDif> ColDatosCodBarrasDif
        {
            get { return _model.ColDatosCodBarrasDif; }
        }
        public FT_articulos Entitat
        {
            get { return _model.Entitat; }
        }
        public ObservableCollection<V_FT_articulos> ColDatos
        {
            get { return _model.ColDatos; }
        }
        /// <summary>
        /// These properties hand out the model's own collections and temporary path; nothing is
        /// cached in the presenter.
        /// </summary>
        public IEnumerable<FT_CustServ> ListCustServBeforeUpdate
        {
            get { return _model.ListCustServBeforeUpdate; }
        }
        public List<string> ListDeletedImages
        {
            get { return _model.ListDeletedImages; }
        }
        public string RandomTemporaryPath
        {
            get { return _model.RandomTemporaryPath; }
        }
        public FT_ArticulosPresenter(IMantenimientos view) : base(view)
        {
            _model = new FT_ArticulosModel();
            _model.GetWPagCompleted += _model_GetWPagCompleted;
        }
        void _model_GetWPagCompleted(object sender, SolrelorService.GetWPagCompletedEventArgs e)
        {
            // Only the bar is updated here; no further event is raised, unlike the expedientes
            // presenter.
            View.SetBBValue(_model._nPag);
        }
        public void BusquedaTotal(string busqueda)
        {
            // Order matters: the search text, page counter and extra SQL condition are set on the
            // model before GetNumPages and GetWPagAsync are called, so any use those calls make of
            // them sees the new search. ColDatos.Clear empties the model's collection because the
            // property returns it directly.
            _model._busqueda = busqueda;
            ColDatos.Clear();
            _model._nPag = 0;
            _model.sqlAnd = string.Empty;
            _nPags = _model.GetNumPages();
            // _nPags comes from the model, but _nPag is the presenter's inherited counter, not the
            // _model._nPag reset above.
            View.SetVisibilityBB(_nPags, _nPag);
            _model.GetWPagAsync();
        }

        public void Guardar(string codigo)
        {
            _model.Guardar(codigo);
        }
        public void NuevoDato()
        {
            _model.NuevoDato();
        }
        public void Borrar()
        {
            _model.Borrar();
        }
        public void RefreshEntity(string codigo)
        {
            _model.RefreshEntity(codigo);
        }
        public void OnClose()
        {
            _model.GetWPagCompleted -= _model_GetWPagCompleted;
            _model.OnClose();
            _model = null;
        }

        public void GetNewCodigoFichaTecnica()
        {
            // The public GetNewCodigoFichaTecnica forwards to the model's lower-case
            // getNewCodigoFichaTecnica.
            _model.getNewCodigoFichaTecnica();
        }

        public Documentacion GetDocumentacionActual()
        {
            return _model.GetDocumentacionActual();
        }

        public Articulo GetArticuloByCodigo(string fkArticulo)
        {
            return _model.GetArticuloByCodigo(fkArticulo);
        }

        /// <summary>
        /// Internal, unlike the surrounding public members, so only callers in this assembly can
        /// reload the barcode lists.
        /// </summary>
        internal void GetCodigosBarrasArticulo()
        {
            _model.GetCodigosBarrasArticulo();
        }
        internal void GetColDatosCodBarrasDif()
        {
            _model.GetColDatosCodBarrasDif();
        }

        public void RefreshNewEntitatById(string codigo)
        {
            _model.RefreshNewEntitatById(codigo);
        }

        /// <summary>
        /// Both overloads send the FT code and the article: the DTO supplies Fk_articulo and the
        /// view row supplies Articulo for the same parameter.
        /// </summary>
        public void ActualizaFT_Datos_Escandallo(DTO_FT_Art_CodBarrasDif ft)
        {
            _model.ActualizaFT_Datos_Escandallo(ft.Codigo_FT, ft.Fk_articulo);
        }
        public void ActualizaFT_Datos_Escandallo(V_FT_articulos ft)
        {
            _model.ActualizaFT_Datos_Escandallo(ft.Codigo_FT, ft.Articulo);
        }
        /// <summary>
        /// Same split as ActualizaFT_Datos_Escandallo: Fk_articulo from the DTO, Articulo from the
        /// view row.
        /// </summary>
        public void ActualizaFT_Datos_Articulo(DTO_FT_Art_CodBarrasDif ft)
        {
            _model.ActualizaFT_Datos_Articulo(ft.Codigo_FT, ft.Fk_articulo);
        }
        public void ActualizaFT_Datos_Articulo(V_FT_articulos ft)
        {
            _model.ActualizaFT_Datos_Articulo(ft.Codigo_FT, ft.Articulo);
        }
    }
}
