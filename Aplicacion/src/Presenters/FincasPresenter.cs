/*
 * Presents Finca records to a maintenance view through FincasModel, whose list type differs from
 * its entity type: ColDatos holds V_FincasMunicipios rows while Entitat is a single Finca. Besides
 * the search, paging, Guardar and Borrar path shared with the other maintenance presenters, it
 * forwards productor and parcela edits to the model. OnClose detaches the paging handler and
 * releases the model.
 */
using Aplicacion.Interfaces;
using Aplicacion.Model;
using CalreNix;
using System.Collections.ObjectModel;

namespace Aplicacion.Presenters
{
    class FincasPresenter : BaseControlPresenter<IMantenimientos>
    {
        FincasModel _model;

        public Finca Entitat { get { return _model.Entitat; } }

        /// <summary>
        /// The row type is V_FincasMunicipios, matching the second type argument of the BaseModel
        /// that the handler is registered on, not Finca.
        /// </summary>
        public System.Collections.ObjectModel.ObservableCollection<V_FincasMunicipios> ColDatos { get { return _model.ColDatos; } }


        public FincasPresenter(IMantenimientos view)
            : base(view)
        {
            _model = new FincasModel();

            _model.GetWPagCompleted += new BaseModel<Finca, V_FincasMunicipios>.Proxi_GetWPagCompleted(_model_GetWPagCompleted);
        }

        void _model_GetWPagCompleted(object sender, Aplicacion.AgrocoopService.GetWPagCompletedEventArgs e)
        {
            View.SetBBValue(_model._nPag);
        }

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
        public void Guardar(int codigo)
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
        public void RefreshEntity(int codigo)
        {
            _model.RefreshEntity(codigo);
        }

        /// <summary>
        /// Calls RefreshNewEntitatByIdIncludes, which is a model operation separate from the one
        /// RefreshEntity uses.
        /// </summary>
        public void RefreshNewEntity(int codigo)
        {
            _model.RefreshNewEntitatByIdIncludes(codigo);
        }
        public void OnClose()
        {
            _model.GetWPagCompleted -= _model_GetWPagCompleted;
            _model.OnClose();
            _model = null;
        }

        public void AddProductor(string Tiposeccion, string codigoPersona, double porcentaje, byte? regimenPropiedad, bool declarante)
        {
            _model.AddProductor(Tiposeccion, codigoPersona, porcentaje, regimenPropiedad, declarante);
        }

        /// <summary>
        /// Identified by the same Tiposeccion and codigoPersona pair that AddProductor takes,
        /// without porcentaje or the other fields.
        /// </summary>
        public void DeleteProductor(string Tiposeccion, string codigoPersona)
        {
            _model.DeleteProductor(Tiposeccion, codigoPersona);
        }

        /// <summary>
        /// The view receives the model's object, and SaveParcela and DeleteParcela take a
        /// Fincas_parcelas back from the view.
        /// </summary>
        public Fincas_parcelas NuevaParcela(string tipo)
        {
            return _model.NuevaParcela(tipo);
        }

        public void DeleteParcela(Fincas_parcelas p)
        {
            _model.DeleteParcela(p);
        }

        public string GetMunicipio(string codigo)
        {
            return _model.GetMunicipio(codigo);
        }

        public void SaveParcela(Fincas_parcelas p)
        {
            _model.SaveParcela(p);
        }
    }
}
