/*
 * Connects harvest delivery notes (albaranes, identified by serie and numero) to the RVC web API:
 * it queries balances, registers a weighing (ALTA) and deletes one (BAIXA). For ALTA and BAIXA,
 * the line data comes from OAS.Uow.AlbaranesCosecha.GetDatosParaRvc and is checked, and the
 * centre's credentials are looked up in OAS.colCentros. A private DTO is then posted as JSON with
 * RestSharp to UrlBase plus the endpoint, and the raw body is read back with System.Text.Json. The
 * outcome is written to Alb_liq_lin with a SQL UPDATE and returned as an ObjGlobal with Estado and
 * LiteralList messages. The only shared state is _EnvioProdConfirmado, which both ALTA and BAIXA
 * consult before reading any data; UrlBase reads the test-mode parameter again on each access.
 */
using BelteFen;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Text.Json;
using System.Windows;
using RestSharp;
using Globales;
using Aplicacion.Views;

namespace Aplicacion
{
    /// <summary>
    /// Static class whose only mutable state is the cached production confirmation, so every public
    /// method can be called independently and in any order.
    /// </summary>
    public static class RVC
    {
        #region Parámetros JSON
        /// <summary>
        /// Request body for consultaSaldosCellers; its property names become the JSON field names,
        /// so renaming a property changes what the API receives.
        /// </summary>
        private class ObtSaldoEnvDto
        {
            public string usuari { get; set; }
            public string password { get; set; }
            public string installacio { get; set; }
            public string varietat { get; set; }
            /// <summary>
            /// NIF list passed through unchanged from the caller of ObtenerSaldo2023.
            /// </summary>
            public List<string> lliuradors { get; set; }
            public List<string> parcelles { get; set; }
        }
        #endregion

        #region Parámetros JSON
        /// <summary>
        /// Parámetros enviados a la API registrePesada del RVC
        /// </summary>
        private class EntPesadaEnvDto
        {
            /// <summary>
            /// usuari and password come from the centre record, not from the user, so every request
            /// is sent with that centre's access.
            /// </summary>
            public string usuari { get; set; }
            public string password { get; set; }
            /// <summary>
            /// Set to "ALTA" or "BAIXA"; only the matching one of dadesAlta or dadesBaixa is
            /// filled, and the other stays null.
            /// </summary>
            public string accio { get; set; }
            public string nifCeller { get; set; }
            public dadesAltaDto dadesAlta { get; set; }
            public dadesBaixaDto dadesBaixa { get; set; }
        }
        /// <summary>
        /// BAIXA payload: just the pesada number that an earlier ALTA returned and stored in
        /// Rvc_numero_pesada.
        /// </summary>
        private class dadesBaixaDto
        {
            public string numeroPesada { get; set; }
        }
        /// <summary>
        /// ALTA payload. Weights and grade are sent as strings already formatted with "#0.00" by
        /// RegistraEntradasBySerieNumero2023, not as numbers.
        /// </summary>
        private class dadesAltaDto
        {
            public string ticketBascula { get; set; }
            public string installacio { get; set; }
            public string dataPesada { get; set; }
            public List<string> lliuradors { get; set; }
            public string varietat { get; set; }
            public string totalKg { get; set; }
            public string grau { get; set; }
            /// <summary>
            /// Nullable so that the first send leaves it null; it is set to true only for the
            /// single resend after a cava balance/PGQ rejection.
            /// </summary>
            public bool? acceptaPgq { get; set; }
            public string destiPesada { get; set; }
            public List<string> dos { get; set; }
            /// <summary>
            /// Filled with "si" or "no" from Cava_guarda_superior.
            /// </summary>
            public string aptePerCavaGuardaSuperior { get; set; }
            /// <summary>
            /// Filled with "maquina" or "ma" from the line's Maquina flag.
            /// </summary>
            public string RecollitMaOMaquina { get; set; }
            public string observacions { get; set; }
            /// <summary>
            /// One entry for each of the four finca slots that has both a finca and a parcel code.
            /// </summary>
            public List<parcellesDto> parcelles { get; set; }
        }
        /// <summary>
        /// One parcel of the weighing: entratsKg is the parcel total, and lliuradors splits that
        /// total per person, one entry per albarán line.
        /// </summary>
        private class parcellesDto
        {
            public string codiParcella { get; set; }
            public string entratsKg { get; set; }
            public List<lliuradosDto> lliuradors { get; set; }
        }
        private class lliuradosDto
        {
            public string nif { get; set; }
            public string entratsKg { get; set; }
        }
        /// <summary>
        /// Valores devueltos por consultaSaldosCellers de consulta de saldos del rvc
        /// </summary>
        private class ObtSaldoRespDto
        {
            public string codi { get; set; }
            public string descripcio { get; set; }
            public string varietat { get; set; }
            public List<string> dos { get; set; }
            public List<saldosParcellaLliuradorDto> saldosParcellaLliurador { get; set; }
        }
        /// <summary>
        /// One balance row per parcel and deliverer; every value is kept as text and printed as
        /// received.
        /// </summary>
        private class saldosParcellaLliuradorDto
        {
            public string codiParcella { get; set; }
            public string codiLliurador { get; set; }
            public string saldo { get; set; }
            public string parcellaEco { get; set; }
            public string parcellaCavaGuardaSuperior { get; set; }
            /// <summary>
            /// The last three fields are optional; ObtenerSaldo2023 prints them only when they have
            /// a value.
            /// </summary>
            public string saldoCava { get; set; }
            public string pgqDisponible { get; set; }
            public string pgqConsumit { get; set; }

        }

        /// <summary>
        /// Respuesta de la API del RVC
        /// </summary>
        private class EntPesadaRespDto
        {
            public string ERROR { get; set; }
            public string accio { get; set; }  //Alta/Baixa
            public string codi { get; set; }
            public string descripcio { get; set; }
            public string numeroPesada { get; set; }
            public string pesadaIncidental { get; set; }
            public List<string> incidents { get; set; }
        }
        #endregion

