/*
 * A WPF maintenance screen for Art_num_serie_requerido records, with a list grid (xamDataGrid1)
 * and an edit form (grdCampos). Busqueda fills the list with view rows from OAS.Uow. Activating a
 * row loads the full entity by Id into colDatosModel and switches ESTADO to EDITANDO. Save and
 * delete go through the model and reset the form only when LiteralManager reports no errors, then
 * they show messages and refresh the list. ESTADO tracks the form's mode and is told whenever the
 * menu or the activation changes. OnClose detaches handlers and drops the model, so it must be the
 * last call made on the control.
 */
using Aplicacion.Extensions;
using BelteFen;
using Globales;
using GlobalesClientes;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using Infragistics.Windows.DataPresenter;
using Infragistics.Windows.DataPresenter.Events;

namespace Aplicacion
{
    /// <summary>
    /// Lógica de interacción para ctlArticulosNumSerieRequerido.xaml
    /// </summary>
    public partial class ctlArticulosNumSerieRequerido : UserControl, Interfaces.IMantenimientos, Interfaces.IFormDatos
    {
        /// <summary>
        /// The model owns the record being edited. _DatoActivo reads its Entity, so after NewEntity
        /// or GetEntity replaces that entity, grdCampos is bound to it again.
        /// </summary>
        Model.RestColModelV2<Art_num_serie_requeridoDto> colDatosModel;
        /// <summary>
        /// The same list instance is kept for the control's whole life and is cleared and refilled
        /// in place on each search.
        /// </summary>
        private List<V_Art_num_serie_requeridoDto> _colDatosView = new List<V_Art_num_serie_requeridoDto>();
        private FlagEstadoMantenimiento ESTADO = new FlagEstadoMantenimiento(true, true, false, false, true, true, false);

        private string _menuName;
        public string MenuName
        {
            get
            {
                return this._menuName;
            }
            set
            {
                this._menuName = value;
                // Tells ESTADO that the menu changed so it works out its state again.
                this.ESTADO.EstadoCambiado();
            }
        }

        public void AplicaSeguridad(string menuName)
        {
            // The menu name is stored first, which also signals ESTADO, and then the security for
            // that menu is applied.
            MenuName = menuName;
            this.ESTADO.AplicaSeguridad(menuName);
        }
        public ctlArticulosNumSerieRequerido()
        {
            ESTADO.Flag = EnumFlagsEstadoMantenimiento.NULO;
            ESTADO.EsMantenimientoSimple = true;
            InitializeComponent();
            // Placed after InitializeComponent because the model needs BB, and grdCampos is needed
            // by NuevoDato, both of which are XAML elements created there.
            colDatosModel = new Aplicacion.Model.RestColModelV2<Art_num_serie_requeridoDto>(BB, OAS.Uow.ArtNumSerieRequerido);
            // The control starts in NUEVO mode with a blank entity already bound to the form.
            NuevoDato();
        }
        private Art_num_serie_requeridoDto _DatoActivo
        {
            get
            {
                return colDatosModel.Entity;
            }
        }
        void IFormControl.Guardar(object sender, ExecutedRoutedEventArgs e)
        {
            GuardarDato();
        }

        void IFormControl.Cancelar(object sender, ExecutedRoutedEventArgs e)
        {
            // Cancel swaps in an empty entity and goes to NULO, and grdCampos is not bound again
            // here.
            NuevoDatoTotal();
        }

        void IFormControl.Nuevo(object sender, ExecutedRoutedEventArgs e)
        {
            NuevoDato();
        }

        void IFormControl.Duplicar(object sender, ExecutedRoutedEventArgs e)
        {
            MessageBox.Show("No implementado");
        }

        void IFormControl.Editar(object sender, ExecutedRoutedEventArgs e)
        {
            MessageBox.Show("No implementado");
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
            ExtensoresUtiles.ExportaExcel(xamDataGrid1, OAS.OpcionesExcel);
        }

        void IFormControl.ExportarXPS(object sender, ExecutedRoutedEventArgs e)
        {
            ExtensoresUtiles.ExportaXPS(xamDataGrid1);
        }
        void IFormControl.ImprimirGrid(object sender, ExecutedRoutedEventArgs e)
        {
            xamDataGrid1.ImprimirGrid("");
        }
        void IFormControl.IniciaDatos()
        {
            ConfiguraBarraHerramientas();
            // Binds the form to the current entity and gives the list grid the shared view list as
            // its DataContext.
            this.grdCampos.DataContext = _DatoActivo;
            this.xamDataGrid1.DataContext = _colDatosView;
        }
        void IFormControl.ControlActivado()
        {
            BB.txtFiltro.Focus();
            ESTADO.EstadoCambiado();
        }
        void BB_BusquedaClick(object sender, EventArgs e)
        {
            Busqueda();
        }

