using Aplicacion.Controls.Consulta;
using Aplicacion.Interfaces;
using Aplicacion.Model;
using Aplicacion.Mensajes;
using BelteFen;
using GlobalesClientes;
using Globales;
using Infragistics.Controls.Editors;
using Infragistics.Controls.Editors.Primitives;
using Infragistics.Windows.DataPresenter;
using Infragistics.Windows.DataPresenter.Events;
using Infragistics.Windows.Editors;
using Infragistics.Windows.Editors.Events;
using Microsoft.Win32;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;

namespace Aplicacion.Views
{
    public partial class ctlDocumentoRest : UserControl, Model.IProgresoConsulta, IFormDatos, IFormControlBarraPrincipal, IFormControl, IGuardarContinuar, IFormLayoutCampos, IDeca, IAbono, IBotonAnularRestante, IBotonDesAnularRestante, IDocumentoConvertible, IAñadirDocumento, IFirmar, IFirmarDigitalmente, IMailing, IBotonPowerBI, IExportarPdftoPath, IReportePdfPorEmail, IActMasiva, IMenuAccesosDirectos, ILinkFactura, IPuedeCerrarFormulario
    {
        private bool _cargandoDatos;
        private decimal? _dtoPpConMarca;
        private bool _eligiendoMunicipioEnvio;
        private Guid? _envioCopiado;
        private DateTime? _fechaTarifa;
        private string _fichaFiscalPendiente;
        private bool _ignoraCambioTarifa;
        private byte? _tarifaLineas;


        private void DatosFacturaProveedor_LostKeyboardFocus(object sender, KeyboardFocusChangedEventArgs e)
        {
            // El foco que nos interesa es el del formulario entero de datos de proveedor,
            // no el del campo sobre el que estabamos: la numeracion SII se monta con el
            // serie y el numero a la vez y no hay que tocarla con ellos a medio teclear
            if (sender is UIElement y && y.IsKeyboardFocusWithin) return;
            if (_cargandoDatos) return;

            doc.Serie_numero_factura_sii =
                Funciones.NumeroFacturaSii(doc.Serie_fac_proveedor, doc.Numero_fac_proveedor);
        }

        #region Fecha y cambio de precios

        private void DteFecha_LostKeyboardFocus(object sender, KeyboardFocusChangedEventArgs e)
        {
            // El calendario se abre y se cierra por si mismo segun el foco: mientras
            // el nuevo foco siga en el propio editor no es un cambio de fecha
            if (dteFecha.IsKeyboardFocusWithin) return;
            if (_cargandoDatos) return;

            // Tambien pierde el foco cuando la mascara se esta construyendo al cargar
            // el documento y el nuevo foco no esta todavia en la pantalla: entonces el
            // foco se recoloca al terminar y la comprobacion se hace allí, a la fecha
            // que quede
            if (!EstaEnLaPantalla(e.NewFocus as DependencyObject)) return;

            AplicaCambioFecha();
        }

        private void DteFecha_CalendarioCerrado(object sender, EventArgs e)
        {
            if (_cargandoDatos) return;

            // El calendario se cierra antes de que el editor pierda el foco y ponga
            // la fecha del dia seleccionado: se comprueba al rato, ya con el
            // valor definitivo
            Dispatcher.BeginInvoke(new Action(() =>
            {
                // By the time this deferred callback runs, a load may have started or the document
                // may be gone, so the guards are checked again.
                if (_cargandoDatos || doc == null) return;

                // Both this path and the focus-loss path can run for one change, and
                // AplicaCambioFecha stops the second one through the date comparison.
                AplicaCambioFecha();
            }), System.Windows.Threading.DispatcherPriority.Background);
        }

        /// <summary>
        /// Cambio de fecha de la cabecera: la fecha tiene reflejo en tarifas
        /// (vigencia de las condiciones de los precios) y en los vencimientos
        /// </summary>
        private void AplicaCambioFecha()
        {
            // Only the calendar day counts: changing just the time never offers a recalculation.
            // _fechaTarifa holds the day the line prices were last checked against.
            if (doc.Fecha_hora.Date == _fechaTarifa) return;

            // The new day is stored before asking, so declining the recalculation does not bring
            // the question back on every later focus loss with the same date.
            _fechaTarifa = doc.Fecha_hora.Date;
            OfreceRecalculoTarifa("Ha cambiado la fecha del documento");
            RefrescaVencimientosTrasTotales();
        }

