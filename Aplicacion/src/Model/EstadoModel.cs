/*
 * Edits Estado records, keyed by Codigo, through a single tracked Entitat and a ColDatos list.
 * Guardar validates first and then sends the record with fhw.ProxiUpdateObjetoGlobal. Borrar
 * refuses a record not yet saved; on success it removes the matching row from ColDatos. Messages
 * from validation, from the service and from thrown exceptions all go to LiteralManager, and an
 * exception also aborts fhw.Proxi. NuevoDato reuses the same instance marked as added, while
 * RefreshEntity swaps in the stored copy.
 */
using Aplicacion.Extensions;
using BelteFen;
using CalreNix;
using Globales;
using System;
using System.Collections.ObjectModel;
using System.Linq;

namespace Aplicacion.Model
{
    class EstadoModel : BaseModel<Estado, Estado>
    {
        private Estado _Entitat;
        public override Estado Entitat { get { return _Entitat; } }
        public override TipoObjeto Tipo { get { return TipoObjeto.Estado; } }

        private ObservableCollection<Estado> _colDatos = new ObservableCollection<Estado>();
        public override ObservableCollection<Estado> ColDatos { get { return _colDatos; } }

        public EstadoModel() : base() 
        { 
            _Entitat = new Estado(); 
        }

        #region Nuevo-Refrescar

        /// <summary>
        /// Keeps the same Estado instance but marks it Added and blanks its code and description,
        /// so the next Guardar creates a new record. Tracking is paused so these resets are not
        /// recorded as edits.
        /// </summary>
        public void NuevoDato()
        {
            _Entitat.StopTracking();
            _Entitat.MarkAsAdded();
            _Entitat.Codigo = "";

            ClearDatos();

            _Entitat.StartTracking();
        }

        private void ClearDatos()
        {
            Entitat.Descripcion = null;
        }

        #endregion

        #region Guardar/Eliminar Datos

        /// <summary>
        /// A successful save only posts a message and ColDatos is left as it is. A failed
        /// validation sends nothing; its messages are already posted by validateEntitat.
        /// </summary>
        public void Guardar(string codigo)
        {
            try
            {
                // The code argument is applied only to a new record.
                if (Entitat.ChangeTracker.State == ObjectState.Added)
                {
                    Entitat.Codigo = codigo;
                }

                if (validateEntitat())
                {
                    ObjGlobal objToSave = new ObjGlobal(Entitat);
                    ObjGlobal result = fhw.ProxiUpdateObjetoGlobal(Tipo, objToSave);

                    if (result.Estado == false)
                    {
                        LiteralManager.LiteralList.AddError(result.Mensaje);
                        return;
                    }

                    LiteralManager.LiteralList.Add("Guardado correctamente");
                }
            }
            catch (Exception ex)
            {
                // Any exception, including one from the service call, is reported and the proxy
                // channel is aborted.
                LiteralManager.LiteralList.AddError(ex.Message.ToString());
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
                    ObjGlobal objToSave = new ObjGlobal(Entitat);
                    ObjGlobal result = fhw.ProxiUpdateObjetoGlobal(Tipo, objToSave);

                    if (result.Estado)
                    {
                        LiteralManager.LiteralList.Add("La operación se ha realizado correctamente", TypeLiteralEnum.Information);
                        // First expects a row with the deleted code in ColDatos; if there is none,
                        // the exception it throws is handled by the catch below.
                        var colDatoSelected = _colDatos.Where(obj => obj.Codigo == Entitat.Codigo).First();
                        _colDatos.Remove(colDatoSelected);
                    }
                    else
                    {
                        LiteralManager.LiteralList.Add(result.Mensaje, TypeLiteralEnum.Error);
                    }
                }
                else
                {
                    LiteralManager.LiteralList.AddError("Tiene registros que la referencian y no puede ser eliminado");
                }
            }
            catch (Exception ex)
            {
                LiteralManager.LiteralList.AddError(ex.Message);
                fhw.Proxi.Abort();
            }
        }

        #endregion

        #region Utils

        private bool validateEntitat()
        {
            // Checks do not stop at the first failure: a new record with no code and no
            // description gets both messages. The result is taken from LiteralManager.HasErrors
            // rather than a local flag.
            if (Entitat.ChangeTracker.State == ObjectState.Added)  //es un alta
            {
                if (string.IsNullOrEmpty(Entitat.Codigo))
                {
                    LiteralManager.LiteralList.AddError("Indique un código");
                }

                // The existence query to the service runs even when the code is empty.
                if (OAS.Servicio.ProxiExisteByIdGlobal(Tipo, new ObjGlobal(Entitat)))
                {
                    LiteralManager.LiteralList.AddError("Ya existe un tipo con el codigo seleccionado");
                }
            }

            if (string.IsNullOrEmpty(Entitat.Descripcion))
            {
                LiteralManager.LiteralList.AddError("Indique una descripción");
            }

            return !LiteralManager.HasErrors();
        }

        private bool validateDeleteEntitat()
        {
            // Only a record still in the Added state, never saved, is refused.
            if (Entitat.ChangeTracker.State == ObjectState.Added) //es un alta
            {
                return false;
            }

            return true;
        }

        public void RefreshEntity(string codigo)
        {
            // Tracking is stopped on the current entity and started on whichever entity is current
            // afterwards. That is the loaded one on success, or the old one if the lookup fails.
            Entitat.StopTracking();

            ObjGlobal result = fhw.ProxiGetByIdGlobal(Tipo, new ObjGlobal(new Estado() { Codigo = codigo }));
            if (result.Estado)
            {
                _Entitat = result.DeSerializa<Estado>();
            }

            Entitat.StartTracking();
        }

        #endregion

        public void OnClose()
        {
            // Both references are released after the base cleanup.
            base.OnClose();
            _Entitat = null;
            _colDatos = null;
        }
    }
}