        /// <summary>
        /// parte de la ruta de la API del RVC que depende del modo de trabajo.
        /// </summary>
        private static string UrlBase => OAS.ParametrosGenerales.Rvc_modo_pruebas.ToBool()
            ? "https://preproduccio.ervc.agricultura.gencat.cat/eRVC/sector/ext/cellers"
            : "https://ervc.agricultura.gencat.cat/eRVC/sector/ext/cellers";

        /// <summary>
        /// Confirmación de envío a producción. Si estamos en desarrollo con el RVC en modo producción, pregunta
        /// una sola vez por sesión.
        /// Así no se marca ningún registro como enviado al RVC sin saberlo
        /// </summary>
        private static bool? _EnvioProdConfirmado;
        /// <summary>
        /// Returns true without asking when no debugger is attached or test mode is on. Otherwise
        /// it asks once and caches the answer in _EnvioProdConfirmado. A Cancel therefore blocks
        /// every later ALTA and BAIXA in the same process, and only a restart lets the user answer
        /// again. accion is inserted into the dialog text to say which operation is at stake.
        /// </summary>
        private static bool ConfirmarEnvioProdSiDesarrollo(string accion)
        {
            //En producción no preguntamos
            if (!Debugger.IsAttached) return true;
            //Los envíos de prueba no tocan el registro real, se dejan continuar sin preguntar
            if (OAS.ParametrosGenerales.Rvc_modo_pruebas.ToBool()) return true;
            //Si ya se ha contestado en esta sesión, se repite la misma respuesta
            if (_EnvioProdConfirmado != null) return _EnvioProdConfirmado.Value;

            // Only MessageBoxResult.OK counts as consent; any other result is cached as false.
            MessageBoxResult r = new frmMensajeGenerico().PreguntaSiNo(
                "ATENCIÓN - RVC EN MODO PRODUCCIÓN",
                "Está ejecutando la aplicación desde el entorno de DESARROLLO y el RVC está en modo PRODUCCIÓN.\r\n\r\n" +
                accion + " se realizará contra el registro REAL de la Generalitat.\r\n\r\n" +
                "¿Está seguro de continuar?",
                "Continuar en PRODUCCIÓN",
                "Cancelar");
            _EnvioProdConfirmado = (r == MessageBoxResult.OK);
            return _EnvioProdConfirmado.Value;
        }

        /// <summary>
        /// Detecta el error del RVC por falta de saldo/PGQ de cava (código IN-03 / IN-13, o descripción con "PGQ" y "Acepteu l").
        /// Se puede reenviar con acceptaPgq=true.
        /// </summary>
        private static bool EsErrorSaldoCavaAcceptarPgq(EntPesadaRespDto resp)
        {
            // A null response means no resend, so the caller keeps evaluating the original answer.
            if (resp == null) return false;
            // Normalises the code before comparing: " in-13" becomes " in13" after Replace, "in13"
            // after Trim and "IN13" after ToUpper, which matches.
            string codigo = (resp.codi ?? "").Replace("-", "").Trim().ToUpper();
            if (codigo == "IN03" || codigo == "IN13") return true;
            // Fallback when the code does not match: the description must contain both fragments,
            // compared ignoring case.
            string desc = resp.descripcio ?? "";
            return desc.IndexOf("PGQ", StringComparison.OrdinalIgnoreCase) >= 0
                && desc.IndexOf("Acepteu l", StringComparison.OrdinalIgnoreCase) >= 0;
        }

        /// <summary>
        /// Marca como excluidas las particiones cuya persona es un miembro de la finca/sección excluido
        /// del RVC. Los miembros se obtienen de OAS.Uow.Productores.GetProductoresByFincaSeccion y la exclusión
        /// la decide BelteFen.RvcDeclarantes.
        /// </summary>
        public static void MarcarParticionesNoDeclarantes<T>(bool envioRvc, int? idFinca, string tipoSeccion, ICollection<T> particiones, Func<T, string> getPersona, Action<T, bool> setExcluida)
        {
            // A null collection is left untouched; nothing is reset.
            if (particiones == null) return;
            // Every partition is reset to not excluded first, so a marking from an earlier call
            // never survives when sending is off, there is no finca or nobody is excluded.
            foreach (T p in particiones) setExcluida(p, false);
            if (!envioRvc || idFinca == null || particiones.Count == 0) return;
            // A blank section falls back to "BO" before the members are queried.
            if (string.IsNullOrWhiteSpace(tipoSeccion)) tipoSeccion = "BO";

            //Todos los miembros de la finca/sección
            List<ProductoresDto> todos = OAS.Uow.Productores.GetProductoresByFincaSeccion(idFinca.Value, tipoSeccion);

            //Personas excluidas del RVC en esta finca/sección
            HashSet<string> noDeclarantes = RvcDeclarantes.GetExcludedPersons(particiones.Select(getPersona), todos);
            // With no excluded persons, the reset above is the final state.
            if (noDeclarantes.Count == 0) return;

            // getPersona is called again for each partition; a null person is looked up as an
            // empty string.
            foreach (T p in particiones.Where(x => noDeclarantes.Contains(getPersona(x) ?? "")))
                setExcluida(p, true);
        }


        #region ObtenerSaldosRVC y ListaMensajesConsultaRVC

