/*
 * Edits one company bank account held in Entitat and sends inserts, updates and deletes to the
 * service through fhw.ProxiUpdateObjetoGlobal. NuevoDato resets the same instance to a blank
 * record in the added state. Guardar then applies the new code, runs validateEntitat and submits.
 * Borrar submits a deletion only for records that are not in the added state. Messages go to
 * LiteralManager.LiteralList, and after a successful save or delete the OAS collection for this
 * object type is reloaded.
 */
#pragma warning disable IDE1006, CS1591
using Aplicacion.Extensions;
using CalreNix;
using Globales;
using System;
using System.Collections.ObjectModel;
using System.Linq;
using System.Collections.Generic;
using System.Windows;
using Globales.Helpers;

namespace Aplicacion.Model
{
    class CuentasBancoEmpresaModel : BaseModel<Cuentas_banco_empresa, Cuentas_banco_empresa>
    {
        private Cuentas_banco_empresa _Entitat;
        public override Cuentas_banco_empresa Entitat { get { return _Entitat; } }

        public override Globales.TipoObjeto Tipo => Globales.TipoObjeto.cuentas_banco_empresa;
        private ObservableCollection<Cuentas_banco_empresa> _colDatos = new ObservableCollection<Cuentas_banco_empresa>();
        public override ObservableCollection<Cuentas_banco_empresa> ColDatos { get { return _colDatos; } }

        public CuentasBancoEmpresaModel()
        {
            _Entitat = new Cuentas_banco_empresa();
        }

        /// <summary>
        /// Tracking is paused while the state and fields are reset, so the assignments are not
        /// recorded as edits. Marking the instance as added makes Guardar take the code passed to
        /// it and makes validateEntitat run the duplicate-code check.
        /// </summary>
        public void NuevoDato()
        {
            Entitat.StopTracking();
            Entitat.MarkAsAdded();
            Entitat.Codigo = string.Empty;
            ClearDatos();
            Entitat.StartTracking();
        }

        /// <summary>
        /// The two Fk_cuenta_contable fields are set to empty strings here; validateEntitat turns
        /// them back into null before they are checked or saved.
        /// </summary>
        private void ClearDatos()
        {
            Entitat.Alta_automatica_n43 = false;
            Entitat.Cuenta = string.Empty;
            Entitat.Digito_control = string.Empty;
            Entitat.Entidad = string.Empty;
            Entitat.Fecha_apertura = null;
            Entitat.Fk_cuenta_contable = string.Empty;
            Entitat.Fk_cuenta_contable2 = string.Empty;
            Entitat.Oficina = string.Empty;
            Entitat.Iban = string.Empty;
            Entitat.Swift = string.Empty;
            Entitat.Fk_empresa = null;
        }


        /// <summary>
        /// The code argument is used only when the entity is in the added state, so an existing
        /// record keeps its own code. Any exception is reported as an error and the proxy
        /// connection is aborted.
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
                    Globales.ObjGlobal objG = new Globales.ObjGlobal(Entitat);
                    Globales.ObjGlobal objRes = fhw.ProxiUpdateObjetoGlobal(this.Tipo, objG);
                    if (objRes.Estado == false)
                    {
                        LiteralManager.LiteralList.AddError(objRes.Mensaje);
                    }
                    else
                    {
                        LiteralManager.LiteralList.Add("Guardado correctamente");
                        refreshColCuentasBanco();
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
                // An unsaved record in the added state is not sent to the service; it gets the
                // generic error message below.
                if (validateDeleteEntitat())
                {
                    Entitat.MarkAsDeleted();

                    Globales.ObjGlobal objG = new Globales.ObjGlobal(Entitat);
                    Globales.ObjGlobal objRes = fhw.ProxiUpdateObjetoGlobal(this.Tipo, objG);

                    if (objRes.Estado == true)
                    {
                        LiteralManager.LiteralList.Add("La operación se ha realizado correctamente", BelteFen.TypeLiteralEnum.Information);
                        // The list item is matched by Codigo. If nothing matches, First throws and
                        // the catch block reports the exception.
                        Cuentas_banco_empresa objBanco = _colDatos.Where(obj => obj.Codigo == Entitat.Codigo).First();
                        _colDatos.Remove(objBanco);
                        refreshColCuentasBanco();
                    }
                    else
                    {
                        LiteralManager.LiteralList.Add(objRes.Mensaje, BelteFen.TypeLiteralEnum.Error);
                    }
                }
                else
                {
                    LiteralManager.LiteralList.AddError("Ha habido un error al eliminar la cuenta");
                }
            }
            catch (Exception ex)
            {
                LiteralManager.LiteralList.AddError(ex.Message);
                fhw.Proxi.Abort();
            }
        }