        private bool EstaEnLaPantalla(DependencyObject d)
        {
            while (d != null)
            {
                if (d == this) return true;

                // The logical parent is tried first so that popups and templated parts still lead
                // back to this control. VisualTreeHelper.GetParent is only called for Visual or
                // Visual3D, because it throws for any other kind of element.
                d = LogicalTreeHelper.GetParent(d) ?? (d is Visual || d is System.Windows.Media.Media3D.Visual3D ? VisualTreeHelper.GetParent(d) : null);
            }
            return false;
        }

        private void CboTarifa_SelectionChanged(object sender, Infragistics.Controls.Editors.SelectionChangedEventArgs e)
        {
            if (_cargandoDatos || _ignoraCambioTarifa) return;

            // _tarifaLineas is the tariff the lines are currently priced with. Coming back to it
            // needs no recalculation.
            if (doc.Tarifa == _tarifaLineas)
            {
                // Se ha vuelto a la misma tarifa: no hay recalculo, solo se refresca la marca de IVA incluido
                RefrescaTarifaIvaIncluido();
                return;
            }

            // With no priced lines there is nothing to lose, so the new tariff is taken without
            // asking.
            if (!HayLineasConTarifa())
            {
                _tarifaLineas = doc.Tarifa;
                AplicaMarcaIvaDeTarifa();
                return;
            }

            if (!Dialogos.Pregunta("Si cambia la tarifa se recalcularán todas las líneas con la nueva tarifa (excepto promociones)." + AvisoImportesManualesRecalculo() + " ¿Está seguro de cambiar la tarifa?", "Cambio de tarifa"))
            {
                // El combo se repone a la tarifa anterior: se hace sin volver a pasar por aquí
                _ignoraCambioTarifa = true;
                try
                {
                    doc.Tarifa = _tarifaLineas;
                }
                finally
                {
                    _ignoraCambioTarifa = false;
                }
                return;
            }

            // The new tariff is recorded before recalculating, so that a returning
            // SelectionChanged sees the same tariff and does nothing.
            _tarifaLineas = doc.Tarifa;
            AplicaMarcaIvaDeTarifa();

            // Ya está confirmado arriba: no se vuelve a preguntar
            RecalculaTarifaLineas(true);
        }

        private bool HayLineasConTarifa()
        {
            // Text lines, promotions and lines without an article never take tariff prices, so
            // they do not count.
            return doc.Docs_lineas.Any(x => !x.EsTexto && !x.Promocion && !string.IsNullOrEmpty(x.Fk_articulo));
        }

        /// <summary>
        /// Ante un cambio de las condiciones usadas en el recalculo de precios y descuentos de las líneas,
        /// si ya hay líneas ofrece recalcularlos todos con las condiciones nuevas
        /// </summary>
        private void OfreceRecalculoTarifa(string motivo)
        {
            if (!HayLineasConTarifa()) return;

            if (Dialogos.Pregunta(motivo + "." + AvisoImportesManualesRecalculo() + " ¿Recalcular los precios y descuentos de todas las líneas con las condiciones nuevas (excepto promociones)?", "Recálculo de tarifa"))
                RecalculaTarifaLineas(true);
        }

        /// <summary>
        /// Si el recalculo va a quitar la marca de importes de línea manuales, se lo dice en los avisos y la preguntas
        /// </summary>
        private string AvisoImportesManualesRecalculo()
        {
            if (!doc.Importes_linea_manuales) return string.Empty;

            return " Se quitará la marca de importes de línea manuales y se perderán los importes tecleados.";
        }

        private void RecalculaTarifaLineas(bool confirmado = false)
        {
            // Si la factura llevaba importes de línea tecleados, el recalculo para y los devuelve a derivados:
            // se avisa antes de perderlos
            if (doc.Importes_linea_manuales && HayLineasConTarifa())
            {
                // When the caller has already asked (confirmado true), the question is not asked a
                // second time. Declining here leaves both the mark and the prices as they were.
                if (!confirmado && !Dialogos.Pregunta("Se van a recalcular los precios de todas las líneas." + AvisoImportesManualesRecalculo() + "\n\n¿Desea continuar?", "Importes de línea manuales")) return;

                // The mark is cleared before the model recalculates, so the typed amounts are
                // replaced by derived ones.
                doc.Importes_linea_manuales = false;
                RefrescaImportesManuales();
            }

            // A result of zero means no line changed, so totals and distributions are left alone.
            if (docModel.RecalculaTarifaLineas() == 0) return;

            RecalculaTotalesDoc();
            RefrescaEstadoRepartos();
        }

