/*
 * Drives a card payment terminal over its local HTTPS REST API to charge or refund an amount given
 * in cents. PagarConTarjeta looks up the terminal's IP, API key and receipt flag by code and
 * stores them in instance fields. It then asks the terminal for a new transaction id and sends
 * either one payment or one or more refunds spread across the ticket's earlier card payments.
 * RealizarPago and RealizarAbono post the operation and then poll getTransaction through
 * GetTransaccion; Interpretar turns each JSON reply into a ResultadoPago, and EsEstadoFinalFallo
 * decides when a failure code ends the polling. ImprimirCopia reads the stored IP, so it relies on
 * a prior PagarConTarjeta call on the same instance.
 */
using BelteFen;
using Globales;
using Aplicacion.ViewModel.TPV;
using Newtonsoft.Json.Linq;
using RestSharp;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Net.Security;
using System.Security.Cryptography.X509Certificates;
using System.Text.Json;
using System.Threading.Tasks;

namespace Aplicacion.TPV_Integracion.LaCaixa
{
    /// <summary>
    /// Keeps per-call terminal state in instance fields, so an instance serves one payment flow at
    /// a time; each PagarConTarjeta call overwrites the IP, key, transaction id and print flag.
    /// </summary>
    internal class IngenicoDX8000
    {
        /// <summary>
        /// Terminal IP copied from the machine record by PagarConTarjeta; ImprimirCopia also uses
        /// it as its host.
        /// </summary>
        string ipDispositivo;
        string ApiKey;
        /// <summary>
        /// Current terminal transaction id; in a split refund it is replaced with a fresh id before
        /// each refund after the first.
        /// </summary>
        string IdTransaccion;
        bool ImprimirRecibo;
        /// <summary>
        /// Maps terminal status codes to Spanish text for ResultadoPago.Descripcion in Interpretar;
        /// codes absent here get a generic undocumented-code text, and -1 is also the code
        /// Interpretar assigns when a reply lacks a usable status.
        /// </summary>
        static readonly Dictionary<int, string> _map = new Dictionary<int, string>
        {
            // status genérico/proceso
            { -1, "Error desconocido" },

            // estados de la transacción/pago
            { -1001, "Transacción aceptada online" },
            { -1002, "Transacción aceptada offline" },
            { -1003, "Lectura de tarjeta correcta" },
            { -1010, "Transacción denegada online" },
            { -1011, "Transacción denegada offline" },
            { -1020, "Cancelada por el usuario" },
            { -1021, "Cancelada por timeout" },
            { -1022, "Error comunicación caja ↔ PaymentServer" },
            { -1023, "Error PaymentServer ↔ InStorePaymentApi" },
            { -1024, "Error InStorePaymentApi ↔ PaymentApp" },
            { -1030, "Error de lectura de tarjeta" },
            { -1031, "Error al establecer moneda" },
            { -1032, "Nº de comercio no establecido" },
            { -1033, "Nº de terminal no establecido" },
            { -1034, "Importe no establecido" },
            { -1035, "Terminal sin claves" },
            { -1036, "Nº de operación inválido" },
            { -1037, "App de pago no instalada" },
            { -1038, "Entorno de pago mal configurado" },
            { -1039, "App de pago ocupada" },

            // errores de la caja
            { -2, "Formato JSON inválido" },
            { -3, "Caja registradora no encontrada" },
            { -4, "API key ausente o errónea" },
            { -5, "Error comunicación caja ↔ terminal" },
            { -6, "No se generó transactionId" },
            { -7, "TransactionId no coincide" },
            { -8, "Parámetros incorrectos" },
            { -9, "App de pago no detectada" },
            { -10, "App de pago no responde" },
            { -11, "Respuesta errónea de la app de pago" },
            { -12, "App de pago ocupada" },
            { -13, "Error al ejecutar el servicio en caja" },
            { -14, "Error en cierres/totales/detalles" },
            { -15, "Error al cancelar transacción" },
        };
        /// <summary>
        /// Endpoint names appended to /v1/ to build the request paths on the terminal.
        /// </summary>
        const string CreateTransaction = "createTransaction";
        const string Payment = "payment";
        const string GetTransaction = "getTransaction";
        const string Refund = "refund";
        readonly string port = "3000";
        /// <summary>
        /// Returns true for codes that are definite failures and must stop polling. Every other
        /// code returns false so the loops keep asking, including -1 (no status), 0 (unparseable
        /// reply), -1003 (card read), -5, -9, -10, -12, -13, -1022 to -1024 and -1039. Success
        /// codes -1001 and -1002 also return false here, because the loops stop on Exito instead.
        /// </summary>
        private bool EsEstadoFinalFallo(int codigo)
        {
            switch (codigo)
            {
                // Errores de comunicación/configuración definitivos
                case -2:    // Formato JSON inválido
                case -3:    // Caja no encontrada
                case -4:    // API key incorrecta
                case -6:    // No se generó transactionId
                case -7:    // TransactionId no coincide
                case -8:    // Parámetros incorrectos
                case -11:   // Respuesta errónea de la app
                case -14:   // Error en cierres/totales
                case -15:   // Error al cancelar

                // Errores de terminal/configuración
                case -1031: // Error al establecer moneda
                case -1032: // Número comercio no establecido
                case -1033: // Número terminal no establecido
                case -1034: // Importe no establecido
                case -1035: // Terminal sin claves
                case -1036: // Nº operación inválido (operación no soportada)
                case -1037: // App de pago no instalada
                case -1038: // Entorno de pago mal configurado

                // Cancelaciones por usuario/timeout
                case -1020: // Cancelada por usuario
                case -1021: // Cancelada por timeout

                // Error de lectura de tarjeta
                case -1030:

                // Transacciones denegadas
                case -1010: // Denegada online
                case -1011: // Denegada offline

                    return true;

                // Resto de estados: se sigue sondeando
                default:
                    return false;
            }
        }

