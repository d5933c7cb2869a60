/*
 * Edits, saves and deletes tariff codes (Codigos_arancelarios) one at a time through the fhw
 * proxy, keeping a local list in step. NuevoDato and RefreshEntity prepare Entitat, Guardar
 * validates and sends it, and Borrar marks it deleted and sends it. Results and validation
 * failures go to LiteralManager as messages instead of exceptions. Proxy exceptions are caught,
 * reported and followed by aborting the proxy. OnClose nulls both the entity and the list, so the
 * model must not be used afterwards.
 */
using System;
using System.Collections.ObjectModel;
using System.Linq;
using BelteFen;
using CalreNix;
using Aplicacion.Extensions;
using Globales;

namespace Aplicacion.Model {
    internal class CodigosArancelariosModel : BaseModel<Codigos_arancelarios, Codigos_arancelarios> {
        #region Fields

        private Codigos_arancelarios _Entitat;
        #endregion

        public override Codigos_arancelarios Entitat => _Entitat;

        public override TipoObjeto Tipo => TipoObjeto.CodigosArancelarios;

        public override ObservableCollection<Codigos_arancelarios> ColDatos => _colDatos;

        private ObservableCollection<Codigos_arancelarios> _colDatos = new ObservableCollection<Codigos_arancelarios>();
        public CodigosArancelariosModel() {
            _Entitat = new Codigos_arancelarios();
        }

        public void NuevoDato() {
            // Tracking is paused so that resetting the fields below is not recorded as changes;
            // the entity stays in the Added state.
            Entitat.StopTracking();
            Entitat.MarkAsAdded();
            Entitat.Codigo = "";
            ClearDatos();
            Entitat.StartTracking();
        }

        private void ClearDatos() {
            Entitat.Descripcion = string.Empty;
        }

        public void Guardar(string codigo) {
            try {
                // The code is only written for new entities, so saving an existing one can never
                // change its key.
                if (Entitat.ChangeTracker.State == ObjectState.Added) {
                    Entitat.Codigo = codigo;
                }
                if (validateEntitat()) {
                    ObjGlobal obj = new ObjGlobal(Entitat);
                    ObjGlobal respuesta = fhw.ProxiUpdateObjetoGlobal(Tipo, obj);
                    if (!respuesta.Estado) {
                        LiteralManager.LiteralList.AddError(respuesta.Mensaje);
                    } else {
                        LiteralManager.LiteralList.Add("Guardado correctamente");
                    }
                }
                // The collection reload runs whether validation passed or not.
                OAS.CargaColeccionSiEstaVacia(TipoObjeto.CodigosArancelarios, true);
            } catch (Exception ex) {
                LiteralManager.LiteralList.AddError(ex.Message.ToString());
                fhw.Proxi.Abort();
            }
        }

        public void Borrar() {
            try {
                if (validateDeleteEntitat()) {
                    // Saved so that the entity's state can be restored when the server rejects the
                    // delete, letting the user retry or keep editing.
                    ObjectState estadoPrevio = Entitat.ChangeTracker.State;
                    Entitat.MarkAsDeleted();
                    ObjGlobal obj = new ObjGlobal(Entitat);
                    ObjGlobal respuesta = fhw.ProxiUpdateObjetoGlobal(Tipo, obj);
                    if (respuesta.Estado) {
                        LiteralManager.LiteralList.Add("La operación se ha realizado correctamente", TypeLiteralEnum.Information);
                        // The local copy is found by Codigo; First throws if it is missing, and
                        // the catch below reports that.
                        Codigos_arancelarios Codigos_arancelariosDel =
                            _colDatos.Where(x =>
                                x.Codigo == Entitat.Codigo
                            ).First();
                        _colDatos.Remove(Codigos_arancelariosDel);
                        OAS.CargaColeccionSiEstaVacia(TipoObjeto.CodigosArancelarios, true);
                    } else {
                        Entitat.ChangeTracker.State = estadoPrevio;
                        LiteralManager.LiteralList.Add(respuesta.Mensaje, TypeLiteralEnum.Error);
                    }
                } else {
                    // Reached only for entities still in the Added state, which do not exist on
                    // the server yet.
                    LiteralManager.LiteralList.AddError("La máquina tiene registros que la referencian y no puede ser eliminado");
                }
            } catch (Exception ex) {
                LiteralManager.LiteralList.AddError(ex.Message);
                fhw.Proxi.Abort();
            }
        }

        private bool validateEntitat() {
            // The required-code and duplicate-code checks apply only to new entities, because
            // existing ones keep their code.
            if (Entitat.ChangeTracker.State == ObjectState.Added) {
                if (string.IsNullOrWhiteSpace(Entitat.Codigo)) {
                    LiteralManager.LiteralList.AddError("Indique un código");
                }

                if (OAS.Servicio.ProxiExisteByIdGlobal(TipoObjeto.CodigosArancelarios, new ObjGlobal(Entitat))) {
                    LiteralManager.LiteralList.AddError("Ya existe un Codigo arancelario con el codigo seleccionado");
                }
            }
            
            if (string.IsNullOrEmpty(Entitat.Descripcion)) {
                LiteralManager.LiteralList.AddError("Indique una descripción");
            }
            // Every check above only records an error, so all problems are reported together; the
            // result is read back from LiteralManager.HasErrors.
            return !LiteralManager.HasErrors();
        }
        private bool validateDeleteEntitat() {
            if (Entitat.ChangeTracker.State == ObjectState.Added) {
                return false;
            }
            
            return true;
        }
        public void RefreshEntity(string codigo) {
            // The old instance stops tracking before it is replaced, and the server copy starts
            // tracking so that later edits mark it as modified.
            Entitat.StopTracking();
            _Entitat = fhw.Proxi.Codigos_arancelarios_GetById_AutoClose(codigo);
            Entitat.StartTracking();
        }



        public void OnClose() {
            _Entitat = null;
            _colDatos = null;
        }
    }
}
