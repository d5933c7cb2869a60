/*
 * A WPF user control for reviewing clock-in records (fichajes). It binds a
 * ControlPresenciaRevisarModel as its DataContext and passes the calendar's selected dates into
 * it. From the selected rows it can delete, join, swap entry/exit, or duplicate records, each
 * after a confirmation dialog, with the work done by a model call. Delete, join, swap and grid
 * edits refuse records flagged Cerrado or Supervisado. Security and menu state go through a
 * FlagEstadoMantenimiento object, which is notified whenever MenuName is assigned. Among the
 * IFormControl command handlers, only Excel export and grid printing do anything.
 */
using Aplicacion.Controls;
using Aplicacion.Extensions;
using Globales;
using Infragistics.Collections;
using System;
using System.Linq;
using System.Windows;
using System.Windows.Input;
using Infragistics.Windows.DataPresenter;
using Infragistics.Windows.DataPresenter.Events;
using Aplicacion.Model;
using System.Text;
using BelteFen;
using GlobalesClientes;

namespace Aplicacion.Views
{
    /// <summary>
    /// Interaction logic for ctlControlPresenciaRevisar.xaml
    /// </summary>
    public partial class ctlControlPresenciaRevisar : System.Windows.Controls.UserControl, IFormControl
    {
        private string _menuName;
        public string MenuName
        {
            get => _menuName;
            // Every assignment calls EstadoCambiado, even when the value does not change.
            set { _menuName = value; ESTADO.EstadoCambiado(); }
        }

        /// <summary>
        /// MenuName is set first, so ESTADO gets its change notification before AplicaSeguridad is
        /// applied with the same menu name.
        /// </summary>
        public void AplicaSeguridad(string menuName)
        {
            MenuName = menuName; 
            ESTADO.AplicaSeguridad(menuName);
        }

        /// <summary>
        /// Created by the field initializer, so it exists before the constructor and the MenuName
        /// setter use it.
        /// </summary>
        private FlagEstadoMantenimiento ESTADO = new FlagEstadoMantenimiento();

        //Variables del modelo
        private ControlPresenciaRevisarModel Model;

        /// <summary>
        /// Constructor de control
        /// </summary>
        public ctlControlPresenciaRevisar()
        {
            // The state is set to NONE before InitializeComponent builds the XAML tree.
            ESTADO.CambiaAEstado(EnumFlagsEstadoMantenimiento.NONE);

            InitializeComponent();

            // The model is created after InitializeComponent and then set as DataContext, so the
            // XAML bindings resolve against this instance.
            Model = new ControlPresenciaRevisarModel();
            DataContext = Model;
            ESTADO.PuedeEditar(false);
            // The control starts with today's date as the only selected date.
            Model.SelectedFechas = new DateCollection {
                DateTime.Today
            };
        }

        //Métodos para controlar la seguridad del formulario
        public void Guardar(object sender, ExecutedRoutedEventArgs e)
        {

        }
        public void Borrar(object sender, ExecutedRoutedEventArgs e)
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
        public void Imprimir(object sender, ExecutedRoutedEventArgs e)
        {

        }
        public void ExportarExcel(object sender, ExecutedRoutedEventArgs e)
        {
            // Exports the fichajes grid using the shared Excel options held in OAS.
            ExtensoresUtiles.ExportaExcel(XamDataGridFichajes, OAS.OpcionesExcel);
        }

        public void ExportarXPS(object sender, ExecutedRoutedEventArgs e)
        {

        }

        public void ImprimirGrid(object sender, ExecutedRoutedEventArgs e)
        {
            XamDataGridFichajes.ImprimirGrid("");
        }

        //Eventos del formulario
        public void IniciaDatos()
        {

        }

        public void ControlActivado()
        {

        }

        public void OnClose()
        {

        }

        #region Eventos

        private void Refrescar_Click(object sender, RoutedEventArgs e)
        {
            // Reloads the record list through the model.
            Model.RefrescaListFichajes();
        }

