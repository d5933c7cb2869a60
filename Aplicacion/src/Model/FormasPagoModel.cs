/*
 * Edits one payment-method entity (Formas_de_pago) and sends saves and deletions through fhw,
 * keeping the local _colDatos list and the shared OAS collections in step with the result. A save
 * runs ValidateObjeto first. On success it merges the entity into _colDatos and calls NuevoDato to
 * start a fresh entity with the next free code. A deletion skips validation. Outcomes are reported
 * through LiteralManager messages rather than return values, and after OnClose both fields are
 * null.
 */
using System.Collections.ObjectModel;
using System.Linq;
using BelteFen;
using CalreNix;
using Aplicacion.Extensions;
using Globales;

namespace Aplicacion.Model
{
    class FormasPagoModel : BaseModel<Formas_de_pago, Formas_de_pago>
    {
        /// <summary>
        /// The entity being edited; NuevoDato and RefreshEntity replace the instance instead of
        /// clearing it, so an object already added to _colDatos is not edited further through this
        /// field.
        /// </summary>
        private Formas_de_pago _Entitat;
        public override Formas_de_pago Entitat
        {
            get { return _Entitat; }
        }

        public override TipoObjeto Tipo
        {
            get { return TipoObjeto.Formas_de_pago; }
        }

        public override ObservableCollection<Formas_de_pago> ColDatos
        {
            get { return _colDatos; }
        }
        private ObservableCollection<Formas_de_pago> _colDatos =
            new ObservableCollection<Formas_de_pago>();

        public FormasPagoModel()
        {
            this._Entitat = new Formas_de_pago();
        }

        /// <summary>
        /// When validation fails only the messages are shown; fhw.Close runs only when the update
        /// was attempted, after success and failure alike.
        /// </summary>
        public void Guardar()
        {
            if (this.ValidateObjeto())
            {
                ObjGlobal objEntrada = new ObjGlobal(Entitat);
                ObjGlobal objSalida = fhw.ProxiUpdateObjetoGlobal(Tipo, objEntrada);
                if (objSalida.Estado)
                {
                    LiteralManager.LiteralList.Add(objSalida.Mensaje, TypeLiteralEnum.Information);
                    // The existing row is looked up before the shared collection is reloaded and
                    // is matched by Codigo only, so an edited entity updates the row it came from
                    // and a new code appends a row.
                    var datoAntiguo =
                        _colDatos.Where(
                            p =>
                                p.Codigo
                                == Entitat.Codigo
                                )
                            .FirstOrDefault();
                    OAS.CargaColeccionSiEstaVacia(Globales.TipoObjeto.Formas_de_pago, true);
                    if (datoAntiguo == null)
                    {
                        _colDatos.Add(Entitat);
                    }
                    else
                    {
                        // Tracking is paused while CopiaObj copies the saved values onto the
                        // existing row, then resumed; the row object itself stays in the
                        // collection.
                        datoAntiguo.StopTracking();
                        Funciones.CopiaObj(Entitat, datoAntiguo);
                        datoAntiguo.StartTracking();
                    }

                    // Replacing Entitat here leaves the just-saved instance, if it was appended
                    // above, untouched in _colDatos.
                    this.NuevoDato();
                }
                else
                {
                    LiteralManager.LiteralList.Add(objSalida.Mensaje, TypeLiteralEnum.Error);
                }

                fhw.Close();
            }
        }

