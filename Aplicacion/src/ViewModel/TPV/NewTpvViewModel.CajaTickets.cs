/*
 * Handles the point-of-sale ticket screen's document work: recalculating line amounts, splitting
 * the active line across lots, opening a cash session, acting on scanned barcodes, adding and
 * removing automatic container lines, pre-issue validations, loading a saved simplified invoice or
 * a delivery note for editing, deleting, and toggling self-consumption. Everything reads or
 * replaces the shared working document `Entitat` and the active line `LineaActiva`. Both loaders
 * first reset the private origin fields (refund source, rectification source, edited delivery
 * note, signature invalidation). They then replace `Entitat`, compute the `PuedeEditarFactura` /
 * `PuedeModificarFactura` permissions, select the entry tab and raise property-changed
 * notifications for dependent bindings.
 */
using BelteFen;
using Aplicacion.Mensajes;
using Globales;
using Globales.ViewModel;
using GalaSoft.MvvmLight.Messaging;
using Infragistics.Documents.Excel;
using Infragistics.Windows.Controls;
using Infragistics.Windows.Editors;
using Infragistics.Windows.Reporting;
using Mapster;
using Microsoft.Web.WebView2.Wpf;
using Microsoft.Win32;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Text.Json;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using RelayCommand = GalaSoft.MvvmLight.Command.RelayCommand;

namespace Aplicacion.ViewModel.TPV
{
    public partial class NewTpvViewModel : ViewModelBase
    {
        #region RECALCULO IMPORTES LINEAS

        /// <summary>
        /// Each line's amounts are recomputed from the header values (VAT-included tariff flag,
        /// currency entity, prompt-payment discount and special discount), and then the document
        /// totals are refreshed. It does nothing when there is no document, and any exception is
        /// logged and shown to the user, not rethrown.
        /// </summary>
        public void RecalcularImportesCompleto()
        {
            try
            {
                if (Entitat == null)
                    return;
                // Walks a snapshot copy of the line collection rather than the live collection.
                foreach (Doc_lineasDto entity in Entitat.Docs_lineas.ToList())
                {
                    entity.ActualizaImportes(Entitat.Tarifa_iva_incluido, Entitat.DivisaEty, Entitat.Dto_pp, Entitat.Dto_esp);
                }
                ActualizarTotales();
            }
            catch (Exception ex)
            {
                OAS.LogMessageToFile("EXCEPCION en RecalcularImportesCompleto: " + ex.Message);
                Mensajes.Dialogos.Error("Error recalculando importes: " + ex.Message);
            }
        }

        #endregion

        #region COMMANDS

        /// <summary>
        /// Splits the active line into one cloned line per selected lot, using each lot's used
        /// quantity. If the lots cover less than the active line's quantity, the remainder goes to
        /// an extra line with the default point-of-sale lot in the terminal's warehouse. Example:
        /// the active quantity is -10 and the lots use 3 and 4. The covered total is 7, so the
        /// leftover is 10 - 7 = 3, and with the negative direction it becomes -3. When the lots
        /// cover the full quantity or more, no leftover line is added.
        /// </summary>
        public void AddLotesSelectedToLineaActiva(List<ArticuloLoteCantidadDTO> list)
        {
            decimal sobrante = 0;
            // Remembers the active line's sign so the leftover line goes in the same sale or
            // return direction.
            var sentido = LineaActiva.Cantidad < 0 ? -1 : 1;
            if (list.Sum(x => Math.Abs(x.CantidadUtilizada.ToDecimal())) < Math.Abs(LineaActiva.Cantidad.ToDecimal()))
            {
                sobrante = Math.Abs(LineaActiva.Cantidad.GetValueOrDefault()) - Math.Abs(list.Sum(x => x.CantidadUtilizada.ToDecimal()));
            }
            // Applied after the absolute-value subtraction; a zero leftover stays zero and skips
            // the extra line.
            sobrante *= sentido;
            foreach (ArticuloLoteCantidadDTO item in list)
            {
                AddClonedLineaActivaCantidadLote(item.CantidadUtilizada.ToDecimal(), item.Lote, item.Almacen);
            }

            if (sobrante != 0)
            {
                AddClonedLineaActivaCantidadLote(sobrante, OAS.ParametrosGenerales.Lote_defecto_tpv, TPV_almacen);
            }
        }

