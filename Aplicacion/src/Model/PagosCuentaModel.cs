/*
 * The model behind the pagos a cuenta editing window. It holds the payment being edited in
 * _Entitat and the listed rows in ColDatos, sends saves, loads, validations and deletes through
 * gnu as ObjGlobal envelopes, and writes outcomes to LiteralManager for the window to show.
 * NuevoDato and RefreshNewEntitatByIdIncludes prepare an Added entity, and Guardar persists it
 * and, for a new payment, records its number on the series. BorrarDato deletes the loaded payment,
 * and BorrarDirectoSerieNumero deletes by series and number. Line edits go through
 * RefrescaCambioArticulo, which pulls article and tax data via OAS and recalculates amounts.
 */
using BelteFen;
using CalreNix;
using Aplicacion.Extensions;
using Globales;
using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel;

namespace Aplicacion.Model
{
    public class PagosCuentaModel : BaseModel<Pagos_cuenta, V_PagosCuenta>
    {
        protected Pagos_cuenta _Entitat;
        public override Pagos_cuenta Entitat
        {
            get
            {
                return _Entitat;
            }
        }

        public override Globales.TipoObjeto Tipo
        {
            get
            {
                return TipoObjeto.PaletizacionPagosCuenta;
            }
        }

        private System.Collections.ObjectModel.ObservableCollection<V_PagosCuenta> _colDatos = new System.Collections.ObjectModel.ObservableCollection<V_PagosCuenta>();
        /// <summary>
        /// La coleccion con la que se trabaja en una ventana para dar un acceso directo
        /// </summary>
        public override System.Collections.ObjectModel.ObservableCollection<V_PagosCuenta> ColDatos
        {
            get { return _colDatos; }
        }
        /// <summary>
        /// Reloads the article of the active line. When both the payment's person and the article
        /// are set, it copies the VAT code and percentage plus the IRPF application and percentage
        /// from the person's purchase VAT group for that article. Amounts are then recomputed for
        /// the line first and then for the whole payment, in the currency named by
        /// ParametrosGenerales.Divisa. If no VAT row is found, rates and amounts are left as they
        /// were.
        /// </summary>
        public void RefrescaCambioArticulo(Pagos_cuenta_lineas _LineaActiva, bool EntraEnLinea, bool NoTocarCantidades = false)
        {
            OAS.GetCuentaContableForzadaBySerieFacVenta(Entitat.Fk_serie);

            if (_LineaActiva.Fk_articulo != null)
            {
                _LineaActiva.Articulo = OAS.Servicio.Proxi.Articulos_GetByIdIncludeDefault(_LineaActiva.Fk_articulo);

            }

            if (Entitat.Fk_persona != null && _LineaActiva.Fk_articulo != null)
            {
                var ivaPersonaArticulo = OAS.Uow.Ivas.GetByGrupoIvaComprasPersonaArticulo(Entitat.Fk_persona, _LineaActiva.Fk_articulo);
                if (ivaPersonaArticulo != null)
                {
                    _LineaActiva.Fk_codigo_iva = ivaPersonaArticulo.Codigo;
                    _LineaActiva.Valor_iva = ivaPersonaArticulo.Pc_iva;
                    _LineaActiva.Aplicacion_irpf = ivaPersonaArticulo.Aplicacion_irpf;
                    _LineaActiva.Valor_irpf = ivaPersonaArticulo.Pc_irpf;

                    var Divisa = OAS.colDivisas.FirstOrDefault(x => x.Codigo == OAS.ParametrosGenerales.Divisa);
                    _LineaActiva.ActualizaImportes(Divisa);
                    Entitat.ActualizaImportesLineas(Divisa);
                }
            }
        }


        protected override DateTime? DoGetFechaBeforeFiltro()
        {
            return _colDatos.Min(x => x.Fecha_pago);
        }
        public void Guardar()
        {
            try
            {
                // Series and number checks apply only to a payment that has not yet been stored.
                if (Entitat.ChangeTracker.State == ObjectState.Added)
                {
                    ComprobarSeriesNumeros();
                }

                ObjGlobal oG = new ObjGlobal(_Entitat);
                ObjGlobal oGRet = gnu.ProxiUpdateObjetoGlobal(TipoObjeto.Pagos_cuenta, oG);

                if (oGRet.Estado)
                {
                    LiteralManager.LiteralList.Add("Guardado correctamente");
                    // The server's copy replaces the local entity, so the state tested on the next
                    // line is that of the returned object, not of the one that was sent.
                    _Entitat = oGRet.DeSerializa<Pagos_cuenta>();
                    if (Entitat.ChangeTracker.State == ObjectState.Added)
                    {
                        // Records this payment's number as the last used number of its series.
                        gnu.Proxi.Series_ActualizaUltimoNumero(TipoSerie.SERIE_PAGO_A_CUENTA, Entitat.Fk_serie, Entitat.Numero);
                        gnu.Close();
                    }
                }
                else
                {
                    // A concurrency conflict is reported as a yes/no question. This method does
                    // not itself retry or force the update.
                    if (oGRet.Mensaje == "Concurrencia")
                    {
                        LiteralManager.LiteralList.Add("Alguien modificó el registro después de que usted lo recuperara. ¿Quiere forzar la actualización?", TypeLiteralEnum.YesNo);
                    }
                    else
                    {
                        LiteralManager.LiteralList.Add(oGRet.Mensaje, TypeLiteralEnum.Error);
                    }
                }
            }
            catch (Exception ex)
            {
                // Exceptions from the service call become an error message instead of propagating.
                LiteralManager.LiteralList.Add(ex.Message.ToString(), TypeLiteralEnum.Error);
            }
        }

