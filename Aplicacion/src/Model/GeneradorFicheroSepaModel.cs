/*
 * Builds and sends a SEPA remittance: a header (Sepa_cabecera) is created or loaded, due-date
 * entries (cartera_vencimientos) are searched and attached, and the header is validated, saved and
 * finally turned into a file. All methods work on the one header held in _Entitat. Saving, loading
 * and file generation replace that header with the copy the service returns, and change tracking
 * is restarted. RefrescaPagoCobroNegativos fills the signed Aux_ amounts that validation and
 * Guardar's totals read, so it must run again after entries or Tipo_documento change. Messages go
 * to LiteralManager.LiteralList or are sent through Messenger.Default, and most service calls
 * through gnu are followed by gnu.Close().
 */
using BelteFen;
using CalreNix;
using Aplicacion.Extensions;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Runtime;
using System.Windows;
using System.Windows.Documents;
using System.Windows.Ink;
using Globales;
using GalaSoft.MvvmLight.Messaging;
using System.Runtime.CompilerServices;
using Mapster;

namespace Aplicacion.Model
{
    /// <summary>
    /// Entitat is the single header being edited. ColDatos is a list of headers, and Borrar removes
    /// the deleted header from it.
    /// </summary>
    public class GeneradorFicheroSepaModel : BaseModel<Sepa_cabecera, Sepa_cabecera>
    {
        private ObservableCollection<Sepa_cabecera> _colDatos = new ObservableCollection<Sepa_cabecera>();
        private Sepa_cabecera _Entitat;
        public override Sepa_cabecera Entitat { get => _Entitat; }
        public override TipoObjeto Tipo => TipoObjeto.Sepa_cabecera;
        /// <summary>
        /// Grouping option read by validateEntitat. With 0 (no grouping) any negative entry is
        /// rejected. With 1 or 2, only clients whose entries add up to a negative total are
        /// rejected. A null value passes both checks.
        /// </summary>
        private byte? _ComboAgrupar;
        public byte? ComboAgrupar { get => _ComboAgrupar; set => _ComboAgrupar = value; }
        public override ObservableCollection<Sepa_cabecera> ColDatos => _colDatos;
        /// <summary>
        /// Exposes the nested VencimientosModel's collection, so clearing or adding here changes
        /// that model's list. Reading it creates the model if needed.
        /// </summary>
        public ObservableCollection<V_VencimientosDescripciones> ColDatosVencimientos => modelVencimientos.ColDatos;

        /// <summary>
        /// Created on first use. After OnClose sets the field to null, the next access builds a
        /// fresh model.
        /// </summary>
        private VencimientosModel modelVencimientos { get => _modelVencimientos ?? (_modelVencimientos = new VencimientosModel()); }
        private VencimientosModel _modelVencimientos;
        public ServicioClase ServicioVencimientos = new ServicioClase();

        public GeneradorFicheroSepaModel()
        {
            _Entitat = new Sepa_cabecera();
            // The shared account list is reloaded only when it exists and is empty. A null list is
            // left untouched.
            if (OAS.colCuentasBancoEmpresa != null && !OAS.colCuentasBancoEmpresa.Any())
                OAS.colCuentasBancoEmpresa.Refresh();
        }

        /// <summary>
        /// Stops tracking the old header so its changes are no longer recorded, then starts a
        /// tracked draft.
        /// </summary>
        public void NuevoDato()
        {
            if (Entitat != null)
                Entitat.StopTracking();
            _Entitat = new Sepa_cabecera();
            Entitat.StartTracking();
            Entitat.Estado = (byte)DocumentoSepaEstado.Borrador;
        }