        /// <summary>
        /// For each n from 1 to 12, Venc n must have a value when Numero_vencimientos is at least
        /// n. Example: with 3 due dates and Venc2 empty, one error for Vencimiento 2 is added and
        /// Venc4 to Venc12 are not checked; 0 or less checks none, and more than 12 checks only the
        /// twelve fields.
        /// </summary>
        public bool ValidateObjeto()
        {
            if (_Entitat.Numero_vencimientos >= 1)
            {
                if (!_Entitat.Venc1.HasValue)
                {
                    LiteralManager.LiteralList.AddError("El campo Vencimiento 1 debe tener un valor.");
                }

            }
            if (_Entitat.Numero_vencimientos >= 2)
            {
                if (!_Entitat.Venc2.HasValue)
                {
                    LiteralManager.LiteralList.AddError("El campo Vencimiento 2 debe tener un valor.");
                }
            }
            if (_Entitat.Numero_vencimientos >= 3)
            {
                if (!_Entitat.Venc3.HasValue)
                {
                    LiteralManager.LiteralList.AddError("El campo Vencimiento 3 debe tener un valor.");
                }
            }
            if (_Entitat.Numero_vencimientos >= 4)
            {
                if (!_Entitat.Venc4.HasValue)
                {
                    LiteralManager.LiteralList.AddError("El campo Vencimiento 4 debe tener un valor.");
                }
            }
            if (_Entitat.Numero_vencimientos >= 5)
            {
                if (!_Entitat.Venc5.HasValue)
                {
                    LiteralManager.LiteralList.AddError("El campo Vencimiento 5 debe tener un valor.");
                }
            }
            if (_Entitat.Numero_vencimientos >= 6)
            {
                if (!_Entitat.Venc6.HasValue)
                {
                    LiteralManager.LiteralList.AddError("El campo Vencimiento 6 debe tener un valor.");
                }
            }
            if (_Entitat.Numero_vencimientos >= 7)
            {
                if (!_Entitat.Venc7.HasValue)
                {
                    LiteralManager.LiteralList.AddError("El campo Vencimiento 7 debe tener un valor.");
                }
            }
            if (_Entitat.Numero_vencimientos >= 8)
            {
                if (!_Entitat.Venc8.HasValue)
                {
                    LiteralManager.LiteralList.AddError("El campo Vencimiento 8 debe tener un valor.");
                }
            }
            if (_Entitat.Numero_vencimientos >= 9)
            {
                if (!_Entitat.Venc9.HasValue)
                {
                    LiteralManager.LiteralList.AddError("El campo Vencimiento 9 debe tener un valor.");
                }
            }
            if (_Entitat.Numero_vencimientos >= 10)
            {
                if (!_Entitat.Venc10.HasValue)
                {
                    LiteralManager.LiteralList.AddError("El campo Vencimiento 10 debe tener un valor.");
                }
            }
            if (_Entitat.Numero_vencimientos >= 11)
            {
                if (!_Entitat.Venc11.HasValue)
                {
                    LiteralManager.LiteralList.AddError("El campo Vencimiento 11 debe tener un valor.");
                }
            }
            if (_Entitat.Numero_vencimientos >= 12)
            {
                if (!_Entitat.Venc12.HasValue)
                {
                    LiteralManager.LiteralList.AddError("El campo Vencimiento 12 debe tener un valor.");
                }
            }
            // The check covers every error in LiteralManager, so an error queued before this call
            // also makes validation fail.
            if (LiteralManager.HasErrors())
            {
                MyAppCommands.ShowAllMessages();
                return false;
            }

            return true;
        }

        public void NuevoDato()
        {
            _Entitat = new Formas_de_pago();
            // The new entity is not marked as added or tracked here; its code is the next free
            // number from fhw, converted with ToInt.
            Entitat.Codigo = fhw.ProxiGetNumeroLibre(TipoObjeto.Formas_de_pago).ToInt();
        }

        public void BorrarDato()
        {
            // Deletion is sent as an update of an entity marked deleted, with no validation first;
            // Entitat is not reset afterwards.
            Entitat.MarkAsDeleted();
            ObjGlobal objEntrada = new ObjGlobal(Entitat);
            ObjGlobal objSalida = fhw.ProxiUpdateObjetoGlobal(Tipo, objEntrada);
            if (objSalida.Estado)
            {
                LiteralManager.LiteralList.Add(objSalida.Mensaje, TypeLiteralEnum.Information);
                // First throws InvalidOperationException when _colDatos holds no row with this
                // code, for example when the entity was never added to the list.
                var oFormaPago = _colDatos.Where(obj => obj.Codigo == Entitat.Codigo).First();
                _colDatos.Remove(oFormaPago);
                OAS.CargaColeccionSiEstaVacia(Globales.TipoObjeto.Formas_de_pago, true);
                // The TPV subset is rebuilt from the reloaded collection; a null Habilitar_tpv
                // counts as false.
                OAS.colFormasPagoTPV =
                    OAS.colFormasPago.Where(x => x.Habilitar_tpv.GetValueOrDefault(false) == true).ToList();
            }
            else
            {
                LiteralManager.LiteralList.Add(objSalida.Mensaje, TypeLiteralEnum.Error);
            }
            fhw.Close();
        }

        internal void RefreshEntity(int codigo)
        {
           
            // The fetched entity replaces the current one outright, so unsaved edits on the old
            // instance are dropped.
            _Entitat = fhw.Proxi.Formas_de_pago_GetById_AutoClose(codigo);
        }

        public bool Existe(int codigo)
        {
            // Only Codigo is set on the probe entity; fhw answers for that code under this model's
            // Tipo.
            return fhw.ProxiExisteByIdGlobal(Tipo, new ObjGlobal(new Formas_de_pago() { Codigo = codigo }));
        }
        public override void OnClose()
        {
            base.OnClose();
            // After this, ColDatos and Entitat return null and any save, delete or validation call
            // fails with NullReferenceException.
            this._Entitat = null;
            this._colDatos = null;
        }
    }
}