        /// <summary>
        /// Charges a positive ImporteCentimos or refunds a zero or negative one, returning
        /// CodigoRespuesta 0 on terminal success and 1 otherwise. Lookup and transport failures
        /// return early, while problems with the ticket's card payments or a split refund are
        /// raised as exceptions.
        /// </summary>
        public async Task<PagoConTarjetaResponse> PagarConTarjeta(string CodigoTPV, int ImporteCentimos, List<FacturaSimplificadaViewModel.FormasDePagoEsteTicketTarjeta> ListaDatafonoDevolucion = null)
        {
            // Takes the first machine whose Tipo is TPV and whose Codigo equals CodigoTPV; if none
            // matches, it returns code 1 without contacting any terminal.
            var tpv = OAS.Uow.Maquinas.GetAll().Where(m => m.Tipo == (int)TipoMaquinaEnum.TPV && m.Codigo == CodigoTPV).FirstOrDefault();
            if (tpv == null )
            {
                return new PagoConTarjetaResponse { CodigoRespuesta = 1, MensajeRespuesta = "TPV no encontrado" };
            }
            ipDispositivo = tpv.Ip;
            ApiKey = tpv.Api_key;
            // Only an explicit true enables receipt printing; any other value counts as false.
            ImprimirRecibo = tpv.Imprimir_recibo == true;

            // 1) Crear transacción
            var respuestaCreate = await CrearTransaccion(ipDispositivo, ApiKey);
            // CrearTransaccion returns 1 only on a transport-level failure; HTTP error statuses
            // throw instead and propagate to the caller.
            if (respuestaCreate.CodigoRespuesta == 1)
            {
                return new PagoConTarjetaResponse { CodigoRespuesta = respuestaCreate.CodigoRespuesta, MensajeRespuesta = respuestaCreate.MensajeRespuesta };
            }

            // CrearTransaccion carries the new id in MensajeRespuesta; the id is an empty string
            // when the reply had no transactionId.
            IdTransaccion = respuestaCreate.MensajeRespuesta;

            // 2) Ejecutar pago o abono según el importe
            TpvResponse respuestaPago = new TpvResponse();
            // Zero does not count as a payment and goes to the refund branch as well.
            if (ImporteCentimos > 0)
            {
                respuestaPago = await RealizarPago(ipDispositivo, ApiKey, ImporteCentimos, IdTransaccion, ImprimirRecibo);
            }
            else
            {
                // Refunds need the ticket's original card payments, because each refund references
                // a sale's NumTransaccion.
                if (ListaDatafonoDevolucion == null || !ListaDatafonoDevolucion.Any())
                {
                    throw new System.Exception("No hay pagos con tarjeta registrados en este ticket");
                }

                // The terminal receives refund amounts as positive cents; for example, -2550
                // becomes 2550.
                int importeDevolucionCentimosPositivo = Math.Abs(ImporteCentimos);

                // With a single card payment, the whole amount is refunded against it in one
                // operation.
                if (ListaDatafonoDevolucion.Count == 1)
                {
                    var unicoPago = ListaDatafonoDevolucion[0];
                    respuestaPago = await RealizarAbono(ipDispositivo, ApiKey, importeDevolucionCentimosPositivo, IdTransaccion, unicoPago.NumTransaccion, ImprimirRecibo);
                }
                else
                {
                    // Importe is scaled by 100 to compare with cents, so the code treats it as
                    // euros. Sorting largest first means FirstOrDefault below effectively tests
                    // only the largest payment: if that one cannot cover the refund, none can.
                    var pagosOrdenados = ListaDatafonoDevolucion.OrderByDescending(p => p.Importe).ToList();
                    var pagoCompleto = pagosOrdenados.FirstOrDefault(item => (item.Importe * 100) >= importeDevolucionCentimosPositivo);

                    if (pagoCompleto != null)
                    {
                        // One payment covers the full amount, so a single refund runs under the
                        // transaction id already created.
                        respuestaPago = await RealizarAbono(ipDispositivo, ApiKey, importeDevolucionCentimosPositivo, IdTransaccion, pagoCompleto.NumTransaccion, ImprimirRecibo);
                    }
                    else
                    {
                        // Split refund: walk the payments from largest to smallest, refunding
                        // min(remaining, payment) each time. Example: 5000 cents across payments
                        // of 30 € and 25 € refunds 3000 against the first. It then creates a new
                        // transaction and refunds 2000 against the second, leaving 0.
                        int importeRestante = importeDevolucionCentimosPositivo;
                        bool primeraOperacion = true;

                        foreach (var pago in pagosOrdenados)
                        {
                            if (importeRestante <= 0) break;

                            // The (int) cast drops any fraction of a cent in pago.Importe * 100.
                            int importeDePaga = Math.Min(importeRestante, (int)(pago.Importe * 100));

                            // The first refund reuses the transaction created at the top; each
                            // later refund needs its own transaction id from the terminal.
                            if (!primeraOperacion)
                            {
                                var respuestaCreateSt = await CrearTransaccion(ipDispositivo, ApiKey);
                                if (respuestaCreateSt.CodigoRespuesta == 1)
                                {
                                    throw new System.Exception($"Error creando transacción para devolución parcial: {respuestaCreateSt.MensajeRespuesta}");
                                }
                                IdTransaccion = respuestaCreateSt.MensajeRespuesta;
                            }

                            respuestaPago = await RealizarAbono(ipDispositivo, ApiKey, importeDePaga, IdTransaccion, pago.NumTransaccion, ImprimirRecibo);

                            // A failed part aborts the remaining ones. The message reports only
                            // what earlier parts refunded, because importeRestante has not yet
                            // been reduced for this part.
                            if (respuestaPago.CodigoRespuesta == 1)
                            {
                                throw new System.Exception($"Error en devolución parcial: {respuestaPago.MensajeRespuesta}. Se han devuelto {(importeDevolucionCentimosPositivo - importeRestante) / 100.0m}€ de {importeDevolucionCentimosPositivo / 100.0m}€");
                            }

                            importeRestante -= importeDePaga;
                            primeraOperacion = false;
                        }

                        // Reached when the listed payments add up to less than the refund; for
                        // example, 5000 cents against 30 € and 15 € refunds 3000 and 1500, leaving
                        // 500 pending.
                        if (importeRestante > 0)
                        {
                            throw new System.Exception($"No se ha podido completar la devolución. Importe pendiente: {importeRestante / 100.0m}€");
                        }
                    }
                }
            }

            // For a split refund these fields describe only the last refund; apiKey comes from the
            // stored field, not from the terminal reply.
            return new PagoConTarjetaResponse
            {
                CodigoRespuesta = respuestaPago.CodigoRespuesta,
                MensajeRespuesta = respuestaPago.MensajeRespuesta,
                idTransaccion = respuestaPago.idTransaccion,
                apiKey = ApiKey,
                ip = respuestaPago.ip,
                codigo = respuestaPago.codigo,
                app = respuestaPago.app,
                TransactionNumber = respuestaPago.TransactionNumber
            };
        }

