/*
 * Edits and saves FT_CustServ records for one screen. Entitat is the record being edited and
 * ColDatos the list of rows. NuevoDato and RefreshEntity install a new or server-loaded record and
 * restart change tracking. Guardar validates it and sends it through fhw.ProxiUpdateObjetoGlobal.
 * Borrar marks it deleted, sends it and takes its row out of ColDatos if present. Every result
 * goes to LiteralManager. After success OAS.CargaColeccionSiEstaVacia is called for this type with
 * true, and caught exceptions abort fhw.Proxi.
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
    internal class FT_CustServsModel : BaseModel<FT_CustServ, FT_CustServ>
    {
        /// <summary>
        /// Record being edited. Its tracked state decides whether Guardar assigns a code and runs
        /// the duplicate check.
        /// </summary>
        private FT_CustServ _Entitat;
        public override FT_CustServ Entitat
        {
            get { return _Entitat; }
        }
        public override TipoObjeto Tipo
        {
            get { return TipoObjeto.FT_CustServ; }
        }
        public override ObservableCollection<FT_CustServ> ColDatos
        {
            get { return _colDatos; }
        }
        /// <summary>
        /// Rows for this type. Borrar looks up the deleted record here by Codigo.
        /// </summary>
        ObservableCollection<FT_CustServ> _colDatos = new ObservableCollection<FT_CustServ>();

        public FT_CustServsModel()
        {
            _Entitat = new FT_CustServ();
        }
        public void NuevoDato()
        {
            // Tracking is stopped on the old record before the swap. The fresh record is marked
            // Added and then tracked, so Guardar sees it as an insert.
            Entitat.StopTracking();
            _Entitat = new FT_CustServ();
            Entitat.MarkAsAdded();
            Entitat.StartTracking();
            Entitat.PuedeCerrar = true;
        }
        public void Guardar(string codigo)
        {
            try
            {
                // An existing record keeps its code, and only a new one takes the codigo argument.
                if (Entitat.ChangeTracker.State == ObjectState.Added)
                {
                    Entitat.Codigo = codigo;
                }
                // When validation fails the errors are already listed and no request is made.
                if (validateEntitat())
                {
                    var ObjGl = new ObjGlobal(Entitat);
                    var ogl = fhw.ProxiUpdateObjetoGlobal(Tipo, ObjGl);
                    // Estado reports whether the server applied the change, and Mensaje explains a
                    // refusal.
                    if (!ogl.Estado)
                    {
                        LiteralManager.LiteralList.AddError(ogl.Mensaje);
                    }
                    else
                    {
                        LiteralManager.LiteralList.Add("Guardado correctamente");
                        OAS.CargaColeccionSiEstaVacia(TipoObjeto.FT_CustServ, true);
                    }
                }
            }
            catch (Exception ex)
            {
                // Errors thrown anywhere above become messages and the proxy is aborted.
                LiteralManager.LiteralList.AddError(ex.Message.ToString());
                fhw.Proxi.Abort();
            }
        }

        public void Borrar()
        {
            try
            {
                // A record still Added has never been saved and is refused.
                if (validateDeleteEntitat())
                {
                    Entitat.MarkAsDeleted();
                    var ObjGl = new ObjGlobal(Entitat);
                    var ogl = fhw.ProxiUpdateObjetoGlobal(Tipo, ObjGl);
                    if (ogl.Estado)
                    {
                        LiteralManager.LiteralList.Add("La operación se ha realizado correctamente", TypeLiteralEnum.Information);
                        // A record loaded by code may not be in the list; then there is no row to
                        // remove and the cache is still reloaded.
                        var borrado = _colDatos.Where(obj => obj.Codigo == Entitat.Codigo).FirstOrDefault();
                        // Remove with a null item finds nothing and returns false, so a missing
                        // row leaves the list unchanged.
                        _colDatos.Remove(borrado);
                        OAS.CargaColeccionSiEstaVacia(TipoObjeto.FT_CustServ, true);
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
        /// Validates only new records: an empty code and an already existing key are each reported,
        /// and both can appear together. Returns false if LiteralManager holds any error at all.
        /// </summary>
        private bool validateEntitat()
        {
            if (Entitat.ChangeTracker.State == ObjectState.Added)
            {
                if (string.IsNullOrEmpty(Entitat.Codigo))
                {
                    LiteralManager.LiteralList.AddError("Indique un código");
                }
                if (fhw.ProxiExisteByIdGlobal(TipoObjeto.FT_CustServ, new ObjGlobal(Entitat)))
                {
                    LiteralManager.LiteralList.AddError("Ya existe un Customer Service con el " +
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
        /// Replaces the current record with the server copy for codigo, ending tracking on the old
        /// one and starting it on the new one.
        /// </summary>
        public void RefreshEntity(string codigo)
        {
            Entitat.StopTracking();
            _Entitat = fhw.Proxi.FT_CustServ_GetById_AutoClose(codigo);
            Entitat.StartTracking();

        }
        /// <summary>
        /// Nulls both fields after the base cleanup, so later calls meet null references.
        /// </summary>
        public void OnClose()
        {
            base.OnClose();
            _Entitat = null;
            _colDatos = null;
        }
    }
}
