/*
 * Edits forecast versions of one kind (sales, purchases, harvest or production, fixed at
 * construction) through two tabs: a list of versions and a detail tab with the open version's
 * header and its lines, each with monthly periods and distribution shares. State lives in a
 * PrevisionesVersionesModel, and every version action calls OAS.Uow.PrevisionesVersiones, then
 * reloads the list and reopens the version through AbrirVersion. Lines are edited either in a grid
 * or in a one-line form, and _lineaActiva and _lineaCambiada decide which line is sent to the
 * server and when. A line is saved when the user leaves it, switches mode, changes tab, saves or
 * changes state, and server conflicts go through ResuelveConflicto. _cargando must be set around
 * any repaint from the model so that control change handlers do not write the values back. Panel
 * layout choices are kept per user in a small XML file.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
using System.Xml.Linq;
using Aplicacion.Controls;
using Aplicacion.Mensajes;
using Aplicacion.Model;
using BelteFen;
using GlobalesClientes;
using Infragistics.Windows;
using Infragistics.Windows.DataPresenter;
using Infragistics.Windows.DataPresenter.Events;
using Infragistics.Windows.Editors;

namespace Aplicacion.Views
{
    /// <summary>
    /// Previsiones por versiones (ventas, compras, cosecha o producción según el Tipo): la lista
    /// de versiones, la cabecera de la abierta y sus líneas, con meses y repartos.
    /// </summary>
    public partial class ctlPrevisionesVersiones : UserControl, IFormControlBarraPrincipal
    {
        /// <summary>
        /// Maintenance state holder behind the main toolbar. The constructor puts it in CONSULTA,
        /// and AplicaBarra then moves it between CONSULTA and EDITANDO.
        /// </summary>
        private readonly FlagEstadoMantenimiento ESTADO =
            new FlagEstadoMantenimiento(true, true, true, true, true, true, true);

        private string _menuName;

        public string MenuName
        {
            get { return _menuName; }
            // Besides storing the name, calls EstadoCambiado on ESTADO. AplicaSeguridad sets this
            // property before passing the same name to ESTADO.AplicaSeguridad.
            set { _menuName = value; ESTADO.EstadoCambiado(); }
        }

        /// <summary>
        /// Holds Tipo, the loaded Versiones, the open VersionActual and its Lineas. IniciaDatos
        /// binds the versions grid, the lines grid and the navigation list to these collections
        /// once.
        /// </summary>
        private readonly PrevisionesVersionesModel _model = new PrevisionesVersionesModel();

        /// <summary>Línea que se está editando.</summary>
        private PrevisionLineaGuardarDto _lineaActiva;

        /// <summary>Última línea guardada con éxito: de ella salen los campos marcados en «Mantener al crear una línea nueva».</summary>
        private PrevisionLineaGuardarDto _ultimaGuardada;

        /// <summary>Para no reaccionar a los eventos mientras se pinta la ficha desde el modelo.</summary>
        private bool _cargando;

        /// <summary>
        /// True while SeñalaEnLista moves the navigation list's selection, so
        /// LstNavLineas_SelectionChanged does not take that change for the user picking another
        /// line.
        /// </summary>
        private bool _sincronizandoNav;

        /// <summary>Lo que se arrastra con «Copiar líneas»: clones sueltos de las líneas de origen.</summary>
        private static List<PrevisionLineaGuardarDto> _lineasCopiadas;
        /// <summary>De qué tipo de versión se han copiado las líneas: los datos que no corresponden al tipo de destino se quitan al pegar.</summary>
        private static PrevisionTipoEnum _tipoLineasCopiadas;

        /// <summary>
        /// True while PonContextoFicha swaps the form's DataContext, so cboPatronLinea_ValueChanged
        /// ignores values pushed by the binding and does not clear the line's template.
        /// </summary>
        private bool _pintandoFicha;
        /// <summary>
        /// The line whose PropertyChanged is currently subscribed. It is kept so ObservaLinea can
        /// detach the handler before observing the next line.
        /// </summary>
        private PrevisionLineaGuardarDto _lineaObservada;
        /// <summary>
        /// Set by user edits on the observed line, by grid cell edits and by month edits, and reset
        /// by ObservaLinea. When it is false, GuardarLineaActiva does not send an already saved
        /// line to the server unless its distribution shares changed.
        /// </summary>
        private bool _lineaCambiada;
        /// <summary>
        /// Stays false until AplicaPreferenciaDetalleGrid has applied the stored state. Until then,
        /// expander events raised by setting IsExpanded do not overwrite the stored preference.
        /// </summary>
        private bool _preferenciasListas;
        /// <summary>
        /// Set only at the end of a load that completed, so an exception inside IniciaDatos leaves
        /// it false and the next Loaded tries again.
        /// </summary>
        private bool _datosIniciados;
        /// <summary>
        /// Height of the detail row under the grid while it is expanded. It starts at 380 px and is
        /// replaced by a stored preference of at least 150, by the height held when the row is
        /// collapsed, or by a splitter drag.
        /// </summary>
        private GridLength _altoDetalleGrid = new GridLength(380);

        /// <summary>
        /// Without an argument the control works on sales forecasts.
        /// </summary>
        public ctlPrevisionesVersiones() : this(PrevisionTipoEnum.Ventas)
        {
        }

        /// <param name="tipo">Tipo de previsión.</param>
        public ctlPrevisionesVersiones(PrevisionTipoEnum tipo)
        {
            InitializeComponent();
            // The toolbar is configured before the type is set, and the type is set before
            // anything reads the Admite… properties, which all depend on _model.Tipo.
            MyAppCommands.ConfiguraBarraHerramientas(this);
            _model.Tipo = tipo;
            // Gives the lines grid a name that differs per type, for example
            // "PrevisionesVersiones_lineas_Compras" for purchases.
            gridLineas.NombreFormal = "PrevisionesVersiones_lineas_" + tipo.ToString();
            // The control opens in consultation state. AplicaBarra switches it to EDITANDO only in
            // the detail tab with an editable version.
            ESTADO.Flag = Globales.EnumFlagsEstadoMantenimiento.CONSULTA;

            // Data is loaded on Loaded and not in the constructor, so the named elements and the
            // grid field layout exist. Loaded fires again each time the control is re-attached to
            // the visual tree; once the data is loaded, that no longer reloads it, so unsaved edits
            // stay. The reload button still calls IniciaDatos.
            Loaded += (s, e) => { if (!_datosIniciados) IniciaDatos(); };
        }

        //_______ EVENTOS DE LA PANTALLA _______

        //-----------LOAD-----------
        public void AplicaSeguridad(string menuName)
        {
            // The property is set first, because its setter already calls EstadoCambiado before
            // ESTADO applies the security for that menu.
            MenuName = menuName;
            ESTADO.AplicaSeguridad(menuName);
        }

        // ___________________________ INICIAR DATOS _______________________
        /// <summary>
        /// En esta función se inician todos los datos
        /// </summary>
        public void IniciaDatos()
        {
            // Guards against re-entry while a load is running.
            if (_cargando) return;
            // Holding _cargando for the whole load makes the combo ValueChanged and
            // SelectedItemChanged handlers return early while the screen is filled.
            _cargando = true;
            try
            {
                // Combos come first: PintaCabecera looks up the header's exercise and campaign
                // among their ItemsSource items, and AplicaPatronLinea casts the pattern and
                // template sources to lists.
                CargarCombos();

                gridVersiones.DataSource = _model.Versiones;
                gridLineas.DataSource = _model.Lineas;
                lstNavLineas.ItemsSource = _model.Lineas;
                // Columns depend on the grid's first field layout. Campo returns null while no
                // layout exists, so Visible and Etiqueta then do nothing; this is why loading
                // waits for Loaded.
                AplicaColumnasPorTipo();
                AplicaChecksPorTipo();

                // Tab index 1 is the one-line form and 0 is the grid; the mode stored in the
                // user's preferences is restored here.
                TabLineas.SelectedIndex = PreferenciaModoFicha() ? 1 : 0;
                SincronizaSelectorModo();
                // Reads the stored height and open state of the detail row under the grid. After
                // this call, opening or collapsing that row is saved again.
                AplicaPreferenciaDetalleGrid();

                // Runs after the line tab index is restored, so the shared months-and-shares panel
                // is placed in the expander of the active mode.
                ColocaMesesYRepartos();
                PintaCabecera();
                PintaTotales();
                _datosIniciados = true;
            }
            finally
            {
                _cargando = false;
            }
        }

        public void ControlActivado()
        {
            // Each time the control is activated, the toolbar is rebuilt and changes saved
            // elsewhere in the open version's lines are pulled in without a message.
            AplicaBarra();
            RefrescarCambios(false);
        }

        public void OnClose()
        {
        }

        public void ConfiguraBarraHerramientas()
        {
            MyAppCommands.ConfiguraBarraHerramientas(this);
        }

        //--------BOTONES----------

        public void Guardar(object sender, ExecutedRoutedEventArgs e)
        {
            //pasa a modo lectura primero para tener en cuenta todas las modificaciones del registro        
            gridLineas.ExecuteCommand(DataPresenterCommands.EndEditModeAndAcceptChanges);
            // Moves focus out of the line form so bound controls write what was typed, then saves
            // the line before the header. GuardarCabecera ends in AbrirVersion, which calls
            // _model.CargarVersion and resets _lineaActiva, so a line edit still pending at that
            // point would be lost.
            ConfirmaEdicionFicha();
            GuardarLineaActiva();
            GuardarCabecera();
        }

        /// <summary>
        /// Cancelar cambios: se recarga la versión desde base de datos.
        /// </summary>
        public void Cancelar(object sender, ExecutedRoutedEventArgs e)
        {
            // Reverts by reloading the open version, then returns to the list.
            CancelarEdicion();
        }

        public void Nuevo(object sender, ExecutedRoutedEventArgs e)
        {
            NuevaVersion();
        }

        /// <summary>Copia la versión seleccionada (o la abierta, en la ficha) en una nueva y la deja abierta.</summary>
        public void Duplicar(object sender, ExecutedRoutedEventArgs e)
        {
            // Works on VersionObjetivo: the selected row in the list, or the open version in the
            // detail tab.
            CopiarVersion();
        }

        /// <summary>Abre la versión seleccionada en la lista.</summary>
        public void Editar(object sender, ExecutedRoutedEventArgs e)
        {
            AbrirSeleccionada();
        }

        public void Borrar(object sender, ExecutedRoutedEventArgs e)
        {
            BorrarVersion();
        }

        public void Imprimir(object sender, ExecutedRoutedEventArgs e)
        {
            ImprimirDiario();
        }

        /// <summary>La grid visible: la de versiones en la lista y la de líneas en la ficha.</summary>
        public void ExportarExcel(object sender, ExecutedRoutedEventArgs e)
        {
            // Exports whichever grid the user is looking at.
            if (tabPrincipal.SelectedItem == tabBusqueda)
            {
                gridVersiones.ExportaExcel(OAS.OpcionesExcel);
            }
            else
            {
                gridLineas.ExportaExcel(OAS.OpcionesExcel);
            }
        }

        public void ExportarXPS(object sender, ExecutedRoutedEventArgs e)
        {
            // Sin implementar.
        }

        public void ImprimirGrid(object sender, ExecutedRoutedEventArgs e)
        {
            // Sin implementar: el diario se imprime con el botón Imprimir.
        }

        //__________________________________________________________________________________ DESHACER ________________
        private void CancelarEdicion()
        {
            // With no version open there is nothing to reload, so the method only returns to the
            // list.
            if (_model.VersionActual == null)
            {
                tabPrincipal.SelectedItem = tabBusqueda;
                return;
            }

            // La línea nueva sin guardar se descarta.
            PrevisionLineaGuardarDto sinGuardar =
                _model.Lineas.FirstOrDefault(l => l.Id == Guid.Empty);
            if (sinGuardar != null)
            {
                _model.Lineas.Remove(sinGuardar);
            }
            _lineaActiva = null;

            // Reloading through AbrirVersion drops any unsaved change in the header controls and
            // the lines, because the screen is repainted from what _model.CargarVersion returns.
            AbrirVersion(_model.VersionActual.Id);
            tabPrincipal.SelectedItem = tabBusqueda;
        }
        //________________________________________________________________ FIN DESHACER ________________

        /// <summary>
        /// Carga los combos de la cabecera y de la ficha de la línea.
        /// </summary>
        private void CargarCombos()
        {
            // Most recent exercises and campaigns first. NuevaVersion picks the highest exercise
            // code the same way when the filter has none.
            cboEjercicio.ItemsSource = OAS.colEjercicios.OrderByDescending(x => x.codigo).ToList();
            cboCampaña.ItemsSource = OAS.colCampañas.OrderByDescending(x => x.Codigo).ToList();

            // Pattern values are stored as bytes, so cboPatron.Value is always turned back with
            // Convert.ToByte.
            cboPatron.ItemsSource = new List<ColCombo>
            {
                new ColCombo((byte)PrevisionPatronEnum.Lineal, TipoClaveColCombo.TByte, "Lineal"),
                new ColCombo((byte)PrevisionPatronEnum.EstacionalidadAñoAnterior, TipoClaveColCombo.TByte, "Estacionalidad del año anterior"),
                new ColCombo((byte)PrevisionPatronEnum.Plantilla, TipoClaveColCombo.TByte, "Plantilla de estacionalidad")
            };
            // Seasonality templates are fetched from the repository again on every IniciaDatos.
            cboPlantilla.ItemsSource = OAS.Uow.PrevisionesPlantillasEstacionalidad.GetAll().ToList();

            // The line combos share these exact lists. AplicaPatronLinea casts
            // cboPatron.ItemsSource to IList<ColCombo> and cboPlantilla.ItemsSource to
            // IList<Previsiones_plantillas_estacionalidadDto>, so both sources must stay lists of
            // those types.
            cboPatronLinea.ItemsSource = cboPatron.ItemsSource;
            cboPlantillaLinea.ItemsSource = cboPlantilla.ItemsSource;

            cboClase.ItemsSource = new List<ColCombo>
            {
                new ColCombo((byte)PrevisionClaseEnum.Oficial, TipoClaveColCombo.TByte, "Oficial (contable)"),
                new ColCombo((byte)PrevisionClaseEnum.Auxiliar, TipoClaveColCombo.TByte, "Auxiliar")
            };

            cboCentroLinea.ItemsSource = OAS.colCentros;
            cboSeccionLinea.ItemsSource = OAS.colSecciones;
        }
        
        #region Datos

        /// <summary>
        /// Qué columnas y controles de la línea se ven según el tipo: persona salvo en producción, representante en ventas, finca en cosecha, añada en ventas y cosecha y agrupación salvo en producción.
        /// </summary>
        private void AplicaColumnasPorTipo()
        {
            // Each field is paired with its description column, so a code column and its
            // description always show or hide together.
            Visible("Fk_persona", AdmitePersona);
            Visible("Desc_persona", AdmitePersona);
            Visible("Fk_representante", AdmiteRepresentante);
            Visible("Desc_representante", AdmiteRepresentante);
            Visible("Fk_finca", AdmiteFinca);
            Visible("Desc_finca", AdmiteFinca);
            Visible("Añada", AdmiteAñada);
            Visible("Fk_articulo_agrupacion", _model.Tipo != PrevisionTipoEnum.Produccion);
            Visible("Desc_articulo_agrupacion", _model.Tipo != PrevisionTipoEnum.Produccion);

            // For purchases the columns become "Proveedor" and "Desc. proveedor"; for harvest
            // "Socio" and "Desc. socio"; for any other type "Cliente".
            Etiqueta("Fk_persona", NombrePersona);
            Etiqueta("Desc_persona", "Desc. " + NombrePersona.ToLower(System.Globalization.CultureInfo.CurrentCulture));

            UCPersonaLinea.LabelContent = NombrePersona;
            // The person lookup searches the kind of person that matches the version type
            // (supplier, member or customer).
            UCPersonaLinea.TipoPersona = TipoPersonaLinea;
            UCPersonaLinea.Visibility = AdmitePersona ? Visibility.Visible : Visibility.Collapsed;
            UCRepresentanteLinea.Visibility = AdmiteRepresentante ? Visibility.Visible : Visibility.Collapsed;
            UCFincaLinea.Visibility = AdmiteFinca ? Visibility.Visible : Visibility.Collapsed;
            uAñadaLinea.Visibility = AdmiteAñada ? Visibility.Visible : Visibility.Collapsed;
            UCAgrupacionLinea.Visibility = _model.Tipo != PrevisionTipoEnum.Produccion ? Visibility.Visible : Visibility.Collapsed;
        }


        /// <summary>Tipo de persona de la línea según el tipo de la versión.</summary>
        private Globales.TipoPersona TipoPersonaLinea
        {
            get { return TipoPersonaDe(_model.Tipo); }
        }

        /// <summary>El proveedor en compras, el socio en cosecha y el cliente en el resto.</summary>
        private static Globales.TipoPersona TipoPersonaDe(PrevisionTipoEnum tipo)
        {
            switch (tipo)
            {
                case PrevisionTipoEnum.Compras:
                    return Globales.TipoPersona.Proveedor;
                case PrevisionTipoEnum.Cosecha:
                    return Globales.TipoPersona.Socio;
                default:
                    return Globales.TipoPersona.Cliente;
            }
        }

        /// <summary>Los checks de «Mantener al crear»: el de persona lleva el nombre del tipo y solo se ven los que el tipo admite.</summary>
        private void AplicaChecksPorTipo()
        {
            // The person check takes the same label as the person column, and only the checks for
            // fields the type admits stay visible.
            chkManPersona.Content = NombrePersona;
            VisibleCheck(chkManPersona, AdmitePersona);
            VisibleCheck(chkManRepresentante, AdmiteRepresentante);
        }

        /// <summary>Si la línea admite persona: en producción no.</summary>
        private bool AdmitePersona
        {
            get { return _model.Tipo != PrevisionTipoEnum.Produccion; }
        }

        /// <summary>El representante solo en la de Ventas.</summary>
        private bool AdmiteRepresentante
        {
            get { return _model.Tipo == PrevisionTipoEnum.Ventas; }
        }

        /// <summary>La finca solo en la de Cosecha.</summary>
        private bool AdmiteFinca
        {
            get { return _model.Tipo == PrevisionTipoEnum.Cosecha; }
        }

        /// <summary>La añada en las de Ventas y Cosecha.</summary>
        private bool AdmiteAñada
        {
            get { return _model.Tipo == PrevisionTipoEnum.Ventas || _model.Tipo == PrevisionTipoEnum.Cosecha; }
        }

        /// <summary>Proveedor en Compras, socio en Cosecha y cliente en el resto.</summary>
        private string NombrePersona
        {
            get
            {
                switch (_model.Tipo)
                {
                    case PrevisionTipoEnum.Compras: return "Proveedor";
                    case PrevisionTipoEnum.Cosecha: return "Socio";
                    default: return "Cliente";
                }
            }
        }

        /// <summary>Oculta (o vuelve a mostrar) un check y, si se oculta, lo deja sin marcar.</summary>
        private static void VisibleCheck(CheckBox chk, bool visible)
        {
            // A hidden check is also unchecked, so CopiarCamposMantenidos never carries over a
            // field the type does not show.
            chk.Visibility = visible ? Visibility.Visible : Visibility.Collapsed;
            if (!visible)
            {
                chk.IsChecked = false;
            }
        }

        /// <summary>
        /// Visibilidad de cada columna antes de ocultarla por el tipo: al volver a admitirse se restablece.
        /// </summary>
        private readonly Dictionary<string, Visibility> _visibilidadAntesDelTipo = new Dictionary<string, Visibility>();

        /// <summary>
        /// A field the type does not admit is collapsed and locked with AllowHiding Never so the
        /// user cannot bring it back. Its previous visibility is remembered only when the field is
        /// not already locked, so repeated calls do not overwrite it with Collapsed. When the field
        /// is admitted again, only a locked field is unlocked, and it gets back the remembered
        /// visibility, or Visible if none was stored.
        /// </summary>
        private void Visible(string campo, bool admite)
        {
            Field f = Campo(campo);
            if (f == null) return;

            if (!admite)
            {
                if (f.AllowHiding != AllowFieldHiding.Never)
                {
                    _visibilidadAntesDelTipo[campo] = f.Visibility;
                }
                f.Visibility = Visibility.Collapsed;
                f.AllowHiding = AllowFieldHiding.Never;
            }
            else if (f.AllowHiding == AllowFieldHiding.Never)
            {
                f.AllowHiding = AllowFieldHiding.Default;
                Visibility visibilidad;
                f.Visibility = _visibilidadAntesDelTipo.TryGetValue(campo, out visibilidad) ? visibilidad : Visibility.Visible;
            }
        }

        private void Etiqueta(string campo, string etiqueta)
        {
            Field f = Campo(campo);
            if (f != null)
            {
                f.Label = etiqueta;
            }
        }

        /// <summary>
        /// Looks only in the first field layout, and returns null while the grid has not built any
        /// layout yet.
        /// </summary>
        private Field Campo(string nombre)
        {
            if (gridLineas.FieldLayouts.Count == 0) return null;
            return gridLineas.FieldLayouts[0].Fields.FirstOrDefault(x => x.Name == nombre);
        }
        #endregion

        #region Versiones

        //________________ CAMBIO DE PANTALLA ________________

        private void tabPrincipal_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // SelectionChanged bubbles up from nested selectors such as combos, the line tab
            // control and the navigation list, so only events raised by the main tab itself are
            // handled.
            if (!Equals(e.OriginalSource, tabPrincipal))
            {
                return;
            }

            // Going from the detail tab back to the list commits pending grid and form edits and
            // saves the open line. The tab change goes ahead whatever GuardarLineaActiva returns.
            if (tabPrincipal.SelectedItem == tabBusqueda && e.RemovedItems.Contains(tabFicha))
            {
                // Al volver a la lista se guarda la línea abierta.
                gridLineas.ExecuteCommand(DataPresenterCommands.EndEditModeAndAcceptChanges);
                ConfirmaEdicionFicha();
                GuardarLineaActiva();
            }

            AplicaBarra();
        }

        // ___________________________ BARRA PRINCIPAL _______________________

        /// <summary>Estado de la barra principal y de los botones de estado de la versión.</summary>
        private void AplicaBarra()
        {
            // In the detail tab with an editable version the flag is EDITANDO; in the list, or
            // with a version that cannot be edited, it is CONSULTA. When the flag already has that
            // value, EstadoCambiado is called instead of assigning it.
            bool enFicha = tabPrincipal.SelectedItem == tabFicha;
            Globales.EnumFlagsEstadoMantenimiento flag = enFicha && _model.VersionEditable
                ? Globales.EnumFlagsEstadoMantenimiento.EDITANDO
                : Globales.EnumFlagsEstadoMantenimiento.CONSULTA;
            if (ESTADO.Flag == flag) ESTADO.EstadoCambiado(); else ESTADO.Flag = flag;

            Previsiones_versionesDto version = VersionObjetivo();
            bool haySeleccionada = version != null;
            bool abierta = haySeleccionada && version.Estado == (byte)PrevisionEstadoEnum.Abierta;
            // Toolbar buttons follow the target version: whether there is one, whether it is in
            // the list, whether the detail tab is shown, and whether its state is Abierta. The
            // remaining positions are passed as null.
            OAS.BotonesBarraPrincipal(
                null,
                haySeleccionada,
                !enFicha && haySeleccionada,
                null,
                enFicha ? (bool?)true : null,
                abierta,
                null
                );
            // Each state button is disabled when the version is already in that state. For
            // example, a Cerrada version enables only Vigente and Reabrir.
            btnVigente.IsEnabled = haySeleccionada && version.Estado != (byte)PrevisionEstadoEnum.Vigente;
            btnCerrar.IsEnabled = haySeleccionada && version.Estado != (byte)PrevisionEstadoEnum.Cerrada;
            btnReabrir.IsEnabled = haySeleccionada && version.Estado != (byte)PrevisionEstadoEnum.Abierta;
        }

        /// <summary>La versión a la que apuntan los botones: la seleccionada en la lista, o la abierta si se está en la ficha.</summary>
        private Previsiones_versionesDto VersionObjetivo()
        {
            // In the list, the buttons act on the selected row; in the detail tab, on the open
            // version, even if the list selection is another one.
            if (tabPrincipal.SelectedItem != tabFicha)
            {
                return VersionSeleccionada();
            }
            return _model.VersionActual;
        }
        #endregion

        #region "Versiones"

        //_________ EVENTOS DE LAS VENTANAS _________
        private void BB_BusquedaClick(object sender, EventArgs e)
        {
            // Reloads the list with the search bar's filter and shows the number of versions
            // found.
            _model.CargarVersiones(BB.Filtro);
            BB.SetBBValue(_model.Versiones.Count, false);
            AplicaBarra();
        }

        private void gridVersiones_RecordActivated(object sender, RecordActivatedEventArgs e)
        {
            AplicaBarra();
        }

        private void gridVersiones_SelectedItemsChanged(object sender, SelectedItemsChangedEventArgs e)
        {
            AplicaBarra();
        }

        private void gridVersiones_MouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            // Walks up from the clicked element to its record presenter, so double-clicks on
            // headers, group rows or empty space are ignored.
            var presenter = Utilities.GetAncestorFromType((DependencyObject)e.OriginalSource, typeof(DataRecordPresenter), true) as DataRecordPresenter;
            var record = presenter == null ? null : presenter.Record as DataRecord;
            if (record == null || !(record.DataItem is Previsiones_versionesDto))
            {
                return;
            }
            // Activating the clicked record first makes VersionSeleccionada return this row.
            gridVersiones.ActiveRecord = record;
            AbrirSeleccionada();
        }
        #endregion

        #region Ficha de la versión

        private void AbrirSeleccionada()
        {
            Previsiones_versionesDto version = VersionSeleccionada();
            if (version == null)
            {
                Dialogos.Aviso("Elige una versión de la lista.");
                return;
            }

            AbrirVersion(version.Id);
            tabPrincipal.SelectedItem = tabFicha;
        }

        private Previsiones_versionesDto VersionSeleccionada()
        {
            // The active record wins; without one, the first selected record is used. Null means
            // nothing is chosen.
            DataRecord record = (gridVersiones.ActiveRecord as DataRecord) ??
                                gridVersiones.SelectedItems.Records.OfType<DataRecord>().FirstOrDefault();
            return record == null ? null : record.DataItem as Previsiones_versionesDto;
        }

        /// <summary>Carga la versión con sus líneas y la pinta; en el modo ficha se abre con la primera línea.</summary>
        private void AbrirVersion(Guid id)
        {
            // _cargando is set while the version is loaded so the header combos' change handlers
            // do not react to the values being painted.
            _cargando = true;
            try
            {
                _model.CargarVersion(id);
                // In form mode the first line opens at once. In grid mode no line is active until
                // the user activates a row.
                _lineaActiva = EnFicha ? _model.Lineas.FirstOrDefault() : null;
                // Clearing _ultimaGuardada stops fields kept with «Mantener al crear» from coming
                // over from a line of another version.
                _ultimaGuardada = null;
                // The line is painted before the header, because PintaCabecera enables the line
                // form depending on whether _lineaActiva is set.
                PintaDetalleLinea();

                PintaCabecera();
                PintaTotales();
            }
            finally
            {
                _cargando = false;
            }
            // Called after _cargando is cleared, so the toolbar reflects the new version and its
            // editable state.
            AplicaBarra();
        }

        /// <summary>Pasa los datos de la versión a la ficha y habilita los campos según se pueda editar.</summary>
        private void PintaCabecera()
        {
            Previsiones_versionesDto v = _model.VersionActual;
            // With no version open, every header field is cleared, the pattern falls back to
            // Lineal and the class to Oficial.
            txtNombre.Value = v == null ? null : (object)v.Nombre;
            txtObservaciones.Value = v == null ? null : (object)v.Observaciones;
            dtDesde.Value = v == null ? (DateTime?)null : v.Fecha_desde;
            dtHasta.Value = v == null ? (DateTime?)null : v.Fecha_hasta;
            // SelectedItem must be one of the combo's own items, so the exercise and the campaign
            // are found by code among ItemsSource. A code that is not in the list leaves the combo
            // empty.
            cboEjercicio.SelectedItem = v == null
                ? null
                : cboEjercicio.ItemsSource.Cast<object>().FirstOrDefault(x => ((Asientos_ejercicio_contableDto)x).codigo == v.Fk_ejercicio);
            cboCampaña.SelectedItem = v == null
                ? null
                : cboCampaña.ItemsSource.Cast<object>().FirstOrDefault(x => ((CampañasDto)x).Codigo == v.Fk_campaña);
            cboPatron.Value = v == null ? (byte)PrevisionPatronEnum.Lineal : v.Patron_periodificacion;
            cboPlantilla.Value = v == null ? (object)null : v.Fk_plantilla_estacionalidad;
            cboClase.Value = v == null ? (byte)PrevisionClaseEnum.Oficial : v.Clase;
            txtIdFiltro.Value = v == null ? (object)null : v.Id_filtro;
            lblEstado.Text = v == null ? "" : DescripcionEstado(v.Estado);

            bool editable = _model.VersionEditable;
            txtNombre.IsEnabled = editable;
            txtObservaciones.IsEnabled = editable;
            cboEjercicio.IsEnabled = editable;
            cboClase.IsEnabled = editable;
            // The class decides whether the filter, the dates and the campaign can be edited. It
            // also clears the filter field for an Oficial version.
            AplicaClase();
            cboCampaña.IsEnabled = editable;
            cboPatron.IsEnabled = editable;
            AplicaPatronCabecera();
            AplicaPatronLinea();

            // Whether the version can be edited drives both grid editing and the new-line buttons.
            gridLineas.FieldSettings.AllowEdit = editable;
            btnNuevaLinea.IsEnabled = editable;
            btnNuevaLineaFicha.IsEnabled = editable;
            // The line form and the months-and-shares panel are enabled only when there is an
            // active line to edit.
            panelFichaLinea.IsEnabled = editable && _lineaActiva != null;
            panelMesesRepartos.IsEnabled = panelFichaLinea.IsEnabled;
        }

        /// <summary>En las de clase Auxiliar se habilitan el filtro, las fechas y la campaña; en las Oficiales no, y el filtro se vacía.</summary>
        private void AplicaClase()
        {
            bool editable = _model.VersionEditable;
            // An empty class combo counts as Oficial.
            bool oficial = Convert.ToByte(cboClase.Value ?? (byte)PrevisionClaseEnum.Oficial) == (byte)PrevisionClaseEnum.Oficial;

            txtIdFiltro.IsEnabled = editable && !oficial;
            if (oficial)
            {
                // The filter field is emptied in the control, so an Oficial version is saved by
                // GuardarCabecera without a filter identifier.
                txtIdFiltro.Value = null;
            }
            dtDesde.IsEnabled = editable && !oficial;
            dtHasta.IsEnabled = editable && !oficial;
            cboCampaña.IsEnabled = editable && !oficial;
        }

        private void cboClase_ValueChanged(object sender, RoutedPropertyChangedEventArgs<object> e)
        {
            // Ignored during loading, because PintaCabecera calls AplicaClase itself after setting
            // the class.
            if (_cargando) return;
            AplicaClase();
        }

        /// <summary>Cambiar la previsión oficial vigente pide confirmación.</summary>
        private bool ConfirmaCambioEnOficialVigente()
        {
            Previsiones_versionesDto v = _model.VersionActual;
            // Only an Oficial version in Vigente state asks for confirmation; any other version,
            // or no open version, goes ahead.
            if (v == null || v.Clase != (byte)PrevisionClaseEnum.Oficial || v.Estado != (byte)PrevisionEstadoEnum.Vigente)
            {
                return true;
            }
            // Only the Yes answer lets GuardarCabecera continue; any other answer leaves the
            // header unsaved.
            return MessageBox.Show("Esta es la previsión oficial vigente del ejercicio: el cambio se verá al momento en los informes ABC, en el diario de previsiones y en Situación de la empresa.\n\nSi lo que quieres es conservar la previsión actual y trabajar sobre una revisión, cierra este aviso y usa «Copiar versión».\n\n¿Guardar los cambios?",
                                   "Previsión oficial vigente",
                                   MessageBoxButton.YesNo, MessageBoxImage.Warning) == MessageBoxResult.Yes;
        }

        private void PintaTotales()
        {
            // Shows the line count and the quantity and amount totals as the model computes them,
            // with two decimals. With no version open the label is empty.
            lblTotales.Text = _model.VersionActual == null
                ? ""
                : string.Format("Líneas: {0}   Cantidad: {1:N2}   Importe: {2:N2} €",
                                _model.Lineas.Count, _model.TotalCantidad, _model.TotalImporte);
        }
        #endregion

        #region "Cabecera"

        private static string DescripcionEstado(byte estado)
        {
            // Any state value other than Vigente or Cerrada is shown as ABIERTA.
            switch ((PrevisionEstadoEnum)estado)
            {
                case PrevisionEstadoEnum.Vigente:
                {
                    return "VIGENTE";
                }
                case PrevisionEstadoEnum.Cerrada:
                {
                    return "CERRADA";
                }
                default:
                {
                    return "ABIERTA";
                }
            }
        }

        /// <summary>Versión nueva abierta sobre el ejercicio del filtro (o el último): se guarda y se queda en la ficha.</summary>
        private void NuevaVersion()
        {
            // Uses the exercise chosen in the search filter, or else the one with the highest
            // code.
            Asientos_ejercicio_contableDto ejercicio = BB.Filtro.Ejercicio.HasValue
                ? OAS.colEjercicios.FirstOrDefault(x => x.codigo == BB.Filtro.Ejercicio.Value)
                : OAS.colEjercicios.OrderByDescending(x => x.codigo).FirstOrDefault();
            // These fallback dates are used only when the exercise exists but has no start or end
            // date. They cover 1 January to 31 December of the current year: the start date plus
            // one year minus one day.
            DateTime desde = ejercicio == null || !ejercicio.fecha_inicio.HasValue ? new DateTime(DateTime.Today.Year, 1, 1) : ejercicio.fecha_inicio.Value;
            DateTime hasta = ejercicio == null || !ejercicio.fecha_fin.HasValue ? desde.AddYears(1).AddDays(-1) : ejercicio.fecha_fin.Value;

            // A version must belong to an exercise, so without any exercise nothing is created.
            if (ejercicio == null)
            {
                Dialogos.Aviso("No hay ningún ejercicio contable dado de alta: una previsión va siempre contra un ejercicio.");
                return;
            }

            // A new version is always created as Oficial, Abierta and with the Lineal pattern. Its
            // name joins the type name and the start year, and an empty Id tells the server it is
            // new.
            var version = new Previsiones_versionesDto
            {
                Id = Guid.Empty,
                Tipo = (byte)_model.Tipo,
                Clase = (byte)PrevisionClaseEnum.Oficial,
                Fecha_desde = desde,
                Fecha_hasta = hasta,
                Fk_ejercicio = ejercicio.codigo,
                Nombre = string.Format("{0} {1}", NombreTipo(_model.Tipo), desde.Year),
                Estado = (byte)PrevisionEstadoEnum.Abierta,
                Patron_periodificacion = (byte)PrevisionPatronEnum.Lineal
            };

            // The header is saved at once, so the new version exists on the server before any line
            // is added. The server's reply supplies its Id.
            ApiResp<Previsiones_versionesDto> r = OAS.Uow.PrevisionesVersiones.GuardarCabecera(version);
            if (r.Error)
            {
                MuestraResultado(r.LiteralList);
                return;
            }

            // The list is reloaded so the new version appears, then the version is opened in the
            // detail tab.
            _model.CargarVersiones(BB.Filtro);
            AbrirVersion(r.Value.Id);
            tabPrincipal.SelectedItem = tabFicha;
        }

        private static string NombreTipo(PrevisionTipoEnum tipo)
        {
            switch (tipo)
            {
                case PrevisionTipoEnum.Compras:
                    return "Compras";
                case PrevisionTipoEnum.Cosecha:
                    return "Cosecha";
                case PrevisionTipoEnum.Produccion:
                    return "Producción";
                default:
                    // Any type not listed, Ventas included, is named "Ventas".
                    return "Ventas";
            }
        }

        private void GuardarCabecera()
        {
            // A version that cannot be edited is not saved, and no message is shown.
            if (_model.VersionActual == null || !_model.VersionEditable)
            {
                return;
            }
            if (!ConfirmaCambioEnOficialVigente())
            {
                return;
            }

            Previsiones_versionesDto version = _model.VersionActual;
            // An empty name is stored as an empty string, while empty observations are stored as
            // null.
            version.Nombre = txtNombre.Value == null ? "" : txtNombre.Value.ToString();
            version.Observaciones = txtObservaciones.Value == null ? null : txtObservaciones.Value.ToString();
            // An empty date picker keeps the date already held by the version instead of clearing
            // it.
            if (dtDesde.Value != null)
            {
                version.Fecha_desde = Convert.ToDateTime(dtDesde.Value);
            }
            if (dtHasta.Value != null)
            {
                version.Fecha_hasta = Convert.ToDateTime(dtHasta.Value);
            }
            version.Patron_periodificacion = Convert.ToByte(cboPatron.Value ?? (byte)PrevisionPatronEnum.Lineal);
            version.Fk_plantilla_estacionalidad = cboPlantilla.Value == null ? (short?)null : Convert.ToInt16(cboPlantilla.Value);
            // The checks that follow return before the server call. The values already copied into
            // VersionActual stay in it until the version is reloaded.
            if (version.Patron_periodificacion == (byte)PrevisionPatronEnum.Plantilla && version.Fk_plantilla_estacionalidad == null)
            {
                Dialogos.Aviso("Con el patrón «Plantilla de estacionalidad» hay que elegir la plantilla.");
                return;
            }
            // A template is kept only with the Plantilla pattern; any other pattern drops it.
            if (version.Patron_periodificacion != (byte)PrevisionPatronEnum.Plantilla)
            {
                version.Fk_plantilla_estacionalidad = null;
            }
            Asientos_ejercicio_contableDto ejercicio = cboEjercicio.SelectedItem as Asientos_ejercicio_contableDto;
            if (ejercicio == null)
            {
                Dialogos.Aviso("Hay que indicar a qué ejercicio contable corresponde la previsión.");
                return;
            }
            version.Fk_ejercicio = ejercicio.codigo;
            CampañasDto campaña = cboCampaña.SelectedItem as CampañasDto;
            version.Fk_campaña = campaña == null ? (int?)null : campaña.Codigo;
            version.Clase = Convert.ToByte(cboClase.Value ?? (byte)PrevisionClaseEnum.Oficial);
            // An Oficial version always stores a null filter. An Auxiliar one stores the trimmed
            // text, and its 30-character limit is checked after trimming.
            version.Id_filtro = version.Clase == (byte)PrevisionClaseEnum.Oficial || txtIdFiltro.Value == null ? null : txtIdFiltro.Value.ToString().Trim();
            if (version.Id_filtro != null && version.Id_filtro.Length > 30)
            {
                Dialogos.Aviso("El identificador de la previsión auxiliar no puede pasar de 30 caracteres.");
                return;
            }

            ApiResp<Previsiones_versionesDto> resultado = OAS.Uow.PrevisionesVersiones.GuardarCabecera(version);
            if (resultado.Error)
            {
                MuestraResultado(resultado.LiteralList);
                return;
            }

            // After saving, the list is reloaded and the version reopened, so both show what the
            // server stored.
            _model.CargarVersiones(BB.Filtro);
            AbrirVersion(resultado.Value.Id);
            Dialogos.Ok(string.Format("Previsión «{0}» guardada.", version.Nombre));
        }

        /// <summary>La plantilla solo se habilita con el patrón «Plantilla de estacionalidad».</summary>
        private void cboPatron_ValueChanged(object sender, RoutedPropertyChangedEventArgs<object> e)
        {
            // Ignored while loading, so painting a version with the Plantilla pattern does not
            // clear its template.
            if (_cargando) return;
            AplicaPatronCabecera();
        }

        private void AplicaPatronCabecera()
        {
            // An empty pattern counts as Lineal.
            bool conPlantilla = Convert.ToByte(cboPatron.Value ?? (byte)PrevisionPatronEnum.Lineal) == (byte)PrevisionPatronEnum.Plantilla;
            cboPlantilla.IsEnabled = _model.VersionEditable && conPlantilla;
            // The template is cleared only on a user change, not while the header is painted from
            // the model.
            if (!conPlantilla && !_cargando)
            {
                cboPlantilla.Value = null;
            }
        }

        /// <summary>Al elegir ejercicio o campaña se llevan a la cabecera sus fechas.</summary>
        private void cboEjercicio_SelectedItemChanged(object sender, RoutedPropertyChangedEventArgs<object> e)
        {
            // Choosing an exercise overwrites both dates with the exercise's dates, one at a time
            // if only one is set. The campaign handler does the same, so the last of the two
            // chosen wins.
            if (_cargando) return;
            Asientos_ejercicio_contableDto ejercicio = cboEjercicio.SelectedItem as Asientos_ejercicio_contableDto;
            if (ejercicio == null) return;
            if (ejercicio.fecha_inicio != null) dtDesde.Value = ejercicio.fecha_inicio.Value;
            if (ejercicio.fecha_fin != null) dtHasta.Value = ejercicio.fecha_fin.Value;
        }

        private void cboCampaña_SelectedItemChanged(object sender, RoutedPropertyChangedEventArgs<object> e)
        {
            if (_cargando) return;
            CampañasDto campaña = cboCampaña.SelectedItem as CampañasDto;
            if (campaña == null) return;
            if (campaña.Fecha_inicio != null) dtDesde.Value = campaña.Fecha_inicio.Value;
            if (campaña.Fecha_fin != null) dtHasta.Value = campaña.Fecha_fin.Value;
        }
        #endregion

        #region "Acciones de versión"

        /// <summary>Copia la versión en una versión nueva abierta y la abre.</summary>
        private void CopiarVersion()
        {
            // Works on the selected row in the list, or on the open version in the detail tab.
            Previsiones_versionesDto version = VersionObjetivo();
            if (version == null)
            {
                Dialogos.Aviso("Elige una versión.");
                return;
            }
            if (!Dialogos.Pregunta("¿Copiar la versión en una versión nueva Abierta?"))
            {
                return;
            }

            // The server makes the copy from the source version's Id and its name, and returns the
            // new version.
            var filtro = new PrevisionCopiarDto { Fk_version_origen = version.Id, Nombre = version.Nombre };
            ApiResp<Previsiones_versionesDto> copia = OAS.Uow.PrevisionesVersiones.Copiar(filtro);
            if (copia.Error)
            {
                MuestraResultado(copia.LiteralList);
                return;
            }

            _model.CargarVersiones(BB.Filtro);
            AbrirVersion(copia.Value.Id);
            tabPrincipal.SelectedItem = tabFicha;
        }

        /// <summary>Deja activa en la lista la fila de la versión, para que los botones miren a ella.</summary>
        private void SeleccionaEnLista(Guid id)
        {
            // The version is looked up by Id in the freshly loaded Versiones. If it is not among
            // the filtered results, the selection is left as it is.
            Previsiones_versionesDto version = _model.Versiones.FirstOrDefault(x => x.Id == id);
            if (version == null)
            {
                return;
            }
            DataRecord rec = gridVersiones.GetRecordFromDataItem(version, false) as DataRecord;
            if (rec != null)
            {
                gridVersiones.ActiveRecord = rec;
            }
        }

        private void btnVigente_Click(object sender, RoutedEventArgs e)
        {
            CambiarEstado(PrevisionEstadoEnum.Vigente);
        }

        private void btnCerrar_Click(object sender, RoutedEventArgs e)
        {
            CambiarEstado(PrevisionEstadoEnum.Cerrada);
        }

        private void btnReabrir_Click(object sender, RoutedEventArgs e)
        {
            CambiarEstado(PrevisionEstadoEnum.Abierta);
        }

        /// <summary>Si la versión es la abierta en la ficha, antes se guarda su línea activa; si no se puede guardar, no se cambia el estado.</summary>
        private void CambiarEstado(PrevisionEstadoEnum estado)
        {
            Previsiones_versionesDto version = VersionObjetivo();
            if (version == null)
            {
                Dialogos.Aviso("Elige una versión.");
                return;
            }

            // True when the target is the version open in the detail tab, even if the list is the
            // tab being shown.
            bool enFicha = _model.VersionActual != null && _model.VersionActual.Id == version.Id;
            // A line that cannot be saved blocks the state change, so the user can fix it first.
            if (enFicha && !GuardarLineaActiva())
            {
                return;
            }

            ApiResp resultado = OAS.Uow.PrevisionesVersiones.CambiarEstado(version.Id, estado);
            // Server messages are shown whether or not the change succeeded.
            MuestraResultado(resultado.LiteralList);
            if (resultado.Error)
            {
                return;
            }

            _model.CargarVersiones(BB.Filtro);
            if (enFicha)
            {
                // Reopening the version applies the new state to editability, for example making a
                // Cerrada version read-only.
                AbrirVersion(version.Id);
            }
            SeleccionaEnLista(version.Id);
            AplicaBarra();
        }

        private void BorrarVersion()
        {
            Previsiones_versionesDto version = VersionObjetivo();
            if (version == null)
            {
                Dialogos.Aviso("Elige una versión.");
                return;
            }
            if (!Dialogos.Pregunta("¿Borrar la versión con todas sus líneas? No se puede deshacer."))
            {
                return;
            }

            ApiResp resultado = OAS.Uow.PrevisionesVersiones.BorrarVersion(version.Id);
            if (resultado.Error)
            {
                MuestraResultado(resultado.LiteralList);
                return;
            }
            // If the deleted version was the open one, the model drops it and the header, line
            // form and totals are painted empty.
            if (_model.VersionActual != null && _model.VersionActual.Id == version.Id)
            {
                _model.CerrarVersion();
                _lineaActiva = null;
                PintaDetalleLinea();
                PintaCabecera();
                PintaTotales();
            }
            _model.CargarVersiones(BB.Filtro);
            tabPrincipal.SelectedItem = tabBusqueda;
            AplicaBarra();
        }
        #endregion

        #region "Líneas"

        /// <summary>
        /// Alta de línea nueva. Una línea nueva vacía sin guardar se reutiliza; si no, se guarda la
        /// activa y se añade otra con los campos mantenidos. En la ficha el foco va al artículo; en
        /// la grid se activa su fila y se entra en edición.
        /// </summary>
        private void NuevaLinea()
        {
            // Nothing happens without an open version that can be edited, which also covers F8 on
            // a read-only version.
            if (_model.VersionActual == null || !_model.VersionEditable)
            {
                return;
            }

            // Pending grid and form edits are committed first, so GuardarLineaActiva sees them.
            gridLineas.ExecuteCommand(DataPresenterCommands.EndEditModeAndAcceptChanges);
            ConfirmaEdicionFicha();

            PrevisionLineaGuardarDto linea;
            // An unsaved empty line is reused instead of piling up more blank lines.
            if (_lineaActiva != null && _lineaActiva.Id == Guid.Empty && LineaVacia(_lineaActiva))
            {
                linea = _lineaActiva;
            }
            else
            {
                // If the current line cannot be saved, no new line is added and the user stays on
                // the faulty one.
                if (!GuardarLineaActiva())
                {
                    return;
                }
                linea = new PrevisionLineaGuardarDto { Fk_version = _model.VersionActual.Id, EsNuevo = true };
                // Fields ticked in «Mantener al crear» are copied from the last saved line before
                // the new line is shown.
                CopiarCamposMantenidos(linea);
                _model.Lineas.Add(linea);
                PintaTotales();
            }

            _lineaActiva = linea;
            PintaDetalleLinea();

            if (EnFicha)
            {
                // Focus is set later, at Input priority, so it runs after the pending layout and
                // binding work of PintaDetalleLinea.
                Dispatcher.BeginInvoke(new Action(() =>
                {
                    UCArticuloLinea.SetFocus();
                }), System.Windows.Threading.DispatcherPriority.Input);
                return;
            }

            // The grid has a record for the new item only after it has processed the collection
            // change, hence the delay. If no record is found, nothing is focused.
            Dispatcher.BeginInvoke(new Action(() =>
            {
                DataRecord rec = gridLineas.GetRecordFromDataItem(linea, false) as DataRecord;
                if (rec == null)
                {
                    return;
                }
                gridLineas.BringRecordIntoView(rec);
                gridLineas.ActiveRecord = rec;
                Field codigo = Campo("Fk_articulo");
                if (codigo != null)
                {
                    gridLineas.ActiveCell = rec.Cells[codigo];
                }
                gridLineas.Focus();
                gridLineas.ExecuteCommand(DataPresenterCommands.StartEditMode);
            }), System.Windows.Threading.DispatcherPriority.Input);
        }

        private void BtnNuevaLinea_Click(object sender, RoutedEventArgs e)
        {
            NuevaLinea();
        }

        /// <summary>
        /// Guarda la línea abierta y pone debajo un clon sin guardar, con el foco en la persona
        /// (o el artículo si el tipo no admite persona).
        /// </summary>
        private void BtnDuplicarLinea_Click(object sender, RoutedEventArgs e)
        {
            // Duplicating needs an open, editable version and an active line.
            if (_model.VersionActual == null || !_model.VersionEditable || _lineaActiva == null)
            {
                return;
            }

            gridLineas.ExecuteCommand(DataPresenterCommands.EndEditModeAndAcceptChanges);
            ConfirmaEdicionFicha();
            PrevisionLineaGuardarDto origen = _lineaActiva;
            // An empty line is not duplicated.
            if (LineaVacia(origen))
            {
                return;
            }
            if (!GuardarLineaActiva())
            {
                return;
            }
            // Saving can replace the active line with the instance the server returned, so that
            // instance becomes the source. If saving cleared the active line, the old reference is
            // used.
            origen = _lineaActiva ?? origen;

            // The clone is a new, unsaved line that keeps the source's data, its manual months and
            // its distribution shares.
            PrevisionLineaGuardarDto copia = ClonaLinea(origen);
            copia.Fk_version = _model.VersionActual.Id;

            // The copy goes right after the source. If the source is no longer in the list,
            // IndexOf gives -1 and the copy is appended at the end.
            int posicion = _model.Lineas.IndexOf(origen);
            if (posicion >= 0)
            {
                _model.Lineas.Insert(posicion + 1, copia);
            }
            else
            {
                _model.Lineas.Add(copia);
            }
            _lineaActiva = copia;
            PintaDetalleLinea();
            PintaTotales();

            // On a duplicate the first field to change is usually the person, or the article when
            // the type has no person.
            string primera = AdmitePersona ? "Fk_persona" : "Fk_articulo";
            if (EnFicha)
            {
                Dispatcher.BeginInvoke(new Action(() =>
                {
                    if (AdmitePersona)
                    {
                        UCPersonaLinea.SetFocus();
                    }
                    else
                    {
                        UCArticuloLinea.SetFocus();
                    }
                }), System.Windows.Threading.DispatcherPriority.Input);
                return;
            }

            Dispatcher.BeginInvoke(new Action(() =>
            {
                DataRecord rec = gridLineas.GetRecordFromDataItem(copia, false) as DataRecord;
                if (rec == null)
                {
                    return;
                }
                gridLineas.BringRecordIntoView(rec);
                gridLineas.ActiveRecord = rec;
                Field codigo = Campo(primera);
                if (codigo != null)
                {
                    gridLineas.ActiveCell = rec.Cells[codigo];
                }
                gridLineas.Focus();
                gridLineas.ExecuteCommand(DataPresenterCommands.StartEditMode);
            }), System.Windows.Threading.DispatcherPriority.Input);
        }

        /// <summary>
        /// Copia las líneas seleccionadas en la grid (o la activa si no hay ninguna) como clones, para pegarlas después.
        /// </summary>
        private void BtnCopiarLineas_Click(object sender, RoutedEventArgs e)
        {
            // Copying is also allowed on read-only versions, because it only reads lines.
            if (_model.VersionActual == null)
            {
                return;
            }
            gridLineas.ExecuteCommand(DataPresenterCommands.EndEditModeAndAcceptChanges);
            ConfirmaEdicionFicha();

            // En la grid, las seleccionadas; en la ficha, la que se edita.
            var copiar = new List<PrevisionLineaGuardarDto>();
            if (!EnFicha)
            {
                copiar.AddRange(gridLineas.SelectedItems.Records.OfType<DataRecord>()
                                          .Select(r => r.DataItem as PrevisionLineaGuardarDto)
                                          .Where(l => l != null));
            }
            // In the form, or when nothing is selected in the grid, the active line is copied.
            if (copiar.Count == 0 && _lineaActiva != null)
            {
                copiar.Add(_lineaActiva);
            }
            // En el orden de la grid y sin las vacías.
            copiar = copiar.Where(l => !LineaVacia(l)).OrderBy(l => _model.Lineas.IndexOf(l)).ToList();
            if (copiar.Count == 0)
            {
                Dialogos.Aviso("No hay ninguna línea que copiar.");
                return;
            }

            // Static, so every instance of this control shares the copied lines: lines copied in a
            // sales screen can be pasted into a purchases screen. They are stored as clones, so
            // later edits to the source lines do not change them.
            _lineasCopiadas = copiar.Select(ClonaLinea).ToList();
            // The source type is kept so PegarLineas can drop what the destination type does not
            // admit.
            _tipoLineasCopiadas = _model.Tipo;
            Dialogos.Info(copiar.Count == 1 ? "1 línea copiada." : copiar.Count + " líneas copiadas.");
        }

        /// <summary>Dice cuántas líneas hay copiadas y de qué tipo de versión.</summary>
        private void BtnPegar_ToolTipOpening(object sender, ToolTipEventArgs e)
        {
            int cuantas = _lineasCopiadas == null ? 0 : _lineasCopiadas.Count;
            string resumen = cuantas == 0
                ? "No hay líneas copiadas: selecciónalas y pulsa «Copiar líneas»."
                : string.Format("{0} línea(s) copiada(s) de una versión de {1}.", cuantas, _tipoLineasCopiadas.ToString().ToLower(CultureInfo.CurrentCulture));
            var boton = sender as FrameworkElement;
            if (boton != null)
            {
                // Both paste buttons share this handler; a Tag of "Cambiando" marks the one that
                // opens the wizard.
                boton.ToolTip = Equals(boton.Tag, "Cambiando")
                    ? resumen + " Pide los datos que cambian (artículo, cliente, centro…) y un % para cantidad e importe."
                    : resumen + " Se pegan tal cual; las que ya existan en la versión se saltan.";
            }
        }

        /// <summary>Pega las líneas copiadas tal cual.</summary>
        private void BtnPegarLineas_Click(object sender, RoutedEventArgs e)
        {
            if (!PuedePegar())
            {
                return;
            }
            PegarLineas(null, 0m);
        }

        /// <summary>Pega las líneas copiadas con los datos y el porcentaje que se piden en el asistente.</summary>
        private void BtnPegarCambiando_Click(object sender, RoutedEventArgs e)
        {
            if (!PuedePegar())
            {
                return;
            }
            // The wizard receives the number of copied lines, the person label and kind for this
            // type, and which dimensions the type admits, so it only asks for fields the
            // destination can hold.
            var asistente = new frmPegarLineasPrevision(_lineasCopiadas.Count, NombrePersona, TipoPersonaLinea,
                AdmitePersona, AdmiteRepresentante, AdmiteFinca, AdmiteAñada, _model.Tipo != PrevisionTipoEnum.Produccion)
            {
                Owner = Window.GetWindow(this)
            };
            if (asistente.ShowDialog() != true)
            {
                return;
            }
            // The changes are passed only when the wizard changed some dimension; the percentage
            // is always applied.
            PegarLineas(asistente.CambiaAlgunaDimension ? asistente.Cambios : null, asistente.Porcentaje);
        }

        private bool PuedePegar()
        {
            if (_model.VersionActual == null || !_model.VersionEditable)
            {
                return false;
            }
            if (_lineasCopiadas == null || _lineasCopiadas.Count == 0)
            {
                Dialogos.Aviso("No hay líneas copiadas: selecciónalas y pulsa «Copiar líneas».");
                return false;
            }
            return true;
        }

        /// <summary>
        /// Guarda en la versión abierta un clon de cada línea copiada, quitando lo que el tipo no
        /// admite, aplicando los cambios y el porcentaje; las duplicadas se saltan y al final se
        /// resume lo pegado.
        /// </summary>
        private void PegarLineas(PrevisionLineaGuardarDto cambios, decimal porcentaje)
        {
            gridLineas.ExecuteCommand(DataPresenterCommands.EndEditModeAndAcceptChanges);
            ConfirmaEdicionFicha();
            // The open line is saved first. If that fails, nothing is pasted.
            if (!GuardarLineaActiva())
            {
                return;
            }

            // The percentage becomes a multiplier: 10 gives 1.10, -25 gives 0.75, and 0 gives 1,
            // which skips the scaling below.
            decimal factor = 1m + porcentaje / 100m;
            int pegadas = 0;
            int chocadas = 0;
            int incompatibles = 0;
            var incidencias = new List<string>();
            var avisos = new List<string>();
            PrevisionLineaGuardarDto ultima = null;
            // The wait cursor is reset in the finally block, even if a server call throws.
            Mouse.OverrideCursor = Cursors.Wait;
            try
            {
                foreach (PrevisionLineaGuardarDto copia in _lineasCopiadas)
                {
                    // Each paste clones the copied lines again, so the copies can be pasted into
                    // several versions.
                    PrevisionLineaGuardarDto l = ClonaLinea(copia);
                    l.Fk_version = _model.VersionActual.Id;
                    // Flags whether something was dropped because the destination type does not
                    // admit it, judged against the type the lines were copied from.
                    bool quitada = QuitaNoAdmitidas(l, _tipoLineasCopiadas);
                    if (cambios != null)
                    {
                        AplicaCambios(l, cambios);
                        // Los meses se recalculan al guardar.
                        l.Meses.Clear();
                        if (quitada && !string.IsNullOrWhiteSpace(cambios.Fk_persona)
                            && l.Fk_finca == copia.Fk_finca && l.Fk_representante == copia.Fk_representante
                            && l.Añada == copia.Añada)
                        {
                            // Solo se quitó la persona y el cambio la repone: no es una incidencia.
                            quitada = false;
                        }
                    }
                    // Each line with dropped data adds one to the count shown in the final
                    // summary.
                    if (quitada)
                    {
                        incompatibles++;
                    }
                    // Quantity, amount and the manual months are scaled and rounded to six
                    // decimals. For example, a quantity of 3 with +10% becomes 3.3.
                    if (factor != 1m)
                    {
                        if (l.Cantidad.HasValue) l.Cantidad = Math.Round(l.Cantidad.Value * factor, 6);
                        if (l.Importe.HasValue) l.Importe = Math.Round(l.Importe.Value * factor, 6);
                        foreach (Previsiones_versiones_periodosDto m in l.Meses)
                        {
                            m.Cantidad = Math.Round(m.Cantidad * factor, 6);
                            m.Importe = Math.Round(m.Importe * factor, 6);
                        }
                    }
                    // Each line is saved on its own, with one server call per line. A failure
                    // skips that line only.
                    PrevisionLineaRespuestaDto r = OAS.Uow.PrevisionesVersiones.GuardarLinea(l);
                    // Lines the server calls repeated are only counted. Any other conflict or
                    // error is listed with a description of the line.
                    if (r.Conflicto != null)
                    {
                        if (r.Conflicto.Motivo == PrevisionConflictoEnum.Repetida)
                        {
                            chocadas++;
                        }
                        else
                        {
                            incidencias.Add(DescribeLinea(l) + ": " + r.Conflicto.Mensaje);
                        }
                    }
                    else if (r.Errores.Count > 0)
                    {
                        incidencias.Add(DescribeLinea(l) + ": " + string.Join(" ", r.Errores));
                    }
                    else if (r.Linea != null)
                    {
                        // A pasted line is merged into the model, and its warnings are added only
                        // once even if several lines return the same text.
                        _model.FusionarLinea(r.Linea);
                        avisos.AddRange(r.Linea.Avisos.Where(a => !avisos.Contains(a)));
                        ultima = r.Linea;
                        pegadas++;
                    }
                }
            }
            finally
            {
                Mouse.OverrideCursor = null;
            }

            // The last pasted line becomes the source for fields kept with «Mantener al crear».
            if (ultima != null)
            {
                _ultimaGuardada = ultima;
            }
            RefrescarCambios(false);
            PintaDetalleLinea();
            PintaTotales();

            // Any repeated, incompatible, failed line or warning turns the summary into a warning
            // listing everything. Otherwise only the count is shown.
            var mensajes = new List<string> { pegadas == 1 ? "1 línea pegada." : pegadas + " líneas pegadas." };
            if (chocadas > 0)
            {
                mensajes.Add(chocadas == 1 ? "1 no se ha pegado porque ya hay una línea con los mismos datos."
                                           : chocadas + " no se han pegado porque ya hay líneas con los mismos datos.");
            }
            if (incompatibles > 0)
            {
                mensajes.Add(string.Format("En {0} se ha quitado la persona o algún dato que esta versión no admite.", incompatibles));
            }
            mensajes.AddRange(incidencias);
            mensajes.AddRange(avisos);
            if (chocadas > 0 || incompatibles > 0 || incidencias.Count > 0 || avisos.Count > 0)
            {
                Dialogos.Aviso(string.Join(Environment.NewLine, mensajes));
            }
            else
            {
                Dialogos.Ok(mensajes[0]);
            }
        }

        /// <summary>Copia de una línea como nueva, con sus meses manuales y sus repartos.</summary>
        private static PrevisionLineaGuardarDto ClonaLinea(PrevisionLineaGuardarDto o)
        {
            // Id, version, lock and user fields are not copied, so the clone is a new line.
            // EsNuevo is set to true.
            var c = new PrevisionLineaGuardarDto
            {
                EsNuevo = true,
                Descripcion = o.Descripcion,
                Fk_articulo = o.Fk_articulo,
                Desc_articulo = o.Desc_articulo,
                Fk_persona = o.Fk_persona,
                Desc_persona = o.Desc_persona,
                Fk_centro = o.Fk_centro,
                Desc_centro = o.Desc_centro,
                Fk_cuenta_contable = o.Fk_cuenta_contable,
                Desc_cuenta_contable = o.Desc_cuenta_contable,
                Fk_seccion = o.Fk_seccion,
                Desc_seccion = o.Desc_seccion,
                Tipo_seccion = o.Tipo_seccion,
                Desc_tipo_seccion = o.Desc_tipo_seccion,
                Desc_tipo_articulo = o.Desc_tipo_articulo,
                Fk_representante = o.Fk_representante,
                Desc_representante = o.Desc_representante,
                Fk_articulo_agrupacion = o.Fk_articulo_agrupacion,
                Desc_articulo_agrupacion = o.Desc_articulo_agrupacion,
                Fk_finca = o.Fk_finca,
                Desc_finca = o.Desc_finca,
                Añada = o.Añada,
                Cantidad = o.Cantidad,
                Precio = o.Precio,
                Importe = o.Importe,
                Patron_periodificacion = o.Patron_periodificacion,
                Fk_plantilla_estacionalidad = o.Fk_plantilla_estacionalidad,
                Observaciones = o.Observaciones
            };
            // Only months entered by hand are copied.
            foreach (Previsiones_versiones_periodosDto m in o.Meses.Where(m => m.Manual))
            {
                c.Meses.Add(new Previsiones_versiones_periodosDto
                {
                    Año = m.Año, Mes = m.Mes, Cantidad = m.Cantidad, Importe = m.Importe, Manual = true
                });
            }
            foreach (Previsiones_versiones_repartosDto r in o.Repartos)
            {
                // Shares are copied without their id or line reference; RecogeDetalleEnLinea or
                // the server fills these in.
                c.Repartos.Add(new Previsiones_versiones_repartosDto
                {
                    fk_codigo_reparto = r.fk_codigo_reparto, importe = r.importe, Porcentaje = r.Porcentaje
                });
            }
            return c;
        }

        /// <summary>
        /// Quita de la línea lo que la versión de destino no admite: la persona si no se admite o es
        /// de otro tipo, el representante, la finca, la añada y, en producción, la agrupación.
        /// Devuelve si se ha quitado algo.
        /// </summary>
        private bool QuitaNoAdmitidas(PrevisionLineaGuardarDto l, PrevisionTipoEnum tipoOrigen)
        {
            bool quitada = false;
            // The person is dropped when the destination type does not admit one, or when the
            // source type's person kind differs. For example, purchases to sales drops a supplier,
            // sales to production drops a customer, and sales to sales keeps it.
            if (l.Fk_persona != null && (!AdmitePersona || TipoPersonaDe(tipoOrigen) != TipoPersonaLinea))
            {
                l.Fk_persona = null;
                l.Desc_persona = null;
                quitada = true;
            }
            if (l.Fk_representante != null && !AdmiteRepresentante)
            {
                l.Fk_representante = null;
                l.Desc_representante = null;
                quitada = true;
            }
            if (l.Fk_finca != null && !AdmiteFinca)
            {
                l.Fk_finca = null;
                l.Desc_finca = null;
                quitada = true;
            }
            if (l.Añada != null && !AdmiteAñada)
            {
                l.Añada = null;
                quitada = true;
            }
            // Production does not admit an article grouping, so the grouping is dropped when
            // pasting into it.
            if (l.Fk_articulo_agrupacion != null && _model.Tipo == PrevisionTipoEnum.Produccion)
            {
                l.Fk_articulo_agrupacion = null;
                l.Desc_articulo_agrupacion = null;
                quitada = true;
            }
            return quitada;
        }

        /// <summary>Lo que trae informado el asistente sustituye a lo de la línea copiada; lo que viene en blanco se respeta.</summary>
        private static void AplicaCambios(PrevisionLineaGuardarDto l, PrevisionLineaGuardarDto c)
        {
            // Article, person, representative, grouping and estate take their descriptions from
            // the wizard.
            if (!string.IsNullOrWhiteSpace(c.Fk_articulo))
            {
                l.Fk_articulo = c.Fk_articulo;
                l.Desc_articulo = c.Desc_articulo;
            }
            if (!string.IsNullOrWhiteSpace(c.Fk_persona))
            {
                l.Fk_persona = c.Fk_persona;
                l.Desc_persona = c.Desc_persona;
            }
            // For centre, section and account the description is cleared instead; the server or a
            // later lookup fills it in.
            if (c.Fk_centro != null)
            {
                l.Fk_centro = c.Fk_centro;
                l.Desc_centro = null;
            }
            if (c.Fk_seccion != null)
            {
                l.Fk_seccion = c.Fk_seccion;
                l.Desc_seccion = null;
            }
            if (!string.IsNullOrWhiteSpace(c.Fk_cuenta_contable))
            {
                l.Fk_cuenta_contable = c.Fk_cuenta_contable;
                l.Desc_cuenta_contable = null;
            }
            if (!string.IsNullOrWhiteSpace(c.Fk_representante))
            {
                l.Fk_representante = c.Fk_representante;
                l.Desc_representante = c.Desc_representante;
            }
            if (!string.IsNullOrWhiteSpace(c.Fk_articulo_agrupacion))
            {
                l.Fk_articulo_agrupacion = c.Fk_articulo_agrupacion;
                l.Desc_articulo_agrupacion = c.Desc_articulo_agrupacion;
            }
            if (c.Fk_finca != null)
            {
                l.Fk_finca = c.Fk_finca;
                l.Desc_finca = c.Desc_finca;
            }
            if (c.Añada != null)
            {
                l.Añada = c.Añada;
            }
        }

        /// <summary>Cómo se nombra una línea en el resumen de lo pegado: artículo, persona y descripción.</summary>
        private static string DescribeLinea(PrevisionLineaGuardarDto l)
        {
            // For example, article "A1" with person "C2" and no description gives "Línea A1 / C2";
            // with all three blank, just "Línea".
            string nombre = string.Join(" / ", new[] { l.Fk_articulo, l.Fk_persona, l.Descripcion }
                .Where(x => !string.IsNullOrWhiteSpace(x)));
            return nombre.Length == 0 ? "Línea" : "Línea " + nombre;
        }

        //_______________
        private void BtnEditarLinea_Click(object sender, RoutedEventArgs e)
        {
            // The edit button moves from the grid to the one-line form.
            CambiaModoEdicionLineas(true);
        }

        /// <summary>Doble clic en una línea de una versión que no se puede editar: se pasa a la ficha.</summary>
        private void gridLineas_MouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            // In an editable version, double-clicks stay in the grid for in-cell editing. In a
            // read-only version, double-clicking a row opens the form.
            if (_model.VersionEditable)
            {
                return;
            }

            if (Utilities.GetAncestorFromType((DependencyObject)e.OriginalSource, typeof(DataRecordPresenter), true) != null)
            {
                CambiaModoEdicionLineas(true);
            }
        }

        //-------METODOS PRIVADOS----------
        #endregion

        #region Ficha de la línea

        /// <summary>
        /// Copia en la línea nueva, de la última guardada, los campos marcados en «Mantener al crear una línea nueva».
        /// </summary>
        private void CopiarCamposMantenidos(PrevisionLineaGuardarDto nueva)
        {
            // Nothing is kept until a line has been saved in this version, because AbrirVersion
            // clears _ultimaGuardada.
            PrevisionLineaGuardarDto origen = _ultimaGuardada;
            if (origen == null)
            {
                return;
            }

            if (chkManArticulo.IsChecked == true)
            {
                nueva.Fk_articulo = origen.Fk_articulo;
                nueva.Desc_articulo = origen.Desc_articulo;
            }
            if (chkManPersona.IsChecked == true)
            {
                nueva.Fk_persona = origen.Fk_persona;
                nueva.Desc_persona = origen.Desc_persona;
            }
            if (chkManCentro.IsChecked == true)
            {
                // Centre, account and representative are copied without their descriptions.
                nueva.Fk_centro = origen.Fk_centro;
            }
            if (chkManSeccion.IsChecked == true)
            {
                nueva.Fk_seccion = origen.Fk_seccion;
                nueva.Desc_seccion = origen.Desc_seccion;
            }
            if (chkManCuenta.IsChecked == true)
            {
                nueva.Fk_cuenta_contable = origen.Fk_cuenta_contable;
            }
            if (chkManRepresentante.IsChecked == true)
            {
                nueva.Fk_representante = origen.Fk_representante;
            }
        }

        private void gridLineas_RecordActivated(object sender, RecordActivatedEventArgs e)
        {
            var rec = e.Record as DataRecord;
            var linea = rec == null ? null : rec.DataItem as PrevisionLineaGuardarDto;
            // Ignored while loading, and when the same line is activated again, so it is not saved
            // twice.
            if (_cargando || ReferenceEquals(_lineaActiva, linea))
            {
                return;
            }

            CambiaDeLinea(linea);
        }

        /// <summary>
        /// Cambia la línea activa. La anterior se guarda; si era nueva y está vacía, se retira de la lista.
        /// </summary>
        private void CambiaDeLinea(PrevisionLineaGuardarDto nueva)
        {
            PrevisionLineaGuardarDto anterior = _lineaActiva;
            if (anterior != null)
            {
                // An unsaved empty line is removed later, at Background priority, because the grid
                // may still be committing its edit. It is removed only if by then it has not
                // become the active line again.
                if (anterior.Id == Guid.Empty && LineaVacia(anterior))
                {
                    // Diferido: todavía se está confirmando lo que se edita.
                    Dispatcher.BeginInvoke(new Action(() =>
                    {
                        if (!ReferenceEquals(_lineaActiva, anterior))
                        {
                            _model.Lineas.Remove(anterior);
                            PintaTotales();
                        }
                    }), System.Windows.Threading.DispatcherPriority.Background);
                }
                else
                {
                    // Any other line is saved on the way out. Switching goes ahead even if that
                    // save fails.
                    GuardarLineaActiva();
                }
            }

            _lineaActiva = nueva;
            PintaDetalleLinea();
        }

        /// <summary>
        /// Al cambiar una celda se marca la línea como cambiada (salvo en los campos informativos)
        /// y se resuelven sus descripciones.
        /// </summary>
        private void gridLineas_CellUpdated(object sender, CellUpdatedEventArgs e)
        {
            if (_cargando)
            {
                return;
            }

            var rec = e.Record as DataRecord;
            var linea = rec == null ? null : rec.DataItem as PrevisionLineaGuardarDto;
            if (linea == null || e.Field == null)
            {
                return;
            }
            // Editing a cell in another row first switches to that row, which saves the previous
            // one.
            if (!ReferenceEquals(linea, _lineaActiva))
            {
                CambiaDeLinea(linea);
            }

            // Changes to description, bookkeeping and collection fields do not count as edits.
            if (!CamposInformativos.Contains(e.Field.Name))
            {
                _lineaCambiada = true;
            }

            // Looks up the description for the changed code and recalculates the amount when
            // quantity or price changes, then repaints the totals.
            ResuelveDescripcion(linea, e.Field.Name);
            PintaTotales();
        }

        /// <summary>Campos que solo se muestran: su cambio no cuenta como cambio de la línea.</summary>
        private static readonly HashSet<string> CamposInformativos = new HashSet<string>
        {
            "Desc_articulo", "Desc_persona", "Desc_centro", "Desc_cuenta_contable", "Desc_seccion",
            "Desc_representante", "Desc_articulo_agrupacion", "Desc_finca",
            "Tipo_seccion", "Desc_tipo_seccion", "Desc_tipo_articulo",
            "Usuario_modificacion", "Fecha_modificacion", "Bloqueo", "EsNuevo", "Meses", "Repartos"
        };

        /// <summary>
        /// Rellena la descripción que corresponde al campo cambiado; en cantidad y precio recalcula el importe.
        /// </summary>
        private static void ResuelveDescripcion(PrevisionLineaGuardarDto linea, string campo)
        {
            switch (campo)
            {
                // Resolves the article's description and its section and article type
                // descriptions.
                case "Fk_articulo":
                    ResuelveArticulo(linea);
                    break;
                case "Fk_articulo_agrupacion":
                    linea.Desc_articulo_agrupacion = DescArticulo(linea.Fk_articulo_agrupacion);
                    break;
                case "Fk_centro":
                    linea.Desc_centro = OAS.colCentros?.FirstOrDefault(c => c.Codigo == linea.Fk_centro)?.Descripcion;
                    break;
                case "Fk_seccion":
                    linea.Desc_seccion = OAS.colSecciones?.FirstOrDefault(s => s.Codigo == linea.Fk_seccion)?.Descripcion;
                    break;
                case "Fk_cuenta_contable":
                    linea.Desc_cuenta_contable = OAS.colCuentas?.FirstOrDefault(c => c.Codigo == linea.Fk_cuenta_contable)?.Descripcion;
                    break;
                case "Fk_persona":
                    linea.Desc_persona = NombrePersonaCodigo(linea.Fk_persona);
                    break;
                case "Fk_representante":
                    linea.Desc_representante = NombrePersonaCodigo(linea.Fk_representante);
                    break;
                case "Cantidad":
                case "Precio":
                    // The amount is recalculated only when quantity and price are both set, for
                    // example 12.5 × 3.2 = 40. Editing the amount itself leaves the price as it
                    // is.
                    if (linea.Cantidad.HasValue && linea.Precio.HasValue)
                    {
                        linea.Importe = Math.Round(linea.Cantidad.Value * linea.Precio.Value, 6);
                    }
                    break;
                case "Fk_finca":
                    // No local lookup is done for estates, so the description is cleared here; the
                    // F12 lookup sets it.
                    linea.Desc_finca = null;
                    break;
            }
        }

        private static string NombrePersonaCodigo(string codigo)
        {
            if (string.IsNullOrWhiteSpace(codigo))
            {
                return null;
            }
            string nombre = OAS.GetNombrePersona(codigo);
            // An empty name is stored as null.
            return string.IsNullOrEmpty(nombre) ? null : nombre;
        }

        private static void ResuelveArticulo(PrevisionLineaGuardarDto linea)
        {
            // A blank or unknown article code clears the description and the section and type
            // fields.
            ArticulosNombreDto art = string.IsNullOrWhiteSpace(linea.Fk_articulo) ? null
                : OAS.colArticulos?.FirstOrDefault(a => a.Codigo == linea.Fk_articulo);
            linea.Desc_articulo = art?.Descripcion;
            linea.Tipo_seccion = art?.Tipo_seccion;
            linea.Desc_tipo_seccion = art?.Tipo_seccion == null
                ? null
                : OAS.colTiposSeccion?.FirstOrDefault(t => t.Codigo == art.Tipo_seccion)?.Descripcion;
            linea.Desc_tipo_articulo = art?.Fk_articulo_tipo == null
                ? null
                : OAS.colArticulosTipos?.FirstOrDefault(t => t.Codigo == art.Fk_articulo_tipo)?.Descripcion;
        }

        /// <summary>Descripción de un artículo del maestro.</summary>
        private static string DescArticulo(string codigo)
        {
            if (string.IsNullOrWhiteSpace(codigo))
            {
                return null;
            }
            return OAS.colArticulos?.FirstOrDefault(a => a.Codigo == codigo)?.Descripcion;
        }
        #endregion

        #region Meses

        /// <summary>Un mes editado a mano pasa a manual y la línea se guarda en el acto.</summary>
        private void gridMeses_CellUpdated(object sender, CellUpdatedEventArgs e)
        {
            if (_cargando || _lineaActiva == null)
            {
                return;
            }
            var rec = e.Record as DataRecord;
            var mes = rec == null ? null : rec.DataItem as Previsiones_versiones_periodosDto;
            if (mes == null || e.Field == null)
            {
                return;
            }

            // Editing a month's quantity or amount fixes that month as manual.
            if (e.Field.Name == "Cantidad" || e.Field.Name == "Importe")
            {
                mes.Manual = true;
            }
            PintaSumaMeses();
            _lineaCambiada = true;
            // A month edit is saved at once through GuardarLinea, without checking whether the
            // line changed.
            GuardarLinea(_lineaActiva);
        }

        private void BtnQuitarManuales_Click(object sender, RoutedEventArgs e)
        {
            if (_lineaActiva == null || !_model.VersionEditable)
            {
                return;
            }
            // Any month edit still open is committed before all months are made automatic again
            // and the line is saved.
            gridMeses.ExecuteCommand(DataPresenterCommands.EndEditModeAndAcceptChanges);
            foreach (Previsiones_versiones_periodosDto m in _lineaActiva.Meses)
            {
                m.Manual = false;
            }
            _lineaCambiada = true;
            GuardarLineaActiva();
        }

        /// <summary>
        /// Pinta la línea activa en la ficha, en la lista de navegación, en la grid de meses y en los repartos.
        /// </summary>
        private void PintaDetalleLinea()
        {
            // The context is swapped first, then ObservaLinea resets _lineaCambiada, so values
            // pushed by rebinding do not count as user edits.
            PonContextoFicha();
            ObservaLinea(_lineaActiva);
            // Tells the user whether there is no line, an unsaved new line, or nothing special.
            lblModoLinea.Text = _lineaActiva == null ? "Sin línea: pulsa «Nueva línea (F8)»"
                : _lineaActiva.Id == Guid.Empty ? "Línea nueva (se guarda al dejarla)" : "";
            SeñalaEnLista(_lineaActiva);
            // The months grid edits the line's own Meses collection.
            gridMeses.DataSource = _lineaActiva == null ? null : (IEnumerable)_lineaActiva.Meses;
            PintaSumaMeses();

            RepartosControl.Resetea();
            if (_lineaActiva == null)
            {
                return;
            }
            // Each share is built with the line's amount and percentage, using 0 when either is
            // missing.
            var elegidos = _lineaActiva.Repartos
                .Select(r => new RepartosPorcentajeMultiple(r.id, r.importe, _lineaActiva.Importe.GetValueOrDefault(), r.fk_codigo_reparto, r.Porcentaje.GetValueOrDefault()))
                .ToList();
            RepartosControl.CargaListaRepartos(elegidos, _lineaActiva.Importe);
        }

        /// <summary>
        /// Pone la línea activa como contexto de la ficha. Los bindings de las descripciones se quitan
        /// antes y se vuelven a poner después.
        /// </summary>
        private void PonContextoFicha()
        {
            // Detaches the description bindings of the five lookup controls while the DataContext
            // changes, so nothing flows between them and a half-switched context. Afterwards the
            // same Binding objects are reattached and read from the new line.
            List<Tuple<DependencyObject, DependencyProperty, System.Windows.Data.Binding>> destinos = new List<Tuple<DependencyObject, DependencyProperty>>
            {
                Tuple.Create((DependencyObject)UCArticuloLinea, UCArticuloDescripcion.ArticuloDescripcionProperty),
                Tuple.Create((DependencyObject)UCAgrupacionLinea, UCArticuloDescripcion.ArticuloDescripcionProperty),
                Tuple.Create((DependencyObject)UCPersonaLinea, UCPersona.PersonaDescripcionProperty),
                Tuple.Create((DependencyObject)UCRepresentanteLinea, UCPersona.PersonaDescripcionProperty),
                Tuple.Create((DependencyObject)UCFincaLinea, UCFinca.FincaDescripcionProperty)
            }
                .Select(d => Tuple.Create(d.Item1, d.Item2, System.Windows.Data.BindingOperations.GetBinding(d.Item1, d.Item2)))
                .ToList();
            foreach (Tuple<DependencyObject, DependencyProperty, System.Windows.Data.Binding> d in destinos.Where(d => d.Item3 != null))
            {
                System.Windows.Data.BindingOperations.ClearBinding(d.Item1, d.Item2);
            }

            _pintandoFicha = true;
            try
            {
                // Setting null first forces every binding to refresh, even when the same line
                // instance is set again.
                panelFichaLinea.DataContext = null;
                panelFichaLinea.DataContext = _lineaActiva;
                panelMesesRepartos.DataContext = _lineaActiva;
            }
            finally
            {
                _pintandoFicha = false;
            }

            AplicaPatronLinea();
            // The panel follows both whether a line exists and whether the version is editable.
            panelFichaLinea.IsEnabled = _lineaActiva != null && _model.VersionEditable;
            panelMesesRepartos.IsEnabled = panelFichaLinea.IsEnabled;

            foreach (Tuple<DependencyObject, DependencyProperty, System.Windows.Data.Binding> d in destinos.Where(d => d.Item3 != null))
            {
                System.Windows.Data.BindingOperations.SetBinding(d.Item1, d.Item2, d.Item3);
            }
        }

        /// <summary>
        /// Patrón y plantilla efectivos: si la línea no lleva uno propio, el de la versión.
        /// </summary>
        private PrevisionPatronEnum PatronEfectivo(PrevisionLineaGuardarDto l)
        {
            Previsiones_versionesDto version = _model.VersionActual;
            // The line's own pattern wins; otherwise the version's is used. For example, a line
            // without a pattern in a Plantilla version counts as Plantilla. With no version open,
            // the byte 0 is used.
            return (PrevisionPatronEnum)(l.Patron_periodificacion ?? (version == null ? (byte)0 : version.Patron_periodificacion));
        }

        private short? PlantillaEfectiva(PrevisionLineaGuardarDto l)
        {
            // Same rule for the template: the line's own, else the version's, else null.
            return l.Fk_plantilla_estacionalidad ?? _model.VersionActual?.Fk_plantilla_estacionalidad;
        }

        private void AplicaPatronLinea()
        {
            Previsiones_versionesDto v = _model.VersionActual;
            // Both empty-value texts show what the line inherits from the version, for example "De
            // la versión: Lineal".
            string patron = v == null ? "" : ((IList<ColCombo>)cboPatron.ItemsSource)
                .FirstOrDefault(c => Convert.ToByte(c.byteCodigo) == v.Patron_periodificacion)?.Descripcion;
            string plantilla = v == null || v.Fk_plantilla_estacionalidad == null ? null
                : ((IList<Previsiones_plantillas_estacionalidadDto>)cboPlantilla.ItemsSource)
                    .FirstOrDefault(p => p.Codigo == v.Fk_plantilla_estacionalidad)?.Descripcion;
            cboPatronLinea.NullText = "De la versión: " + patron;
            cboPlantillaLinea.NullText = plantilla == null ? "" : "De la versión: " + plantilla;
            PrevisionLineaGuardarDto l = _lineaActiva;
            // The line template can be chosen only when the effective pattern is Plantilla.
            cboPlantillaLinea.IsEnabled = l != null && PatronEfectivo(l) == PrevisionPatronEnum.Plantilla;
            // "Back to version" is enabled only when the line overrides the pattern or the
            // template.
            btnPatronVersion.IsEnabled = l != null && (l.Patron_periodificacion != null || l.Fk_plantilla_estacionalidad != null);
        }

        /// <summary>
        /// Al cambiar el patrón de la línea, si el efectivo no es de plantilla se le quita la plantilla.
        /// </summary>
        private void cboPatronLinea_ValueChanged(object sender, RoutedPropertyChangedEventArgs<object> e)
        {
            // Ignored while loading or rebinding, so switching to a line does not clear its
            // template.
            if (_cargando || _pintandoFicha || _lineaActiva == null)
            {
                return;
            }
            if (PatronEfectivo(_lineaActiva) != PrevisionPatronEnum.Plantilla)
            {
                _lineaActiva.Fk_plantilla_estacionalidad = null;
            }
            AplicaPatronLinea();
        }

        private void BtnPatronVersion_Click(object sender, RoutedEventArgs e)
        {
            if (_lineaActiva == null)
            {
                return;
            }
            // Removes both overrides so the line inherits the version's pattern and template
            // again.
            _lineaActiva.Patron_periodificacion = null;
            _lineaActiva.Fk_plantilla_estacionalidad = null;
            AplicaPatronLinea();
        }

        /// <summary>El recálculo lo hace el servidor al guardar: la línea se vuelve a enviar entera.</summary>
        private void BtnRecalcularMeses_Click(object sender, RoutedEventArgs e)
        {
            if (_lineaActiva == null)
            {
                return;
            }
            // Marks the line as changed so GuardarLineaActiva sends it even when nothing else
            // changed; the months come back in the reply.
            _lineaCambiada = true;
            GuardarLineaActiva();
        }

        private void PintaSumaMeses()
        {
            if (_lineaActiva == null || _lineaActiva.Meses.Count == 0)
            {
                lblSumaMeses.Text = _lineaActiva == null ? "" : "Los meses se calculan al guardar la línea.";
                lblSumaMeses.Foreground = Brushes.Gray;
                return;
            }

            decimal cantidad = _lineaActiva.Meses.Sum(m => m.Cantidad);
            decimal importe = _lineaActiva.Meses.Sum(m => m.Importe);
            // The amount is compared at two decimals and the quantity at six. For example, months
            // summing to 100.004 against a line amount of 100 count as matching.
            bool cuadra = Math.Round(importe, 2) == Math.Round(_lineaActiva.Importe.GetValueOrDefault(), 2)
                          && Math.Round(cantidad, 6) == Math.Round(_lineaActiva.Cantidad.GetValueOrDefault(), 6);
            lblSumaMeses.Text = string.Format("Suma meses — cantidad: {0:N2}   importe: {1:N2} {2}",
                                              cantidad, importe, cuadra ? "✓" : "≠ línea");
            lblSumaMeses.Foreground = cuadra ? Brushes.Green : Brushes.Red;
        }

        //__________________________________ ACTUALIZA <-> GUARDAR ________________
        /// <summary>Vuelca a la línea activa los repartos del control si han cambiado respecto a los de la línea; devuelve si han cambiado.</summary>
        private bool RecogeDetalleEnLinea()
        {
            if (_lineaActiva == null)
            {
                return false;
            }

            // Compares sorted "code:percentage" signatures of the line's shares and the control's
            // shares. A change in a share's amount alone does not count as a change.
            string antes = string.Join("|", _lineaActiva.Repartos.OrderBy(r => r.fk_codigo_reparto)
                .Select(r => r.fk_codigo_reparto + ":" + (r.Porcentaje ?? 0m).ToString("0.######", CultureInfo.InvariantCulture)));
            string ahora = string.Join("|", RepartosControl.returnList.OrderBy(r => r.fk_codigo_reparto)
                .Select(r => r.fk_codigo_reparto + ":" + r.porcentajeValor.ToString("0.######", CultureInfo.InvariantCulture)));
            if (antes == ahora)
            {
                return false;
            }

            // The line's shares are rebuilt from the control; shares without an id get a new Guid.
            _lineaActiva.Repartos.Clear();
            foreach (RepartosPorcentajeMultiple r in RepartosControl.returnList)
            {
                _lineaActiva.Repartos.Add(new Previsiones_versiones_repartosDto
                {
                    id = r.Id == Guid.Empty ? Guid.NewGuid() : r.Id,
                    fk_linea = _lineaActiva.Id,
                    fk_codigo_reparto = r.fk_codigo_reparto,
                    importe = r.importe,
                    Porcentaje = r.porcentajeValor
                });
            }
            return true;
        }

        /// <summary>
        /// Guarda la línea activa si es nueva o tiene cambios pendientes (en sus campos o en los repartos).
        /// </summary>
        private bool GuardarLineaActiva()
        {
            if (_lineaActiva == null)
            {
                return true;
            }

            // Committing a month edit can fire gridMeses_CellUpdated, which saves the line and may
            // replace or clear _lineaActiva; hence the second null check.
            gridMeses.ExecuteCommand(DataPresenterCommands.EndEditModeAndAcceptChanges);
            if (_lineaActiva == null)
            {
                return true;
            }

            // Copies the distribution control's shares into the line before deciding whether it
            // must be sent.
            bool repartosCambiados = RecogeDetalleEnLinea();
            // Una línea ya guardada y sin cambios no va al servidor.
            if (_lineaActiva.Id != Guid.Empty && !_lineaCambiada && !repartosCambiados)
            {
                return true;
            }
            return GuardarLinea(_lineaActiva);
        }

        /// <summary>Se observan los cambios de la línea que se está mirando.</summary>
        private void ObservaLinea(PrevisionLineaGuardarDto linea)
        {
            // The previous line is detached, so edits to a line no longer shown do not set the
            // flag.
            if (_lineaObservada != null)
            {
                _lineaObservada.PropertyChanged -= LineaObservada_PropertyChanged;
            }
            _lineaObservada = linea;
            // A freshly observed line always starts unchanged.
            _lineaCambiada = false;
            if (linea != null)
            {
                linea.PropertyChanged += LineaObservada_PropertyChanged;
            }
        }

        /// <summary>
        /// A notification with a null property name is not in the informative set, so it counts as
        /// a change.
        /// </summary>
        private void LineaObservada_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Los campos informativos no cuentan como cambio del usuario.
            if (_cargando || CamposInformativos.Contains(e.PropertyName ?? ""))
            {
                return;
            }
            _lineaCambiada = true;
        }

        /// <summary>Guarda la línea y la repone con la guardada. Los errores se muestran y la línea se queda como estaba.</summary>
        private bool GuardarLinea(PrevisionLineaGuardarDto linea)
        {
            // With nothing to save, or a read-only version, the method reports success so callers
            // carry on.
            if (linea == null || _model.VersionActual == null || !_model.VersionEditable)
            {
                return true;
            }
            // Empty lines are never sent, and this counts as success.
            if (LineaVacia(linea))
            {
                return true;
            }

            // A line that needs a template but has none of its own or from the version is stopped
            // here.
            if (PatronEfectivo(linea) == PrevisionPatronEnum.Plantilla && PlantillaEfectiva(linea) == null)
            {
                Dialogos.Aviso("La línea se reparte con plantilla de estacionalidad, pero ni ella ni la versión tienen plantilla elegida.");
                return false;
            }

            // Forces the version Id, so lines cloned from another version are saved into this one.
            linea.Fk_version = _model.VersionActual.Id;
            PrevisionLineaRespuestaDto resultado = OAS.Uow.PrevisionesVersiones.GuardarLinea(linea);
            if (resultado.Conflicto != null)
            {
                return ResuelveConflicto(linea, resultado.Conflicto);
            }
            if (resultado.Errores.Count > 0)
            {
                Dialogos.Aviso(string.Join(Environment.NewLine, resultado.Errores));
                return false;
            }

            // The model and the active line take the instance the server returned. It also becomes
            // the source for fields kept with «Mantener al crear».
            SustituyeLinea(linea, resultado.Linea);
            if (ReferenceEquals(_lineaActiva, linea))
            {
                _lineaActiva = resultado.Linea;
            }
            _ultimaGuardada = resultado.Linea;
            if (resultado.Linea != null && resultado.Linea.Avisos.Count > 0)
            {
                Dialogos.Aviso(string.Join(Environment.NewLine, resultado.Linea.Avisos));
            }
            // Pulls in changes made elsewhere, then repaints the line form and totals from the
            // saved instance.
            RefrescarCambios(false);
            PintaDetalleLinea();
            PintaTotales();
            return true;
        }

        /// <summary>
        /// Mete la línea guardada en el modelo: una nueva sustituye a la enviada en su sitio; si no, se fusiona.
        /// </summary>
        private void SustituyeLinea(PrevisionLineaGuardarDto enviada, PrevisionLineaGuardarDto guardada)
        {
            if (guardada == null)
            {
                return;
            }
            int posicion = _model.Lineas.IndexOf(enviada);
            // A new line is replaced in place, keeping its position. A line already saved is
            // merged by the model.
            if (posicion >= 0 && enviada.Id == Guid.Empty)
            {
                _model.Lineas[posicion] = guardada;
            }
            else
            {
                _model.FusionarLinea(guardada);
            }
        }

        /// <summary>
        /// Conflicto al guardar: si la línea se borró se quita; si está duplicada se cambia por la
        /// existente; si otro la cambió, se pregunta si quedarse con la suya o guardar la propia
        /// con el bloqueo de la suya.
        /// </summary>
        private bool ResuelveConflicto(PrevisionLineaGuardarDto mia, PrevisionLineaConflictoDto conflicto)
        {
            // A line deleted elsewhere is removed from the model and the form. This counts as
            // handled, so callers carry on.
            if (conflicto.Motivo == PrevisionConflictoEnum.Borrada)
            {
                Dialogos.Aviso(conflicto.Mensaje);
                _model.QuitarLinea(mia.Id);
                if (ReferenceEquals(_lineaActiva, mia))
                {
                    _lineaActiva = null;
                }
                PintaDetalleLinea();
                PintaTotales();
                return true;
            }

            // A repeated line is dropped and the existing one takes its place as the active line.
            if (conflicto.Motivo == PrevisionConflictoEnum.Repetida)
            {
                Dialogos.Aviso(conflicto.Mensaje);
                _model.Lineas.Remove(mia);
                if (conflicto.LineaActual != null)
                {
                    _model.FusionarLinea(conflicto.LineaActual);
                }
                if (ReferenceEquals(_lineaActiva, mia))
                {
                    _lineaActiva = conflicto.LineaActual;
                }
                PintaDetalleLinea();
                PintaTotales();
                return true;
            }

            // Any other motive is a change made elsewhere. Both versions of quantity and amount
            // are shown, with 0 when the server sent no current line.
            PrevisionLineaGuardarDto suya = conflicto.LineaActual;
            bool quedarse = Dialogos.Pregunta(string.Format(
                "{0}{1}{1}Tu valor: cantidad {2:N2}, importe {3:N2}{1}Valor actual: cantidad {4:N2}, importe {5:N2}{1}{1}¿Quedarte con el suyo? (No = guardar el tuyo)",
                conflicto.Mensaje, Environment.NewLine,
                mia.Cantidad.GetValueOrDefault(), mia.Importe.GetValueOrDefault(),
                suya == null ? 0m : suya.Cantidad.GetValueOrDefault(), suya == null ? 0m : suya.Importe.GetValueOrDefault()));

            // Keeping theirs merges the server's line and makes it active.
            if (quedarse)
            {
                if (suya != null)
                {
                    _model.FusionarLinea(suya);
                    if (ReferenceEquals(_lineaActiva, mia))
                    {
                        _lineaActiva = suya;
                    }
                }
                PintaDetalleLinea();
                PintaTotales();
                return true;
            }

            // La propia se guarda con el bloqueo de la suya.
            if (suya != null)
            {
                // The retry carries the server's current lock value.
                mia.Bloqueo = suya.Bloqueo;
            }
            // One retry only: any conflict or error on it is reported and returns false.
            PrevisionLineaRespuestaDto repetido = OAS.Uow.PrevisionesVersiones.GuardarLinea(mia);
            if (repetido.Conflicto != null || repetido.Errores.Count > 0)
            {
                Dialogos.Aviso(repetido.Errores.Count > 0
                    ? string.Join(Environment.NewLine, repetido.Errores)
                    : repetido.Conflicto.Mensaje);
                return false;
            }
            SustituyeLinea(mia, repetido.Linea);
            if (ReferenceEquals(_lineaActiva, mia))
            {
                _lineaActiva = repetido.Linea;
            }
            _ultimaGuardada = repetido.Linea;
            PintaDetalleLinea();
            PintaTotales();
            return true;
        }

        /// <summary>Línea sin ningún dato informado, sin descripción y sin cantidad ni importe.</summary>
        private static bool LineaVacia(PrevisionLineaGuardarDto l)
        {
            // Only codes, vintage, description, quantity and amount are checked. For example, a
            // line with only a price or only observations still counts as empty.
            bool sinArticulo = l.Fk_articulo == null && l.Fk_persona == null && l.Fk_centro == null && l.Fk_cuenta_contable == null && l.Fk_seccion == null && l.Fk_representante == null && l.Fk_articulo_agrupacion == null && l.Fk_finca == null && l.Añada == null && string.IsNullOrWhiteSpace(l.Descripcion);
            bool sinImportes = l.Importe.GetValueOrDefault() == 0m && l.Cantidad.GetValueOrDefault() == 0m;
            return sinArticulo && sinImportes;
        }

        /// <summary>Dar de baja. Una línea que no ha llegado a guardarse se quita sin preguntar.</summary>
        //--------BORRAR---------
        private void BtnBorrarLineaGrid_Click(object sender, RoutedEventArgs e)
        {
            BorrarLinea(LineaDelBoton(sender));
        }

        private void BtnBorrarLineaNav_Click(object sender, RoutedEventArgs e)
        {
            BorrarLinea((sender as FrameworkElement)?.DataContext as PrevisionLineaGuardarDto);
        }

        private void BorrarLinea(PrevisionLineaGuardarDto linea)
        {
            if (linea == null || !_model.VersionEditable)
            {
                return;
            }

            // A line never saved is removed locally without asking.
            if (linea.Id == Guid.Empty)
            {
                _model.Lineas.Remove(linea);
                if (ReferenceEquals(_lineaActiva, linea))
                {
                    _lineaActiva = null;
                }
                PintaDetalleLinea();
                PintaTotales();
                return;
            }

            if (!Dialogos.Pregunta(string.IsNullOrWhiteSpace(linea.Fk_articulo)
                ? "¿Borrar la línea?"
                : string.Format("¿Borrar la línea del artículo {0}?", linea.Fk_articulo)))
            {
                return;
            }

            // The line's lock goes to the server as hex. A conflict, for example a line already
            // deleted, is resolved like one found on save.
            PrevisionLineaRespuestaDto r = OAS.Uow.PrevisionesVersiones.BorrarLinea(linea.Id, PrevisionesBloqueo.AHex(linea.Bloqueo));
            if (r.Conflicto != null)
            {
                ResuelveConflicto(linea, r.Conflicto);
                return;
            }
            if (r.Errores.Count > 0)
            {
                Dialogos.Aviso(string.Join(Environment.NewLine, r.Errores));
                return;
            }

            _model.QuitarLinea(linea.Id);
            if (ReferenceEquals(_lineaActiva, linea))
            {
                _lineaActiva = null;
            }
            PintaDetalleLinea();
            RefrescarCambios(false);
            PintaTotales();
        }

        /// <summary>La línea de la fila en la que está el botón.</summary>
        private static PrevisionLineaGuardarDto LineaDelBoton(object sender)
        {
            // The row is found by walking up from the button to its cell presenter.
            var celda = Utilities.GetAncestorFromType((DependencyObject)sender, typeof(CellValuePresenter), true) as CellValuePresenter;
            var registro = celda == null ? null : celda.Record as DataRecord;
            return registro == null ? null : registro.DataItem as PrevisionLineaGuardarDto;
        }
        #endregion

        #region Atajos de teclado

        /// <summary>
        /// En la ficha, F8 hace una línea nueva y F12 abre la consulta del campo: en la grid, la de
        /// la celda activa; fuera de ella, la del centro o la sección.
        /// </summary>
        private void UserControl_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            // Shortcuts work only in the detail tab; this is a preview event, so it runs before
            // the child controls see the key.
            if (tabPrincipal.SelectedItem != tabFicha)
            {
                return;
            }

            // F8 always tries a new line; NuevaLinea itself refuses when the version cannot be
            // edited.
            if (e.Key == Key.F8)
            {
                NuevaLinea();
                e.Handled = true;
                return;
            }
            // F12 lookups need an editable version.
            if (e.Key != Key.F12 || !_model.VersionEditable)
            {
                return;
            }

            // Inside the grid, the lookup depends on the active cell's field. Keys for other
            // fields are not marked handled.
            if (gridLineas.IsKeyboardFocusWithin)
            {
                string campo = gridLineas.ActiveCell?.Field?.Name;
                if (campo != null && ConsultaEnCelda(campo))
                {
                    e.Handled = true;
                }
                return;
            }
            if (_lineaActiva == null)
            {
                return;
            }

            // Outside the grid, F12 looks up the centre or the section, depending on which combo
            // has focus. The key is handled even if the lookup is cancelled.
            if (cboCentroLinea.IsKeyboardFocusWithin)
            {
                int? centro = ConsultaCentro();
                if (centro != null)
                {
                    _lineaActiva.Fk_centro = centro;
                }
                e.Handled = true;
                return;
            }
            if (cboSeccionLinea.IsKeyboardFocusWithin)
            {
                int? seccion = ConsultaSeccion();
                if (seccion != null)
                {
                    _lineaActiva.Fk_seccion = seccion;
                }
                e.Handled = true;
            }
        }

        /// <summary>En la celda activa: la consulta devuelve la clave, se resuelve su descripción y se salta a la celda siguiente.</summary>
        private bool ConsultaEnCelda(string campo)
        {
            var registro = gridLineas.ActiveCell?.Record as DataRecord;
            var linea = registro == null ? null : registro.DataItem as PrevisionLineaGuardarDto;
            if (linea == null)
            {
                return false;
            }

            switch (campo)
            {
                case "Fk_articulo":
                {
                    // Each case closes the cell editor first, so the value set below is not
                    // replaced when the editor commits.
                    gridLineas.ExecuteCommand(DataPresenterCommands.EndEditModeAndAcceptChanges);
                    string articulo = ConsultaArticulo();
                    // A cancelled lookup still returns true, so F12 counts as handled and the line
                    // stays as it was.
                    if (articulo == null)
                    {
                        return true;
                    }
                    linea.Fk_articulo = articulo;
                    break;
                }
                case "Fk_articulo_agrupacion":
                {
                    gridLineas.ExecuteCommand(DataPresenterCommands.EndEditModeAndAcceptChanges);
                    string agrupacion = ConsultaArticulo();
                    if (agrupacion == null)
                    {
                        return true;
                    }
                    linea.Fk_articulo_agrupacion = agrupacion;
                    break;
                }
                case "Fk_persona":
                {
                    gridLineas.ExecuteCommand(DataPresenterCommands.EndEditModeAndAcceptChanges);
                    string persona, nombre;
                    persona = ConsultaPersona(TipoPersonaLinea, out nombre);
                    if (persona == null)
                    {
                        return true;
                    }
                    // Person, representative and estate set their description from the lookup
                    // itself and return early, without ResuelveDescripcion.
                    linea.Fk_persona = persona;
                    linea.Desc_persona = nombre;
                    SaltaACeldaSiguiente();
                    return true;
                }
                case "Fk_representante":
                {
                    gridLineas.ExecuteCommand(DataPresenterCommands.EndEditModeAndAcceptChanges);
                    string representante, nombre;
                    representante = ConsultaPersona(Globales.TipoPersona.Representante, out nombre);
                    if (representante == null)
                    {
                        return true;
                    }
                    linea.Fk_representante = representante;
                    linea.Desc_representante = nombre;
                    SaltaACeldaSiguiente();
                    return true;
                }
                case "Fk_cuenta_contable":
                {
                    gridLineas.ExecuteCommand(DataPresenterCommands.EndEditModeAndAcceptChanges);
                    // Accounts are looked up directly by table name, with code and description
                    // columns.
                    string cuenta = PrimerCampo(new frmConsulta().consulta(
                        new[] { "Codigo", "Descripcion" }, new[] { "Código", "Descripción" }, "Asientos_cuentas_contables", ""));
                    if (cuenta == null)
                    {
                        return true;
                    }
                    linea.Fk_cuenta_contable = cuenta;
                    break;
                }
                case "Fk_centro":
                {
                    gridLineas.ExecuteCommand(DataPresenterCommands.EndEditModeAndAcceptChanges);
                    int? centro = ConsultaCentro();
                    if (centro == null)
                    {
                        return true;
                    }
                    linea.Fk_centro = centro;
                    break;
                }
                case "Fk_seccion":
                {
                    gridLineas.ExecuteCommand(DataPresenterCommands.EndEditModeAndAcceptChanges);
                    int? seccion = ConsultaSeccion();
                    if (seccion == null)
                    {
                        return true;
                    }
                    linea.Fk_seccion = seccion;
                    break;
                }
                case "Fk_finca":
                {
                    gridLineas.ExecuteCommand(DataPresenterCommands.EndEditModeAndAcceptChanges);
                    // Only estates with state 0 are offered.
                    var fincas = OAS.colVFincasProductoresDescripciones.Where(x => x.Estado == 0)
                        .Select(x => new { x.Codigo, x.Descripcion, x.Id_finca, x.Poligono, x.Parcela, x.Paraje, x.DescMunicipio, x.Nombres_persona })
                        .ToList();
                    string[] finca = new frmConsulta().consulta(
                        new[] { "Codigo", "Descripcion", "Id_finca", "Poligono", "Parcela", "Paraje", "DescMunicipio", "Nombres_persona" },
                        new[] { "Código", "Descripción", "Id finca", "Polígono", "Parcela", "Paraje", "Municipio", "Personas" },
                        Globales.Extensores.ToDataSet(fincas));
                    string codigoFinca = PrimerCampo(finca);
                    int codigoFinca2;
                    if (codigoFinca == null || !int.TryParse(codigoFinca, out codigoFinca2))
                    {
                        return true;
                    }
                    linea.Fk_finca = codigoFinca2;
                    // The description is the lookup's second column, when it is there.
                    linea.Desc_finca = finca.Length > 1 ? finca[1] : null;
                    SaltaACeldaSiguiente();
                    return true;
                }
                // Fields without a lookup return false, so the key is not handled.
                default:
                    return false;
            }

            // For article, grouping, account, centre and section, the description is resolved
            // locally and the cursor moves on.
            ResuelveDescripcion(linea, campo);
            SaltaACeldaSiguiente();
            return true;
        }

        /// <summary>Artículo elegido en la consulta — código —, o null si se canceló.</summary>
        private string ConsultaArticulo()
        {
            var consulta = new frmConsulta();
            return PrimerCampo(consulta.ConsultaArticulos(TiposEstadosConsultaArticulosEnum.Activos, false, false, null));
        }

        /// <summary>Devuelve el código y, si se ha encontrado, el nombre de la persona.</summary>
        private static string ConsultaPersona(Globales.TipoPersona tipo, out string nombre)
        {
            nombre = null;
            var consulta = new frmConsulta();
            string[] datos = consulta.ConsultaPersona(tipo, null, null);
            string codigo = PrimerCampo(datos);
            if (codigo == null)
            {
                return null;
            }
            // When secondary person codes are enabled, the name is in the third column; otherwise
            // in the second.
            int indice = Globales.Extensores.ToBool(OAS.ParametrosGenerales.Usar_codigo_secundario_personas) ? 2 : 1;
            if (datos.Length > indice)
            {
                nombre = datos[indice];
            }
            return codigo;
        }

        private static int? ConsultaCentro()
        {
            var consulta = new frmConsulta();
            var centros = OAS.colCentros.Select(x => new { x.Codigo, x.Descripcion }).ToList();
            string[] datos = consulta.consulta(new[] { "Codigo", "Descripcion" }, new[] { "Código", "Descripción" }, Globales.Extensores.ToDataSet(centros));
            int codigo;
            return int.TryParse(PrimerCampo(datos), out codigo) ? (int?)codigo : null;
        }

        private static int? ConsultaSeccion()
        {
            var consulta = new frmConsulta();
            var secciones = OAS.colSecciones.Select(x => new { x.Codigo, x.Descripcion }).ToList();
            string[] datos = consulta.consulta(new[] { "Codigo", "Descripcion" }, new[] { "Código", "Descripción" }, Globales.Extensores.ToDataSet(secciones));
            int codigo;
            return int.TryParse(PrimerCampo(datos), out codigo) ? (int?)codigo : null;
        }

        private static string PrimerCampo(string[] campos)
        {
            // Pending messages are processed before the lookup result is read. A null, empty or
            // blank first value means cancelled.
            Globales.Funciones.DoEvents();
            return campos == null || campos.Length == 0 || string.IsNullOrWhiteSpace(campos[0])
                ? null
                : campos[0];
        }

        /// <summary>Tras la consulta se pasa a la celda siguiente y se vuelve a entrar en edición.</summary>
        private void SaltaACeldaSiguiente()
        {
            Globales.Funciones.DoEvents();
            // Moves to the next cell and opens its editor, so typing can carry on.
            gridLineas.ExecuteCommand(DataPresenterCommands.CellNextByTab);
            gridLineas.ExecuteCommand(DataPresenterCommands.StartEditMode);
        }
        #endregion

        #region Modos

        /// <summary>True si las líneas se editan en la ficha y no en la grid.</summary>
        private bool EnFicha
        {
            // Tab index 1 of TabLineas is the form, index 0 the grid.
            get { return TabLineas.SelectedIndex == 1; }
        }

        private void TglModoGrid_Click(object sender, RoutedEventArgs e)
        {
            CambiaModoEdicionLineas(false);
        }

        private void TglModoFicha_Click(object sender, RoutedEventArgs e)
        {
            CambiaModoEdicionLineas(true);
        }

        /// <summary>
        /// Cambia entre la grid y la ficha: al pasar a la ficha se abre la línea activa (o la primera);
        /// al pasar a la grid se activa su fila. El modo se guarda como preferencia.
        /// </summary>
        private void CambiaModoEdicionLineas(bool ficha)
        {
            // Picking the current mode only syncs the toggles, since a click may have unchecked
            // the one pressed.
            if (ficha == EnFicha)
            {
                SincronizaSelectorModo();
                return;
            }

            if (ficha)
            {
                gridLineas.ExecuteCommand(DataPresenterCommands.EndEditModeAndAcceptChanges);
                // Going to the form with no active line opens the first one.
                if (_lineaActiva == null && _model.Lineas.Count > 0)
                {
                    CambiaDeLinea(_model.Lineas[0]);
                }
                TabLineas.SelectedIndex = 1;
                // PintaDetalleLinea resets the change flag through ObservaLinea, so it is saved
                // and restored to keep grid edits that are not saved yet.
                bool cambiada = _lineaCambiada;
                PintaDetalleLinea();
                _lineaCambiada = cambiada;
            }
            else
            {
                // Focus leaves the form so typed values are committed before the grid is shown.
                ConfirmaEdicionFicha();
                TabLineas.SelectedIndex = 0;
                PrevisionLineaGuardarDto linea = _lineaActiva;
                if (linea != null)
                {
                    // Diferido: la grid aún no se ha mostrado.
                    Dispatcher.BeginInvoke(new Action(() =>
                    {
                        DataRecord rec = gridLineas.GetRecordFromDataItem(linea, false) as DataRecord;
                        if (rec != null)
                        {
                            gridLineas.BringRecordIntoView(rec);
                            gridLineas.ActiveRecord = rec;
                        }
                    }), System.Windows.Threading.DispatcherPriority.Input);
                }
            }
            // The mode is stored per user and restored by IniciaDatos.
            GuardaPreferencia("ModoLineas", ficha ? "Ficha" : "Grid");
            ColocaMesesYRepartos();
            SincronizaSelectorModo();
        }

        /// <summary>
        /// Pone el panel de meses y repartos en el expander del modo activo.
        /// </summary>
        private void ColocaMesesYRepartos()
        {
            // A single panel is moved between the two expanders. It must leave the old one first,
            // because a WPF element can have only one logical parent.
            Expander destino = EnFicha ? expMesesFicha : expDetalleGrid;
            Expander origen = EnFicha ? expDetalleGrid : expMesesFicha;
            if (destino.Content == panelMesesRepartos)
            {
                return;
            }
            origen.Content = null;
            destino.Content = panelMesesRepartos;
        }

        /// <summary>Abierto, el panel de meses recupera su alto; al cerrarlo la fila vuelve a Auto.</summary>
        private void ExpDetalleGrid_Expanded(object sender, RoutedEventArgs e)
        {
            // Named elements can be null if the event fires while InitializeComponent is still
            // running.
            if (filaDetalleGrid == null || splDetalleGrid == null)
            {
                return;
            }
            filaDetalleGrid.Height = _altoDetalleGrid;
            splDetalleGrid.Visibility = Visibility.Visible;
            // Saved only after the preference has been applied, so the initial setup does not
            // overwrite it.
            if (_preferenciasListas)
            {
                GuardaPreferencia("DetalleGrid", "1");
            }
        }

        private void ExpDetalleGrid_Collapsed(object sender, RoutedEventArgs e)
        {
            if (filaDetalleGrid == null || splDetalleGrid == null)
            {
                return;
            }
            // Only an absolute height is remembered, for example 420 px after a drag, before the
            // row goes back to Auto.
            if (filaDetalleGrid.Height.IsAbsolute)
            {
                _altoDetalleGrid = filaDetalleGrid.Height;
            }
            filaDetalleGrid.Height = new GridLength(1, GridUnitType.Auto);
            splDetalleGrid.Visibility = Visibility.Collapsed;
            if (_preferenciasListas)
            {
                GuardaPreferencia("DetalleGrid", "0");
            }
        }

        private void SplDetalleGrid_DragCompleted(object sender, System.Windows.Controls.Primitives.DragCompletedEventArgs e)
        {
            if (!filaDetalleGrid.Height.IsAbsolute)
            {
                // A drag with the row in Auto leaves the remembered height as it is.
                return;   // Auto mientras estaba plegado.
            }
            _altoDetalleGrid = filaDetalleGrid.Height;
            // Stored as whole pixels in invariant culture.
            GuardaPreferencia("AltoDetalleGrid", ((int)_altoDetalleGrid.Value).ToString(CultureInfo.InvariantCulture));
        }

        private void AplicaPreferenciaDetalleGrid()
        {
            int alto;
            // Stored heights below 150 are ignored, so the default of 380 stays.
            if (int.TryParse(LeePreferencia("AltoDetalleGrid"), NumberStyles.Integer, CultureInfo.InvariantCulture, out alto) && alto >= 150)
            {
                _altoDetalleGrid = new GridLength(alto);
            }
            // With no stored value, the panel opens.
            bool abierto = LeePreferencia("DetalleGrid") != "0";
            expDetalleGrid.IsExpanded = abierto;
            filaDetalleGrid.Height = abierto ? _altoDetalleGrid : new GridLength(1, GridUnitType.Auto);
            splDetalleGrid.Visibility = abierto ? Visibility.Visible : Visibility.Collapsed;
            // Setting IsExpanded above fires the expander handlers; they do not save while this
            // flag is still false.
            _preferenciasListas = true;   // A partir de aquí, abrir o plegar se guarda.
        }

        private void SincronizaSelectorModo()
        {
            bool ficha = EnFicha;
            // One pair of toggles per mode's toolbar, each checked to match the current mode. Null
            // checks cover calls made before initialization is complete.
            if (tglModoGrid != null) tglModoGrid.IsChecked = !ficha;
            if (tglModoFicha != null) tglModoFicha.IsChecked = ficha;
            if (tglModoGridFicha != null) tglModoGridFicha.IsChecked = !ficha;
            if (tglModoFichaFicha != null) tglModoFichaFicha.IsChecked = ficha;
        }

        private void TabLineas_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // Only the line tab control's own selection changes count, not those bubbling up from
            // inside it.
            if (!Equals(e.OriginalSource, TabLineas))
            {
                return;
            }
            SincronizaSelectorModo();
        }

        /// <summary>
        /// Si el foco está en la ficha de la línea, se saca de ella para que los controles confirmen lo escrito.
        /// </summary>
        private void ConfirmaEdicionFicha()
        {
            if (!panelFichaLinea.IsKeyboardFocusWithin)
            {
                return;
            }
            // Moving focus to the navigation list, or to the tab control if the list cannot take
            // focus, makes the form's controls commit what was typed.
            if (!lstNavLineas.Focus())
            {
                TabLineas.Focus();
            }
        }
        #endregion

        #region Navegación de la ficha

        private void LstNavLineas_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // Ignored while the code itself moves the selection or loads data.
            if (_sincronizandoNav || _cargando)
            {
                return;
            }
            PrevisionLineaGuardarDto l = lstNavLineas.SelectedItem as PrevisionLineaGuardarDto;
            if (l == null || ReferenceEquals(l, _lineaActiva))
            {
                return;
            }
            // Picking a line in the list saves the current one and shows the chosen one.
            IrALinea(l);
        }

        /// <summary>Cambia de línea en la ficha: se confirma lo escrito, se guarda la abierta y se pinta la otra.</summary>
        private void IrALinea(PrevisionLineaGuardarDto linea)
        {
            if (linea == null)
            {
                return;
            }
            ConfirmaEdicionFicha();
            CambiaDeLinea(linea);
        }

        private void SeñalaEnLista(PrevisionLineaGuardarDto linea)
        {
            _sincronizandoNav = true;
            try
            {
                // A line that is no longer in the model clears the list selection.
                lstNavLineas.SelectedItem = linea == null || !_model.Lineas.Contains(linea) ? null : linea;
                if (lstNavLineas.SelectedItem != null)
                {
                    lstNavLineas.ScrollIntoView(lstNavLineas.SelectedItem);
                }
            }
            finally
            {
                _sincronizandoNav = false;
            }
        }

        private void BtnNavPrimera_Click(object sender, RoutedEventArgs e) { IrALinea(_model.Lineas.FirstOrDefault()); }
        private void BtnNavUltima_Click(object sender, RoutedEventArgs e) { IrALinea(_model.Lineas.LastOrDefault()); }
        private void BtnNavAnterior_Click(object sender, RoutedEventArgs e) { IrALinea(LineaVecina(-1)); }
        private void BtnNavSiguiente_Click(object sender, RoutedEventArgs e) { IrALinea(LineaVecina(1)); }

        private PrevisionLineaGuardarDto LineaVecina(int salto)
        {
            // From index 2, a step of -1 gives 1. With no active line, -1 plus 1 gives 0, the
            // first line. Out of range gives null, which IrALinea ignores.
            int posicion = (_lineaActiva == null ? -1 : _model.Lineas.IndexOf(_lineaActiva)) + salto;
            return posicion < 0 || posicion >= _model.Lineas.Count ? null : _model.Lineas[posicion];
        }

        /// <summary>Muestra u oculta la lista de líneas a la izquierda de la ficha.</summary>
        private void TglNavLineas_Checked(object sender, RoutedEventArgs e)
        {
            // Named elements can still be null while XAML loads.
            if (colNavLineas == null || lstNavLineas == null || splNavLineas == null)
            {
                return;
            }
            // Shows the list in a column 260 px wide.
            colNavLineas.Width = new GridLength(260);
            lstNavLineas.Visibility = Visibility.Visible;
            splNavLineas.Visibility = Visibility.Visible;
        }

        private void TglNavLineas_Unchecked(object sender, RoutedEventArgs e)
        {
            colNavLineas.Width = new GridLength(0);
            lstNavLineas.Visibility = Visibility.Collapsed;
            splNavLineas.Visibility = Visibility.Collapsed;
        }
        #endregion

        #region Preferencias de panel por usuario

        /// <summary>
        /// Un xml por usuario en la carpeta de datos de la aplicación.
        /// </summary>
        private static string RutaPreferencias()
        {
            // Characters not allowed in file names are replaced with '_' in the user name, so each
            // user gets a valid file name.
            string usuario = OAS.Usuario ?? "";
            foreach (char c in Path.GetInvalidFileNameChars())
            {
                usuario = usuario.Replace(c, '_');
            }
            return Path.Combine(OAS.RutaDatosAplicacionAgrocoop, "Layouts",
                                "ctlPrevisionesVersiones_preferencias_" + usuario + ".xml");
        }

        private static bool PreferenciaModoFicha()
        {
            return LeePreferencia("ModoLineas") == "Ficha";
        }

        private static string LeePreferencia(string nombre)
        {
            try
            {
                string f = RutaPreferencias();
                if (!File.Exists(f))
                {
                    return null;
                }
                // Each preference is an attribute of the root element. A missing file, a missing
                // attribute or an unreadable file gives null.
                return (string)XDocument.Load(f).Root?.Attribute(nombre);
            }
            catch (Exception)
            {
                return null;
            }
        }

        private static void GuardaPreferencia(string nombre, string valor)
        {
            try
            {
                // Reads the whole file, sets one attribute and writes it back. An unreadable file
                // is replaced by a new root holding only this value.
                string f = RutaPreferencias();
                Directory.CreateDirectory(Path.GetDirectoryName(f));
                XElement raiz = null;
                if (File.Exists(f))
                {
                    try { raiz = XDocument.Load(f).Root; } catch (Exception) { }
                }
                raiz = raiz ?? new XElement("Preferencias");
                raiz.SetAttributeValue(nombre, valor);
                new XDocument(raiz).Save(f);
            }
            catch (Exception)
            {
                // Una preferencia sin guardar no vale un aviso.
            }
        }

        #endregion

        #region Cambios por otra hoja

        /// <summary>
        /// Trae al modelo los cambios que se hayan guardado desde otro sitio en las líneas de la versión abierta.
        /// </summary>
        private void RefrescarCambios(bool avisar)
        {
            if (_model.VersionActual == null)
            {
                return;
            }

            // The active line's Id, or null without one, is passed to the model, which returns
            // messages about what it pulled in.
            System.Guid? idVigilado = _lineaActiva == null ? (System.Guid?)null : _lineaActiva.Id;
            List<string> trabajado = _model.RefrescarCambios(idVigilado);
            PintaTotales();
            if (avisar && trabajado.Count > 0)
            {
                Dialogos.Aviso(string.Join(Environment.NewLine, trabajado));
            }
        }
        #endregion

        #region Informes

        /// <summary>Imprime el diario de previsiones de la versión seleccionada, agrupado por persona.</summary>
        private void ImprimirDiario()
        {
            Previsiones_versionesDto version = VersionObjetivo();
            if (version == null)
            {
                Dialogos.Aviso("Elige una versión de la lista.");
                return;
            }

            // The report is filtered by exercise, type, class, filter id and version, and grouped
            // by person.
            var f = new PrevisionDiarioFiltroDto
            {
                Fk_ejercicio = version.Fk_ejercicio,
                Tipo = version.Tipo,
                Clase = version.Clase,
                Id_filtro = version.Id_filtro,
                Fk_version = version.Id,
                Agrupacion = (byte)PrevisionAgrupacionDiarioEnum.Persona
            };
            // A false result is read as the version having no lines to print.
            if (!new ImpresionPrevisionesModel().ImprimirDiario(f, true, false, version.Nombre, true, true))
            {
                Dialogos.Aviso("Esta versión no tiene ninguna línea que imprimir.");
            }
        }
        #endregion

        private static void MuestraResultado(List<Literal> literales)
        {
            // Nothing is shown for a null or empty list.
            if (literales == null || literales.Count == 0)
            {
                return;
            }
            Dialogos.Aviso(string.Join(Environment.NewLine, literales.Select(x => x.LiteralMessage)));
        }
    }
}
