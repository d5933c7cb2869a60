/*
 * Maintains the attendance-control concepts in a grid with an edit form, using a RestColModelV2
 * that holds the listed rows and the one record bound to the form. Picking a row loads that record
 * and locks its code box. Saving copies the typed code into the record, and after a successful
 * save or delete the list is reloaded and a blank record started. Unlike the concepts screen, the
 * ESTADO flags are only notified on activation and menu changes, and no state is switched when
 * editing starts or ends. OnClose nulls the model, so it must be the last call.
 */
using Aplicacion.Extensions;
using Aplicacion.Interfaces;
using Aplicacion.Model;
using BelteFen;
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using Globales;
using Infragistics.Windows.DataPresenter;
using Infragistics.Windows.DataPresenter.Events;
using Aplicacion.Extensions;
using MilaRo.RepositoryV2;
using GlobalesClientes;

namespace Aplicacion.Views
{
    /// <summary>
    /// Lógica de interacción para ctlConceptosControlPresencia.xaml
    /// </summary>
    public partial class ctlConceptosControlPresencia : UserControl, IMantenimientos
    {
        private RestColModelV2<Conceptos_control_presenciaDto> _restColModel;
        private string _menuName;
        public string MenuName
        {
            set
            {
                _menuName = value;
                ESTADO.EstadoCambiado();
            }
            get { return _menuName; }
        }
        public void AplicaSeguridad(string menuName)
        {
            MenuName = menuName;
            ESTADO.AplicaSeguridad(menuName);
        }
        /// <summary>
        /// Always reads the model's current Entity, so the form has to be rebound whenever
        /// NewEntity or GetEntity replaces it.
        /// </summary>
        private Conceptos_control_presenciaDto _DatoActivo => _restColModel.Entity;

        private FlagEstadoMantenimiento ESTADO = new FlagEstadoMantenimiento(true, true, false, false, true, false, false);
        /// <summary>
        /// Constructor
        /// </summary>
        public ctlConceptosControlPresencia()
        {
            // Must come first, because BB is defined in the XAML and is null until
            // InitializeComponent creates it.
            InitializeComponent();
            _restColModel = new RestColModelV2<Conceptos_control_presenciaDto>(this.BB, OAS.Uow.ConceptosControlPresencia);
        }

