/*
 * Holds one editable Centro entity and a list of V_Centros rows, and runs its create, save, delete
 * and reload through service calls, reporting each outcome as a message in
 * LiteralManager.LiteralList. NuevoDato swaps in a fresh entity marked Added with a free code
 * already filled in. Guardar and Borrar then branch on that change-tracker state: saving an Added
 * entity takes the caller's code and runs a duplicate check, while deleting an Added entity is
 * refused. RefreshEntity swaps in the stored copy. Each time the entity is replaced, tracking is
 * stopped on the old instance and started on the new one.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using CalreNix;
using System.Collections.ObjectModel;
using Aplicacion.Extensions;
using Globales;
using BelteFen;

namespace Aplicacion.Model
{
    internal class CentrosModel : BaseModel<Centro, V_Centros>
    {
        #region Variables Maestro

        /// <summary>
        /// Backing field for Entitat. NuevoDato and RefreshEntity replace it with a new instance
        /// rather than changing it, and OnClose sets it to null.
        /// </summary>
        private Centro _Entitat;
        public override Centro Entitat { get { return _Entitat; } }

        public override TipoObjeto Tipo
        {
            get { return TipoObjeto.Centros; }
        }

        /// <summary>
        /// Exposes the list itself rather than a copy, so Borrar's removal of a deleted row shows
        /// in any view bound to it.
        /// </summary>
        public override ObservableCollection<V_Centros> ColDatos { get { return this._colDatos; } }
        private ObservableCollection<V_Centros> _colDatos = new ObservableCollection<V_Centros>();

        #endregion

        public CentrosModel() : base()
        {
            _Entitat = new Centro();
        }

        public void NuevoDato()
        {
            // Tracking is stopped on the outgoing instance before it is replaced. The new one is
            // marked Added before StartTracking, and that Added state is what Guardar and both
            // validators test.
            Entitat.StopTracking();
            _Entitat = new Centro(); 
            // Cast to int to fit Codigo; Guardar later overwrites it with the code passed in while
            // the entity is still Added.
            Entitat.Codigo = (int)fhw.ProxiGetNumeroLibre(TipoObjeto.Centro);
            Entitat.MarkAsAdded();
            Entitat.StartTracking();
            Entitat.PuedeCerrar = true;
        }

        /// <summary>
        /// The codigo argument is only used for an Added entity; for an existing one it is ignored.
        /// Validation errors stop the save before any service call is made.
        /// </summary>
        public void Guardar(int codigo)
        {
            try
            {
                if (Entitat.ChangeTracker.State == ObjectState.Added)
                {
                    Entitat.Codigo = codigo;
                }
                if (validateEntitat())
                {
                    ObjGlobal obj = new ObjGlobal(Entitat);
                    ObjGlobal result = fhw.ProxiUpdateObjetoGlobal(TipoObjeto.Centro, obj);
                    if (!result.Estado)
                    {
                        LiteralManager.LiteralList.AddError(result.Mensaje);
                    }
                    else
                    {
                        LiteralManager.LiteralList.Add("Guardado correctamente");
                        // Reloads the shared Centro collection after a successful save; the local
                        // ColDatos list is not touched here.
                        OAS.CargaColeccionSiEstaVacia(TipoObjeto.Centro, true);
                    }
                }
            }
            catch (Exception ex)
            {
                LiteralManager.LiteralList.AddError(ex.Message.ToString());
                // On an exception the proxy is aborted here, whereas Borrar closes it after every
                // path.
                fhw.Proxi.Abort();
            }

        }

        public void Borrar()
        {
            try
            {
                // The else branch runs only when validateDeleteEntitat returns false, which
                // happens solely for an Added entity.
                if (validateDeleteEntitat())
                {
                    Entitat.MarkAsDeleted();
                    ObjGlobal obj = new ObjGlobal(Entitat);
                    ObjGlobal result = fhw.ProxiUpdateObjetoGlobal(TipoObjeto.Centro, obj);

                    if (result.Estado)
                    {
                        LiteralManager.LiteralList.Add("La operación se ha realizado correctamente", TypeLiteralEnum.Information);
                        // First throws if no row in ColDatos has this code; the catch below then
                        // reports it even though the service call already returned success.
                        var delvariedad = _colDatos.Where(obj => obj.Codigo == Entitat.Codigo).First();
                        _colDatos.Remove(delvariedad);
                    }
                    else
                    {
                        LiteralManager.LiteralList.Add(result.Mensaje, TypeLiteralEnum.Error);
                    }
                }
                else { LiteralManager.LiteralList.AddError("El centro tiene registros que lo referencian y no puede ser eliminado"); }
            }
            catch (Exception ex)
            {
                LiteralManager.LiteralList.AddError(ex.Message);
            }
            // Runs on every path, including after a caught exception.
            fhw.Close();
        }

        /// <summary>
        /// Valida los datos del centro
        /// </summary>
        /// <returns></returns>
        private bool validateEntitat()
        {
            if (Entitat.Codigo == 0)
            {
                LiteralManager.LiteralList.AddError("Indique un código diferente de 0");
            }

            if (string.IsNullOrEmpty(Entitat.Descripcion))
            {
                LiteralManager.LiteralList.AddError("Indique la descripción");
            }


            // The duplicate lookup runs only for new entities. For example, an Added entity with
            // Codigo 5 gets the error if a Centro with id 5 already exists. Editing an existing
            // entity never queries.
            if (Entitat.ChangeTracker.State == ObjectState.Added)
            {
                if (OAS.Servicio.ProxiExisteByIdGlobal(TipoObjeto.Centro, new ObjGlobal(Entitat)))
                {

                    LiteralManager.LiteralList.AddError("Ya existe una sección con el codigo seleccionado");
                }
            }
            return !LiteralManager.HasErrors();
        }

        /// <summary>
        /// Returns false only for an Added entity; any other state may be deleted.
        /// </summary>
        private bool validateDeleteEntitat()
        {
            if (Entitat.ChangeTracker.State == ObjectState.Added)
                return false;

            return true;
        }

        /// <summary>
        /// Discards unsaved edits by replacing the instance with the stored copy for codigo, then
        /// starts tracking on that copy.
        /// </summary>
        public void RefreshEntity(int codigo)
        {
            Entitat.StopTracking();
            this._Entitat = fhw.Proxi.Centro_GetById_AutoClose(codigo);
            Entitat.StartTracking();
        }


        /// <summary>
        /// Afterwards Entitat and ColDatos are null, so NuevoDato, Guardar or Borrar called after
        /// this throw when they dereference them.
        /// </summary>
        public void OnClose()
        {
            base.OnClose();
            _Entitat = null;
            _colDatos = null;
        }
    }
}
