/*
 * Keeps the SEPA remittance header being edited and runs it from draft through save, validation
 * and file generation. Due items are found with a nested VencimientosModel search.
 * AñadirVencimientos adds them by cloning each selected item for a smaller amount to collect and
 * shrinking the original to the remainder. GenerarDocumento checks the header and its debtors,
 * builds the bank file, marks the header as sent and saves it with the file attached. Results
 * reach the view as LiteralList messages, either through the MvvmLight messenger or through
 * LiteralManager's shared list.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.ServiceModel;
using CalreNix;
using BelteFen;
using Aplicacion.Extensions;
using System.Data;
using Globales;

using GalaSoft.MvvmLight.Messaging;
using AutoMapper;
using Mapster;

namespace Aplicacion.Model
{
    internal class SepaModel : BaseModel<Sepa_cabecera, Sepa_cabecera>
    {

        #region "Atributs"
        
        /// <summary>
        /// Header currently edited. NuevoDato, Guardar's server response and RefreshEntity replace
        /// it outright, and OnClose sets it to null, so no member that reads Entitat may run after
        /// OnClose.
        /// </summary>
        private Sepa_cabecera _Entitat;
        /// <summary>
        /// Backing field for modelVencimientos, created on first use and set back to null by
        /// OnClose.
        /// </summary>
        private VencimientosModel _modelVencimientos;
        /// <summary>
        /// OnClose closes this proxy only if it is open and then sets the field to null.
        /// </summary>
        public ServicioClase ServicioVencimientos = new ServicioClase();
        /// <summary>
        /// Backs ColDatos; Borrar removes the deleted header from it by Codigo.
        /// </summary>
        private ObservableCollection<Sepa_cabecera> _colDatos = new ObservableCollection<Sepa_cabecera>();
        #endregion;
        #region "Propietats"

        public override Sepa_cabecera Entitat
        {
            get { return _Entitat; }
        }
        public override TipoObjeto Tipo
        {
            get { return TipoObjeto.Sepa_cabecera; }
        }
        public override ObservableCollection<Sepa_cabecera> ColDatos
        {
            get { return _colDatos; }
        }
        public ObservableCollection<V_VencimientosDescripciones> ColDatosVencimientos
        {
            // Reading this creates the nested vencimientos model if none exists yet.
            get { return modelVencimientos.ColDatos; }
        }
        protected VencimientosModel modelVencimientos
        {
            // Lazy creation: after OnClose clears the field, the next access builds a fresh model.
            get { return _modelVencimientos ?? (_modelVencimientos = new VencimientosModel()); }
        }
        #endregion;
        #region "Constructors"
        public SepaModel()
        {
            _Entitat = new Sepa_cabecera();

            // Loads the company bank accounts once. GenerarDocumento and validateGenerarFichero
            // fall back to this collection when the header has no Cuentas_banco_empresa loaded.
            if ((OAS.colCuentasBancoEmpresa == null) || !OAS.colCuentasBancoEmpresa.Any())
            {
                OAS.CargaColeccionSiEstaVacia(TipoObjeto.cuentas_banco_empresa, false);
            }
        }
        #endregion;

        #region "Mètodes públics"

        #region "CRUD"

        /// <summary>
        /// Stopping tracking on the old header keeps its later edits out of change tracking. The
        /// new header starts tracking as Added, which is the state validateEntitat uses to decide
        /// whether to check for a duplicate Serie/Numero.
        /// </summary>
        public void NuevoDato()
        {
            if (Entitat != null)
            {
                Entitat.StopTracking();
            }
        
            _Entitat = new Sepa_cabecera();
            Entitat.StartTracking();
        
            Entitat.Estado = Convert.ToByte(DocumentoSepaEstado.Borrador);

        }

        /// <summary>
        /// On validation errors nothing is sent to the service. In every case, including
        /// exceptions, the collected literals are published once at the end.
        /// </summary>
        public void Guardar()
        {
            Globales.LiteralList Literales = new LiteralList();
            try
            {
                Literales = validateEntitat();
                if (!Literales.HasErrors())
                {
                    // Totals are recomputed from the current items just before sending. For
                    // example, items of 100, 50 and null give 3 effects and 150, because null
                    // counts as 0.
                    Entitat.Num_total_efectos = Entitat.cartera_vencimientos.Count();
                    Entitat.Importe_total_enviado = Entitat.cartera_vencimientos.Sum(x => x.importe_vencimiento ?? 0);
                    ObjGlobal ObjEntity = new ObjGlobal(Entitat);
                    ObjGlobal respuesta = fhw.ProxiUpdateObjetoGlobal(this.Tipo, ObjEntity);

                    if (!respuesta.Estado)
                    {
                        Literales.AddError(respuesta.Mensaje);
                    }
                    else
                    {
                        Literales.Add("Guardado correctamente");
                        // On success the header is swapped for the server's copy, so any reference
                        // a caller held to the previous object is no longer Entitat.
                        _Entitat = respuesta.DeSerializa<Sepa_cabecera>();
                    }
                }
            }
            catch (Exception ex)
            {
                Literales.AddError(ex.Message);
                // The proxy is aborted rather than closed after a failure, and the error text is
                // still sent below.
                fhw.Proxi.Abort();
            }
            Messenger.Default.Send(Literales);
        }


        /// <summary>
        /// Accumulates every missing-field error instead of stopping at the first one. The
        /// server-side duplicate check runs only when Serie and Fecha_operacion are present and the
        /// header is still in the Added state.
        /// </summary>
        private Globales.LiteralList validateEntitat()
        {
            Globales.LiteralList Literales = new LiteralList();
            if (!String.IsNullOrEmpty(Entitat.Serie))
            {
                if ((Entitat.Fecha_operacion.HasValue) && (Entitat.ChangeTracker.State == ObjectState.Added))
                {
                    if (fhw.Proxi.Sepa_cabecera_ExistsSerieNumero(Entitat.Serie, Entitat.Numero))
                    {
                        Literales.AddError("Ya existe una cabecera con esta Serie / Numero");
                    }
                    // The proxy is closed whether or not a duplicate was found.
                    fhw.Close();
                }

            }
            if (String.IsNullOrEmpty(Entitat.Serie))
            {
                Literales.AddError("Indique una serie");
            }
            if (!Entitat.Fecha_operacion.HasValue)
            {
                Literales.AddError("Indique una fecha");
            }
            if (!Entitat.Fk_cuenta_ordenante.HasValue())
            {
                Literales.AddError("Indique una cuenta ordenante");
            }
            return Literales;
        }

        /// <summary>
        /// Requires a current Entitat. The header is reloaded with its includes, and tracking moves
        /// from the old object to the new one.
        /// </summary>
        public void RefreshEntity(long codigo)
        {
            Entitat.StopTracking();
            _Entitat = fhw.Proxi.Sepa_cabecera_GetByIdIncludes_AutoClose(codigo);
            Entitat.StartTracking();
        }

        /// <summary>
        /// Deletion reuses the same update call as Guardar, with the header marked as deleted.
        /// Messages go to LiteralManager rather than the messenger.
        /// </summary>
        public void Borrar()
        {
            try
            {
                Entitat.MarkAsDeleted();
                ObjGlobal ObjEntity = new ObjGlobal(Entitat);
                ObjGlobal respuesta = fhw.ProxiUpdateObjetoGlobal(Tipo, ObjEntity);

                if (respuesta.Estado)
                {
                    LiteralManager.LiteralList.Add("La operación se ha realizado correctamente");
                    // The header must be present in ColDatos; First throws otherwise, and the
                    // catch below reports that message.
                    var Obj = _colDatos.Where(obj => obj.Codigo == Entitat.Codigo).First();
                    _colDatos.Remove(Obj);
                }
                else
                {
                    LiteralManager.LiteralList.Add(respuesta.Mensaje, TypeLiteralEnum.Error);
                }
            }
            catch (Exception ex)
            {
                LiteralManager.LiteralList.AddError(ex.Message);
                fhw.Proxi.Abort();
            }
        }
        /// <summary>
        /// Fills Numero with the next free number of the current Serie for SEPA document series,
        /// then closes the proxy.
        /// </summary>
        public void GetNumeroLibreSeries()
        {
            Entitat.Numero = fhw.ProxiGetNumeroLibreSeries(Entitat.Serie, TipoSerie.SERIE_DOCUMENTOS_SEPA);
            fhw.Close();
        }

        #endregion;
        /// <summary>
        /// Declared with new, so it runs only when called through a SepaModel-typed reference. It
        /// must be called once, because a second call reaches the now-null ServicioVencimientos.
        /// </summary>
        public new void OnClose()
        {
            base.OnClose();
            if (ServicioVencimientos.Proxi.State == CommunicationState.Opened)
            {
                ServicioVencimientos.Proxi.Close();
            }
            ServicioVencimientos = null;
            // Goes through the lazy property, so if no nested model existed one is created here
            // just to be closed.
            modelVencimientos.OnClose();
            _modelVencimientos = null;
            _Entitat = null;
        }




        /// <summary>
        /// Sets the filter on the nested model, stores the matching row count, starts the paged
        /// asynchronous load and clears the current vencimientos collection.
        /// </summary>
        public void BusquedaVencimientos(Globales.FiltroBusqueda filtro)
        {
            modelVencimientos.Filtro = filtro;

            modelVencimientos.NumRegistros = modelVencimientos.GetNumRegistrosFiltrado();
            modelVencimientos.GetWPagAsyncFiltrado();
            ColDatosVencimientos.Clear();
        }

        /// <summary>
        /// Only ids not already on the header are fetched. Rows that fail the fetch lookup, or
        /// whose amount to collect is not below their due amount, are skipped. If
        /// importe_vencimiento is null the lifted comparison is false and the row is skipped too.
        /// Nothing is added if validation fails, and success sends no message.
        /// </summary>
        public void AñadirVencimientos(List<V_VencimientosDescripciones> list, bool DescontarIrpf = false)
        {
            // Percentage divisor: a Pc_iva of 21 yields base * 21 / 100.
            int Redondeo = 100;
            var CodigosVtos = list.Select(x => x.id);
            var codigosEntidad = Entitat.cartera_vencimientos.Select(x => x.id);
            // Ids selected in the view that the header does not yet contain.
            var Diferentes = CodigosVtos.Where(x => !codigosEntidad.Contains(x)).ToList();
            List<cartera_vencimientos> ListVencimientos = fhw.Proxi.cartera_vencimientos_GetByIdListIncludes(Diferentes);
            fhw.Close();
            Globales.LiteralList Literales = ValidateVencimientosAñadir(ListVencimientos);
            if (!Literales.HasErrors())
            {
                foreach (V_VencimientosDescripciones it in list)
                {
                    if ((it.Aux_importe_cobrar_pagar < it.importe_vencimiento))
                    {
                        var VencEncontrado = ListVencimientos.FirstOrDefault(x => x.id == it.id);
                        if (VencEncontrado == null)
                        {
                            continue;
                        }
                        // Mapper.Reset clears the whole static AutoMapper configuration, not just
                        // this map, before the self-map is recreated. ChangeTracker is ignored so
                        // the clone does not share the original's tracker.
                        Mapper.Reset();
                        Mapper.CreateMap<cartera_vencimientos, cartera_vencimientos>().ForMember(dest => dest.ChangeTracker, opt => opt.Ignore());

                        cartera_vencimientos VencNuevo = Mapper.Map<cartera_vencimientos, cartera_vencimientos>(VencEncontrado);
                        // A new id makes the clone a distinct item; Fk_venc_origen below links it
                        // back to the source item.
                        VencNuevo.id = Guid.NewGuid();
                        VencNuevo.importe_vencimiento = VencNuevo.Importe_original = it.Aux_importe_cobrar_pagar;
                        //Si se solicita descontar el irpf, trataremos los importes
                        if (DescontarIrpf && VencNuevo.Fk_codigo_iva.HasValue)
                        {
                            // The IVA code must exist in OAS.colIvasEntidad, because the result is
                            // dereferenced below without a check.
                            IvasDto ivaEncontrado = OAS.colIvasEntidad.FirstOrDefault(x => x.Codigo == VencNuevo.Fk_codigo_iva);

                            // The base is prorated and not rounded. For example, a base of 826.45
                            // on a 1000 item collecting 500 gives 413.225.
                            VencNuevo.Importe_base = (VencNuevo.Importe_base * VencNuevo.importe_vencimiento) / it.importe_vencimiento;
                            DivisasDto Divisa = OAS.colDivisas.FirstOrDefault(x => x.Codigo == VencNuevo.fk_divisa);
                            // For an unknown currency, amounts round to 2 decimals; only
                            // Decimales_importes is read here.
                            if (Divisa == null)
                            {
                                Divisa = new DivisasDto();
                                Divisa.Decimales_importes = 2;
                                Divisa.Decimales_precio = 6;
                                Divisa.Decimales_total_doc = 2;
                            }
                            // Continuing the example with Pc_iva 21: 413.225 * 21 / 100 =
                            // 86.77725, which rounds to 86.78.
                            VencNuevo.Importe_iva = ((VencNuevo.Importe_base * ivaEncontrado.Pc_iva) / Redondeo).Round(Divisa.Decimales_importes.ToInt());
                            // When Aplicacion_irpf is 1, IRPF is taken on the base alone;
                            // otherwise it is taken on base plus IVA. With Pc_irpf 15 that gives
                            // 61.98375, rounded to 61.98, against (413.225 + 86.78) * 15 / 100 =
                            // 75.00075, rounded to 75.00.
                            if (ivaEncontrado.Aplicacion_irpf == 1)
                            {
                                VencNuevo.Importe_irpf = ((VencNuevo.Importe_base * ivaEncontrado.Pc_irpf) / Redondeo).Round(Divisa.Decimales_importes.ToInt());
                            }
                            else
                            {
                                VencNuevo.Importe_irpf = (((VencNuevo.Importe_base + VencNuevo.Importe_iva) * ivaEncontrado.Pc_irpf) / Redondeo).Round(Divisa.Decimales_importes.ToInt());
                            }
                        }
                        else
                        {
                            // Without the IRPF discount or an IVA code, the clone carries no tax
                            // breakdown.
                            VencNuevo.Importe_irpf = null;
                            VencNuevo.Importe_base = null;
                            VencNuevo.Importe_iva = null;
                        }
                        VencNuevo.Fk_venc_origen = VencEncontrado.id;
                        Entitat.cartera_vencimientos.Add(VencNuevo);
                        // The original keeps the remainder, for example 1000 - 500 = 500. Because
                        // this runs first, the lines below scale by remainder / old total, using
                        // the view row's importe_vencimiento as the old total.
                        VencEncontrado.importe_vencimiento = it.importe_vencimiento - it.Aux_importe_cobrar_pagar;
                        // The original's base, IVA and IRPF are prorated by the same factor
                        // without rounding, so a base of 826.45 becomes 413.225.
                        VencEncontrado.Importe_base = (VencEncontrado.Importe_base * VencEncontrado.importe_vencimiento) / it.importe_vencimiento;
                        VencEncontrado.Importe_iva = (VencEncontrado.Importe_iva * VencEncontrado.importe_vencimiento) / it.importe_vencimiento;
                        VencEncontrado.Importe_irpf = (VencEncontrado.Importe_irpf * VencEncontrado.importe_vencimiento) / it.importe_vencimiento;
                        // The adjusted originals are gathered on the header, separately from the
                        // header's own item collection.
                        Entitat.VencimientosOriginalesCantidadAjustada.Add(VencEncontrado);
                    }
                }
            }
            else
            {
                Messenger.Default.Send(Literales);
            }
        }
        /// <summary>
        /// Requires Fecha_valor. Each fetched item whose due date is later than
        /// Funciones.FechaConHoraMaxima of that date adds one error. Items already on the header
        /// are not in this list and are not rechecked.
        /// </summary>
        private Globales.LiteralList ValidateVencimientosAñadir(List<cartera_vencimientos> ListVencimientos)
        {
            Globales.LiteralList Literales = new LiteralList();
            if (!Entitat.Fecha_valor.HasValue)
            {
                Literales.AddError("Indique una fecha valor");
            }
            else
            {
                foreach (cartera_vencimientos obj in ListVencimientos)
                {
                    if (obj.fecha_vencimiento > Funciones.FechaConHoraMaxima(Entitat.Fecha_valor.GetValueOrDefault()))
                    {
                        Literales.AddError(string.Format("El vencimiento con Serie {0} y número {1} tiene fecha posterior a la fecha valor", 
                            obj.serie_documento, obj.numero_documento));
                    }
                }
            }
            return Literales;
        }

        /// <summary>
        /// Validates the header first, then loads the debtors' accounts, persons and addresses.
        /// After validateGenerarFichero passes it builds the file, marks the header Enviado,
        /// attaches the file and saves. Exactly one literal list is published on every path.
        /// </summary>
        public void GenerarDocumento(TipoAgrupacionFicheroSepa tipoAgrupacion)
        {
            var validateEntitat = this.validateEntitat();
            if (!validateEntitat.HasErrors())
            {
                Entitat.Num_total_efectos = Entitat.cartera_vencimientos.Count();
                Entitat.Importe_total_enviado = Entitat.cartera_vencimientos.Sum(x => x.importe_vencimiento ?? 0);

                var ClientesWhere = Entitat.cartera_vencimientos.Where(x => x.Fk_cuenta_cliente.HasValue);
                var ClientesSelect = ClientesWhere.Select(x => x.Fk_cuenta_cliente.Value);
                var ClientesDistinct = ClientesSelect.Distinct();
                var ClientesList = ClientesDistinct.ToList();
                ObjGlobal objClientesList = new ObjGlobal(ClientesList);
                // A null result from GetByIds becomes an empty list, so the account lookups during
                // validation run on an empty list instead of null.
                List<Personas_cuentasDto> Cuentas = OAS.Uow.Personas_cuentas.GetByIds(ClientesList)?.ToList() ?? new List<Personas_cuentasDto>();

                var clientesId = Entitat.cartera_vencimientos.Select(x => x.fk_persona).Distinct().ToList();
                List<V_Personas> ListPersonas = fhw.Proxi.V_Personas_GetByIds(clientesId);
                fhw.Close();
                ObjGlobal objSepaPreimpresos = new ObjGlobal(clientesId);
                // Addresses come back keyed by each persona's Codigo, which validateGenerarFichero
                // uses to check every persona.
                Dictionary<string, List<Personas_direcciones>> DictDirecciones = fhw.ProxiOperacionesEspeciales(OperacionEspecial.GET_PERSONAS_DIRECCIONES_BY_PERSONAS, objSepaPreimpresos).DeSerializa<Dictionary<string, List<Personas_direcciones>>>();
                Cuentas_banco_empresa CuentaBancoEmpresa = Entitat.Cuentas_banco_empresa;
                if (CuentaBancoEmpresa == null)
                {
                    // Fallback to the cached company accounts, mapped with Mapster; if no code
                    // matches, the account stays null.
                    CuentaBancoEmpresa = OAS.colCuentasBancoEmpresa.FirstOrDefault(x => x.Codigo == Entitat.Fk_cuenta_ordenante)?.Adapt<Cuentas_banco_empresa>(MapsterConfigClass.MC_News);
                }

                var validate = validateGenerarFichero(Cuentas, ListPersonas, DictDirecciones);
                if (!validate.HasErrors())
                {
                    GeneradorFicheroSepa generador = new GeneradorFicheroSepa() { Entitat = Entitat, Servicio = fhw, ListCuentas = Cuentas, ListPersonas = ListPersonas, DictDirecciones = DictDirecciones, CuentaBancoEmpresa = CuentaBancoEmpresa, TipoAgrupacion = tipoAgrupacion };
                    var respuestaFichero = generador.GeneraFicheroSepa();
                    if (respuestaFichero.Estado)
                    {
                        Entitat.Estado = (byte)DocumentoSepaEstado.Enviado;
                        Entitat.Nombre_archivo = generador.NombreFichero;
                        // The stored file links to the header's code and holds the content
                        // returned in respuestaFichero.Tag.
                        Sepa_archivo_csb archivoCsb = new Sepa_archivo_csb() { Fk_sepa_cabecera = (int)Entitat.Codigo };
                        archivoCsb.Archivo = respuestaFichero.Tag;
                        Entitat.Sepa_archivo_csb = archivoCsb;
                        ObjGlobal SepaEntity = new ObjGlobal(Entitat);
                        ObjGlobal respuesta = fhw.ProxiUpdateObjetoGlobal(Tipo, SepaEntity);

                        if (!respuesta.Estado)
                        {
                            validate.AddError(respuesta.Mensaje);
                        }
                        else
                        {
                            validate.Add("Guardado correctamente");
                            //Capturamos la entidad guardada para que nos rellene el codigo.
                            Sepa_cabecera Entity = respuesta.DeSerializa<Sepa_cabecera>();
                            if (Entity != null)
                            {
                                // Reloading by code brings back the server-assigned code and the
                                // includes, and restarts tracking. Guardar instead keeps the
                                // deserialized response as it is.
                                RefreshEntity(Entity.Codigo);
                            }
                        }
                    }
                    else
                    {
                        validate.AddError(respuestaFichero.Mensaje);
                    }
                }
                Messenger.Default.Send(validate);
            }
            else
            {
                Messenger.Default.Send(validateEntitat);
            }
        }

        /// <summary>
        /// Resolves the ordering account the same way GenerarDocumento does; it must resolve to an
        /// account, since its Iban is read without a null check. The check requires a creditor id,
        /// company IBAN and SWIFT, an address for each persona, and a client account with IBAN and
        /// BIC for every item.
        /// </summary>
        private LiteralList validateGenerarFichero(List<Personas_cuentasDto> cuentas, List<V_Personas> ListPersonas, Dictionary<string, List<Personas_direcciones>> DictDirecciones)
        {
            Cuentas_banco_empresa CuentaBancoEmpresa = Entitat.Cuentas_banco_empresa;
            if (CuentaBancoEmpresa == null)
            {
                CuentaBancoEmpresa = OAS.colCuentasBancoEmpresa.FirstOrDefault(x => x.Codigo == Entitat.Fk_cuenta_ordenante)?.Adapt<Cuentas_banco_empresa>(MapsterConfigClass.MC_News);
            }

            Globales.LiteralList Literales = new LiteralList();
            if (String.IsNullOrEmpty(OAS.ParametrosGenerales.Sepa_id_acreedor))
            {
                Literales.AddError("Indique un código de acreedor SEPA en parámetros generales");
            }
            if (String.IsNullOrEmpty(CuentaBancoEmpresa.Iban) || string.IsNullOrEmpty(CuentaBancoEmpresa.Swift))
            {
                Literales.AddError("Indique el IBAN y SWIFT/BIC en la Cuenta banco empresa especificada");
            }
            foreach (V_Personas persona in ListPersonas)
            {
                // A persona fails if its code is not a key, maps to null, or maps to an empty
                // list.
                if (!DictDirecciones.Any(x => x.Key == persona.Codigo) || DictDirecciones[persona.Codigo] == null || !DictDirecciones[persona.Codigo].Any())
                {
                    Literales.AddError(string.Format("Persona [{0} - {1}] no tiene ninguna dirección especificada", persona.Codigo, persona.NombreCompleto));
                }
            }
            foreach (cartera_vencimientos vencimiento in Entitat.cartera_vencimientos)
            {
                if (!vencimiento.Fk_cuenta_cliente.HasValue)
                {
                    Literales.AddError(string.Format("El vencimiento con Serie {0} y número {1} no tiene cuenta de cliente especificada", vencimiento.serie_documento, vencimiento.numero_documento));
                }
                else
                {
                    //Chequeamos sus cuentas banco y entidades
                    Personas_cuentasDto cuentaCliente = cuentas.FirstOrDefault(x => x.Codigo == vencimiento.Fk_cuenta_cliente);
                    // The account must be among the loaded accounts. A blank or whitespace Bic
                    // falls back to the bank entity's Entidad_Bic, and the error is raised only if
                    // that value is empty as well.
                    if (string.IsNullOrEmpty(cuentaCliente.Bic.IsNullOrEmptyOrWhiteSpace() ? cuentaCliente.Entidad_Bic : cuentaCliente.Bic))
                    {
                        Literales.AddError(string.Format("La cuenta de cliente o de la entidad del cliente especificada para el vencimiento con Serie {0} y número {1} no tiene Swift especificados", vencimiento.serie_documento, vencimiento.numero_documento));
                    }
                    if (string.IsNullOrEmpty(cuentaCliente.Iban))
                    {
                        Literales.AddError(string.Format("La cuenta de cliente especificada para el vencimiento con Serie {0} y número {1} no tiene Iban especificados", vencimiento.serie_documento, vencimiento.numero_documento));
                    }
                }
            }
            return Literales;
        }


        /// <summary>
        /// Removes the item from the header in memory only. Nothing in
        /// VencimientosOriginalesCantidadAjustada is reverted and no service call is made.
        /// </summary>
        public void DeleteVencimiento(cartera_vencimientos venc)
        {
            Entitat.cartera_vencimientos.Remove(venc);
        }


        /// <summary>
        /// The state becomes Validado before Guardar runs, so it stays Validado in memory even when
        /// Guardar reports validation errors.
        /// </summary>
        public void ValidarDocumento()
        {
            Entitat.Estado = (byte)DocumentoSepaEstado.Validado;
            Guardar();


        }
        /// <summary>
        /// The statement covers the whole cartera_vencimientos table, not just this header. It
        /// resets the client account to the persona's default account when the account is null,
        /// belongs to another persona, or points to no existing account. Errors are reported
        /// without aborting the proxy.
        /// </summary>
        public void ActualizarCuentasBancoCliente()
        {
            var Sql = @"update cartera_vencimientos set Fk_cuenta_cliente = (select Codigo from Personas_cuentas p where p.Codigo_persona = fk_persona and p.Predeterminada = 1 )
                    where Fk_cuenta_cliente is null 
					or 
					((select Codigo_persona from personas_cuentas where codigo = fk_cuenta_cliente) <> fk_persona
					or
					((select Codigo_persona from personas_cuentas where codigo = fk_cuenta_cliente) is null))";
            try
            {
                fhw.ProxiEjecutarSql(Sql);
                LiteralManager.LiteralList.Add("Vencimientos actualizados correctamente");
            }
            catch (Exception ex)
            {
                LiteralManager.LiteralList.AddError("Error al actualizar los vencimientos " + ex.Message);
            }
        }
        #endregion;
    }
}
