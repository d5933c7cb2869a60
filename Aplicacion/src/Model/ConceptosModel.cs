/*
 * Manages concept records, each with a code, a description and a Debe_haber value, through one
 * tracked entity at a time. NuevoDato asks the service for a free code and blanks the entity.
 * Guardar validates and sends it, Borrar sends it marked as deleted, and both reload the shared
 * concept collection on success. Saving leaves ColDatos untouched. Exceptions are caught and
 * reported through LiteralManager without closing or aborting the proxy.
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
    class ConceptosModel : BaseModel<Concepto, Concepto>
    {
        private Concepto _Entitat;
        public override Concepto Entitat { get { return _Entitat; } }
        public override TipoObjeto Tipo
        {
            get { return TipoObjeto.Conceptos; }
        }
        private ObservableCollection<Concepto> _colDatos = new ObservableCollection<Concepto>();
        public override ObservableCollection<Concepto> ColDatos { get { return _colDatos; } }

        public ConceptosModel()
        {
            _Entitat = new Concepto();
        }
        public void NuevoDato()
        {
            Entitat.StopTracking();
            Entitat.MarkAsAdded();
            // The as short? conversion yields null when the service returns null or anything other
            // than a boxed short, such as a boxed int 7, and the code then falls back to 0; a
            // boxed short 7 becomes 7.
            short? codigolibre = OAS.Servicio.ProxiGetNumeroLibre(TipoObjeto.Conceptos) as short?;
            Entitat.Codigo = codigolibre.HasValue ? codigolibre.Value : (short)0;
            ClearDatos();
            Entitat.StartTracking();
        }

        private void ClearDatos()
        {
            Entitat.Descripcion = null;
            // Debe_haber is emptied rather than set to null, but validateEntitat rejects both, so
            // a Debe or Haber value must be chosen before saving.
            Entitat.Debe_haber = string.Empty;
        }

        public void Guardar(short codigo)
        {
            try
            {
                if (Entitat.ChangeTracker.State == ObjectState.Added)
                {
                    // Only a new record takes the code argument; a saved record keeps its key.
                    Entitat.Codigo = codigo;
                }
                if (validateEntitat())
                {
                    ObjGlobal objGlobal = new ObjGlobal(Entitat);
                    ObjGlobal objGlobalResult = fhw.ProxiUpdateObjetoGlobal(Tipo, objGlobal);
                    if (!objGlobalResult.Estado) { LiteralManager.LiteralList.AddError(objGlobalResult.Mensaje); }
                    else
                    {
                        // ColDatos is not changed here; a fresh list comes only from the reload
                        // below.
                        LiteralManager.LiteralList.Add("Guardado correctamente");
                        OAS.CargaColeccionSiEstaVacia(TipoObjeto.Conceptos, true);
                    }
                }
            }
            catch (Exception ex)
            {
                LiteralManager.LiteralList.AddError(ex.Message.ToString());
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
                        // First throws if no list item has this code, and the catch below then
                        // posts the exception text.
                        Concepto entityIndex = _colDatos.Where(obj => obj.Codigo == Entitat.Codigo).First();
                        _colDatos.Remove(entityIndex);
                        OAS.CargaColeccionSiEstaVacia(TipoObjeto.Conceptos, true);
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
            }
        }

        private bool validateEntitat()
        {
            // Descripcion is not required here; only Debe_haber and, for new records, a free code
            // are checked.
            if (String.IsNullOrEmpty(Entitat.Debe_haber)) { LiteralManager.LiteralList.AddError("Indique si es concepto de Debe o Haber"); }

            if (Entitat.ChangeTracker.State == ObjectState.Added &&
                fhw.ProxiExisteByIdGlobal(TipoObjeto.Conceptos, new ObjGlobal(Entitat)))
            {
                LiteralManager.LiteralList.AddError("Ya existe una Concepto con el codigo seleccionado");
            }
            // Errors posted before this call also count, because HasErrors checks the whole list.
            return !LiteralManager.HasErrors();
        }
        private bool validateDeleteEntitat()
        {
            if (Entitat.ChangeTracker.State == ObjectState.Added) return false;
            return true;
        }

        public void RefreshEntity(short codigo)
        {
            // Tracking is stopped on the old object, then started on the freshly loaded one that
            // takes its place.
            Entitat.StopTracking();
            _Entitat = OAS.Servicio.Proxi.Concepto_GetByIdIncludes_AutoClose(codigo);
            Entitat.StartTracking();
        }


        public void OnClose()
        {
            base.OnClose();
            _Entitat = null;
            // Both getters return null from here on.
            _colDatos = null;
        }
    }
}
