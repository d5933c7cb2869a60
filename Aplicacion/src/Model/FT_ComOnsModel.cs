/*
 * Edits and saves FT_com_ons records for one screen, with the record being edited in Entitat and
 * the list rows in ColDatos. A new or fetched record is put in place with change tracking
 * restarted. Guardar validates it and sends it through fhw.ProxiUpdateObjetoGlobal, and Borrar
 * marks it deleted, sends it and removes its row. Outcomes go to LiteralManager. On success both
 * write paths call OAS.CargaColeccionSiEstaVacia for this type with true, and a caught exception
 * aborts fhw.Proxi.
 */
using BelteFen;
using CalreNix;
using Aplicacion.Extensions;
using Globales;
using GlobalesClientes;
using System;
using System.Collections.ObjectModel;
using System.Linq;

namespace Aplicacion.Model
{
    internal class FT_ComOnsModel : BaseModel<FT_com_ons, FT_com_ons>
    {
        /// <summary>
        /// Record being edited. Its ChangeTracker.State separates inserts from updates in Guardar
        /// and blocks deleting a record that was never saved.
        /// </summary>
        private FT_com_ons _Entitat;
        public override FT_com_ons Entitat
        {
            get { return _Entitat; }
        }
        public override TipoObjeto Tipo
        {
            get { return TipoObjeto.FT_com_ons; }
        }
        public override ObservableCollection<FT_com_ons> ColDatos
        {
            get { return _colDatos; }
        }
        /// <summary>
        /// List rows for this type, searched by Codigo when a record is deleted.
        /// </summary>
        ObservableCollection<FT_com_ons> _colDatos = new ObservableCollection<FT_com_ons>();

        public FT_ComOnsModel()
        {
            _Entitat = new FT_com_ons();
        }
        public void NuevoDato()
        {
            // The old record stops tracking before it is replaced. The new one is marked Added and
            // then tracked, so its edits are recorded and Guardar handles it as new.
            Entitat.StopTracking();
            _Entitat = new FT_com_ons();
            Entitat.MarkAsAdded();
            Entitat.StartTracking();
            Entitat.PuedeCerrar = true;
        }
        public void Guardar(string codigo)
        {
            try
            {
                // The codigo argument is applied only to a new record, so an existing record's key
                // never changes here.
                if (Entitat.ChangeTracker.State == ObjectState.Added)
                {
                    Entitat.Codigo = codigo;
                }
                // Nothing is sent unless validation passes, and its error messages are already
                // listed.
                if (validateEntitat())
                {
                    var ObjGl = new ObjGlobal(Entitat);
                    var ogl = fhw.ProxiUpdateObjetoGlobal(Tipo, ObjGl);
                    // Estado false means the server rejected the change, and Mensaje holds the
                    // reason shown to the user.
                    if (!ogl.Estado)
                    {
                        LiteralManager.LiteralList.AddError(ogl.Mensaje);
                    }
                    else
                    {
                        LiteralManager.LiteralList.Add("Guardado correctamente");
                        OAS.CargaColeccionSiEstaVacia(TipoObjeto.FT_com_ons, true);
                    }
                }
            }
            catch (Exception ex)
            {
                // Exceptions are turned into messages and the proxy is aborted.
                LiteralManager.LiteralList.AddError(ex.Message.ToString());
                fhw.Proxi.Abort();
            }
        }

        public void Borrar()
        {
            try
            {
                // Refuses records in the Added state, since they have no saved copy to delete.
                if (validateDeleteEntitat())
                {
                    Entitat.MarkAsDeleted();
                    var ObjGl = new ObjGlobal(Entitat);
                    var ogl = fhw.ProxiUpdateObjetoGlobal(Tipo, ObjGl);
                    if (ogl.Estado)
                    {
                        LiteralManager.LiteralList.Add("La operación se ha realizado correctamente", TypeLiteralEnum.Information);
                        // First throws if no row matches Codigo. That exception lands in the catch
                        // below after the server delete has already gone through.
                        var borrado = _colDatos.Where(obj => obj.Codigo == Entitat.Codigo).First();
                        _colDatos.Remove(borrado);
                        OAS.CargaColeccionSiEstaVacia(TipoObjeto.FT_com_ons, true);
                    }
                    else
                    {
                        LiteralManager.LiteralList.Add(ogl.Mensaje, TypeLiteralEnum.Error);
                    }
                }
                else
                {
                    LiteralManager.LiteralList.AddError("La máquina tiene registros que la referencian y no puede ser eliminado");
                }
            }
            catch (Exception ex)
            {
                LiteralManager.LiteralList.AddError(ex.Message);
                fhw.Proxi.Abort();
            }
        }
        /// <summary>
        /// Only new records are checked: an empty code and an existing key each add a message. The
        /// return value reflects every error LiteralManager holds, so an error from elsewhere also
        /// blocks saving.
        /// </summary>
        private bool validateEntitat()
        {
            if (Entitat.ChangeTracker.State == ObjectState.Added)
            {
                if (string.IsNullOrEmpty(Entitat.Codigo))
                {
                    LiteralManager.LiteralList.AddError("Indique un código");
                }
                if (fhw.ProxiExisteByIdGlobal(TipoObjeto.FT_com_ons, new ObjGlobal(Entitat)))
                {
                    LiteralManager.LiteralList.AddError("Ya existe un como/donde con el " +
                        "codigo seleccionado");
                }
            }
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
        /// <summary>
        /// Loads the server copy for codigo in place of the current record, moving tracking from
        /// the old record to the new one.
        /// </summary>
        public void RefreshEntity(string codigo)
        {
            Entitat.StopTracking();
            _Entitat = fhw.Proxi.FT_com_ons_GetById_AutoClose(codigo);
            Entitat.StartTracking();

        }
        /// <summary>
        /// Runs the base cleanup, then nulls both fields, so the model cannot be used afterwards.
        /// </summary>
        public void OnClose()
        {
            base.OnClose();
            _Entitat = null;
            _colDatos = null;
        }
    }
}
