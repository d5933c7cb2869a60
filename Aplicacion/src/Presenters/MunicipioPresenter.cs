/*
 * Backs the municipality maintenance screen by editing the model's current Municipio, showing the
 * model's paged V_Municipios list, and reporting save and delete outcomes in message boxes. A
 * search resets the model's page state and starts an asynchronous page fetch. When that fetch
 * completes, the handler subscribed in the constructor moves the view's paging control to the
 * model's current page. Lookup dialogs set the province and country of the entity being edited.
 */
using Aplicacion.Interfaces;
using Aplicacion.Model;
using System.Collections.ObjectModel;
using CalreNix;
using Globales;
using System.Linq;
using System.Windows;
using Aplicacion.SolrelorService;

namespace Aplicacion.Presenters
{
    class MunicipioPresenter : BaseControlPresenter<IMantenimientos>
    {
        private MunicipioModel _model;

        public MunicipioPresenter(IMantenimientos view)
            : base(view)
        {
            _model = new MunicipioModel();
            // The handler reads _model._nPag, so it reflects whatever page the model had reached
            // when the fetch completed.
            _model.GetWPagCompleted += new BaseModel<Municipio, V_Municipios>.Proxi_GetWPagCompleted(_model_GetWPagCompleted);
        }

        public Municipio Municipi { get { return _model.Entitat; } }
        public ObservableCollection<V_Municipios> ColDatos { get { return _model.ColDatos; } }

        public void Guardar()
        {
            // After a successful save, the list row for the saved Id is synced. A new Id is added
            // from the model, and an existing row is overwritten in place with a fresh copy
            // fetched by Id.
            ObjGlobal objg = _model.Guardar();
            if (objg.Estado)
            {
                MessageBox.Show(objg.Mensaje, "Exito", MessageBoxButton.OK, MessageBoxImage.Asterisk);
                var mun = ColDatos.Where(p => p.Id == _model.Entitat.Id).FirstOrDefault();
                if (mun == null)
                {
                    _model.AddMunicipioById(_model.Entitat.Id);
                }
                else
                {
                    mun.StopTracking();
                    Funciones.CopiaObj(_model.GetMunicipiById(_model.Entitat.Id), mun);
                    mun.StartTracking();
                }
            }
            else
            {
                MessageBox.Show(objg.Mensaje, "Error", MessageBoxButton.OK, MessageBoxImage.Error);
            }
        }

        public void RefreshDatoActivo(System.Guid codigo)
        {
            // StopTracking acts on the entity held before the reload and StartTracking on the one
            // the model holds after InitModelById, which may be a different object.
            _model.Entitat.StopTracking();
            _model.InitModelById(codigo);
            _model.Entitat.StartTracking();
        }

        public void NuevoDato()
        {
            _model.NuevoDato();
        }

        public void BorrarDato()
        {
            ObjGlobal objg = _model.BorrarDato();
            if (objg.Estado)
            {
                MessageBox.Show(objg.Mensaje, "Exito", MessageBoxButton.OK, MessageBoxImage.Asterisk);
            }
            else
            {
                MessageBox.Show(objg.Mensaje, "Error", MessageBoxButton.OK, MessageBoxImage.Error);
            }
        }

        void _model_GetWPagCompleted(object sender, GetWPagCompletedEventArgs e)
        {
            View.SetBBValue(_model._nPag);
        }

        public void BusquedaTotal(string busqueda)
        {
            _model._busqueda = busqueda;
            ColDatos.Clear();
            _model._nPag = 0;
            _model.sqlAnd = string.Empty;

            // The page count comes from the model after the search text is set. The view then
            // receives the presenter's own base-class _nPag, not the model's page that was just
            // reset to 0.
            _nPags = _model.GetNumPages();

            View.SetVisibilityBB(_nPags, _nPag);

            _model.GetWPagAsync();
        }

        public void ConsultaProvincia()
        {
            frmConsulta consulta = new frmConsulta();
            string[] resposta = consulta.consulta(
                new string[] { "Codigo", "Descripcion" },
                new string[] { "Código", "Descripción" },
                "Provincias", "");
            // The dialog returns the picked row's first column. An empty value clears the
            // province, and anything else loads the province by that code.
            if (resposta[0].ToString() != "")
                _model.GetProvinciaById(resposta[0]);
            else
                _model.Entitat.Provincia = null;
        }

        public void ConsultaPais()
        {
            frmConsulta consulta = new frmConsulta();
            string[] resposta = consulta.consulta(
                new string[] { "Id_isonum", "Descripcion" },
                new string[] { "Identificador", "Descripción" },
                "Paises", "");
            if (resposta[0].ToString() != string.Empty)
                _model.GetPaisById(resposta[0]);
            else
                _model.Entitat.Pais = null;
        }

        public void GetComarcaById(string comarca)
        {
            _model.GetComarcaById(comarca);
        }
    }
}
