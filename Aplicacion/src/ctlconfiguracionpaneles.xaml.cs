/*
 * Edits the order of the panes of each document screen (sales and purchase orders, delivery notes,
 * invoices and sales quotes) and stores them in PaneConfig.xml in the application folder. The
 * constructor reads the file into _xmlPanelesConfig. Choosing a screen option makes one of its
 * entries the grid's rows. Reorder buttons and cell edits then change that entry in place. Because
 * the entry belongs to _xmlPanelesConfig, GuardarDato writes every change back by serializing the
 * whole object after each step.
 */
using Aplicacion.Controls;
using Aplicacion.Interfaces;
using Globales;
using GlobalesClientes;
using Infragistics.Windows.DataPresenter;
using Infragistics.Windows.DataPresenter.Events;
using System.Linq;
using System.Windows;
using System.Windows.Input;

namespace Aplicacion
{
    public partial class ctlConfiguracionPaneles : System.Windows.Controls.UserControl, IFormControl
    {

        private string _menuName;
        public string MenuName
        {
            get { return _menuName; }
            // Changing the menu name tells ESTADO its state changed, so it is refreshed from the
            // new value.
            set { _menuName = value; ESTADO.EstadoCambiado(); }
        }
        public void AplicaSeguridad(string menuName)
        {
            MenuName = menuName;
            ESTADO.AplicaSeguridad(menuName);
        }

        FlagEstadoMantenimiento ESTADO = new FlagEstadoMantenimiento(false, false, false, false, true, false,false);

        /// <summary>
        /// Starts as an empty collection. MostrarDatosGrid replaces it with an entry of
        /// _xmlPanelesConfig's list, so grid edits then change the object that GuardarDato saves.
        /// </summary>
        PanelesConfigCollection _panelesConfig = new PanelesConfigCollection();
        XmlPanelesConfig _xmlPanelesConfig = new XmlPanelesConfig();

        public ctlConfiguracionPaneles()
        {
            ESTADO.Flag = EnumFlagsEstadoMantenimiento.EDITANDO;
            InitializeComponent();

            // If the file is missing, _xmlPanelesConfig stays a new empty instance and the grid
            // gets no rows.
            if (System.IO.File.Exists(Globales.Funciones.PathAplicacion() + "PaneConfig.xml"))
            {
                System.Xml.Linq.XDocument xDocument = System.Xml.Linq.XDocument.Load(Globales.Funciones.PathAplicacion() + "PaneConfig.xml");
                _xmlPanelesConfig = xDocument.ToString().DeserializeFromXml<XmlPanelesConfig>();

                // Here _panelesConfig is still the empty starting collection; a screen's panes
                // appear only after a screen option is checked.
                xamDataGridLineas.DataContext = _panelesConfig.Paneles;
            }
        }

        public void Guardar(object sender, ExecutedRoutedEventArgs e)
        {
            GuardarDato();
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
        public void Enfoca()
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

        /// <summary>
        /// Rewrites the whole file with every screen's configuration. It runs after each reorder,
        /// cell edit and screen switch, so changes are never held back unsaved.
        /// </summary>
        private void GuardarDato()
        {
            GlobalesClientes.ExtensoresUtiles.SerializeToXML(Globales.Funciones.PathAplicacion() + "PaneConfig.xml", _xmlPanelesConfig);
        }
        private void NuevoDato()
        {
        }
        private void RecuperaParametros()
        {
        }
        private void BorrarDato()
        {
        }
        public void ConfiguraBarraHerramientas()
        {
            MyAppCommands.ConfiguraBarraHerramientas(this);
        }
        
        /// <summary>
        /// Moves the active pane one place up in Orden by swapping values with its neighbour.
        /// Example with orders 1, 2, 3 and the active pane at 2: the pane at 3 becomes 2 and the
        /// active one becomes 3. At the highest order nothing moves, but the file is still saved.
        /// </summary>
        private void SubirOrdenLinea_Click(object sender, RoutedEventArgs e)
        {
            if (xamDataGridLineas.ActiveDataItem is paneConfig)
            {
                paneConfig v = xamDataGridLineas.ActiveDataItem as paneConfig;
                byte orden = _panelesConfig.Paneles.Max(x => x.Orden);
                // v.Orden + 1 is computed as int, so the byte limit of 255 cannot wrap the
                // comparison.
                if (v.Orden + 1 <= orden)
                {
                    _panelesConfig.Paneles.First(x => x.Orden == (v.Orden + 1)).Orden = v.Orden;
                    v.Orden += 1;
                }
                GuardarDato();
            }
        }
        
        /// <summary>
        /// The reverse of SubirOrdenLinea, with 1 as the lowest order. The active pane at 2 takes 1
        /// and the pane at 1 takes 2. A pane already at 1 stays put.
        /// </summary>
        private void BajarOrdenLinea_Click(object sender, RoutedEventArgs e)
        {
            if (xamDataGridLineas.ActiveDataItem is paneConfig)
            {
                paneConfig v = xamDataGridLineas.ActiveDataItem as paneConfig;
                byte orden = _panelesConfig.Paneles.Max(x => x.Orden);
                if (v.Orden - 1 > 0)
                {
                    _panelesConfig.Paneles.First(x => x.Orden == (v.Orden - 1)).Orden = v.Orden;
                    v.Orden -= 1;
                }
                GuardarDato();
            }
        }
        private void OrdenaLineas()
        {
        }
        /// <summary>
        /// Saves before switching so edits to the previous screen are kept. It then takes the first
        /// entry whose IdPantalla equals id. With no match, _panelesConfig becomes null and the
        /// grid is emptied. With a null list, the previous screen stays shown.
        /// </summary>
        private void MostrarDatosGrid(string id)
        {
            GuardarDato();
            if (_xmlPanelesConfig.ListaPanelesConfigCollection != null)
            {
                _panelesConfig = _xmlPanelesConfig.ListaPanelesConfigCollection.FirstOrDefault(x => x.IdPantalla == id);
                xamDataGridLineas.DataContext = _panelesConfig?.Paneles;
            }
        }

        private void optPedVenta_Checked(object sender, RoutedEventArgs e)
        {
            // These literal ids must match IdPantalla values stored in PaneConfig.xml or the grid
            // is left empty.
            MostrarDatosGrid("PedVenta");
        }

        private void optAlbVenta_Checked(object sender, RoutedEventArgs e)
        {
            MostrarDatosGrid("AlbVenta");
        }

        private void optFacVenta_Checked(object sender, RoutedEventArgs e)
        {
            MostrarDatosGrid("FacVenta");
        }

        private void optPresVenta_Checked(object sender, RoutedEventArgs e)
        {
            MostrarDatosGrid("PresVenta");
        }

        private void xamDataGridLineas_DataValueChanged(object sender, DataValueChangedEventArgs e)
        {
            // Each cell edit is persisted at once.
            GuardarDato();
        }

        private void optPedCompra_Checked(object sender, RoutedEventArgs e)
        {
            MostrarDatosGrid("PedCompra");
        }

        private void optAlbCompra_Checked(object sender, RoutedEventArgs e)
        {
            MostrarDatosGrid("AlbCompra");
        }

        private void optFacCompra_Checked(object sender, RoutedEventArgs e)
        {
            MostrarDatosGrid("FacCompra");
        }
    }
}
