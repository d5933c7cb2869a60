using System;
using System.Linq;
using BelteFen;
using Globales;
using Globales.ViewModel;
using GalaSoft.MvvmLight.Messaging;
using Aplicacion.Model;
using Aplicacion.Mensajes;

namespace Aplicacion.ViewModel.TPV
{
    /// <summary>
    /// El tique nuevo, la línea de entrada (artículo, tarifa, cantidades, precios) y su paso a las
    /// líneas del tique, las pestañas y los datos de fitosanitarios y transporte que exige la venta.
    /// </summary>
    public partial class NewTpvViewModel : ViewModelBase
    {
        #region Tique nuevo

        /// <summary>
        /// Deja en pantalla un tique nuevo vacío: serie y número libre del TPV de este equipo, el
        /// cliente de contado, la forma de pago habitual del TPV y una línea de entrada nueva.
        /// </summary>
        public void NewFacturaSimplificada()
        {
            // La báscula sólo se conecta si el equipo lo pide al empezar y su puerto no está abierto.
            if (OAS.ParametrosGeneralesPorPC.Tpv_Activar_balanza_inicio.ToBool() && !Bascula.PuertoAbierto)
            {
                Bascula.ConectarBascula();
            }
            CashDroEnProceso = false;
            Modificacion = false;
            Reembolsable = false;
            PuedeEditarFactura = true;
            PuedeModificarFactura = false;
            Guardando = false;
            _isDevolucion = false;
            _OrigenAbono_EsAlbaran = false;
            _OrigenAbono_TieneFactura = false;
            _FacturaSimplEditada_Original = null;
            _DocCargado_Cliente = null;
            _DocCargado_Tarifa = null;
            _ListaDatafonoFPDevolucion.Clear();
            Aux_Id_ped_venta_previo = null;

            resetValues();
            // Un tique nuevo no se está cargando: el cliente de contado toma su tarifa y sus datos.
            Cargando = false;

            Entitat = new DocDto
            {
                Tipo = TipoDoc.Factura_simplificada,
                Id = Guid.NewGuid(),
                Usuario_creacion = OAS.Usuari.Id_usuario,
                Fk_centro = TPV_centro,
                Fk_empresa = GetEmpresaNewFS(),
                Divisa = OAS.ParametrosGenerales.Divisa,
                Fecha_hora = DateTime.Now,
                Tarifa_iva_incluido = IsFacturaIvaIncluido,
                DivisaEty = OAS.GetDivisaDto(OAS.ParametrosGenerales.Divisa.ToShort())
            };

            short terminal;
            if (!string.IsNullOrEmpty(OAS.ParametrosGeneralesPorPC.TPV_terminal) && short.TryParse(OAS.ParametrosGeneralesPorPC.TPV_terminal, out terminal))
            {
                Entitat.Terminal = terminal;
            }

            // Sin cliente de contado configurado, el tique queda sin cliente.
            if (!string.IsNullOrEmpty(OAS.ParametrosGeneralesPorPC.TPV_cliente_contado))
            {
                Codigo_persona = OAS.ParametrosGeneralesPorPC.TPV_cliente_contado;
            }
            SetSerieFacturaSimplificada(false);

            ListFormasPago = OAS.colFormasPagoTPV.ToList();
            if (ActiveFormaPago == null && OAS.ParametrosGenerales.Fk_forma_pago_tpv.HasValue)
            {
                ActiveFormaPago = OAS.colFormasPagoTPV.FirstOrDefault(x => x.Codigo == OAS.ParametrosGenerales.Fk_forma_pago_tpv);
            }

            CheckInformationForAddingLine(false);
            AddNewLinea(false);

            LM = false;
            RefrescaPropietatsEntitat();
        }

        private void resetValues()
        {
            _PVP = 0;
            _Fk_articulo = "";
            _Codigo_persona = "";
        }

