/*
 * Edits one expediente section record at a time: Entitat holds the record being edited and
 * ColDatos the records listed beside it. NuevoDato starts a new record with a free number from the
 * service, and RefreshEntity loads a stored one by code. Guardar and Borrar send the record
 * through fhw.ProxiUpdateObjetoGlobal, and its change-tracking state tells the service what to
 * write. Outcomes are not returned; they are posted to LiteralManager as messages, and successful
 * writes ask OAS to reload the section collection. After OnClose, Entitat and ColDatos both return
 * null.
 */
using BelteFen;
using CalreNix;
using Aplicacion.Extensions;
using Globales;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;

namespace Aplicacion.Model
{
    class ExpedienteSeccionModel : BaseModel<Expediente_seccion, Expediente_seccion>
    {
        #region "--- Constructor ---"
        public ExpedienteSeccionModel()
        {
            // Starts with a blank record so Entitat is not null before NuevoDato or RefreshEntity
            // is called.
            this._Entitat = new Expediente_seccion();
           
        }
        #endregion "--- Constructor ---"

        #region "--- Vars ---"
        #endregion

        #region "--- Properties ---"
        Expediente_seccion _Entitat;
        public override Expediente_seccion Entitat
        {
            get { return _Entitat; }
        }

        public override TipoObjeto Tipo
        {
            // This is the type key sent with every update. NuevoDato and the validators pass
            // TExpediente_sesion directly, so both places must name the same value.
            get { return TipoObjeto.TExpediente_sesion; }
        }
 

        private ObservableCollection<Expediente_seccion> _colDatos= new ObservableCollection<Expediente_seccion>();

        public override ObservableCollection<Expediente_seccion> ColDatos
        {
            get { return _colDatos; }
        }


        #endregion

        #region "--- Paint ---"


        public void NuevoDato()
        {
            // Tracking is stopped on the old record before it is replaced, and started on the new
            // one only after MarkAsAdded. The Added state set here is what Guardar and the
            // validators test later.
            Entitat.StopTracking();
            this._Entitat = new Expediente_seccion();
            // The free number is cast to short. Guardar may still overwrite it with the code it is
            // given.
            Entitat.Codigo = (short)fhw.ProxiGetNumeroLibre(TipoObjeto.TExpediente_sesion);
            Entitat.MarkAsAdded();
            Entitat.StartTracking();
            Entitat.PuedeCerrar = true;
        }
  

        #endregion

        #region "--- CRUD ---"


        /// <summary>
        /// Only a record in Added state takes the caller's codigo; for a stored record the argument
        /// is ignored, so its key stays the same. Exceptions are reported and abort the proxy
        /// channel instead of propagating.
        /// </summary>
        public void Guardar(short codigo)
        {
            try
            {
                
                if (Entitat.ChangeTracker.State == ObjectState.Added)
                {
                    Entitat.Codigo = codigo;
                }



                // When validation fails, its own messages are the only feedback and nothing is
                // sent to the service.
                if (validateEntitat())
                {
                    ObjGlobal objGlobal = new ObjGlobal(Entitat);
                    ObjGlobal objGlobalResult = fhw.ProxiUpdateObjetoGlobal(Tipo, objGlobal);
                    if (!objGlobalResult.Estado) LiteralManager.LiteralList.AddError(objGlobalResult.Mensaje);
                    else
                    {
                        LiteralManager.LiteralList.Add("Guardado correctamente");
                        // Only a successful save refreshes the section collection held by OAS.
                        OAS.CargaColeccionSiEstaVacia(TipoObjeto.TExpediente_sesion,true);
                    }


                }


            }
            catch (Exception e)
            {

                LiteralManager.LiteralList.AddError(e.Message );
                fhw.Proxi.Abort();

            }
        }

        /// <summary>
        /// Deletes by marking the record Deleted and sending it through the same update call as
        /// Guardar. A record still in Added state never reaches the service. fhw.Close() runs
        /// afterwards on every path, including after an exception.
        /// </summary>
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
                        // Finds the listed item by Codigo. First() throws when no item matches,
                        // and the catch below turns that into an error message.
                        Expediente_seccion objExpediente_seccion = this._colDatos.Where(obj => obj.Codigo == this.Entitat.Codigo).First();
                        this._colDatos.Remove(objExpediente_seccion);
                        OAS.CargaColeccionSiEstaVacia(TipoObjeto.TExpediente_sesion, true);
                    }
                    else
                    {
                        LiteralManager.LiteralList.Add(objGlobalResult.Mensaje, TypeLiteralEnum.Error);
                    }

                }
                else
                {
                    LiteralManager.LiteralList.AddError("El Expediente_seccion tiene registros que lo referencian y no puede ser eliminado");
                }


            }
            catch (Exception e)
            {
                LiteralManager.LiteralList.AddError(e.Message);
            }

            fhw.Close();
        }



        #endregion

        #region "--- Validators ---"


        /// <summary>
        /// For a new record it asks the service whether the code is already taken; for any record
        /// it requires a description. The result comes from LiteralManager.HasErrors(), so it
        /// follows that shared list rather than a local flag.
        /// </summary>
        private bool validateEntitat()
        {
            if (Entitat.ChangeTracker.State == ObjectState.Added)
            {
                if (OAS.Servicio.ProxiExisteByIdGlobal(TipoObjeto.TExpediente_sesion, new ObjGlobal(Entitat))) LiteralManager.LiteralList.AddError("Ya existe una sección de expedientes con el codigo seleccionado");
                
            }
            if (String.IsNullOrEmpty(Entitat.Descripcion)) LiteralManager.LiteralList.AddError("Indique una descripción para la sección");

            return !LiteralManager.HasErrors();
        }

        /// <summary>
        /// Only the Added state blocks deletion here; this method does not look for references to
        /// the record.
        /// </summary>
        private bool validateDeleteEntitat()
        {
            if (Entitat.ChangeTracker.State == ObjectState.Added) return false; // no se puede eliminar porque no está guardado

            return true;
        }


        #endregion

        #region "--- Methods ---"

        /// <summary>
        /// Swaps in the stored record for codigo with tracking off, then turns tracking on, so only
        /// edits made after loading are recorded.
        /// </summary>
        public void RefreshEntity(short codigo)
        {
            Entitat.StopTracking();

            _Entitat = fhw.Proxi.Expediente_seccion_GetById_AutoClose(codigo);


           
            Entitat.StartTracking();
        }

        #endregion
        #region "--- OnClose ---"
        /// <summary>
        /// Runs the base cleanup first, then drops the record and the list.
        /// </summary>
        public void OnClose()
        {
            base.OnClose();
            _Entitat = null;
            _colDatos= null;
        }
        #endregion
    }
}
