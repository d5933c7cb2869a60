/*
 * Provides an edit screen for Articulos_maquinas records: xamDataGrid1 lists the collection held
 * by a RestColModelV2, and grdCampos is bound to that model's current entity. Toolbar commands
 * reach the control through explicit IFormControl methods. Activating a grid record loads it into
 * the model and sets ESTADO to EDITANDO. Saving or deleting goes through the model; the control
 * clears to a blank entry only when LiteralManager reports no errors, and it always shows messages
 * and reloads the grid. OnClose detaches handlers and bindings and sets colDatosModel to null, so
 * nothing that touches the model can run afterwards.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Input;
using Aplicacion.Interfaces;
using Aplicacion.Extensions;
using Aplicacion.Model;
using MilaRo.RepositoryV2;
using BelteFen;


namespace Aplicacion
{
    /// <summary>
    /// Interaction logic for ctlArticulosMaquinas.xaml
    /// </summary>
    public partial class ctlArticulosMaquinas : UserControl, IMantenimientos
    {
        /// <summary>
        /// ESTADO is set to NUEVO, EDITANDO or NULO by the entry and activation methods below, and
        /// it is notified when the menu name changes or the control is activated.
        /// </summary>
        FlagEstadoMantenimiento ESTADO = new FlagEstadoMantenimiento(true, true, false, false, true, true, false);

		private string _menuName = "";
        RestColModelV2<Articulos_maquinasDto> colDatosModel;
        public string MenuName
        {
            get
            {
                return _menuName;
            }
            set
            {
                _menuName = value;
                ESTADO.EstadoCambiado();
            }
        } // Fin del método
        public void AplicaSeguridad(string menuName)
        {
            MenuName = menuName;
            ESTADO.AplicaSeguridad(menuName);
        }

        #region Constructor y elementos de interface
        /// <summary>
        /// ESTADO is configured before InitializeComponent. The model is built after
        /// InitializeComponent because it needs BB, and XAML-named elements exist only once
        /// InitializeComponent has run. NuevoDato then starts the screen with a fresh entity.
        /// </summary>
        public ctlArticulosMaquinas()
        {
			ESTADO.Flag = Globales.EnumFlagsEstadoMantenimiento.NULO;
			ESTADO.EsMantenimientoSimple = true;

			InitializeComponent();
            colDatosModel = new RestColModelV2<Articulos_maquinasDto>(BB, OAS.Uow.ArticulosMaquinas);
            NuevoDato();
        }

		/// <summary>
		/// Both properties read the model on each access, so every method that changes the entity
		/// rebinds grdCampos.DataContext afterwards.
		/// </summary>
		Articulos_maquinasDto _DatoActivo
		{
            get { return colDatosModel.Entity; }
		}
		List<Articulos_maquinasDto> _colDatos
		{
			get { return colDatosModel.ColDatos; }
		}

        void IFormControl.Guardar(object sender, ExecutedRoutedEventArgs e)
        {
            GuardarDato();
        }
        void IFormControl.Cancelar(object sender, ExecutedRoutedEventArgs e)
        {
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
            GlobalesClientes.ExtensoresUtiles.ExportaExcel(xamDataGrid1, OAS.OpcionesExcel);
        }
        void IFormControl.ExportarXPS(object sender, ExecutedRoutedEventArgs e)
        {
            GlobalesClientes.ExtensoresUtiles.ExportaXPS(xamDataGrid1);
        }
        void IFormControl.ImprimirGrid(object sender, ExecutedRoutedEventArgs e)
        {
            xamDataGrid1.ImprimirGrid("");
        }

        
        /// <summary>
        /// Binds the field grid to the current entity and the data grid to the model's list.
        /// </summary>
        void IFormControl.IniciaDatos()
        {
            ConfiguraBarraHerramientas();
			grdCampos.DataContext = _DatoActivo;
            xamDataGrid1.DataContext = _colDatos;

        }
        void IFormControl.ControlActivado()
        {
            BB.txtFiltro.Focus();
            ESTADO.EstadoCambiado();
        }

        private void BB_BusquedaClick(object sender, EventArgs e)
        {
            Busqueda();
        }

        public void Busqueda()
        {
            colDatosModel.RefreshColDatos(xamDataGrid1);
        }
        #endregion Constructor y elementos de interface

        public void SetVisibilityBB(int nPags, ushort nPag)
        {
            BB.SetVisibilityBB(nPags, nPag);
        }

        /// <summary>
        /// A page of 0 shows the grid's record count instead of progress; for example, 12 records
        /// gives "12 registros". Any other value sets BB.PB and the status text.
        /// </summary>
        public void SetBBValue(ushort nPag)
        {
            if (nPag == 0)
            {
                string total = xamDataGrid1.Records.Count().ToString() + " registros";
                BB.SetValueZero(total);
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


        #region Manejadores de rutina
        private void xamDataGrid1_RecordActivated(object sender, Infragistics.Windows.DataPresenter.Events.RecordActivatedEventArgs e)
        {
            if (OAS.EsDataRecord(xamDataGrid1.ActiveRecord))
            {
				// The cast to Articulos_maquinasDto runs only after OAS.EsDataRecord accepts the
				// active record.
				Articulos_maquinasDto ActivoNuevo = (Articulos_maquinasDto)((Infragistics.Windows.DataPresenter.DataRecord)xamDataGrid1.ActiveRecord).DataItem;
				colDatosModel.GetEntity(ActivoNuevo);
                ESTADO.CambiaAEstado(Globales.EnumFlagsEstadoMantenimiento.EDITANDO);
                grdCampos.DataContext = _DatoActivo;
            }
        }

        /// <summary>
        /// When the save reports errors, the edited entity stays bound so the user can correct it.
        /// Messages and the grid refresh follow in either case.
        /// </summary>
        private void GuardarDato()
        {
            colDatosModel.SaveEntity();
            if (!LiteralManager.HasErrors())
            {
                NuevoDato();
            }
            MyAppCommands.ShowMessages();
            colDatosModel.RefreshColDatos(xamDataGrid1);
        }

		/// <summary>
		/// A new entry receives a fresh Guid as its Id and the NUEVO state.
		/// </summary>
		private void NuevoDato()
		{
            colDatosModel.NewEntity();
			colDatosModel.Entity.Id = Guid.NewGuid();
			ESTADO.CambiaAEstado(Globales.EnumFlagsEstadoMantenimiento.NUEVO);
			grdCampos.DataContext = _DatoActivo;
		}

		/// <summary>
		/// Unlike NuevoDato, this assigns no Id and sets NULO. Cancelar and a successful delete
		/// both use it.
		/// </summary>
		private void NuevoDatoTotal()
		{
            colDatosModel.NewEntity();
			ESTADO.CambiaAEstado(Globales.EnumFlagsEstadoMantenimiento.NULO);
			grdCampos.DataContext = _DatoActivo;
		}

		/// <summary>
		/// The grid is reloaded before messages are shown, which is the reverse of the order in
		/// GuardarDato.
		/// </summary>
		private void BorrarDato()
		{
            colDatosModel.DeleteEntity();
            if (!LiteralManager.HasErrors())
            {
                NuevoDatoTotal();
            }
            Busqueda();
            MyAppCommands.ShowMessages();
        } 
        #endregion Manejadores de rutina

        public void ConfiguraBarraHerramientas()
        {
            MyAppCommands.ConfiguraBarraHerramientas(this);
        }
        /// <summary>
        /// Removes the event handlers and clears every DataContext before closing the model, so the
        /// grid and fields stop referencing its data.
        /// </summary>
        public void OnClose()
        {
            xamDataGrid1.RecordActivated -= xamDataGrid1_RecordActivated;
            BB.BusquedaClick -= BB_BusquedaClick;
            xamDataGrid1.ViewSettings = null;
            xamDataGrid1.DataContext = null;
			grdCampos.DataContext = null;
			this.DataContext = null;
            colDatosModel.OnClose();
            colDatosModel = null;
        }

        /// <summary>
        /// Gives the bulk-update form the table name and a single key field, Id, typed as text,
        /// then opens the form over xamDataGrid1.
        /// </summary>
        public void ActualizacionMasiva(object sender, ExecutedRoutedEventArgs e)
        {
            Globales.ActMasiva actMasiva = new Globales.ActMasiva();


             actMasiva.NombreTabla = "Articulos_maquinas";
        	 actMasiva.NumeroCamposClave = 1;
        	 actMasiva.CampoClave1 = "Id";
        	 actMasiva.TipoValor1 = BelteFen.TipoValorEnum.Texto;


            Views.frmActualizacionMasiva objfrmBusquedaGenerica = new Views.frmActualizacionMasiva();
            objfrmBusquedaGenerica.Mostrar(xamDataGrid1, actMasiva);
        }

        /// <summary>
        /// Each key press in the grid is passed to OAS.IntroEnDataGrid together with its event
        /// args.
        /// </summary>
        private void xamDataGrid1_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            OAS.IntroEnDataGrid(xamDataGrid1, e);
        }

    }
}