        /// <summary>
        /// Requests a new transaction id with GET /v1/createTransaction. Transport failures return
        /// code 1, non-success HTTP statuses throw with the status and body, and success returns
        /// code 0 with the id in MensajeRespuesta.
        /// </summary>
        private async Task<TpvResponse> CrearTransaccion(string ip, string apiKey)
        {
            var clientCreateTr = new RestClient(new RestClientOptions($@"https://{ip}:{port}")
            {
                Timeout = TimeSpan.FromSeconds(60), // 60 secs timeout
                RemoteCertificateValidationCallback = (sender, certificate, chain, sslPolicyErrors) => true // Ignore cert validation
            });
            var requestCreateTr = new RestRequest($"/v1/{CreateTransaction}", Method.Get);
            requestCreateTr.AddHeader("x-apikey", apiKey);
            requestCreateTr.AddHeader("Accept", "application/json");
            requestCreateTr.AddHeader("User-Agent", "MiApp/1.0");
            RestResponse responseCreateTr = await clientCreateTr.ExecuteAsync(requestCreateTr);

            // 2) Validar antes de leer Content
            if (responseCreateTr.ErrorException != null)
            {                
                return new TpvResponse
                {
                    CodigoRespuesta = 1,
                    MensajeRespuesta = $"No se puede comunicar con el TPV"
                };
            }

            if (!responseCreateTr.IsSuccessful)
            {
                // Aquí ves el cuerpo de la respuesta (p.ej. mensaje de error HTML o JSON de error de la TPV)
                throw new Exception($"Error HTTP {(int)responseCreateTr.StatusCode}: {responseCreateTr.Content}");
            }

            // A null body parses as an empty object, so a missing transactionId yields an empty
            // string instead of an exception; a non-JSON body still makes JObject.Parse throw.
            var jsonCreateTr = JObject.Parse(responseCreateTr.Content ?? "{}");
            var transactionIdCreateTr = jsonCreateTr["transactionId"]?.ToString() ?? "";

            return new TpvResponse
            {
                CodigoRespuesta = 0,
                MensajeRespuesta = transactionIdCreateTr
            };
        }