        public void Busqueda()
        {
            _colDatosView.Clear();
            // The same list instance is assigned back below, so clearing DataSource first makes
            // that assignment a real change for the grid.
            xamDataGrid1.DataSource = null;
            var responseLista = OAS.Uow.ArtNumSerieRequerido.GetAllView();
            // A null or empty response leaves the list empty, and the grid then shows no rows.
            if (responseLista != null && responseLista.Any())
            {
                _colDatosView.AddRange(responseLista);
            }
            xamDataGrid1.DataSource = _colDatosView;
        }
        public void SetVisibilityBB(int nPags, ushort nPag)
        {
            BB.SetVisibilityBB(nPags, nPag);
        }
        public void SetBBValue(ushort nPag)
        {
            // Page 0 shows the record count instead of progress, for example "25 registros" for 25
            // grid records.
            if (nPag == 0)
            {
                string x = this.xamDataGrid1.Records.Count().ToString() + " registros";
                BB.SetValueZero(x);
            }
            else
            {
                BB.PB.Value = nPag;
                this.SetStringEstado(nPag);
            }
        }

        public void SetStringEstado(ushort nPag)
        {
            BB.SetStringEstado(nPag);
        }

        private void xamDataGrid1_RecordActivated(object sender, RecordActivatedEventArgs e)
        {
            // Only data records are handled, and any other kind of active record is ignored before
            // the cast.
            if (OAS.EsDataRecord(this.xamDataGrid1.ActiveRecord))
            {
                V_Art_num_serie_requeridoDto tmp = (V_Art_num_serie_requeridoDto)((DataRecord)this.xamDataGrid1.ActiveRecord).DataItem;
                // Only the Id is copied, because the model fetches the full entity itself and the
                // view row is never edited.
                Art_num_serie_requeridoDto resul = new Art_num_serie_requeridoDto() { Id = tmp.Id };
                colDatosModel.GetEntity(resul);
                ESTADO.CambiaAEstado(EnumFlagsEstadoMantenimiento.EDITANDO);
                grdCampos.DataContext = _DatoActivo;
            }
        }
        private void GuardarDato()
        {
            colDatosModel.SaveEntity();
            // The form is reset only on success. On errors the entity stays in the form for
            // correction, while messages are shown and the list is refreshed either way.
            if (!LiteralManager.HasErrors())
            {
                NuevoDato();
            }
            MyAppCommands.ShowMessages();
            Busqueda();
        }

        private void NuevoDato()
        {
            colDatosModel.NewEntity();
            // The new record gets its Id on the client and a start date of today.
            colDatosModel.Entity.Id = Guid.NewGuid();
            colDatosModel.Entity.Fecha_inicio = DateTime.Today;
            ESTADO.CambiaAEstado(EnumFlagsEstadoMantenimiento.NUEVO);
            grdCampos.DataContext = _DatoActivo;
        }
        private void NuevoDatoTotal()
        {
            colDatosModel.NewEntity();
            ESTADO.CambiaAEstado(EnumFlagsEstadoMantenimiento.NULO);
        }

        private void BorrarDato()
        {
            // Deletes the entity the model currently holds, which is the one loaded by the last
            // row activation.
            colDatosModel.DeleteEntity();
            if (!LiteralManager.HasErrors())
            {
                NuevoDatoTotal();
            }
            Busqueda();
            MyAppCommands.ShowMessages();
        }

        public void ConfiguraBarraHerramientas()
        {
            MyAppCommands.ConfiguraBarraHerramientas(this);
        }
        public void OnClose()
        {
            // Detaches the event handlers and clears the bindings. colDatosModel is null
            // afterwards, so the save, new and delete paths cannot run after OnClose.
            this.xamDataGrid1.RecordActivated -= this.xamDataGrid1_RecordActivated;
            this.BB.BusquedaClick -= this.BB_BusquedaClick;
            this.xamDataGrid1.ViewSettings = null;
            this.xamDataGrid1.DataContext = null;
            this.grdCampos.DataContext = null;
            this.DataContext = null;
            colDatosModel.OnClose();
            colDatosModel = null;
        }

        private void xamDataGrid1_PreviewKeyDown(object sender, System.Windows.Input.KeyEventArgs e)
        {
            // Enter-key handling in the grid is passed to the shared OAS helper.
            OAS.IntroEnDataGrid(this.xamDataGrid1, e);
        }
    }
}