        private void EliminarFichaje_Click(object sender, RoutedEventArgs e)
        {
            // The action needs exactly one selected record; zero or several selected records fall
            // to the else branch message.
            if (Model.SelectedFichajes.Count == 1)
            {
                V_FichajesR faux = Model.SelectedFichajes.First(); 

                // Records that are closed or supervised are locked against deletion.
                if (faux.Cerrado.ToBool() || faux.Supervisado.ToBool())
                {
                    MessageBox.Show("Este fichaje ya está cerrado o supervisado, no se puede eliminar.", "Revisión de Fichajes", MessageBoxButton.OK, MessageBoxImage.Asterisk);
                    return;
                }

                if (MessageBox.Show($"¿Realmente quiere eliminar el fichaje de {faux.Nombre}?" +
                    $"{System.Environment.NewLine}ENTRADA {faux.Fecha_hora_entrada}" +
                    $"{System.Environment.NewLine}SALIDA {faux.Fecha_hora_salida}",
                    "Revisión de Fichajes", MessageBoxButton.OKCancel, MessageBoxImage.Question) == MessageBoxResult.OK)
                {
                    // The id is cast to int for the model call; only a false result is reported,
                    // and success shows no message.
                    if (!Model.EliminarFichaje((int)faux.id))
                        MessageBox.Show("Error al eliminar el fichaje.", "Revisión de Fichajes", MessageBoxButton.OK, MessageBoxImage.Asterisk);
                }
            }
            else
                MessageBox.Show("Para elimimar debe seleccionar un solo fichaje", "Revisión de Fichajes", MessageBoxButton.OK, MessageBoxImage.Asterisk);
        }

        private void UnirFichajes_Click(object sender, RoutedEventArgs e)
        {
            // The model's UnirFichajesIsEnabled decides whether the selection qualifies; the else
            // message describes the expected case: two records of the same operator, one holding
            // the entry and the other the exit.
            if (Model.UnirFichajesIsEnabled)
            {
                // First and Last are the two records when two are selected.
                V_FichajesR faux1 = Model.SelectedFichajes.First();
                V_FichajesR faux2 = Model.SelectedFichajes.Last();

                // The join is refused if either record is closed or supervised.
                if (faux1.Cerrado.ToBool() || faux1.Supervisado.ToBool() || faux2.Cerrado.ToBool() || faux2.Supervisado.ToBool())
                {
                    MessageBox.Show("Alguno o los dos fichajes ya están cerrados o supervisados, no se pueden unir.", "Revisión de Fichajes", MessageBoxButton.OK, MessageBoxImage.Asterisk);
                    return;
                }

                StringBuilder sb = new StringBuilder();
                sb.AppendLine("¿Realmente quiere unir los fichajes de " + faux1.Nombre + "?");
                sb.AppendLine("Los fichajes quedaran con:");
                // Preview only: each time is taken from the first record, falling back to the
                // second when it is null. For example, if faux1 has only an exit and faux2 only an
                // entry, the preview shows faux2's entry and faux1's exit.
                var entrada = faux1.Fecha_hora_entrada ?? faux2.Fecha_hora_entrada;
                sb.AppendLine($"ENTRADA {entrada}");
                var salida = faux1.Fecha_hora_salida ?? faux2.Fecha_hora_salida;
                sb.AppendLine($"SALIDA {salida}");

                if (MessageBox.Show(sb.ToString(),
                    "Revisión de Fichajes", MessageBoxButton.OKCancel, MessageBoxImage.Question) == MessageBoxResult.OK)
                {
                    // Only success is reported; a false result shows no message.
                    if (Model.UnirDosFichajes((int)faux1.id, (int)faux2.id))
                        MessageBox.Show("Fichajes unidos correctamente.", "Revisión de Fichajes", MessageBoxButton.OK, MessageBoxImage.Asterisk);
                }
            }
            else
                MessageBox.Show(
                    "Para unir dos fichajes debe seleccionar dos fichajes del mismo operario, uno con la entrada y el otro con la salida.",
                    "Revisión de Fichajes", MessageBoxButton.OK, MessageBoxImage.Asterisk);
        }

