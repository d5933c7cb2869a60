/*
 * Handles the events of the parameters user control, grouped by panel. Most handlers open a file
 * or folder dialog and write the chosen path into a text box; some also copy that path into
 * _DatoActivo, the parameter record being edited. Other handlers turn a typed code into its
 * description by searching OAS collections, or open frmConsulta to pick a code and description.
 * Image buttons replace byte arrays on _DatoActivo and then call RefreshImageBinding on the
 * matching image control. A few actions take effect at once instead of waiting for the main save:
 * the voucher number update, the security check with its audit record, and the email signature
 * erase. Both System.Windows and System.Windows.Forms are imported, so clashing types such as
 * MessageBox, Clipboard and OpenFileDialog are written with their full namespace.
 */
using System;
using System.Data;
using System.Linq;
using Aplicacion.Utilidades;
using Aplicacion;
using Infragistics.Windows.DataPresenter;
using Infragistics.Windows.Controls;
using Infragistics.Windows.Editors;
using ElteNia.HHPack.MiFuncion;
using Microsoft.Win32;
using Infragistics.Windows.DockManager;
using System.Windows.Forms;
using System.Windows.Controls;
using System.Windows;
using System.Windows.Input;
using Aplicacion.FichasAyuda;
using Aplicacion.Properties;
using Aplicacion.Interfaces;
using BelteFen;
using Aplicacion.GUI;
using Aplicacion.Globales;
using Infragistics.Controls.Editors;
using static Aplicacion.Globales.Funciones;
using static Aplicacion.Globales.Extensores;
using static Aplicacion.Extensions.LiteralManager;

namespace Aplicacion
{
    public partial class ctlParametros : System.Windows.Controls.UserControl, IParametros
    {
        #region Eventos


        #region Panel Almacen

        /// <summary>
        /// Narrows the warehouse combo to the warehouses of the selected centre; with no centre
        /// selected, the warehouse combo is emptied.
        /// </summary>
        private void TPVcboCentro_SelectionChanged(object sender, Infragistics.Controls.Editors.SelectionChangedEventArgs selectionChangedEventArgs)
        {
            CentrosDto centro = TPVcboCentro.SelectedItem as CentrosDto;

            if (centro != null)
            {
                // Where returns a deferred query, so OAS.colAlmacenes is filtered by Fk_centro
                // when the combo enumerates it, not at this line.
                TPVcboAlmacen.ItemsSource = OAS.colAlmacenes.Where(x => x.Fk_centro == centro.Codigo);
            }
            else
            {
                // The selection is cleared as well as the source, so no warehouse stays selected
                // once no centre is chosen.
                TPVcboAlmacen.SelectedItem = null;
                TPVcboAlmacen.ItemsSource = null;
            }
        }

        private void btnBuscarImagenTPV_Click(object sender, RoutedEventArgs e)
        {
            // The WPF dialog offers only .bmp files; only the path is kept, and nothing is read
            // from the file here.
            var dialogo = new Microsoft.Win32.OpenFileDialog
            {
                Filter = "Archivos de imágen (.bmp)|*.bmp",
                FilterIndex = 1
            };

            // The WPF ShowDialog returns a nullable bool, so only an explicit true counts;
            // cancelling or closing gives false.
            if (dialogo.ShowDialog() == true)
            {
                TPVtxtRutaImagen.Text = dialogo.FileName;
            }
        }

        private void btnBuscarDirectorioTemporal_Click(object sender, RoutedEventArgs e)
        {
            // Folder selection uses the Windows Forms dialog, whose ShowDialog returns a
            // DialogResult instead of a nullable bool.
            var dialogo = new FolderBrowserDialog();

            if (dialogo.ShowDialog() == DialogResult.OK)
            {
                txtDirectorioTemporalAplicacion.Text = dialogo.SelectedPath;
            }
        }

        #endregion



        #region Panel Firma Electronica

        /// <summary>
        /// Unlike the report pickers, the two Alralia pickers write the path both to the text box
        /// and directly into _DatoActivo.
        /// </summary>
        private void btnBuscarAlraliaArchivoJava_Click(object sender, RoutedEventArgs e)
        {
            // The first filter matches only a file named java.exe; the second allows any
            // executable.
            var dialogo = new Microsoft.Win32.OpenFileDialog
            {
                Filter = "Java (java.exe)|java.exe|Ejecutables (*.exe)|*.exe",
                FilterIndex = 1
            };

            if (dialogo.ShowDialog() == true)
            {
                txtAlralia_archivo_java.Text = dialogo.FileName;
                _DatoActivo.Alralia_archivo_java = dialogo.FileName;
            }
        }

