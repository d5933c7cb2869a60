/*
 * Maintains retention records of type RetencionesDto through a RestColModelV2, which holds both
 * the record being edited and the list loaded into the grid. Toolbar commands arrive through
 * explicit IFormControl implementations and are handed to GuardarDato, NuevoDato or BorrarDato.
 * Each of these calls the model, then rebinds the views or re-runs Busqueda so the grid matches
 * the model. Activating a grid row loads that row into the model and binds the field panel to it
 * in CONSULTA state. OnClose detaches handlers and sets the model to null, so any later search,
 * save or selection throws NullReferenceException.
 */
using GlobalesClientes;
using Aplicacion.Controls;
using Aplicacion.Interfaces;
using Aplicacion.Extensions;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Input;
using MilaRo.RepositoryV2;
using Aplicacion.Model;
using BelteFen;
using ClosedXML.Excel;
using Globales;
using System.Windows.Threading;
using Infragistics.Windows.Editors;
using System.Windows.Controls.Primitives;
using Microsoft.Win32;
using MilaRo;
using Infragistics.Documents.Excel;

namespace Aplicacion
{
    public partial class ctlRetenciones : UserControl, IMantenimientos, IFormDatos, IFormControlConMasivo, IActMasiva
    {
		
        /// <summary>
        /// Owns the active entity and the loaded collection. _DatoActivo and _colDatos read through
        /// it on every access, so they return whatever the model holds at that moment.
        /// </summary>
        private RestColModelV2<RetencionesDto> _restColModel;
        
        public string MenuName
        {
            get { return _menuName; }
            // Every change of name calls EstadoCambiado, so the state flags are recomputed for the
            // new menu.
            set
            {
                _menuName = value;
                ESTADO.EstadoCambiado();
            }
        }
        /// <summary>
        /// MenuName is assigned first, so its setter's EstadoCambiado runs before security is
        /// applied with the same name.
        /// </summary>
        public void AplicaSeguridad(string menuName)
        {
            MenuName=menuName;
            ESTADO.AplicaSeguridad(MenuName);
        }
        private string _menuName;
        #region Declaracions i basics
        #region Estat
        private FlagEstadoMantenimiento ESTADO = new FlagEstadoMantenimiento(true, true, false, false, true, false,false);
        #endregion
        public ctlRetenciones()
        {
            InitializeComponent();
            ESTADO.EsMantenimientoSimple = true;
            // This runs after InitializeComponent because BB is an element created from the XAML
            // and must exist before it is passed to the model.
            this._restColModel = new RestColModelV2<RetencionesDto>(BB, OAS.Uow.Retenciones);
        }
        private RetencionesDto _DatoActivo { get { return _restColModel.Entity; } }
        private List<RetencionesDto> _colDatos { get { return _restColModel.ColDatos; } }

        #endregion

