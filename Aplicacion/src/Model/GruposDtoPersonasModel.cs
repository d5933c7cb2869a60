/*
 * Keeps one editable discount group for persons and an observable list, and saves and deletes
 * through a remote service. NuevoDato resets the current entity in place: marked Added, given the
 * service's next free number and a cleared description, with tracking paused. Guardar checks the
 * entity with validateEntitat before sending it, and on success only reports and asks OAS to
 * reload; the local list is left unchanged. Borrar refuses an entity still in Added state, and on
 * success removes the list item and reloads. Both catch exceptions, report the message and abort
 * the proxy.
 */
using System;
using System.Linq;
using CalreNix;
using Globales;
using System.Collections.ObjectModel;

namespace Aplicacion.Model
{
    /// <summary>
    /// Clase para gestionar los grupos de descuento de personas
    /// </summary>
    class GruposDtoPersonasModel : BaseModel<Personas_grupos_dto, Personas_grupos_dto>
    {
        private Personas_grupos_dto _Entitat = null;

        public override Personas_grupos_dto Entitat
        {
            get { return _Entitat; }
        }

        public override TipoObjeto Tipo
        {
            get { return TipoObjeto.F_PR_GruposDtoPersonas; }
        }

        public override ObservableCollection<Personas_grupos_dto> ColDatos
        {
            get { return _colDatos; }
        }

        private ObservableCollection<Personas_grupos_dto> _colDatos = new ObservableCollection<Personas_grupos_dto>();


        /// <summary>
        /// CONSTRUCTOR
        /// </summary>
        public GruposDtoPersonasModel()
        {
            _Entitat = new Personas_grupos_dto();
        }

        /// <summary>
        /// Método para inicializar un nuevo dato
        /// </summary>
        public void NuevoDato()
        {
            // The same entity object is reused rather than replaced. Tracking is off while it is
            // marked Added, numbered and cleared, so none of these steps is recorded as an edit.
            Entitat.StopTracking();
            Entitat.MarkAsAdded();
            short numeroLibre = fhw.ProxiGetNumeroLibre(Tipo).ToShort();
            // A free number of zero or below becomes 0. For example, -1 gives 0 and 5 stays 5.
            Entitat.Codigo = (short)(numeroLibre <= 0 ? 0 : numeroLibre);
            ClearDatos();
            Entitat.StartTracking();
        }

        /// <summary>
        /// Método para limpiar el dato
        /// </summary>
        void ClearDatos()
        {
            // Only Descripcion is cleared, so any other property keeps its value from before.
            Entitat.Descripcion = null;
        }

        /// <summary>
        /// Método para guardar el dato
        /// </summary>
        public void Guardar(short codigo)
        {
            try
            {
                // The caller's code overrides the one from NuevoDato only for an entity in Added
                // state.
                if (Entitat.ChangeTracker.State == ObjectState.Added)
                {
                    Entitat.Codigo = codigo;
                }
                // If validation fails nothing is sent. The errors it added remain in LiteralList
                // for display.
                if (validateEntitat())
                {
                    ObjGlobal ObjGlobal = new ObjGlobal(Entitat);
                    var ret = fhw.ProxiUpdateObjetoGlobal(Tipo, ObjGlobal);
                    if (ret.Estado)
                    {
                        // The message is fixed text, not ret.Mensaje. ColDatos is not updated on
                        // save, only the OAS reload runs.
                        Extensions.LiteralManager.LiteralList.Add("Guardado correctamente");
                        OAS.CargaColeccionSiEstaVacia(TipoObjeto.F_PR_GruposDtoPersonas, true);
                    }
                    else
                    {
                        Extensions.LiteralManager.LiteralList.AddError(ret.Mensaje);
                    }
                }
            }
            catch (Exception ex)
            {
                // Any exception in validation or the service call is shown and the proxy is
                // aborted. This method never calls fhw.Close.
                Extensions.LiteralManager.LiteralList.AddError(ex.Message.ToString());
                fhw.Proxi.Abort();
            }

        }
        /// <summary>
        /// Borra el objeto
        /// </summary>
        public void Borrar()
        {
            try
            {
                // Only an entity not in Added state, meaning one loaded or saved before, reaches
                // the delete call.
                if (validateDeleteEntitat())
                {

                    Entitat.MarkAsDeleted();
                    ObjGlobal ObjGlobal = new ObjGlobal(Entitat);
                    var ret = fhw.ProxiUpdateObjetoGlobal(Tipo, ObjGlobal);
                    if (ret.Estado)
                    {
                        Extensions.LiteralManager.LiteralList.Add("La operación se ha realizado correctamente", BelteFen.TypeLiteralEnum.Information);
                        // If no list item has this code, First() throws. The catch below then
                        // reports it and aborts the proxy, after the service has already deleted
                        // the record.
                        Personas_grupos_dto Personas_grupos_temp = _colDatos.Where(obj => obj.Codigo == Entitat.Codigo).First();
                        _colDatos.Remove(Personas_grupos_temp);
                        OAS.CargaColeccionSiEstaVacia(TipoObjeto.F_PR_GruposDtoPersonas, true);
                    }
                    else
                    {
                        Extensions.LiteralManager.LiteralList.Add(ret.Mensaje, BelteFen.TypeLiteralEnum.Error);
                    }
                }
                else
                {
                    Extensions.LiteralManager.LiteralList.AddError("El registro tiene registros que la referencian y no puede ser eliminado");
                }
            }
            catch (Exception ex)
            {
                Extensions.LiteralManager.LiteralList.AddError(ex.Message);
                fhw.Proxi.Abort();
            }
        }
        /// <summary>
        /// Valida que la entidad se pueda guardar
        /// </summary>
        /// <returns></returns>
        bool validateEntitat()
        {
            // Both checks run, so one call can add more than one error.
            if (string.IsNullOrEmpty(Entitat.Descripcion))
                Extensions.LiteralManager.LiteralList.AddError("Indique una descripción");

            if (Entitat.ChangeTracker.State == ObjectState.Added)
            {
                // The existence check runs only for new entities. It uses the code set in Guardar
                // just before.
                if (OAS.Servicio.ProxiExisteByIdGlobal(TipoObjeto.F_PR_GruposDtoPersonas, new ObjGlobal(Entitat)))
                    Extensions.LiteralManager.LiteralList.AddError("Ya existe un grupo descuento de personas con el codigo seleccionado");
            }
            // The result depends on LiteralManager.HasErrors rather than on a local flag.
            return !Extensions.LiteralManager.HasErrors();

        }
        /// <summary>
        /// Valida que la entidad se pueda eliminar
        /// </summary>
        /// <returns></returns>
        bool validateDeleteEntitat()
        {
            // An entity in Added state, for example right after NuevoDato, cannot be deleted. Any
            // other state is allowed.
            if (Entitat.ChangeTracker.State == ObjectState.Added)
                return false;
            return true;
        }

        /// <summary>
        /// Refrescar el objeto
        /// </summary>
        public void RefreshEntity(short codigo)
        {
            // Tracking is stopped on the outgoing entity and started on the fetched one. This
            // needs a non-null entity, so calling it after OnClose would throw.
            Entitat.StopTracking();
            _Entitat = fhw.Proxi.Personas_grupos_dto_GetById_AutoClose(codigo);
            Entitat.StartTracking();
        }

        /// <summary>
        /// Eventualmente se le pueden añadir acciones al cerrar
        /// </summary>
        public void OnClose()
        {
            // The base cleanup runs first, then both fields are nulled.
            base.OnClose();
            _Entitat = null;
            _colDatos = null;
        }
    } // endclass
}