        /// <summary>
        /// Para buscar el saldo en el RVC de uno o varios productores para unas parcelas en concreto
        /// </summary>
        /// <param name="centro">productores del centro que van a entregar en el RVC</param>
        /// <param name="llistaLliuradors">Llista de productos Nifs de las personas de las que se quiere consultar el saldo</param>
        /// <param name="llistaParceles">Parcelas </param>
        /// <param name="variedad">Variedad codigo RVC</param>
        /// <returns></returns>
        public static string ObtenerSaldo2023(int centro, List<string> llistaLliuradors, List<string> llistaParceles, string variedad)
        {
            // The centre is chosen by its code, and its RVC user, password and unloading point are
            // all required before any request is built.
            var cent = OAS.colCentros.FirstOrDefault(x => x.Codigo == centro);
            if (!cent.Rvc_usuario.HasValue() || !cent.Rvc_password.HasValue() || !cent.Rvc_punto_descarga.HasValue())
            {
                // The problem is returned as the result text; no request is sent.
                return $"Falta usuario, password o punto descarga RVC en el centro {cent.Codigo}-{cent.Descripcion}";
            }
            else
            {
                ObtSaldoEnvDto EnvParams = new ObtSaldoEnvDto()
                {
                    usuari = cent.Rvc_usuario,
                    password = cent.Rvc_password,
                    installacio = cent.Rvc_punto_descarga,
                    varietat = variedad,
                    lliuradors = llistaLliuradors,
                    parcelles = llistaParceles
                };

                // A new client is created on each call with UrlBase read at that moment, so
                // switching test mode takes effect on the next query.
                var client = new RestSharp.RestClient(UrlBase);
                var request = new RestSharp.RestRequest("consultaSaldosCellers", RestSharp.Method.Post)
                    .AddJsonBody(EnvParams);

                // The body is read again below from the raw Content into ObtSaldoRespDto,
                // independently of the ApiResp type argument.
                RestSharp.RestResponse<ApiResp> response = client.Execute<ApiResp>(request);
                // Only HTTP 200 is parsed; for any other status the raw body, or failing that the
                // error message, is returned as the text.
                if (response.StatusCode == HttpStatusCode.OK)
                {
                    ObtSaldoRespDto Salidas = System.Text.Json.JsonSerializer.Deserialize<ObtSaldoRespDto>(response.Content);

                    // Builds readable text with Catalan labels: a header with the response code,
                    // description and DOs, then one block per parcel and deliverer pair separated
                    // by a dashed line.
                    System.Text.StringBuilder strb = new System.Text.StringBuilder();
                    strb.AppendLine("Codi resposta: " + Salidas.codi);
                    if (Salidas.descripcio != "") strb.AppendLine("Descripció: " + Salidas.descripcio);
                    if (Salidas.dos != null && Salidas.dos.Count > 0) strb.AppendLine("DO's: " + string.Join(",", Salidas.dos));
                    // A missing balance list is treated as empty, so only the header is returned.
                    foreach (saldosParcellaLliuradorDto saldo in Salidas.saldosParcellaLliurador ?? new List<saldosParcellaLliuradorDto>())
                    {
                        strb.AppendLine("------------------------------------------------");
                        strb.AppendLine("Parcel·la: " + saldo.codiParcella);
                        strb.AppendLine("Lliurador: " + saldo.codiLliurador);
                        strb.AppendLine("Saldo: " + saldo.saldo);
                        strb.AppendLine("Parcel·la ECO: " + saldo.parcellaEco);
                        strb.AppendLine("Parcel·la Cava Gaurda Superior: " + saldo.parcellaCavaGuardaSuperior);
                        // Cava and PGQ lines appear only when the API returned a value for them.
                        if (Extensores.HasValue(saldo.saldoCava)) strb.AppendLine("Saldo Cava: " + saldo.saldoCava);
                        if (Extensores.HasValue(saldo.pgqDisponible)) strb.AppendLine("PGQ disponible: " + saldo.pgqDisponible);
                        if (Extensores.HasValue(saldo.pgqConsumit)) strb.AppendLine("PGQ consumido: " + saldo.pgqConsumit);
                    }

                    return strb.ToString();
                }
                else
                {
                    return response.Content ?? response.ErrorMessage ?? "";
                }
            }
        }
        #endregion