        #endregion


        /// <summary>
        /// Asks the cash-closing repository whether the current document's terminal has an open
        /// cash session.
        /// </summary>
        public bool ExistsCajaAbierta()
        {
            return OAS.Uow.CierresCaja.EXISTS_CAJA_ABIERTA(Entitat.Terminal.ToShort());
        }

        /// <summary>
        /// Returns the opening date of that terminal's open session as given by the repository,
        /// which may be null.
        /// </summary>
        public DateTime? FechaCajaAbierta()
        {
            return OAS.Uow.CierresCaja.FECHA_CAJA_ABIERTA(Entitat.Terminal.ToShort());
        }

        /// <summary>
        /// Opens a cash session by creating a new closing record with a fresh Guid, the current
        /// time, the logged user, the starting amount, the terminal and the centre. It reports
        /// success only when the repository returns a created object.
        /// </summary>
        public bool IniciaCaja(decimal importeInicial)
        {
            Cierres_cajaDto caja = new Cierres_cajaDto { Id = Guid.NewGuid() };
            caja.Fecha_apertura_caja = DateTime.Now;
            caja.Usuario_inicia = OAS.Usuari.Id_usuario;
            caja.Importe_inicial = importeInicial;
            caja.Terminal = Entitat.Terminal.ToShort();
            caja.Fk_centro = TPV_centro;
            var cajaDto = OAS.Uow.CierresCaja.Create(caja);
            return cajaDto != null;
        }

        #region CODIGOS DE BARRAS


        #region TRATAMIENTO BASICO DE TEXTO CON CODIGO DE BARRAS   

        //Se utiliza para tratar un texto capturado. Llega de la venta fina o de la captura de la pistola de códigos de barras
        public void TratarTextoPistola(string texto)
        {
            //Buscar primero en artículos
            var codigoArticulo = OAS.colArticulosCodigosBarras.FirstOrDefault(x => x.Codigo == texto);

            // Exact code match against the cached article barcodes; the first match wins. Once an
            // article is found, persons are not searched.
            if (!(codigoArticulo is null))
            {
                LineaActiva.Fk_articulo = codigoArticulo.Fk_articulo;
                AddLineaFromCodigoBarras(codigoArticulo);
                return;
            }

            //Si no, buscar en personas
            if (!addPersonaFromPistola(texto))
            {
                // Reached only when the text matched neither an article barcode nor a person
                // barcode.
                Mensajes.Dialogos.Aviso("No existe ningún artículo ni persona con este código de barras: '" + texto + "'", "Código de barras");
            }
        }

        //Desde la pistola de codigos de barras, añade linea via codigo de barras estandar
        public void AddLineaFromCodigoBarras(Articulos_codigos_barrasDto codigo)
        {
            // The quantity typed before the scan is captured first, because it is the base
            // quantity for the new line.
            var cantidadAnterior = Cantidad;

            // Order matters: a new line is started, then the article, GTIN and tariff price are
            // set, and only then the quantity, before the line is committed with AddLinea.
            AddNewLinea(false);
            Fk_articulo = codigo.Fk_articulo;
            LineaActiva.Gtin = codigo.Codigo;
            SetArticuloTarifaenLinea(false);
            // A barcode quantity of 0 means "use the quantity as typed". Otherwise it is a pack
            // multiplier: a barcode with quantity 6 scanned after typing 2 gives 12.
            Cantidad = codigo.Cantidad == 0 ? cantidadAnterior : codigo.Cantidad * cantidadAnterior;

            AddLinea(false);
        }

