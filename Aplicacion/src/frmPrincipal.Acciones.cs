/*
 * Builds the main window for the chosen company and routes the user's actions to the document pane
 * that is active. Most ribbon handlers go through PantallaActiva and PasaAPantalla, which forward
 * a call only when the active screen implements the interface it needs, so a button on a screen
 * without it does nothing and shows no message. Menu buttons and the option search both end in
 * Presenter.MenuClick with a menu name, while F11 and the barcode reader also go to the active
 * screen. The theme, ribbon tab, printer, copies and print type are stored with
 * Funciones.SaveSetting and read back on load. A one-minute timer compares the service version
 * with the assembly version, and closing asks each open screen before it stops the timers and
 * clears the shared references.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using Aplicacion.Interfaces;
using Aplicacion.Presenters;
using Globales;
using Infragistics.Windows.DockManager;
using Infragistics.Windows.Ribbon;

namespace Aplicacion
{
    /// <summary>
    /// frmPrincipal: la ventana, la búsqueda de opciones del menú, el documento activo y los
    /// botones de la barra principal, que pasan su acción a la pantalla activa.
    /// </summary>
    public partial class frmPrincipal
    {
        /// <summary>
        /// Settings key used for every value this window saves or reads, and the first part of the
        /// window title.
        /// </summary>
        private const string NombreAplicacion = "Agrocoop";

        /// <summary>Ticks seguidos con una versión del servicio posterior que dan el aviso.</summary>
        private const int TicksAvisoVersion = 3;

        public frmPrincipal()
        {
            InitializeComponent();
            // Registers this instance in two static places. Window_Closed_1 clears them only if
            // they still point at this instance, so a newer frmPrincipal opened before this one
            // closes keeps its registration.
            Principal = this;
            OASView.principal = this;
            Presenter = new ApplicationPresenter(this);
            _Pistola = new Aplicacion.Extensions.PistolaManager();
            // A read goes to whichever screen is active when the read finishes. If no screen is
            // active, or the active screen is not IFormPistola, the text is dropped.
            _Pistola.LecturaTerminadaEvent += (s, e) => (PantallaActiva as IFormPistola)?.TratarTextoPistola(e.Content);
        }

        /// <summary>El lector de códigos de barras de la ventana, que manda sus lecturas a la pantalla activa.</summary>
        public Aplicacion.Extensions.PistolaManager Pistola
        {
            get { return _Pistola; }
        }

        /// <summary>La pantalla del documento activo, o null si no hay ninguno.</summary>
        private UserControl PantallaActiva
        {
            // Yields null if Host or ActiveDocument is null or the pane holds something other than
            // a UserControl. Every caller treats null as "no screen".
            get { return Host?.ActiveDocument?.Content as UserControl; }
        }

        /// <summary>Pasa la acción a la pantalla activa si es del tipo T.</summary>
        private void PasaAPantalla<T>(Action<T> accion) where T : class
        {
            // With no active screen, or a screen that is not a T, the action is skipped without
            // any message.
            if (PantallaActiva is T pantalla)
            {
                accion(pantalla);
            }
        }

        private void SetEstado(string texto)
        {
            txtStatusBar.Text = texto;
        }

        #region Ventana

        private void Window_Initialized(object sender, EventArgs e)
        {
            // Falls back to the database name when ParametrosGenerales or its company name is
            // null. The same fallback is repeated in lblEmpresa on Loaded.
            Title = NombreAplicacion + " - " + (OAS.ParametrosGenerales?.Sel_empresa_nombre ?? OAS.BaseDatos);
        }

        private void FrmPrincipal_Loaded(object sender, RoutedEventArgs e)
        {
            txtTitulo.Text = Title;
            lblEmpresa.Text = OAS.CodigoEmpresa + " - " + (OAS.ParametrosGenerales?.Sel_empresa_nombre ?? OAS.BaseDatos) +
                              "   " + OAS.Usuari?.Id_usuario;
            txtPlaceholderBusqueda.Text = "Buscar opción…";
            btnAvisoCiclico.Visibility = Visibility.Collapsed;
            barraPrincipalContextual.IsVisible = false;

            comboTemas.ItemsSource = Temas;
            // Both combos share the Temas array, and the stored value defaults to "Scenic". A
            // stored name that is not in Temas leaves the combo with no selection.
            comboTemas.SelectedItem = Funciones.GetSetting(NombreAplicacion, "OAS", "tema", "Scenic");
            comboTemasGrid.ItemsSource = Temas;
            comboTemasGrid.SelectedItem = Funciones.GetSetting(NombreAplicacion, "OAS", "temaGrid", "Scenic");

            var pestana = Funciones.GetSetting(NombreAplicacion, this.Name, Menu.Name);
            // Restores the tab saved by Menu_RibbonTabItemSelected. A missing or unknown name
            // leaves the ribbon on its default tab.
            var seleccionada = Menu.Tabs.FirstOrDefault(t => t.Name == pestana);
            if (seleccionada != null) Menu.SelectedTab = seleccionada;

            // A WinForms timer ticks on the UI thread, so CompruebaVersionServicio can show a
            // MessageBox directly. With 60000 ms and TicksAvisoVersion = 3, the warning comes
            // about three minutes after the service first reports a newer version.
            _timerVersionCheck = new System.Windows.Forms.Timer { Interval = 60000 };
            _timerVersionCheck.Tick += (s, a) => CompruebaVersionServicio();
            _timerVersionCheck.Start();

            // La pantalla inicial del usuario, si tiene una.
            var formularioInicial = OAS.Usuari?.GetAppUsuario(NombreAplicacion)?.Formulario_inicial;
            if (!string.IsNullOrWhiteSpace(formularioInicial))
            {
                // The result of MenuClick is ignored, so an initial form name the presenter does
                // not know opens nothing and shows no status message.
                Presenter.MenuClick(formularioInicial);
            }
        }

        /// <summary>
        /// Compara la versión del servicio con la de la aplicación. Tras TicksAvisoVersion ticks
        /// seguidos con una versión del servicio posterior avisa de que hay que salir y volver a
        /// entrar para actualizar.
        /// </summary>
        private void CompruebaVersionServicio()
        {
            try
            {
                // A null Uow gives a null version, which counts as "not newer" and resets the
                // counter.
                var versionServicio = OAS.Uow?.Version.GetVersion();
                var versionApp = System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.ToString();
                // Compara > 0 means the service version is later. The counter then goes 1, 2, 3 on
                // consecutive ticks, and any tick that is not later sets it back to 0.
                if (!string.IsNullOrEmpty(versionServicio) && Versiones.Compara(versionServicio, versionApp) > 0)
                {
                    _versionMismatchTicks++;
                }
                else
                {
                    _versionMismatchTicks = 0;
                }
                // Equality rather than >= shows the warning once per run of mismatches. Ticks 4, 5
                // and so on stay silent until a matching tick resets the counter and a new run
                // starts.
                if (_versionMismatchTicks == TicksAvisoVersion)
                {
                    SetEstado("Hay una versión nueva (" + versionServicio + ").");
                    MessageBox.Show(this, "El servidor tiene una versión nueva de la aplicación (" + versionServicio + ").\n\nGuarde su trabajo, salga y vuelva a entrar para actualizar.",
                        "Actualización", MessageBoxButton.OK, MessageBoxImage.Information);
                }
            }
            catch (Exception ex)
            {
                // A failed check only writes to the log and leaves the counter as it was.
                OAS.LogMessageToFile("[Versión] No se ha podido comprobar la versión del servicio: " + ex.Message);
            }
        }

        private void Window_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            // F11 is consumed only when the active screen implements IF11Lotes. Otherwise the key
            // carries on to the barcode handling and normal routing.
            if (e.Key == Key.F11 && PantallaActiva is IF11Lotes lotes)
            {
                e.Handled = true;
                lotes.ConsultaLote();
                return;
            }
            // Preview lets the reader see keystrokes before the focused control does. They are
            // passed on only while the active screen accepts barcode reads.
            if (PantallaActiva is IFormPistola)
            {
                _Pistola.TratarKeyDown(e);
            }
        }

        private void Window_closing(object sender, CancelEventArgs e)
        {
            // Once every screen has agreed, later Closing events skip the checks. MostrarEmpresas
            // also reads this flag to learn whether the close went ahead.
            if (_cerrandoEnCurso) return;
            foreach (var pantalla in Presenter.PantallasAbiertas())
            {
                // The first screen that refuses cancels the close, and the screens after it are
                // not asked.
                if (pantalla is IPuedeCerrarFormulario puede && !puede.PuedeCerrarFormulario())
                {
                    e.Cancel = true;
                    return;
                }
            }
            // Set only after every open screen has agreed, so a cancelled close leaves it false.
            _cerrandoEnCurso = true;
        }

        private void Window_Closed_1(object sender, EventArgs e)
        {
            // The null-conditional stops allow for timers that were never created.
            _timerVersionCheck?.Stop();
            _timerInventarioCiclico?.Stop();
            _timer?.Stop();
            // ToList takes a snapshot first, so the loop does not enumerate the presenter's
            // collection live while OnClose runs on each screen.
            foreach (var pantalla in Presenter.PantallasAbiertas().ToList())
            {
                (pantalla as IFormControl)?.OnClose();
            }
            // Clears the static references only if no later window has replaced them.
            if (ReferenceEquals(Principal, this)) Principal = null;
            if (ReferenceEquals(OASView.principal, this)) OASView.principal = null;
        }

        private void BtnMinimize_Click(object sender, RoutedEventArgs e)
        {
            WindowState = WindowState.Minimized;
        }

        private void BtnMaximize_Click(object sender, RoutedEventArgs e)
        {
            WindowState = WindowState == WindowState.Maximized ? WindowState.Normal : WindowState.Maximized;
        }

        private void BtnClose_Click(object sender, RoutedEventArgs e)
        {
            Close();
        }

        private void btnMinimizar_Click(object sender, RoutedEventArgs e)
        {
            // The second set of caption buttons shares the behaviour of the first set.
            BtnMinimize_Click(sender, e);
        }

        private void btnRestaurar_Click(object sender, RoutedEventArgs e)
        {
            BtnMaximize_Click(sender, e);
        }

        private void btnCerrar_Click(object sender, RoutedEventArgs e)
        {
            Close();
        }

        /// <summary>Vuelve a la elección de empresa: abre frmEmpresas y cierra esta ventana.</summary>
        private void MostrarEmpresas(object sender, RoutedEventArgs e)
        {
            // frmEmpresas is shown before Close because Close can be cancelled by a screen that
            // refuses.
            var empresas = new frmEmpresas { Icon = this.Icon };
            empresas.Show();
            Close();
            // After a cancelled close this window is still loaded and the flag is false, so the
            // new frmEmpresas is closed and the user stays in this company.
            if (IsLoaded && !_cerrandoEnCurso)
            {
                // El cierre se ha cancelado (una pantalla no se puede cerrar): sigue esta empresa.
                empresas.Close();
            }
        }

        private void popLines_LostFocus(object sender, RoutedEventArgs e)
        {
            popLines.IsOpen = false;
        }

        #endregion

        #region Menú

        /// <summary>
        /// Las entradas de las pestañas del menú y del menú de la aplicación abren la pantalla que
        /// nombran (ApplicationPresenter.MenuClick).
        /// </summary>
        private void MenuTablasClick(object sender, RoutedEventArgs e)
        {
            // The element's Name is the menu key. A button's x:Name must therefore match a name
            // MenuClick knows, and EjecutaOpcionBuscada relies on this by passing the ButtonTool
            // itself as sender.
            var nombre = ((FrameworkElement)sender).Name;
            if (!Presenter.MenuClick(nombre))
            {
                SetEstado("La opción «" + nombre + "» no está disponible.");
            }
        }

        private void Menu_RibbonTabItemSelected(object sender, Infragistics.Windows.Ribbon.Events.RibbonTabItemSelectedEventArgs e)
        {
            // The contextual main bar is never saved, so it is never restored as the starting tab
            // on the next load.
            if (e.NewSelectedRibbonTabItem != null && e.NewSelectedRibbonTabItem != barraPrincipal)
            {
                Funciones.SaveSetting(NombreAplicacion, this.Name, Menu.Name, e.NewSelectedRibbonTabItem.Name);
            }
        }

        /// <summary>La rueda del ratón sobre el menú no cambia de pestaña.</summary>
        private void Menu_PreviewMouseWheel(object sender, MouseWheelEventArgs e)
        {
            // Marking the wheel event as handled stops the ribbon from switching tabs while the
            // mouse is over it.
            e.Handled = true;
        }

        private void MenuAplicacion_OnOpening(object sender, Infragistics.Windows.Ribbon.Events.ToolOpeningEventArgs e)
        {
            // Resyncs the combos with the stored values each time the menu opens. Setting
            // SelectedItem fires SelectionChanged, which saves the same value again.
            comboTemas.SelectedItem = Funciones.GetSetting(NombreAplicacion, "OAS", "tema", "Scenic");
            comboTemasGrid.SelectedItem = Funciones.GetSetting(NombreAplicacion, "OAS", "temaGrid", "Scenic");
        }

        /// <summary>Los temas que se pueden elegir para la aplicación y para las rejillas.</summary>
        private static readonly string[] Temas = { "Scenic", "Office2k7Black", "Office2k7Blue", "Office2k7Silver", "Office2010Blue", "Onyx", "Aero", "Royale", "RoyaleStrong", "Windows7" };

        private void comboTemas_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // Only a string selection is saved. A cleared selection leaves the stored theme
            // unchanged.
            if (comboTemas.SelectedItem is string tema)
            {
                Funciones.SaveSetting(NombreAplicacion, "OAS", "tema", tema);
            }
        }

        private void comboTemasGrid_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (comboTemasGrid.SelectedItem is string tema)
            {
                Funciones.SaveSetting(NombreAplicacion, "OAS", "temaGrid", tema);
            }
        }

        #endregion

        #region Búsqueda de opciones

        /// <summary>
        /// Las entradas de las pestañas del menú cuyo nombre contiene el texto buscado (sin
        /// distinguir mayúsculas; los guiones bajos cuentan como espacios).
        /// </summary>
        private List<ButtonTool> BuscaOpciones(string texto)
        {
            // Underscores become spaces so the text can match a Name shown through NombreVisible.
            // For example, "alta cli" matches a button named alta_clientes that has no caption.
            var buscado = texto.Trim().Replace('_', ' ');
            // Flattens the groups of every tab and expands nested MenuTools through Herramientas.
            // Items that are not ButtonTools are dropped, and a button reachable in two places is
            // listed twice.
            return Menu.Tabs.SelectMany(t => t.RibbonGroups)
                .SelectMany(g => Herramientas(g.Items.Cast<object>()))
                .OfType<ButtonTool>()
                .Where(b => NombreVisible(b).IndexOf(buscado, StringComparison.OrdinalIgnoreCase) >= 0)
                .ToList();
        }

        private static IEnumerable<object> Herramientas(IEnumerable<object> elementos)
        {
            foreach (var elemento in elementos)
            {
                // A MenuTool is not yielded itself; only its leaves are, at any depth of nesting.
                if (elemento is MenuTool menu)
                {
                    foreach (var hijo in Herramientas(menu.Items.Cast<object>())) yield return hijo;
                }
                else
                {
                    yield return elemento;
                }
            }
        }

        private static string NombreVisible(ButtonTool boton)
        {
            // A non-blank Caption wins. Otherwise the Name with underscores turned into spaces is
            // shown and searched.
            return !string.IsNullOrWhiteSpace(boton.Caption) ? boton.Caption : boton.Name.Replace('_', ' ');
        }

        private void TxtBusquedaMenu_TextChanged(object sender, TextChangedEventArgs e)
        {
            var texto = txtBusquedaMenu.Text ?? "";
            // Any character, even a space, hides the placeholder.
            txtPlaceholderBusqueda.Visibility = texto.Length == 0 ? Visibility.Visible : Visibility.Collapsed;
            // Fewer than two non-blank characters close and empty the list. An empty search would
            // otherwise match every button, since IndexOf of "" is 0.
            if (texto.Trim().Length < 2)
            {
                popupBusquedaMenu.IsOpen = false;
                lstBusquedaMenu.ItemsSource = null;
                return;
            }
            var encontradas = BuscaOpciones(texto);
            // Each row keeps its ButtonTool in Tag, and EjecutaOpcionBuscada reads it back from
            // there.
            lstBusquedaMenu.ItemsSource = encontradas.Select(b => new ListBoxItem { Content = NombreVisible(b), Tag = b }).ToList();
            // The list is replaced even when there are no matches, but the popup opens only when
            // there is at least one.
            popupBusquedaMenu.IsOpen = encontradas.Count > 0;
        }

        private void TxtBusquedaMenu_GotFocus(object sender, RoutedEventArgs e)
        {
            txtBusquedaMenu.SelectAll();
            // Reopens the previous results on focus, as long as the last search left any.
            popupBusquedaMenu.IsOpen = lstBusquedaMenu.Items.Count > 0;
        }

        private void TxtBusquedaMenu_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            switch (e.Key)
            {
                case Key.Down:
                    if (lstBusquedaMenu.Items.Count > 0)
                    {
                        // The row's container may not be generated yet. In that case the selection
                        // is still set, but focus stays in the text box.
                        lstBusquedaMenu.SelectedIndex = 0;
                        (lstBusquedaMenu.ItemContainerGenerator.ContainerFromIndex(0) as ListBoxItem)?.Focus();
                        e.Handled = true;
                    }
                    break;
                case Key.Enter:
                    if (lstBusquedaMenu.Items.Count > 0)
                    {
                        // Enter in the text box runs the first match, whatever is selected in the
                        // list.
                        EjecutaOpcionBuscada(lstBusquedaMenu.Items[0] as ListBoxItem);
                        e.Handled = true;
                    }
                    break;
                case Key.Escape:
                    // Escape in the text box closes the popup and clears the text.
                    CierraBusqueda();
                    e.Handled = true;
                    break;
            }
        }

        private void LstBusquedaMenu_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Enter)
            {
                EjecutaOpcionBuscada(lstBusquedaMenu.SelectedItem as ListBoxItem);
                e.Handled = true;
            }
            else if (e.Key == Key.Escape)
            {
                // Escape in the list closes it but keeps the typed text and returns focus to the
                // box.
                popupBusquedaMenu.IsOpen = false;
                txtBusquedaMenu.Focus();
                e.Handled = true;
            }
        }

        private void LstBusquedaMenu_MouseUp(object sender, MouseButtonEventArgs e)
        {
            // Runs the current selection. A click that leaves no item selected does nothing.
            EjecutaOpcionBuscada(lstBusquedaMenu.SelectedItem as ListBoxItem);
        }

        private void EjecutaOpcionBuscada(ListBoxItem elemento)
        {
            if (elemento?.Tag is ButtonTool boton)
            {
                // Clearing the text fires TextChanged, which also empties the list before the menu
                // option opens.
                CierraBusqueda();
                // MenuTablasClick reads only the sender, so a blank RoutedEventArgs is enough.
                MenuTablasClick(boton, new RoutedEventArgs());
            }
        }

        private void CierraBusqueda()
        {
            popupBusquedaMenu.IsOpen = false;
            txtBusquedaMenu.Text = "";
        }

        #endregion

        #region Documento activo

        private void Host_ActiveDocumentChanged(object sender, RoutedPropertyChangedEventArgs<ContentPane> e)
        {
            var pantalla = e.NewValue?.Content as UserControl;
            // The contextual bar is shown only while a UserControl pane is active.
            barraPrincipalContextual.IsVisible = pantalla != null;
            // The pane Header is shown only when it is a string; any other header gives an empty
            // status bar.
            txtStatusBar.Text = e.NewValue?.Header as string ?? "";
            // RefrescaGridsPantalla is called even with null, so it must accept having no screen.
            RefrescaGridsPantalla(pantalla);
            if (pantalla == null)
            {
                // With no screen, the field-design buttons are refreshed for null and the screen
                // hooks are skipped.
                RefrescaBotonesDisenoCampos(null);
                return;
            }
            (pantalla as IFormControlBarraPrincipal)?.ConfiguraBarraHerramientas();
            (pantalla as IFormControl)?.ControlActivado();
            RefrescaBotonesDisenoCampos(pantalla);
        }

        /// <summary>Vuelve a cargar los datos de la pantalla activa.</summary>
        private void ButtonRecargarOnClick(object sender, RoutedEventArgs e)
        {
            // Reloads the data of an IFormControl screen; other screens ignore the button.
            PasaAPantalla<IFormControl>(p => p.IniciaDatos());
        }

        #endregion

        #region Barra principal

        /// <summary>
        /// Every forwarded action passes the ribbon button as sender and null event arguments, so
        /// the screen handlers must not read e.
        /// </summary>
        private void btnNuevo_Click(object sender, RoutedEventArgs e) => PasaAPantalla<IFormControl>(p => p.Nuevo(sender, null));

        private void btnEditar_Click(object sender, RoutedEventArgs e) => PasaAPantalla<IFormControl>(p => p.Editar(sender, null));

        private void btnGuardar_Click(object sender, RoutedEventArgs e) => PasaAPantalla<IFormControl>(p => p.Guardar(sender, null));

        private void btnGuardarYContinuar_Click(object sender, RoutedEventArgs e) => PasaAPantalla<IGuardarContinuar>(p => p.GuardarYContinuar(sender, null));

        private void btnCancelar_Click(object sender, RoutedEventArgs e) => PasaAPantalla<IFormControl>(p => p.Cancelar(sender, null));

        private void btnBorrar_Click(object sender, RoutedEventArgs e) => PasaAPantalla<IFormControl>(p => p.Borrar(sender, null));

        private void btnDuplicar_Click(object sender, RoutedEventArgs e) => PasaAPantalla<IFormControl>(p => p.Duplicar(sender, null));

        private void btnAbono_Click(object sender, RoutedEventArgs e) => PasaAPantalla<IAbono>(p => p.Abono(sender, null));

        private void btnAnularRestante_Click(object sender, RoutedEventArgs e) => PasaAPantalla<IBotonAnularRestante>(p => p.AnularRestante(sender, null));

        private void btnDesAnularRestante_Click(object sender, RoutedEventArgs e) => PasaAPantalla<IBotonDesAnularRestante>(p => p.DesAnularRestante(sender, null));

        private void btnImprimirGrid_Click(object sender, RoutedEventArgs e) => PasaAPantalla<IFormControl>(p => p.ImprimirGrid(sender, null));

        private void btnExportarExcel_Click(object sender, RoutedEventArgs e) => PasaAPantalla<IFormControl>(p => p.ExportarExcel(sender, null));

        private void btnMailing_Click(object sender, RoutedEventArgs e) => PasaAPantalla<IMailing>(p => p.Mailing(sender, null));

        private void btnMailJet_Click(object sender, RoutedEventArgs e) => PasaAPantalla<IMailJet>(p => p.MailJet(sender, null));

        private void btnExportarCombinarWord_Click(object sender, RoutedEventArgs e) => PasaAPantalla<IBotonExportarCombinarWord>(p => p.ExportarCombinarWord(sender, null));

        private void btnExportarCubo_Click(object sender, RoutedEventArgs e) => PasaAPantalla<IBotonExportarCubo>(p => p.ExportarCubo(sender, null));

        private void btnPowerBI_Click(object sender, RoutedEventArgs e) => PasaAPantalla<IBotonPowerBI>(p => p.PowerBI(sender, null));

        private void btnExportarPdf_Click(object sender, RoutedEventArgs e) => PasaAPantalla<IFormControl>(p => p.ExportarXPS(sender, null));

        private void btnExportarPdftoPath_Click(object sender, RoutedEventArgs e) => PasaAPantalla<IExportarPdftoPath>(p => p.ExportarPdftoPath(sender, null));

        private void btnImprimirReporte_Click(object sender, RoutedEventArgs e) => PasaAPantalla<IFormControl>(p => p.Imprimir(sender, null));

        private void btnReportePdfPorEmail_Click(object sender, RoutedEventArgs e) => PasaAPantalla<IReportePdfPorEmail>(p => p.ReportePdfPorEmail(sender, null));

        private void btnFirmar_Click(object sender, RoutedEventArgs e) => PasaAPantalla<IFirmar>(p => p.Firmar(sender, null));

        private void btnFirmarDigitalmente_Click(object sender, RoutedEventArgs e) => PasaAPantalla<IFirmarDigitalmente>(p => p.FirmarDigitalmente(sender, null));

        private void btnLinkFactura_Click(object sender, RoutedEventArgs e) => PasaAPantalla<ILinkFactura>(p => p.LinkFactura(sender, null));

        private void btnActualizacionMasiva_Click(object sender, RoutedEventArgs e) => PasaAPantalla<IActMasiva>(p => p.ActualizacionMasiva(sender, null));

        private void btnAñadirDoc_Click(object sender, RoutedEventArgs e)
        {
            PasaAPantalla<IAñadirDocumento>(p =>
            {
                // The screen decides through AdmiteAñadirDocumento whether the document can take
                // an attachment now. If it says no, the click does nothing.
                if (p.AdmiteAñadirDocumento) p.AñadirDocumento();
            });
        }

        /// <summary>
        /// The IOps actions take no sender or arguments; the screen works on its own current order.
        /// </summary>
        private void btnCrearOp_Click(object sender, RoutedEventArgs e) => PasaAPantalla<IOps>(p => p.CrearOp());

        private void btnLanzarOp_Click(object sender, RoutedEventArgs e) => PasaAPantalla<IOps>(p => p.LanzarOp());

        private void btnCerrarOp_Click(object sender, RoutedEventArgs e) => PasaAPantalla<IOps>(p => p.CerrarOp());

        private void btnAnularRestanteOp_Click(object sender, RoutedEventArgs e) => PasaAPantalla<IOps>(p => p.AnularRestanteOp());

        private void btnBorrarLanzamiento_Click(object sender, RoutedEventArgs e) => PasaAPantalla<IOps>(p => p.BorrarLanzamiento());

        private void btnBorrarCierre_Click(object sender, RoutedEventArgs e) => PasaAPantalla<IOps>(p => p.BorrarCierre());

        private void btnImprimirPropuesta_Click(object sender, RoutedEventArgs e) => PasaAPantalla<IOps>(p => p.ImprimirPropuesta());

        private void btnImprimirLanzamiento_Click(object sender, RoutedEventArgs e) => PasaAPantalla<IOps>(p => p.ImprimirLanzamiento());

        private void btnImprimirCierre_Click(object sender, RoutedEventArgs e) => PasaAPantalla<IOps>(p => p.ImprimirCierre());

        #endregion

        #region DECA

        /// <summary>
        /// El estado del DECA del documento de la pantalla activa, o null (con el motivo en la barra
        /// de estado) si la pantalla no tiene DECA o el documento aún no tiene ninguno.
        /// </summary>
        private BelteFen.DecaEstadoDto EstadoDecaActivo()
        {
            // The is-pattern assigns deca only on a match, and short-circuiting means
            // DecaDisponible is read only then.
            if (!(PantallaActiva is IDeca deca) || !deca.DecaDisponible)
            {
                SetEstado("La pantalla activa no tiene documento con DECA.");
                return null;
            }
            var documento = deca.DecaDocumento;
            // The service reply counts as "no DECA" when it is null or when its Id is Guid.Empty.
            var estado = OAS.Uow.Deca.Estado(documento.tipoDocDeca, documento.centroDeca, documento.numeroDeca);
            if (estado == null || estado.Id == Guid.Empty)
            {
                SetEstado("El documento " + documento.centroDeca + "-" + documento.numeroDeca + " no tiene DECA.");
                return null;
            }
            return estado;
        }

        private void btnDecaVer_Click(object sender, RoutedEventArgs e)
        {
            var estado = EstadoDecaActivo();
            if (estado == null) return;
            // The upload date and the last upload error are added only when they have a value.
            MessageBox.Show(this,
                "DECA nº " + estado.Numero_deca + " (versión " + estado.Version_actual + ")\n" +
                "Emitido: " + estado.Fecha_emision.ToString("dd/MM/yyyy HH:mm") + "\n" +
                "Estado: " + estado.Estado_texto + "\n" +
                "Subida: " + estado.Estado_subida_texto +
                (estado.Fecha_subida.HasValue ? " (" + estado.Fecha_subida.Value.ToString("dd/MM/yyyy HH:mm") + ")" : "") +
                (string.IsNullOrEmpty(estado.Ultimo_error_subida) ? "" : "\nÚltimo error: " + estado.Ultimo_error_subida),
                "DECA", MessageBoxButton.OK, MessageBoxImage.Information);
        }

        private void btnDecaImprimir_Click(object sender, RoutedEventArgs e)
        {
            var estado = EstadoDecaActivo();
            if (estado == null) return;
            var pdf = OAS.Uow.Deca.DescargarPdf(estado.Id);
            // A null or zero-length download is reported as a failure and nothing is written.
            if (pdf == null || pdf.Length == 0)
            {
                MessageBox.Show(this, "No se ha podido descargar el DECA.", "DECA", MessageBoxButton.OK, MessageBoxImage.Warning);
                return;
            }
            // For example, DECA number 125 becomes DECA_125.pdf in the temp folder. An earlier
            // file with that name is overwritten.
            var fichero = Path.Combine(Path.GetTempPath(), "DECA_" + estado.Numero_deca + ".pdf");
            File.WriteAllBytes(fichero, pdf);
            // UseShellExecute opens the file with whatever program the PC associates with PDF.
            Process.Start(new ProcessStartInfo(fichero) { UseShellExecute = true });
        }

        private void btnDecaReintentar_Click(object sender, RoutedEventArgs e)
        {
            var estado = EstadoDecaActivo();
            if (estado == null) return;
            var resp = OAS.Uow.Deca.ReintentarSubida(estado.Id);
            // A null reply and a reply with Error set both count as failure. One test chooses both
            // the text and the icon.
            MessageBox.Show(this, resp == null || resp.Error ? "No se ha podido reintentar la subida del DECA." : "Subida del DECA reintentada.",
                "DECA", MessageBoxButton.OK, resp == null || resp.Error ? MessageBoxImage.Warning : MessageBoxImage.Information);
        }

        private void btnDecaAnular_Click(object sender, RoutedEventArgs e)
        {
            var estado = EstadoDecaActivo();
            if (estado == null) return;
            var motivo = Microsoft.VisualBasic.Interaction.InputBox("Motivo de la anulación del DECA nº " + estado.Numero_deca + ":", "Anular DECA");
            // InputBox returns an empty string on Cancel, so cancelling and a blank reason both
            // stop before the service is called.
            if (string.IsNullOrWhiteSpace(motivo)) return;
            var resp = OAS.Uow.Deca.Anular(estado.Id, motivo);
            MessageBox.Show(this, resp == null || resp.Error ? "No se ha podido anular el DECA." : "DECA anulado.",
                "DECA", MessageBoxButton.OK, resp == null || resp.Error ? MessageBoxImage.Warning : MessageBoxImage.Information);
        }

        private void btnDecaHistorico_Click(object sender, RoutedEventArgs e)
        {
            var estado = EstadoDecaActivo();
            if (estado == null) return;
            var detalle = OAS.Uow.Deca.Detalle(estado.Id);
            // The history is shown as indented JSON of whatever the service returned.
            MessageBox.Show(this, detalle == null ? "El DECA no tiene histórico." : Newtonsoft.Json.JsonConvert.SerializeObject(detalle, Newtonsoft.Json.Formatting.Indented),
                "Histórico del DECA nº " + estado.Numero_deca, MessageBoxButton.OK, MessageBoxImage.Information);
        }

        #endregion

        #region Impresión

        /// <summary>Las impresoras instaladas en el PC; la elegida se guarda por usuario.</summary>
        private void grupoImpresion_Loaded(object sender, RoutedEventArgs e)
        {
            // InstalledPrinters is a non-generic collection, so it is cast to string to get a
            // list.
            var impresoras = System.Drawing.Printing.PrinterSettings.InstalledPrinters.Cast<string>().ToList();
            itProviderImpresora.ItemsSource = impresoras;
            var guardada = Funciones.GetSetting(NombreAplicacion, this.Name, cboImpresora.Name);
            // The missing-printer notice appears once for this window instance, however many times
            // the group is loaded.
            if (!string.IsNullOrEmpty(guardada) && !impresoras.Contains(guardada) && !_avisoImpresorasNoDisponiblesMostrado)
            {
                _avisoImpresorasNoDisponiblesMostrado = true;
                SetEstado("La impresora «" + guardada + "» no está disponible en este PC.");
            }
            // A saved printer that is not installed here falls back to the PC's default printer,
            // for example when the setting came from another machine.
            cboImpresora.Value = impresoras.Contains(guardada) ? guardada : new System.Drawing.Printing.PrinterSettings().PrinterName;
            // Copies are stored and read as a string, with "1" when nothing is saved.
            txtCopiasEditor.Value = Funciones.GetSetting(NombreAplicacion, this.Name, txtCopiasEditor.Name, "1");
        }

        private void cboImpresora_ValueChanged(object sender, RoutedPropertyChangedEventArgs<object> e)
        {
            // Empty or non-string values are not saved, so clearing the box keeps the stored
            // printer.
            if (cboImpresora.Value is string impresora && impresora.Length > 0)
            {
                Funciones.SaveSetting(NombreAplicacion, this.Name, cboImpresora.Name, impresora);
            }
        }

        private void cboImpresora_SelectedItemChanged(object sender, RoutedPropertyChangedEventArgs<object> e)
        {
            SetEstado(cboImpresora.SelectedItem is string impresora ? "Impresora: " + impresora : "");
        }

        private void btnConfiguraImpresora_Click(object sender, RoutedEventArgs e)
        {
            var dialogo = new System.Windows.Forms.PrintDialog
            {
                PrinterSettings = new System.Drawing.Printing.PrinterSettings(),
                UseEXDialog = true
            };
            // Opens the dialog on the printer currently chosen, or on the PC default when none is
            // chosen.
            if (cboImpresora.Value is string impresora && impresora.Length > 0)
            {
                dialogo.PrinterSettings.PrinterName = impresora;
            }
            if (dialogo.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                // Setting Value fires cboImpresora_ValueChanged, which saves the printer. Copies
                // have no such handler, so they are saved here.
                cboImpresora.Value = dialogo.PrinterSettings.PrinterName;
                txtCopiasEditor.Value = dialogo.PrinterSettings.Copies.ToString();
                Funciones.SaveSetting(NombreAplicacion, this.Name, txtCopiasEditor.Name, dialogo.PrinterSettings.Copies.ToString());
            }
        }

        #endregion

        #region Acciones que se pasan a la pantalla activa

        private void btnPatron_Click(object sender, RoutedEventArgs e) => PasaAPantalla<IGuardarPatron>(p => p.GuardarPatron());

        private void btnConvertirAPedidoProveedor_Click(object sender, RoutedEventArgs e) => PasaAPantalla<IDocumentoConvertible>(p => p.Convertir(TipoDocumentoEnum.PedidoCompra));

        private void btnConvertirAPedidoCliente_Click(object sender, RoutedEventArgs e) => PasaAPantalla<IDocumentoConvertible>(p => p.Convertir(TipoDocumentoEnum.PedidoVenta));

        private void btnConvertirAAlbaranEntrada_Click(object sender, RoutedEventArgs e) => PasaAPantalla<IDocumentoConvertible>(p => p.Convertir(TipoDocumentoEnum.AlbaranCompra));

        private void btnConvertirAAlbaranSalida_Click(object sender, RoutedEventArgs e) => PasaAPantalla<IDocumentoConvertible>(p => p.Convertir(TipoDocumentoEnum.AlbaranVenta));

        private void btnConvertirAFacturaRecibida_Click(object sender, RoutedEventArgs e) => PasaAPantalla<IDocumentoConvertible>(p => p.Convertir(TipoDocumentoEnum.FacturaCompra));

        private void btnConvertirAFacturaExpedida_Click(object sender, RoutedEventArgs e) => PasaAPantalla<IDocumentoConvertible>(p => p.Convertir(TipoDocumentoEnum.FacturaVenta));

        /// <summary>
        /// Converts to the next type in the document chain of the current document. Null means
        /// there is no next step, and nothing happens.
        /// </summary>
        private void btnPedAlbFac_Click(object sender, RoutedEventArgs e) => PasaAPantalla<IDocumentoConvertible>(p => { var siguiente = Model.ConversorDocumentos.SiguienteEnCadena(p.TipoDocumento); if (siguiente.HasValue) p.Convertir(siguiente.Value); });

        private void btnConvertirAHojaCarga_Click(object sender, RoutedEventArgs e) => PasaAPantalla<IDocumentoConvertible>(p => p.Convertir(TipoDocumentoEnum.HojaCarga));

        private void btnOrdenProduccion_Click(object sender, RoutedEventArgs e) => PasaAPantalla<IDocumentoConvertible>(p => p.Convertir(TipoDocumentoEnum.Op));

        /// <summary>
        /// Vuelve a los paneles originales: borra PaneConfig.xml (lo que edita ctlConfiguracionPaneles)
        /// y cada pantalla de documentos genera de nuevo su configuración original al abrirse.
        /// </summary>
        private void btnResetPanelesOriginales_Click(object sender, RoutedEventArgs e)
        {
            // The name is joined by plain concatenation, so PathAplicacion must end with a
            // separator.
            var fichero = Funciones.PathAplicacion() + "PaneConfig.xml";
            // With no file there is nothing to reset, and the method returns without asking.
            if (!File.Exists(fichero) || MessageBox.Show(this, "¿Volver a la configuración original de los paneles?", "Paneles",
                    MessageBoxButton.YesNo, MessageBoxImage.Question) != MessageBoxResult.Yes) return;
            File.Delete(fichero);
            SetEstado("Configuración original de los paneles restaurada: se aplica al abrir cada pantalla.");
        }

        /// <summary>El aviso de inventario cíclico: los inventarios cíclicos pendientes del usuario.</summary>
        private void BtnAvisoCiclico_Click(object sender, RoutedEventArgs e)
        {
            var pendientes = OAS.Uow.Inventario.Ciclico_GetPendientes(OAS.Usuari?.Id_usuario);
            // Lines left = Num_lineas - Num_lineas_contadas. For example, 10 lines with 4 counted
            // show "6 de 10 líneas por contar".
            MessageBox.Show(this, pendientes.Count == 0 ? "No tiene inventarios cíclicos pendientes." : "Inventarios cíclicos pendientes:\n" +
                string.Join("\n", pendientes.Select(p => p.Serie + "/" + p.Numero + " " + p.Desc_centro + ": " +
                    (p.Num_lineas - p.Num_lineas_contadas) + " de " + p.Num_lineas + " líneas por contar")),
                "Inventario cíclico", MessageBoxButton.OK, MessageBoxImage.Information);
        }

        /// <summary>
        /// La ayuda del portal de soporte para la pantalla activa, que se busca por la entrada del
        /// menú que la abrió.
        /// </summary>
        private void BtnAyudaContextual_Click(object sender, RoutedEventArgs e)
        {
            // The key comes from the MenuName of an IFormControl screen. With no such screen, or a
            // name that has no key, the status bar asks the user to open one.
            var clave = Model.AyudaContextual.ClaveDe((PantallaActiva as IFormControl)?.MenuName);
            if (string.IsNullOrEmpty(clave))
            {
                SetEstado("Abra una pantalla para ver su ayuda.");
                return;
            }
            // Abrir is async void, so this returns before the link is fetched. Its errors show up
            // in Abrir's own message box.
            Views.Ayuda.frmAyudaContextual.Abrir(Model.AyudaContextual.RutaDe(clave));
        }

        /// <summary>El tipo de impresión elegido se guarda por usuario.</summary>
        private void cboTipoImpresion_ValueChanged(object sender, RoutedPropertyChangedEventArgs<object> e)
        {
            if (cboTipoImpresion.Value != null)
            {
                // Any non-null value is saved as its ToString text.
                Funciones.SaveSetting(NombreAplicacion, this.Name, cboTipoImpresion.Name, cboTipoImpresion.Value.ToString());
            }
        }

        #endregion

        #region Consulta directa

        /// <summary>
        /// Pasa la consulta directa de la barra de estado a la parte de arriba de la ventana, o
        /// de arriba a la barra de estado.
        /// </summary>
        public void ConsultaDirectaAlternarUbicacion()
        {
            // ucConsultaDirecta is a single instance that moves between two hosts.
            if (contenedorConsultaDirectaArriba.Content == ucConsultaDirecta)
            {
                // A WPF element can have only one parent, so it is removed from the old host
                // before it is placed in the new one.
                contenedorConsultaDirectaArriba.Content = null;
                statusBarItemConsultaDirecta.Content = ucConsultaDirecta;
            }
            else
            {
                statusBarItemConsultaDirecta.Content = null;
                contenedorConsultaDirectaArriba.Content = ucConsultaDirecta;
            }
        }

        /// <summary>Pone el artículo en la consulta directa de la ventana.</summary>
        public void ConsultaDirectaSetArticulo(string articulo)
        {
            // Updates only the shared instance, wherever it is currently docked.
            ucConsultaDirecta.setArticulo(articulo);
        }

        /// <summary>
        /// Abre la pantalla en una pestaña del área de documentos con su entrada del menú. Sin
        /// seleccionarla, la pestaña activa antes sigue activa.
        /// </summary>
        public ContentPane AddPanel(string menuName, UserControl control, string titulo, bool selectPanel = true, bool IsMaximized = false)
        {
            // Captured before the call because AgregaControlATabYEnfoca focuses the new pane.
            var anterior = Host.ActiveDocument;
            var panel = Presenter.AgregaControlATabYEnfoca(menuName, control, titulo);
            // Reactivating the previous pane undoes that focus. With no previous document, the new
            // pane stays active.
            if (!selectPanel) anterior?.Activate();
            return panel;
        }

        #endregion
    }
}