        private void ComprobarSeriesNumeros()
        {

        }


        /// <summary>
        /// Replaces the current payment with a blank Added one dated now. With mantenerSerie the
        /// previous series is carried over and, unless DarNuevoNumeroSiMantieneSerie is false, the
        /// next free number for it is requested. Example: keeping series "PC" sets Fk_serie to "PC"
        /// and Numero to whatever the service returns. Without mantenerSerie, series and number
        /// stay unset.
        /// </summary>
        public void NuevoDato(bool mantenerSerie = false, bool DarNuevoNumeroSiMantieneSerie = true)
        {
            // The old series must be captured before _Entitat is replaced a few lines below.
            string Serie = "";
            if (_Entitat != null && _Entitat.Fk_serie != null)
            {
                Serie = _Entitat.Fk_serie;
            }
            _Entitat = new Pagos_cuenta();
            if (mantenerSerie == true)
            {
                _Entitat.Fk_serie = Serie;
                if (DarNuevoNumeroSiMantieneSerie == true)
                {
                    // This runs after _Entitat has been replaced, so the number is written to the
                    // new entity.
                    GetNumeroLibreSeries(_Entitat.Fk_serie, TipoSerie.SERIE_PAGO_A_CUENTA);
                }
            }
            _Entitat.Tipo = (byte)Globales.TipoEnlaceDocumentos.PagosCuenta;
            _Entitat.Fecha_pago = DateTime.Now;

            // Marking the entity as Added makes the next Guardar insert it and take the new-record
            // branch.
            _Entitat.MarkAsAdded();
            _Entitat.PuedeCerrar = true;
        }
        public void RefreshEntitatById(string serie, Int64 numero)
        {
            // Only series and number are filled in the request object, and they serve as the key
            // for the lookup.
            ObjGlobal oGRet = gnu.Proxi.GetByIdIncludesPersonalizadoGlobal(TipoObjeto.Pagos_cuenta, new ObjGlobal(new Pagos_cuenta { Fk_serie = serie, Numero = numero.ToLong() }));
            _Entitat = oGRet.DeSerializa<Pagos_cuenta>();
        }
        /// <summary>
        /// Loads an existing payment with its lines and turns it into an unsaved copy. Id, series
        /// and number are cleared, and every line is marked Added with a fresh Guid, so saving
        /// inserts new rows instead of updating the source ones.
        /// </summary>
        public void RefreshNewEntitatByIdIncludes(string serie, Int64 numero, bool abono = false)
        {
            ObjGlobal oGRet = gnu.Proxi.GetByIdIncludesPersonalizadoGlobal(TipoObjeto.Pagos_cuenta, new ObjGlobal(new Pagos_cuenta { Fk_serie = serie, Numero = numero.ToLong() }));
            _Entitat = oGRet.DeSerializa<Pagos_cuenta>();
            _Entitat.MarkAsAdded();
            _Entitat.Id = 0;
            _Entitat.Fk_serie = null;
            _Entitat.Numero = 0;
            foreach (Pagos_cuenta_lineas linea in _Entitat.Pagos_cuenta_lineas)
            {
                linea.MarkAsAdded();
                linea.Id = Guid.NewGuid();
            }
        }
        public bool ExisteFactura(string serie, Int32 numero)
        {
            bool relRet = false;
            Pagos_cuenta auxId = new Pagos_cuenta { Fk_serie = serie, Numero = numero };
            relRet = gnu.Proxi.ExisteByIdGlobal(TipoObjeto.Pagos_cuenta, new ObjGlobal(auxId));
            return relRet;
        }
        public void BorrarDato()
        {
            try
            {
                ObjGlobal oG = new ObjGlobal(Entitat);
                ObjGlobal oGRet = gnu.ProxiDeleteObjetoGlobal(TipoObjeto.Pagos_cuenta, oG);

                // The channel is closed before the result is inspected, whatever that result is.
                gnu.Close();
                if (oGRet.Estado)
                {
                    LiteralManager.LiteralList.Add(oGRet.Mensaje, TypeLiteralEnum.Information);

                    // On success a blank payment takes the place of the deleted one. The matching
                    // row is then removed from ColDatos, found by the series and number of the
                    // payment the service returned.
                    NuevoDato();
                    Pagos_cuenta fac = oGRet.DeSerializa<Pagos_cuenta>();
                    var encontrado = ColDatos.FirstOrDefault(x => x.Fk_serie == fac.Fk_serie && x.Numero == fac.Numero);
                    if (encontrado != null)
                    {
                        ColDatos.Remove(encontrado);
                    }
                }
                else
                {
                    LiteralManager.LiteralList.Add(oGRet.Mensaje, TypeLiteralEnum.Error);
                }
            }
            catch (Exception)
            {
                throw;
            }
        }
        public void InitializeCollections()
        {

        }