        /// <summary>
        /// Same flow as the Java picker, for the .jar launcher file, stored in
        /// Alralia_archivo_lanzador.
        /// </summary>
        private void btnBuscarAlraliaArchivoLanzador_Click(object sender, RoutedEventArgs e)
        {
            var dialogo = new Microsoft.Win32.OpenFileDialog
            {
                Filter = "Archivos JAR (*.jar)|*.jar",
                FilterIndex = 1
            };

            if (dialogo.ShowDialog() == true)
            {
                txtAlralia_archivo_lanzador.Text = dialogo.FileName;
                _DatoActivo.Alralia_archivo_lanzador = dialogo.FileName;
            }
        }

        #endregion



        #region Panel Valteria

        private void rbValteriaModo_Checked(object sender, RoutedEventArgs e)
        {
            // Controles pueden no estar aún inicializados al cargar el XAML
            if (pnlValteriaArchivo == null || pnlValteriaJson == null) return;

            // Both radio buttons share this handler. The JSON panel is visible only while
            // rbValteriaJson is checked; in every other state the file panel shows.
            if (rbValteriaJson.IsChecked == true)
            {
                pnlValteriaArchivo.Visibility = Visibility.Collapsed;
                pnlValteriaJson.Visibility    = Visibility.Visible;
            }
            else
            {
                pnlValteriaArchivo.Visibility = Visibility.Visible;
                pnlValteriaJson.Visibility    = Visibility.Collapsed;
            }
        }

        #endregion



        #region Panel Informe Libro

        /// <summary>
        /// DialogoBuscarFicheroSoloNombreReturn takes the extension, the dialog filter and a flag,
        /// and its string result is assigned to the text box. Every report picker below follows
        /// this pattern with the flag set to false.
        /// </summary>
        private void btnBuscarInformeEtiquetasCompra_Click(object sender, RoutedEventArgs e)
        {
            txtRptEtiquetasCompra.Text = DialogoBuscarFicheroSoloNombreReturn(".rpt", "Archivos de crystal reports |*.rpt;", false);
        }

        #endregion



        #region Panel Informes

        private void btnBuscar2_Click(object sender, RoutedEventArgs e)
        {
            txtRutaDocumentacion2.Text = DialogoBuscarFicheroSoloNombreReturn(".rpt", "Archivos de crystal reports |*.rpt;", false);
        }

        private void btnBuscar5_Click(object sender, RoutedEventArgs e)
        {
            txtRutaInformeFacCompra.Text = DialogoBuscarFicheroSoloNombreReturn(".rpt", "Archivos de crystal reports |*.rpt;", false);
        }

        private void btnBuscar6_Click(object sender, RoutedEventArgs e)
        {
            txtRutaInformePresVenta.Text = DialogoBuscarFicheroSoloNombreReturn(".rpt", "Archivos de crystal reports |*.rpt;", false);
        }

        private void BtnBuscarPaletsMarcas_OnClick(object sender, RoutedEventArgs e)
        {
            txtRutaInformePaletsMarcas.Text = DialogoBuscarFicheroSoloNombreReturn(".rpt", "Archivos de crystal reports |*.rpt;", false);
        }

        private void BtnBuscarRptHojasCarga_OnClick(object sender, RoutedEventArgs e)
        {
            txtRutaInformeHojasCarga.Text = DialogoBuscarFicheroSoloNombreReturn(".rpt", "Archivos de crystal reports |*.rpt;", false);
        }

        private void btnBuscarRptFacturaSimplificada_Click(object sender, RoutedEventArgs e)
        {
            txtRutaInformeFacSimplificada.Text = DialogoBuscarFicheroSoloNombreReturn(".rpt", "Archivos de crystal reports |*.rpt;", false);
        }

        private void btnBuscarRptPedidoVentaCliente_Click(object sender, RoutedEventArgs e)
        {
            txtRutaInformePedVentaCliente.Text = DialogoBuscarFicheroSoloNombreReturn(".rpt", "Archivos de crystal reports |*.rpt;", false);
        }

