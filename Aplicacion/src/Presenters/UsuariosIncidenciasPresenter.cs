/*
 * Backs a form that manages users' incident settings. The lists of users, people, incident types
 * and incidents are read from a UsuariosIncidenciasModel, and the edit calls are forwarded to it.
 * Each list property returns the model's instance at the moment it is read, not a copy taken
 * earlier. Callers therefore see whatever the model holds after InitializeCollections or
 * RefreshEntity.
 */
using System.Collections.Generic;
using Aplicacion.Model;
using BelteFen;
using CalreNix;

namespace Aplicacion.Presenters
{
    internal class UsuariosIncidenciasPresenter : BasePresenter<IFormControl>
    {
        UsuariosIncidenciasModel _model;
        
        /// <summary>
        /// Read through on every access, so it reflects the entity the model holds after the latest
        /// RefreshEntity.
        /// </summary>
        public UsuariosDto Entitat { get { return _model.Entitat; } }
        public List<Usuario_incidencia> ListIncidencias { get { return _model.ListIncidencias;} }
        public List <string> ListPersonas { get { return _model.ListPersonas;} }
        public List<UsuariosDto> ListUsuarios { get { return _model.ListUsuarios; } }
        public List <Tipo_incidenciaDto> ListTipoIncidencia { get { return _model.ListTipoIncidencia;} }

        public UsuariosIncidenciasPresenter(IFormControl view) : base(view)
        {
             _model = new UsuariosIncidenciasModel();
        }

        public void InitializeCollections()
        {
            _model.InitializeCollections();
        }

        /// <summary>
        /// Takes the user as a string. What the model loads for it is then read through Entitat.
        /// </summary>
        public void RefreshEntity(string usuario)
        {
            _model.RefreshEntity(usuario);
        }

        public void OnClose()
        {
            _model.OnClose();
            _model = null;
        }
         
        public void NuevoTipo(string tipoIncidencia)
        {
            _model.NuevoTipo(tipoIncidencia);
        }

        public void DeleteTipo(string tipoIncidencia)
        {
            _model.DeleteTipo(tipoIncidencia);
        }

        /// <summary>
        /// The caller's list instance itself is passed to the model.
        /// </summary>
        public void Update(List<string> PersonasSelected)
        {
            _model.Update(PersonasSelected);
        }

    }
}
