/*
 * A WPF screen for importing Talvania loads. Its maintenance command handlers and life-cycle hooks
 * are all empty. Its only behaviour is passing the menu name and security to the ESTADO state
 * object, filling the series combo box from OAS.colSeriesAlbLiq each time it gets focus, and
 * stopping grdCargas from editing any row whose AutomatTalvaniaCargaModel has Importable set to
 * false.
 */
using CalreNix.Model;
using Aplicacion.Controls;
using Aplicacion.Extensions;
using Aplicacion.Interfaces;
using Aplicacion.Model;
using Aplicacion.Presenters;
using Globales;
using Infragistics.Windows.DataPresenter;
using Infragistics.Windows.DataPresenter.Events;
using System.Windows.Controls;
using System.Windows.Input;

/// <summary>
/// Pantalla de Importación del aplicativo de Talvania
/// </summary>
namespace Aplicacion.Views
{
    public partial class ctlAutomatTalvania : UserControl, IFormControl
    {
        private string _menuName;
        public string MenuName
        {
            get
            {
                return _menuName;
            }
            set
            {
                _menuName = value;
                // This runs on every assignment, including a repeat of the same name, so ESTADO is
                // told of each change.
                ESTADO.EstadoCambiado();
            }
        }
        public void AplicaSeguridad(string menuName)
        {
            // The name is set before security is applied, so ESTADO.EstadoCambiado runs first and
            // AplicaSeguridad runs on the already-updated state.
            MenuName = menuName;

            ESTADO.AplicaSeguridad(menuName);
        }
        private FlagEstadoMantenimiento ESTADO =
            new FlagEstadoMantenimiento();

        public ctlAutomatTalvania()
        {

            InitializeComponent();
        }

        public void Guardar(object sender, ExecutedRoutedEventArgs e)
        {
        }

        public void Cancelar(object sender, ExecutedRoutedEventArgs e)
        {
        }
        public void Nuevo(object sender, ExecutedRoutedEventArgs e)
        {
        }

        public void Duplicar(object sender, ExecutedRoutedEventArgs e)
        {
        }

        public void Editar(object sender, ExecutedRoutedEventArgs e)
        {
        }

        public void Borrar(object sender, ExecutedRoutedEventArgs e)
        {
        }

        public void Imprimir(object sender, ExecutedRoutedEventArgs e)
        {
        }

        public void ExportarExcel(object sender, ExecutedRoutedEventArgs e)
        {
        }

        public void ExportarXPS(object sender, ExecutedRoutedEventArgs e)
        {
        }

        public void ImprimirGrid(object sender, ExecutedRoutedEventArgs e)
        {
        }

        public void IniciaDatos()
        {
        }

        public void ControlActivado()
        {
        }
        public void OnClose()
        {
        }

        private void cboSerie_GotFocus(object sender, System.Windows.RoutedEventArgs e)
        {
            // The source is reassigned on every focus rather than once, so the combo box always
            // shows whatever collection OAS holds at that moment.
            cboSerie.ItemsSource = OAS.colSeriesAlbLiq;
        }

        private void grdCargas_EditModeStarting(object sender, EditModeStartingEventArgs e)
        {
            var item = e.Cell.Record?.DataItem as AutomatTalvaniaCargaModel;
            // If the record or its data item is missing, or the item is not an
            // AutomatTalvaniaCargaModel, the edit is allowed.
            if (item != null && !item.Importable)
            {
                // Setting Cancel keeps the grid out of edit mode, so the cells of non-importable
                // rows stay read-only while importable rows can still be edited.
                e.Cancel = true;
            }
        }
    }
}
