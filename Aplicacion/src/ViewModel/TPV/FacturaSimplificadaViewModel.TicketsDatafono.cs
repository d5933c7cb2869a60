/*
 * Part of the simplified-invoice (ticket) point-of-sale view model. It copies a point-of-sale
 * person into the ticket's fiscal fields and releases resources on close. It loads a stored
 * ticket, or one built from a delivery note, into Entitat and recomputes edit rights, payment
 * methods and bound properties. It also deletes tickets, toggles self-consumption and fills lines
 * from a sales pre-order. Card charges are sent as JSON to a card reader over one shared
 * HttpClient, and the outcome comes back as a PayResult instead of an exception.
 */
using Aplicacion.Clases;
using Aplicacion.Extensions;
using Aplicacion.Model;
using BelteFen;
using MilaRo;
using Aplicacion.Properties;
using CalreNix;
using CalreNix.TPV;
using GalaSoft.MvvmLight.Messaging;
using Globales;
using Globales.ViewModel;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using System.Threading;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Threading;

using Newtonsoft.Json;
using System.Threading.Tasks;
using System.Net.Http;
using System.Text.Json;


namespace Aplicacion.ViewModel.TPV
{
    public partial class FacturaSimplificadaViewModel : ViewModelBase
    {
        /// <summary>
        /// True when the item's Codigo equals the article key of LineaActiva, so it can serve as a
        /// predicate that picks the active line's article out of a list.
        /// </summary>
        private Boolean EsArticuloDeLineaActiva(ArticulosNombreDto x)
        {
            return (x.Codigo == LineaActiva.Fk_articulo);
        }

        #region personasTPV
        /// <summary>
        /// The person's key is also written as Fiscal_identificacion. LimpiarFiscal runs before the
        /// copies, so every field assigned below replaces a value it has just reset.
        /// </summary>
        public void AddPersonaTPV(Personas_TPV persona)
        {
            Entitat.Fk_persona_tpv = persona.Id;
            Entitat.Personas_TPV = persona;
            DireccionesDocumento.LimpiarFiscal(Entitat);
            Entitat.Fiscal_razon_social = persona.Nombre;
            Entitat.Fiscal_identificacion = persona.Id;
            Entitat.Fiscal_tipo_identificacion = persona.Tipo_identificacion;
            Entitat.Fiscal_via_publica = persona.Via_publica;
            // A long address is split across two fields. For a 250-character Direccion with empty
            // Direccion2, characters 0-99 go here, 100-199 go to Fiscal_direccion2, and the last
            // 50 are dropped. For an 80-character address, the second Corta returns null.
            Entitat.Fiscal_direccion = Corta(persona.Direccion, 0, 100);
            Entitat.Fiscal_direccion2 = (string.IsNullOrEmpty(persona.Direccion2)) ? Corta(persona.Direccion, 100, 100) : persona.Direccion2;
            Entitat.Fiscal_numero = persona.Numero;
            Entitat.Fiscal_piso = persona.Piso;
            Entitat.Fiscal_puerta = persona.Puerta;
            Entitat.Fiscal_bloque = persona.Bloque;
            Entitat.Fiscal_escalera = persona.Escalera;
            Entitat.Fiscal_codigo_postal = persona.Codigo_postal;
            Entitat.Fiscal_municipio = persona.Municipio;
            Entitat.Fiscal_fk_municipio = persona.Fk_municipio;
            Entitat.Fiscal_provincia = persona.Provincia;
            Entitat.Fiscal_fk_provincia = persona.Fk_provincia;
            Entitat.Fiscal_pais = persona.Pais;
            Entitat.Fiscal_fk_pais = persona.Fk_pais;
            // Phone is capped at 30 characters and email at 100. A null value stays null.
            Entitat.Fiscal_telefono = Corta(persona.Telefono, 0, 30);
            Entitat.Fiscal_email = Corta(persona.Email, 0, 100);
        }

        /// <summary>
        /// Returns at most largo characters starting at desde. For "ABCDE" with desde 2 and largo
        /// 10, Math.Min(10, 3) gives "CDE". It returns null when s is null or its length is not
        /// greater than desde. A negative desde passes the check and makes Substring throw.
        /// </summary>
        private static string Corta(string s, int desde, int largo)
        {
            if (s != null && s.Length > desde)
            {
                return s.Substring(desde, Math.Min(largo, s.Length - desde));
            }
            else
                return null;
        }

