using System;
using Globales;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using Infragistics.Windows.DataPresenter;
using BelteFen;
using System.Windows.Input;
using Aplicacion;
using Infragistics.Windows.DataPresenter.Events;
using Aplicacion.Model;
using System.Collections.ObjectModel;
using Aplicacion.Extensions;
using AnvizDemo;

namespace Aplicacion.Views
{
    using System;
    using System.Collections.ObjectModel;
    using System.Linq;

    using BelteFen;

    using Globales;

    /// <summary>
    /// Lógica de interacción para CtlSyncAnviz.xaml
    /// </summary>
    public partial class ctlSyncAnviz : UserControl, IFormControl, IFormControlBarraPrincipal
    {
        #region Members
        /// <summary>
        /// The _menu name.
        /// </summary>
        private string _menuName;

        /// <summary>
        /// The model.
        /// </summary>
        private SyncAnvizModel Model;

        #endregion

        #region Public Properties

        /// <summary>
        /// Gets or sets the menu name.
        /// </summary>
        public string MenuName
        {
            get
            {
                return this._menuName;
            }

            set
            {
                this._menuName = value;
                // Every change of menu name is reported to the maintenance state flag.
                ESTADO.EstadoCambiado();
            }
        }
        #endregion

        #region Methods

        /// <summary>
        /// The aplica seguridad.
        /// </summary>
        /// <param name="menuName">
        /// The menu name.
        /// </param>
        public void AplicaSeguridad(string menuName)
        {
            MenuName = menuName;
            // The name is stored before security is applied, so the state change already sees the
            // new name.
            ESTADO.AplicaSeguridad(menuName);
        }

        /// <summary>
        /// The estado.
        /// </summary>
        private FlagEstadoMantenimiento ESTADO = new FlagEstadoMantenimiento();
        #endregion
        /// <summary>
        /// Initializes a new instance of the <see cref="ctlSyncAnviz"/> class.
        /// </summary>
        public ctlSyncAnviz()
        {
            Model = new SyncAnvizModel();
            InitializeComponent();
            // The Shift key is read only once, when the control is created. Pressing it later does
            // not change ShiftPressed.
            Model.ShiftPressed = ((Keyboard.Modifiers & ModifierKeys.Shift) > 0);
            DataContext = Model;
        }
        #region Botones

        /// <summary>
        /// The guardar.
        /// </summary>
        /// <param name="sender">
        /// The sender.
        /// </param>
        /// <param name="e">
        /// The e.
        /// </param>
        public void Guardar(object sender, System.Windows.Input.ExecutedRoutedEventArgs e)
        {
            // Click en botón guardar
        }

        /// <summary>
        /// The cancelar.
        /// </summary>
        /// <param name="sender">
        /// The sender.
        /// </param>
        /// <param name="e">
        /// The e.
        /// </param>
        public void Cancelar(object sender, System.Windows.Input.ExecutedRoutedEventArgs e)
        {
            // Click en botón cancelar
        }

        /// <summary>
        /// The nuevo.
        /// </summary>
        /// <param name="sender">
        /// The sender.
        /// </param>
        /// <param name="e">
        /// The e.
        /// </param>
        public void Nuevo(object sender, System.Windows.Input.ExecutedRoutedEventArgs e)
        {
            // Click en botón nuevo
        }

        /// <summary>
        /// The duplicar.
        /// </summary>
        /// <param name="sender">
        /// The sender.
        /// </param>
        /// <param name="e">
        /// The e.
        /// </param>
        public void Duplicar(object sender, System.Windows.Input.ExecutedRoutedEventArgs e)
        {
            // Click en el botón duplicar
        }

        /// <summary>
        /// The editar.
        /// </summary>
        /// <param name="sender">
        /// The sender.
        /// </param>
        /// <param name="e">
        /// The e.
        /// </param>
        public void Editar(object sender, System.Windows.Input.ExecutedRoutedEventArgs e)
        {
            // Click en botón editar
        }

        /// <summary>
        /// The borrar.
        /// </summary>
        /// <param name="sender">
        /// The sender.
        /// </param>
        /// <param name="e">
        /// The e.
        /// </param>
        public void Borrar(object sender, System.Windows.Input.ExecutedRoutedEventArgs e)
        {
            // Click en el botón borrar
        }

