/*
 * Maintains Series_documentos_pago records keyed by a string Serie that the caller supplies rather
 * than the server. NuevoDato turns the current instance into a blank new record. For a new record,
 * Guardar copies the entered code into Serie; it then validates, saves through
 * fhw.ProxiUpdateObjetoGlobal and reloads the OAS cached collection for this type. Borrar marks
 * the record deleted, saves it, reloads the same collection and removes the item from ColDatos.
 * Messages from validation, the service and exceptions go to LiteralManager.LiteralList, and an
 * exception also aborts fhw.Proxi.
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
    class SeriesDocumentosPagoModel : BaseModel<Series_documentos_pago, Series_documentos_pago>
    {
        #region PROPIEDADES
        Series_documentos_pago _Entitat;
        public override Series_documentos_pago Entitat { get { return _Entitat; } }
        public override TipoObjeto Tipo { get { return TipoObjeto.SeriesDocumentosPago; } }
        public override ObservableCollection<Series_documentos_pago> ColDatos { get { return _colDatos; } }
        ObservableCollection<Series_documentos_pago> _colDatos = new ObservableCollection<Series_documentos_pago>();
        #endregion

        #region CONSTRUCTOR
        public SeriesDocumentosPagoModel()
        {
            _Entitat = new Series_documentos_pago();            
        }
        #endregion

        #region MANTENIMIENTOS

        #region NUEVO DATO
        public void NuevoDato()
        {
            // Tracking is paused so that marking the reused instance as added and blanking Serie
            // and Descripcion are not tracked as edits.
            Entitat.StopTracking();
            Entitat.MarkAsAdded();
            // Serie starts empty because no free number is requested; validation rejects it until
            // the caller passes a code to Guardar.
            Entitat.Serie = String.Empty;
            ClearDatos();
            Entitat.StartTracking();
        }
        private void ClearDatos()
        {
            Entitat.Descripcion = null;
        }
        #endregion

        #region GUARDAR / BORRAR
        public void Guardar(String codigo)
        {
            try
            {
                // Only a new record takes the passed code, so an existing series is never rekeyed
                // here.
                if (Entitat.ChangeTracker.State == ObjectState.Added)
                    Entitat.Serie = codigo;

                if (validateEntitat())
                {
                    var objeto = new ObjGlobal(Entitat);
                    var resultado = fhw.ProxiUpdateObjetoGlobal(Tipo, objeto);
                    if (!resultado.Estado)
                        LiteralManager.LiteralList.AddError(resultado.Mensaje);
                    else
                    {
                        // On success the cached collection is reloaded, but a save leaves ColDatos
                        // unchanged.
                        OAS.CargaColeccionSiEstaVacia(TipoObjeto.SeriesDocumentosPago, true);
                        LiteralManager.LiteralList.Add("Guardado correctamente");
                    }
                }
            }
            catch (Exception ex)
            {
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
                    var objGlobal = new ObjGlobal(Entitat);
                    var resultado = fhw.ProxiUpdateObjetoGlobal(Tipo, objGlobal);
                    if (resultado.Estado)
                    {
                        OAS.CargaColeccionSiEstaVacia(TipoObjeto.SeriesDocumentosPago, true);
                        LiteralManager.LiteralList.Add("La operación se ha realizado correctamente", TypeLiteralEnum.Information);
                        // First throws when no item in ColDatos has this Serie; the catch then
                        // reports the message and aborts fhw.Proxi.
                        var obj = _colDatos.Where(obj => obj.Serie == Entitat.Serie).First();
                        _colDatos.Remove(obj);
                    }
                    else
                        LiteralManager.LiteralList.Add(resultado.Mensaje, TypeLiteralEnum.Error);
                }
                else
                    LiteralManager.LiteralList.AddError("El parámetro tiene registros que la referencian y no puede ser eliminada");
            }
            catch (Exception ex)
            {
                LiteralManager.LiteralList.AddError(ex.Message);
                fhw.Proxi.Abort();
            }
        }

        private bool validateEntitat()
        {
            // For new records both checks run, and the existence lookup is sent even when Serie is
            // empty. The description is required for new and existing records alike.
            if (Entitat.ChangeTracker.State == ObjectState.Added)
            {
                if (String.IsNullOrEmpty(Entitat.Serie))
                    LiteralManager.LiteralList.AddError("Indique un código de serie");
                if (fhw.ProxiExisteByIdGlobal(TipoObjeto.SeriesDocumentosPago, new ObjGlobal(Entitat)))
                    LiteralManager.LiteralList.AddError("Ya existe una serie con el codigo seleccionado");
            }
            if (String.IsNullOrEmpty(Entitat.Descripcion))
                LiteralManager.LiteralList.AddError("Indique una descripción");
            return !LiteralManager.HasErrors();

        }

        /// <summary>
        /// Returns false only for records still in the Added state, which makes Borrar report the
        /// referenced-records message.
        /// </summary>
        private bool validateDeleteEntitat()
        {
            if (Entitat.ChangeTracker.State == ObjectState.Added)
                return false;
            return true;
        }
        #endregion

        #region ESTANDAR
        public void RefreshEntity(string serie)
        {
            Entitat.StopTracking();
            _Entitat = fhw.Proxi.Series_documentos_pago_GetById_AutoClose(serie);
            Entitat.StartTracking();
        }
        #endregion

        #endregion
        #region ESTANDAR
        public void OnClose()
        {
            base.OnClose();
            _Entitat = null;
            _colDatos = null;
        }
        #endregion
    }
}