        //Añade una linea automatica por cada articulo asociado a los envases de las lineas
        public void RevisarLineasAutomaticasEnvases()
        {
            // Inner join of document lines with the cached containers on the container code, so
            // lines without a known container drop out. Containers without an associated article
            // are discarded. The remaining rows are grouped by associated article. Example: lines
            // with 3 and 2 containers of one type and 1 of another, both mapped to the same
            // article, form one group totalling 6.
            var envasesAgrupados = Entitat.Docs_lineas
                .Join(OAS.colEnvases,
                    facturaLinea => facturaLinea.FS_Fk_envase,
                    envase => envase.Codigo,
                    (facturaLinea, envase) => new { facturaLinea, envase })
                .Where(a => !string.IsNullOrEmpty(a.envase.Fk_articulo_asociado))
                .Select(a => new { Numero_envases = a.facturaLinea.FS_Numero_envases, Articulo_asociado = a.envase.Fk_articulo_asociado })
                .GroupBy(x => x.Articulo_asociado)
                .ToList();

            if (envasesAgrupados.Any())
            {
                // Each group becomes one line flagged as automatic (the true argument), priced
                // from the tariff and with the summed container count as quantity. Automatic lines
                // already on the document are not removed here; BorrarLineasAutomaticasEnvases
                // does that.
                foreach (var grupo in envasesAgrupados.ToList())
                {
                    AddNewLinea(true);
                    Fk_articulo = grupo.Key;
                    SetArticuloTarifaenLinea(false);
                    Cantidad = grupo.Sum(x => x.Numero_envases.ToInt());
                    AddLinea(true);
                }
            }
        }

        public void BorrarLineasAutomaticasEnvases()
        {
            // Iterates a copy because removing items while enumerating the live collection would
            // fail for the standard .NET collections. Totals are refreshed once after all
            // removals.
            foreach (Doc_lineasDto linea in Entitat.Docs_lineas.Where(x => x.Automatica.ToBool()).ToList())
            {
                Entitat.Docs_lineas.Remove(linea);
            }
            ActualizarTotales();
        }

        /// <summary>
        /// Looks up a person view by its barcode field. Returns false when none exists; otherwise
        /// it assigns the person's code to the document's person and returns true.
        /// </summary>
        private bool addPersonaFromPistola(string texto)
        {
            var persona = GetVPersona("Codigo_barras", texto);

            if (persona is null)
                return false;

            Codigo_persona = persona.Codigo;
            return true;
        }

        #endregion

        #endregion


        private void GenerarAlbaranConfirmar()
        {
            // Sends a yes/no confirmation request of the delivery-note kind through the MVVM Light
            // messenger, scoped to FocusToken. Only recipients registered with that token receive
            // it and act on the answer.
            Messenger.Default.Send<ConfirmationMessage>(new ConfirmationMessage(TypeLiteralEnum.YesNo, ConfirmationMessageTipoEnum.GenerarAlbaran, "Ha elegido generar albarán. ¿Continuar?"), FocusToken);
        }

        public bool ValidarAutoConsumoClienteGenerico()
        {
            // Self-consumption documents are refused for the generic customer; any other
            // combination passes.
            if (Entitat.Autoconsumo == true && ClienteGenerico)
            {
                Mensajes.Dialogos.Error("No se pueden hacer autoconsumos con cliente génericos");
                return false;
            }
            return true;
        }

        /// <summary>
        /// Passes when VeriFactu is off, when the customer is generic, or when the document carries
        /// a non-blank fiscal identification. Only a named customer without an identification under
        /// VeriFactu is blocked with a warning.
        /// </summary>
        private bool ValidarIdentificacionClienteVerifactu()
        {
            if (!OAS.VeriFactu_ACTIVADO)
                return true;

            if (ClienteGenerico)
                return true;

            if (!string.IsNullOrWhiteSpace(Entitat.Fiscal_identificacion))
                return true;

            Mensajes.Dialogos.Aviso("Con Verifactu activado, para emitir una factura de venta el cliente debe tener informada la identificación fiscal (NIF/CIF). Indique la identificación en la ficha del cliente y vuelva a generar la factura.", "Identificación obligatoria");
            return false;
        }

        #region ROPOS


        /// <summary>
        /// Applies only when phytosanitary-card control is on. The document is validated against
        /// its own date and time, and just the first error message is shown, followed by the text
        /// listing the missing phytosanitary data.
        /// </summary>
        private bool CheckCodigoRopo()
        {
            if (!ConFitoSanitariosCarnet)
                return true;


            var mensajesError = ValidacionRopo.Validar(Entitat, Entitat.Fecha_hora, "Este documento", true);

            if (mensajesError.Count == 0)
                return true;

            Mensajes.Dialogos.Aviso(mensajesError[0]+" "+GetMensajeFaltanDatosFito(), "Aviso");
            return false;
        }        

