/*
 * Edits Incoterm records, whose key is a text code entered by the user rather than a number drawn
 * from the service. Entitat is the record in the form and ColDatos the listed records. NuevoDato,
 * RefreshEntity, Guardar and Borrar move that one record through change tracking and
 * fhw.ProxiUpdateObjetoGlobal, whose tracking state decides the write. Results go to
 * LiteralManager as messages. Neither saving nor deleting reloads an OAS collection, and either
 * one aborts the proxy when an exception is thrown.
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
    class IncotermModel : BaseModel<Incoterm, Incoterm>
    {
        #region "--- Constructor ---"
        public IncotermModel()
        {
            this._Entitat = new Incoterm();

        }
        #endregion "--- Constructor ---"

        #region "--- Vars ---"
        #endregion

        #region "--- Properties ---"
        Incoterm _Entitat;
        public override Incoterm Entitat
        {
            get { return _Entitat; }
        }

        public override TipoObjeto Tipo
        {
            get { return TipoObjeto.TIncoterm; }
        }


        private ObservableCollection<Incoterm> _colDatos = new ObservableCollection<Incoterm>();

        public override ObservableCollection<Incoterm> ColDatos
        {
            get { return _colDatos; }
        }


        #endregion

        #region "--- Paint ---"


        /// <summary>
        /// Reuses the current instance instead of creating a new one. While tracking is stopped,
        /// the instance is marked Added, its code is emptied and its description is cleared. Any
        /// other fields of the previous record keep their values.
        /// </summary>
        public void NuevoDato()
        {
            Entitat.StopTracking();
            Entitat.MarkAsAdded();
            Entitat.Codigo = "";
            this.ClearDatos();


            Entitat.StartTracking();


        }

        /// <summary>
        /// Only Descripcion is reset. A new Incoterm field has to be added here for NuevoDato to
        /// blank it.
        /// </summary>
        private void ClearDatos()
        {

            Entitat.Descripcion = null;

        }

        #endregion

        #region "--- CRUD ---"


        /// <summary>
        /// codigo is taken only when the record is Added, so a stored Incoterm keeps its key. An
        /// empty string can arrive here after NuevoDato, and validateEntitat then rejects it.
        /// </summary>
        public void Guardar(string codigo)
        {
            try
            {


                if (Entitat.ChangeTracker.State == ObjectState.Added)
                {
                    Entitat.Codigo = codigo;
                }



                if (validateEntitat())
                {
                    ObjGlobal objGlobal = new ObjGlobal(Entitat);
                    ObjGlobal objGlobalResult = fhw.ProxiUpdateObjetoGlobal(Tipo, objGlobal);
                    if (!objGlobalResult.Estado) LiteralManager.LiteralList.AddError(objGlobalResult.Mensaje);
                    else LiteralManager.LiteralList.Add("Guardado correctamente"); 
                }


            }
            catch (Exception e)
            {

                LiteralManager.LiteralList.AddError(e.Message.ToString());
                fhw.Proxi.Abort();

            }
        }

        /// <summary>
        /// Works like the save path, except that the record is marked Deleted first. An exception
        /// aborts the proxy, as in Guardar.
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
                        // Codes are compared with string ==, which is ordinal and case-sensitive,
                        // so "FOB" and "fob" do not match. First() throws if no listed item
                        // matches; the catch reports it and aborts the proxy.
                        Incoterm objIncoterm = this._colDatos.Where(obj => obj.Codigo == this.Entitat.Codigo).First();
                        this._colDatos.Remove(objIncoterm);
                    }
                    else
                    {
                        LiteralManager.LiteralList.Add(objGlobalResult.Mensaje, TypeLiteralEnum.Error);
                    }

                }
                else
                {
                    LiteralManager.LiteralList.AddError("Tiene registros que la referencian y no puede ser eliminado");
                }


            }
            catch (Exception e)
            {
                LiteralManager.LiteralList.AddError(e.Message);
                fhw.Proxi.Abort();
            }
        }



        #endregion

        #region "--- Validators ---"


        /// <summary>
        /// For a new record, the empty-code check and the duplicate check both run even when the
        /// code is empty, because neither returns early. The result comes from
        /// LiteralManager.HasErrors(), not from a local flag.
        /// </summary>
        private bool validateEntitat()
        {
            if (Entitat.ChangeTracker.State == ObjectState.Added)
            {
                if (String.IsNullOrEmpty(Entitat.Codigo)) LiteralManager.LiteralList.AddError("Indique un código");
                if (OAS.Servicio.ProxiExisteByIdGlobal(TipoObjeto.TIncoterm, new ObjGlobal(Entitat))) LiteralManager.LiteralList.AddError("Ya existe un tipo con el codigo seleccionado");

            }
            if (String.IsNullOrEmpty(Entitat.Descripcion)) LiteralManager.LiteralList.AddError("Indique una descripción");

            return !LiteralManager.HasErrors();
        }

        /// <summary>
        /// Only an unsaved record blocks deletion; references to the record are not checked here.
        /// </summary>
        private bool validateDeleteEntitat()
        {
            if (Entitat.ChangeTracker.State == ObjectState.Added) return false; // no se puede eliminar porque no está guardado

            return true;
        }


        #endregion

        #region "--- Methods ---"

        /// <summary>
        /// Looks up the record through the generic ProxiGetByIdGlobal, using a probe Incoterm that
        /// carries only the code. When Estado is false, Entitat stays the previous record and
        /// tracking restarts on it, so the form keeps what it had.
        /// </summary>
        public void RefreshEntity(string codigo)
        {
            Entitat.StopTracking();
            ObjGlobal OgRefresh = fhw.ProxiGetByIdGlobal(Tipo, new ObjGlobal(new Incoterm { Codigo = codigo }));
            if (OgRefresh.Estado) _Entitat = OgRefresh.DeSerializa<Incoterm>();
            Entitat.StartTracking();
        }

        #endregion
        #region "--- OnClose ---"
        /// <summary>
        /// Runs the base cleanup, then drops the record and the list.
        /// </summary>
        public void OnClose()
        {
            base.OnClose();
            _Entitat = null;
            _colDatos = null;
        }
        #endregion
    }
}
