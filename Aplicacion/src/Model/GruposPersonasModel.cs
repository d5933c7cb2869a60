using CalreNix;
using Globales;
using System;
using System.Collections.ObjectModel;
using System.Linq;

namespace Aplicacion.Model
{
    /// <summary>
    /// Modelo para la gestión de los grupos de personas
    /// </summary>
    class GruposPersonasModel : BaseModel<Personas_grupos, Personas_grupos>
    {
        private Personas_grupos _Entitat = null;

        public override Personas_grupos Entitat
        {
            get { return _Entitat; }
        }

        public override TipoObjeto Tipo
        {
            get { return TipoObjeto.F_PR_GruposPersonas; }
        }

        public override ObservableCollection<Personas_grupos> ColDatos
        {
            get { return _colDatos; }
        }

        private ObservableCollection<Personas_grupos> _colDatos = new ObservableCollection<Personas_grupos>();


        /// <summary>
        /// CONSTRUCTOR
        /// </summary>
        public GruposPersonasModel()
        {
            _Entitat = new Personas_grupos();
        }

        /// <summary>
        /// Método para inicializar un nuevo dato
        /// </summary>
        public void NuevoDato()
        {
            // A fresh entity is created. Tracking stops while it is marked Added, renumbered and
            // cleared, so these steps are not recorded as edits. It restarts at the end.
            _Entitat = new Personas_grupos();
            Entitat.StopTracking();
            Entitat.MarkAsAdded();
            // The free number is cast to int. A value of zero or below becomes 0; for example, -3
            // gives 0 and 12 stays 12.
            int numeroLibre = (int)fhw.ProxiGetNumeroLibre(TipoObjeto.F_PR_GruposPersonas);
            Entitat.Codigo = numeroLibre > 0 ? numeroLibre : 0;
            ClearDatos();
            Entitat.StartTracking();
        }

        /// <summary>
        /// Método para limpiar el dato
        /// </summary>
        void ClearDatos()
        {
            Entitat.Descripcion = null;
        }

        /// <summary>
        /// Método para guardar el dato
        /// </summary>
        public void Guardar(int codigo)
        {
            // Only a record still marked Added takes the code passed in. Existing records keep
            // their code.
            if (Entitat.ChangeTracker.State == ObjectState.Added)
            {
                Entitat.Codigo = codigo;
            }
            ObjGlobal ObjGlobal = new ObjGlobal(Entitat);
            var ret = fhw.ProxiUpdateObjetoGlobal(Tipo, ObjGlobal);
            if (ret.Estado)
            {
                Extensions.LiteralManager.LiteralList.Add(ret.Mensaje, BelteFen.TypeLiteralEnum.Information);

                // The on-screen list is matched by Codigo. A new record is appended, and an
                // existing one is updated in place.
                Personas_grupos Personas_grupos_temp = _colDatos.Where(p => p.Codigo == Entitat.Codigo).FirstOrDefault();
                if (Personas_grupos_temp == null)
                {
                    _colDatos.Add(Entitat);     // Si no existe lo añadimos
                }
                else
                {
                    // Tracking is paused during the copy, so the listed item is not marked as
                    // modified.
                    Personas_grupos_temp.StopTracking();
                    Globales.Funciones.CopiaObj(Entitat, Personas_grupos_temp);    // Copiamos el objeto
                    Personas_grupos_temp.StartTracking();
                }
                // The shared cache is reloaded after a successful save, so other screens see the
                // change.
                OAS.CargaColeccionSiEstaVacia(TipoObjeto.F_PR_GruposPersonas, true);
            }
            else
            {
                Extensions.LiteralManager.LiteralList.Add(ret.Mensaje, BelteFen.TypeLiteralEnum.Error);
            }
            // The proxy is closed whether the save succeeded or failed.
            fhw.Close();
        }

        /// <summary>
        /// Método para borrar el dato
        /// </summary>
        public void Borrar()
        {
            try
            {
                // A record that was never saved (still Added) cannot be deleted. In that case the
                // user gets the message about referencing records.
                if (validateDeleteEntitat())
                {

                    // Marking the entity as deleted makes the same update call remove it on the
                    // server.
                    Entitat.MarkAsDeleted();
                    ObjGlobal ObjGlobal = new ObjGlobal(Entitat);
                    var ret = fhw.ProxiUpdateObjetoGlobal(Tipo, ObjGlobal);
                    if (ret.Estado)
                    {
                        Extensions.LiteralManager.LiteralList.Add("La operación se ha realizado correctamente", BelteFen.TypeLiteralEnum.Information);
                        // First expects the deleted record to be present in the on-screen list.
                        Personas_grupos Personas_grupos_temp = _colDatos.Where(obj => obj.Codigo == Entitat.Codigo).First();
                        _colDatos.Remove(Personas_grupos_temp);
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
                // Any exception is shown as an error and the proxy is aborted, so the next call
                // starts from a fresh channel.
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
            // Errors accumulate in the shared literal list. The result is false if that list holds
            // any error, including earlier ones.
            if (string.IsNullOrEmpty(Entitat.Descripcion))
                Extensions.LiteralManager.LiteralList.AddError("Indique una descripción");

            if (Entitat.ChangeTracker.State == ObjectState.Added)
            {
                // The duplicate code check applies only to new records.
                if (OAS.Servicio.ProxiExisteByIdGlobal(TipoObjeto.F_PR_GruposPersonas, new ObjGlobal(Entitat)))
                    Extensions.LiteralManager.LiteralList.AddError("Ya existe un grupo contable de personas con el codigo seleccionado");
            }
            return !Extensions.LiteralManager.HasErrors();

        }
        /// <summary>
        /// Valida que la entidad se pueda eliminar
        /// </summary>
        /// <returns></returns>
        bool validateDeleteEntitat()
        {
            // Only the Added state blocks deletion. Any other state is passed on to the service.
            if (Entitat.ChangeTracker.State == ObjectState.Added)
                return false;
            return true;
        }

        /// <summary>
        /// Método para refrescar el objeto
        /// </summary>
        public void RefreshEntity(int codigo)
        {
            // Tracking is stopped on the old entity and started on the newly loaded one, so it
            // begins with no recorded changes.
            Entitat.StopTracking();
            _Entitat = fhw.Proxi.Personas_grupos_GetById_AutoClose(codigo);
            Entitat.StartTracking();
        }

        /// <summary>
        /// Eventualmente se le pueden añadir acciones al cerrar
        /// </summary>
        public void OnClose()
        {
            base.OnClose();
            // References are released on close, so the model must not be used afterwards.
            _Entitat = null;
            _colDatos = null;
        }
    } // endclass
}