        public void OnClose()
        {
            // The list is cleared before the reference is dropped, and the scale is disconnected
            // before it is released.
            colContactosRopo.Clear();
            colContactosRopo = null;
            if (Bascula != null)
                Bascula.DesconectarBascula();
            Bascula = null;
        }
        #endregion

        #region MODIFICACIÓN


        public bool Existe(string serie, long numero)
        {
            // Checks existence under the simplified-invoice type code "FS" only.
            return OAS.Uow.Docs.ExistDoc("FS", serie, numero);
        }

        public void RefreshEntity(string serie, long numero)
        {
            // Cargando stays true for the whole load and is reset only at the end.
            Cargando = true;
            Modificacion = true;
            // Clears every refund, rectification and delivery-note origin left over from a
            // previous document, so none of them leaks into this edit.
            _isDevolucion = false; // Este no es un abono
            _OrigenAbono_EsAlbaran = false;
            _OrigenAbono_TieneFactura = false;
            _FvOriginalParaRect_Serie = null;
            _FvOriginalParaRect_Numero = null;
            _FvOriginalParaRect_Fecha = null;
            _AlbaranEditado_Serie = null;
            _AlbaranEditado_Numero = null;
            _AlbaranEditado_InvalidarFirma = false;
            DictArticulos.Clear();
            Reembolsable = true;
            // The stored JSON is deserialized once and copied twice: one copy becomes the working
            // document, the other is kept untouched as the original for later comparison.
            var objetoOrigen = JsonSerializer.Deserialize<DocDto>(OAS.Uow.Docs.GetDoc(TipoDoc.Factura_simplificada, serie, numero).JsonObject);
            Entitat = docModel.CopiaDelDoc(objetoOrigen);
            _FacturaSimplEditada_Original = docModel.CopiaDelDoc(objetoOrigen);
            _DocCargado_Cliente = objetoOrigen.Codigo_persona;
            _DocCargado_Tarifa = objetoOrigen.Tarifa;

            // The edit is limited to non-fiscal data when VeriFactu is on, when the ticket already
            // has an associated invoice series, or when the customer is not generic.
            _FacturaSimplEditada_SoloNoFiscal = OAS.VeriFactu_ACTIVADO || Entitat.Aux_serie_factura_asociada.HasValue() || !ClienteGenerico;

            SerieDto = OAS.colSeriesFactVentaSimplActivas.FirstOrDefault(x => x.Serie == Entitat.Serie);
            OnPropertyChanged("SelectedSerie");
            List<V_DocLinEstadosDto> estados = OAS.Uow.OperacionesEspeciales.V_DocLinEstados_GetByIds(Entitat.Docs_lineas.Select(x => x.Id).ToList());
            // The ticket counts as pending if any of its lines has a pending status row for this
            // exact FS series and number.
            Pendiente = estados.Any(x => x.Pendiente == 1 && x.Serie == serie && x.Numero == numero && x.Tipo_doc == "FS");
            // Permission table by cash-closing state and PC setting. Not closed with the setting
            // on gives edit true, modify false. Closed with the setting on gives edit false,
            // modify true. Closed with the setting off gives both false. Not closed with the
            // setting off gives edit false, modify true.
            PuedeEditarFactura = !Entitat.Fk_cierre_caja.HasValue && OAS.ParametrosGeneralesPorPC.TPV_Editar_modificar_ticket.ToBool(); //Carga de ticket
            // Si se permite editar, solo se dejan cambiar formas de pago y cobros => PuedeModificarFactura = false
            PuedeModificarFactura = !PuedeEditarFactura && ((Entitat.Fk_cierre_caja.HasValue && OAS.ParametrosGeneralesPorPC.TPV_Editar_modificar_ticket.ToBool()) || !Entitat.Fk_cierre_caja.HasValue);

            _FacturaSimplEditada_InvalidarFirma = false;
            // A signed ticket needs confirmation. Yes keeps editing and marks the signature to be
            // invalidated on save. No turns editing off, and since modify was already false, both
            // permissions end up false.
            if (PuedeEditarFactura && OAS.LeeDocFirmadoDigitalmente("FS", serie, numero, null, null, null) != null)
            {
                var respFirma = Mensajes.Dialogos.Preguntar("Factura simplificada firmada",
                        "Esta factura simplificada está firmada digitalmente. Si la modifica, al guardarla se eliminará la firma actual y, si está configurado, se pedirá firmarla de nuevo.\n\n¿Desea modificarla?",
                    Mensajes.OpcionPregunta.Rojo("Sí, modificar"),
                    Mensajes.OpcionPregunta.Gris("No").ComoPorDefecto(), null, Mensajes.IconoPregunta.Aviso);
                if (respFirma == MessageBoxResult.Yes)
                {
                    _FacturaSimplEditada_InvalidarFirma = true;
                }
                else
                {
                    PuedeEditarFactura = false;
                }   
            }

            // When loading a ticket, only payment methods flagged as collected are offered.
            ListFormasPago = OAS.colFormasPagoTPV.Where(x => x.Cobrado).ToList();
            if (OAS.ParametrosGenerales.Fk_forma_pago_tpv.HasValue)
            {
                ActiveFormaPago = OAS.colFormasPagoTPV.FirstOrDefault(x => x.Codigo == OAS.ParametrosGenerales.Fk_forma_pago_tpv);
            }

            setSelectedTab(FacturaSimplificadaTabEnum.Entradas);

            Codigo_persona = Entitat.Codigo_persona;
            CheckInformationForAddingLine(false);
            RefrescaPropietatsEntitat();

            OnPropertyChanged("IsAddLineaEnabled");
            OnPropertyChanged("EsRectificativa");
            OnPropertyChanged("NoEsRectificativa");
            OnPropertyChanged("TextoAbono");
            OnPropertyChanged("PuedeAñadirArticulo");
            OnPropertyChanged("IsAbonoDeTicketExistente");
            OnPropertyChanged("IsAbonoManual");

            Cargando = false;
        }