        /// <summary>
        /// Posts the transaction id to /v1/getTransaction and returns the raw body for Interpretar.
        /// Exceptions yield an empty string, and a null body reaches Interpretar too; both are read
        /// as code -1 during polling, so the loop keeps going. The 10 s timeout bounds each poll.
        /// </summary>
        private async Task<string> GetTransaccion(string ip, string apiKey, string IdTransaccion, int codigo)
        {
            var clientGetTr = new RestClient(new RestClientOptions($@"https://{ip}:{port}")
            {
                Timeout = TimeSpan.FromSeconds(10), // 10 secs timeout
                RemoteCertificateValidationCallback = (sender, certificate, chain, sslPolicyErrors) => true // Ignore cert validation
            });
            var requestGetTr = new RestRequest($"/v1/{GetTransaction}", Method.Post);
            requestGetTr.AddHeader("x-apikey", apiKey);
            requestGetTr.AddHeader("Accept", "application/json");
            requestGetTr.AddHeader("User-Agent", "MiApp/1.0");
            requestGetTr.AddJsonBody(new { transactionId = IdTransaccion });

            try
            {
                RestResponse responseGetTr = await clientGetTr.ExecuteAsync(requestGetTr);
                return responseGetTr.Content!;
            }
            catch
            {
                return "";
            }
        }