        private void IntercambioES_Click(object sender, RoutedEventArgs e)
        {
            // The swap needs exactly one selected record.
            if (Model.SelectedFichajes.Count == 1)
            {
                V_FichajesR faux = Model.SelectedFichajes.First();

                if (faux.Cerrado.ToBool() || faux.Supervisado.ToBool())
                {
                    MessageBox.Show("Este fichaje ya está cerrado o supervisado, no se puede intercambiar nada.", "Revisión de Fichajes", MessageBoxButton.OK, MessageBoxImage.Asterisk);
                    return;
                }

                if (MessageBox.Show($"¿Realmente quiere intercambiar la E/S del fichaje de {faux.Nombre}?" +
                    $"{System.Environment.NewLine}ENTRADA {faux.Fecha_hora_entrada}" +
                    $"{System.Environment.NewLine}SALIDA {faux.Fecha_hora_salida}",
                    "Revisión de Fichajes", MessageBoxButton.OKCancel, MessageBoxImage.Question) == MessageBoxResult.OK)
                {
                    // Only a false result from the model is reported, as an error message.
                    if (!Model.IntercambiarESFichaje((int)faux.id))
                        MessageBox.Show("Error al intercambiar E/S del fichaje.", "Revisión de Fichajes", MessageBoxButton.OK, MessageBoxImage.Asterisk);
                }
            }
            else
                MessageBox.Show("Para poder intercambiar E/S debe seleccionar un solo fichaje con la entrada o la salida en blanco", "Revisión de Fichajes", MessageBoxButton.OK, MessageBoxImage.Asterisk);
        }

        private void XamCalendar_SelectedDatesChanged(object sender, Infragistics.Controls.Editors.SelectedDatesChangedEventArgs e)
        {
            // The model now holds the calendar's own SelectedDates collection in place of the
            // earlier one.
            Model.SelectedFechas = xamCalendar.SelectedDates;
        }

        private void DuplicarFichaje_Click(object sender, RoutedEventArgs e)
        {
            // Unlike delete, join and swap, no Cerrado/Supervisado check runs before the
            // confirmation.
            if (Model.SelectedFichajes.Count == 1)
            {
                V_FichajesR faux = Model.SelectedFichajes.First();

                if (MessageBox.Show($"¿Realmente quiere duplicar el fichaje de {faux.Nombre}?" +
                    $"{System.Environment.NewLine}ENTRADA {faux.Fecha_hora_entrada}" +
                    $"{System.Environment.NewLine}SALIDA {faux.Fecha_hora_salida}",
                    "Revisión de Fichajes", MessageBoxButton.OKCancel, MessageBoxImage.Question) == MessageBoxResult.OK)
                {
                    // A false result from the model shows an error message.
                    if (!Model.DuplicarFichaje((int)faux.id))
                        MessageBox.Show("Error al intentar duplicar el fichaje.", "Revisión de Fichajes", MessageBoxButton.OK, MessageBoxImage.Asterisk);
                }
            }
            else
                MessageBox.Show("Para duplicar debe seleccionar un solo fichaje", "Revisión de Fichajes", MessageBoxButton.OK, MessageBoxImage.Asterisk);
        }

        private void XamDataGridFichajes_CellUpdated(object sender, CellUpdatedEventArgs e)
        {
            // Only columns defined as FieldExtension are handled; edits to other fields pass
            // through untouched.
            if (e.Cell.Field is FieldExtension fieldExtension)
            {
                // The edited record is read from the grid's ActiveRecord and cast to DataRecord to
                // get its V_FichajesR item.
                var faux = (V_FichajesR)((DataRecord)XamDataGridFichajes.ActiveRecord).DataItem;

                var fieldAActualizar = e.Cell.Field as FieldExtension;
                // When no target column name is set, the field's Name is used and written back to
                // the field, so later edits reuse it.
                if (fieldAActualizar.NombreEnTablaAUpdatear.IsNullOrEmptyOrWhiteSpace()) fieldAActualizar.NombreEnTablaAUpdatear = fieldAActualizar.Name;

                if (faux.Supervisado.ToBool() || faux.Cerrado.ToBool())
                {
                    // The event is marked handled and the list is refreshed from the model, so the
                    // displayed edit is replaced by the reloaded data.
                    e.Handled = true;
                    MessageBox.Show("Este fichaje ya está cerrado o supervisado, no se puede modificar nada.", "Revisión de Fichajes", MessageBoxButton.OK, MessageBoxImage.Asterisk);
                    Model.RefrescaListFichajes();
                }
                else
                {
                    // When the operator column changes, Nombre is looked up in OAS.colOperarios by
                    // Codigo; if no operator matches, Nombre becomes null.
                    if (fieldAActualizar.NombreEnTablaAUpdatear == "Fk_operario")
                        faux.Nombre = OAS.colOperarios.FirstOrDefault(x => x.Codigo == faux.Fk_operario)?.Nombre;
                }
            }
        }
        #endregion

    }
}