        public void Guardar()
        {
            LiteralList markers = new LiteralList();
            try
            {
                markers = validateEntitat();
                if (!markers.HasErrors())
                {
                    // Totals use the signed Aux_importe_sepa values, with missing amounts counted
                    // as 0. For example, entries of 100 and -30 give 2 effects and 70 sent.
                    Entitat.Num_total_efectos = Entitat.cartera_vencimientos.Count();
                    Entitat.Importe_total_enviado = Entitat.cartera_vencimientos.Sum(x => x.Aux_importe_sepa.GetValueOrDefault(0));
                    ObjGlobal obj = new ObjGlobal(Entitat);
                    ObjGlobal objReturn = gnu.ProxiUpdateObjetoGlobal(Tipo, obj);
                    if (!objReturn.Estado)
                        LiteralManager.LiteralList.AddError(objReturn.Mensaje);
                    else
                    {
                        LiteralManager.LiteralList.Add("Guardado correctamente");
                        // On success the header is replaced by the copy returned by the service.
                        _Entitat = objReturn.DeSerializa<Sepa_cabecera>();
                    }
                }
                else
                    LiteralManager.LiteralList.AddList(markers);
            }
            catch (Exception ex)
            {
                LiteralManager.LiteralList.AddError(ex.Message);
                // After a failure the proxy is aborted instead of closed.
                gnu.Proxi.Abort();
            }
        }

        private LiteralList validateEntitat()
        {
            LiteralList markers = new LiteralList();

            // The duplicate Serie/Numero lookup runs only for a header not yet stored (state
            // Added) that has both a series and a date.
            if (!string.IsNullOrEmpty(Entitat.Serie) && Entitat.Fecha_operacion.HasValue && Entitat.ChangeTracker.State == CalreNix.ObjectState.Added)
            {
                if (gnu.Proxi.Sepa_cabecera_ExistsSerieNumero(Entitat.Serie, Entitat.Numero))
                    markers.AddError("Ya existe una cabecera con esta Serie / Numero");
                gnu.Close();
            }
            if (string.IsNullOrEmpty(Entitat.Serie))
                markers.AddError("Indique una serie");
            if (!Entitat.Fecha_operacion.HasValue)
                markers.AddError("Indique una fecha");
            if (!Entitat.Fk_cuenta_ordenante.HasValue())
                markers.AddError("Indique una cuenta ordenante");
            if (ComboAgrupar == 0 && _Entitat.cartera_vencimientos.Any(x => x.Aux_importe_sepa < 0))
            {
                markers.AddError("Hay importes en negativo. Escoja la opción agrupar para restarlos a los positivos de la misma Persona.");
            }
            // Entries are grouped by client account, and null amounts are skipped by Sum. For
            // example, a group with 50 and -80 sums to -30 and is reported, named after the person
            // of its first entry. Entries without an account form one group.
            if (_Entitat.cartera_vencimientos.Any(x => x.Aux_importe_sepa < 0) && (ComboAgrupar == 1 || ComboAgrupar == 2))
            {
                foreach (var item in Entitat.cartera_vencimientos.GroupBy(x => x.Fk_cuenta_cliente).Where(x => x.Sum(y => y.Aux_importe_sepa) < 0).ToList())
                {
                    markers.AddError("La persona " + item.First().fk_persona + " - " + OAS.GetNombrePersona(item.First().fk_persona) + " tiene la suma de los importes a pagar/cobrar en negativo.");
                }
            }
            return markers;
        }

        /// <summary>
        /// Loads the header with its includes by code. If none comes back, a new tracked draft is
        /// started instead. The signed amounts are then recomputed for the entries that were
        /// loaded.
        /// </summary>
        public void RefreshEntity(long codigo)
        {
            Entitat.StopTracking();
            _Entitat = gnu.Proxi.Sepa_cabecera_GetByIdIncludes_AutoClose(codigo);
            gnu.Close();
            if (Entitat == null)
                NuevoDato();
            if (Entitat != null)
                Entitat.StartTracking();
            RefrescaPagoCobroNegativos();
        }

