/*
 * Manages notes for a form through a NotasModel. Formulario is stored on the model, GetDatos and
 * ColDatos deal with the list, and RefreshEntity loads the given note. NuevoDato, GuardarDato and
 * Borrar forward creation, saving and deletion to the model.
 */
using System.Collections.Generic;
using Aplicacion.Interfaces;
using Aplicacion.Model;
using BelteFen;
using Globales;
using Aplicacion.EventsArgs;

namespace Aplicacion.Presenters
{
    internal class NotasPresenter : BasePresenter<INotas>
    {
        #region Variables privadas
        private NotasModel _model;
        #endregion Variables privadas

        #region Properties

        public NotasDto Entitat
        {
            get { return this._model.Entitat; }            
        }

        public List<NotasDto> ColDatos
        {
            get { return this._model.ColDatos; }
        }

        /// <summary>
        /// Reads and writes the model's own property, so no separate copy is kept in the presenter.
        /// </summary>
        public string Formulario
        {
            get { return this._model.Formulario; }
            set { this._model.Formulario = value; }
        }
        #endregion Properties

        #region Constructores
        public NotasPresenter(INotas view)
            : base(view)
        {
            _model = new NotasModel();
        }
        #endregion

        #region Methods
        public void NuevoDato()
        {
            _model.NuevoDato();
        }

        public void Borrar()
        {
            _model.Borrar();
        }

        /// <summary>
        /// Passes the whole NotasDto to the model rather than a key.
        /// </summary>
        public void RefreshEntity(NotasDto reg)
        {                       
            _model.RefreshEntity(reg);
        }

        /// <summary>
        /// Named differently here, but it calls the model's Guardar.
        /// </summary>
        public void GuardarDato()
        {
            _model.Guardar();
        }

        public void GetDatos()
        {
            _model.GetDatos();
        }
        #endregion        
    }
}