        public void GetNumeroLibreSeries(string serie, TipoSerie tipoSerie)
        {
            Entitat.Numero = gnu.ProxiGetNumeroLibreSeries(serie, tipoSerie);
        }

        /// <summary>
        /// Removes a line by Id; an unknown Id does nothing, and SingleOrDefault throws if two
        /// lines share the Id. For a line that was never saved, tracking is paused while it is
        /// removed, so the removal is not recorded as a deletion. A stored line is marked Deleted
        /// first so the next save removes it on the server.
        /// </summary>
        public void DeleteLinea(Guid id)
        {
            var registro = Entitat.Pagos_cuenta_lineas.SingleOrDefault(x => x.Id == id);
            if (registro != null)
            {
                if (registro.ChangeTracker.State == ObjectState.Added)
                {
                    Entitat.StopTracking();
                }
                else
                {
                    registro.MarkAsDeleted();
                }
                Entitat.Pagos_cuenta_lineas.Remove(registro);
                if (registro.ChangeTracker.State == ObjectState.Added)
                {
                    Entitat.StartTracking();
                }
            }
        }
        public override void OnClose()
        {
            base.OnClose();
            if (gnu != null && gnu.Proxi.State == CommunicationState.Opened)
            {
                gnu.Close();
            }
            _Entitat = null;
            _colDatos = null;
        }
        public bool ValidaLineasExistentes()
        {
            // Returns true when no errors have been collected in LiteralManager, including errors
            // added by earlier calls.
            return !LiteralManager.HasErrors();
        }
        public ObjGlobal ValidaFactura()
        {
            return gnu.ProxiValidaObjetoGlobal(TipoObjeto.Pagos_cuenta, new ObjGlobal(Entitat));
        }
        public ObjGlobal ValidaFacturaBorrar()
        {
            return gnu.ProxiValidaObjetoBorrarGlobal(TipoObjeto.Pagos_cuenta, new ObjGlobal(Entitat));
        }
        /// <summary>
        /// Deletes a payment by series and number without loading it. The service validates the
        /// deletion first, and its messages are passed on if it refuses. Otherwise the delete runs
        /// and only a failure is reported, while ColDatos and _Entitat are left untouched.
        /// </summary>
        public void BorrarDirectoSerieNumero(string serie, Int64 numero)
        {
            try
            {
                ObjGlobal oGRes = new ObjGlobal();
                Pagos_cuenta fac = new Pagos_cuenta { Fk_serie = serie, Numero = numero };

                ObjGlobal oG = gnu.ProxiValidaObjetoBorrarGlobal(TipoObjeto.Pagos_cuenta, new ObjGlobal(fac));
                if (oG.Estado)
                {
                    oGRes.Serializa(fac);
                    oGRes = gnu.ProxiDeleteObjetoGlobal(TipoObjeto.Pagos_cuenta, oGRes);
                    gnu.Close();
                    if (!oGRes.Estado)
                    {
                        LiteralManager.LiteralList.Add(oGRes.Mensaje, TypeLiteralEnum.Error);
                    }
                }
                else
                {
                    LiteralManager.LiteralList.AddList(oG.LiteralList);
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        public bool ValidaLineaParaAñadir(Pagos_cuenta_lineas linea)
        {
            return !LiteralManager.HasErrors();
        }
        /// <summary>
        /// Adopts the given payment as the current entity without reloading it, so it keeps
        /// whatever change-tracking state it already has.
        /// </summary>
        public void RefreshEntitatByEntitat(Pagos_cuenta factura)
        {
            _Entitat = factura;
        }
    }
}