        public void Borrar()
        {
            try
            {
                // Deletion is sent as the header marked deleted through the same update call used
                // for saving.
                Entitat.MarkAsDeleted();
                ObjGlobal obj = new ObjGlobal(Entitat);
                ObjGlobal objReturn = gnu.ProxiUpdateObjetoGlobal(Tipo, obj);
                gnu.Close();
                if (objReturn.Estado)
                {
                    Aplicacion.Extensions.LiteralManager.LiteralList.Add("La operación se ha realizado correctamente", TypeLiteralEnum.Information);
                    // First requires the header to be present in ColDatos. If it is absent, the
                    // exception goes to the catch below and is reported.
                    Sepa_cabecera entityToRem = _colDatos.Where(x => x.Codigo == Entitat.Codigo).First();
                    _colDatos.Remove(entityToRem);
                }
                else
                    Aplicacion.Extensions.LiteralManager.LiteralList.Add(objReturn.Mensaje, TypeLiteralEnum.Error);
            }
            catch (Exception ex)
            {
                LiteralManager.LiteralList.AddError(ex.Message);
                gnu.Proxi.Abort();
            }
        }

        public void GetNumeroLibreSeries()
        {
            // Uses the header's current Serie with the SEPA document series type, so Serie has to
            // be set before calling this.
            Entitat.Numero = gnu.ProxiGetNumeroLibreSeries(Entitat.Serie, TipoSerie.SERIE_DOCUMENTOS_SEPA);
            gnu.Close();
        }

        /// <summary>
        /// Declared with new, so it runs only when called through this type. Afterwards Entitat,
        /// ServicioVencimientos and the nested model are all null.
        /// </summary>
        public new void OnClose()
        {
            base.OnClose();
            if (ServicioVencimientos.IsOpened)
                ServicioVencimientos.Close();
            ServicioVencimientos = null;
            modelVencimientos.OnClose();
            _modelVencimientos = null;
            _Entitat = null;
        }

        public void BusquedaVencimientos(Globales.FiltroBusqueda filtro)
        {
            // The list is emptied before the search, so a failed search leaves it empty.
            ColDatosVencimientos.Clear();
            gnu.Close();
            var obj = gnu.ProxiOperacionesEspeciales(OperacionEspecial.V_VENCIMIENTOS_DESCRIPCIONES_BY_FILTRO, new ObjGlobal(filtro.ToFiltroBusquedaServicio()));
            gnu.Close();
            // The service takes no due-date range, so the range is applied to what it returns.
            if (obj.Estado)
                ColDatosVencimientos.AddRange(obj.DeSerializa<List<V_VencimientosDescripciones>>()
                    .Where(x => (!filtro.FechaInicioVencimiento.HasValue || x.fecha_vencimiento >= filtro.FechaInicioVencimiento.Value.Date)
                             && (!filtro.FechaFinVencimiento.HasValue || x.fecha_vencimiento < filtro.FechaFinVencimiento.Value.Date.AddDays(1))));
        }

        public void AñadirVencimientos(List<V_VencimientosDescripciones> list)
        {
            //Solo añadimos los que no estén ya
            var ListCodigo = list.Select(x => x.id);
            // Only ids not already in the header are fetched. For example, a header holding 1 and
            // 2 given 2 and 3 fetches only 3.
            var codigosEntidad = Entitat.cartera_vencimientos.Select(x => x.id);
            var ListCodigoNotIn = ListCodigo.Where(x => !codigosEntidad.Contains(x)).ToList();

            var ListFactCli = gnu.Proxi.cartera_vencimientos_GetByIdListIncludes(ListCodigoNotIn);
            gnu.Close();

            // Validation only requires a value date. On error nothing is added and the markers are
            // sent through the messenger.
            var markers = ValidateVencimientosAñadir(ListFactCli);

            if (!markers.HasErrors())
                Entitat.cartera_vencimientos.AddRange(ListFactCli);
            else
                Messenger.Default.Send(markers);
            // Runs whether or not entries were added, so the signed amounts always match the
            // current header.
            RefrescaPagoCobroNegativos();
        }