        private void btnBuscarRptOpPropuesta_Click(object sender, RoutedEventArgs e)
        {
            txtRutaInformeOpPropuesta.Text = DialogoBuscarFicheroSoloNombreReturn(".rpt", "Archivos de crystal reports |*.rpt;", false);
        }

        private void btnBuscarRptOpLanzamiento_Click(object sender, RoutedEventArgs e)
        {
            txtRutaInformeOpLanzamiento.Text = DialogoBuscarFicheroSoloNombreReturn(".rpt", "Archivos de crystal reports |*.rpt;", false);
        }

        private void btnBuscarRptOpCierre_Click(object sender, RoutedEventArgs e)
        {
            txtRutaInformeOpcierre.Text = DialogoBuscarFicheroSoloNombreReturn(".rpt", "Archivos de crystal reports |*.rpt;", false);
        }

        private void btnBuscarRptContrato_compra_Click(object sender, RoutedEventArgs e)
        {
            txtRutaContratoCompra.Text = DialogoBuscarFicheroSoloNombreReturn(".rpt", "Archivos de crystal reports |*.rpt;", false);
        }

        private void btnBuscarRptContrato_venta_Click(object sender, RoutedEventArgs e)
        {
            txtRutaContratoVenta.Text = DialogoBuscarFicheroSoloNombreReturn(".rpt", "Archivos de crystal reports |*.rpt;", false);
        }

        private void btnBuscarRptPedido_compra_Click(object sender, RoutedEventArgs e)
        {
            txtRutaPedidoCompra.Text = DialogoBuscarFicheroSoloNombreReturn(".rpt", "Archivos de crystal reports |*.rpt;", false);
        }

        private void btnBuscarRptAlbaran_compra_Click(object sender, RoutedEventArgs e)
        {
            txtRutaAlbaranCompra.Text = DialogoBuscarFicheroSoloNombreReturn(".rpt", "Archivos de crystal reports |*.rpt;", false);
        }

        private void btnBuscarRptCopages_compra_Click(object sender, RoutedEventArgs e)
        {
            txtRutaCopages.Text = DialogoBuscarFicheroSoloNombreReturn(".rpt", "Archivos de crystal reports |*.rpt;", false);
        }

        #endregion



        #region Panel Plantillas

        private void cboPlantilla_GotFocus(object sender, RoutedEventArgs e)
        {

        }

        private void cboZonaVinicolaHabitual_GotFocus(object sender, RoutedEventArgs e)
        {

        }

        private void cboTipoMovimientoLibroCompra_GotFocus(object sender, RoutedEventArgs e)
        {

        }

        private void cboTipoMovimientoLibroVentas_GotFocus(object sender, RoutedEventArgs e)
        {

        }

        private void cboTipoMovimientoLibroOP_GotFocus(object sender, RoutedEventArgs e)
        {

        }

        private void cboTipoMovimientoLibroCosecha_GotFocus(object sender, RoutedEventArgs e)
        {

        }
        #endregion



        #region Etiquetas

        private void btnBuscarRptEtiqEstanteria_Click(object sender, RoutedEventArgs e)
        {
            txtEtiqEstanteria.Text = DialogoBuscarFicheroSoloNombreReturn(".rpt", "Archivos de crystal reports |*.rpt;", false);
        }

        #endregion

        /// <summary>
        /// The description is looked up from _DatoActivo.Codigo_provincia rather than from the
        /// combo's selected item. If no province matches, the ?. operator leaves Provincia null.
        /// </summary>
        private void cboProvincia_SelectionChanged(object sender, Infragistics.Controls.Editors.SelectionChangedEventArgs e)
        {
            _DatoActivo.Provincia = OAS.colProvincias.FirstOrDefault(x => x.Codigo == _DatoActivo.Codigo_provincia)?.Descripcion;
        }

        /// <summary>
        /// Countries are matched on Id_isonum against Codigo_pais; as with the province, no match
        /// leaves Pais null.
        /// </summary>
        private void cboPais_SelectionChanged(object sender, Infragistics.Controls.Editors.SelectionChangedEventArgs e)
        {
            _DatoActivo.Pais = OAS.colPaises.FirstOrDefault(x => x.Id_isonum == _DatoActivo.Codigo_pais)?.Descripcion;
        }

        #region KiloVales

