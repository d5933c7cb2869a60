/*
 * Shows the attachments of whichever entity the host window identifies through the key dependency
 * properties, and pushes every key change into a lazily created ControlDocumentacionViewModel that
 * is also the DataContext of the root element. A second set of configuration properties only
 * decides which form fields are shown and whether upload is offered, and any change to them
 * re-runs AplicaConfiguracion, which ends by refreshing the enabled and wait state. Files reach
 * the view-model from the open-file dialog or from a drop on the form border. The grid's row
 * buttons, double-click and cell edits each hand one V_DocumentacionDto to the view-model to open,
 * save, delete or persist a field. The view-model's HayEntidad, ListDocumentacion and Ocupado
 * notifications drive ActualizaEstado, and its document-count event is raised again with this
 * control as sender.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
using Aplicacion.Mensajes;
using Aplicacion.ViewModel;
using BelteFen;
using Globales;
using Infragistics.Windows.DataPresenter;
using Infragistics.Windows.DataPresenter.Events;
using Microsoft.Win32;

namespace Aplicacion.Controls
{
    /// <summary>
    /// Control de documentación adjunta para cualquier ventana con una entidad:
    /// un formulario de alta, la subida de ficheros por arrastre o examen
    /// -también desde escáner- y un listado de los adjuntos, editable en línea,
    /// con abrir, descargar y eliminar.
    /// </summary>
    public partial class ctlControlDocumentacion : UserControl
    {
        /// <summary>
        /// Backing field for the viewModel getter, filled on first access so property callbacks
        /// that fire before the constructor body has run still find an instance.
        /// </summary>
        private ControlDocumentacionViewModel _viewModel;

        /// <summary>Crea una dependency property que delega en la propiedad del view-model.</summary>
        private static DependencyProperty Clave<T>(string nombre, T porDefecto, Action<ControlDocumentacionViewModel, object> alCambiar)
        {
            // The change callback casts the sender back to this control and passes the new value
            // to the given setter. WPF does not call it for the default value, so the view-model
            // only hears about values that differ from the registered default.
            return DependencyProperty.Register(nombre, typeof(T), typeof(ctlControlDocumentacion),
                new PropertyMetadata(porDefecto, (d, e) => alCambiar(((ctlControlDocumentacion)d).viewModel, e.NewValue)));
        }

        /// <summary>
        /// Each lambda unboxes with its own cast, so the T given to Clave must match it exactly.
        /// For example, Codigo_numero is registered as long, and a bound value of 15 arrives as a
        /// boxed long and sets vm.Codigo_numero = 15. A mismatched type would make the callback
        /// throw InvalidCastException.
        /// </summary>
        public static readonly DependencyProperty TipoDocumentacionProperty = Clave<TipoDocumentacionEnum>(
            nameof(TipoDocumentacion), TipoDocumentacionEnum.NoneType, (vm, v) => vm.TipoDocumentacion = (TipoDocumentacionEnum)v);
        public static readonly DependencyProperty Codigo_serieProperty = Clave<string>(
            nameof(Codigo_serie), string.Empty, (vm, v) => vm.Codigo_serie = (string)v);
        public static readonly DependencyProperty Codigo_numeroProperty = Clave<long>(
            nameof(Codigo_numero), 0L, (vm, v) => vm.Codigo_numero = (long)v);
        public static readonly DependencyProperty Codigo_uniqueProperty = Clave<Guid>(
            nameof(Codigo_unique), Guid.Empty, (vm, v) => vm.Codigo_unique = (Guid)v);
        public static readonly DependencyProperty Codigo_stringProperty = Clave<string>(
            nameof(Codigo_string), string.Empty, (vm, v) => vm.Codigo_string = (string)v);
        public static readonly DependencyProperty Fk_clienteProperty = Clave<string>(
            nameof(Fk_cliente), string.Empty, (vm, v) => vm.Fk_cliente = (string)v);
        public static readonly DependencyProperty Fk_articuloProperty = Clave<string>(
            nameof(Fk_articulo), string.Empty, (vm, v) => vm.Fk_articulo = (string)v);
        public static readonly DependencyProperty LoteProperty = Clave<string>(
            nameof(Lote), string.Empty, (vm, v) => vm.Lote = (string)v);
        public static readonly DependencyProperty SerieTipoDocProperty = Clave<string>(
            nameof(SerieTipoDoc), string.Empty, (vm, v) => vm.SerieTipoDoc = (string)v);

        /// <summary>
        /// The CLR wrappers only call GetValue/SetValue, so values set from code and from bindings
        /// reach the view-model through the same callback.
        /// </summary>
        public TipoDocumentacionEnum TipoDocumentacion
        {
            get { return (TipoDocumentacionEnum)GetValue(TipoDocumentacionProperty); }
            set { SetValue(TipoDocumentacionProperty, value); }
        }

        public string Codigo_serie
        {
            get { return (string)GetValue(Codigo_serieProperty); }
            set { SetValue(Codigo_serieProperty, value); }
        }

        public long Codigo_numero
        {
            get { return (long)GetValue(Codigo_numeroProperty); }
            set { SetValue(Codigo_numeroProperty, value); }
        }

        public Guid Codigo_unique
        {
            get { return (Guid)GetValue(Codigo_uniqueProperty); }
            set { SetValue(Codigo_uniqueProperty, value); }
        }

        public string Codigo_string
        {
            get { return (string)GetValue(Codigo_stringProperty); }
            set { SetValue(Codigo_stringProperty, value); }
        }

        public string Fk_cliente
        {
            get { return (string)GetValue(Fk_clienteProperty); }
            set { SetValue(Fk_clienteProperty, value); }
        }

        public string Fk_articulo
        {
            get { return (string)GetValue(Fk_articuloProperty); }
            set { SetValue(Fk_articuloProperty, value); }
        }

        public string Lote
        {
            get { return (string)GetValue(LoteProperty); }
            set { SetValue(LoteProperty, value); }
        }

        public string SerieTipoDoc
        {
            get { return (string)GetValue(SerieTipoDocProperty); }
            set { SetValue(SerieTipoDocProperty, value); }
        }

        /// <summary>Crea una dependency property de configuración visual: al cambiar aplica el estado.</summary>
        private static DependencyProperty Configuracion<T>(string nombre, T porDefecto)
        {
            // The callback ignores the new value and re-reads every configuration property in
            // AplicaConfiguracion, so changing any one of them re-applies the whole layout.
            return DependencyProperty.Register(nombre, typeof(T), typeof(ctlControlDocumentacion),
                new PropertyMetadata(porDefecto, (d, e) => ((ctlControlDocumentacion)d).AplicaConfiguracion()));
        }

        /// <summary>
        /// Defaults: upload visible, main type hidden, secondary type, dates, reference, centre and
        /// notes shown, and loading not deferred.
        /// </summary>
        public static readonly DependencyProperty SubirFicheroVisibilityProperty = Configuracion(
            nameof(SubirFicheroVisibility), Visibility.Visible);
        public static readonly DependencyProperty MostrarTipoDocumentacionProperty = Configuracion(
            nameof(MostrarTipoDocumentacion), false);
        public static readonly DependencyProperty MostrarTipoSecundarioProperty = Configuracion(
            nameof(MostrarTipoSecundario), true);
        public static readonly DependencyProperty MostrarFechasProperty = Configuracion(
            nameof(MostrarFechas), true);
        public static readonly DependencyProperty MostrarReferenciaProperty = Configuracion(
            nameof(MostrarReferencia), true);
        public static readonly DependencyProperty MostrarCentroProperty = Configuracion(
            nameof(MostrarCentro), true);
        public static readonly DependencyProperty MostrarNotasProperty = Configuracion(
            nameof(MostrarNotas), true);
        public static readonly DependencyProperty CargarAlMostrarProperty = Configuracion(
            nameof(CargarAlMostrar), false);

        /// <summary>Oculta o muestra el bloque de subida por arrastre o examen.</summary>
        public Visibility SubirFicheroVisibility
        {
            get { return (Visibility)GetValue(SubirFicheroVisibilityProperty); }
            set { SetValue(SubirFicheroVisibilityProperty, value); }
        }

        /// <summary>Muestra el tipo de documentación en el alta.</summary>
        public bool MostrarTipoDocumentacion
        {
            get { return (bool)GetValue(MostrarTipoDocumentacionProperty); }
            set { SetValue(MostrarTipoDocumentacionProperty, value); }
        }

        /// <summary>Muestra el campo del tipo secundario.</summary>
        public bool MostrarTipoSecundario
        {
            get { return (bool)GetValue(MostrarTipoSecundarioProperty); }
            set { SetValue(MostrarTipoSecundarioProperty, value); }
        }

        public bool MostrarFechas
        {
            get { return (bool)GetValue(MostrarFechasProperty); }
            set { SetValue(MostrarFechasProperty, value); }
        }

        public bool MostrarReferencia
        {
            get { return (bool)GetValue(MostrarReferenciaProperty); }
            set { SetValue(MostrarReferenciaProperty, value); }
        }

        public bool MostrarCentro
        {
            get { return (bool)GetValue(MostrarCentroProperty); }
            set { SetValue(MostrarCentroProperty, value); }
        }

        public bool MostrarNotas
        {
            get { return (bool)GetValue(MostrarNotasProperty); }
            set { SetValue(MostrarNotasProperty, value); }
        }

        /// <summary>
        /// Difiere la carga de la lista hasta que el control se hace visible.
        /// </summary>
        public bool CargarAlMostrar
        {
            get { return (bool)GetValue(CargarAlMostrarProperty); }
            set { SetValue(CargarAlMostrarProperty, value); }
        }

        /// <summary>Avisa cuando cambia el número de documentos adjuntos.</summary>
        public event EventHandler<int> NumeroDocumentosCambiado;

        /// <summary>Acceso al view-model del control.</summary>
        public ControlDocumentacionViewModel viewModel
        {
            // Creates the view-model on demand rather than in the constructor because the
            // dependency property callbacks also call this getter.
            get { return _viewModel ?? (_viewModel = new ControlDocumentacionViewModel()); }
        }

        /// <summary>
        /// Shared by all instances: one brush is the border at rest, the other is the highlight
        /// while an acceptable drag is over the form. CreaBrush freezes both, which is what allows
        /// a static instance to be shared.
        /// </summary>
        private static readonly Brush ColorBorde = CreaBrush("#CCD5CC");
        private static readonly Brush ColorArrastre = CreaBrush("#4B6FB1");

        public ctlControlDocumentacion()
        {
            // Must run first: it creates raiz and the other named elements that the next lines and
            // AplicaConfiguracion use.
            InitializeComponent();
            raiz.DataContext = viewModel;
            viewModel.PropertyChanged += ViewModel_PropertyChanged;
            // Raises the count again with the control as sender, so hosts can subscribe on the
            // control without reaching into the view-model.
            viewModel.NumeroDocumentosCambiado += (s, n) => NumeroDocumentosCambiado?.Invoke(this, n);
            // Needed because configuration callbacks never run for default values; without this
            // call the named elements would keep whatever the XAML gave them.
            AplicaConfiguracion();
        }

        private void ViewModel_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Only these three notifications affect the warning, the enabled state or the cursor,
            // so every other property change is ignored.
            if (e.PropertyName == nameof(ControlDocumentacionViewModel.HayEntidad)
                || e.PropertyName == nameof(ControlDocumentacionViewModel.ListDocumentacion)
                || e.PropertyName == nameof(ControlDocumentacionViewModel.Ocupado))
            {
                ActualizaEstado();
            }
        }

        /// <summary>Aplica las propiedades de configuración: campos visibles y si la subida está activa.</summary>
        private void AplicaConfiguracion()
        {
            // Returns while raiz is still null, as happens when a property set in XAML fires its
            // callback before the named elements are connected; the constructor calls this method
            // again afterwards.
            if (raiz == null) { return; }
            // Copied on every pass so the view-model always has the current deferral setting, not
            // only the one seen at construction.
            viewModel.CargaDiferida = CargarAlMostrar;
            bool hayFormulario = SubirFicheroVisibility == Visibility.Visible;
            bordeFormulario.Visibility = hayFormulario ? Visibility.Visible : Visibility.Collapsed;
            // El botón de escáner solo existe si la configuración lo activa
            btnEscanear.Visibility = OAS.Modulo_escaner_activado ? Visibility.Visible : Visibility.Collapsed;
            uTipoDocumentacion.Visibility = Ver(MostrarTipoDocumentacion);
            uTipoSecundario.Visibility = Ver(MostrarTipoSecundario);
            // One flag controls both the document date and the expiry date.
            uFechaDocumento.Visibility = uFechaCaducidad.Visibility = Ver(MostrarFechas);
            uReferencia.Visibility = Ver(MostrarReferencia);
            uCentro.Visibility = Ver(MostrarCentro);
            uNotas.Visibility = Ver(MostrarNotas);
            // Whether the form is visible feeds the missing-entity warning, so the state is
            // recomputed after every configuration change.
            ActualizaEstado();
        }

        private static Visibility Ver(bool mostrar) { return mostrar ? Visibility.Visible : Visibility.Collapsed; }

        /// <summary>Actualiza los avisos, el habilitado del formulario y el cursor de espera.</summary>
        private void ActualizaEstado()
        {
            bool hayFormulario = SubirFicheroVisibility == Visibility.Visible;
            // The General type counts as having an entity, so its form stays enabled without any
            // key. With the default NoneType and no entity, the form is disabled but the warning
            // on the next lines stays hidden.
            bool hayEntidad = viewModel.HayEntidad || TipoDocumentacion == TipoDocumentacionEnum.General;
            // Aviso de entidad: solo donde hay formulario y el tipo exige entidad
            txtSinEntidad.Visibility = hayFormulario && !hayEntidad
                && TipoDocumentacion != TipoDocumentacionEnum.NoneType
                    ? Visibility.Visible : Visibility.Collapsed;
            bool libre = !viewModel.Ocupado;
            // Adding documents needs an entity and an idle view-model, while the grid only needs
            // the view-model to be idle. Setting Cursor back to null restores the inherited
            // cursor.
            panelFormulario.IsEnabled = hayEntidad && libre;
            grdDocumentos.IsEnabled = libre;
            Cursor = libre ? null : Cursors.Wait;
        }

        private void UserControl_IsVisibleChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            // La carga pendiente se hace cuando el control se ve
            viewModel.Visible = IsVisible;
            // Background priority runs below Render, so the pending load starts only after the
            // control has been laid out and drawn.
            if (IsVisible)
            {
                Dispatcher.BeginInvoke(new Action(viewModel.CargarSiPendiente), System.Windows.Threading.DispatcherPriority.Background);
            }
        }

        private void PanelFormulario_SizeChanged(object sender, SizeChangedEventArgs e)
        {
            // FindResource throws if either width resource cannot be found from this control. The
            // wide pair width is chosen only when the panel fits it plus the right margin of
            // uFichero. For example, with a double width of 400 and a margin of 10, a panel 410
            // wide gets 400, while one 409 wide gets the narrow width.
            double amplia = (double)FindResource("AnchoParejaDoc");
            double doble = (double)FindResource("AnchoParejaDobleDoc");
            double ancho = e.NewSize.Width >= doble + uFichero.Margin.Right ? doble : amplia;
            // The 0.5 tolerance skips reassigning a width that is already the same within
            // rounding, which would otherwise start another layout pass.
            if (Math.Abs(uFichero.Width - ancho) > 0.5) { uFichero.Width = ancho; }
        }

        private void BtnExaminar_Click(object sender, RoutedEventArgs e)
        {
            // Multiselect passes several paths to the view-model in one call. ShowDialog returns
            // bool?, so a cancel or a null result does nothing.
            OpenFileDialog fileDialog = new OpenFileDialog { Multiselect = true, Title = "Adjuntar documentación" };
            if (fileDialog.ShowDialog(Window.GetWindow(this)) == true)
            {
                viewModel.PonRutas(fileDialog.FileNames);
            }
        }

        private bool AceptaArrastre(DragEventArgs e)
        {
            // A drop is accepted only while the upload block is visible, the form is enabled
            // (entity present and view-model idle) and the data carries a file list.
            return SubirFicheroVisibility == Visibility.Visible
                && panelFormulario.IsEnabled
                && e.Data.GetDataPresent(DataFormats.FileDrop);
        }

        private void Zona_DragOver(object sender, DragEventArgs e)
        {
            bool ok = AceptaArrastre(e);
            // The Copy effect gives the copy cursor and the border highlight shows whether the
            // drop will be accepted. Handled keeps other elements from changing the effect.
            e.Effects = ok ? DragDropEffects.Copy : DragDropEffects.None;
            bordeFormulario.BorderBrush = ok ? ColorArrastre : ColorBorde;
            e.Handled = true;
        }

        private void Zona_DragLeave(object sender, DragEventArgs e)
        {
            bordeFormulario.BorderBrush = ColorBorde;
        }

        private void Zona_Drop(object sender, DragEventArgs e)
        {
            // The highlight is reset first so it does not stay on after a drop. AceptaArrastre is
            // checked again because the state can change while the drag is in progress, and an
            // empty file list is ignored.
            bordeFormulario.BorderBrush = ColorBorde;
            e.Handled = true;
            if (AceptaArrastre(e) && e.Data.GetData(DataFormats.FileDrop) is string[] rutas && rutas.Length > 0)
            {
                viewModel.PonRutas(rutas);
            }
        }

        private static Brush CreaBrush(string color)
        {
            // Parses the colour string, then freezes the brush so it is immutable and can be held
            // in a static field and used by every instance.
            Brush pincel = (Brush)new BrushConverter().ConvertFrom(color);
            pincel.Freeze();
            return pincel;
        }

        private static V_DocumentacionDto DocumentoDeLaFila(object sender)
        {
            // Inside a grid row, a button's DataContext is the row's DataRecord. Anything else
            // yields null, which the delete and download handlers treat as nothing to do.
            DataRecord registro = (sender as FrameworkElement)?.DataContext as DataRecord;
            return registro?.DataItem as V_DocumentacionDto;
        }

        private void GrdDocumentos_MouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            // Ignores double-clicks that EsDobleClicEnFila does not accept as being on a row, and
            // those made while a cell is being edited, so clicking into text does not open the
            // document.
            if (!XamDataGridExtension.EsDobleClicEnFila(e) || grdDocumentos.ActiveCell?.IsInEditMode == true) { return; }
            viewModel.AbrirDocumento((grdDocumentos.ActiveRecord as DataRecord)?.DataItem as V_DocumentacionDto);
        }

        private void BtnAbrirFila_Click(object sender, RoutedEventArgs e)
        {
            viewModel.AbrirDocumento(DocumentoDeLaFila(sender));
        }

        private void BtnDescargarFila_Click(object sender, RoutedEventArgs e)
        {
            V_DocumentacionDto doc = DocumentoDeLaFila(sender);
            if (doc == null) { return; }
            SaveFileDialog dialogo = new SaveFileDialog
            {
                FileName = DocumentacionLocal.NombreSeguro(doc.Nombre, doc.Codigo),
                Title = "Guardar documento"
            };
            string extension = Path.GetExtension(doc.Nombre ?? string.Empty);
            if (!string.IsNullOrEmpty(extension))
            {
                dialogo.Filter = "*" + extension + "|*" + extension + "|Todos los ficheros|*.*";
            }
            if (dialogo.ShowDialog(Window.GetWindow(this)) == true)
            {
                viewModel.GuardarComo(doc, dialogo.FileName);
            }
        }

        private void BtnEliminarFila_Click(object sender, RoutedEventArgs e)
        {
            V_DocumentacionDto doc = DocumentoDeLaFila(sender);
            if (doc == null) { return; }
            // Deletes only after the user confirms, and wraps the single document in a list
            // because EliminarDocumentos takes a list.
            if (Dialogos.Pregunta("¿Eliminar el documento «" + doc.Nombre + "»?", "Eliminar documentación"))
            {
                viewModel.EliminarDocumentos(new List<V_DocumentacionDto> { doc });
            }
        }

        // Campos de la grid que se guardan al actualizarse la celda
        private static readonly HashSet<string> CamposEditables = new HashSet<string>
        {
            nameof(V_DocumentacionDto.Descripcion), nameof(V_DocumentacionDto.Fk_tipo_doc_secundario),
            nameof(V_DocumentacionDto.Fecha_documento), nameof(V_DocumentacionDto.Fecha_caducidad),
            nameof(V_DocumentacionDto.Referencia), nameof(V_DocumentacionDto.Fk_centro), nameof(V_DocumentacionDto.Notas)
        };

        /// <summary>
        /// Saves one field per cell update. Only names in CamposEditables, compared by exact
        /// string, are sent, so editing any other column is not persisted from here.
        /// </summary>
        private void GrdDocumentos_CellUpdated(object sender, CellUpdatedEventArgs e)
        {
            // Null-conditional reads let records without a V_DocumentacionDto, or cells without a
            // field, pass without saving.
            V_DocumentacionDto doc = e.Record?.DataItem as V_DocumentacionDto;
            string campo = e.Field?.Name;
            if (doc != null && campo != null && CamposEditables.Contains(campo))
            {
                viewModel.GuardarDato(doc, campo);
            }
        }
    }
}