        /// <summary>
        /// Each entry is first reset from its stored values, so repeated calls never negate twice.
        /// For Tipo_documento 1 or 3, an entry with cobro_pago 0 is turned to 1 and its amount
        /// negated: 40 becomes -40. For Tipo_documento 2, cobro_pago 1 becomes 0 with a negated
        /// amount. Other entries keep their own values.
        /// </summary>
        public void RefrescaPagoCobroNegativos()
        {
            int valorNormal = 1;
            int valorCambiado = -1;
            foreach (var item in Entitat.cartera_vencimientos)
            {
                item.Aux_cobro_pago_sepa = item.cobro_pago;
                item.Aux_importe_sepa = item.importe_vencimiento;
                if ((Entitat.Tipo_documento == 1 || Entitat.Tipo_documento == 3) && item.cobro_pago == 0)
                {
                    item.Aux_cobro_pago_sepa = valorNormal;
                    item.Aux_importe_sepa = item.importe_vencimiento * valorCambiado;
                }
                if (Entitat.Tipo_documento == 2 && item.cobro_pago == valorNormal)
                {
                    item.Aux_cobro_pago_sepa = 0;
                    item.Aux_importe_sepa = item.importe_vencimiento * valorCambiado;
                }
            }
        }

        private LiteralList ValidateVencimientosAñadir(List<cartera_vencimientos> ListVencimientos)
        {
            LiteralList markers = new LiteralList();
            if (!Entitat.Fecha_valor.HasValue)
                markers.AddError("Indique una fecha valor");
            return markers;
        }

        /// <summary>
        /// Runs the header validation, then loads the client accounts, persons and addresses for
        /// the attached entries. It resolves the ordering company account, checks the file data and
        /// runs GeneradorFicheroSepa. On success the file is stored and the header saved and
        /// reloaded.
        /// </summary>
        public void GenerarDocumento(TipoAgrupacionFicheroSepa tipoAgrupacion, FechaValorOFechaVencimiento tipoFecha)
        {
            LiteralList markers = validateEntitat();
            if (!markers.HasErrors())
            {
                Entitat.Num_total_efectos = Entitat.cartera_vencimientos.Count();
                // Unlike Guardar, the total here adds the unsigned importe_vencimiento values.
                Entitat.Importe_total_enviado = Entitat.cartera_vencimientos.Sum(x => x.importe_vencimiento.GetValueOrDefault(0));

                // Distinct ids keep each account or person to a single lookup. Entries without an
                // account add nothing to the account list.
                var ListCodigos = Entitat.cartera_vencimientos.Where(x => x.Fk_cuenta_cliente.HasValue).Select(x => x.Fk_cuenta_cliente.Value).Distinct().ToList();
                List<Personas_cuentasDto> cuentas = OAS.Uow.Personas_cuentas.GetByIds(ListCodigos)?.ToList();

                var ListCodigosPersonas = Entitat.cartera_vencimientos.Select(x => x.fk_persona).Distinct().ToList();
                var ListPersonas = gnu.Proxi.V_Personas_GetByIds(ListCodigosPersonas);
                gnu.Close();

                ObjGlobal objCodigosPersonas = new ObjGlobal(ListCodigosPersonas);
                var dictObj = gnu.ProxiOperacionesEspeciales(OperacionEspecial.GET_PERSONAS_DIRECCIONES_BY_PERSONAS, objCodigosPersonas);
                var DictDirecciones = dictObj.DeSerializa<Dictionary<string, List<Personas_direcciones>>>();
                gnu.Close();
                // An address lookup failure stops generation at once and sends only that message.
                if (!dictObj.Estado)
                {
                    markers.AddError(dictObj.Mensaje);
                    Messenger.Default.Send(markers);
                    return;
                }

                Cuentas_banco_empresa cbe = Entitat.Cuentas_banco_empresa;
                // If the header has no loaded company account, it is taken from the shared list by
                // Fk_cuenta_ordenante and mapped. It stays null if no match exists.
                if (cbe == null)
                    cbe = OAS.colCuentasBancoEmpresa.FirstOrDefault(x => x.Codigo == Entitat.Fk_cuenta_ordenante)?.Adapt<Cuentas_banco_empresa>(MapsterConfigClass.MC_News);

                markers = validateGenerarFichero(cuentas, ListPersonas, DictDirecciones);
                if (!markers.HasErrors())
                {
                    GeneradorFicheroSepa fichero = new GeneradorFicheroSepa();
                    fichero.Entitat = Entitat;
                    fichero.Servicio = gnu;
                    fichero.ListCuentas = cuentas;
                    fichero.ListPersonas = ListPersonas;
                    fichero.DictDirecciones = DictDirecciones;
                    fichero.CuentaBancoEmpresa = cbe;
                    fichero.TipoAgrupacion = tipoAgrupacion;
                    fichero.TipoFecha = tipoFecha;
                    var result = fichero.GeneraFicheroSepa();
                    if (result.Estado)
                    {
                        // The header is marked as sent, and the generated content from result.Tag
                        // is attached as its archive, linked by the header's code.
                        Entitat.Estado = (byte)DocumentoSepaEstado.Enviado;
                        Entitat.Nombre_archivo = fichero.NombreFichero;
                        Entitat.Sepa_archivo_csb = new Sepa_archivo_csb() { Fk_sepa_cabecera = (int)Entitat.Codigo, Archivo = result.Tag };
                        ObjGlobal obj = new ObjGlobal(Entitat);
                        ObjGlobal objReturn = gnu.ProxiUpdateObjetoGlobal(Tipo, obj);
                        gnu.Close();
                        if (!objReturn.Estado)
                            markers.AddError(objReturn.Mensaje);
                        else
                        {
                            MessageBox.Show("Fichero generado correctamente");
                            var entitat = objReturn.DeSerializa<Sepa_cabecera>();
                            // Reloading by code makes Entitat the stored header with its includes
                            // and fresh signed amounts.
                            if (entitat != null)
                                RefreshEntity(entitat.Codigo);
                        }
                    }
                    else
                        markers.AddError(result.Mensaje);
                }
                // Sent on every path past validation, including an empty list after a successful
                // generation.
                Messenger.Default.Send(markers);
            }
            else
                Messenger.Default.Send(markers);
        }

