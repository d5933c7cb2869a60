/*
 * Edits one campaign at a time and keeps a local list of campaigns in step with the server.
 * NuevoDato resets the single tracked entity to a new Added record. Guardar and Borrar wrap that
 * entity in an ObjGlobal, send it through fhw.ProxiUpdateObjetoGlobal, report the result through
 * LiteralManager and, on success, mirror it into ColDatos. RefreshEntity swaps in a fresh copy
 * from the server. OnClose drops both the entity and the list.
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
    class CampañasModel : BaseModel<Campañas, Campañas>
    {
        private Campañas _Entitat;
        public override Campañas Entitat { get { return _Entitat; } }
        public override TipoObjeto Tipo
        {
            get { return TipoObjeto.Campañas; }
        }
        private ObservableCollection<Campañas> _colDatos = new ObservableCollection<Campañas>();
        public override ObservableCollection<Campañas> ColDatos { get { return _colDatos; } }

        public CampañasModel()
        {
            // Starts with an empty campaign so that Entitat can be edited before anything is
            // loaded.
            _Entitat = new Campañas();
        }
        public void NuevoDato()
        {
            Entitat.StopTracking();
            // The Added state is what Guardar checks before overwriting Codigo, and what
            // validateDeleteEntitat checks before refusing a deletion.
            Entitat.MarkAsAdded();
            // Codigo stays at 0 here; the real code arrives later as the argument to Guardar.
            Entitat.Codigo = 0;
            ClearDatos();
            Entitat.StartTracking();
            Entitat.PuedeCerrar = true;
        }

        private void ClearDatos()
        {
            Entitat.Descripcion = null;
        }

        public void Guardar(Int32 codigoCampaña)
        {
            // Only a new record takes the caller's code. For a loaded record the argument is
            // ignored, so its key cannot change.
            if (Entitat.ChangeTracker.State == ObjectState.Added)
            {
                Entitat.Codigo = codigoCampaña;
            }
            ObjGlobal objGlobal = new ObjGlobal(Entitat);
            // No try block surrounds this call, so an exception from the proxy reaches the caller
            // and the Close below does not run.
            ObjGlobal objGlobalResult = fhw.ProxiUpdateObjetoGlobal(Tipo, objGlobal);
            if (objGlobalResult.Estado)
            {
                LiteralManager.LiteralList.Add(objGlobalResult.Mensaje, TypeLiteralEnum.Information);
                // Example: with campaigns 1 and 2 in the list, saving code 3 adds a copy, while
                // saving code 2 overwrites item 2 in place, so anything holding that object sees
                // the new values.
                var CampañaEnColeccion = _colDatos.Where(p => p.Codigo == Entitat.Codigo).FirstOrDefault();
                if (CampañaEnColeccion == null)
                {
                    // A copy of Entitat is added to the list, so later edits to Entitat's fields
                    // do not change the list item. CopiaObj also hands the copy Entitat's change
                    // tracker, so Entitat's tracking is paused while the collections are copied.
                    var nuevaCampaña = new Campañas();
                    Entitat.StopTracking();
                    Funciones.CopiaObj(Entitat, nuevaCampaña);
                    Entitat.StartTracking();
                    _colDatos.Add(nuevaCampaña);
                }
                else
                {
                    CampañaEnColeccion.StopTracking();
                    Funciones.CopiaObj(Entitat, CampañaEnColeccion);
                    CampañaEnColeccion.StartTracking();
                }

                // Besides the local list, the campaign collection kept by OAS is passed to
                // CargaColeccionSiEstaVacia with the flag set to true.
                OAS.CargaColeccionSiEstaVacia(TipoObjeto.Campañas, true);
            }
            else { LiteralManager.LiteralList.Add(objGlobalResult.Mensaje, TypeLiteralEnum.Error); }
            // Close runs on both the success branch and the error branch.
            fhw.Close();
        }

        public void Borrar()
        {
            try
            {
                // validateDeleteEntitat refuses only a record still in the Added state, that is,
                // one not yet saved.
                if (validateDeleteEntitat())
                {
                    Entitat.MarkAsDeleted();
                    ObjGlobal objGlobal = new ObjGlobal(Entitat);
                    ObjGlobal objGlobalResult = fhw.ProxiUpdateObjetoGlobal(Tipo, objGlobal);

                    if (objGlobalResult.Estado)
                    {
                        LiteralManager.LiteralList.Add(objGlobalResult.Mensaje, TypeLiteralEnum.Information);
                        // First throws when no list item has this code. The catch then posts the
                        // exception text and aborts the OAS service proxy, and fhw.Close is not
                        // reached.
                        Campañas entityIndex = _colDatos.Where(obj => obj.Codigo == Entitat.Codigo).First();
                        _colDatos.Remove(entityIndex);
                    }
                    else
                    {
                        LiteralManager.LiteralList.Add(objGlobalResult.Mensaje, TypeLiteralEnum.Error);
                    }
                    fhw.Close();
                }
                else
                {
                    LiteralManager.LiteralList.AddError("La sección tiene registros que la referencian y no puede ser eliminada");
                }
            }
            catch (Exception ex)
            {
                LiteralManager.LiteralList.AddError(ex.Message);
                OAS.Servicio.Proxi.Abort();
            }
        }

        private bool validateEntitat()
        {
            if (String.IsNullOrEmpty(Entitat.Descripcion)) { LiteralManager.LiteralList.AddError("Indique la descripción"); }
            // The duplicate-code check runs only for new records, and it goes through OAS.Servicio
            // rather than fhw.
            if (Entitat.ChangeTracker.State == ObjectState.Added &&
                OAS.Servicio.ProxiExisteByIdGlobal(TipoObjeto.Campañas, new ObjGlobal(Entitat)))
            {
                LiteralManager.LiteralList.AddError("Ya existe una campaña con ese codigo");
            }
            // HasErrors looks at the whole LiteralManager list, so errors already posted before
            // this call also make it return false.
            return !LiteralManager.HasErrors();
        }
        private bool validateDeleteEntitat()
        {
            if (Entitat.ChangeTracker.State == ObjectState.Added) return false;
            return true;
        }

        public void RefreshEntity(int codigo)
        {
            // Only the reference is replaced, so anything holding the previous Entitat keeps the
            // old object.
            _Entitat = fhw.Proxi.Campañas_GetById_AutoClose(codigo);
        }

        public void OnClose()
        {
            base.OnClose();
            // Both getters now return null, so any later call that reads Entitat or ColDatos
            // dereferences null.
            _Entitat = null;
            _colDatos = null;
        }

        public List<Seccione> GetSecciones()
        {
            // Fetches every section through the global service and deserializes the payload into a
            // list; the campaign entity plays no part in it.
            return OAS.Servicio.ProxiGetAllGlobal(TipoObjeto.Secciones).DeSerializa<List<Seccione>>();
        }
    }
}