        /// <summary>
        /// Refunds importe cents in EUR against the earlier sale identified by
        /// transactionNumberVenta, under the already created idTransaccion. It then polls until
        /// success, a final failure code or the 120 s limit, and returns code 0 only when
        /// Interpretar reports success.
        /// </summary>
        private async Task<TpvResponse> RealizarAbono(string ip, string apiKey, int importe, string idTransaccion, string transactionNumberVenta, bool imprimirRecibo)
        {
            var client = new RestClient(new RestClientOptions($@"https://{ip}:{port}")
            {
                Timeout = TimeSpan.FromSeconds(60), // 60 secs timeout
                RemoteCertificateValidationCallback = (sender, certificate, chain, sslPolicyErrors) => true // Ignore cert validation
            });

            var request = new RestRequest($"/v1/{Refund}", Method.Post);
            request.AddHeader("x-apikey", apiKey);
            request.AddHeader("Accept", "application/json");
            request.AddHeader("User-Agent", "MiApp/1.0");
            // Same body as a payment, plus transactionNumberRefund, which links this refund to the
            // sale being reversed.
            request.AddJsonBody(new
            {
                transactionId = idTransaccion,
                paymentMethod = "comercia",
                amount = importe,
                currencyCode = "EUR",
                transactionNumberRefund = transactionNumberVenta,
                ticketConfiguration = new
                {
                    printOnTerminal = imprimirRecibo ? 0 : 1,
                    ticketBarcode = "string",
                    ticketOperationNumber = "string",
                    ticketStoreData = "string",
                    language = "0",
                    automaticClosing = "string",
                }
            });

            RestResponse response = await client.ExecuteAsync(request);
            string respuesta = response.Content!;

            // The first reading uses reInterpretar false, so an empty or status-less reply counts
            // as still in progress instead of an error.
            var resultado = await Interpretar(respuesta, apiKey, false);            

            // The 120 s budget starts after the refund request returns and is checked only before
            // each poll. A poll that starts near the limit can therefore still add its delay plus
            // up to 10 s of request time.
            var sw = Stopwatch.StartNew();
            var maxDuracion = TimeSpan.FromSeconds(120);
            while (!resultado.Exito && !EsEstadoFinalFallo(resultado.Codigo) && sw.Elapsed < maxDuracion)
            {
                // Espera antes del siguiente sondeo
                await Task.Delay(resultado.Codigo == -1 ? 3000 : 1000);
                string respuestaGetTr = await GetTransaccion(ip, apiKey, idTransaccion, resultado.Codigo);
                resultado = await Interpretar(respuestaGetTr, apiKey, true);
            }

            // Límite superado y aún estamos sin confirmación → tratar como fallo por timeout
            if (!resultado.Exito && !EsEstadoFinalFallo(resultado.Codigo))
            {
                return new TpvResponse
                {
                    CodigoRespuesta = 1,
                    MensajeRespuesta = $@"No se ha podido determinar el resultado del abono. Revisa el TPV.",
                    idTransaccion = idTransaccion,
                    ip = ip,
                    codigo = resultado.Codigo,
                    app = resultado.PaymentApp,
                    TransactionNumber = resultado.TransactionNumber
                };
            }

            // At this point the result is either success or a final failure code, and Descripcion
            // carries the text chosen by Interpretar.
            return new TpvResponse
            {
                CodigoRespuesta = resultado.Exito ? 0 : 1,
                MensajeRespuesta = resultado.Descripcion,
                idTransaccion = idTransaccion,
                ip = ip,
                codigo = resultado.Codigo,
                app = resultado.PaymentApp,
                TransactionNumber = resultado.TransactionNumber
            };
        }