        #endregion personasTPV

        /// <summary>
        /// Meant to be called once. A second call finds colContactosRopo null, and Clear throws.
        /// </summary>
        public void OnClose()
        {
            colContactosRopo.Clear();
            colContactosRopo = null;
            // Unsubscribing lets the model stop referencing this view model before the model's own
            // OnClose runs.
            _model.GetWPagCompletedFiltrado -= _model_GetWPagCompletedFiltrado;

            if (Bascula != null)
            {
                // The scale is disconnected before the reference is dropped, so the device is not
                // left connected with nothing holding it.
                Bascula.DesconectarBascula();
            }
            Bascula = null;

            _model.OnClose();
            __model = null;
        }

        /// <summary>
        /// The probe header carries only Serie and Numero, the two values the existence check is
        /// keyed on here.
        /// </summary>
        public bool Existe(string serie, long numero)
        {
            return Servicio.ProxiExisteByIdGlobal(TipoObjeto.Facturas_simpl_cabecera, new ObjGlobal(new Facturas_simpl_cabecera { Serie = serie, Numero = numero }));
        }

        public Facturas_simpl_cabecera GetTicket(string serie, long numero)
        {
            // Only the header is kept. Other DTO data such as Pendiente is discarded.
            return ObtenerTicket(serie, numero).Fact_simpl;
        }

        /// <summary>
        /// Cargando stays true for the whole reload and is reset at the end. Tracking is stopped on
        /// the outgoing entity before Entitat is replaced, and started on the new one only after
        /// Pendiente and the series are set.
        /// </summary>
        public void RefreshEntity(string serie, long numero)
        {
            Cargando = true;
            Modificacion = true;
            DictArticulos.Clear();
            Reembolsable = true;
            Entitat.StopTracking();
            FactSimplDto dto = ObtenerTicket(serie, numero);
            Entitat = dto.Fact_simpl;
            // SerieDto is null if the ticket's series is no longer among the active ones.
            SerieDto = OAS.colSeriesFactVentaSimplActivas.FirstOrDefault(x => x.Serie == Entitat.Serie);
            OnPropertyChanged("SelectedSerie");
            Pendiente = dto.Pendiente;
            Entitat.StartTracking();

            // The two flags never both hold. No cash close and the setting on gives edit only. No
            // close with the setting off, or a close with the setting on, gives modify only. A
            // close with the setting off gives neither.
            PuedeEditarFactura = !Entitat.Fk_cierre_caja.HasValue && OAS.ParametrosGeneralesPorPC.TPV_Editar_modificar_ticket.ToBool();
            PuedeModificarFactura = !PuedeEditarFactura && (((Entitat.Fk_cierre_caja.HasValue && OAS.ParametrosGeneralesPorPC.TPV_Editar_modificar_ticket.ToBool()) || (!Entitat.Fk_cierre_caja.HasValue)));


            // Only payment methods marked Cobrado are offered. ActiveFormaPago changes only when a
            // default TPV method is configured; otherwise the previous selection stays.
            ListFormasPago = OAS.colFormasPagoTPV.Where(x => x.Cobrado == true).ToList();
            if (OAS.ParametrosGenerales.Fk_forma_pago_tpv.HasValue)
            {
                ActiveFormaPago = OAS.colFormasPagoTPV.FirstOrDefault(x => x.Codigo == OAS.ParametrosGenerales.Fk_forma_pago_tpv);
            }

            setSelectedTab(FacturaSimplificadaTabEnum.Entradas);  //al cargar nueva factura, se coloca la interfaz en "entradas"

            Fk_cliente = Entitat.Fk_cliente;
            // These notifications come after Fk_cliente and the line checks, so bindings read the
            // finished state.
            CheckInformationForAddingLine();
            OnPropertyChanged("IsAddLineaEnabled");
            OnPropertyChanged("Fk_cliente");
            OnPropertyChanged("NArticulos");
            OnPropertyChanged("NLineas");
            OnPropertyChanged("TotalFactura");
            OnPropertyChanged("NoAutoconsumo");
            OnPropertyChanged("Autoconsumo");
            OnPropertyChanged("EsRectificativa");
            OnPropertyChanged("NoEsRectificativa");
            Cargando = false;
        }

