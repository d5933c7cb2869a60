/*
 * Edits and saves Motivos_devolucion records keyed by a numeric Codigo. NuevoDato turns the
 * current record into a new one numbered by fhw.ProxiGetNumeroLibre. Guardar validates the record
 * and sends it through fhw.ProxiUpdateObjetoGlobal. Borrar marks it deleted, sends it and removes
 * its row from ColDatos. Messages go to LiteralManager, and exceptions caught in either path abort
 * fhw.Proxi. Neither path calls OAS.CargaColeccionSiEstaVacia, and Guardar leaves ColDatos as it
 * is.
 */
using System;
using System.Collections.ObjectModel;
using System.Linq;
using Aplicacion;
using BelteFen;
using Globales;
using GlobalesClientes;
using CalreNix;
using Aplicacion.Extensions;

namespace Aplicacion.Model
{
    internal class MotivosDevolucionModel : BaseModel<Motivos_devolucion, Motivos_devolucion>
    {
        /// <summary>
        /// Record being edited. NuevoDato reuses this same instance, while RefreshEntity replaces
        /// it.
        /// </summary>
        private Motivos_devolucion _Entitat;
        public override Motivos_devolucion Entitat
        {
            get { return _Entitat; }
        }
        public override TipoObjeto Tipo
        {
            get { return TipoObjeto.Motivos_devolucion; }
        }
        public override ObservableCollection<Motivos_devolucion> ColDatos
        {
            get { return _colDatos; }
        }
        /// <summary>
        /// Rows for this type. Borrar removes the deleted record from it by Codigo.
        /// </summary>
        ObservableCollection<Motivos_devolucion> _colDatos = new ObservableCollection<Motivos_devolucion>();

        public MotivosDevolucionModel()
        {
            _Entitat = new Motivos_devolucion();
        }
        public void NuevoDato()
        {
            // Tracking is stopped while the record is reset, so assigning the number and clearing
            // Descripcion are not recorded as edits. Only Descripcion is cleared, and other values
            // set earlier stay on the reused instance.
            Entitat.StopTracking();
            Entitat.MarkAsAdded();
            // The next free number is narrowed to short to fit Codigo.
            Entitat.Codigo =(short)fhw.ProxiGetNumeroLibre(TipoObjeto.Motivos_devolucion);
            ClearDatos();
            Entitat.StartTracking();
        }
        private void ClearDatos()
        {
            Entitat.Descripcion = null;
        }
        /// <summary>
        /// On a new record the Codigo argument replaces the number from NuevoDato. For example,
        /// NuevoDato assigns 7, the user enters 9, and the record is checked and saved as 9.
        /// </summary>
        public void Guardar(short Codigo)
        {
            try
            {
                if (Entitat.ChangeTracker.State == ObjectState.Added)
                {
                    Entitat.Codigo= Codigo;
                }
                if (validateEntitat())
                {
                    ObjGlobal Padre = new ObjGlobal(Entitat);
                    ObjGlobal ogl = fhw.ProxiUpdateObjetoGlobal(Tipo, Padre);
                    if (!ogl.Estado)
                    {
                        // Estado false means the server refused the change, and Mensaje gives the
                        // reason.
                        LiteralManager.LiteralList.AddError(ogl.Mensaje);
                    }
                    else
                    {
                        LiteralManager.LiteralList.Add("Guardado correctamente");
                    }
                }
            }
            catch (Exception ex)
            {
                // Exceptions become messages and the proxy is aborted.
                LiteralManager.LiteralList.AddError(ex.Message.ToString());
                fhw.Proxi.Abort();
            }
        }

        public void Borrar()
        {
            try
            {
                // A record in the Added state has never been saved and is refused.
                if (validateDeleteEntitat())
                {
                    Entitat.MarkAsDeleted();
                    ObjGlobal Padre = new ObjGlobal(Entitat);
                    ObjGlobal ogl = fhw.ProxiUpdateObjetoGlobal(Tipo, Padre);
                    if (ogl.Estado)
                    {
                        LiteralManager.LiteralList.Add("La operación se ha realizado correctamente", TypeLiteralEnum.Information);
                        // First requires a row with this Codigo. Without one it throws, and the
                        // catch below reports it after the server delete has succeeded.
                        Motivos_devolucion borrado = _colDatos.Where(obj => obj.Codigo == Entitat.Codigo).First();
                        _colDatos.Remove(borrado);
                    }
                    else
                    {
                        LiteralManager.LiteralList.Add(ogl.Mensaje, TypeLiteralEnum.Error);
                    }
                }
                else
                {
                    LiteralManager.LiteralList.AddError("El motivo de devolución tiene registros que lo referencian y no puede ser eliminada");
                }
            }
            catch (Exception ex)
            {
                LiteralManager.LiteralList.AddError(ex.Message);
                fhw.Proxi.Abort();
            }
        }
        /// <summary>
        /// Descripcion is required in every state, and the duplicate check runs only for new
        /// records, through OAS.Servicio rather than fhw. Returns false if LiteralManager holds any
        /// error.
        /// </summary>
        private bool validateEntitat()
        {
            if ((string.IsNullOrEmpty(Entitat.Descripcion)))
            {
                LiteralManager.LiteralList.AddError("Indique la descripción");
            }
            if (Entitat.ChangeTracker.State == ObjectState.Added && OAS.Servicio.ProxiExisteByIdGlobal(TipoObjeto.Motivos_devolucion, new ObjGlobal(Entitat)))
            {
                LiteralManager.LiteralList.AddError("Ya existe un motivo de devolución con el Codigo seleccionado");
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
        /// Loads the server copy for Codigo, stopping tracking on the old record and starting it on
        /// the new one.
        /// </summary>
        public void RefreshEntity(short  Codigo)
        {
            Entitat.StopTracking();
            _Entitat = fhw.Proxi.Motivos_devolucion_GetById_AutoClose(Codigo);
            Entitat.StartTracking();

        }
        /// <summary>
        /// After the base cleanup both fields are nulled and the model is unusable.
        /// </summary>
        public void OnClose()
        {
            base.OnClose();
            _Entitat = null;
            _colDatos = null;
        }
    }
}
