/*
 * Lists V_EstadoAlmacenes rows from a V_EstadoAlmacenesModel in a grid, with the toolbar reduced
 * to the search button. A search calls Model.Busqueda and writes the grid's record count to the
 * status bar. When the model raises GetWPagCompleted, the status bar shows the page in Model._nPag
 * instead. The IFormControl print command opens a sales cube over the loaded collection.
 * AccionAccesoDirecto replaces the grid filters with equality filters on Articulo and Lote before
 * searching. OnClose unsubscribes from the model and releases it.
 */
using System;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using Aplicacion.Model;
using Aplicacion.Interfaces;
using CalreNix;
using Globales;

using Aplicacion.SolrelorService;
using GlobalesClientes;
using Aplicacion.Extensions;

namespace Aplicacion
{
   public partial class ctlRvcExcelImportarGenerar : UserControl, IFormDatos, IMantenimientos
   {
      #region PROPERTIES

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
        public void AplicaSeguridad(string menuName)
        {
            MenuName = menuName;
            ESTADO.AplicaSeguridad(menuName);
        }
        /// <summary>
        /// Both properties read through Model on each access, so they follow whatever collection
        /// and entity the model currently holds.
        /// </summary>
        private ObservableCollection<CalreNix.V_EstadoAlmacenes> _colDatos { get { return this.Model.ColDatos; } }
      private CalreNix.V_EstadoAlmacenes _DatoActivo { get { return this.Model.Entitat; } }
      #endregion

      #region VARIABLES INTERNAS y CONSTRUCTOR
      /// <summary>
      /// Every flag starts false, and the constructor then sets the state to NULO.
      /// </summary>
      private FlagEstadoMantenimiento ESTADO = new FlagEstadoMantenimiento(false, false, false, false, false, false,false);
      private string _busqueda = "";
      private V_EstadoAlmacenesModel Model;

      #region CONTRUCTOR
      public ctlRvcExcelImportarGenerar()
      {
         InitializeComponent();
         ESTADO.CambiaAEstado(EnumFlagsEstadoMantenimiento.NULO);
         this.Model = new V_EstadoAlmacenesModel();
            // OnClose removes the handler with a new delegate built from the same method. This
            // works because delegates that share a target and method compare equal.
            this.Model.GetWPagCompleted += new Aplicacion.Model.BaseModel<CalreNix.V_EstadoAlmacenes,CalreNix.V_EstadoAlmacenes>.Proxi_GetWPagCompleted(_model_GetWPagCompleted);
         BB.OcultarTodoMenosLupa();
      }
      private void _model_GetWPagCompleted(object sender, GetWPagCompletedEventArgs e)
        {
            // Runs each time the model reports a completed page, so the status bar follows the
            // model's current page number.
            SetBBValue(this.Model._nPag);
        }
      #endregion

      #region INTERFACES IFormDatos,IFormControlBarraPrincipal,IFormControl

      /// <summary>
      /// The bindings are set before the toolbar is configured, so the toolbar setup runs against a
      /// bound control.
      /// </summary>
      void IFormControl.IniciaDatos()
      {
         this.TabGeneral.DataContext = _DatoActivo;
         xamDataGrid1.DataContext = _colDatos;
         try {
		
            MyAppCommands.ConfiguraBarraHerramientas(this);
		
         } catch (Exception ) {
		
            throw ;
		
         }


      }
     

     

      #region BB IFormControl.BB

      public void SetBBValue(ushort nPag)
      {
         // Same rule as the search path: 0 shows a count such as "120 registros", and any other
         // value is shown as the current page.
         if (nPag == 0) {
            var dato = xamDataGrid1.Records.Count().ToString() + " registros";
            BB.SetValueZero(dato);
         } else {
            BB.PB.Value = nPag;
            SetStringEstado(nPag);
         }

      }
      public void SetStringEstado(ushort nPag)
      {
         BB.SetStringEstado(nPag);
      }
      public void SetVisibilityBB(int nPags, ushort nPag)
      {
         BB.SetVisibilityBB(nPags, nPag);
      }
      #endregion

      public void Busqueda()
      {
			// The count is written right after the model search, then RefreshSort reapplies the
			// grid's active sort to the refreshed records.
			this.Model.Busqueda();
         SetBBValue(0);
         this.xamDataGrid1.Records.RefreshSort();
		
      }
      public void ConfiguraBarraHerramientas()
      {
         MyAppCommands.ConfiguraBarraHerramientas(this);
      }

      public void NuevoActivo()
      {

      }

      public void Guardar(object sender, ExecutedRoutedEventArgs e)
      {
      }
      /// <summary>
      /// Returns to the first tab and sets the flag directly to NULO, without going through
      /// CambiaAEstado.
      /// </summary>
      void IFormControl.Cancelar(object sender, ExecutedRoutedEventArgs e)
      {
         TabGeneral.SelectedIndex = 0;
         ESTADO.Flag = EnumFlagsEstadoMantenimiento.NULO;
      }
      #region Alta (IFormControl)
      public void Nuevo(object sender, ExecutedRoutedEventArgs e)
      {
            NuevoActivo();
      }
      void IFormControl.Duplicar(object sender, ExecutedRoutedEventArgs e)
      {
			MessageBox.Show("No implementado");
      }
      #endregion