        public void RefreshEntityByAlbaran(string serie, long numero)
        {
            var mensajes = new LiteralList();
            // Problems found while building the ticket are collected in mensajes and shown only on
            // failure.
            FactSimplDto dto = TicketDeAlbaran(serie, numero, mensajes);
            if (dto != null)
            {

                // The current series and number are saved before Entitat is replaced, then put
                // back, so the ticket built from the delivery note keeps the numbering of the
                // ticket being edited.
                string _tempSerie = Entitat.Serie;
                long _tempNumero = Entitat.Numero;

                Entitat = dto.Fact_simpl;

                // The series is restored through the SelectedSerie property, while the number is
                // written directly on the entity.
                SelectedSerie = _tempSerie;
                Entitat.Numero = _tempNumero;



                Pendiente = false;
                // Divisa is resolved from Fk_divisa, and the loaded ticket is marked as not
                // pending.
                Entitat.Divisa = OAS.GetDivisaEntity(Entitat.Fk_divisa);
                Entitat.StartTracking();

                PuedeEditarFactura = !Entitat.Fk_cierre_caja.HasValue && OAS.ParametrosGeneralesPorPC.TPV_Editar_modificar_ticket.ToBool();
                PuedeModificarFactura = !PuedeEditarFactura && (((Entitat.Fk_cierre_caja.HasValue && OAS.ParametrosGeneralesPorPC.TPV_Editar_modificar_ticket.ToBool()) || (!Entitat.Fk_cierre_caja.HasValue)));



                ListFormasPago = OAS.colFormasPagoTPV.Where(x => x.Cobrado == true).ToList();
                if (OAS.ParametrosGenerales.Fk_forma_pago_tpv.HasValue)
                {
                    ActiveFormaPago = OAS.colFormasPagoTPV.FirstOrDefault(x => x.Codigo == OAS.ParametrosGenerales.Fk_forma_pago_tpv);
                }

                setSelectedTab(FacturaSimplificadaTabEnum.Entradas);  //al cargar nueva factura, se coloca la interfaz en "entradas"

                Fk_cliente = Entitat.Fk_cliente;
                CheckInformationForAddingLine();
                OnPropertyChanged("IsAddLineaEnabled");
                OnPropertyChanged("Fk_cliente");
                OnPropertyChanged("NArticulos");
                OnPropertyChanged("NLineas");
                OnPropertyChanged("TotalFactura");
                OnPropertyChanged("NoAutoconsumo");
                OnPropertyChanged("Autoconsumo");
                OnPropertyChanged("EsRectificativa");
                OnPropertyChanged("NoEsRectificativa");
                Cargando = false;
            }
            else
            {
                // On failure Entitat is left as it was and the collected messages are shown.
                LiteralManager.LiteralList.AddList(mensajes);
                MyAppCommands.ShowAllMessages();
            }
        }

        public void BorrarFactura()
        {

            // With VeriFactu active, deletion is refused before any service call.
            if (OAS.VeriFactu_ACTIVADO)
            {
                string msg = "Con Verifactu activado no se permite eliminar facturas simplificadas.";
                MessageBox.Show(msg, "Verifactu activado", MessageBoxButton.OK, MessageBoxImage.Information);
                return;
            }

            try
            {
                LiteralList lit = new LiteralList();
                ObjGlobal docEntity = new ObjGlobal(Entitat);
                // The service reports the outcome through Estado and Mensaje instead of throwing.
                ObjGlobal g = Servicio.ProxiDeleteObjetoGlobal(TipoObjeto.Facturas_simpl_cabecera, docEntity);
                if (g.Estado == true)
                {
                    lit.Add("eliminado correctamente");
                    // On success a new blank ticket is prepared before navigating back with
                    // Volver.
                    NewFacturaSimplificada();
                    Volver();

                }
                else
                {
                    lit.AddError(g.Mensaje);
                }


                // Success and failure messages both reach listeners through the messenger.
                Messenger.Default.Send<LiteralList>(lit);

            }
            catch (Exception e)
            {
                // For outer "A" and inner "B", the error text becomes "A - B".
                string mensajeerr = e.InnerException != null ? e.Message + " - " + e.InnerException.Message : e.Message;
                Messenger.Default.Send<LiteralList>(new LiteralList() { new Literal(mensajeerr, TypeLiteralEnum.Error) });
            }
        }

