/*
 * Forwards a form's version-control requests to a ControlVersionesModel, which holds the incidence
 * types and the two incidence lists the form binds to. Unlike the maintenance presenters it
 * subscribes to no model event, so nothing here tells the form when the lists change. OnClose
 * closes the model and then releases it, after which any property read throws
 * NullReferenceException.
 */
using System.Collections.Generic;
using Aplicacion.Model;
using CalreNix;
using System.Windows;
using BelteFen;
using Globales;

namespace Aplicacion.Presenters
{
    class ControlVersionesPresenter : BasePresenter<IFormControl>
    {
        private ControlVersionesModel _model;

        /// <summary>
        /// Tipos de incidencia.
        /// </summary>
        public List<Tipo_incidencia> ListTipoIncidencia
        {
            get { return _model.ListTipoIncidencia; }
        }

        /// <summary>
        /// Lst de incidencias.
        /// </summary>
        public List<V_IncidenciaControl> DataSource
        {
            get { return _model.DataSource; }
        }

        /// <summary>
        /// Lst de incidencias.
        /// </summary>
        public List<V_IncidenciaControl> DataSourceMDB
        {
            get { return _model.DataSourceMDB; }
        }


        public ControlVersionesPresenter(IFormControl view) : base(view)
        {
            _model = new ControlVersionesModel();
        }

        public void InitializeCollections()
        {
            _model.InitializeCollections();
        }

        /// <summary>
        /// The project list, incidence string and file path go to the model unchanged, and the
        /// model decides how they select the rows.
        /// </summary>
        public void GetDataSource(List<string> proyectos, string incidencia, string file)
        {
            _model.GetDataSource(proyectos, incidencia, file);
       }

        public void GetVersionFinal()
        {
            _model.GetVersionFinal();
        }

        public void Update()
        {
            _model.Update();
        }

        public void OnClose()
        {
            _model.OnClose();
            // Dropping the reference after the model's own OnClose keeps this presenter from
            // reaching a closed model later.
            _model = null;
        }
    }
}
