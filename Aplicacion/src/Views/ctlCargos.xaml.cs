/*
 * Maintains CargoDto records in a WPF user control. A grid lists the collection and a field panel
 * edits one entity, and both are fed by a RestColModelV2 built on the BB bar and OAS.Uow.Cargo.
 * Toolbar commands arrive through explicitly implemented IFormControl members, so they can only be
 * reached through that interface. Activating a grid row loads it into the model and switches
 * ESTADO to EDITANDO. NuevoDato, GuardarDato and BorrarDato handle new, save and delete, and after
 * a save or delete that leaves no errors in LiteralManager they reload the grid and reset the
 * panel to NUEVO. OnClose nulls the model, so it has to be the last call.
 */
#region USING

using Aplicacion.Extensions;
using Aplicacion.Interfaces;
using Aplicacion.Model;
using GlobalesClientes;
using BelteFen;
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using Infragistics.Windows.DataPresenter.Events;
using System.Collections.Generic;
using MilaRo.RepositoryV2;
using System.Linq;

#endregion USING

namespace Aplicacion.Views
{
    /// <summary>
    /// Interaction logic for ctlCargos.xaml
    /// </summary>
    public partial class ctlCargos : UserControl, IMantenimientos, IFormControlBarraPrincipal
    {
        /// <summary>
        /// Holds the current entity and the collection shown by both panels. It is set in the
        /// constructor and nulled by OnClose, after which any member that reads it throws
        /// NullReferenceException.
        /// </summary>
        private RestColModelV2<CargoDto> _restColModel;
        private string _menuName;

        /// <summary>
        /// Every assignment also notifies ESTADO of a change, even when the value is the same.
        /// </summary>
        public string MenuName
        {
            get { return _menuName; }
            set { _menuName = value; ESTADO.EstadoCambiado(); }
        }

        public void AplicaSeguridad(string menuName)
        {
            MenuName = menuName;
            ESTADO.AplicaSeguridad(menuName);
        }
        /// <summary>
        /// Field initializers run before the constructor body, so ESTADO already exists when the
        /// constructor sets EsMantenimientoSimple and when MenuName's setter first uses it.
        /// </summary>
        FlagEstadoMantenimiento ESTADO = new FlagEstadoMantenimiento(true, true, false, false, true, false, false);
        public ctlCargos()
        {
            ESTADO.EsMantenimientoSimple = true;
            this.InitializeComponent();
            // Built after InitializeComponent, because that is where BB, a named element from the
            // XAML, gets assigned; before that call it would be null.
            _restColModel = new Model.RestColModelV2<CargoDto>(this.BB, OAS.Uow.Cargo);
        }

        #region PROPIEDADES

        /// <summary>
        /// Reads the model's Entity on every access, so after NewEntity or GetEntity the field
        /// panel must be given _DatoActivo again to show the new object.
        /// </summary>
        private CargoDto _DatoActivo
        {
            get { return _restColModel.Entity; }
        }

        private List<CargoDto> _colDatos
        {
            get { return _restColModel.ColDatos; }
        }

        #endregion

        #region NULTIPLATAFORMA

        void IFormControl.Guardar(object sender, ExecutedRoutedEventArgs e)
        {
            this.GuardarDato();
        }

