/*
 * Backs the template maintenance screen for Liq_plantillas, whose lines are Liq_plantillas_lines
 * items grouped by article. Besides the usual paged search, save, new, delete and refresh, it
 * exposes the article list, the selected article, the lines for that article, article statistics
 * and the active line. All of these are read from and written to a single LiqPlantillasModel, so
 * the view and the model share one state. Line edits and duplication go to the model unchanged.
 */
using BelteFen;
using CalreNix;
using Aplicacion.SolrelorService;
using Aplicacion.Interfaces;
using Aplicacion.Model;
using Globales;
using System;
using System.Collections.ObjectModel;
using System.Windows;

namespace Aplicacion.Presenters
{
    public class LiqPlantillasPresenter : BaseControlPresenter<IMantenimientos>
    {
        #region "Relacions"

        private LiqPlantillasModel _model;

        public ObservableCollection<ArticulosNombreDto> colArticulos
        {
            get { return _model.colArticulos; }
        }
        /// <summary>
        /// The getter and setter both go straight to the model, so a value set by the view is the
        /// one the model's refresh methods see. The presenter keeps no copy.
        /// </summary>
        public String ArticuloSeleccionado
        {
            get { return _model.ArticuloSeleccionado; }
            set { _model.ArticuloSeleccionado = value; }
        }
        public ObservableCollection<Liq_plantillas_lineas> LineasPorArticulo
        {
            get { return _model.LineasPorArticulo; }
        }
        public ObservableCollection<ArticuloEstadisticas> ColArticulosGrid
        {
            get { return _model.ColArticulosGrid; }
        }
        public Liq_plantillas Entitat
        {
            get { return _model.Entitat; }
        }

        /// <summary>
        /// The active line lives only in the model. Setting it here changes what the model holds
        /// for the line operations that follow.
        /// </summary>
        public Liq_plantillas_lineas LineaActiva
        {
            get { return _model.LineaActiva; }
            set { _model.LineaActiva = value; }
        }

        public ObservableCollection<Liq_plantillas> ColDatos
        {
            get { return _model.ColDatos; }
        }

        #endregion

        public LiqPlantillasPresenter(IMantenimientos view) : base(view)
        {
            _model = new LiqPlantillasModel();
            _model.GetWPagCompleted += new LiqPlantillasModel.Proxi_GetWPagCompleted(_model_GetWPagCompleted);
        }

        /// <summary>
        /// The section type string is passed through, and the model fills colArticulos with the
        /// result.
        /// </summary>
        public void GetArticulos(string tipoSeccion)
        {
            _model.GetArticulos(tipoSeccion);
        }

        private void _model_GetWPagCompleted(object sender, GetWPagCompletedEventArgs e)
        {
            View.SetBBValue(_model._nPag);
        }

        /// <summary>
        /// As in the other maintenance presenters, the list is cleared and the model's page, search
        /// text and filter are reset. The page count is then taken before the asynchronous load
        /// starts.
        /// </summary>
        public void BusquedaTotal(string busqueda)
        {
            _model._busqueda = busqueda;
            ColDatos.Clear();
            _model._nPag = 0;
            _model.sqlAnd = string.Empty;

            _nPags = _model.GetNumPages();
            View.SetVisibilityBB(_nPags, _nPag);

            _model.GetWPagAsync();
        }

        public void Guardar()
        {
            _model.Guardar();
        }

        public void NuevoDato()
        {
            _model.NuevoDato();
        }

        public void RefreshEntity(Guid codigo)
        {
            _model.RefreshEntity(codigo);
        }

        public void Borrar()
        {
            _model.Borrar();
        }

        /// <summary>
        /// The line object is handed to the model, which decides how it is removed from the
        /// template.
        /// </summary>
        public void DeleteLinea(Liq_plantillas_lineas l)
        {
            _model.DeleteLinea(l);
        }

        public void OnClose()
        {
            _model.GetWPagCompleted -= new LiqPlantillasModel.Proxi_GetWPagCompleted(_model_GetWPagCompleted);
            _model.OnClose();
            _model = null;
        }

        public void NuevaLinea()
        {
            _model.NuevaLinea();
        }
        /// <summary>
        /// NuevaLinea and AñadeLinea are separate model calls. This presenter does not order them,
        /// so the view must call them in the sequence the model expects.
        /// </summary>
        public void AñadeLinea()
        {
            _model.AñadeLinea();
        }
        public void RefrescaLineasArticuloSeleccionado()
        {
            _model.RefrescaLineasArticuloSeleccionado();
        }
        public void RefrescaListaArticulosCuentaLineas()
        {
            _model.RefrescaListaArticulosCuentaLineas();
        }

        /// <summary>
        /// Duplication is split into two calls, RefreshEntityDuplicar by Guid and CopiaObjeto with
        /// a whole Liq_plantillas. Both only forward to the model.
        /// </summary>
        public void RefreshEntityDuplicar(Guid id)
        {
            _model.RefreshEntityDuplicar(id);
        }

        public void CopiaObjeto(Liq_plantillas objtLiqPlantillas)
        {
            _model.CopiaObjeto(objtLiqPlantillas);
        }

    }
}