        /// <summary>
        /// Saves only the last voucher number, after the user confirms; the rest of the screen
        /// stays unsaved until the normal save.
        /// </summary>
        private void btnActualizarUltimoNumeroVale_Click(object sender, RoutedEventArgs e) 
        {
            MessageBoxResult? resultado = System.Windows.MessageBox.Show("Está opción actualizá el ultimo número de vale únicamente." +
                                                          "\n" +
                                                          "Para guardar el resto de parametros de la pantalla haga click en el boton guardar(F2)." +
                                                          "\n" +
                                                          "¿Quiere continuar actualizando el último número de vale?",
                                                          "Confirmación",
                                                          MessageBoxButton.YesNo,
                                                          MessageBoxImage.Question);

            // Any answer other than Yes leaves both the database and _DatoActivo unchanged.
            if (resultado == MessageBoxResult.Yes)
            {
                // The UPDATE has no WHERE clause, so the value goes to every row of Parametros.
                // The number is formatted as an integer into the SQL text.
                OAS.Uow.BasesDeDatos.ExecuteSql(string.Format("UPDATE Parametros SET Calculo_vales_ultimo_numero={0}", lngValesUltimoNumero.Value.ToInt()));

                // After the database write, _DatoActivo gets the same value, so the in-memory
                // record matches what was stored.
                _DatoActivo.Calculo_vales_ultimo_numero = lngValesUltimoNumero.Value.ToInt();
                
                // The success message is queued in LiteralList and then displayed by
                // ShowAllMessages.
                LiteralList.Add("Último número guardado correctamente", TypeLiteralEnum.Correcto);
                MyAppCommands.ShowAllMessages();
            }
        }

        #endregion


        #region Panel Seguridad

        /// <summary>
        /// frmConsulta.consulta takes field names, column captions and a table name, and returns
        /// strings whose element 0 is the code and element 1 the description.
        /// </summary>
        private void btnBuscarProyecto_Click(object sender, RoutedEventArgs e)
        {
            frmConsulta consultaForm = new frmConsulta();

            var array = consultaForm.consulta(new[] { "Codigo", "Descripcion", "Cerrado" },
                                              new[] { "Serie", "Descripción", "Cerrado" },
                                              "Proyecto");

            // The length checks cover an empty result, which clears both boxes, and a one-element
            // result, which sets the code and clears the description.
            txtProyecto.Text = array.Any() ? array[0] : string.Empty;
            txtProyectoDesc.Text = array.Count() > 1 ? array[1] : string.Empty;
        }

        private void txtProyecto_TextChanged(object sender, RoutedPropertyChangedEventArgs<string> routedPropertyChangedEventArgs)
        {
            // An empty code clears the description without searching.
            if (!string.IsNullOrEmpty(txtProyecto.Text))
            {
                // Any followed by Where scans the collection twice. An unknown code gives an empty
                // description; for example, typing "X1" when no project has that code leaves
                // txtProyectoDesc blank.
                var descripcion = OAS.colProyectos.Any(x => x.Codigo == txtProyecto.Text)
                                      ? OAS.colProyectos
                                           .Where(x => x.Codigo == txtProyecto.Text)
                                           .Select(x => x.Descripcion).FirstOrDefault()
                                      : string.Empty;

                txtProyectoDesc.Text = descripcion;
            }
            else
            {
                txtProyectoDesc.Text = string.Empty;
            }
        }

        private void txtProyecto_KeyDown(object sender, System.Windows.Input.KeyEventArgs e)
        {
            // F12 opens the same search as the button. KeyEventArgs derives from RoutedEventArgs,
            // so it can be passed on unchanged.
            if (e.Key == Key.F12)
            {
                btnBuscarProyecto_Click(sender, e);
            }
        }

        private void txtProyecto_OnLostFocus(object sender, KeyboardFocusChangedEventArgs e)
        {

        }
        #endregion

