/*
 * A WPF user control for maintaining Formas_envio records through a TerminalesModelNT model. A
 * grid (xamDataGrid1) lists the model's ColDatos, and a field panel (grdCampos) is bound to the
 * model's active entity. Activating a grid row reloads that entity and switches to editing, while
 * Nuevo switches to a blank new entry. Saving and deleting go through the model, and only when
 * LiteralManager reports no errors is the search re-run and the form reset. ESTADO tracks the
 * mode, and OnClose detaches handlers and bindings.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using Infragistics.Windows.DataPresenter;
using Infragistics.Windows.Editors;
using Aplicacion.Model;
using Globales;
using GlobalesClientes;
using CalreNix;
using Aplicacion.Extensions;

namespace Aplicacion.Views
{
    /// <summary>
    /// Lógica de interacción para ctlTerminalesNT.xaml
    /// </summary>
    public partial class ctlTerminalesNT : UserControl, Interfaces.IMantenimientos, Interfaces.IFormDatos
    {
       private string _menuName;

         public string MenuName
          {
                  get { return _menuName; }
                  set
                 {
                        // Each assignment also notifies the state object, including the one made
                        // by AplicaSeguridad.
                        _menuName = value; ESTADO.EstadoCambiado();
                    }
          }

        public void AplicaSeguridad(string menuName)
        {
            MenuName= menuName; ESTADO.AplicaSeguridad(menuName);
        }

        private FlagEstadoMantenimiento ESTADO = new FlagEstadoMantenimiento(true, true, false, false, true, false);

        private TerminalesModelNT Model;
        /// <summary>
        /// This is read from the model on every access, so grdCampos must be rebound through
        /// setDataContext after each model call that may change the entity.
        /// </summary>
        private Formas_envio _DatoActivo { get { return Model.Entitat; } }

        public ctlTerminalesNT()
        {
            ESTADO.EsMantenimientoSimple = true;
            InitializeComponent();

            Model = new TerminalesModelNT(this);
        }

        //************************  CRUD COMUN A TODOS LOS MANTENIMIENTOS  ********************

        #region CRUD

        public void Guardar(object sender, ExecutedRoutedEventArgs e) { GuardarDato(); } 
        public void Cancelar(object sender, ExecutedRoutedEventArgs e) {  }
        public void Nuevo(object sender, ExecutedRoutedEventArgs e) { NuevoDato(); BB.MostrarEstado("NUEVO"); }
        public void Duplicar(object sender, ExecutedRoutedEventArgs e) { }
        public void Editar(object sender, ExecutedRoutedEventArgs e) { }
        /// <summary>
        /// After BorrarDato, the form is reset to a new entry again, whether or not the delete
        /// reported errors.
        /// </summary>
        public void Borrar(object sender, ExecutedRoutedEventArgs e) { BorrarDato(); NuevoDato(); BB.MostrarEstado("NUEVO"); }
        public void Imprimir(object sender, ExecutedRoutedEventArgs e) { }
        public void ExportarExcel(object sender, ExecutedRoutedEventArgs e) { ExtensoresUtiles.ExportaExcel(xamDataGrid1, OAS.OpcionesExcel); }
        public void ExportarXPS(object sender, ExecutedRoutedEventArgs e) { ExtensoresUtiles.ExportaXPS(xamDataGrid1); }
        public void ImprimirGrid(object sender, ExecutedRoutedEventArgs e) { xamDataGrid1.ImprimirGrid(); }
        #endregion CRUD
        public void Enfoca()
        {
        }

        public void IniciaDatos()
        {
            NuevoDato();
            
            // The grid shows the model's collection, and the field panel shows the entity that
            // NuevoDato just prepared.
            this.xamDataGrid1.DataContext = this.Model.ColDatos; setDataContext();
        }

        public  void ControlActivado() { ESTADO.EstadoCambiado(); }

        public void OnClose()
        {
            this.Model.OnClose();
            xamDataGrid1.RecordActivated -= xamDataGrid1_RecordActivated;

            BB.BusquedaClick -= BB_BusquedaClick;
            // Fuerza liberar DataGrid de conjuntos de datos pesados
            this.xamDataGrid1.ViewSettings = null;
            this.xamDataGrid1.DataContext = null;
            this.grdCampos.DataContext = null;
            // Model is null from here on, so any later call that touches Model, such as Busqueda
            // or GuardarDato, would throw NullReferenceException.
            this.DataContext = null; this.Model = null;
        }

        private void BB_BusquedaClick(object sender, EventArgs e) { Busqueda(); }
        
        public void Busqueda()
        {
            // The grid is unbound while the model runs the search with the filter text, then
            // rebound to ColDatos. The field panel stays disabled until a row is activated.
            this.xamDataGrid1.DataContext = null;
            this.Model.BusquedaTotal(BB.txtFiltro.Text);
            ESTADO.Flag = EnumFlagsEstadoMantenimiento.CONSULTA;
            this.xamDataGrid1.DataContext = this.Model.ColDatos; this.grdCampos.IsEnabled = false;
        }


        public void ConfiguraBarraHerramientas() { MyAppCommands.ConfiguraBarraHerramientas(this); } 

        #region BarraBusqueda
        public void SetVisibilityBB(int nPags, ushort nPag)
        {
            BB.SetVisibilityBB(nPags, nPag);
        }

        public void SetBBValue(ushort nPag)
        {
            // Page 0 shows the grid's record count instead, so 25 rows produce "25 registros". Any
            // other page moves the progress bar and the status text.
            if (nPag == 0)
            {
                string CadReg = (xamDataGrid1.Records.Count()).ToString() + " registros";
                BB.SetValueZero(CadReg);
            }

            else { BB.PB.Value = nPag; SetStringEstado(nPag); }
        }

        public void SetStringEstado(ushort nPag)
        {
            BB.SetStringEstado(nPag);
        }
        #endregion
        #region Event


        private void xamDataGrid1_RecordActivated(object sender, Infragistics.Windows.DataPresenter.Events.RecordActivatedEventArgs recordActivatedEventArgs)
        {
            // Si tenemos un registro seleccionado
            if (xamDataGrid1.ActiveRecord != null)
            {
                if (OAS.EsDataRecord(xamDataGrid1.ActiveRecord))
                {
                    // The grid item is only used for its Codigo. The model reloads the entity by
                    // that code, and the panel is then rebound to the result.
                    var vd = (Formas_envio)((DataRecord)xamDataGrid1.ActiveRecord).DataItem;
                    this.Model.RefreshEntity(vd.Codigo);
                    setDataContext();
                    // The code field is locked while editing an existing record and is only
                    // re-enabled by NuevoDato.
                    this.txtCodigo.IsEnabled = false;
                    this.grdCampos.IsEnabled = true;
                    ESTADO.CambiaAEstado(EnumFlagsEstadoMantenimiento.EDITANDO);
                  
                    BB.MostrarEstado("EDITANDO");
                }
            }
        }

        private void RefrescaCabecera()
        {
            // The enabled toolbar buttons depend on whether the active grid record is a data
            // record.
            if ((OAS.EsDataRecord(xamDataGrid1.ActiveRecord)))
                OAS.BotonesBarraPrincipal(true, true, true, false, false, true);
            else
                OAS.BotonesBarraPrincipal(true, false, false, false, false, false);
        }

        private void NuevoDato()
        {
            this.Model.NuevoDato();
            ESTADO.CambiaAEstado(EnumFlagsEstadoMantenimiento.NUEVO);
            txtCodigo.IsEnabled = true; grdCampos.IsEnabled = true;
            this.txtDescripcion.Foco(); 
            setDataContext();
        }
        private void setDataContext()
        {
            this.grdCampos.DataContext = _DatoActivo;
        }

        private void GuardarDato()
        {
            // An empty code only queues an error. In both branches, the queued messages are shown
            // at the end.
            if (txtCodigo.Text == string.Empty)
            {
                LiteralManager.LiteralList.AddError("Inserte un código de Entidad");
            }
            else
            {
                short nId;
                // A failed parse leaves nId at 0, so "abc" or "40000" (above short's maximum of
                // 32767) is saved with id 0.
                short.TryParse(txtCodigo.Text, out nId);
                this.Model.Guardar(nId);

                // Only a save without errors refreshes the list and clears the form, so on error
                // the user's input stays in place.
                if (!LiteralManager.HasErrors())
                {
                    Busqueda();
                    NuevoDato();
                }
            }
            MyAppCommands.ShowAllMessages();
        }
        private void BorrarDato()
        {
            this.Model.BorrarDato();
            // Same rule as saving: the list is refreshed and the form cleared only when the model
            // reported no errors.
            if (!LiteralManager.HasErrors())
            {
                Busqueda();
                NuevoDato();
            }
            MyAppCommands.ShowAllMessages();
        }

        #endregion
    }
}