        /// <summary>El primer número libre de la serie del tique (0 sin serie).</summary>
        private void GetNumeroLibreFacturaSimplificada()
        {
            Entitat.Numero = string.IsNullOrEmpty(Entitat.Serie) ? 0 : docModel.GetNumeroLibreSeries(Entitat.Serie, TipoSerie.SERIE_FACT_SIMPL) ?? 0;
            OnPropertyChanged("Numero");
        }

        /// <summary>Las propiedades que salen del tique cambian todas: se avisa de todas a la vez.</summary>
        private void RefrescaPropietatsEntitat()
        {
            OnPropertyChanged(string.Empty);
        }

        #endregion

        #region Pestañas

        public void setSelectedTab(FacturaSimplificadaTabEnum tab)
        {
            SelectedTab = (int)tab;
        }

        /// <summary>Vuelve a la entrada de líneas con el foco en el artículo.</summary>
        public void Volver()
        {
            setSelectedTab(FacturaSimplificadaTabEnum.Entradas);
            Messenger.Default.Send(new SetFocusMessage { Control = FacturaSimplificadaFocusControlEnum.Articulo }, FocusToken);
        }

        /// <summary>
        /// Termina la entrada de líneas: la línea a medias se añade, y se pasa al cobro con lo que
        /// falta por entregar.
        /// </summary>
        public void FinFacturaSimplificada()
        {
            if (!string.IsNullOrEmpty(LineaActiva?.Fk_articulo) && Cantidad != 0)
            {
                AddLinea();
            }
            if (!Entitat.Docs_lineas.Any())
            {
                Mensajes.Dialogos.Aviso("El tique no tiene líneas.", "Tique");
                return;
            }
            setSelectedTab(FacturaSimplificadaTabEnum.FormasPago);
            SetImporteEntregadoSiMonedero();
            RefrescarEstadoBotones();
            Messenger.Default.Send(new SetFocusMessage { Control = FacturaSimplificadaFocusControlEnum.ImporteEntregado }, FocusToken);
        }

        /// <summary>La línea elegida en la rejilla pasa a la línea de entrada para editarla.</summary>
        public void EditarSelectedLinea()
        {
            if (SelectedLinea == null)
            {
                return;
            }
            ActiveDataItem = SelectedLinea;
            Volver();
        }

        #endregion

        #region Línea de entrada

        /// <summary>
        /// Sólo se añaden líneas a un tique editable con serie y cliente y fuera del periodo
        /// bloqueado. Con <paramref name="avisar"/> se dice al usuario lo que falta.
        /// </summary>
        public void CheckInformationForAddingLine(bool avisar)
        {
            string falta = null;
            if (!PuedeEditarFactura) falta = "No tiene permisos para modificar este tique.";
            else if (string.IsNullOrEmpty(Entitat.Serie)) falta = "Indique la serie del tique.";
            else if (string.IsNullOrEmpty(Entitat.Codigo_persona)) falta = "Indique el cliente del tique.";
            else if (DentroFechaBloqueo) falta = "La fecha del tique está dentro del periodo bloqueado.";

            IsAddLineaEnabled = falta == null;
            if (falta != null && avisar)
            {
                Mensajes.Dialogos.Aviso(falta, "Añadir línea");
            }
        }

        /// <summary>
        /// Una línea de entrada nueva, con el almacén del TPV y cantidad 1. Las automáticas (las
        /// de los artículos asociados a los envases) quedan marcadas como tales.
        /// </summary>
        public void AddNewLinea(bool automatica)
        {
            _ActiveDataItem = null;
            LineaActiva = new Doc_lineasDto
            {
                Id = Guid.NewGuid(),
                Serie = Entitat.Serie,
                Numero = Entitat.Numero,
                FS_Fk_almacen = TPV_almacen,
                Cantidad = 1,
                Tarifa_iva_incluido = IsFacturaIvaIncluido,
                Automatica = automatica ? true : (bool?)null
            };
            ActivarCampoObservaciones = false;
            ActualizaDatosPantalla(true);
        }

        public ArticulosNombreDto GetArticuloLineaActiva()
        {
            return OAS.colArticulos.FirstOrDefault(x => x.Codigo == LineaActiva.Fk_articulo);
        }

