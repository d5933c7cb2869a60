/*
 * Manages one country-group record being edited, alongside the loaded list of groups, and creates,
 * saves and deletes it through the service proxy. NuevoDato replaces the entity with a fresh one
 * in Added state that is seeded with a free code. Guardar sends it to the service and, on success,
 * mirrors it into the list by Codigo and reloads the shared GruposPaises collection. Borrar marks
 * the entity deleted and removes its row. Outcomes and errors go to LiteralManager's literal list
 * instead of being thrown, and OnClose nulls both the entity and the list.
 */
namespace Aplicacion.Model
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using BelteFen;
    using CalreNix;
    using Aplicacion.Extensions;
    using Globales;

    internal class GruposPaisesModel : BaseModel<CalreNix.Paises_grupos, CalreNix.Paises_grupos>
    {
        private CalreNix.Paises_grupos _Entitat;

        public override CalreNix.Paises_grupos Entitat => _Entitat;

        public override TipoObjeto Tipo => TipoObjeto.GruposPaises;

        public override System.Collections.ObjectModel.ObservableCollection<CalreNix.Paises_grupos> ColDatos => _colDatos;
        private System.Collections.ObjectModel.ObservableCollection<CalreNix.Paises_grupos> _colDatos = new System.Collections.ObjectModel.ObservableCollection<CalreNix.Paises_grupos>();

        public GruposPaisesModel()
            : base()
        {
            // Starting with an entity means Entitat is not null before RefreshEntity calls
            // StopTracking on it.
            _Entitat = new CalreNix.Paises_grupos();
        }

        public void NuevoDato()
        {
            _Entitat = new CalreNix.Paises_grupos();
            // Tracking stays off while the Added state and the initial values are set, and is
            // turned back on only after ClearDatos.
            Entitat.StopTracking();
            Entitat.MarkAsAdded();
            var numeroLibre = ProxyServicio.ProxiGetNumeroLibre(TipoObjeto.GruposPaises);
            // A free number that is not positive falls back to 0. For example, -1 gives Codigo 0.
            Entitat.Codigo = numeroLibre > 0 ? numeroLibre : 0;
            ClearDatos();
            Entitat.StartTracking();
        }

        private void ClearDatos()
        {
            Entitat.Descripcion = null;
        }

        public void Guardar(int codigo)
        {
            // Only a record that has never been saved takes the caller's code. An existing record
            // keeps its Codigo so the update reaches the stored row.
            if (Entitat.ChangeTracker.State == CalreNix.ObjectState.Added)
            {
                Entitat.Codigo = codigo;
            }

            var objeto = new ObjGlobal(Entitat);
            var resultado = ProxyServicio.ProxiUpdateObjetoGlobal(Tipo, objeto);
            if (resultado.Estado)
            {
                LiteralManager.LiteralList.Add(resultado.Mensaje, TypeLiteralEnum.Ok);

                // With no match, the entity object itself is appended, so the list and Entitat
                // share one reference. Otherwise its values are copied into the existing row while
                // that row's tracking is paused.
                var objEnDatos = _colDatos.Where(p => p.Codigo == Entitat.Codigo).FirstOrDefault();
                if (objEnDatos == null)
                {
                    _colDatos.Add(Entitat);
                }
                else
                {
                    objEnDatos.StopTracking();
                    Funciones.CopiaObj(Entitat, objEnDatos);
                    objEnDatos.StartTracking();
                }

                OAS.CargaColeccionSiEstaVacia(TipoObjeto.GruposPaises, true);
            }
            else
            {
                LiteralManager.LiteralList.Add(resultado.Mensaje, TypeLiteralEnum.Error);
            }

            // Close runs whether the save succeeded or failed.
            ProxyServicio.Close();
        }

        public void Borrar()
        {
            try
            {
                // Only an entity still in Added state is refused, and that refusal shows the
                // referenced-records message.
                if (validateDeleteEntitat())
                {
                    Entitat.MarkAsDeleted();
                    var objeto = new ObjGlobal(Entitat);
                    var resultado = ProxyServicio.ProxiUpdateObjetoGlobal(Tipo, objeto);
                    if (resultado.Estado)
                    {
                        LiteralManager.LiteralList.Add("La operación se ha realizado correctamente", TypeLiteralEnum.Ok);
                        // First throws if the row is not in the list. The catch below then reports
                        // the exception and aborts the proxy.
                        var objEnDatos = _colDatos.Where(obj => obj.Codigo == Entitat.Codigo).First();
                        _colDatos.Remove(objEnDatos);
                    }
                    else
                    {
                        LiteralManager.LiteralList.Add(resultado.Mensaje, TypeLiteralEnum.Error);
                    }
                }
                else
                {
                    LiteralManager.LiteralList.AddError("El registro tiene registros que la referencian y no puede ser eliminado");
                }
            }
            catch (Exception ex)
            {
                LiteralManager.LiteralList.AddError(ex.Message);
                ProxyServicio.Proxi.Abort();
            }
        }

        private bool validateEntitat()
        {
            if (string.IsNullOrEmpty(Entitat.Descripcion))
            {
                LiteralManager.LiteralList.AddError("Indique una descripción");
            }

            // The duplicate-code check calls the service only for new entities.
            if (Entitat.ChangeTracker.State == CalreNix.ObjectState.Added && OAS.Servicio.ProxiExisteByIdGlobal(TipoObjeto.GruposPaises, new ObjGlobal(Entitat)))
            {
                LiteralManager.LiteralList.AddError("Ya existe un grupo contable de Paises con el codigo seleccionado");
            }

            // This also returns false when errors were added before this call.
            return !LiteralManager.HasErrors();
        }

        private bool validateDeleteEntitat()
        {
            if (Entitat.ChangeTracker.State == CalreNix.ObjectState.Added)
            {
                return false;
            }

            return true;
        }

        public void RefreshEntity(int codigo)
        {
            Entitat.StopTracking();
            // Tracking is stopped on the old entity and started on the freshly fetched copy.
            _Entitat = ProxyServicio.Proxi.Paises_grupos_GetById_AutoClose(codigo);
            Entitat.StartTracking();
        }

        public void OnClose()
        {
            base.OnClose();
            // After this, Entitat and ColDatos both return null.
            _Entitat = null;
            _colDatos = null;
        }
    }
}