        /// <summary>
        /// The imprimir.
        /// </summary>
        /// <param name="sender">
        /// The sender.
        /// </param>
        /// <param name="e">
        /// The e.
        /// </param>
        public void Imprimir(object sender, System.Windows.Input.ExecutedRoutedEventArgs e)
        {
            // Click en el botón imprimir
        }

        /// <summary>
        /// The exportar excel.
        /// </summary>
        /// <param name="sender">
        /// The sender.
        /// </param>
        /// <param name="e">
        /// The e.
        /// </param>
        public void ExportarExcel(object sender, System.Windows.Input.ExecutedRoutedEventArgs e)
        {
            // Click exportar a excel
        }

        /// <summary>
        /// The exportar xps.
        /// </summary>
        /// <param name="sender">
        /// The sender.
        /// </param>
        /// <param name="e">
        /// The e.
        /// </param>
        public void ExportarXPS(object sender, System.Windows.Input.ExecutedRoutedEventArgs e)
        {
            // Click en exporta a documento XPS
        }

        /// <summary>
        /// The imprimir grid.
        /// </summary>
        /// <param name="sender">
        /// The sender.
        /// </param>
        /// <param name="e">
        /// The e.
        /// </param>
        public void ImprimirGrid(object sender, System.Windows.Input.ExecutedRoutedEventArgs e)
        {
            // Click en imprimir grid
        }
        #endregion
        #region Primer Cargar Datos Generales (método llamado desde tabcontrol)
        /// <summary>
        /// The inicia datos.
        /// </summary>
        public void IniciaDatos()
        {

        }
        #endregion
        #region Control Activado (método llamado desda tabcontrol)
        /// <summary>
        /// The control activado.
        /// </summary>
        public void ControlActivado()
        {

        }
        #endregion
        public void ConfiguraBarraHerramientas()
        {
            MyAppCommands.ConfiguraBarraHerramientas(this);
        }
        #region IFormEventos Membros
        /// <summary>
        /// Implementación de la interface IFormEventos, recibe evento al cerrar la pestaña del tabbedtool.
        /// El control se borra después.
        /// </summary>
        public void OnClose()
        {
            // The timer is stopped before the model closes, so it cannot fire against a model that
            // is being shut down. Clearing DataContext detaches the bindings from the model.
            Model.CloseTimer();
            DataContext = null;
            Model.OnClose();
            DataContext = null;
        }
        #endregion
        #region Iniciar Conexión con Pool de Terminales
        /// <summary>
        /// The btn iniciar_ click.
        /// </summary>
        /// <param name="sender">
        /// The sender.
        /// </param>
        /// <param name="e">
        /// The e.
        /// </param>
        private void BtnIniciar_Click(object sender, RoutedEventArgs e)
        {
            // Iniciar returning false means no terminal was found. The warning is the only
            // feedback.
            if (!Model.Iniciar())
            {
                MessageBox.Show("No se detecta ningún terminal Anviz", "Iniciar conexión Anviz", MessageBoxButton.OK, MessageBoxImage.Warning);
            }
        }
        #endregion
        #region GENERAL
        private void XamTerminales_RecordActivated(object sender, RecordActivatedEventArgs e)
        {
            if (OAS.EsDataRecord(xamTerminales.ActiveRecord))
            {
                var device = ((DataRecord)xamTerminales.ActiveRecord).DataItem as AnvizDeviceFound;
                if (device != null)
                {
                    if (device.IP == "0.0.0.0")
                    {
                        Model.DeviceSelected = null;
                        MessageBox.Show("Terminal Anviz sin IP, vaya a máquinas y ponga su IP.", "Terminales Anviz",
                            MessageBoxButton.OK, MessageBoxImage.Information);
                        return;
                    }
                    Model.DeviceSelected = device;
                    Model.ConectarIsEnabled = true;
                }
                else
                {
                    Model.DeviceSelected = null;
                }
            }
        }

        private void BtnConectar_Click(object sender, RoutedEventArgs e)
        {
            Model.Conectar();
        }

        private void BtnDesconectar_Click(object sender, RoutedEventArgs e)
        {
            Model.Desconectar();
        }

        private void BtnReadNewRecord_Click(object sender, RoutedEventArgs e)
        {
            Model.ReadNewRecord();
        }

        private void BtnReadAllRecord_Click(object sender, RoutedEventArgs e)
        {
            Model.ReadAllRecord();
        }