        public void ToggleAutoconsumo()
        {
            // Only a ticket in the Added state, not yet stored, may switch self-consumption. Any
            // other state sends an error and leaves the flag unchanged.
            if (Entitat.ChangeTracker.State != ObjectState.Added)
            {
                Messenger.Default.Send<LiteralList>(new LiteralList() { new Literal("No se puede modificar la serie en esta factura.", TypeLiteralEnum.Error) });
                return;
            }
            // A null flag counts as false, so the first toggle sets it to true.
            Entitat.Autoconsumo = !Entitat.Autoconsumo.GetValueOrDefault();
            OnPropertyChanged("Entitat");
            OnPropertyChanged("NoAutoconsumo");
            OnPropertyChanged("Autoconsumo");
            OnPropertyChanged("IsAlbaranYFacturaEnabled");


        }

        /// <summary>
        /// 2015 08 01
        /// Procedimiento especial para transformar el formulario en un tiquet a partir de los datos de un prepedido de venta 
        /// </summary>
        /// <param name="prePed">Instancia del pre-pedido de venta a partir del que se quiere rellenar los datos del tiquet</param>
        internal void TransformarPrePedidoEnTiquet(BelteFen.PedVentaPrevioDto prePed)
        {
            // SOLAMENTE SE INTRODUCE EL CLIENTE Y LAS LINEAS
            Fk_cliente = prePed.Fk_persona;
            // Fk_cliente is assigned before this key is set and the change notified.
            Entitat.Aux_Id_ped_venta_previo = prePed.Id; // ACTIVO EL FORMULARIO "DESDE..."
            OnPropertyChanged("ActivarCamposPedVentaPrevio");

            // "método rudo" para "refrescar" la interfaz de datos DESDE el Viewmodel:
            //   http://stackoverflow.com/questions/19018741/update-ui-at-binding-in-a-silverlight-view-model-without-using-dispatcher
            Funciones.DoEvents();

            // Lines with zero or negative quantity are skipped. Each kept line opens a new line,
            // fills article, format and gross price, applies the tariff and then adds it.
            foreach (var filaPedido in prePed.PedVentaPrevioLineas.Where(x => x.Cantidad > 0))
            {
                AddNewLinea(false);
                Funciones.DoEvents();    //re-pinto!

                this.Fk_articulo = filaPedido.Fk_articulo;
                // Cantidad starts at zero. The pre-order's quantity is carried in
                // CantidadOriginal.
                this.Cantidad = 0;
                this.CantidadOriginal = filaPedido.Cantidad_original;
                this.FormatoPedDesc = filaPedido.FormatoPedDesc;
                this.Precio_bruto = filaPedido.Precio;
                Funciones.DoEvents();    //re-pinto!

                // The tariff is applied to the pending line before AddLinea is called for it.
                SetArticuloTarifaenLinea(false, true);
                AddLinea(false, true);
            }
        }

        /// <summary>
        /// Builds the reader client from local settings. With READER_HTTPS at 0 the scheme is plain
        /// http. Requests time out after 70 seconds, and an ApiKey authorization header is sent
        /// with each request.
        /// </summary>
        private static HttpClient CreatePosHttp()
        {
            int READER_HTTPS = 0;
            string READER_IP_COM = "localHost";
            string READER_SIEMENS_PORT = "3000";
            string READER_AUTH = "holaSoyApiKey";

            // The scheme already includes its colon, so the URI is assembled as scheme plus "//".
            // The base address ends in "/", so the relative "payments/sale" is appended rather
            // than replacing the last segment.
            var scheme = READER_HTTPS == 1 ? "https:" : "http:";
            var http = new HttpClient
            {
                BaseAddress = new Uri($"{scheme}//{READER_IP_COM}:{READER_SIEMENS_PORT}/"),
                Timeout = TimeSpan.FromSeconds(70)    // se cancelará a los 70s
            };
            http.DefaultRequestHeaders.Authorization =
                new System.Net.Http.Headers.AuthenticationHeaderValue("ApiKey", READER_AUTH ?? "");
            return http;
        }