        // *********************************************
        //
        //
        // Interfaz IFormControl
        //
        //
        // *********************************************
        void IFormControl.Guardar(object sender, ExecutedRoutedEventArgs e)
        {
            // The IFormControl members are implemented explicitly, so callers reach them only
            // through an interface reference, not through the control type.
            this.GuardarDato();
        }
        void IFormControl.Cancelar(object sender, ExecutedRoutedEventArgs e)
        {
            MessageBox.Show("No implementado");
        }
        void IFormControl.Nuevo(object sender, ExecutedRoutedEventArgs e)
        {
            this.NuevoDato();
        }
        void IFormControl.Duplicar(object sender, ExecutedRoutedEventArgs e)
        {
            MessageBox.Show("No implementado");
        }
        void IFormControl.Editar(object sender, ExecutedRoutedEventArgs e)
        {
        }
        void IFormControl.Borrar(object sender, ExecutedRoutedEventArgs e)
        {
            BorrarDato();
        }
        void IFormControl.Imprimir(object sender, ExecutedRoutedEventArgs e)
        {
            MessageBox.Show("No hay nada que imprimir");
        }
        void IFormControl.ExportarExcel(object sender, ExecutedRoutedEventArgs e)
        {
            GlobalesClientes.ExtensoresUtiles.ExportaExcel(xamDataGrid1, OAS.OpcionesExcel);
        }
        void IFormControl.ExportarXPS(object sender, ExecutedRoutedEventArgs e)
        {
            GlobalesClientes.ExtensoresUtiles.ExportaXPS(xamDataGrid1);
        }
        void IFormControl.ImprimirGrid(object sender, ExecutedRoutedEventArgs e)
        {
            xamDataGrid1.ImprimirGrid(string.Empty);
        }
        void IFormControl.IniciaDatos()
        {
            // Starts on a blank record and binds the grid to ColDatos without calling Busqueda, so
            // the grid shows whatever the collection holds until a search runs.
            NuevoDato();
            xamDataGrid1.DataContext = _restColModel.ColDatos;
        }
        void IFormControl.ControlActivado()
        {
            ESTADO.EstadoCambiado();
        }
        public void OnClose()
        {
            _restColModel.OnClose();
            this.xamDataGrid1.RecordActivated -= xamDataGrid1_RecordActivated;
            this.BB.BusquedaClick -= BB_BusquedaClick;
            this.xamDataGrid1.ViewSettings = null;
            this.xamDataGrid1.DataContext = null;
            this.grdCampos.DataContext = null;
            this.DataContext = null;
            _restColModel = null;
        }
        private void GuardarDato()
        {
            // Whitespace-only text counts as missing, so "   " is rejected before anything is
            // written to the record.
            if(string.IsNullOrWhiteSpace(lngCodigo.Text))
            {
                LiteralManager.LiteralList.AddError("Inserte un código");
            }
            else
            {
                // The code box is not taken from the binding: its text is copied into Codigo by
                // hand before every save.
                _DatoActivo.Codigo = lngCodigo.Text;
                _restColModel.SaveEntity();
                if(!LiteralManager.HasErrors())
                {
                    // Reload and reset happen only when the save left no errors in LiteralManager;
                    // otherwise the form keeps the failed record for correction.
                    Busqueda();
                    NuevoDato();
                }
            }
            // Runs in both branches, so the missing-code error is shown as well.
            MyAppCommands.ShowAllMessages();
        }
        private void NuevoDato()
        {
            this._restColModel.NewEntity();
            // Rebinds the form to the fresh Entity and reopens the code box, which RecordActivated
            // locks when an existing row is picked.
            this.grdCampos.DataContext = _DatoActivo;
            this.lngCodigo.IsEnabled = true;
            this.lngCodigo.Focus();
        }
        private void BorrarDato()
        {
            // Deletes the current Entity; without errors the list is reloaded and a blank record
            // started.
            _restColModel.DeleteEntity();
            if (!LiteralManager.HasErrors())
            {
                Busqueda();
                NuevoDato();
            }
            // Messages are shown with ShowMessages here, while GuardarDato uses ShowAllMessages.
            MyAppCommands.ShowMessages();
        }        
        public void ConfiguraBarraHerramientas()
        {
            MyAppCommands.ConfiguraBarraHerramientas(this);
        }
        public void SetVisibilityBB(int nPags, ushort nPag)
        {
            this.BB.SetVisibilityBB(nPags, nPag);
        }
        public void SetBBValue(ushort nPag)
        {
            // Page zero shows the grid's record count, for example "7 registros", and any other
            // page moves the progress bar and status text.
            if (nPag == 0)
            {
                string valout = this.xamDataGrid1.Records.Count().ToString() + " registros";
                this.BB.SetValueZero(valout);
                return;
            }
            this.BB.PB.Value = nPag;
            this.SetStringEstado(nPag);
        }
        public void SetStringEstado(ushort nPag)
        {
            this.BB.SetStringEstado(nPag);
        }
        private void BB_BusquedaClick(object sender, EventArgs e)
        {
            Busqueda();
        }
        public void Busqueda()
        {
            // Only reloads and rebinds the grid; the form and the code box keep their current
            // state.
            _restColModel.RefreshColDatos(xamDataGrid1);
            xamDataGrid1.DataContext = _restColModel.ColDatos;
        }
        // El dataRecord activado, actualiza el objeto Entity con los datos seleccionados, 
        // y muestra los datos en pantalla
        private void xamDataGrid1_RecordActivated(object sender, RecordActivatedEventArgs e)
        {
            // Rows that are not data records are ignored, so a header or group row never replaces
            // the record in the form.
            if (OAS.EsDataRecord(xamDataGrid1.ActiveRecord))
            {
                lngCodigo.IsEnabled = false;
                Conceptos_control_presenciaDto reg = ((DataRecord)this.xamDataGrid1.ActiveRecord).DataItem as Conceptos_control_presenciaDto;
                this._restColModel.GetEntity(reg);
                this.grdCampos.DataContext = _DatoActivo;
            }
        }

        private void lngCodigo_LostFocus(object sender, RoutedEventArgs e)
        {
        }

        private void lngCodigo_GotFocus(object sender, RoutedEventArgs e)
        {
        }

        private void lngCodigo_ValueChanged(object sender, RoutedPropertyChangedEventArgs<object> e)
        {
        }
    }
}