        private void BtnClearNewRecord_Click(object sender, RoutedEventArgs e)
        {
            Model.ClearNewRecord();
        }

        private void BtnClearAllRecord_Click(object sender, RoutedEventArgs e)
        {
            // Cancel is the default button, so pressing Enter does not clear the terminal.
            if (MessageBox.Show("¿Realmente quiere eliminar todos los marcajes del terminal?", "Borre de marcajes del terminal",
                MessageBoxButton.OKCancel, MessageBoxImage.Question, MessageBoxResult.Cancel) == MessageBoxResult.OK)
            {
                Model.ClearAllRecord();
            }
        }
        private void BtnReadAllPerson_Click(object sender, RoutedEventArgs e)
        {
            Model.ReadAllPerson();
        }
        private void BtnUpdateSelectedPerson_Click(object sender, RoutedEventArgs e)
        {
            // Sends every row currently visible in the operator grid, not only highlighted rows.
            // Rows hidden by a filter are not sent.
            var listaSeleccionados = xamOperarios.ViewableRecords.OfType<DataRecord>().Select(dataRecord => dataRecord.DataItem).OfType<OperariosDto>().ToList();
            Model.UpdateListaPersonas(listaSeleccionados);
        }
        private void BtnReadAllAppOperarios_Click(object sender, RoutedEventArgs e)
        {
            Model.RefrescalistOperarios();
        }
        private void BtnDeleteAllPerson_Click(object sender, RoutedEventArgs e)
        {
            // The prompt defaults to Cancel because confirming deletes every visible worker from
            // the terminal.
            if (MessageBox.Show("¿Está segur@ de borrar TODOS los operarios de la selección?", "Borre operarios",
                MessageBoxButton.OKCancel, MessageBoxImage.Question, MessageBoxResult.Cancel) == MessageBoxResult.OK)
            {
                // Only rows visible in the terminal grid are deleted, one call per worker. The
                // rows are copied to a list first, so the loop does not walk the grid's records
                // while the deletions may change them.
                foreach (var x in xamOperariosTerminal.ViewableRecords.OfType<DataRecord>().Select(dataRecord => dataRecord.DataItem).OfType<AnvizPersona>().ToList())
                {
                    Model.DeletePerson(x.EmployeeId.ToString());    
                }
            }
        }
        private void BotonBorrarOperario_Click(object sender, RoutedEventArgs e)
        {
            if (xamOperariosTerminal.ActiveDataItem is AnvizPersona)
            {
                var operario = xamOperariosTerminal.ActiveDataItem as AnvizPersona;
                if (MessageBox.Show($"¿Quiere borrar el operario {operario.EmployeeId} - {operario.EmployeeName} del terminal?", "Borre operario",
                    MessageBoxButton.OKCancel, MessageBoxImage.Question, MessageBoxResult.Cancel) == MessageBoxResult.OK)
                {
                    Model.DeletePerson(operario.EmployeeId.ToString());
                }
            }
        }
        /// <summary>
        /// Imports punches in three steps: choose the rows, validate them all, then send them in
        /// one service call. Whichever rows are chosen, a successful import then marks every new
        /// record on the terminal as read.
        /// </summary>
        private void BtnImportarBorrarReg_Click(object sender, RoutedEventArgs e)
        {
            var lReg = new ObservableCollection<AnvizFichaje>();
            // Fewer visible rows than items in listFichajes means a grid filter is hiding rows.
            // Only then is the user asked whether to import just the visible rows.
            if (xamFichajes.ViewableRecords.Count < Model.listFichajes.Count)
            {
                var result = MessageBox.Show("¿Importar sólo la información filtrada en el grid? Si decide importar sólo la información filtrada en el grid, al finalizar igualmente se marcarán todos los registros del terminal como leidos.", "Información", MessageBoxButton.YesNoCancel, MessageBoxImage.Question, MessageBoxResult.Cancel);

                // Yes imports only the visible rows, No imports the whole listFichajes, and Cancel
                // leaves without importing or clearing anything.
                switch (result)
                {
                    case MessageBoxResult.Yes:
                        lReg = xamFichajes.ViewableRecords.OfType<DataRecord>().Select(dataRecord => dataRecord.DataItem).OfType<AnvizFichaje>().ToObservableCollection();
                        break;
                    case MessageBoxResult.Cancel:
                        return;
                    default:
                        if (result == MessageBoxResult.No)
                            lReg = lReg = Model.listFichajes;
                        break;
                }
            }
            else
            {
                lReg = Model.listFichajes;
            }
            // Errors left over from a previous attempt would block this import, so the list is
            // emptied before validating.
            LiteralManager.LiteralList.Clear();
            // The date window is skipped when Control_dias_diferencia is zero or negative, or when
            // there is nothing to import. Checking only the newest and oldest punch is enough: if
            // both lie within the window around now, so does every punch between them. Math.Abs
            // applies the limit both ways; with a limit of 30, a punch 31 days in the past or 31
            // days in the future is reported.
            if (Model.Control_dias_diferencia > 0 && lReg.Count > 0)
            {
                DateTime tMax = lReg.Max(x => x.DateTime);
                if (Math.Abs((tMax - DateTime.Now).TotalDays) > Model.Control_dias_diferencia)
                {
                    LiteralManager.LiteralList.AddError($"La fecha máxima de los movimientos a importar {tMax:dd-MM-yyyy} supera los {Model.Control_dias_diferencia} dias de la fecha actual.");
                }
                DateTime tMin = lReg.Min(x => x.DateTime);
                if (Math.Abs((tMin - DateTime.Now).TotalDays) > Model.Control_dias_diferencia)
                {
                    LiteralManager.LiteralList.AddError($"La fecha mínima de los movimientos a importar {tMin:dd-MM-yyyy} supera los {Model.Control_dias_diferencia} dias de la fecha actual.");
                }
            }
           
            foreach (var reg in lReg)
            {
                // CONTROL DE ERROR SI ALGÚN REGISTRO NO RETORNA ID DE OPERARIOS O ID OPERARIOS NO EXISTE EN BD
                if (reg.CodigoOperario == "" || !OAS.colOperarios.Any(x => x.Codigo == reg.CodigoOperario))
                {
                    LiteralManager.LiteralList.AddError($"El operario con el id de marcaje {reg.EmployeeId} no existe como operario.");
                }
               
            }

            // Any error stops everything before the service call, so nothing is imported and the
            // terminal is not touched.
            if (LiteralManager.HasErrors())
            {
                MyAppCommands.ShowAllMessages();
                return;
            }

            var retorno = OAS.Servicio.ProxiOperacionesEspeciales(OperacionEspecial.IMPORTAR_TERMINAL_ANVIZ, new ObjGlobal(lReg));
            if (retorno.Estado)
            {
                // Records are marked as read only after the service reports success. A failed
                // import leaves them new on the terminal, so they can be read and imported again.
                Model.ClearNewRecord();
                MessageBox.Show(retorno.Mensaje, "Fichajes", MessageBoxButton.OK, MessageBoxImage.Information);
                MessageBox.Show("Fin del proceso, se marcaran los registros del terminal como leidos", "Fichajes", MessageBoxButton.OK, MessageBoxImage.Information);
                // Reads the new records again once they have been marked as read.
                Model.ReadNewRecord();
            }
            else
            {
                MessageBox.Show("Error al importar los fichajes: " + retorno.Mensaje, "ERROR", MessageBoxButton.OK, MessageBoxImage.Error);
            }
        }

        #endregion
        #region DATOS DE LOS USUARIOS EN EL TERMINAL ANVIZ
        private void XamOperariosTerminal_RecordActivated(object sender, RecordActivatedEventArgs e)
        {
            if (OAS.EsDataRecord(xamOperariosTerminal.ActiveRecord))
            {
                // A row whose item is not an AnvizPersona sets the active person to null.
                Model.AnvizPersonaActiva = ((DataRecord)xamOperariosTerminal.ActiveRecord).DataItem as AnvizPersona;
            }
        }
        #endregion
        private void BtnScanFP_Click(object sender, RoutedEventArgs e)
        {
            if (xamOperariosTerminal.ActiveDataItem is AnvizPersona)
            {
                var operario = xamOperariosTerminal.ActiveDataItem as AnvizPersona;
                // The finger comes from Model.NumHuella, converted to a byte for the terminal
                // call. Nothing happens unless the active row is an AnvizPersona.
                Model.AddFPOnLine(operario.EmployeeId.ToString(), Model.NumHuella.ToByte());
            }
        }
        private void UserControl_Unloaded(object sender, RoutedEventArgs e)
        {
        }
    }
}
