/*
 * Edits and saves FT_canales records for one screen. Entitat holds the record being edited and
 * ColDatos holds the list rows. NuevoDato and RefreshEntity put a new or fetched record in place
 * and restart change tracking. Guardar validates the record and sends it through
 * fhw.ProxiUpdateObjetoGlobal. Borrar marks it deleted, sends it and drops its row from ColDatos.
 * Both write paths report results to LiteralManager instead of throwing, and after a success they
 * call OAS.CargaColeccionSiEstaVacia for this type with true.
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
    internal class FT_CanalesModel : BaseModel<FT_canales, FT_canales>
    {
        /// <summary>
        /// Current record. NuevoDato and RefreshEntity replace it, and its ChangeTracker.State
        /// decides how Guardar and both validation methods behave.
        /// </summary>
        private FT_canales _Entitat;
        public override FT_canales Entitat
        {
            get { return _Entitat; }
        }
        public override TipoObjeto Tipo
        {
            get { return TipoObjeto.FT_canales; }
        }
        public override ObservableCollection<FT_canales> ColDatos
        {
            get { return _colDatos; }
        }
        /// <summary>
        /// Rows shown for this type. Borrar finds the deleted record here by Codigo.
        /// </summary>
        ObservableCollection<FT_canales> _colDatos = new ObservableCollection<FT_canales>();

        public FT_CanalesModel()
        {
            _Entitat = new FT_canales();
        }
        public void NuevoDato()
        {
            // Tracking stops on the outgoing record so it records nothing more. The new record is
            // marked Added before its tracking starts, so Guardar treats it as an insert.
            Entitat.StopTracking();
            _Entitat = new FT_canales();
            Entitat.MarkAsAdded();
            Entitat.StartTracking();
            Entitat.PuedeCerrar = true;
        }
        public void Guardar(string codigo)
        {
            try
            {
                // Only a new record takes the code passed in. An existing record keeps the code it
                // was loaded with.
                if (Entitat.ChangeTracker.State == ObjectState.Added)
                {
                    Entitat.Codigo = codigo;
                }
                // On failed validation the messages are already in LiteralManager and nothing is
                // sent.
                if (validateEntitat())
                {
                    var ObjGl = new ObjGlobal(Entitat);
                    var ogl = fhw.ProxiUpdateObjetoGlobal(Tipo, ObjGl);
                    // ogl.Estado carries the outcome and ogl.Mensaje carries the text returned
                    // with it.
                    if (!ogl.Estado)
                    {
                        LiteralManager.LiteralList.AddError(ogl.Mensaje);
                    }
                    else
                    {
                        LiteralManager.LiteralList.Add("Guardado correctamente");
                        OAS.CargaColeccionSiEstaVacia(TipoObjeto.FT_canales, true);
                    }
                }
            }
            catch (Exception ex)
            {
                // Any failure, including one thrown by the proxy call, becomes a message and the
                // proxy is aborted.
                LiteralManager.LiteralList.AddError(ex.Message.ToString());
                fhw.Proxi.Abort();
            }
        }

        public void Borrar()
        {
            try
            {
                // A record still in the Added state was never saved, so it is rejected and the
                // else branch reports it.
                if (validateDeleteEntitat())
                {
                    Entitat.MarkAsDeleted();
                    var ObjGl = new ObjGlobal(Entitat);
                    var ogl = fhw.ProxiUpdateObjetoGlobal(Tipo, ObjGl);
                    if (ogl.Estado)
                    {
                        LiteralManager.LiteralList.Add("La operación se ha realizado correctamente", TypeLiteralEnum.Information);
                        // First needs a row with this Codigo in _colDatos. When there is none it
                        // throws, and the catch below reports that even though the server delete
                        // has already succeeded.
                        var borrado = _colDatos.Where(obj => obj.Codigo == Entitat.Codigo).First();
                        _colDatos.Remove(borrado);
                        OAS.CargaColeccionSiEstaVacia(TipoObjeto.FT_canales, true);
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
        /// Checks only new records. An empty code and an existing record with the same key each add
        /// an error, and both checks run, so both messages can appear. The result is false if
        /// LiteralManager holds any error, not only those added here.
        /// </summary>
        private bool validateEntitat()
        {
            if (Entitat.ChangeTracker.State == ObjectState.Added)
            {
                if (string.IsNullOrEmpty(Entitat.Codigo))
                {
                    LiteralManager.LiteralList.AddError("Indique un código");
                }
                if (fhw.ProxiExisteByIdGlobal(TipoObjeto.FT_canales, new ObjGlobal(Entitat)))
                {
                    LiteralManager.LiteralList.AddError("Ya existe un canal de FT con el " +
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
        /// Swaps in the server copy for codigo. Tracking stops on the old record first and starts
        /// on the fetched one so later edits are recorded.
        /// </summary>
        public void RefreshEntity(string codigo)
        {
            Entitat.StopTracking();
            _Entitat = fhw.Proxi.FT_canales_GetById_AutoClose(codigo);
            Entitat.StartTracking();

        }
        /// <summary>
        /// Clears both fields after the base cleanup. Any later call that touches Entitat or
        /// _colDatos meets null.
        /// </summary>
        public void OnClose()
        {
            base.OnClose();
            _Entitat = null;
            _colDatos = null;
        }
    }
}