        /// <summary>
        /// Unlocks the security panel when the entered password matches a literal in the code, when
        /// no control password is stored, or when it matches the stored control password; any other
        /// entry locks the panel.
        /// </summary>
        private void BtnComprobacionPasswordSeguridad_Click(object sender, RoutedEventArgs e)
        {
            if (passwordComprobacion.Password == "<MASTER_PASSWORD>" || !_DatoActivo.Password_control.HasValue() ||
                passwordComprobacion.Password == _DatoActivo.Password_control)
            {
                stackPanelSeguridad.IsEnabled = true;

                grpAuditoria.Visibility = Visibility.Visible;

                // Both branches write an audit record with the current time and user; only the
                // description text tells the two outcomes apart.
                OAS.Auditoria_insertar(DateTime.Now, OAS.Usuario, AuditoriaTipoProcesoEnum.Ver, TipoObjeto.Aplicacion.ToString(),
                                       AuditoriaTipoAccion.Ver, "Activar panel seguridad en parametros", String.Empty);
            }
            else
            {
                // A non-matching password also locks a panel that was already open, not only one
                // that is still closed.
                stackPanelSeguridad.IsEnabled = false;

                grpAuditoria.Visibility = Visibility.Collapsed;

                OAS.Auditoria_insertar(DateTime.Now, OAS.Usuario, AuditoriaTipoProcesoEnum.Ver, TipoObjeto.Aplicacion.ToString(),
                                       AuditoriaTipoAccion.Ver, "Desactivar panel seguridad en parametros", String.Empty);
            }
        }

        private void txtTipoIncidencia_TextChanged(object sender, RoutedPropertyChangedEventArgs<string> e)
        {
            if (!string.IsNullOrEmpty(txtTipoIncidencia.Text))
            {
                // Same lookup as for projects, run against OAS.colTiposIncidencia.
                var descripcion = OAS.colTiposIncidencia.Any(x => (x.Codigo == txtTipoIncidencia.Text))
                                      ? OAS.colTiposIncidencia
                                           .Where(x => (x.Codigo == txtTipoIncidencia.Text))
                                           .Select(x => x.Descripcion).FirstOrDefault()
                                      : string.Empty;

                txtTipoIncidenciaDesc.Text = descripcion;
            }
            else
            {
                txtTipoIncidenciaDesc.Text = string.Empty;
            }
        }

        private void txtTipoIncidencia_KeyDown(object sender, System.Windows.Input.KeyEventArgs e)
        {
            if (e.Key == Key.F12)
            {
                btnBuscarTipo_Click(sender, e);
            }
        }

        private void btnBuscarTipo_Click(object sender, RoutedEventArgs e)
        {
            frmConsulta consultaForm = new frmConsulta();

            // Same pick pattern as the project search, on the Tipo_incidencia table.
            var array = consultaForm.consulta(new[] { "Codigo", "Descripcion" },
                                              new[] { "Codigo", "Descripción" },
                                              "Tipo_incidencia");

            txtTipoIncidencia.Text = array.Any() ? array[0] : string.Empty;
            txtTipoIncidenciaDesc.Text = array.Count() > 1 ? array[1] : string.Empty;

            // After the pick, focus moves to txtProyecto.
            txtProyecto.Focus();
        }

        private void txtCargoA_TextChanged_1(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(txtCargoA.Text))
            {
                // Codes are compared as text after codigo.ToString(), so a code stored as 7
                // matches "7" but not "07".
                var descripcion = OAS.colCodigosReparto.Any(x => x.codigo.ToString() == txtCargoA.Text)
                                      ? OAS.colCodigosReparto
                                           .Where(x => x.codigo.ToString() == txtCargoA.Text)
                                           .Select(x => x.descripcion).FirstOrDefault()
                                      : string.Empty;
                txtCargoADesc.Text = descripcion;
            }
            else
            {
                txtCargoADesc.Text = string.Empty;
            }
        }

        private void txtCargoA_KeyDown(object sender, System.Windows.Input.KeyEventArgs e)
        {
            if (e.Key == Key.F12)
            {
                btnCargoA_Click(sender, e);
            }
        }

        private void btnCargoA_Click(object sender, RoutedEventArgs e)
        {
            frmConsulta consultaForm = new frmConsulta();

            // The dialog also shows the Alralia code, but only the first two returned elements are
            // used.
            var array = consultaForm.consulta(new[] { "codigo", "descripcion", "Codigo_alralia" },
                                              new[] { "Codigo", "Descripción", "Código Alralia" },
                                              "Asientos_codigos_reparto");

            txtCargoA.Text = array.Any() ? array[0] : string.Empty;

            txtCargoADesc.Text = array.Count() > 1 ? array[1] : string.Empty;
        }

