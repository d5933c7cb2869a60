/*
 * Manages user records keyed by an Int32 code and identified by Username, through one tracked
 * entity. NuevoDato reserves a free code from fhw and clears the name. Guardar validates and sends
 * the entity. Borrar sends it marked as deleted and drops it from ColDatos. A successful save only
 * posts a message and neither reloads nor updates any collection. Exceptions in Guardar and Borrar
 * are reported and the fhw proxy is aborted.
 */
using CalreNix;
using Globales;
using System;
using System.Collections.ObjectModel;
using System.Linq;
using System.Data;
using System.Collections.Generic;
using BelteFen;
using Aplicacion.Extensions;
using static Aplicacion.Extensions.LiteralManager;

namespace Aplicacion.Model
{
    class UsersModel : BaseModel<User, User>
    {
        private User _Entitat;
        public override User Entitat { get { return _Entitat; } }
        public override TipoObjeto Tipo
        {
            get { return TipoObjeto.Users; }
        }
        private ObservableCollection<User> _colDatos = new ObservableCollection<User>();
        public override ObservableCollection<User> ColDatos { get { return _colDatos; } }

        public UsersModel()
        {
            _Entitat = new User();
        }
        public void NuevoDato()
        {
            Entitat.StopTracking();
            Entitat.MarkAsAdded();
            // The free code from the service is cast straight to Int32, with no fallback value.
            Entitat.Codigo = (Int32)fhw.ProxiGetNumeroLibre(Tipo);
            ClearDatos();
            Entitat.StartTracking();

            // PuedeCerrar is set after StartTracking, unlike the fields reset above.
            Entitat.PuedeCerrar = true;
        }

        private void ClearDatos()
        {
            // Username becomes an empty string, which validateEntitat rejects, so a new user
            // cannot be saved without a name.
            Entitat.Username = string.Empty;
        }

        public void Guardar(Int32 codigo)
        {
            try
            {
                if (Entitat.ChangeTracker.State == ObjectState.Added)
                {
                    // Only a new user takes the code argument; a saved user keeps its key.
                    Entitat.Codigo = codigo;
                }
                if (validateEntitat())
                {
                    ObjGlobal objGlobal = new ObjGlobal(Entitat);
                    ObjGlobal objGlobalResult = fhw.ProxiUpdateObjetoGlobal(Tipo, objGlobal);
                    if (!objGlobalResult.Estado) { LiteralManager.LiteralList.AddError(objGlobalResult.Mensaje); }
                    else
                    {
                        LiteralManager.LiteralList.Add("Guardado correctamente");
                    }
                }
            }
            catch (Exception ex)
            {
                LiteralManager.LiteralList.AddError(ex.Message.ToString());
                // The proxy is aborted after any exception, including one raised during
                // validation.
                fhw.Proxi.Abort();
            }
        }
        public void Borrar()
        {
            try
            {
                if (validateDeleteEntitat())
                {
                    Entitat.MarkAsDeleted();
                    ObjGlobal objGlobal = new ObjGlobal(Entitat);
                    ObjGlobal objGlobalResult = fhw.ProxiUpdateObjetoGlobal(Tipo, objGlobal);

                    if (objGlobalResult.Estado)
                    {
                        LiteralManager.LiteralList.Add("La operación se ha realizado correctamente", TypeLiteralEnum.Information);
                        // First throws if no list item has this code; the catch then reports it
                        // and aborts the proxy.
                        User entityIndex = _colDatos.Where(obj => obj.Codigo == Entitat.Codigo).First();
                        _colDatos.Remove(entityIndex);
                    }
                    else
                    {
                        LiteralManager.LiteralList.Add(objGlobalResult.Mensaje, TypeLiteralEnum.Error);
                    }
                }
                else
                {
                    LiteralManager.LiteralList.AddError("El tipo tiene registros que la referencian y no puede ser eliminada");
                }
            }
            catch (Exception ex)
            {
                LiteralManager.LiteralList.AddError(ex.Message);
                fhw.Proxi.Abort();
            }
        }

        private bool validateEntitat()
        {
            // The code checks apply only to new users, while Username is checked on every save.
            if (Entitat.ChangeTracker.State == ObjectState.Added)
            {
                // Zero passes this test: Codigo 0 is accepted and -1 is rejected.
                if (Entitat.Codigo < 0) { LiteralManager.LiteralList.AddError("Indique un código"); }

                if (fhw.ProxiExisteByIdGlobal(TipoObjeto.Users, new ObjGlobal(Entitat)))
                {
                    LiteralManager.LiteralList.AddError("Ya existe un usuario con el codigo seleccionado");
                }
            }
            if (String.IsNullOrEmpty(Entitat.Username)) { LiteralManager.LiteralList.AddError("Indique una descripción"); }
            // Errors posted before this call also count, because HasErrors checks the whole list.
            return !LiteralManager.HasErrors();
        }
        private bool validateDeleteEntitat()
        {
            if (Entitat.ChangeTracker.State == ObjectState.Added) return false;
            return true;
        }

        public void RefreshEntity(Int32 id)
        {
            Entitat.StopTracking();
            // Tracking is stopped on the old object and started on the newly loaded one that
            // replaces it.
            _Entitat = fhw.Proxi.User_GetById_AutoClose(id);
            Entitat.StartTracking();
        }


        public void OnClose()
        {
            base.OnClose();
            // Both getters return null after this point.
            _Entitat = null;
            _colDatos = null;
        }

    }
}