        #region Baja del RVC
        /// <summary>
        /// Borra del RVC la entrada de una pesada.
        /// </summary>
        /// <param name="serie">Serie del albarán</param>
        /// <param name="numero">Numero del albarán</param>
        /// <returns>Resultado de la operación</returns>
        public static ObjGlobal DeleteRvcByBySerieNumero2023(string serie, long numero)
        {
            // Starts as failed; it becomes true only after the API answers OK, and goes back to
            // false if the local update fails.
            ObjGlobal Salidas = new ObjGlobal();
            Salidas.Estado = false;

            // Asked before any data is read, so a refusal sends no request and changes no row.
            if (!ConfirmarEnvioProdSiDesarrollo("La baja (borrado) de la pesada en el RVC")) //Confirmación adicional en desarrollo: la baja borra un registro en firme.
            {
                Salidas.LiteralList.AddError($"Borrado RVC del albarán {serie}-{numero} cancelado por el usuario (modo producción desde desarrollo).");
                return Salidas;
            }

            //Busca los datos para rvc del albaran
            ApiResp<List<RvcDatosDto>> data = OAS.Uow.AlbaranesCosecha.GetDatosParaRvc(serie, numero, false);
            // When reading the lines fails, its messages are copied into the result; an empty list
            // returns failure with no message.
            if (!data.Error)
            {
                List<RvcDatosDto> albaranes = data.Value;
                if (albaranes.Count > 0)
                {
                    //algunas comprobaciones de todas las líneas del albarán
                    foreach (RvcDatosDto linea in albaranes)
                    {
                        // Every line must already be sent and must have a pesada number; the first
                        // line that fails either check stops the method.
                        if (!linea.Traspasado_rvc.ToBool())
                        {
                            Salidas.LiteralList.AddError($"El albarán {serie}-{numero} no ha sido traspasado al RVC.");
                            return Salidas;
                        }
                        if (linea.Traspasado_rvc.ToBool() && linea.Rvc_numero_pesada == 0)
                        {
                            Salidas.LiteralList.AddError($"El albarán {serie}-{numero} fue traspasado al RVC pero no tiene número de pesada RVC, por tanto no se puede borrar del RVC.");
                            return Salidas;
                        }
                    }

                    // Only the first line's centre and pesada number are used for the request.
                    RvcDatosDto linea1 = albaranes.FirstOrDefault();
                    var fk_centro = linea1.Fk_centro;
                    if (fk_centro == null)
                    {
                        Salidas.LiteralList.AddError($"Albarán {serie}-{numero} con centro inexistente.No se puede borrar el RVC");
                        return Salidas;
                    }

                    //busco el centro del albarán y el acceso al api para hacer el registro de pesada
                    var cent = OAS.colCentros.FirstOrDefault(x => x.Codigo == fk_centro);
                    if (!cent.Rvc_usuario.HasValue() || !cent.Rvc_password.HasValue() || !cent.Rvc_punto_descarga.HasValue())
                    {
                        Salidas.LiteralList.AddError($"Falta usuario, password o punto descarga RVC en el centro {cent.Codigo}-{cent.Descripcion}");
                        return Salidas;
                    }

                    // The BAIXA body carries only credentials, the centre NIF and the pesada
                    // number; dadesAlta stays null.
                    EntPesadaEnvDto EnvParams = new EntPesadaEnvDto()
                    {
                        //acceso al rvc según el centro
                        usuari = cent.Rvc_usuario,
                        password = cent.Rvc_password,
                        accio = "BAIXA",

                        nifCeller = cent.Nif,
                        dadesBaixa = new dadesBaixaDto()
                        {
                            numeroPesada = linea1.Rvc_numero_pesada.ToString()
                        },
                    };

                    // EstaBorrado gates the local reset below, so rows are changed only after the
                    // API confirms the deletion.
                    bool EstaBorrado = false;
                    string error = "";
                    var client = new RestSharp.RestClient(UrlBase);
                    var request = new RestSharp.RestRequest("registrePesada", RestSharp.Method.Post)
                        .AddJsonBody(EnvParams);

                    RestSharp.RestResponse<ApiResp> response = client.Execute<ApiResp>(request);
                    if (response.StatusCode == HttpStatusCode.OK)
                    {
                        EntPesadaRespDto resp = System.Text.Json.JsonSerializer.Deserialize<EntPesadaRespDto>(response.Content);
                        // Only codi "OK" counts as deleted; any other code leaves the rows
                        // untouched and adds the description, if any, as an error.
                        if (resp.codi == "OK")
                        {
                            EstaBorrado = true;
                            Salidas.Estado = true;
                        }
                        else
                        {
                            error = resp.descripcio;
                            if (resp.descripcio.HasValue())
                                Salidas.LiteralList.AddError("ERROR BORRE RVC: " + resp.descripcio);
                        }
                    }
                    else
                    {
                        // Non-200 answers report the raw body, or the transport error message when
                        // there is no body.
                        Salidas.LiteralList.AddError(response.Content ?? response.ErrorMessage ?? "");
                    }

                    //Si todo ha ido correcto se desmarca el envío en las líneas del albarán
                    if (EstaBorrado)
                    {
                        // Puts every line of the albarán back to not sent, with no pesada number
                        // and Pendiente_envio state, so it can be sent again with
                        // RegistraEntradasBySerieNumero2023. Zero affected rows turns the result
                        // back into a failure even though the API already deleted the weighing.
                        if (OAS.Uow.BasesDeDatos.ExecuteSql($"UPDATE Alb_liq_lin SET Traspasado_rvc=0, Rvc_numero_pesada=NULL, Fecha_ult_envio_rvc=NULL, Rvc_estado={(byte)Globales.EstadoEnvioRvc.Pendiente_envio}, Rvc_error='{error}' WHERE Serie='{serie?.Replace("'", "''")}' AND Numero={numero}") == 0)
                        {
                            Salidas.LiteralList.AddError($"AVISO - Albarán {serie}-{numero}: No se han podido actualizar las lineas del albarán con los estados de borre del rvc");
                            Salidas.Estado = false;
                        }
                    }
                }
            }
            else
            {
                Salidas.LiteralList.AddList(data.LiteralList);
            }
            return Salidas;
        }

        #endregion

        #region Alta en el RVC

        /// <summary>
        /// Registra en el RVC la entrada de una pesada.
        /// </summary>
        /// <param name="serie">Serie del albarán</param>
        /// <param name="numero">Numero del albarán</param>
        /// <returns>Resultado de la operación</returns>
        public static ObjGlobal RegistraEntradasBySerieNumero2023(string serie, long numero)
        {
            // Estado, error, EnviadoRvc, NumeroPesadaRvc and FechaEnviadoRvc are collected along
            // the way and written together by the final UPDATE.
            EstadoEnvioRvc Estado = EstadoEnvioRvc.Pendiente_envio; //Estados RVC: 0 sin enviar, 1 correcto, 2 con incidencias, 3 error
            string error = "";
            // Written as Traspasado_rvc: 1 only when the API answered OK, including OK with
            // incidents.
            int EnviadoRvc = 0;
            long? NumeroPesadaRvc = null;
            // Set only just before the HTTP call, so it stays NULL in the table when validation
            // stops the send.
            DateTime? FechaEnviadoRvc = null;

            ObjGlobal Salidas = new ObjGlobal();
            Salidas.Estado = false;

            // Asked before reading data, so a refusal returns before the final UPDATE and leaves
            // the rows as they were.
            if (!ConfirmarEnvioProdSiDesarrollo("El envío de la pesada al RVC")) //Confirmación adicional en desarrollo: el alta registra un albarán en firme.
            {
                Salidas.LiteralList.AddError($"Envío RVC del albarán {serie}-{numero} cancelado por el usuario (modo producción desde desarrollo).");
                return Salidas;
            }

            //Busca los datos para registrar la pesada en el rvc
            ApiResp<List<RvcDatosDto>> data = OAS.Uow.AlbaranesCosecha.GetDatosParaRvc(serie, numero, true);
            // Messages from a failed read are copied into the result; the method still reaches the
            // final UPDATE.
            if (!data.Error)
            {
                List<RvcDatosDto> albaranes = data.Value;
                // An empty result reaches the final UPDATE too, which writes the not-sent values.
                if (albaranes.Count > 0)
                {
                    // Collects every validation error across all lines so the user sees them
                    // together; only the already-sent case returns at once.
                    bool ExisteProblema = false;

                    //algunas comprobaciones de todas las líneas del albarán
                    foreach (RvcDatosDto linea in albaranes)
                    {
                        // Returning here skips the final UPDATE, so the stored pesada number and
                        // state of an already-sent albarán are kept.
                        if (linea.Traspasado_rvc.ToBool())
                        {
                            ExisteProblema = true;
                            Salidas.LiteralList.AddError($"El albarán {serie}-{numero} ya ha sido traspasado al RVC.");
                            return Salidas;
                        }

                        // Variedad_DO is sent as varietat, so a line without it cannot be
                        // registered.
                        if (linea.Variedad_DO.IsNullOrEmptyOrWhiteSpace())
                        {
                            ExisteProblema = true;
                            Salidas.LiteralList.AddError($"Albarán {serie}-{numero} con variedad sin codigo RVC. Vaya al artículo {linea.VariedadOriginal}-{linea.NombreVariedadOriginal} y rellene el campo 'Variedad denominación origen'.");
                        }
                        // At least one of the four finca slots must be filled.
                        if (linea.Finca == null && linea.Finca2 == null && linea.Finca3 == null && linea.Finca4 == null)
                        {
                            ExisteProblema = true;
                            Salidas.LiteralList.AddError($"Albarán {serie}-{numero} sin ninguna finca entrada.");
                        }

                        // The grape destination must translate to an RVC code through
                        // DestinosUva.CodigoRvc; the message shows its description, or "sin
                        // destino" when none is found.
                        if (DestinosUva.CodigoRvc(linea.Destino_uva).IsNullOrEmptyOrWhiteSpace())
                        {
                            ExisteProblema = true;
                            string destino = DestinosUva.Destino(linea.Destino_uva)?.Descripcion ?? "sin destino";
                            Salidas.LiteralList.AddError($"Albarán {serie}-{numero} con destino de la uva «{destino}», que no existe en el RVC. Cámbielo por uno del RVC antes de enviarlo.");
                        }

                        //El RVC requiere el código de parcela de cada finca entrada.
                        if (linea.Finca != null && !linea.Parcela1.HasValue()) { ExisteProblema = true; Salidas.LiteralList.AddError($"Albarán {serie}-{numero} con finca 1 pero sin parcela o parcela sin código PV."); }
                        // The same parcel-code check applies to fincas 2, 3 and 4.
                        if (linea.Finca2 != null && !linea.Parcela2.HasValue()) { ExisteProblema = true; Salidas.LiteralList.AddError($"Albarán {serie}-{numero} con finca 2 pero sin parcela o parcela sin código PV."); }
                        if (linea.Finca3 != null && !linea.Parcela3.HasValue()) { ExisteProblema = true; Salidas.LiteralList.AddError($"Albarán {serie}-{numero} con finca 3 pero sin parcela o parcela sin código PV."); }
                        if (linea.Finca4 != null && !linea.Parcela4.HasValue()) { ExisteProblema = true; Salidas.LiteralList.AddError($"Albarán {serie}-{numero} con finca 4 pero sin parcela o parcela sin código PV."); }
                    }

                    // Any validation problem skips the send, and the method goes on to the final
                    // UPDATE.
                    if (!ExisteProblema)
                    {
                        // Header data (centre, date, variety, grade, DOs, fincas and parcels) is
                        // taken from the first line only; the other lines add their NIFs and their
                        // weights.
                        RvcDatosDto linea1 = albaranes.FirstOrDefault();
                        var fk_centro = linea1.Fk_centro;
                        // Albaranes flagged No_traspasar_rvc return with an informational message
                        // and Estado false, without touching the table.
                        bool soloContar = linea1.No_traspasar_rvc;
                        if (fk_centro == null)
                        {
                            Salidas.LiteralList.AddError($"Albarán {serie}-{numero} con centro inexistente.No se puede enviar RVC");
                            return Salidas;
                        }
                        if (soloContar)
                        {
                            Salidas.LiteralList.Add($"Albarán {serie}-{numero} marcado como 'No traspasar al RVC': no se envía.", TypeLiteralEnum.Information);
                            return Salidas;
                        }

                        // If any line reports that all of its members are excluded, the whole
                        // albarán is refused and the table is not touched.
                        if (albaranes.Any(x => x.AllExcludedFromRvc))
                        {
                            Salidas.LiteralList.AddError($"Albarán {serie}-{numero}: ningún productor declarante en la partición (todos los socios presentes son no declarantes de la finca {linea1.Finca}). Revise la partición o los declarantes de la finca. No se envía al RVC.");
                            return Salidas;
                        }

                        //busco el centro del albarán y el acceso al api para hacer el registro de pesada
                        var cent = OAS.colCentros.FirstOrDefault(x => x.Codigo == fk_centro);
                        // The centre's credentials must all be present; otherwise the method
                        // returns before the UPDATE.
                        if (!cent.Rvc_usuario.HasValue() || !cent.Rvc_password.HasValue() || !cent.Rvc_punto_descarga.HasValue())
                        {
                            Salidas.LiteralList.AddError($"Falta usuario, password o punto descarga RVC en el centro {cent.Codigo}-{cent.Descripcion}");
                            return Salidas;
                        }

                        //Montar los datos para el rvc
                        List<string> codDOs = new List<string>();
                        // Up to three DO codes are sent, in order, and empty ones are skipped.
                        if (linea1.Do1.HasValue()) codDOs.Add(linea1.Do1);
                        if (linea1.Do2.HasValue()) codDOs.Add(linea1.Do2);
                        if (linea1.Do3.HasValue()) codDOs.Add(linea1.Do3);

                        // Each parcel block below follows the same steps: the total, a rounding
                        // correction on the first line, then one deliverer entry per line.
                        List<parcellesDto> fincas = new List<parcellesDto>();
                        if (linea1.Finca != null && linea1.Parcela1.HasValue())
                        {
                            var f = new parcellesDto();
                            f.codiParcella = linea1.Parcela1;
                            // The parcel total is the first line's PesoTotalFinca1, formatted with
                            // two decimals.
                            f.entratsKg = linea1.PesoTotalFinca1.ToString("#0.00");
                            // Rounding correction, assuming Extensores.Round rounds to two
                            // decimals: with a total of 100.00 and three lines of 33.333, the
                            // rounded sum is 99.99 and diferencia is -0.01. The first line then
                            // becomes 33.343 and prints as 33.34, so 33.34 + 33.33 + 33.33 matches
                            // the 100.00 total.
                            var SumPesoDeKilosRedondeo = albaranes.Sum(x => Extensores.Round(x.PesoFinca1, 2));
                            var pesoReal = linea1.PesoTotalFinca1;
                            var diferencia = SumPesoDeKilosRedondeo - pesoReal;
                            if (diferencia != 0)
                            {
                                var lineaParaRedondeo = albaranes.FirstOrDefault();
                                // Changes the first line object in albaranes itself; it must run
                                // before the deliverer loop below, which reads the corrected
                                // value.
                                lineaParaRedondeo.PesoFinca1 = lineaParaRedondeo.PesoFinca1 - diferencia;
                            }
                            // One entry per albarán line in list order, with that line's NIF and
                            // its share of this parcel.
                            f.lliuradors = new List<lliuradosDto>();
                            foreach (var linea in albaranes)
                            {
                                var l = new lliuradosDto();
                                l.nif = linea.Nif_persona;
                                l.entratsKg = Extensores.ToDecimal(linea.PesoFinca1).ToString("#0.00");
                                f.lliuradors.Add(l);
                            }
                            fincas.Add(f);
                        }

                        // Finca 2 block: same total, correction and split as finca 1, using the
                        // slot 2 weights.
                        if (linea1.Finca2 != null && linea1.Parcela2.HasValue())
                        {
                            var f = new parcellesDto();
                            f.codiParcella = linea1.Parcela2;
                            f.entratsKg = linea1.PesoTotalFinca2.ToString("#0.00");
                            var SumPesoDeKilosRedondeo = albaranes.Sum(x => Extensores.Round(x.PesoFinca2, 2));
                            var pesoReal = linea1.PesoTotalFinca2;
                            var diferencia = SumPesoDeKilosRedondeo - pesoReal;
                            if (diferencia != 0)
                            {
                                var lineaParaRedondeo = albaranes.FirstOrDefault();
                                lineaParaRedondeo.PesoFinca2 = lineaParaRedondeo.PesoFinca2 - diferencia;
                            }
                            f.lliuradors = new List<lliuradosDto>();
                            foreach (var linea in albaranes)
                            {
                                var l = new lliuradosDto();
                                l.nif = linea.Nif_persona;
                                l.entratsKg = Extensores.ToDecimal(linea.PesoFinca2).ToString("#0.00");
                                f.lliuradors.Add(l);
                            }
                            fincas.Add(f);
                        }

                        // Finca 3 block, identical to finca 1 with the slot 3 fields.
                        if (linea1.Finca3 != null && linea1.Parcela3.HasValue())
                        {
                            var f = new parcellesDto();
                            f.codiParcella = linea1.Parcela3;
                            f.entratsKg = linea1.PesoTotalFinca3.ToString("#0.00");
                            var SumPesoDeKilosRedondeo = albaranes.Sum(x => Extensores.Round(x.PesoFinca3, 2));
                            var pesoReal = linea1.PesoTotalFinca3;
                            var diferencia = SumPesoDeKilosRedondeo - pesoReal;
                            if (diferencia != 0)
                            {
                                var lineaParaRedondeo = albaranes.FirstOrDefault();
                                lineaParaRedondeo.PesoFinca3 = lineaParaRedondeo.PesoFinca3 - diferencia;
                            }
                            f.lliuradors = new List<lliuradosDto>();
                            foreach (var linea in albaranes)
                            {
                                var l = new lliuradosDto();
                                l.nif = linea.Nif_persona;
                                l.entratsKg = Extensores.ToDecimal(linea.PesoFinca3).ToString("#0.00");
                                f.lliuradors.Add(l);
                            }
                            fincas.Add(f);
                        }

                        // Finca 4 block, identical to finca 1 with the slot 4 fields.
                        if (linea1.Finca4 != null && linea1.Parcela4.HasValue())
                        {
                            var f = new parcellesDto();
                            f.codiParcella = linea1.Parcela4;
                            f.entratsKg = linea1.PesoTotalFinca4.ToString("#0.00");
                            var SumPesoDeKilosRedondeo = albaranes.Sum(x => Extensores.Round(x.PesoFinca4, 2));
                            var pesoReal = linea1.PesoTotalFinca4;
                            var diferencia = SumPesoDeKilosRedondeo - pesoReal;
                            if (diferencia != 0)
                            {
                                var lineaParaRedondeo = albaranes.FirstOrDefault();
                                lineaParaRedondeo.PesoFinca4 = lineaParaRedondeo.PesoFinca4 - diferencia;
                            }
                            f.lliuradors = new List<lliuradosDto>();
                            foreach (var linea in albaranes)
                            {
                                var l = new lliuradosDto();
                                l.nif = linea.Nif_persona;
                                l.entratsKg = Extensores.ToDecimal(linea.PesoFinca4).ToString("#0.00");
                                f.lliuradors.Add(l);
                            }
                            fincas.Add(f);
                        }

                        // ALTA body: the ticket is "Serie/Numero" and the date is formatted
                        // dd/MM/yyyy. totalKg is the sum of Peso over all lines, while grade,
                        // variety and destination come from the first line. acceptaPgq stays null
                        // on this first send.
                        EntPesadaEnvDto EnvParams = new EntPesadaEnvDto()
                        {
                            //acceso al rvc según el centro
                            usuari = cent.Rvc_usuario,
                            password = cent.Rvc_password,

                            accio = "ALTA",
                            nifCeller = cent.Nif,
                            dadesAlta = new dadesAltaDto()
                            {
                                ticketBascula = linea1.Serie + "/" + linea1.Numero,
                                installacio = cent.Rvc_punto_descarga, //punto descarga del centro
                                dataPesada = linea1.Fecha.ToDateTime().ToString("dd/MM/yyyy"),
                                lliuradors = albaranes.Select(x => x.Nif_persona).ToList(),
                                varietat = linea1.Variedad_DO,
                                totalKg = albaranes.Sum(x => x.Peso).ToDecimal().ToString("#0.00"),
                                grau = linea1.Grado.ToString("#0.00"),
                                destiPesada = DestinosUva.CodigoRvc(linea1.Destino_uva),
                                dos = codDOs,
                                aptePerCavaGuardaSuperior = linea1.Cava_guarda_superior.ToBool() ? "si" : "no",
                                RecollitMaOMaquina = linea1.Maquina ? "maquina" : "ma",
                                observacions = "",
                                parcelles = fincas,
                            },
                        };

                        // The send time is recorded even if the call then fails, so the table
                        // shows when the last attempt was made.
                        FechaEnviadoRvc = DateTime.Now;

                        // The same client is reused for the possible PGQ resend.
                        var client = new RestSharp.RestClient(UrlBase);
                        var request = new RestSharp.RestRequest("registrePesada", RestSharp.Method.Post)
                            .AddJsonBody(EnvParams);

                        RestSharp.RestResponse<ApiResp> response = client.Execute<ApiResp>(request);
                        // HTTP 200 only means an answer arrived; the outcome is decided from codi
                        // below.
                        if (response.StatusCode == HttpStatusCode.OK)
                        {
                            //json con resultado
                            EntPesadaRespDto resp = System.Text.Json.JsonSerializer.Deserialize<EntPesadaRespDto>(response.Content);

                            //Si el RVC rechaza la pesada por falta de saldo/PGQ de cava y el centro admite PGQ,
                            //se reenvía con acceptaPgq=true (el centro asume el PGQ).
                            if (EsErrorSaldoCavaAcceptarPgq(resp) && EnvParams.dadesAlta.destiPesada == "VQPRD" && cent.Rvc_admite_pgq.ToBool())
                            {
                                // The change is made on EnvParams itself, so if this resend fails
                                // too, the JSON saved by GuardaJSON shows acceptaPgq true.
                                EnvParams.dadesAlta.acceptaPgq = true;
                                // A new request is built so the body is serialised again with
                                // acceptaPgq set; only one resend is attempted.
                                var requestPgq = new RestSharp.RestRequest("registrePesada", RestSharp.Method.Post)
                                    .AddJsonBody(EnvParams);
                                RestSharp.RestResponse<ApiResp> responsePgq = client.Execute<ApiResp>(requestPgq);
                                // If the resend gets no 200, resp still holds the first rejection
                                // and is evaluated below as such.
                                if (responsePgq.StatusCode == HttpStatusCode.OK)
                                {
                                    resp = System.Text.Json.JsonSerializer.Deserialize<EntPesadaRespDto>(responsePgq.Content);
                                    // An accepted resend with a description adds it as
                                    // information, since the description may explain the PGQ
                                    // acceptance.
                                    if (resp.codi == "OK" && resp.descripcio.HasValue())
                                        Salidas.LiteralList.Add(new Literal("RVC: " + resp.descripcio, TypeLiteralEnum.Information));
                                }
                                else
                                {
                                    Salidas.LiteralList.AddError($"No se ha podido reenviar la pesada con aceptación de PGQ: {responsePgq.Content}");
                                }
                            }

                            // error becomes Rvc_error in the table; for a plain OK it holds
                            // whatever description the API returned.
                            error = resp.descripcio ?? "";
                            // Used in the error messages, with the code as fallback when there is
                            // no description.
                            string detalle = resp.descripcio.HasValue() ? resp.descripcio : $"código {resp.codi} sin descripción";

                            // KO means rejected: Error_no_aceptado state and not marked as sent.
                            if (resp.codi == "KO")
                            {
                                Estado = EstadoEnvioRvc.Error_no_aceptado;
                                EnviadoRvc = 0;
                                Salidas.LiteralList.AddError($"ERROR RVC albarán {serie}-{numero}: {detalle}");
                            }
                            else if (resp.codi == "OK")
                            {
                                // OK marks the lines as sent and keeps the pesada number, whether
                                // or not incidents follow.
                                EnviadoRvc = 1;
                                // This number is what DeleteRvcByBySerieNumero2023 later sends
                                // back to delete the weighing.
                                NumeroPesadaRvc = Extensores.ToLong(resp.numeroPesada);
                                //Comprobar si hay incidencias en el alta
                                if (string.Equals(resp.pesadaIncidental, "SI", StringComparison.OrdinalIgnoreCase))
                                {
                                    //Alta registrada pero con incidencias. Se guarda el detalle para poder revisarlo.
                                    Estado = EstadoEnvioRvc.Enviado_aceptado_incidencias;
                                    // With incidents the lines are marked sent with
                                    // Enviado_aceptado_incidencias, but Estado stays false so the
                                    // caller treats the result as needing attention.
                                    Salidas.LiteralList.Add($"Albarán {serie}-{numero} registrado en el RVC (pesada {NumeroPesadaRvc}) con incidencias:", TypeLiteralEnum.Information);
                                    if (resp.incidents != null && resp.incidents.Count > 0)
                                    {
                                        foreach (string inc in resp.incidents)
                                        {
                                            // Each incident is shown as an error and appended to
                                            // error, each followed by "/", so Rvc_error keeps the
                                            // whole list.
                                            Salidas.LiteralList.AddError(inc);
                                            error += inc + "/";
                                        }
                                    }
                                    else
                                    {
                                        Salidas.LiteralList.AddError("El RVC no ha detallado las incidencias.");
                                    }
                                }
                                else
                                {
                                    // Only a clean OK with no incidents makes the result
                                    // successful.
                                    Estado = EstadoEnvioRvc.Enviado_aceptado;
                                    Salidas.Estado = true;
                                }
                            }
                            else//Caso que no venga KO ni OK
                            {
                                // Any code other than OK or KO, including a missing one, is
                                // handled like a rejection.
                                Estado = EstadoEnvioRvc.Error_no_aceptado;
                                EnviadoRvc = 0;
                                Salidas.LiteralList.AddError($"ERROR RVC albarán {serie}-{numero}: {detalle}");
                            }
                        }
                        else
                        {                            
                            // A communication failure prefers RestSharp's error message and falls
                            // back to the body; it leaves Estado as Pendiente_envio and EnviadoRvc
                            // at 0.
                            var mensaje = !response.ErrorMessage.HasValue()
                                ? response.Content ?? ""
                                : response.ErrorMessage;
                            Salidas.LiteralList.AddError($"Albarán {serie}-{numero}: error de comunicación con el RVC ({(int)response.StatusCode} {response.StatusDescription}). {mensaje}".Trim());
                        }

                        //Si no se ha registrado, se guarda el json enviado
                        if (EnviadoRvc == 0)
                        {
                            // Keeps a copy of the exact body sent when the albarán ended up not
                            // registered, for rejections and communication failures alike.
                            GuardaJSON(serie, numero, EnvParams);
                        }
                    }
                }
                else //el registro no contiene nada
                {
                    // Shown when the server returned no partition or member lines for this
                    // albarán.
                    Salidas.LiteralList.AddError($"Albarán {serie}-{numero}: el servidor no ha devuelto ninguna partición/socio para enviar al RVC.");
                }
            }
            else
            {
                Salidas.LiteralList.AddList(data.LiteralList);
            }

            //Si no ha ido correcto y sigue sin añadirse ningún mensaje, dejar al menos el resumen en la lista de mensajes.
            if (!Salidas.Estado && Salidas.LiteralList.Count == 0)
            {
                // Ensures a failed result always carries at least one message.
                Salidas.LiteralList.AddError($"Albarán {serie}-{numero} no enviado al RVC (sin detalle del motivo).");
            }

            //Grabar los estados del proceso en el albarán.
            string NumeroPesada = NumeroPesadaRvc == null ? "NULL" : NumeroPesadaRvc.ToString();
            // A NULL date or number is written as the SQL literal NULL, without quotes.
            string FechaUltEnvio = FechaEnviadoRvc == null ? "NULL" : Funciones.DTSqlServer(FechaEnviadoRvc.ToDateTime());
            // Runs on every path that reaches this point, including validation errors and an empty
            // read, which write not sent, Pendiente_envio and no pesada number. Single quotes in
            // error and serie are doubled to keep the SQL literal valid.
            if (OAS.Uow.BasesDeDatos.ExecuteSql($"UPDATE Alb_liq_lin SET Traspasado_rvc={EnviadoRvc}, Rvc_numero_pesada={NumeroPesada}, Fecha_ult_envio_rvc={FechaUltEnvio}, Rvc_estado={(byte)Estado}, Rvc_error='{error.Replace("'", "''")}' WHERE Serie='{serie?.Replace("'", "''")}' AND Numero={numero}") == 0)
            {
                // Zero affected rows turns the result into a failure even when the API accepted
                // the weighing.
                Salidas.LiteralList.AddError($"AVISO - Albarán {serie}-{numero}: No se han podido actualizar las lineas del albarán con los estados del rvc");
                Salidas.Estado = false;
            }

            return Salidas;
        }

        /// <summary>
        /// Guarda el json en un directorio local
        /// </summary>
        /// <param name="serie">serie del albarán</param>
        /// <param name="numero">número del albarán</param>
        /// <param name="doc">json</param>
        private static void GuardaJSON(string serie, long numero, EntPesadaEnvDto doc)
        {
            // Serialised with System.Text.Json default options, so the file holds the DTO with
            // property names as declared.
            string json = System.Text.Json.JsonSerializer.Serialize(doc);
            // Fixed folder on the local C: drive, created on first use.
            string rutaRaiz = @"C:\RVC_ENT_PESADA_ERR_JSON";
            if (!Directory.Exists(rutaRaiz))
            {
                Directory.CreateDirectory(rutaRaiz);
            }
            // The file name joins serie, numero and the current time to the second, so repeated
            // failures of the same albarán produce separate files.
            File.WriteAllText(Path.Combine(rutaRaiz, $"Rvc_EntPesada_{serie}_{numero}_{DateTime.Now.ToString("yyyyMMddHHmmss")}.json"), json);
        }
        #endregion
    }
}