        /// <summary>
        /// Guards run in order, and each failure shows an error and returns before Entitat is
        /// touched: load error, failed deserialization, date on or before the closing date, lines
        /// no longer pending, already in a cash closing, and finally the signed-document check.
        /// </summary>
        public void RefreshEntityByAlbaran(string serie, long numero)
        {
            _isDevolucion = false;
            _OrigenAbono_EsAlbaran = false;
            _OrigenAbono_TieneFactura = false;
            _FvOriginalParaRect_Serie = null;
            _FvOriginalParaRect_Numero = null;
            _FvOriginalParaRect_Fecha = null;
            _FacturaSimplEditada_Original = null;
            _FacturaSimplEditada_InvalidarFirma = false;
            var doc = OAS.Uow.Docs.GetDoc(TipoDoc.Albaranes_venta, serie, numero);
            if (doc.Error)
            {
                Mensajes.Dialogos.Error(doc.ToString());
                return;
            }

            //Todo esto hace falta por si cambiamos el tipo del albaran en vez de hacer una factura se lo carga
            var albaran = JsonSerializer.Deserialize<DocDto>(doc.JsonObject);
            if (albaran == null)
            {
                Mensajes.Dialogos.Error("No se ha podido cargar el albarán de venta.");
                return;
            }

            var cierreAlbaranVenta = OAS.Get_Cierre_alb_venta();
            // A date equal to the closing date is also rejected, because the comparison is
            // less-than-or-equal.
            if (albaran.Fecha_hora <= cierreAlbaranVenta)
            {
                Mensajes.Dialogos.Error($"Fecha del documento {albaran.Fecha_hora} inferior a la fecha de cierre {cierreAlbaranVenta}. No se puede modificar");
                return;
            }

            List<V_DocLinEstadosDto> estados = OAS.Uow.OperacionesEspeciales.V_DocLinEstados_GetByIds(albaran.Docs_lineas.Select(x => x.Id).ToList());
            Pendiente = estados.Any(x => x.Pendiente == 1 && x.Serie == serie && x.Numero == numero && x.Tipo_doc == "AV");
            if (!Pendiente)
            {
                Mensajes.Dialogos.Error("El albarán ya esta asociado parcial, asociado totalmente, o anulado. No se puede modificar");
                return;
            }
            if (albaran.Fk_cierre_caja != null)
            {
                Mensajes.Dialogos.Error("El albarán ya esta en un cierre. No se puede modificar");
                return;
            }

            bool invalidarFirmaAlbaran = false;
            if (OAS.LeeDocFirmadoDigitalmente("AV", serie, numero, null, null, null) != null)
            {
                // A signed delivery note can be reopened only when the PC allows editing tickets
                // and the user confirms; the answer is remembered to invalidate the signature on
                // save.
                if (!OAS.ParametrosGeneralesPorPC.TPV_Editar_modificar_ticket.ToBool())
                {
                    Mensajes.Dialogos.Error("Este documento está firmado digitalmente, no se puede modificar.");
                    return;
                }
                var respFirma = Mensajes.Dialogos.Preguntar("Albarán firmado",
                    "Este albarán está firmado digitalmente. Si lo modifica, al guardarlo se eliminará la firma actual y, si está configurado, se pedirá firmarlo de nuevo.\n\n¿Desea modificarlo?",
                    Mensajes.OpcionPregunta.Rojo("Sí, modificar"),
                    Mensajes.OpcionPregunta.Gris("No").ComoPorDefecto(), null, Mensajes.IconoPregunta.Aviso);
                if (respFirma != MessageBoxResult.Yes)
                {
                    return;
                }
                invalidarFirmaAlbaran = true;
            }

            Entitat = docModel.CopiaDelDoc(albaran);
            _AlbaranEditado_Serie = albaran.Serie;
            _AlbaranEditado_Numero = albaran.Numero;
            _AlbaranEditado_InvalidarFirma = invalidarFirmaAlbaran;
            _DocCargado_Cliente = albaran.Codigo_persona;
            _DocCargado_Tarifa = albaran.Tarifa;
            // Adds one payment row for the whole document total, using the header's payment
            // method.
            var albaranFormaPago = new Doc_FormasPagoDto();
            albaranFormaPago.Serie = Entitat.Serie;
            albaranFormaPago.Numero = Entitat.Numero;
            albaranFormaPago.Fk_forma_pago = Entitat.Forma_pago.ToInt();
            albaranFormaPago.Importe = Entitat.Total_factura.ToDecimal();
            Entitat.Docs_formaspago.Add(albaranFormaPago);

            //PostProcesar lineas 
            var linesToAdd = Entitat.Docs_lineas.ToList();
            Entitat.Docs_lineas.Clear();

            var divisa = OAS.GetDivisaDto(Entitat.Divisa.ToShort());
            foreach (var linea in linesToAdd)
            {
                foreach (var lotes in linea.Docs_lineas_lotes)
                {
                    // Mapster creates a new line object per lot from the original, using the
                    // document mapping configuration.
                    var newLinea = linea.Adapt<Doc_lineasDto>(MapsterConfigClass.MC_Docs);
                    newLinea.FS_Fk_almacen = lotes.Almacen;
                    newLinea.FS_Lote = lotes.Lote;
                    newLinea.FS_Lote_etiqueta = lotes.Lote_etiqueta;
                    newLinea.FS_Precio_coste_lote = lotes.Precio_coste_lote;
                    newLinea.FS_Pmp = lotes.Pmp;
                    newLinea.FS_Valor_dto_esp = Entitat.Dto_esp;
                    newLinea.Tarifa_iva_incluido = Entitat.Tarifa_iva_incluido;
                    newLinea.FS_Pmp_lote = lotes.Pmp_lote;
                    // The quantity is replaced and the prices recomputed only for multi-lot lines.
                    // Example: a line of 10 with lots of 6 and 4 becomes two lines of 6 and 4 with
                    // fresh amounts, while a single-lot line keeps its original quantity and
                    // amounts.
                    if (linea.Docs_lineas_lotes.Count > 1)
                    {
                        newLinea.Cantidad = lotes.Cantidad;
                        newLinea.ActualizaPreciosImportes(Entitat.Tarifa_iva_incluido, divisa, Entitat.Dto_pp, Entitat.Dto_esp);
                    }

                    Entitat.Docs_lineas.Add(newLinea);
                }
            }
            SelectedSerie = Entitat.Serie;

            // Reset after loading; it had to be true earlier for the guard to pass.
            Pendiente = false;
            Entitat.DivisaEty = OAS.GetDivisaDto(Entitat.Divisa.ToShort());

            PuedeEditarFactura = !Entitat.Fk_cierre_caja.HasValue && OAS.ParametrosGeneralesPorPC.TPV_Editar_modificar_ticket.ToBool(); //Carga de albarán editable
            // Si se permite editar, solo se dejan cambiar formas de pago y cobros => PuedeModificarFactura = false
            PuedeModificarFactura = !PuedeEditarFactura && ((Entitat.Fk_cierre_caja.HasValue && OAS.ParametrosGeneralesPorPC.TPV_Editar_modificar_ticket.ToBool()) || !Entitat.Fk_cierre_caja.HasValue);

            // Unlike the ticket load, every point-of-sale payment method is offered here, not only
            // the collected ones.
            ListFormasPago = OAS.colFormasPagoTPV.ToList();
            if (OAS.ParametrosGenerales.Fk_forma_pago_tpv.HasValue)
            {
                ActiveFormaPago = OAS.colFormasPagoTPV.FirstOrDefault(x => x.Codigo == OAS.ParametrosGenerales.Fk_forma_pago_tpv);
            }

            setSelectedTab(FacturaSimplificadaTabEnum.Entradas);

            Codigo_persona = Entitat.Codigo_persona;
            CheckInformationForAddingLine(false);
            RefrescaPropietatsEntitat();

            OnPropertyChanged("IsAddLineaEnabled");
            OnPropertyChanged("EsRectificativa");
            OnPropertyChanged("NoEsRectificativa");
            OnPropertyChanged("TextoAbono");
            OnPropertyChanged("PuedeAñadirArticulo");
            OnPropertyChanged("IsAbonoDeTicketExistente");
            OnPropertyChanged("IsAbonoManual");

            Cargando = false;
        }