        /// <summary>
        /// Requires a SEPA creditor id, and an IBAN and SWIFT on the company account. Every loaded
        /// person needs at least one address. Every entry needs a client account found in the
        /// loaded list, with a BIC and an IBAN of at least 16 characters.
        /// </summary>
        private LiteralList validateGenerarFichero(List<Personas_cuentasDto> cuentas, List<V_Personas> ListPersonas, Dictionary<string, List<Personas_direcciones>> DictDirecciones)
        {
            var cbe = Entitat.Cuentas_banco_empresa;
            if (cbe == null)
                cbe = OAS.colCuentasBancoEmpresa.FirstOrDefault(x => x.Codigo == Entitat.Fk_cuenta_ordenante)?.Adapt<Cuentas_banco_empresa>(MapsterConfigClass.MC_News);
            LiteralList markers = new LiteralList();
            if (string.IsNullOrEmpty(OAS.ParametrosGenerales.Sepa_id_acreedor))
                markers.AddError("Indique un código de acreedor SEPA en parámetros generales");
            if (cbe == null || string.IsNullOrEmpty(cbe.Iban) || string.IsNullOrEmpty(cbe.Swift))
                markers.AddError("Indique el IBAN y SWIFT/BIC en la Cuenta banco empresa especificada");
            foreach (var persona in ListPersonas)
            {
                // Addresses are keyed by the person's Codigo. A missing key, a null list or an
                // empty list all count as no address.
                if (!DictDirecciones.Any(x => x.Key == persona.Codigo) || DictDirecciones[persona.Codigo] == null || !DictDirecciones[persona.Codigo].Any())
                    markers.AddError("Persona [" + persona.Codigo + " - " + persona.NombreCompleto + "] no tiene ninguna dirección especificada");
            }
            foreach (cartera_vencimientos vencimiento in Entitat.cartera_vencimientos)
            {
                if (!vencimiento.Fk_cuenta_cliente.HasValue)
                    markers.AddError(string.Format(string.Format("El vencimiento con Serie {0} y número {1} no tiene cuenta bancaria especificada", vencimiento.serie_documento, vencimiento.numero_documento)));
                else
                {
                    Personas_cuentasDto cuenta = cuentas?.FirstOrDefault(x => x.Codigo == vencimiento.Fk_cuenta_cliente);
                    if (cuenta == null)
                    {
                        markers.AddError(string.Format("El vencimiento con Serie {0} y número {1} no tiene cuenta bancaria especificada", vencimiento.serie_documento, vencimiento.numero_documento));
                        continue;
                    }
                    // When the account's own Bic is blank or whitespace, the bank entity's BIC is
                    // checked instead. For example, Bic "  " with a non-empty Entidad_Bic passes.
                    if (string.IsNullOrEmpty(cuenta.Bic.IsNullOrEmptyOrWhiteSpace() ? cuenta.Entidad_Bic : cuenta.Bic))
                        markers.AddError(string.Format("La cuenta de banco del cliente o de la entidad del cliente especificada para el vencimiento con Serie {0} y número {1} no tiene Swift especificados", vencimiento.serie_documento, vencimiento.numero_documento));
                    if (string.IsNullOrEmpty(cuenta.Iban) || cuenta.Iban.Length < 16)
                        markers.AddError(string.Format("La cuenta de cliente especificada para el vencimiento con Serie {0} y número {1} no tiene Iban especificados o es menor de 20 digitos", vencimiento.serie_documento, vencimiento.numero_documento));
                }
            }
            return markers;
        }

