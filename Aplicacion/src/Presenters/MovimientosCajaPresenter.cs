/*
 * Edits one cash movement record by forwarding every action to a MovimientosCajaModel: load by
 * code, start a new record, validate, save or delete. The entity, its state and the read-only set
 * of locked fields are read from the model on each access. This way the view always sees the
 * model's current values.
 */
using System;
using Aplicacion.EventsArgs;
using Aplicacion.Interfaces;
using Aplicacion.Model;
using BelteFen;
using Globales;
using CalreNix;
using System.Collections.Generic;

namespace Aplicacion.Presenters
{   
    internal class MovimientosCajaPresenter : BasePresenter<IFormControl>
    {
        #region Variables privadas
        private MovimientosCajaModel _model;
        #endregion Variables privadas

        #region Properties
        public Movimientos_cajaDto Entitat
        {
            get { return _model.Entitat; }
        }

        public MovimientoCajaEstadoDto EstadoFicha
        {
            get { return _model.EstadoFicha; }
        }

        /// <summary>
        /// Exposed as IReadOnlyCollection, so callers of this property cannot add or remove locked
        /// fields through it.
        /// </summary>
        public IReadOnlyCollection<string> CamposBloqueados
        {
            get { return _model.CamposBloqueados; }
        }
        #endregion
        #region Constructores
        public MovimientosCajaPresenter(IFormControl view)
            : base(view)
        {
            _model = new MovimientosCajaModel();            
        }
        #endregion

        #region Methods
        public bool validateEntitat()
        {
            return _model.validateEntitat();
        }

        public void RefreshEntity(long codigo)
        {
             _model.RefreshEntity(codigo);
        }

        public void NuevoDato()
        {
            _model.NuevoDato();
        }

        /// <summary>
        /// Overload that hands a terminal and a date to the model for the new record, instead of
        /// the parameterless NuevoDato.
        /// </summary>
        public void NuevoDato(short terminal, DateTime fecha)
        {
            _model.NuevoDato(terminal, fecha);
        }

        public void Guardar()
        {
            _model.Guardar();
        }

        public void Borrar()
        {
            _model.Borrar();
        }

        #endregion
    }
}
