using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Data;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Input;
using System.Windows.Media;
using BelteFen;
using Infragistics.Windows.DataPresenter;
using Globales;
using Aplicacion.Interfaces;
using Aplicacion.Controls;
using System.Web;
using GalaSoft.MvvmLight.Messaging;
using Microsoft.Web.WebView2.Wpf;
using Aplicacion.Model;
using CrystalDecisions.Shared;
using Infragistics.Controls.Editors;
using Infragistics.Windows.Editors;
using System.Windows.Threading;

namespace Aplicacion.Views
{
    public partial class ctlDocumentoRest : UserControl, IProgresoConsulta, IFormDatos, IFormControlBarraPrincipal, IFormControl, IGuardarContinuar, IFormLayoutCampos, IDeca, IAbono, 
                                            IBotonAnularRestante, IBotonDesAnularRestante, IDocumentoConvertible, IAñadirDocumento, IFirmar, IFirmarDigitalmente, IMailing, IBotonPowerBI, 
                                            IExportarPdftoPath, IReportePdfPorEmail, IActMasiva, GlobalesClientes.IMenuAccesosDirectos, ILinkFactura, IPuedeCerrarFormulario
    {
        private PerfilDocumento _perfil;
        private PersonasDto _proveedorMinimos;
        private string _proveedorMinimosCodigo;

        /// <summary>
        /// Muestra u oculta cada bloque seccion de la cabecera en función del perfil del documento.
        /// </summary>
        private void AplicaPerfilALaFicha()
        {
            AplicaSeccion(secLotes, SeccionesDoc.Lotes);
            AplicaSeccion(secRepartosAnaliticos, SeccionesDoc.Repartos);
            AplicaSeccion(secComisiones, SeccionesDoc.Comisiones);
            AplicaSeccion(secDescuentos, SeccionesDoc.Descuentos);
            AplicaSeccion(secTransporteYEntrega, SeccionesDoc.Transporte);
            AplicaSeccion(secConsignatarioDestinatario, SeccionesDoc.Consignatario);
            AplicaSeccion(secPesosBultosYAceite, SeccionesDoc.PesosBultos);
            AplicaSeccion(secDevolucion, SeccionesDoc.Devolucion);
            AplicaSeccion(secActaDeMuestras, SeccionesDoc.ActaMuestras);
            AplicaSeccion(secFitosanitarios, SeccionesDoc.Fitosanitarios);
            AplicaSeccion(secActuacionCampo, SeccionesDoc.ActuacionCampo);
            AplicaSeccionEtiquetas();
            AplicaSeccion(secVencimientos, SeccionesDoc.Vencimientos);
            AplicaSeccion(secFormasPago, SeccionesDoc.FormasPago);
            AplicaSeccion(secAnticipos, SeccionesDoc.Anticipos);

            // Campos sueltos de cabecera según el perfil
            uDocumento_EsProforma.Visibility = _perfil.Tiene(CamposDoc.Proforma) ? Visibility.Visible : Visibility.Collapsed;
            uDocumento_Valorado.Visibility = _perfil.Tiene(CamposDoc.Valorado) ? Visibility.Visible : Visibility.Collapsed;

            bool tieneEstadoPresupuesto = Tipo == TipoDoc.Presupuestos_venta;
            uDocumento_EstadoPresupuesto.Visibility = tieneEstadoPresupuesto ? Visibility.Visible : Visibility.Collapsed;
            // The state list is only loaded for quotes, the only type that shows the combo.
            if (tieneEstadoPresupuesto)
                cboEstadoPresupuesto.ItemsSource = EnumColecciones.ColEstadosPresupuesto;

            Visibility visDatosFacProv = _perfil.Tiene(CamposDoc.DatosFacturaProveedor) ? Visibility.Visible : Visibility.Collapsed;
            uDocumento_FechaRecepcion.Visibility = visDatosFacProv;
            uDocumento_SerieFacProveedor.Visibility = visDatosFacProv;
            uDocumento_NumeroFacProveedor.Visibility = visDatosFacProv;
            uDocumento_NumeroFacSii.Visibility = visDatosFacProv;
            uDocumento_FechaIntegracion.Visibility = visDatosFacProv;
            uDocumento_FechaRegistro.Visibility = Tipo == TipoDoc.Facturas_compra ? Visibility.Visible : Visibility.Collapsed;
            uDocumento_FechaOperacion.Visibility = (Tipo == TipoDoc.Facturas_compra || Tipo == TipoDoc.Facturas_venta) ? Visibility.Visible : Visibility.Collapsed;

            Visibility visRangoTiquets = _perfil.Tiene(CamposDoc.RangoTiquets) ? Visibility.Visible : Visibility.Collapsed;
            uDocumento_SerieFs.Visibility = visRangoTiquets;
            uDocumento_NumeroFsDesde.Visibility = visRangoTiquets;
            uDocumento_NumeroFsHasta.Visibility = visRangoTiquets;

            uDocumento_Seccion.Visibility = _perfil.Tiene(CamposDoc.Seccion) ? Visibility.Visible : Visibility.Collapsed;
            uDocumento_Campanya.Visibility = _perfil.Tiene(CamposDoc.Campanya) ? Visibility.Visible : Visibility.Collapsed;
            uDocumento_FechaConfirmProveedor.Visibility = _perfil.Tiene(CamposDoc.FechaConfirmProveedor) ? Visibility.Visible : Visibility.Collapsed;
            uDocumento_FechaAlbProveedor.Visibility = _perfil.Tiene(CamposDoc.FechaAlbProveedor) ? Visibility.Visible : Visibility.Collapsed;

            Visibility visFechasContrato = _perfil.Tiene(CamposDoc.FechasContrato) ? Visibility.Visible : Visibility.Collapsed;
            uDocumento_FechaInicioContrato.Visibility = visFechasContrato;
            uDocumento_FechaFinContrato.Visibility = visFechasContrato;

            uClienteYCondiciones_CuentaEmpresa.Visibility = _perfil.Tiene(CamposDoc.CuentaEmpresa) ? Visibility.Visible : Visibility.Collapsed;

            // The DECA option needs both a purchase order or purchase delivery note and DecaUI
            // being active.
            uTransporteYEntrega_GenerarDeca.Visibility = (Tipo == TipoDoc.Pedidos_compra || Tipo == TipoDoc.Albaranes_compra) && DecaUI.Activo ? Visibility.Visible : Visibility.Collapsed;

            // Etiquetas "de cara a" del encabezado
            lblDireccionEnvio.Text = _perfil.EsCompra ? "Dir. origen" : "Dirección envío";
            // A profile with no person label falls back to "Cliente".
            lblSeccionCliente.Text = (_perfil.EtiquetaPersona ?? "Cliente") + " y condiciones";
            lblTotalCobrarPagar.Text = _perfil.EsCompra ? "Total a pagar" : "Total a cobrar";
            lblPieCobrarPagar.Text = _perfil.EsCompra ? "A pagar" : "A cobrar";
            lblEnvioDescripcion.Text = _perfil.EsCompra ? "Dirección de origen" : "Dirección de envío";
            lblEnvioViaPublica.Text = _perfil.EsCompra ? "Origen: vía pública" : "Envío: vía pública";
            lblEnvioDireccion.Text = _perfil.EsCompra ? "Origen: dirección" : "Envío: dirección";

            // Km0-related lot data applies only to purchase delivery notes. Vintage and grade also
            // apply to purchase orders and purchase comandas.
            bool verKm0 = Tipo == TipoDoc.Albaranes_compra;
            bool verAnyada = verKm0 || Tipo == TipoDoc.Pedidos_compra || Tipo == TipoDoc.ContratosCompra;
            chkKm0.IsEnabled = verKm0;
            MuestraDatoLote(verAnyada, uLotes_Anyada, "Añada");
            MuestraDatoLote(verAnyada, uLotes_Grado, "Grado");
            MuestraDatoLote(verKm0, uLotes_GradoOficial, "Grado_oficial");
            MuestraDatoLote(verKm0, uLotes_FechaLote, "Fecha_lote");
            MuestraDatoLote(verKm0, uLotes_FechaCaducidad, "Fecha_caducidad");
            MuestraDatoLote(verKm0, uLotes_FechaConsumoPreferente, "Fecha_consumo_preferente");
            MuestraDatoLote(verKm0, uLotes_Observaciones, "Obs_lote");
            // No element is passed, so only the Km0 data is affected and no control changes.
            MuestraDatoLote(verKm0, null, "Km0");
            MuestraDatoLote(PaletsPorLote, uLotes_Palets, "Aux_palets");

            foreach (var (fe, nombre) in new[]
            {
                ((FrameworkElement)uTransporteYEntrega_Contenedores, "Contenedores"),
                (uTransporteYEntrega_Precintos, "Precintos"),
                (uTransporteYEntrega_NumeroEMCS, "Numero_EMCS"),
                (uTransporteYEntrega_PaisEmcs, "Pais_emcs"),
                (uTransporteYEntrega_FechaPresentacionEMCS, "Fecha_presentacion_EMCS"),
                (uTransporteYEntrega_EmcsAduana, "Emcs_aduana")
            })
            {
                // Each transport field is shown unless the Cabeceras dictionary lists it for other
                // document types only. A field with no entry in the dictionary stays visible for
                // every type.
                fe.Visibility = !DocConsultaCampos.Cabeceras.TryGetValue(nombre, out TipoDoc[] tiposVis) || tiposVis.Contains(Tipo) ? Visibility.Visible : Visibility.Collapsed;
            }

            // This runs after the profile-driven settings above, so a name listed in CamposOcultos
            // always ends up collapsed. Names that FindName does not resolve to a FrameworkElement
            // are skipped, and a null list hides nothing.
            foreach (string campoOculto in _perfil.CamposOcultos ?? new string[0])
            {
                if (FindName(campoOculto) is FrameworkElement fe)
                    fe.Visibility = Visibility.Collapsed;
            }

            // The label may not exist in every layout of the form, so it is checked for null
            // first.
            if (lblPrecioBruto != null)
                lblPrecioBruto.Text = _perfil.EtiquetaPrecioLinea;

            // Marca aux_no_validar_estoc: solo se muestra si el perfil lo pide y la marca está habilitada
            uDocumento_NoValidarEstoc.Visibility = _perfil.Tiene(CamposDoc.NoValidarEstoc) && MarcaNoValidarEstocUI.Visible ? Visibility.Visible : Visibility.Collapsed;

            // Pestañas del panel inferior: aparecen solo si el perfil lo pide.
            TabConsLotes.Visibility = _perfil.Tiene(SeccionesDoc.Lotes) ? Visibility.Visible : Visibility.Collapsed;
            TabConsRepartos.Visibility = _perfil.Tiene(SeccionesDoc.Repartos) ? Visibility.Visible : Visibility.Collapsed;
            TabCalidad.Visibility = _perfil.Tiene(SeccionesDoc.Calidad) ? Visibility.Visible : Visibility.Collapsed;
        }

        /// <summary>
        /// Ajusta el grid de consulta (cabeceras) a la cara del perfil del documento:
        /// etiquetas de estado de cartera/secundario y la columna de importe pendiente.
        /// </summary>
        private void AplicaPerfilAlGridCabeceras()
        {
            Infragistics.Windows.DataPresenter.FieldCollection fields = DataGridCabeceras.FieldLayouts[0].Fields;

            var conSigno = fields.FirstOrDefault(f => f.Name == "EstadoCarteraDesc") as UnboundField;
            if (conSigno != null)
            {
                conSigno.Label = _perfil.EsCompra ? "Estado pago" : "Estado cobro";
                conSigno.Converter = _perfil.EsCompra ? Converters.EstadoCarteraConverter.Pago : Converters.EstadoCarteraConverter.Cobro;
            }
            Infragistics.Windows.DataPresenter.Field importe = fields.FirstOrDefault(f => f.Name == "Importe_pendiente_cartera");
            if (importe != null)
                importe.Label = _perfil.EsCompra ? "Pendiente de pago" : "Pendiente de cobro";

            // This uses the indexer instead of FirstOrDefault. A missing or bound field stops the
            // method here, leaving the secondary state column as it was.
            if (!(DataGridCabeceras.FieldLayouts[0].Fields["EstadoSecundarioDesc"] is UnboundField secundario)) return;
            // A profile with no secondary-state label hides the column instead of showing it with
            // an empty header.
            if (string.IsNullOrEmpty(_perfil.EtiquetaEstadoSecundario))
            {
                secundario.Visibility = Visibility.Collapsed;
                return;
            }
            secundario.Label = _perfil.EtiquetaEstadoSecundario;
            secundario.Converter = _perfil.ConverterEstadoSecundario;
            secundario.Visibility = Visibility.Visible;
        }

        /// <summary>
        /// Carga el grupo de datos de calidad del documento, según el perfil activo y la serie/número cargados.
        /// </summary>
        private void RefrescaCalidad()
        {
            // Profiles without the quality section, or a missing quality control, skip loading.
            if (!_perfil.Tiene(SeccionesDoc.Calidad) || UCCalidad == null)
                return;
            // Artículos de las líneas cargadas en la ventana (sin código vacío ni duplicados)
            var articulos = doc.Docs_lineas.Select(l => l.Fk_articulo).Where(a => !string.IsNullOrEmpty(a)).Distinct().ToList();
            UCCalidad.RefrescaCalidad(doc.Doc_Calidad, SerieTipoDocDelPerfil(), articulos, doc.Codigo_persona, doc.Serie, doc.Numero, doc.Fk_centro, doc.Fecha_hora);
        }

        /// <summary>
        /// Documentación adjunta de la ficha de documento: la del documento cargado (serie/número) salvo en alta.
        /// </summary>
        private void RefrescaDocumentacionAdjunta()
        {
            if (ControlDocumentacion == null) return;
            bool alta = ESTADO.Flag == Globales.EnumFlagsEstadoMantenimiento.NUEVO;
            // Types with no matching documentation type get NoneType.
            ControlDocumentacion.TipoDocumentacion = TipoDocumentacionDelPerfil();
            ControlDocumentacion.Codigo_serie = doc?.Serie;
            // A new document has no number yet, so 0 is passed. The serie is still passed when a
            // document exists.
            ControlDocumentacion.Codigo_numero = !alta && doc != null ? doc.Numero : 0;
        }

        /// <summary>
        /// Mantiene la pestaña "Documentación" al día con el número de documentos adjuntos.
        /// </summary>
        private void ControlDocumentacion_NumeroDocumentosCambiado(object sender, int numero)
        {
            // For example, 3 attachments give " Documentación (3) ". Zero or a negative count
            // shows the plain header.
            TabDocumentacion.Header = numero > 0 ? string.Format(" Documentación ({0}) ", numero) : " Documentación ";
        }

        /// <summary>
        /// Tipo de documentación que corresponde a la pestaña de cada
        /// ficha documental; NoneType para fichas sin documentación digitalizada asociada.
        /// </summary>
        private Globales.TipoDocumentacionEnum TipoDocumentacionDelPerfil()
        {
            switch (Tipo)
            {
                case TipoDoc.ContratosCompra: return Globales.TipoDocumentacionEnum.ContratosCompra;
                case TipoDoc.Pedidos_compra: return Globales.TipoDocumentacionEnum.PedidosCompra;
                case TipoDoc.Albaranes_compra: return Globales.TipoDocumentacionEnum.AlbaranesCompra;
                case TipoDoc.Facturas_compra: return Globales.TipoDocumentacionEnum.FacturasCompra;
                case TipoDoc.Presupuestos_venta: return Globales.TipoDocumentacionEnum.PresupuestosVenta;
                case TipoDoc.ContratosVenta: return Globales.TipoDocumentacionEnum.ContratosVenta;
                case TipoDoc.Pedidos_venta: return Globales.TipoDocumentacionEnum.PedidosVenta;
                case TipoDoc.Albaranes_venta: return Globales.TipoDocumentacionEnum.AlbaranesVenta;
                case TipoDoc.Facturas_venta: return Globales.TipoDocumentacionEnum.FacturasVenta;
                case TipoDoc.Factura_simplificada: return Globales.TipoDocumentacionEnum.FacturasSimplificadas;
                default: return Globales.TipoDocumentacionEnum.NoneType;
            }
        }

        /// <summary>
        /// Serie de la agenda de calidad que corresponde a cada tipo de documento;
        /// null si el documento no cuelga de la agenda de calidad.
        /// </summary>
        private string SerieTipoDocDelPerfil()
        {
            return ConversorDocumentos.SerieTipoDocDe(Tipo);
        }

        /// <summary>
        /// Muestra u oculta una sección de la ficha según el perfil del documento.
        /// </summary>
        private void AplicaSeccion(System.Windows.Controls.Expander seccion, SeccionesDoc cual)
        {
            if (seccion == null) return;
            seccion.Visibility = _perfil.Tiene(cual) ? Visibility.Visible : Visibility.Collapsed;
        }

        /// <summary>
        /// En la pestaña "Etiquetas" los dos bloques de resumen (caja y palet) solo aparecen si el perfil
        /// del tipo de documento los lleva.
        /// </summary>
        private void AplicaSeccionEtiquetas()
        {
            bool tieneCaja = _perfil.Tiene(SeccionesDoc.EtiquetasCaja);
            bool tienePalets = _perfil.Tiene(SeccionesDoc.EtiquetasPalets);
            secEtiquetasCaja.Visibility = tieneCaja ? Visibility.Visible : Visibility.Collapsed;
            secEtiquetasPalets.Visibility = tienePalets ? Visibility.Visible : Visibility.Collapsed;
        }

        /// <summary>
        /// Personaliza la ficha según el tipo de documento: tercero por línea, selector de documento
        /// relacionado en líneas y, en los pedidos a proveedor, el estado y los mínimos de pedido.
        /// </summary>
        private void AplicaPerfilPedidosAbiertos()
        {
            bool esPedidoCompra = Tipo == TipoDoc.Pedidos_compra;

            // Bloque "tercero por línea": solo si el perfil indica etiqueta y campo
            bool hayTerceroLinea = !string.IsNullOrEmpty(_perfil.EtiquetaTerceroLinea) && !string.IsNullOrEmpty(_perfil.CampoTerceroLinea);
            UCTerceroLinea.Visibility = hayTerceroLinea ? Visibility.Visible : Visibility.Collapsed;
            DocRelacionadoLinea.Visibility = (Tipo == TipoDoc.Albaranes_venta || Tipo == TipoDoc.Presupuestos_venta || esPedidoCompra) ? Visibility.Visible : Visibility.Collapsed;

            if (hayTerceroLinea)
            {
                UCTerceroLinea.LabelContent = _perfil.EtiquetaTerceroLinea;
                UCTerceroLinea.TipoPersona = _perfil.TipoPersonaTerceroLinea;
                // The binding is TwoWay so that choosing a person writes the code back to the
                // field named by the profile.
                System.Windows.Data.BindingOperations.SetBinding(UCTerceroLinea, Controls.UCPersona.PersonaCodigoProperty,
                    new System.Windows.Data.Binding(_perfil.CampoTerceroLinea) { Mode = System.Windows.Data.BindingMode.TwoWay });
            }

            // Bloque "cliente y condiciones": el estado del documento y el mínimo de pedido solo aplican al pedido abierto
            uClienteYCondiciones_Estado.Visibility = esPedidoCompra ? Visibility.Visible : Visibility.Collapsed;
            uClienteYCondiciones_MinimosPedido.Visibility = esPedidoCompra ? Visibility.Visible : Visibility.Collapsed;

            AplicaPerfilAlGridLineas();
        }

        /// <summary>
        /// Ajusta el grid de líneas al perfil: columna de tercero por línea, documento relacionado,
        /// columnas ocultas y etiqueta del precio (salvo que sea "Precio bruto"); en los desgloses de iva
        /// deja a la vista el iva contable cuando el documento es una factura de compra.
        /// </summary>
        private void AplicaPerfilAlGridLineas()
        {
            // With no field layouts yet there are no columns to adjust, so the whole method is
            // skipped, including the VAT grid.
            if (grdLineas.FieldLayouts.Count == 0) return;

            foreach (string nom in new[] { "Fk_tercero", "Fk_persona_tercero" })
            {
                var campo = grdLineas.FieldLayouts[0].Fields[nom];
                if (campo == null) continue;
                // The column is shown only when it is the field named by the profile and a label
                // exists. The other tercero column is always collapsed.
                bool visible = nom == _perfil.CampoTerceroLinea && !string.IsNullOrEmpty(_perfil.EtiquetaTerceroLinea);
                if (visible) campo.Label = _perfil.EtiquetaTerceroLinea;
                campo.Visibility = visible ? Visibility.Visible : Visibility.Collapsed;
            }
            var docRelacionado = grdLineas.FieldLayouts[0].Fields["Aux_doc_relacionado"];
            if (docRelacionado != null)
                docRelacionado.Visibility = (Tipo == TipoDoc.Albaranes_venta || Tipo == TipoDoc.Presupuestos_venta || Tipo == TipoDoc.Pedidos_compra) ? Visibility.Visible : Visibility.Collapsed;

            // This runs after the tercero and related-document columns, so a column listed as
            // hidden stays collapsed even if it was made visible above.
            foreach (string nom in _perfil.ColumnasLineaOcultas ?? new string[0])
            {
                var campo = grdLineas.FieldLayouts[0].Fields[nom];
                if (campo != null) campo.Visibility = Visibility.Collapsed;
            }

            var precioNeto = grdLineas.FieldLayouts[0].Fields["Precio_neto"];
            // The grid keeps its own header when the profile label is "Precio bruto", and only
            // other labels replace it.
            if (precioNeto != null && _perfil.EtiquetaPrecioLinea != "Precio bruto")
                precioNeto.Label = _perfil.EtiquetaPrecioLinea;

            if (grdIvas.FieldLayouts.Count > 0)
            {
                bool verIvaContable = Tipo == TipoDoc.Facturas_compra;
                foreach (string nom in new[] { "Valor_iva_contable", "Importe_iva_contable" })
                {
                    var campo = grdIvas.FieldLayouts[0].Fields[nom];
                    if (campo != null) campo.Visibility = verIvaContable ? Visibility.Visible : Visibility.Collapsed;
                }
            }
        }

        /// <summary>
        /// Pon el grid en modo envío al servidor (Tabla_para_actualizar) y abre la edición en las
        /// columnas que no sean de la clave primaria, pero solo si el usuario es supervisor o administrador; para el resto nada cambia.
        /// </summary>
        private void ConfiguraEdicionDirecta(Aplicacion.Controls.XamDataGridExtension grid, string tabla)
        {
            // Non-supervisors leave the grid untouched, so it does not send updates and its
            // columns keep their default edit settings.
            if (string.IsNullOrEmpty(tabla) || !EsSupervisorOAdministrador()) return;

            grid.Tabla_para_actualizar = tabla;
            grid.EsGridQueHaceUpdates = true;
            grid.ReiniciaAsociaCellUpdated();
            // This handler is attached on every call. The SII lock depends on it being in place
            // before any column is opened for editing.
            grid.EditModeStarting += GridConsulta_EditModeStarting;

            // Las columnas de los grids que se cargan bajo demanda se materializan al cargar; entonces se vuelven a abrir.
            grid.Loaded += (s, e) => AbreColumnasEdicionDirecta(grid);
            AbreColumnasEdicionDirecta(grid);
        }

        /// <summary>
        /// Pon AllowEdit=true a todas las columnas del grid que no sean de la clave primaria (CampoClave==true).
        /// </summary>
        private static void AbreColumnasEdicionDirecta(Infragistics.Windows.DataPresenter.XamDataGrid grid)
        {
            if (grid.FieldLayouts.Count == 0) return;
            foreach (var campo in grid.FieldLayouts[0].Fields.OfType<Aplicacion.Controls.FieldExtension>())
            {
                // A null CampoClave counts as not part of the key, so that column becomes
                // editable.
                if (!campo.CampoClave.GetValueOrDefault()) campo.Settings.AllowEdit = true;
            }
        }

        /// <summary>
        /// No deja entrar en modo edición en las filas del grid de consulta cuya factura está comunicada al SII
        /// (tienen SII_CSV) y avisa de lo que implica modificarla. Las demás filas se editan como siempre.
        /// </summary>
        private void GridConsulta_EditModeStarting(object sender, Infragistics.Windows.DataPresenter.Events.EditModeStartingEventArgs e)
        {
            object item = e.Cell.Record?.DataItem;
            string csv = null, serieFactura = null;
            long numeroFactura = 0;
            if (item is BelteFen.DocConsultaCabeceraDto cab) { csv = cab.SII_CSV; serieFactura = cab.Serie; numeroFactura = cab.Numero; }
            else if (item is BelteFen.DocConsultaLineaDto lin) { csv = lin.SII_CSV; serieFactura = lin.Serie; numeroFactura = lin.Numero; }
            // Only rows with a non-blank SII_CSV are blocked. Rows of any other DTO type have no
            // CSV and are never cancelled.
            if (string.IsNullOrWhiteSpace(csv)) return;
            // The edit is cancelled before the warning is raised, so the cell never enters edit
            // mode for these rows.
            e.Cancel = true;
            AvisaMotivoDiferido($"La factura {serieFactura}-{numeroFactura} ya está comunicada al SII (registro {csv}) y no se puede modificar desde el grid. Ábrala en la ficha o use la actualización masiva: quedará pendiente de volver a enviarla al SII.", "Edición en el grid");
        }

        /// <summary>
        /// Refresca el indicador de cumplimiento de los mínimos declarados en la ficha del proveedor.
        /// Solo aplica a los pedidos a proveedor.
        /// El proveedor se busca a medida que cambia y su respuesta se cachea, para no pedir los mínimos en
        /// cada recálculo de totales.
        /// </summary>
        private void RefrescaIndicadorMinimos()
        {
            if (lblIndicadorMinimos == null || Tipo != TipoDoc.Pedidos_compra)
                return;

            // The label is cleared first, so an order with no provider shows nothing rather than
            // the previous provider's result.
            lblIndicadorMinimos.Text = string.Empty;
            if (string.IsNullOrEmpty(doc.Codigo_persona))
                return;

            // The provider is only fetched again when the code changes. While the same provider
            // stays selected, the indicator keeps using the data first read for it.
            if (_proveedorMinimosCodigo != doc.Codigo_persona)
            {
                _proveedorMinimosCodigo = doc.Codigo_persona;
                _proveedorMinimos = OAS.Uow.Personas.Get(doc.Codigo_persona);
            }

            var proveedor = _proveedorMinimos;
            if (!ConversorDocumentos.TieneMinimosPedido(proveedor))
            {
                lblIndicadorMinimos.Text = "Sin mínimos";
                lblIndicadorMinimos.Foreground = Brushes.Gray;
                return;
            }

            // Text lines are left out of the quantity, and a line with no quantity counts as zero.
            decimal cantidadPedida = doc.Docs_lineas.Where(l => !l.EsTexto).Sum(l => l.Cantidad.GetValueOrDefault());
            decimal importePedido = doc.Total_base.GetValueOrDefault();

            // Reaching either minimum is enough. For example, with a minimum of 100 units and 500
            // in amount, an order of 80 units worth 600 passes. A minimum that is not set can
            // never make the order pass.
            bool cumple = (proveedor.Cantidad_minima_pedido.HasValue && cantidadPedida >= proveedor.Cantidad_minima_pedido.Value)
                       || (proveedor.Importe_minimo_pedido.HasValue && importePedido >= proveedor.Importe_minimo_pedido.Value);

            var sb = new System.Text.StringBuilder();
            if (proveedor.Cantidad_minima_pedido.HasValue)
                sb.Append(string.Format("Cant. {0:N2} / {1:N2}   ", cantidadPedida, proveedor.Cantidad_minima_pedido.Value));
            if (proveedor.Importe_minimo_pedido.HasValue)
                sb.Append(string.Format("Importe {0:N2} / {1:N2}   ", importePedido, proveedor.Importe_minimo_pedido.Value));
            sb.Append(cumple ? "Supera el mínimo" : "No llega al mínimo");

            lblIndicadorMinimos.Text = sb.ToString();
            lblIndicadorMinimos.Foreground = cumple ? Brushes.Green : Brushes.Red;
        }

        public void ControlActivado()
        {
            // The state is refreshed before the fiscal data is copied back from the form.
            ESTADO.EstadoCambiado();
            RecopiaFiscalSiVuelveDeLaFicha();
        }

        public void OnClose()
        {
            // The field profiles are closed before their references are dropped. After this they
            // are null, so a second close skips the call.
            if (_perfilesCampos != null) { _perfilesCampos.AlCerrar(); _perfilesCampos = null; _layoutCampos = null; }
            // Pending queries on each tab are cancelled before the list is emptied, so none keeps
            // running after the control closes.
            foreach (Controls.Consulta.Pestana p in _pestanasCons) p.Cancelar();
            _pestanasCons.Clear();
            // The DataContext is cleared last, once the tabs no longer use it.
            this.DataContext = null;
        }

        public void ConfiguraBarraHerramientas()
        {
        }

        public async void Busqueda()
        {
            // With no query tabs there is nowhere to show results, so the filter is not rebuilt.
            if (_pestanasCons.Count == 0) return;
            // The filter is rebuilt from the current filter values before each search, so the
            // search always uses what is on screen.
            _filtroCons = ComponerCons(filtros.Construir());
            await BuscarConsAsync();
        }

        public void Nuevo(object sender, System.Windows.Input.ExecutedRoutedEventArgs e)
        {
            // False is passed through to NuevoDato unchanged. Its meaning is defined there.
            NuevoDato(false);
        }
    }
}