        #endregion

        public void BorrarFactura()
        {
            // Deletion is blocked outright while VeriFactu is active.
            if (OAS.VeriFactu_ACTIVADO)
            {
                Mensajes.Dialogos.Informacion("Con Verifactu activado no se permite eliminar facturas simplificadas.", "Verifactu activado");
                return;
            }
            try
            {
                Globales.LiteralList literales = new Globales.LiteralList();
                // Forces the simplified-invoice type before the delete request. On success the
                // screen starts a new invoice and navigates back; in both outcomes the collected
                // result is shown.
                Entitat.Tipo = BelteFen.TipoDoc.Factura_simplificada;
                ApiResp response = OAS.Uow.Docs.DeleteDoc(Entitat);
                if (!response.Error)
                {
                    literales.Add("eliminado correctamente");
                    NewFacturaSimplificada();
                    Volver();
                }
                else
                {
                    literales.AddError(response.ToString());
                }

                Mensajes.Dialogos.Mostrar(Aplicacion.Mensajes.Resultado.Desde(literales));
            }
            catch (Exception ex)
            {
                // Shows the inner exception's message alongside the outer one when there is one.
                Mensajes.Dialogos.Error(ex.InnerException != null ? ex.Message + " - " + ex.InnerException.Message : ex.Message);
            }


        }


        #region MODO AUTOCONSUMO

        public void ToggleAutoconsumo()
        {
            // Refused for documents flagged as a modification.
            if (Entitat.MODIFICACION)
            {
                Mensajes.Dialogos.Error("No se puede modificar la serie en esta factura.");
                return;
            }
            // A null flag is read as false, so the first toggle on an unset document turns
            // self-consumption on; dependent properties are then refreshed.
            Entitat.Autoconsumo = !Entitat.Autoconsumo.GetValueOrDefault();
            RefrescaPropietatsEntitat();
        }

        #endregion
    }
}