        #endregion

        private void UCDestinatario_LostKeyboardFocus(object sender, KeyboardFocusChangedEventArgs e)
        {
            if (_cargandoDatos || string.IsNullOrEmpty(doc.Fk_destinatario)) return;

            docModel.RefrescaListaDireccionesDestino();
            docModel.GetPersonasDireccionesDestinoPorDefecto();
            cboDireccionDestinatario.ItemsSource = docModel.ListDireccionesDestino;
        }

        private void CboDireccionEnvio_SelectionChanged(object sender, Infragistics.Controls.Editors.SelectionChangedEventArgs e)
        {
            Personas_direccionesDto seleccionada = cboDireccionEnvio.SelectedItem as Personas_direccionesDto;
            // With nothing selected in the combo, the document's own code is used, so an empty
            // selection is compared against the stored address.
            Guid? codigoCombo = seleccionada != null ? seleccionada.Codigo : doc.Codigo_direccion_envio;

            // El combo termina disparando SelectionChanged aunque su valor no haya cambiado
            // (es commit de texto en TextChanged y al perder el foco): no hay operación que repetir
            if (codigoCombo == _envioCopiado) return;
            _envioCopiado = codigoCombo;
            if (_cargandoDatos) return;

            docModel.RefrescaCambioDirecciones();
        }

        /// <summary>
        /// Comprueba los datos fiscales de una persona elegida como cliente o proveedor
        /// </summary>
        private void ComprobarDireccionFiscal(string codigo, PersonasDto persona)
        {
            _fichaFiscalPendiente = null;

            // Una compra siempre obliga a llevar dirección: no hay cliente genérico TPV
            if (_perfil.EsCompra)
            {
                DireccionFiscalPantalla.AvisarCompra(docModel.ProblemaDireccionFiscal, codigo, doc.Fiscal_razon_social);
                return;
            }

            // Un ticket va a nombre del cliente genérico TPV y no lleva dirección: no aplica avisar
            if (doc.Tipo == TipoDoc.Factura_simplificada) return;

            bool genericoTpv = persona != null && persona.Cliente_generico_tpv == true;
            if (DireccionFiscalPantalla.AvisarVenta(docModel.ProblemaDireccionFiscal, codigo, doc.Fiscal_razon_social, genericoTpv))
                _fichaFiscalPendiente = codigo;
        }

        /// <summary>
        /// Repone la dirección de envio si se ha entrado en la ficha a rellenar los datos fiscales que faltaban al elegir al cliente
        /// </summary>
        private void RecopiaFiscalSiVuelveDeLaFicha()
        {
            if (_fichaFiscalPendiente == null) return;

            // El aviso solo vale para la persona elegida y volviendo de la ficha: a poco que se haya movido por el formulario no se arrastra nada
            if (doc == null || doc.Codigo_persona != _fichaFiscalPendiente || (ESTADO.Flag != EnumFlagsEstadoMantenimiento.NUEVO && ESTADO.Flag != EnumFlagsEstadoMantenimiento.EDITANDO))
            {
                _fichaFiscalPendiente = null;
                return;
            }

            RecargaListaDireccionesEnvio();
            if (docModel.RecopiaFiscalTrasFicha() == ProblemaDireccionFiscal.Ninguno)
                _fichaFiscalPendiente = null;
        }

        /// <summary>
        /// El combo de la dirección de envio se queda con la lista con la que se cargó: asigna la lista nueva
        /// conservando la dirección elegida y sin que el refresco de las direcciones se lance por ello
        /// </summary>
        private void RecargaListaDireccionesEnvio()
        {
            // The previous value is restored rather than set to false, so a call made while
            // already loading keeps the loading state for its caller.
            bool cargandoAntes = _cargandoDatos;
            _cargandoDatos = true;
            try
            {
                Guid? seleccion = doc.Codigo_direccion_envio;
                docModel.RefrescaListaDirecciones();
                cboDireccionEnvio.ItemsSource = docModel.ListDirecciones;
                // Replacing ItemsSource can clear the bound selection, so the code saved above is
                // put back.
                doc.Codigo_direccion_envio = seleccion;
            }
            finally
            {
                _cargandoDatos = cargandoAntes;
            }
        }