        #region Panel empresa

        private void btnBuscarImagenLogoLargo_Click(object sender, RoutedEventArgs e)
        {
            var dialogo = new Microsoft.Win32.OpenFileDialog
            {
                Filter = "Archivos de imágen (.jpg)|*.jpg|All Files (*.*)|*.*",
                FilterIndex = 1
            };

            if (dialogo.ShowDialog() == true)
            {
                // The chosen file is read whole into Logo_largo through ReadFile.
                _DatoActivo.Logo_largo = ReadFile(dialogo.FileName);
            }
        }

        private void btnBorrarImagenLogoLargo_Click(object sender, RoutedEventArgs e)
        {
            _DatoActivo.Logo_largo = null;
        }

        /// <summary>
        /// Each image has three actions: clear, save to disk, and pick. Clear and pick end with
        /// RefreshImageBinding on the control for that image: image1 for Logo, image2 for
        /// Logo_largo, ImagenContratoCompra for the contract image.
        /// </summary>
        private void BtnLogoCabeceraPequeñoBorrar_Click(object sender, RoutedEventArgs e)
        {
            _DatoActivo.Logo = null;
            RefreshImageBinding(image1);
        }
        
        private void btnLogoCabeceraPequeñoGuardar_Click(object sender, RoutedEventArgs e)
        {
            // nameof yields the plain property name, here "Logo", which is passed along with the
            // bytes.
            Funciones.GuardarImagenEnDisco(_DatoActivo.Logo, nameof(_DatoActivo.Logo));
        }

        private void btnLogoCabeceraPequeñoBuscarImagen_Click(object sender, RoutedEventArgs e)
        {
            // A null result means nothing was picked, so the current image is kept and the control
            // is not refreshed.
            var imageData = BuscarImagenYRetornar();
            if (imageData == null)
            {
                return;
            }
 
            _DatoActivo.Logo = imageData;
            RefreshImageBinding(image1);
        }
        
        private void BtnLogoCabeceraLargoBorrar_Click(object sender, RoutedEventArgs e)
        {
            _DatoActivo.Logo_largo = null;
            RefreshImageBinding(image2);
        }

        private void btnLogoCabeceraLargoGuardar_Click(object sender, RoutedEventArgs e)
        {
            Funciones.GuardarImagenEnDisco(_DatoActivo.Logo_largo, nameof(_DatoActivo.Logo_largo));
        }

        private void btnLogoCabeceraLargoBuscarImagen_Click(object sender, RoutedEventArgs e)
        {
            var imageData = BuscarImagenYRetornar();
            if (imageData == null)
            {
                return;
            }
 
            _DatoActivo.Logo_largo = imageData;
            RefreshImageBinding(image2);
        }

        #endregion

        private void btnBuscarFicheroFirmaElectronicaPorPc_Click_1(object sender, RoutedEventArgs e)
        {
            // The certificate picker passes true as the third argument, unlike the report pickers.
            txtRutaFicheroFirmaElectronicaPorPc.Text = DialogoBuscarFicheroSoloNombreReturn(".pfx", "Archivos de certificado |*.pfx;", true);
        }

        private void chkAlralia64_Checked(object sender, RoutedEventArgs e)
        {
            // The two Alralia options are kept mutually exclusive: checking one unchecks the other.
            // Unchecking one does not touch the other, so both can end up unchecked.
            chkAlralia32DaWin.IsChecked = false;
        }

        private void chkAlralia32DaWin_Checked(object sender, RoutedEventArgs e)
        {
            // This is the counterpart of chkAlralia64_Checked, so only one of the two can be
            // checked at a time.
            chkAlralia64.IsChecked = false;
        }

        private void cboTipoMovimientoLibroTraspasos_GotFocus(object sender, RoutedEventArgs e)
        {

        }

        private void btnImagenContratoCompraBuscarImagen_Click(object sender, RoutedEventArgs e)
        {
            // Same pick flow as the logos, applied to Imagen_contrato_compra.
            var imageData = BuscarImagenYRetornar();
            if (imageData == null)
            {
                return;
            }

            _DatoActivo.Imagen_contrato_compra= imageData;
            RefreshImageBinding(ImagenContratoCompra);
        }