        /// <summary>
        /// Pone en la línea de entrada el artículo tecleado con los datos de su ficha (descripción,
        /// IVA) y el precio de la tarifa TPV del cliente. Con <paramref name="avisar"/> se dice si
        /// el artículo no existe o lo que falte al aplicarlo.
        /// </summary>
        public void SetArticuloTarifaenLinea(bool avisar = true)
        {
            LineaActiva.Fk_articulo = Fk_articulo;
            ArticulosNombreDto articulo = GetArticuloLineaActiva();
            if (articulo == null)
            {
                if (avisar && !string.IsNullOrEmpty(Fk_articulo))
                {
                    Mensajes.Dialogos.Aviso("No existe el artículo '" + Fk_articulo + "'.", "Artículo");
                }
                return;
            }

            // El motor de documentos aplica el artículo a una línea del documento: la línea de
            // entrada entra en él sólo mientras se le aplica.
            bool enDocumento = Entitat.Docs_lineas.Contains(LineaActiva);
            if (!enDocumento) Entitat.Docs_lineas.Add(LineaActiva);
            Entitat.Tarifa = TarifaTPVCliente;
            Entitat.Tarifa_iva_incluido = IsFacturaIvaIncluido;
            Resultado resultado = docModel.CambioArticuloEnLineaExistente(LineaActiva, false);
            if (!enDocumento) Entitat.Docs_lineas.Remove(LineaActiva);

            LineaActiva.Articulo_descripcion = articulo.Descripcion;
            LineaActiva.ActualizaPreciosImportes(LineaActiva.Tarifa_iva_incluido, Entitat.DivisaEty, Entitat.Dto_pp, Entitat.Dto_esp);
            LM = articulo.Seleccion_lotes_tpv == (byte)TipoSeleccionLotesEnum.Manual;
            ActualizaDatosPantalla(true);
            if (avisar && resultado.HayErrores)
            {
                Mensajes.Dialogos.Mostrar(resultado);
            }
        }

        private void ActualizaPreciosImportes()
        {
            // Una línea sin artículo no se recalcula.
            if (!LineaActiva.Fk_articulo.HasValue()) return;
            LineaActiva.ActualizaPreciosImportes(LineaActiva.Tarifa_iva_incluido, Entitat.DivisaEty, Entitat.Dto_pp, Entitat.Dto_esp);
            ActualizaDatosPantalla(false);
        }

        private void RefrescaCantidades()
        {
            // Neto = bruto menos tara: 1,250 - 0,050 = 1,200.
            Cantidad = Cantidad_con_Tara - Cantidad_tara;
        }

        /// <summary>La pantalla toma los valores de la línea de entrada sin recalcular nada.</summary>
        private void ActualizaDatosPantalla(bool articulo = true)
        {
            EstaActualizandoDatos = true;
            ArticulosNombreDto art = GetArticuloLineaActiva();
            ActualizarMascaraPVP(art?.Decimales_pvp);
            // La máscara de cantidad lleva los decimales del artículo, 3 sin artículo.
            MascaraCantidad = art?.Numero_decimales != null ? "{}{double:-15." + art.Numero_decimales.ToByte() + "}" : "{}{double:-15.3}";

            Precio_bruto = LineaActiva.Precio_bruto;
            PVP = LineaActiva.PVP;
            if (articulo)
            {
                Fk_articulo = LineaActiva.Fk_articulo;
                Articulo_descripcion = LineaActiva.Articulo_descripcion;
            }
            Valor_dto1 = LineaActiva.Valor_dto1 ?? LineaActiva.FS_Valor_dto_monedero;
            Valor_dto2 = LineaActiva.Valor_dto2;
            Tipo_calculo_dto1 = LineaActiva.Tipo_calculo_dto1 ?? 1;
            CantidadOriginal = LineaActiva.CantidadOriginal;
            FormatoPedDesc = LineaActiva.FormatoPedDesc;
            UnidadArtDesc = LineaActiva.UnidadArtDesc;
            Cantidad = LineaActiva.Cantidad ?? 1;
            Fk_almacen = LineaActiva.FS_Fk_almacen;
            Fk_envase = LineaActiva.FS_Fk_envase;
            Cantidad_con_Tara = LineaActiva.Cantidad_con_Tara.ToDecimal();
            Cantidad_tara = LineaActiva.Cantidad_tara.ToDecimal();
            Numero_envases = LineaActiva.FS_Numero_envases.ToInt();
            EstaActualizandoDatos = false;
            OnPropertyChanged("Importe");
        }