        /// <summary>
        /// Consulta de las direcciones de la persona a la que factura el documento: F12 y la lupa
        /// </summary>
        private void BtnConsultaDireccionEnvio_Click(object sender, RoutedEventArgs e)
        {
            ElegirDireccionEnvio();
        }

        private void CboDireccionEnvio_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key != Key.F12) return;

            e.Handled = true;
            ElegirDireccionEnvio();
        }

        private void ElegirDireccionEnvio()
        {
            if (_cargandoDatos || string.IsNullOrEmpty(doc?.Codigo_persona)) return;

            Guid? elegida = LupasDireccionDocumento.ElegirDireccionPersona(doc.Codigo_persona);
            if (!elegida.HasValue) return;

            // Es posible que la elegida (un añadido en la ficha) no esté en la lista del combo
            if (!docModel.ListDirecciones.Any(x => x.Codigo == elegida)) RecargaListaDireccionesEnvio();

            // The code is set under the loading flag so that the combo's handler does not run the
            // address refresh. It is then run exactly once, just below.
            bool cargandoAntes = _cargandoDatos;
            _cargandoDatos = true;
            try
            {
                doc.Codigo_direccion_envio = elegida;
            }
            finally
            {
                _cargandoDatos = cargandoAntes;
            }

            docModel.RefrescaCambioDirecciones();

            // El combo termina poniendo esta misma dirección y se atiende como si la hubiera escogido el usuario: no se reaplica
            _envioCopiado = doc.Codigo_direccion_envio;
        }

        /// <summary>
        /// Consulta del municipio de envio: F12 y la lupa
        /// </summary>
        private void BtnConsultaMunicipioEnvio_Click(object sender, RoutedEventArgs e)
        {
            ElegirMunicipioEnvio();
        }

        private void TxtEnvioMunicipio_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key != Key.F12) return;

            e.Handled = true;
            ElegirMunicipioEnvio();
        }

        private void ElegirMunicipioEnvio()
        {
            if (_cargandoDatos || doc == null) return;

            // While the lookup fills municipality, province and country, the ValueChanged handlers
            // must not treat those changes as typing and clear the ids that were just set.
            _eligiendoMunicipioEnvio = true;
            try
            {
                LupasDireccionDocumento.ElegirMunicipioEnvio(doc);
            }
            finally
            {
                _eligiendoMunicipioEnvio = false;
            }
        }

        /// <summary>
        /// Al teclear el municipio a mano un municipio anterior se queda atras: se retira y no se guarda un id que no
        /// case con el texto
        /// </summary>
        private void TxtEnvioMunicipio_ValueChanged(object sender, RoutedPropertyChangedEventArgs<object> e)
        {
            // Only a change typed by the user, with focus inside the editor, drops the id. Values
            // set in code keep it.
            if (_cargandoDatos || _eligiendoMunicipioEnvio || !txtEnvioMunicipio.IsKeyboardFocusWithin) return;

            doc.Envio_fk_municipio = null;
        }

        private void TxtEnvioProvincia_ValueChanged(object sender, RoutedPropertyChangedEventArgs<object> e)
        {
            if (_cargandoDatos || _eligiendoMunicipioEnvio || !txtEnvioProvincia.IsKeyboardFocusWithin) return;

            doc.Envio_fk_provincia = null;
        }

        private void CboEnvioPais_ValueChanged(object sender, RoutedPropertyChangedEventArgs<object> e)
        {
            if (_cargandoDatos || _eligiendoMunicipioEnvio || !cboEnvioPais.IsKeyboardFocusWithin) return;

            // An empty country passes null through to the name lookup, instead of failing in the
            // conversion.
            short? pais = e.NewValue != null ? Convert.ToInt16(e.NewValue) : (short?)null;
            doc.Envio_pais = LupasDireccionDocumento.NombrePais(pais);
        }

        private void CboFormaPago_SelectionChanged(object sender, Infragistics.Controls.Editors.SelectionChangedEventArgs e)
        {
            // The focus check limits this to a choice made by the user. Programmatic changes of
            // the payment method do not search for a new account again.
            if (_cargandoDatos || !cboFormaPago.IsKeyboardFocusWithin) return;

            // La forma de pago decide la cuenta de la empresa donde va a caer el cobro
            docModel.RebuscaCuentaEmpresa();

            RefrescaVencimientosTrasTotales();
        }

        private void CboEmpresa_SelectionChanged(object sender, Infragistics.Controls.Editors.SelectionChangedEventArgs e)
        {
            if (_cargandoDatos || !cboEmpresa.IsKeyboardFocusWithin) return;

            // La cuenta de empresa es la de la empresa elegida: si cambia de empresa ha de
            // cambiar de cuenta
            docModel.RebuscaCuentaEmpresa();

            // The early payment discount is kept before resolving the company's one, so that a
            // change can be detected and, with manual amounts, reverted.
            decimal? ppAntes = doc.Dto_pp;
            if (docModel.ResuelveDtoPpEmpresa())
                RecalculaTrasCambioDtoCabecera(ppAntes);
        }

        /// <summary>
        /// Repone la cuenta de la empresa en los vencimientos que aun no se han
        /// cobrado: los cerrados no se tocan, su paso por caja ya esta grabado
        /// </summary>
        private void CboCuentaEmpresa_SelectionChanged(object sender, Infragistics.Controls.Editors.SelectionChangedEventArgs e)
        {
            if (_cargandoDatos || doc?.Docs_vencimientos == null) return;

            // Only due dates that are open and have nothing collected get the new account. A null
            // collected amount counts as zero.
            foreach (Doc_vencimientosDto vc in doc.Docs_vencimientos
                .Where(v => !v.Cerrado && (v.importe_cobrado ?? 0m) == 0m))
            {
                vc.Fk_cuenta_banco_empresa = doc.Fk_cuenta_banco_empresa;
            }
        }

        private void ChkTarifaIvaIncluido_Changed(object sender, RoutedEventArgs e)
        {
            if (_cargandoDatos) return;

            if (doc.Importes_linea_manuales && doc.Tarifa_iva_incluido)
            {
                Dialogos.Aviso("La factura lleva importes de línea manuales: tiene que ir sin IVA incluido. Quite antes la marca de importes manuales.", "Importes de línea manuales");
                doc.Tarifa_iva_incluido = false;

                // A tariff carries its own VAT-included mark, so it is removed together with the
                // mark. This happens under _ignoraCambioTarifa, so that no recalculation is
                // offered for it.
                if (doc.Tarifa.GetValueOrDefault() > 0)
                {
                    _ignoraCambioTarifa = true;
                    try
                    {
                        doc.Tarifa = null;
                    }
                    finally
                    {
                        _ignoraCambioTarifa = false;
                    }
                    _tarifaLineas = null;
                }

                RefrescaTarifaIvaIncluido();
                return;
            }

            doc.ActualizaImportesLineas();
            RecalculaTotalesDoc();
        }

        private void AplicaMarcaIvaDeTarifa()
        {
            docModel.AplicaMarcaIvaDeTarifa();
            RefrescaTarifaIvaIncluido();
        }

        /// <summary>
        /// Con IVA incluido de tarifa solo se puede teclear el precio con IVA, con IVA no incluido
        /// solo el precio base
        /// </summary>
        private void RefrescaTarifaIvaIncluido()
        {
            if (doc == null || chkTarifaIvaIncluido == null) return;

            // La marca de la tarifa manda, no se teclea por separado
            chkTarifaIvaIncluido.IsEnabled = !(doc.Tarifa > 0) && !doc.Docs_lineas.Any(x => !x.EsTexto && !string.IsNullOrEmpty(x.Fk_articulo));

            bool conIva = doc.Tarifa_iva_incluido;
            (XamCurrencyEditor editor, bool activo)[] estados =
            {
                (dblPrecioBruto, !conIva),
                (dblPVP, conIva)
            };
            foreach (var estado in estados)
            {
                var editor = estado.editor;
                bool activo = estado.activo;
                // Exactly one of the two price editors is writable at any time: the base price
                // without VAT, or the price with VAT.
                editor.IsReadOnly = !activo;
                if (activo)
                    editor.ClearValue(Control.BackgroundProperty);
                else
                    editor.SetResourceReference(Control.BackgroundProperty, "FondoReadOnlyAzul");
            }
        }

        private void DtoCabecera_LostKeyboardFocus(object sender, KeyboardFocusChangedEventArgs e)
        {
            // El foco que nos interesa es el del formulario entero de datos, no el del campo
            if (sender is UIElement y && y.IsKeyboardFocusWithin) return;
            if (_cargandoDatos) return;

            if (doc.Importes_linea_manuales)
            {
                if (doc.Dto_esp.GetValueOrDefault() != 0)
                {
                    Dialogos.Aviso("La factura lleva importes de línea manuales: no puede llevar descuento especial. Quite antes la marca de importes manuales.", "Importes de línea manuales");
                    doc.Dto_esp = 0;
                    return;
                }
                // A change of early payment discount is compared against the value the manual
                // amounts were last adjusted for, not against the previous keystroke.
                AplicaProntoPagoConMarca(_dtoPpConMarca);
                return;
            }

            doc.ActualizaImportesLineas();
            RecalculaTotalesDoc();
        }

        #region Importes de línea manuales

        /// <summary>
        /// Máscaras de los campos de importe de línea según los decimales de la divisa de precios
        /// y de la divisa PVP del documento: se vuelven a aplicar al cambiar de documento, porque
        /// la divisa de las líneas depende de la del documento
        /// </summary>
        private void RefrescaMascarasPrecio()
        {
            if (doc == null) return;

            EnsureDivisaEty(); // la divisa de precios pudo quedarse sin resolver al cargar el documento

            int decimalesPrecio = doc.DecimalesPrecioLineas;
            // Two PVP decimals are used when the currency is still unresolved.
            int decimalesPvp = doc.DivisaEty?.Decimales_pvp ?? 2;

            // The editors and column styles are only rebuilt when the number of decimals actually
            // changes between documents.
            if (decimalesPrecio == _decimalesMascaraPrecio && decimalesPvp == _decimalesMascaraPvp) return;
            _decimalesMascaraPrecio = decimalesPrecio;
            _decimalesMascaraPvp = decimalesPvp;

            dblPrecioBruto.Mask = MascaraDecimales(decimalesPrecio);
            dblPVP.Mask = MascaraDecimales(decimalesPvp);
            PonMascaraCampoLineas("Precio_neto", decimalesPrecio);
            PonMascaraCampoLineas("PVP", decimalesPvp);
        }

        private static string MascaraDecimales(int decimales)
        {
            // Negative counts are clamped to zero. For example, 3 decimals give "{double:-15.3}".
            return "{double:-15." + Math.Max(decimales, 0).ToString() + "}";
        }

        /// <summary>
        /// La columna de la cuadrícula de líneas se crea con el estilo de su tipo de campo: el editor de un campo decimal
        /// trae la máscara de sin decimales, así que se pone el de la divisa encima vía el estilo propio de la columna
        /// </summary>
        private void PonMascaraCampoLineas(string nombreCampo, int decimales)
        {
            // The field is looked up by name across every layout of the grid. If it is absent,
            // nothing is changed.
            Field campo = grdLineas.FieldLayouts.SelectMany(fl => fl.Fields).FirstOrDefault(f => f.Name == nombreCampo);
            if (campo == null) return;

            Style estilo = new Style(typeof(XamNumericEditor));
            estilo.Setters.Add(new Setter(XamMaskedEditor.MaskProperty, MascaraDecimales(decimales)));
            // A new style replaces any earlier one on the column, so the mask always matches the
            // current document.
            campo.Settings.EditorStyle = estilo;
        }

        /// <summary>
        /// Los importes de línea manuales solo existen en albarán y factura, y solo para las empresas
        /// que lo permiten (parámetro general)
        /// </summary>
        private bool ImportesManualesDisponibles
        {
            get { return (_perfil.Tipo == TipoDoc.Facturas_venta || _perfil.Tipo == TipoDoc.Albaranes_venta) && OAS.ParametrosGenerales.Permitir_importes_linea_manuales; }
        }

        private void DataGridCabeceras_MouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            e.Handled = true;
            Editar(sender, null);
        }

        private void GridConsulta_RecordActivated(object sender, RecordActivatedEventArgs e)
        {
            // Only in the browsing state does the active record decide whether editing is allowed.
            if (ESTADO.Flag != EnumFlagsEstadoMantenimiento.CONSULTA) return;

            ESTADO.PuedeEditar(DocumentoSeleccionado() != null);
        }

        private void TabCons_SelectionChanged(object sender, System.Windows.Controls.SelectionChangedEventArgs e)
        {
            // SelectionChanged bubbles up from selectors inside the tabs, so only the tab
            // control's own event is handled.
            if (!(e.Source is System.Windows.Controls.TabControl) || _pestanasCons.Count == 0) return;
            LimitarAPestanaActiva();
            // While any tab is still loading, the row count and status are left to the loading
            // code.
            if (_pestanasCons.Any(p => p.Cargando)) return;

            int filas = ActivaCons.Filas;
            // N0 uses the current culture's thousands separator. Zero rows shows an empty text.
            _consNumReg.Text = filas > 0 ? $"{filas:N0} filas" : "";
            _consEstado.Text = "";
        }

        /// <summary>
        /// Salva los importes tecleados al cambiar de línea
        /// </summary>
        private void ImporteManualLinea_LostKeyboardFocus(object sender, KeyboardFocusChangedEventArgs e)
        {
            // El foco que nos interesa es el del formulario entero de la cuadrícula, no el del campo
            if (sender is UIElement y && y.IsKeyboardFocusWithin) return;

            Doc_lineasDto l = _LineaActiva;
            // Lines that cannot carry manual amounts, and documents without the mark, keep their
            // amounts derived.
            if (_cargandoDatos || l == null || !doc.Importes_linea_manuales || doc.MotivoLineaSinImportesManuales(l) != null) return;

            EnsureDivisaEty(); // la divisa de precios pudo quedarse sin resolver al cargar el documento
            l.CierraImportesManuales(doc.DivisaEty);

            Model.IncidenciasLinea.Revisa(l, Tipo);
            RefrescaEstadoRepartos();
            RecalculaTotalesDoc();
        }

        private void NetoProntoPagoLinea_LostKeyboardFocus(object sender, KeyboardFocusChangedEventArgs e)
        {
            // El foco que nos interesa es el del formulario entero de la cuadrícula, no el del campo
            if (sender is UIElement y && y.IsKeyboardFocusWithin) return;

            Doc_lineasDto l = _LineaActiva;
            if (_cargandoDatos || l == null || !doc.Importes_linea_manuales || doc.MotivoLineaSinImportesManuales(l) != null) return;

            // Comparando se ve si se ha tocado a mano el neto o solo se ha recalculado al teclear el descuento o el IVA
            bool netoAMano = sender == dblNetoLinea && Math.Round((l.Precio_bruto ?? 0m) * (l.Cantidad ?? 0m), 2, MidpointRounding.AwayFromZero) != (l.Importe_neto ?? 0m);

            EnsureDivisaEty(); // la divisa de precios pudo quedarse sin resolver al cargar el documento
            string aviso = l.CierraNetoProntoPago(netoAMano, doc.DivisaPrecios);
            if (aviso != null) Dialogos.Aviso(aviso, "Importes de línea manuales");

            Model.IncidenciasLinea.Revisa(l, Tipo);
            RefrescaEstadoRepartos();
            RecalculaTotalesDoc();
        }

        private void ChkImportesManuales_Click(object sender, RoutedEventArgs e)
        {
            if (_cargandoDatos || doc == null) return;

            if (chkImportesManuales.IsChecked == true)
            {
                string motivo = doc.MotivoSinImportesManuales();
                if (motivo != null)
                {
                    Dialogos.Aviso(motivo, "Importes de línea manuales");
                    chkImportesManuales.IsChecked = false;
                    return;
                }

                doc.Importes_linea_manuales = true;
                // This becomes the baseline the header early payment discount is compared against
                // while the mark is on.
                _dtoPpConMarca = doc.Dto_pp;
            }
            else
            {
                if (!Dialogos.Pregunta("Se recalcularán todas las líneas y todos los pies de la factura a partir de los precios, y se perderán los importes tecleados.\n\n¿Desea continuar?", "Importes de línea manuales"))
                {
                    // The mark stays on and no line is touched when the user declines.
                    chkImportesManuales.IsChecked = true;
                    return;
                }
                doc.Importes_linea_manuales = false;

                // Sale de la marca: se deshace lo hecho con ella y se vuelve a todo derivado
                doc.ActualizaImportesLineas();
            }

            RecalculaTotalesDoc();
            RefrescaImportesManuales();
        }

        /// <summary>
        /// El pronto pago de cabecera hereda esta regla y solo se puede tocar si entra en todas las
        /// líneas: si alguna no lo asume, son los importes manuales los que caen
        /// </summary>
        private void RecalculaTrasCambioDtoCabecera(decimal? ppAntes)
        {
            // The check runs before the discount is applied, so a discount that no longer fits
            // takes the derived path below instead.
            QuitaImportesManualesSiNoCaben();

            if (doc.Importes_linea_manuales)
                AplicaProntoPagoConMarca(ppAntes);
            else
            {
                doc.ActualizaImportesLineas();
                RecalculaTotalesDoc();
            }
        }

        /// <summary>
        /// Al cambiar el pronto pago de cabecera hay que meterlo en los netos a mano, o se pierde:
        /// se avisa y se deja escoger
        /// </summary>
        private void AplicaProntoPagoConMarca(decimal? ppAntes)
        {
            // Both null values are treated as zero, so null and 0 count as no change.
            if ((doc.Dto_pp ?? 0m) == (ppAntes ?? 0m)) return;

            if (!Dialogos.Pregunta(string.Format("Se aplicará un {0:0.##} % de pronto pago a todas las líneas y se perderán los importes tecleados en ellas.\n\n¿Desea continuar?", doc.Dto_pp ?? 0m), "Importes de línea manuales"))
            {
                // Declining puts the previous discount back, so the typed amounts stay consistent
                // with it.
                doc.Dto_pp = ppAntes;
                return;
            }

            EnsureDivisaEty(); // la divisa de precios pudo quedarse sin resolver al cargar el documento
            doc.AplicaProntoPagoLineasManuales();
            // The new discount becomes the baseline for the next comparison.
            _dtoPpConMarca = doc.Dto_pp;

            RefrescaEstadoRepartos();
            RecalculaTotalesDoc();
        }

        /// <summary>
        /// Si los importes tecleados ya no caben se quita la marca
        /// y los importes vuelven a derivados
        /// </summary>
        private void QuitaImportesManualesSiNoCaben()
        {
            if (!doc.Importes_linea_manuales) return;

            string motivo = doc.MotivoSinImportesManuales();
            if (motivo == null) return;

            Dialogos.Aviso(motivo + "\n\nSe quita la marca de importes de línea manuales y se recalcula la factura.", "Importes de línea manuales");
            doc.Importes_linea_manuales = false;
            RefrescaImportesManuales();
        }

        private void RefrescaImportesManuales()
        {
            bool manual = doc != null && doc.Importes_linea_manuales;

            // Solo para las empresas que lo permiten
            pnlImportesManuales.Visibility = ImportesManualesDisponibles ? Visibility.Visible : Visibility.Collapsed;
            chkImportesManuales.IsChecked = manual;
            // The mark can only be toggled where the feature is available and lines may be
            // created.
            chkImportesManuales.IsEnabled = ImportesManualesDisponibles && PuedeCrearLineas();

            // El porqué de que la línea activa no pueda llevar importes manuales
            string motivoLinea = _LineaActiva == null ? null : doc?.MotivoLineaSinImportesManuales(_LineaActiva);
            // Line amounts become writable only when every one of these conditions holds for the
            // active line.
            bool editable = manual && ImportesManualesDisponibles && PuedeCrearLineas() && _LineaActiva != null
                && motivoLinea == null;

            txtMotivoImportesManuales.Text = manual && motivoLinea != null ? motivoLinea : string.Empty;

            foreach (XamCurrencyEditor editor in new[] { dblNetoLinea, dblDtoPpLinea, dblIvaLinea, dblIrpfLinea, dblRecargoLinea })
            {
                editor.IsReadOnly = !editable;
                if (editable)
                    editor.ClearValue(Control.BackgroundProperty);
                else
                    editor.SetResourceReference(Control.BackgroundProperty, "FondoReadOnlyAzul");
            }

            // El importe del IVA se teclea aparte cuando lo permite el parámetro general
            bool ivaEditable = OAS.ParametrosGenerales.Editar_importe_iva_lineas && !manual;
            // When the VAT amount can be typed separately, a different panel is shown in place of
            // the read-only VAT editor. This never happens while the manual mark is on.
            dblIvaLinea.Visibility = ivaEditable ? Visibility.Collapsed : Visibility.Visible;
            pnlIvaLineaEditable.Visibility = ivaEditable ? Visibility.Visible : Visibility.Collapsed;
        }

        #endregion
    }
}