        private void btnImagenContratoCompraGuardar_Click(object sender, RoutedEventArgs e)
        {
            Funciones.GuardarImagenEnDisco(_DatoActivo.Imagen_contrato_compra, nameof(_DatoActivo.Imagen_contrato_compra));
        }

        private void btnImagenContratoCompraBorrar_Click(object sender, RoutedEventArgs e)
        {
            _DatoActivo.Imagen_contrato_compra = null;
            RefreshImageBinding(ImagenContratoCompra);
        }

        private void btnBuscarRptMarcaPaletsMod1_Click(object sender, RoutedEventArgs e)
        {
            txtRutaMarcaPaletsMod1.Text = DialogoBuscarFicheroSoloNombreReturn(".rpt", "Archivos de crystal reports |*.rpt;", false);
        }

        #endregion


        #region Panel Email / Firma corporativa

        /// <summary>
        /// Takes an email signature from the clipboard into _signaturaCorreuHtml and shows it in
        /// wbSignaturaPreview; HTML is tried first, then plain text. Pasting updates only the field
        /// and the preview.
        /// </summary>
        private void btnEnganxarSignatura_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // The HTML clipboard format wraps the copied markup in a text header with offsets,
                // so the raw data goes through ExtreurFragmentHtml before use.
                if (System.Windows.Clipboard.ContainsData(System.Windows.DataFormats.Html))
                {
                    var html = System.Windows.Clipboard.GetData(System.Windows.DataFormats.Html) as string;
                    if (!string.IsNullOrWhiteSpace(html))
                    {
                        // A blank extraction result still overwrites _signaturaCorreuHtml, but the
                        // conversion, preview and message are skipped.
                        _signaturaCorreuHtml = ExtreurFragmentHtml(html);
                        if (!string.IsNullOrWhiteSpace(_signaturaCorreuHtml))
                        {
                            _signaturaCorreuHtml = Aplicacion.Views.Email.GraphApiDraftHelper.ConvertirImagesLocalsABase64(_signaturaCorreuHtml);
                            Aplicacion.Views.Email.FirmaEmailHelper.MostrarHtmlAlWebBrowser(wbSignaturaPreview, _signaturaCorreuHtml);
                            System.Windows.MessageBox.Show("Firma pegada correctamente.", "Firma", System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Information);
                        }
                    }
                }
                else if (System.Windows.Clipboard.ContainsText())
                {
                    // Plain text is kept as it is and goes through the same image conversion and
                    // preview as HTML.
                    _signaturaCorreuHtml = System.Windows.Clipboard.GetText();
                    if (!string.IsNullOrWhiteSpace(_signaturaCorreuHtml))
                    {
                        _signaturaCorreuHtml = Aplicacion.Views.Email.GraphApiDraftHelper.ConvertirImagesLocalsABase64(_signaturaCorreuHtml);
                        Aplicacion.Views.Email.FirmaEmailHelper.MostrarHtmlAlWebBrowser(wbSignaturaPreview, _signaturaCorreuHtml);
                        System.Windows.MessageBox.Show("Firma pegada correctamente (texto plano).", "Firma", System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Information);
                    }
                }
                else
                {
                    // With neither HTML nor text on the clipboard, the current signature field is
                    // left unchanged.
                    System.Windows.MessageBox.Show("No se ha encontrado contenido HTML en el portapapeles. Copie la firma desde Outlook primero.", "Firma", System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Warning);
                }
            }
            catch (System.Exception ex)
            {
                // Any exception from the clipboard or the helpers ends up here; values assigned
                // before the failure stay assigned.
                System.Windows.MessageBox.Show("Error pegando la firma: " + ex.Message, "Error", System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Error);
            }
        }

        /// <summary>
        /// Unlike pasting, erasing also acts on the database at once, through EsborrarFirma with
        /// OAS.BaseDatos.
        /// </summary>
        private void btnEsborrarSignatura_Click(object sender, RoutedEventArgs e)
        {
            _signaturaCorreuHtml = string.Empty;
            Aplicacion.Views.Email.FirmaEmailHelper.EsborrarFirma(OAS.BaseDatos);
            // An empty HTML document blanks the preview.
            Aplicacion.Views.Email.FirmaEmailHelper.MostrarHtmlAlWebBrowser(wbSignaturaPreview, "<html><body></body></html>");
            System.Windows.MessageBox.Show("Firma borrada.", "Firma", System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Information);
        }

        #endregion

    }
}
