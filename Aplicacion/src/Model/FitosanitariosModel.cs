/*
 * Edits a catalog whose entries are keyed by a short Codigo and carry a Descripcion. It holds one
 * current entity and a list. NuevoDato turns the current entity into an Added record with the next
 * free number from the server. Guardar gives Added records the caller's code, validates, and saves
 * through ProxiUpdateObjetoGlobal. Borrar deletes a stored record and removes it from the list.
 * After a successful save or delete, OAS.CargaColeccionSiEstaVacia is called with true for this
 * type. Exceptions are caught and shown as LiteralManager errors.
 */
using BelteFen;
using CalreNix;
using Aplicacion.Extensions;
using Globales;
using System;
using System.Collections.ObjectModel;
using System.Linq;

namespace Aplicacion.Model
{
    class FitosanitariosModel : BaseModel<Cat_fitosanitarios, Cat_fitosanitarios>
    {
        #region Variables
        private ObservableCollection<Cat_fitosanitarios> _colDatos = new ObservableCollection<Cat_fitosanitarios>();

        private Cat_fitosanitarios _Entitat;
        #endregion

        #region Propiedades

        public override Cat_fitosanitarios Entitat => _Entitat;

        public override TipoObjeto Tipo => TipoObjeto.Cat_fitosanitarios;

        public override ObservableCollection<Cat_fitosanitarios> ColDatos => _colDatos;

        #endregion

        #region Constructores
        public FitosanitariosModel()
        {
            _Entitat = new Cat_fitosanitarios();
        }
        #endregion

        #region Metodos

        /// <summary>
        /// The same instance is reused, not replaced. With tracking off it is marked Added, given
        /// the free number, and has its description cleared.
        /// </summary>
        public void NuevoDato()
        {
            Entitat.StopTracking();
            Entitat.MarkAsAdded();

            // The server number is cast to short. In the default unchecked context, a value above
            // 32767 would wrap to a negative code.
            Entitat.Codigo = (short)fhw.ProxiGetNumeroLibre(Tipo);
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
                // Only new records take the argument as their key. For example, Guardar(7) while
                // editing stored code 5 still saves code 5.
                if (Entitat.ChangeTracker.State == ObjectState.Added)
                {
                    Entitat.Codigo = codigo;
                }

                if (validateEntitat())
                {
                    ObjGlobal objG = new ObjGlobal(Entitat);
                    ObjGlobal objRes = (fhw.ProxiUpdateObjetoGlobal(Tipo, objG));
                    if (!objRes.Estado)
                    {
                        LiteralManager.LiteralList.AddError(objRes.Mensaje);
                    }
                    else
                    {
                        LiteralManager.LiteralList.Add("Guardado correctamente");
                        // Reloads this type's shared collection after a successful save.
                        OAS.CargaColeccionSiEstaVacia(TipoObjeto.Cat_fitosanitarios, true);
                    }
                }
            }
            catch (Exception ex)
            {
                LiteralManager.LiteralList.AddError(ex.Message);
                // On any exception the proxy is aborted after the message is recorded.
                fhw.Proxi.Abort();
            }
        }

        public void Borrar()
        {
            try
            {
                // The only condition checked is that the entity is not in Added state. A
                // never-saved record gets the message in the else branch.
                if (validateDeleteEntitat())
                {
                    Entitat.MarkAsDeleted();
                    ObjGlobal objG = new ObjGlobal(Entitat);
                    ObjGlobal objRes = (fhw.ProxiUpdateObjetoGlobal(Tipo, objG));
                    if (objRes.Estado)
                    {
                        LiteralManager.LiteralList.Add("La operación se ha realizado correctamente", TypeLiteralEnum.Information);
                        // The list row is found by Codigo. If none exists, First throws, and the
                        // catch below turns that into a message.
                        var obj = _colDatos.Where(c => c.Codigo == Entitat.Codigo).First();
                        _colDatos.Remove(obj);
                        OAS.CargaColeccionSiEstaVacia(TipoObjeto.Cat_fitosanitarios, true);
                    }
                    else
                    {
                        LiteralManager.LiteralList.Add(objRes.Mensaje, TypeLiteralEnum.Error);
                    }
                }
                else
                {
                    LiteralManager.LiteralList.AddError("El Cat_fitosanitarios tiene registros que lo referencian y no puede ser eliminado");
                }
            }
            catch (Exception ex)
            {
                LiteralManager.LiteralList.AddError(ex.Message);
            }
            // Runs after every outcome, including caught exceptions.
            fhw.Close();
        }

        private bool validateEntitat()
        {
            // Code 0 is rejected. This also covers an Added record saved with Guardar(0).
            if (Entitat.Codigo == 0)
            {
                LiteralManager.LiteralList.AddError("Indique un código diferente de 0");
            }

            if (String.IsNullOrEmpty(Entitat.Descripcion))
            {
                LiteralManager.LiteralList.AddError("Indique la descripción");
            }

            // The duplicate check runs only for Added records, so an update does not clash with
            // its own stored row. The && skips the server call otherwise.
            if (Entitat.ChangeTracker.State == ObjectState.Added &&
                fhw.ProxiExisteByIdGlobal(Tipo, new ObjGlobal(Entitat)))
            {
                LiteralManager.LiteralList.AddError("Ya existe un Cat_fitosanitarios con el codigo seleccionado");
            }

            // HasErrors also counts errors recorded before this validation.
            return !LiteralManager.HasErrors();
        }

        private bool validateDeleteEntitat()
        {
            if (Entitat.ChangeTracker.State == ObjectState.Added)
            {
                return false;
            }
            return true;
        }

        public void RefreshEntity(Int16 codigo)
        {
            // Tracking is stopped on the old instance and started on the one loaded from the
            // server.
            Entitat.StopTracking();
            _Entitat = fhw.Proxi.Cat_fitosanitarios_GetById_AutoClose(codigo);
            Entitat.StartTracking();
        }

        /// <summary>
        /// Hides the base OnClose, calls it, then drops the entity and list references.
        /// </summary>
        public new void OnClose()
        {
            base.OnClose();
            _Entitat = null;
            _colDatos = null;
        }
        #endregion
    }
}