        /// <summary>
        /// A single static client, created at type initialization, is shared by every instance and
        /// every charge.
        /// </summary>
        private static readonly HttpClient _posHttp = CreatePosHttp();

        /// <summary>
        /// Pagado is true only for an approved status. CodigoAutorizacion and IdTransaccion come
        /// from authCode and terminalTxnId and stay null when the reader omits them.
        /// </summary>
        public sealed class PayResult
        {
            public bool Pagado { get; set; }
            public string Observaciones { get; set; } = "";
            public string CodigoAutorizacion { get; set; }  // AUTH
            public string IdTransaccion { get; set; }
        }

        // ===== llamada POST /payments/sale =====
        public async Task<PayResult> CobrarPorTPV(
            decimal importe,
            string moneda = "EUR",
            string merchantRef = null,
            CancellationToken ct = default)
        {
            // 1) id de operación propio
            if (merchantRef == null)
            {
                // The default reference is "SALE:" followed by a GUID as 32 hex digits without
                // hyphens.
                merchantRef = "SALE:" + Guid.NewGuid().ToString("N");
            }

            // 2) datos para el lector
            var req = new
            {
                amount = (long)Math.Round(importe * 100m), // céntimos
                currency = moneda,
                merchantRef = merchantRef
            };

            try
            {
                // 3) llamada REST al lector
                var json = JsonConvert.SerializeObject(req);
                // The amount is sent in cents using Math.Round's default to-even rounding. For
                // example, 12.345 becomes 1234.5 and then 1234, while 12.355 becomes 1236.
                using (var content = new StringContent(json, Encoding.UTF8, "application/json"))
                using (var res = await _posHttp.PostAsync("payments/sale", content, ct))
                {

                    // 4) HTTP no ok (4xx/5xx)
                    if (!res.IsSuccessStatusCode)
                    {
                        // A non-success status is not thrown. The code, reason phrase and body are
                        // folded into Observaciones.
                        var err = await res.Content.ReadAsStringAsync();
                        return new PayResult
                        {
                            Pagado = false,
                            Observaciones = $"HTTP {(int)res.StatusCode} {res.ReasonPhrase} {err}"
                        };
                    }

                    // 5) leemos JSON de respuesta
                    var body = await res.Content.ReadAsStringAsync();
                    // A body that is not a JSON object makes Parse throw. The general catch turns
                    // that into a failed result carrying the parser's message.
                    var j = Newtonsoft.Json.Linq.JObject.Parse(body);

                    // 6) saca estado y campos que te interesen
                    var status = (j["status"]?.ToString() ?? "").ToUpperInvariant();
                    // The comparison is case-insensitive after uppercasing, so "approved" also
                    // counts, and "1" is accepted as well. A missing status reports "SIN ESTADO".
                    bool pagado = status == "APPROVED" || status == "1";

                    return new PayResult()
                    {
                        Pagado = pagado,
                        Observaciones = string.IsNullOrWhiteSpace(status) ? "SIN ESTADO" : status,
                        IdTransaccion = j["terminalTxnId"]?.ToString(),
                        CodigoAutorizacion = j["authCode"]?.ToString()
                    };
                }
            }
            catch (TaskCanceledException)
            {   // timeout del reader USB / red / RS232
                // HttpClient raises this both for the 70-second timeout and when ct is cancelled,
                // and both are reported as "Timeout".
                return new PayResult { Pagado = false, Observaciones = "Timeout" };
            }
            catch (Exception ex)
            {
                // Connection errors and any other exception are returned as unpaid results, so
                // callers check Pagado instead of catching.
                return new PayResult { Pagado = false, Observaciones = ex.Message };
            }
        }

        /// <summary>
        /// Pairs a card payment's transaction identifiers with its amount.
        /// </summary>
        public class FormasDePagoEsteTicketTarjeta
        {
            public string IdTransaccion { get; set; }
            public string NumTransaccion { get; set; }
            public decimal Importe { get; set; }
        }
    }
}
