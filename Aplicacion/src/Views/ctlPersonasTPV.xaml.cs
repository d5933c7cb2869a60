/*
 * Shows a single paged grid filled from PersonasTPVViewModel and handles search, export, print and
 * bulk mailing for it. A search copies BB's filter text into the view model and starts
 * GetWPagAsync. On completion, the handler passes the model's _nPag to SetBBValue, which shows
 * either the grid's record count or the page progress. ESTADO starts as NULO, and setting MenuName
 * signals it again.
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
    /// Lógica de interacción para ctlPersonasTPV.xaml
    /// </summary>
    public partial class ctlPersonasTPV : UserControl, IFormDatos, IFormControlBarraPrincipal, IFormControl, IMantenimientos, IFormControlConMasivo, IActMasiva, IMailing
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

        private PersonasTPVViewModel viewModel = new PersonasTPVViewModel();

        FlagEstadoMantenimiento ESTADO = new FlagEstadoMantenimiento();

        public ctlPersonasTPV()
        {
            InitializeComponent();

            ESTADO.CambiaAEstado(EnumFlagsEstadoMantenimiento.NULO);
            // The grid is bound once to the model's ColDatos. The anonymous handler below reports
            // each completed load to SetBBValue using the model's _nPag.
            xamDataGridPersonasTPV.DataContext = viewModel.ColDatos;
            viewModel.GetWPagCompleted += delegate(object sender, GetWPagCompletedEventArgs args)
            {
                SetBBValue(viewModel._nPag);
            };
        }

        private void ViewModel_GetWPagCompleted(object sender, GetWPagCompletedEventArgs e)
        {
        }

        /// <summary>
        /// The current filter text is stored in _busqueda before GetWPagAsync is called, so the
        /// load uses the text as it is now.
        /// </summary>
        private void BB_BusquedaClick(object sender, EventArgs e)
        {
            viewModel._busqueda = BB.txtFiltro.Text;
            viewModel.GetWPagAsync();
        }

        /// <summary>
        /// For nPag 0 the status shows the grid's record count, so 7 records gives "7 registros".
        /// Any other value sets BB.PB.Value and the status text for that page.
        /// </summary>
        public void SetBBValue(ushort nPag)
        {
            if (nPag == 0)
            {
                String msg = (xamDataGridPersonasTPV.Records.Count()).ToString() + " registros";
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
        /// Export and print act directly on xamDataGridPersonasTPV; unlike the tabbed views, no tab
        /// selection is involved.
        /// </summary>
        public void ExportarExcel(object sender, ExecutedRoutedEventArgs e)
        {
            GlobalesClientes.ExtensoresUtiles.ExportaExcel(xamDataGridPersonasTPV, OAS.OpcionesExcel);
        }

        public void ExportarXPS(object sender, ExecutedRoutedEventArgs e)
        {
            GlobalesClientes.ExtensoresUtiles.ExportaXPS(xamDataGridPersonasTPV);
        }

        public void ImprimirGrid(object sender, ExecutedRoutedEventArgs e)
        {
            XamDataGridExtensores.ImprimirGrid(xamDataGridPersonasTPV, "");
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
        /// Hands the grid's ViewableRecords, the records it is currently showing, to frmEmailMasivo
        /// with "Fk_persona" as the property name, then opens the form.
        /// </summary>
        public void Mailing(object sender, ExecutedRoutedEventArgs e)
        {
            string fkPropiedad = "";
            XamDataGridExtension XamDataGrid = xamDataGridPersonasTPV;
            fkPropiedad = "Fk_persona";
            var frm = new frmEmailMasivo(XamDataGrid.ViewableRecords, fkPropiedad, false);
            frm.Show();
        }

        #endregion


    }
}
