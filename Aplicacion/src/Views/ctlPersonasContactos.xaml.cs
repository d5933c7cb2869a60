/*
 * Shows two paged grids on separate tabs, one fed by viewModelContactos and one by viewModel.
 * Search, export, print and bulk-mail commands go to whichever grid's tab is selected. A search
 * copies BB's filter text into the selected tab's view model and starts its asynchronous paged
 * load. When a load completes, its handler passes that model's _nPag to SetBBValue, which updates
 * BB. Switching tabs calls SetBBValue(0), so BB then shows the record count of the newly selected
 * grid. ESTADO starts as NULO in the constructor and is signalled again whenever MenuName is set.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using Aplicacion.SolrelorService;
using BelteFen;
using Aplicacion.ViewModel;

using Aplicacion.Extensions;
using Infragistics.Windows.DataPresenter;
using Infragistics.Windows.DataPresenter.Events;
using Infragistics.Collections;
using Aplicacion.Interfaces;
using Aplicacion.Controls;
using Aplicacion.Model;
using MilaRo;
using CalreNix;
using GlobalesClientes;
using Globales;


using Infragistics.Windows.Controls;

namespace Aplicacion.Views
{
    /// <summary>
    /// Lógica de interacción para ctlPersonasContactos.xaml
    /// </summary>
    public partial class ctlPersonasContactos : UserControl, IFormDatos, IFormControlBarraPrincipal, IFormControl, IMantenimientos, IFormControlConMasivo, IActMasiva, IMailing
    {
        private string _menuName;
        public string MenuName
        {
            get { return _menuName; }

            set
            {
                _menuName = value;
                ESTADO.EstadoCambiado();
            }
        }

        /// <summary>
        /// viewModel feeds xamDataGridPersonasContactosCargos on TabGridCargos, and
        /// viewModelContactos feeds DataGridContactos on TabContactos. Each model keeps its own
        /// _busqueda filter and its own _nPag.
        /// </summary>
        private PersonasContactosCargosViewModel viewModel = new PersonasContactosCargosViewModel();
        private V_ContactosViewModel viewModelContactos = new V_ContactosViewModel();

        FlagEstadoMantenimiento ESTADO = new FlagEstadoMantenimiento();

        public ctlPersonasContactos()
        {
            InitializeComponent();
            ESTADO.CambiaAEstado(EnumFlagsEstadoMantenimiento.NULO);

            // Each grid is bound once here to its model's ColDatos, and nothing in this control
            // rebinds it later.
            xamDataGridPersonasContactosCargos.DataContext = viewModel.ColDatos;
			
			DataGridContactos.DataContext = viewModelContactos.ColDatos;

            // Each completion handler reports its own model's page number. SetBBValue, however,
            // counts the records of whichever tab is selected at the moment it runs.
            viewModel.GetWPagCompleted += delegate(object sender, GetWPagCompletedEventArgs args)
            {
                SetBBValue(viewModel._nPag);
            };
            viewModelContactos.GetWPagCompleted += delegate (object sender, GetWPagCompletedEventArgs args)
            {
                SetBBValue(viewModelContactos._nPag);
            };
        }

        



        /// <summary>
        /// Only the selected tab's model is searched, and if neither tab matches nothing happens.
        /// The filter text is copied into _busqueda before GetWPagAsync, so the load uses the text
        /// as it is now.
        /// </summary>
        private void BB_BusquedaClick(object sender, EventArgs e)
        {
            if (TabsGrids.SelectedItem == TabContactos)
            {
                viewModelContactos._busqueda = BB.txtFiltro.Text;
                viewModelContactos.GetWPagAsync();
            }
            else if (TabsGrids.SelectedItem == TabGridCargos)
            {
                viewModel._busqueda = BB.txtFiltro.Text;
                viewModel.GetWPagAsync();
            }
        }

        /// <summary>
        /// With nPag 0, the status shows the selected grid's record count, so 42 records gives "42
        /// registros"; if neither tab matches, msg stays empty. Any other value is written to
        /// BB.PB.Value and then passed on to SetStringEstado.
        /// </summary>
        public void SetBBValue(ushort nPag)
        {
            if (nPag == 0)
            {
                string msg = "";
                if (TabsGrids.SelectedItem == TabContactos)
                {
                    msg = (DataGridContactos.Records.Count()).ToString() + " registros";
                }
                else if (TabsGrids.SelectedItem == TabGridCargos)
                {
                    msg = (xamDataGridPersonasContactosCargos.Records.Count()).ToString() + " registros";
                }
                
                BB.SetValueZero(msg);
            }
            else
            {
                BB.PB.Value = nPag;
                SetStringEstado(nPag);
            }
        }

        public void SetStringEstado(ushort nPag)
        {
            BB.SetStringEstado(nPag);
        }

       
        private void xamDataGrid1_RecordActivated(object sender, RecordActivatedEventArgs e)
        {
        }

        #region " IFormControl"

        public void AplicaSeguridad(string menuName)
        {
        }

        #endregion
        #region " IFormControlBarraPrincipal"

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

        /// <summary>
        /// ExportarExcel, ExportarXPS and ImprimirGrid each act only on the grid of the selected
        /// tab, and they do nothing when neither tab is selected.
        /// </summary>
        public void ExportarExcel(object sender, ExecutedRoutedEventArgs e)
        {
            if (TabsGrids.SelectedItem == TabContactos)
            {
                GlobalesClientes.ExtensoresUtiles.ExportaExcel(DataGridContactos, OAS.OpcionesExcel);
            }
            else if (TabsGrids.SelectedItem == TabGridCargos)
            {
                GlobalesClientes.ExtensoresUtiles.ExportaExcel(xamDataGridPersonasContactosCargos, OAS.OpcionesExcel);
            }
        }

        public void ExportarXPS(object sender, ExecutedRoutedEventArgs e)
        {
            if (TabsGrids.SelectedItem == TabContactos)
            {
                GlobalesClientes.ExtensoresUtiles.ExportaXPS(DataGridContactos);
            }
            else if (TabsGrids.SelectedItem == TabGridCargos)
            {
                GlobalesClientes.ExtensoresUtiles.ExportaXPS(xamDataGridPersonasContactosCargos);
            }
        }

        public void ImprimirGrid(object sender, ExecutedRoutedEventArgs e)
        {
            if (TabsGrids.SelectedItem == TabContactos)
            {
                XamDataGridExtensores.ImprimirGrid(DataGridContactos, "");
            }
            else if (TabsGrids.SelectedItem == TabGridCargos)
            {
                XamDataGridExtensores.ImprimirGrid(xamDataGridPersonasContactosCargos, "");
            }
        }

        public void IniciaDatos()
        {
        }

        public void ControlActivado()
        {
        }

        #endregion

        #region "IFormLateral"

        public void OnClose() 
        {
        }

        public void Busqueda() 
        { 
        }

        public void ConfiguraBarraHerramientas()
        {
        }

        public void SetVisibilityBB(int nPags, ushort nPag)
        {
        }

        #endregion

        #region IActMasiva Members

        public void ActualizacionMasiva(object sender, ExecutedRoutedEventArgs e)
        {
        }

        #endregion

        #region IMailing Members

        /// <summary>
        /// Takes the selected grid's ViewableRecords, the records it is currently showing, and
        /// hands them to frmEmailMasivo. Both tabs use "Fk_persona" as the property name.
        /// </summary>
        public void Mailing(object sender, ExecutedRoutedEventArgs e)
        {
            XamDataGridExtension XamDataGrid = null;
            string fkPropiedad = "";
            if (TabsGrids.SelectedItem == TabContactos)
            {
                XamDataGrid = DataGridContactos;
            }
            else if(TabsGrids.SelectedItem == TabGridCargos)
            {
                XamDataGrid = xamDataGridPersonasContactosCargos;
            }
            fkPropiedad = "Fk_persona";
            var frm = new frmEmailMasivo(XamDataGrid.ViewableRecords, fkPropiedad, false);
            frm.Show();
        }

        #endregion
        

        /// <summary>
        /// SelectionChanged is a bubbling routed event, so selectors nested inside the tabs, such
        /// as combo boxes, also raise it here. Checking that the source is a TabControl limits the
        /// count refresh to real tab switches.
        /// </summary>
        private void tabGrids_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (e.Source is TabControl)
                SetBBValue(0);
        }

        private void DataGridContactos_RecordActivated(object sender, RecordActivatedEventArgs e)
        {
        }
    }
}