        public void DeleteVencimiento(cartera_vencimientos venc)
        {
            // Only detaches the entry locally. The totals are recomputed when Guardar or
            // GenerarDocumento runs.
            Entitat.cartera_vencimientos.Remove(venc);
        }

        public void ValidarDocumento()
        {
            // The state is set before Guardar validates, so it stays on the header in memory even
            // if saving is refused.
            Entitat.Estado = (byte)DocumentoSepaEstado.Validado;
            Guardar();
        }

        public void ActualizarCuentasBancoCliente()
        {
            // Updates every cartera_vencimientos row in the database, not only this header's. It
            // sets the person's default account where the account is null, belongs to another
            // person, or no longer exists.
            var sql = $@"update cartera_vencimientos set Fk_cuenta_cliente = (select TOP 1 Codigo from Personas_cuentas p where p.Codigo_persona = fk_persona and p.Predeterminada = 1 )
                    where Fk_cuenta_cliente is null 
					or 
					((select Codigo_persona from personas_cuentas where codigo = fk_cuenta_cliente) <> fk_persona
					or
					((select Codigo_persona from personas_cuentas where codigo = fk_cuenta_cliente) is null))";

            try
            {
                OAS.Uow.BasesDeDatos.ExecuteSql(sql);
                LiteralManager.LiteralList.Add("Vencimientos actualizados correctamente");
            }
            catch (Exception ex)
            {
                LiteralManager.LiteralList.AddError("Error al actualizar los vencimientos " + ex.Message);
            }

            // The reload happens even if the update failed. Only local entries that still have no
            // account take the reloaded account; existing local values are kept.
            var ListCodigo = Entitat.cartera_vencimientos.Select(x => x.id).ToList();
            var ListFactCli = gnu.Proxi.cartera_vencimientos_GetByIdListIncludes(ListCodigo);
            gnu.Close();

            foreach (var item in ListFactCli)
            {
                var entity = _Entitat.cartera_vencimientos.FirstOrDefault(x => x.id == item.id);
                if (entity != null)
                {
                    if (!entity.Fk_cuenta_cliente.HasValue)
                        entity.Fk_cuenta_cliente = item.Fk_cuenta_cliente;
                }
            }
        }
    }
}