        /// <summary>
        /// Charges importe cents in EUR under the given transaction id; the body and the polling
        /// match RealizarAbono except that there is no sale reference.
        /// </summary>
        private async Task<TpvResponse> RealizarPago(string ip, string apiKey, int importe, string IdTransaccion, bool ImprimirRecibo)
        {
            var client = new RestClient(new RestClientOptions($@"https://{ip}:{port}")
            {
                Timeout = TimeSpan.FromSeconds(60), // 60 secs timeout
                RemoteCertificateValidationCallback = (sender, certificate, chain, sslPolicyErrors) => true // Ignore cert validation
            });
            var request = new RestRequest($"/v1/{Payment}", Method.Post);
            request.AddHeader("x-apikey", apiKey);
            request.AddHeader("Accept", "application/json");
            request.AddHeader("User-Agent", "MiApp/1.0");
            request.AddJsonBody(new
            {
                transactionId = IdTransaccion,
                paymentMethod = "comercia",
                amount = importe,
                currencyCode = "EUR",
                ticketConfiguration = new
                {
                    printOnTerminal = ImprimirRecibo ? 0 : 1,
                    ticketBarcode = "string",
                    ticketOperationNumber = "string",
                    ticketStoreData = "string",
                    language = "0",
                    automaticClosing = "string",
                }
            });

            RestResponse response = await client.ExecuteAsync(request);
            string respuesta = response.Content!;

            // Same scheme as the refund: the initial reply is read with reInterpretar false, then
            // getTransaction runs every 1 or 3 s for up to 120 s.
            var resultado = await Interpretar(respuesta, apiKey, false);
            // sondeo
            var sw = Stopwatch.StartNew();
            var maxDuracion = TimeSpan.FromSeconds(120);
            while (!resultado.Exito && !EsEstadoFinalFallo(resultado.Codigo) && sw.Elapsed < maxDuracion)
            {
                // Espera antes del siguiente sondeo
                await Task.Delay(resultado.Codigo == -1 ? 3000 : 1000);
                string respuestaGetTr = await GetTransaccion(ip, apiKey, IdTransaccion, resultado.Codigo);
                resultado = await Interpretar(respuestaGetTr, apiKey, true);
            }

            // Límite superado y aún estamos sin confirmación → tratar como fallo por timeout
            if (!resultado.Exito && !EsEstadoFinalFallo(resultado.Codigo))
            {
                return new TpvResponse
                {
                    CodigoRespuesta = 1,
                    MensajeRespuesta = $@"No se ha podido determinar el resultado del pago. Revisa el TPV.",
                    idTransaccion = IdTransaccion,
                    ip = ip,
                    codigo = resultado.Codigo,
                    app = resultado.PaymentApp,
                    TransactionNumber= resultado.TransactionNumber
                };
            }

            return new TpvResponse
            {
                CodigoRespuesta = resultado.Exito ? 0 : 1,
                MensajeRespuesta = resultado.Descripcion,
                idTransaccion = IdTransaccion,
                ip = ip,
                codigo = resultado.Codigo,
                app = resultado.PaymentApp,
                TransactionNumber = resultado.TransactionNumber
            };
        }

        /// <summary>
        /// Turns a terminal reply body into a ResultadoPago. reInterpretar false marks the
        /// immediate reply to a payment or refund, where an empty or status-less body means still
        /// in progress. True marks a polling reply, where the same body becomes not in progress.
        /// Exito is true only for status -1001 or -1002.
        /// </summary>
        public async Task<ResultadoPago> Interpretar(string responseContent, string apikey, bool reInterpretar)
        {
            try
            {
                // Null, empty or whitespace bodies are handled before parsing: a first reply gets
                // -1003, so polling proceeds at 1 s; a polling reply gets -1, so polling proceeds
                // at 3 s.
                if (string.IsNullOrWhiteSpace(responseContent))
                {
                    // La caja puede tardar en responder; mantenemos el sondeo sin generar error.
                    return reInterpretar ? new ResultadoPago
                    {
                        Codigo = -1,
                        Descripcion = _map[-1],
                        Exito = false,
                        EnProgreso = false
                    } : new ResultadoPago
                    {
                        Codigo = -1003,
                        Descripcion = "Esperando respuesta del TPV...",
                        Exito = false,
                        EnProgreso = true
                    };
                }

                // Parse or type errors below, such as a non-string transactionId where
                // JsonElement.GetString throws, fall into the catch and yield code 0.
                using var doc = JsonDocument.Parse(responseContent);
                JsonElement root = doc.RootElement;

                // status puede faltar (caja todavía no completó la operación)
                int status;
                int codigo;
                bool tieneEstado = false;
                // A status that is missing or not a 32-bit integer is recorded as -1 with
                // tieneEstado false, so it can never count as success.
                if (!root.TryGetProperty("status", out JsonElement stEl) || !stEl.TryGetInt32(out status))
                {
                    codigo = -1;
                }
                else
                {
                    codigo = status;
                    tieneEstado = true;
                }

                string transactionId = root.TryGetProperty("transactionId", out var idEl) ? (idEl.GetString() ?? "") : "";
                string app = root.TryGetProperty("paymentApp", out var paymentAppEl) ? (paymentAppEl.GetString() ?? "") : "";
                // amount falls back to 0 when it is absent or not an Int32.
                int amount = root.TryGetProperty("amount", out var amountEl) && amountEl.TryGetInt32(out var val) ? val : 0;
                string currencyCode = root.TryGetProperty("currencyCode", out var currencyEl) ? currencyEl.GetString() ?? "" : "";
                string transactionNumber = root.TryGetProperty("transactionNumber", out var tNEl) ? tNEl.GetString() ?? "" : "";

                // Text priority is a known code from _map, then an undocumented-code message with
                // the number, then a no-status message. A missing status gives codigo -1, which is
                // in _map, and the blocks below then replace that text.
                string descripcion = _map.TryGetValue(codigo, out var msg) ? msg : tieneEstado ? $"Código de estado no documentado ({codigo})" : "Respuesta del TPV sin código de estado";

                // -1003 (card read) counts as in progress but not as success; the loops keep
                // polling because it is not a final failure either.
                bool exito = tieneEstado && (codigo == -1001 || codigo == -1002);
                bool enProgreso = tieneEstado && codigo == -1003;
                if (!tieneEstado && !reInterpretar)
                {
                    enProgreso = true;
                    descripcion = "Esperando respuesta del TPV...";
                }
                else if (!tieneEstado && reInterpretar)
                {
                    exito = false;
                    enProgreso = false;
                    descripcion = "Respuesta del TPV sin código de estado";
                }

                return new ResultadoPago
                {
                    Exito = exito,
                    EnProgreso = enProgreso,
                    Codigo = codigo,
                    Descripcion = descripcion,
                    TransactionId = transactionId,
                    PaymentApp = app,
                    Amount = amount,
                    CurrencyCode = currencyCode,
                    TransactionNumber = transactionNumber
                };
            }
            catch
            {
                // Code 0 is neither success nor listed in EsEstadoFinalFallo, so a bad reply
                // during polling only triggers another poll after 1 s.
                return new ResultadoPago
                {
                    Codigo = 0,
                    Descripcion = "Error aqui",
                    Exito = false,
                    EnProgreso = false,
                };
            }
        }