        public void AddLineaDeComando() => AddLinea(false);

        /// <summary>
        /// La línea de entrada pasa al tique: sustituye a la línea que se editaba o se añade al
        /// final con el número siguiente. Hace falta artículo y, en las que teclea el usuario, un
        /// tique que admita líneas y una cantidad distinta de cero. Después se recalculan los
        /// totales y queda una línea de entrada nueva.
        /// </summary>
        public void AddLinea(bool automatica = false)
        {
            if (!IsAddLineaEnabled && !automatica)
            {
                CheckInformationForAddingLine(true);
                return;
            }
            if (string.IsNullOrEmpty(LineaActiva.Fk_articulo) || GetArticuloLineaActiva() == null)
            {
                Mensajes.Dialogos.Aviso("Indique un artículo.", "Añadir línea");
                return;
            }
            // Las que añade el programa (envases, pedido previo) pueden entrar con cantidad cero.
            if (!automatica && LineaActiva.Cantidad.GetValueOrDefault() == 0)
            {
                Mensajes.Dialogos.Aviso("Indique una cantidad distinta de cero.", "Añadir línea");
                return;
            }

            LineaActiva.Serie = Entitat.Serie;
            LineaActiva.Numero = Entitat.Numero;
            LineaActiva.ActualizaImportes(LineaActiva.Tarifa_iva_incluido, Entitat.DivisaEty, Entitat.Dto_pp, Entitat.Dto_esp);

            Doc_lineasDto editada = _ActiveDataItem == null ? null : Entitat.Docs_lineas.FirstOrDefault(x => x.Id == _ActiveDataItem.Id);
            if (editada != null)
            {
                // La línea editada conserva su número y su sitio en el tique.
                LineaActiva.Linea = editada.Linea;
                var lista = Entitat.Docs_lineas as System.Collections.Generic.IList<Doc_lineasDto>;
                if (lista != null)
                {
                    lista[lista.IndexOf(editada)] = LineaActiva;
                }
                else
                {
                    Entitat.Docs_lineas.Remove(editada);
                    Entitat.Docs_lineas.Add(LineaActiva);
                }
            }
            else
            {
                LineaActiva.Linea = (short)(Entitat.Docs_lineas.Select(x => (int)x.Linea).DefaultIfEmpty(0).Max() + 1);
                Entitat.Docs_lineas.Add(LineaActiva);
            }

            ActualizarTotales();
            AddNewLinea(false);
            RefrescarEstadoBotones();
        }

        /// <summary>
        /// Añade al tique una copia de la línea de entrada con la cantidad, el lote y el almacén
        /// dados (el reparto de una cantidad entre lotes).
        /// </summary>
        public void AddClonedLineaActivaCantidadLote(decimal cantidad, string lote, string almacen)
        {
            Doc_lineasDto copia = DocModel.ClonaLinea(LineaActiva);
            copia.Id = Guid.NewGuid();
            copia.Cantidad = cantidad;
            copia.FS_Lote = lote;
            copia.FS_Fk_almacen = almacen;
            copia.Serie = Entitat.Serie;
            copia.Numero = Entitat.Numero;
            copia.Linea = (short)(Entitat.Docs_lineas.Select(x => (int)x.Linea).DefaultIfEmpty(0).Max() + 1);
            copia.ActualizaImportes(copia.Tarifa_iva_incluido, Entitat.DivisaEty, Entitat.Dto_pp, Entitat.Dto_esp);
            Entitat.Docs_lineas.Add(copia);
            ActualizarTotales();
        }

