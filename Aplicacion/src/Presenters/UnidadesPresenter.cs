/*
 * Forwards a maintenance view's Guardar, NuevoDato, Borrar and RefreshEntity calls for Unidade
 * records to an UnidadesModel, passing short codes where a code is needed. Entitat and ColDatos
 * read from the model on each access. A search resets paging and the list, takes the page count,
 * then starts an asynchronous load whose completion updates the view's page value.
 */
using Aplicacion.Interfaces;
using Aplicacion.Model;
using CalreNix;

namespace Aplicacion.Presenters
{
    class UnidadesPresenter : BaseControlPresenter<IMantenimientos>
    {
        UnidadesModel _model;

        public Unidade Entitat { get { return _model.Entitat; } }

        public System.Collections.ObjectModel.ObservableCollection<Unidade> ColDatos { get { return _model.ColDatos; } }


        public UnidadesPresenter(IMantenimientos view)
            : base(view)
        {
            _model = new UnidadesModel();

            _model.GetWPagCompleted += new BaseModel<Unidade, Unidade>.Proxi_GetWPagCompleted(_model_GetWPagCompleted);
        }

        void _model_GetWPagCompleted(object sender, Aplicacion.SolrelorService.GetWPagCompletedEventArgs e)
        {
            View.SetBBValue(_model._nPag);
        }

        public void BusquedaTotal(string busqueda)
        {
            _model._busqueda = busqueda;
            // Emptied before the asynchronous load starts, so the previous search's rows are gone
            // before the new page arrives.
            ColDatos.Clear();
            _model._nPag = 0;
            _model.sqlAnd = string.Empty;
            _nPags = _model.GetNumPages();
            View.SetVisibilityBB(_nPags, _nPag);
            _model.GetWPagAsync();
        }
        public void Guardar(short codigo)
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
        public void RefreshEntity(short codigo)
        {
            _model.RefreshEntity(codigo);
        }

        public void OnClose()
        {
            _model.GetWPagCompleted -= _model_GetWPagCompleted;
            _model.OnClose();
            _model = null;
        }
    }
}