      #region Modificacion (IFormControl)
      void IFormControl.Editar(object sender, ExecutedRoutedEventArgs e)
      {
      }
      #endregion
      public void Borrar(object sender, ExecutedRoutedEventArgs e)
      {
      }
        public void Imprimir(object sender, ExecutedRoutedEventArgs e)
        {
			ImprimirActivos();
        }
      public void OnClose()
      {
         this.DataContext = null;
         // The event is unsubscribed before Model.OnClose and before the reference is cleared.
         // After this, Busqueda or any other call that touches Model throws
         // NullReferenceException.
         this.Model.GetWPagCompleted -= new Aplicacion.Model.BaseModel<CalreNix.V_EstadoAlmacenes, CalreNix.V_EstadoAlmacenes>.Proxi_GetWPagCompleted(_model_GetWPagCompleted);
         this.Model.OnClose();
         this.Model = null;
      }



      #endregion

      #region EVENTOS
      private void xamDataGrid1_RecordActivated(object sender, Infragistics.Windows.DataPresenter.Events.RecordActivatedEventArgs e)
      {
         RefrescaCabecera();
      }
      #endregion

      #region REFRESCOS
      private void RefrescaCabecera()
      {
         // Editing is allowed only while the active record is a data record. With no active
         // record, PuedeEditar(false) is applied.
         if (OAS.EsDataRecord(xamDataGrid1.ActiveRecord)) {
            ESTADO.PuedeEditar(true);
         } else {
            ESTADO.PuedeEditar(false);
         }
      }

      private void RefrescaContextos()
      {
         TabGeneral.DataContext = _DatoActivo;
         xamDataGrid1.DataContext = _colDatos;
      }
      #endregion

      #region FUNCIONES
      private void PreparaAlta_DatoActivo()
      {

      }
      #endregion

      private void BB_BusquedaClick(object sender, EventArgs e)
      {
         Busqueda();
      }

      private void lngID_GotFocus(object sender, RoutedEventArgs e)
      {

      }
      private void txtDescripcion_GotFocus(object sender, RoutedEventArgs e)
      {

      }
      #endregion

      #region ENFOCAR TEXTBOX CON DOBLECLICK
      public void Enfoca()
      {
         
      }
      #endregion

		public void ImprimirActivos()
		{
			
		}



		public void UserControl_GotFocus(object sender, RoutedEventArgs e)
      {
      }
      private void UserControl_Loaded(object sender, RoutedEventArgs e)
      {
      }
      #region EVENTOS

      #endregion
      private void lngCodigo_PreviewKeyDown(object sender, KeyEventArgs e)
      {
         // PreviewKeyDown tunnels, so StopTracking runs on the active entity before lngCodigo
         // processes each key press.
         _DatoActivo.StopTracking();
      }
      #region Alta (IFormControl)
      void IFormControl.Nuevo(object sender, ExecutedRoutedEventArgs e)
      {
         NuevoActivo();
      }
      #endregion
      void IFormControl.Borrar(object sender, ExecutedRoutedEventArgs e)
      {
      }
      #region Impresion(IFormControl)
      /// <summary>
      /// Callers going through IFormControl reach this method. The public Imprimir above is a
      /// separate method that calls ImprimirActivos instead.
      /// </summary>
      void IFormControl.Imprimir(object sender, ExecutedRoutedEventArgs e)
      {
         //Visualitza cub
         var win = new Aplicacion.Views.WindowCubo(Aplicacion.Views.TipoCuboEnum.Ventas);
         // The cube receives the loaded collection as it stands, so any grid filtering is not
         // applied to it.
         win.Mostrar(_colDatos);
      }
      #endregion
      #region EXPORTAR (IFormControl)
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

		#endregion

		#region Notificacion Cambios control (IFormControl)
		void IFormControl.ControlActivado()
		{
                // Recomputes the state flags whenever the control becomes active again.
                ESTADO.EstadoCambiado();
		}
		#endregion

        private void btnBorrarImagen_Click(object sender, RoutedEventArgs e)
        {
          
        }

      #region ACCESO DIRECTO
      /// <summary>
      /// Implementacion acceso directo....
      /// </summary>
      /// <param name="tipo">Tipo acceso que estamos llamando</param>
      /// <param name="filtro">Los valores por los que hacemos el filtro</param>
      public void AccionAccesoDirecto(GlobalesClientes.OpcionAccesoDirectoEnum tipo, Globales.FiltroAccesoDirecto filtro)
        {
          // Only VerReservasPorLoteDocumento is handled; any other tipo leaves the grid unchanged.
          if (tipo == GlobalesClientes.OpcionAccesoDirectoEnum.VerReservasPorLoteDocumento)
          {
            // Filters are reset first so filters from an earlier shortcut do not stack with the
            // new ones. Articulo and Lote are each added only when HasValue is true.
            ExtensoresUtiles.ResetFiltros(xamDataGrid1);
            if (filtro.Articulo.HasValue())
            {
              ExtensoresUtiles.AddFiltroColumna(xamDataGrid1, "Articulo", Infragistics.Windows.Controls.ComparisonOperator.Equals, filtro.Articulo);
            }
            if (filtro.Lote.HasValue())
            {
              //[23/10/2018] Canviem a filtre igual a per millorar rendiment
              ExtensoresUtiles.AddFiltroColumna(xamDataGrid1, "Lote", Infragistics.Windows.Controls.ComparisonOperator.Equals, filtro.Lote);
            }
            // The search runs after the filters are in place, so the refreshed records and the
            // count are shown under them.
            Busqueda();
          }
        }
        #endregion
    }
}