        /// <summary>
        /// Añade al tique una copia de la línea de entrada, con su cantidad, con el lote de la
        /// etiqueta dada (lote manual) en el almacén dado.
        /// </summary>
        public void AddClonedLineaActivaCantidadLote(string loteEtiqueta, string almacen, bool loteManual)
        {
            LineaActiva.FS_Lote_etiqueta = loteEtiqueta;
            LineaActiva.FS_Lote_manual = loteManual;
            AddClonedLineaActivaCantidadLote(LineaActiva.Cantidad.GetValueOrDefault(), loteEtiqueta, almacen);
            AddNewLinea(false);
        }

        /// <summary>
        /// El estoc del artículo de la línea de entrada en los almacenes que lo enseñan en el TPV.
        /// Una búsqueda en curso no se repite.
        /// </summary>
        public void BuscarEstocLineaActiva()
        {
            if (!BuscarEstocsPorAlmacenes || BuscarEstocAlmacenesLineaActivaIsRunning)
            {
                return;
            }
            BuscarEstocAlmacenesLineaActivaIsRunning = true;
            try
            {
                EstocsPorAlmacenes.Clear();
                if (string.IsNullOrEmpty(LineaActiva?.Fk_articulo))
                {
                    return;
                }
                var almacenes = OAS.colAlmacenes.Where(x => x.Mostrar_estoc_tpv == true).Select(x => x.Codigo).ToList();
                foreach (EstocAlmacenTpvDto estoc in OAS.Uow.OperacionesEspeciales.GET_ESTOC_TPV(LineaActiva.Fk_articulo).Where(x => almacenes.Contains(x.Almacen)))
                {
                    EstocsPorAlmacenes.Add(estoc);
                }
            }
            finally
            {
                BuscarEstocAlmacenesLineaActivaIsRunning = false;
            }
        }

        /// <summary>
        /// Vuelve a poner en todas las líneas el precio y los descuentos de la tarifa actual del
        /// cliente (se pierde lo cambiado a mano) y recalcula los totales.
        /// </summary>
        public void ActualizarPrecios()
        {
            docModel.doc = Entitat;
            Entitat.Tarifa = TarifaTPVCliente;
            foreach (Doc_lineasDto linea in Entitat.Docs_lineas.Where(x => !string.IsNullOrEmpty(x.Fk_articulo)).ToList())
            {
                docModel.CambioArticuloEnLineaExistente(linea, false);
                linea.ActualizaImportes(linea.Tarifa_iva_incluido, Entitat.DivisaEty, Entitat.Dto_pp, Entitat.Dto_esp);
            }
            ActualizarTotales();
            RefrescarEstadoBotones();
        }

        /// <summary>Todas las líneas a precio cero, sin descuentos.</summary>
        public void ActualizarPrecioTodoACero()
        {
            foreach (Doc_lineasDto linea in Entitat.Docs_lineas)
            {
                linea.Precio_bruto = 0;
                linea.PVP = 0;
                linea.Valor_dto1 = null;
                linea.Valor_dto2 = null;
                linea.ActualizaImportes(linea.Tarifa_iva_incluido, Entitat.DivisaEty, Entitat.Dto_pp, Entitat.Dto_esp);
            }
            ActualizarTotales();
            RefrescarEstadoBotones();
        }

        /// <summary>Si el tique tiene algún cobro hecho con el datáfono (con transacción).</summary>
        public bool TienePagosConTarjetaRealizados()
        {
            return Entitat.Docs_formaspago.Any(x => !string.IsNullOrEmpty(x.Transaccion_id));
        }