        void IFormControl.Guardar(object sender, ExecutedRoutedEventArgs e)
        {
            GuardarDato();
        }
        void IFormControl.Cancelar(object sender, ExecutedRoutedEventArgs e)
        {
            MessageBox.Show("No implementado");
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
        /// <summary>
        /// NuevoDato starts a blank record, so the form opens ready for entry rather than showing
        /// an existing row.
        /// </summary>
        void IFormControl.IniciaDatos()
        {
            this.NuevoDato();
            grdCampos.DataContext = _DatoActivo;
            xamDataGrid1.DataContext = _colDatos;
        }
        void IFormControl.ControlActivado()
      {
            
        }

        /// <summary>
        /// After the handlers are removed, the bindings are cleared so the grid and panel release
        /// their data. _restColModel becomes null, so nothing else may run on this control
        /// afterwards.
        /// </summary>
        public void OnClose()
        {
            _restColModel.OnClose();
            this.xamDataGrid1.RecordActivated -= xamDataGrid1_RecordActivated;
            BB.BusquedaClick -= BB_BusquedaClick;
            xamDataGrid1.ViewSettings = null;
            xamDataGrid1.DataContext = null;
            grdCampos.DataContext = null;
            this.DataContext = null;
            _restColModel = null;
        }
      #region EVENTOS

      private void BB_BusquedaClick(object sender, EventArgs e)
      {
         Busqueda();
      }
     

     #endregion

     
      public void Busqueda()
        {
            _restColModel.RefreshColDatos(this.xamDataGrid1);
        }
        public void SetVisibilityBB(int nPags, ushort nPag)
      {
         BB.SetVisibilityBB(nPags, nPag);
      }
      public void SetBBValue(ushort nPag)
      {
         // A page of 0 shows the grid's record count instead of a page; with 25 rows the text
         // becomes "25 registros". Any other value sets PB to that page number and refreshes the
         // status text.
         if (nPag == 0) {
            var dato = xamDataGrid1.Records.Count().ToString() + " registros";
            BB.SetValueZero(dato);
         } else {
            BB.PB.Value = nPag;
            SetStringEstado( nPag);
         }

      }
      public void SetStringEstado(  ushort nPag)
      {
         BB.SetStringEstado( nPag);
      }
      #region REFRESCOS
      #endregion

      #region FUNCIONES


        private void xamDataGrid1_RecordActivated(object sender, Infragistics.Windows.DataPresenter.Events.RecordActivatedEventArgs e)
        {
            // The cast to DataRecord below is made only when OAS.EsDataRecord accepts the active
            // record.
            if (OAS.EsDataRecord(xamDataGrid1.ActiveRecord))
            {

                var retencion = (RetencionesDto)((Infragistics.Windows.DataPresenter.DataRecord)xamDataGrid1.ActiveRecord).DataItem;
                // Loads the selected row into the model, which replaces what _DatoActivo returns;
                // the panel is rebound next so it shows the new entity.
                _restColModel.GetEntity(retencion);

                grdCampos.DataContext = _DatoActivo;
                ESTADO.CambiaAEstado(EnumFlagsEstadoMantenimiento.CONSULTA);
                RefrescaContextos();
            }
        }
        private void GuardarDato()
        {
            // After saving, Busqueda reloads the grid so the saved row appears with the stored
            // values.
            _restColModel.SaveEntity();
            Busqueda();
            MyAppCommands.ShowMessages();
        }
        private void NuevoDato()
        {
            _restColModel.NewEntity();
            // The key is assigned on the client as soon as the record is created, so it exists
            // before the first save. ActualizacionMasiva uses the same Id field as the single key.
            _restColModel.Entity.Id = Guid.NewGuid();
            RefrescaContextos();
        }
        private void RefrescaContextos()
        {
            grdCampos.DataContext = _DatoActivo;
            xamDataGrid1.DataContext = _colDatos;
        }
        private void BorrarDato()
        {
            // Deletes the model's active entity, then reloads the grid so the removed row
            // disappears.
            _restColModel.DeleteEntity();
            Busqueda();
            MyAppCommands.ShowMessages();
        }
        #endregion


		
      public void ConfiguraBarraHerramientas()
      {
         MyAppCommands.ConfiguraBarraHerramientas(this);
      }



      #region ACTUALIZACION MASIVA (IActMasiva)

		public void ActualizacionMasiva(object sender, ExecutedRoutedEventArgs e)
		{
			// Describes the Retenciones table to the dialog: one key field, Id, passed as text.
			// The grid is handed to the dialog along with this description.
			var actMasiva = new Globales.ActMasiva();
			actMasiva.NombreTabla = "Retenciones";
			actMasiva.NumeroCamposClave = 1;
			actMasiva.CampoClave1 = "Id";
			actMasiva.TipoValor1 = BelteFen.TipoValorEnum.Texto;

			var di = new Views.frmActualizacionMasiva();
			di.Mostrar(xamDataGrid1, actMasiva);
		}
		#endregion

	}
}