        void IFormControl.Cancelar(object sender, ExecutedRoutedEventArgs e)
        {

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

        /// <summary>
        /// Deletes the active entity and then starts a new one, leaving the form in NUEVO state.
        /// </summary>
        void IFormControl.Borrar(object sender, ExecutedRoutedEventArgs e)
        {
            this.BorrarDato();
            NuevoDato();
            BB.MostrarEstado("NUEVO");
        }

        void IFormControl.Imprimir(object sender, ExecutedRoutedEventArgs e)
        {
        }

        void IFormControl.ExportarExcel(object sender, ExecutedRoutedEventArgs e)
        {
            this.xamDataGrid1.ExportaExcel(OAS.OpcionesExcel);
        }

        void IFormControl.ExportarXPS(object sender, ExecutedRoutedEventArgs e)
        {
            this.xamDataGrid1.ExportaXPS();
        }
        void IFormControl.ImprimirGrid(object sender, ExecutedRoutedEventArgs e)
        {
            this.xamDataGrid1.ImprimirGrid();
        }

        /// <summary>
        /// Starts with a new empty entity, then binds the field panel to it and the grid to the
        /// model's collection.
        /// </summary>
        void IFormControl.IniciaDatos()
        {
            this.NuevoDato();
            this.grdCampos.DataContext = _DatoActivo;
            this.xamDataGrid1.DataContext = _colDatos;
        }

        void IFormControl.ControlActivado()
        {
            ESTADO.EstadoCambiado();
        }

        /// <summary>
        /// Releases the model, detaches the grid and search handlers, and clears every data context
        /// so that neither panel still references an entity.
        /// </summary>
        public void OnClose()
        {
            _restColModel.OnClose();

            this.xamDataGrid1.RecordActivated -= new EventHandler<RecordActivatedEventArgs>(xamDataGrid1_RecordActivated);
            BB.BusquedaClick -= new EventHandler(BB_BusquedaClick);
            this.xamDataGrid1.ViewSettings = null;
            this.xamDataGrid1.DataContext = null;
            this.grdCampos.DataContext = null;
            this.DataContext = null;
            _restColModel = null;
        }

        #endregion NULTIPLATAFORMA

        #region EVENTOS
        private void xamDataGrid1_RecordActivated(object sender, RecordActivatedEventArgs e)
        {
            // Comprobamos que tenemos registros activos
            if (this.xamDataGrid1.ActiveRecord != null && OAS.EsDataRecord(xamDataGrid1.ActiveRecord))
            {
                // Only rows that passed the OAS.EsDataRecord check above reach this cast to
                // DataRecord, and their DataItem is taken as a CargoDto.
                var dato = (CargoDto)((Infragistics.Windows.DataPresenter.DataRecord)xamDataGrid1.ActiveRecord).DataItem;
                if (dato != null)
                {
                    _restColModel.GetEntity(dato);
                    grdCampos.DataContext = _DatoActivo;
                    this.grdCampos.IsEnabled = true;
                    // In edit mode the code box is disabled so the key of an existing record
                    // cannot be typed over; NuevoDato enables it again.
                    txtCodigo.IsEnabled = false;
                    ESTADO.CambiaAEstado(Globales.EnumFlagsEstadoMantenimiento.EDITANDO);
                    BB.MostrarEstado("EDITANDO");
                }
            }
        }
        public void Busqueda()
        {
            // Refreshes the collection through the model, which is handed the grid, then rebinds
            // the grid to ColDatos so it shows the refreshed list.
            _restColModel.RefreshColDatos(this.xamDataGrid1);

            this.xamDataGrid1.DataContext = _colDatos;
        }
        public void ConfiguraBarraHerramientas()
        {
            MyAppCommands.ConfiguraBarraHerramientas(this);
        }

        private void BB_BusquedaClick(object sender, EventArgs e)
        {
            Busqueda();
        }

        public void SetVisibilityBB(int nPags, ushort nPag)
        {
            BB.SetVisibilityBB(nPags, nPag);
        }

        /// <summary>
        /// Page 0 shows the grid's record count instead of a page, e.g. 25 rows give "25
        /// registros". Any other value moves the progress bar to that page and updates the label.
        /// </summary>
        public void SetBBValue(ushort nPag)
        {
            if (nPag == 0)
            {
                var nReg = this.xamDataGrid1.Records.Count().ToString() + " registros";
                BB.SetValueZero(nReg);
            }
            else
            {
                BB.PB.Value = nPag;
                SetStringEstado(nPag); //llamada para establecer el valor en la etiqueta de total/actual/etc de registros
            }
        }

        public void SetStringEstado(ushort nPag)
        {
            BB.SetStringEstado(nPag);
        }

        #endregion EVENTOS

        #region METODOS

        private void GuardarDato()
        {
            // An empty code only records an error and skips the save; the messages are shown in
            // either case.
            if (txtCodigo.Text == string.Empty)
                LiteralManager.LiteralList.AddError("Inserte un código de cargo");
            else
            {
                _restColModel.SaveEntity();

                // Only a save that left no errors reloads the grid and then starts a new entity,
                // so the form ends in NUEVO state.
                if (!LiteralManager.HasErrors())
                {
                    Busqueda();
                    NuevoDato();
                }
            }
            MyAppCommands.ShowMessages();
        }

        /// <summary>
        /// Creates a fresh entity in the model, moves focus to the code box, switches ESTADO to
        /// NUEVO and rebinds the enabled field panel to the new object.
        /// </summary>
        private void NuevoDato()
        {
            _restColModel.NewEntity();

            this.txtCodigo.Focus();
            ESTADO.CambiaAEstado(Globales.EnumFlagsEstadoMantenimiento.NUEVO);

            this.grdCampos.IsEnabled = true;

            this.txtCodigo.IsEnabled = true;
            this.grdCampos.DataContext = _DatoActivo;
        }

        private void BorrarDato()
        {
            // Deletes the model's current entity. On success the grid is reloaded and a new entity
            // started, and the messages are shown either way.
            _restColModel.DeleteEntity();

            if (!LiteralManager.HasErrors())
            {
                Busqueda();
                NuevoDato();
            }
            MyAppCommands.ShowMessages();
            
        }

        #endregion METODOS

    }
}