        /// <summary>
        /// El tique toma el cliente y las líneas (con cantidad) de un pedido previo de venta: cada
        /// línea entra con cantidad 0, la pedida como cantidad original, su formato y su precio.
        /// </summary>
        public void TransformarPrePedidoEnTiquet(PedVentaPrevioDto prePed)
        {
            Codigo_persona = prePed.Fk_persona;
            Aux_Id_ped_venta_previo = prePed.Id;
            Entitat.Aux_Id_ped_venta_previo = prePed.Id;
            Funciones.DoEvents();

            foreach (var filaPedido in prePed.PedVentaPrevioLineas.Where(x => x.Cantidad > 0))
            {
                AddNewLinea(false);
                Fk_articulo = filaPedido.Fk_articulo;
                SetArticuloTarifaenLinea(false);
                Cantidad = 0;
                CantidadOriginal = filaPedido.Cantidad_original;
                FormatoPedDesc = filaPedido.FormatoPedDesc;
                Precio_bruto = filaPedido.Precio;
                AddLinea(true);
            }
        }

        /// <summary>
        /// Los albaranes no llevan descuento de monedero: se quita de las líneas y se recalculan
        /// sus importes y los totales.
        /// </summary>
        private void ActualizaLineasParaAlbaranSinMonedero()
        {
            foreach (Doc_lineasDto linea in Entitat.Docs_lineas.Where(x => x.FS_Valor_dto_monedero != null || x.FS_Importe_dto_monedero != null))
            {
                linea.FS_Valor_dto_monedero = null;
                linea.FS_Importe_dto_monedero = null;
                linea.ActualizaImportes(linea.Tarifa_iva_incluido, Entitat.DivisaEty, Entitat.Dto_pp, Entitat.Dto_esp);
            }
            ActualizarTotales();
        }

        #endregion

        #region Cliente

        /// <summary>
        /// El cliente elegido pasa al tique con su tarifa TPV, su forma de pago, sus direcciones y
        /// sus datos de fitosanitarios y transporte; el monedero sólo en clientes no genéricos.
        /// </summary>
        private void GetTarifaAndSetFkCliente()
        {
            Entitat.Codigo_persona = _Codigo_persona;
            SetDatosPersonaAndTarifaTPV();
            SetDatosDireccion();
            SetDatosFitoTransportista();
            MONEDERO = OAS.ParametrosGenerales.Tipo_monedero.GetValueOrDefault() != (byte)TipoMonedero.Desactivado && !ClienteGenerico && !ClientePuntual;
            RecalcularImportesCompleto();
            CheckInformationForAddingLine(false);
        }

        /// <summary>La ficha completa (vista de personas) de la persona cuyo campo vale lo dado, o null.</summary>
        private static V_PersonasDto GetVPersona(string campo, string valor)
        {
            if (string.IsNullOrEmpty(valor))
            {
                return null;
            }
            var filtro = OAS.Uow.Personas.GetCreadorFiltresView();
            filtro.NewParameter(campo, valor);
            return OAS.Uow.Personas.GetAllView(filtro).FirstOrDefault();
        }

        #endregion

        #region Fitosanitarios y transporte

        /// <summary>Sin artículos que pidan carné de aplicador, los datos de fitosanitarios no hacen falta.</summary>
        private bool validarDatosFito()
        {
            return !ConFitoSanitariosCarnet || ValidacionRopo.Validar(Entitat, Entitat.Fecha_hora, "Este documento", true).Count == 0;
        }

        /// <summary>Con artículos que piden carta de portes, hacen falta matrícula y conductor.</summary>
        private bool validarDatosTrans()
        {
            return !ConFitoSanitariosCartaPortes
                || (Entitat.Matricula.HasValue() && Entitat.Conductor_nombre.HasValue() && Entitat.Conductor_dni.HasValue());
        }

        public void reloadValidarDatosFito()
        {
            OnPropertyChanged(nameof(ErrorFito));
        }

        public void reloadValidarDatosTrans()
        {
            OnPropertyChanged(nameof(ErrorTrans));
        }

        private string GetMensajeFaltanDatosFito()
        {
            return "Hay artículos fitosanitarios que piden carné de aplicador: complete los datos de fitosanitarios (código ROPO, tipo de carné, caducidad, titular y teléfono) en la pestaña 'Datos fitosanitarios'.";
        }

        #endregion
    }
}