        /// <summary>
        /// Asks the terminal to print a receipt copy of transactionNumber for paymentApp. It uses
        /// ipDispositivo, so PagarConTarjeta must have run on this instance first; the response is
        /// not inspected.
        /// </summary>
        public async Task ImprimirCopia(string transactionNumber, string apiKey, string paymentApp)
        {
            var clientCreateTr = new RestClient(new RestClientOptions($@"https://{ipDispositivo}:{port}")
            {
                Timeout = TimeSpan.FromSeconds(60), // 60 secs timeout
                RemoteCertificateValidationCallback = (sender, certificate, chain, sslPolicyErrors) => true // Ignore cert validation
            });
            var requestCreateTr = new RestRequest($"/v1/printReceiptCopy", Method.Post);
            requestCreateTr.AddHeader("x-apikey", apiKey);
            requestCreateTr.AddHeader("Accept", "application/json");
            requestCreateTr.AddJsonBody(new { transactionNumber = transactionNumber, paymentApp = paymentApp });
            RestResponse responseCreateTr = await clientCreateTr.ExecuteAsync(requestCreateTr);
        }

        /// <summary>
        /// Result returned to callers of PagarConTarjeta: CodigoRespuesta is 0 on success and 1 on
        /// failure, while codigo keeps the raw terminal status.
        /// </summary>
        public class PagoConTarjetaResponse
        {
            public int CodigoRespuesta { get; set; }
            public string MensajeRespuesta { get; set; }
            public string apiKey { get; set; }
            public string idTransaccion { get; set; }
            public string ip { get; set; }
            public int codigo { get; set; }
            public string app { get; set; }
            public string TransactionNumber { get; set; }
        }

        /// <summary>
        /// Internal result of the create, payment and refund calls; after CrearTransaccion,
        /// MensajeRespuesta holds the transaction id instead of a message.
        /// </summary>
        public class TpvResponse
        {
            public int CodigoRespuesta { get; set; }
            public string MensajeRespuesta { get; set; }
            public string idTransaccion { get; set; }
            public string ip { get; set; }
            public int codigo { get; set; }
            public string app { get; set; }
            public string TransactionNumber { get; set; }
        }

        /// <summary>
        /// Parsed terminal status: Exito and Codigo drive the polling loops, and the text fields
        /// default to empty strings.
        /// </summary>
        public class ResultadoPago
        {
            public bool Exito { get; set; }
            public bool EnProgreso { get; set; }
            public int Codigo { get; set; }
            public int Amount { get; set; }
            public string Descripcion { get; set; } = "";
            public string TransactionId { get; set; } = "";
            public string PaymentApp { get; set; } = "";
            public string CurrencyCode { get; set; } = "";
            public string TransactionNumber { get; set; } = "";
        }
    }
}
