/*
 * Manages unit records that have a code and a description, edited through one tracked entity.
 * NuevoDato takes a free code from fhw, Guardar validates and saves, and Borrar deletes. Both
 * reload the shared unit collection after success. ColDatos changes only when a deletion removes
 * an item. Any exception in Guardar or Borrar is reported and the fhw proxy is aborted.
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
    class UnidadesModel : BaseModel<Unidade, Unidade>
    {
        private Unidade _Entitat;
        public override Unidade Entitat { get { return _Entitat; } }
        public override TipoObjeto Tipo
        {
            get { return TipoObjeto.Unidades; }
        }
        private ObservableCollection<Unidade> _colDatos = new ObservableCollection<Unidade>();
        public override ObservableCollection<Unidade> ColDatos { get { return _colDatos; } }

        public UnidadesModel()
        {
            _Entitat = new Unidade();
        }
        public void NuevoDato()
        {
            Entitat.StopTracking();
            Entitat.MarkAsAdded();
            // There is no fallback to 0 here; the service result is cast straight to Int16.
            Int16 codigolibre = (Int16)fhw.ProxiGetNumeroLibre(Tipo);
            Entitat.Codigo = codigolibre;
            ClearDatos();
            Entitat.StartTracking();
        }

        private void ClearDatos()
        {
            Entitat.Descripcion = null;
        }

        public void Guardar(Int16 codigo)
        {
            try
            {
                // The code argument is used only while the entity is still Added.
                if (Entitat.ChangeTracker.State == ObjectState.Added)
                {
                    Entitat.Codigo = codigo;
                }
                if (validateEntitat())
                {
                    ObjGlobal objGlobal = new ObjGlobal(Entitat);
                    ObjGlobal objGlobalResult = fhw.ProxiUpdateObjetoGlobal(Tipo, objGlobal);
                    // On failure the server's message is posted as an error and nothing is
                    // reloaded.
                    if (!objGlobalResult.Estado) { LiteralManager.LiteralList.AddError(objGlobalResult.Mensaje); }
                    else
                    {
                        LiteralManager.LiteralList.Add("Guardado correctamente");
                        OAS.CargaColeccionSiEstaVacia(TipoObjeto.Unidades, true);
                    }
                }
            }
            catch (Exception ex)
            {
                LiteralManager.LiteralList.AddError(ex.Message.ToString());
                // The proxy is aborted after any exception here, including one thrown by
                // validation or by the collection reload.
                fhw.Proxi.Abort();
            }
        }
        public void Borrar()
        {
            try
            {
                // Deletion is refused only for a record still marked Added.
                if (validateDeleteEntitat())
                {
                    Entitat.MarkAsDeleted();
                    ObjGlobal objGlobal = new ObjGlobal(Entitat);
                    ObjGlobal objGlobalResult = fhw.ProxiUpdateObjetoGlobal(Tipo, objGlobal);

                    if (objGlobalResult.Estado)
                    {
                        LiteralManager.LiteralList.Add("La operación se ha realizado correctamente", TypeLiteralEnum.Information);
                        // First throws if the list lacks this code; the catch then reports it and
                        // aborts the proxy.
                        Unidade entityIndex = _colDatos.Where(obj => obj.Codigo == Entitat.Codigo).First();
                        _colDatos.Remove(entityIndex);
                        OAS.CargaColeccionSiEstaVacia(TipoObjeto.Unidades, true);
                    }
                    else
                    {
                        LiteralManager.LiteralList.Add(objGlobalResult.Mensaje, TypeLiteralEnum.Error);
                    }
                }
                else
                {
                    LiteralManager.LiteralList.AddError("La plantilla tiene registros que la referencian y no puede ser eliminada");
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
            // Descripcion is required on every save, whether the record is new or already stored.
            if (String.IsNullOrEmpty(Entitat.Descripcion)) { LiteralManager.LiteralList.AddError("Indique la descripción de la entidad bancaria"); }

            // The duplicate check applies only to new records, so an existing record may keep its
            // own code.
            if (Entitat.ChangeTracker.State == ObjectState.Added &&
                fhw.ProxiExisteByIdGlobal(TipoObjeto.Unidades, new ObjGlobal(Entitat)))
            {
                LiteralManager.LiteralList.AddError("Ya existe una Entidad bancaria con el codigo seleccionado");
            }
            // Errors already in the LiteralManager list from earlier also make this return false.
            return !LiteralManager.HasErrors();
        }
        private bool validateDeleteEntitat()
        {
            if (Entitat.ChangeTracker.State == ObjectState.Added) return false;
            return true;
        }

        public void RefreshEntity(Int16 codigo)
        {
            // Tracking is stopped on the current object and started on the freshly loaded one that
            // replaces it.
            Entitat.StopTracking();
            _Entitat = fhw.Proxi.Unidade_GetById_AutoClose(codigo);
            Entitat.StartTracking();
        }


        public void OnClose()
        {
            // Only the two references are released here; both getters return null afterwards.
            _Entitat = null;
            _colDatos = null;
        }

    }
}