        /// <summary>
        /// Each check appends to LiteralManager.LiteralList instead of returning early, so one call
        /// reports every problem it finds. The result is false whenever LiteralManager reports an
        /// error.
        /// </summary>
        private bool validateEntitat()
        {
            // An empty key becomes null, so the existence check below skips it and the value is
            // sent as null.
            if (Entitat.Fk_cuenta_contable == "") Entitat.Fk_cuenta_contable = null;
            if (Entitat.Fk_cuenta_contable2 == "") Entitat.Fk_cuenta_contable2 = null;

            // Duplicate codes are only looked up for new records, because an update keeps the code
            // it already has.
            if (Entitat.ChangeTracker.State == ObjectState.Added && fhw.Proxi.Cuentas_banco_empresa_ExisteById_AutoClose(Entitat.Codigo))
                LiteralManager.LiteralList.AddError("Ya existe una Cuenta de banco con el codigo seleccionado");

            if (string.IsNullOrEmpty(Entitat.Entidad) || string.IsNullOrEmpty(Entitat.Oficina) || string.IsNullOrEmpty(Entitat.Digito_control) ||
                string.IsNullOrEmpty(Entitat.Cuenta))
                LiteralManager.LiteralList.AddError("Inserte todos los datos (Entidad, oficina, Dígito de control y Número de cuenta)");

            if (Entitat.Fecha_apertura == null) LiteralManager.LiteralList.AddError("Indique una fecha de apertura");


            if (Entitat.Fk_cuenta_contable != null && !fhw.Proxi.Asientos_cuentas_contables_ExisteById_AutoClose(Entitat.Fk_cuenta_contable))
                LiteralManager.LiteralList.AddError("Indique una cuenta contable existente");

            // IBAN is optional; only a non-empty value goes through IbanValido.
            if (!string.IsNullOrEmpty(Entitat.Iban) && !BelteFen.PersonaFichaReglas.IbanValido(Entitat.Iban))
                LiteralManager.LiteralList.AddError("Código IBAN incorrecto");
            return !LiteralManager.HasErrors();

        }


        private bool validateDeleteEntitat()
        {
            if (Entitat.ChangeTracker.State == ObjectState.Added)
                return false;

            return true;
        }

        /// <summary>
        /// Tracking stops on the outgoing instance and starts on the instance returned by the
        /// service.
        /// </summary>
        public void RefreshEntity(string codigo)
        {
            Entitat.StopTracking();
            _Entitat = fhw.Proxi.Cuentas_banco_empresa_GetById_AutoClose(codigo);
            Entitat.StartTracking();
        }

        /// <summary>
        /// Afterwards Entitat and ColDatos are null, so the model cannot be used for further edits.
        /// </summary>
        public void OnClose()
        {
            base.OnClose();
            _Entitat = null;
            _colDatos = null;
        }

        private void refreshColCuentasBanco()
        {
            OAS.CargaColeccionSiEstaVacia(Globales.TipoObjeto.cuentas_banco_empresa, true);
        }
    }
}
