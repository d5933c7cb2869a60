/*
 * Runs a WPF maintenance screen for Zonas_vinicolasDto records. It follows the same pattern as
 * ctlZonasReparto: a RestColModelV2 holds the edited entity and the grid list, toolbar commands
 * call private helpers, and ESTADO tracks NUEVO, CONSULTA or EDITANDO. It also exports and prints
 * xamDataGrid1, and RefrescaContextos rebinds both the form and the grid whenever the model's
 * entity changes. It refreshes no shared OAS collection after a save or delete. OnClose drops the
 * model, so no data member works after it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Input;

using BelteFen;
using MilaRo.RepositoryV2;
using Aplicacion.Controls;
using Aplicacion.Extensions;
using Aplicacion.Interfaces;
using Aplicacion.Model;
using GlobalesClientes;
using Globales;
using Infragistics.Windows;
using Infragistics.Windows.DataPresenter.Events;
using Infragistics.Windows.Editors;


namespace Aplicacion.Views
{
    /// <summary>
    /// Lógica de interacción para ctlZonasVinicolas.xaml
    /// </summary>
    public partial class ctlZonasVinicolas : UserControl, IMantenimientos, IFormDatos
    {
        RestColModelV2<Zonas_vinicolasDto> _restColModel;

        public ctlZonasVinicolas()
        {            
            // Runs on the field-initialized ESTADO before the control's XAML is loaded.
            ESTADO.EsMantenimientoSimple = true;

            InitializeComponent();

            // Must follow InitializeComponent, which creates BB.
            _restColModel = new RestColModelV2<Zonas_vinicolasDto>(BB, OAS.Uow.ZonasVinicolas);
        }

        string _menuName;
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
                
        Zonas_vinicolasDto _DatoActivo
        {
            get { return _restColModel.Entity; }
        }

        /// <summary>
        /// Reads ColDatos on every access, so rebinding after RefreshColDatos picks up whatever
        /// list the model now returns.
        /// </summary>
        List<Zonas_vinicolasDto> _colDatos
        {
            get { return _restColModel.ColDatos; }
        }
                       

        #region "Comandos de la Barra Principal"

        FlagEstadoMantenimiento ESTADO = new FlagEstadoMantenimiento(true, true, false, false,
                                                                        true, false, false);
                
        public void Guardar(object sender, ExecutedRoutedEventArgs e)
        {
            GuardarDato();
        }

        public void Cancelar(object sender, ExecutedRoutedEventArgs e)
        {

        }

        public void Nuevo(object sender, ExecutedRoutedEventArgs e)
        {
            NuevoDato();
            BB.MostrarEstado("NUEVO");
        }

        public void Duplicar(object sender, ExecutedRoutedEventArgs e)
        {
        }

        public void Editar(object sender, ExecutedRoutedEventArgs e)
        {
        }

        public void Borrar(object sender, ExecutedRoutedEventArgs e)
        {
            BorrarDato();
            // The toolbar delete always ends on a blank record with NUEVO status, whether or not
            // the delete reported errors.
            NuevoDato();
            BB.MostrarEstado("NUEVO");
        }

        public void Imprimir(object sender, ExecutedRoutedEventArgs e)
        {
        }

        public void ExportarExcel(object sender, ExecutedRoutedEventArgs e)
        {
            // Only the Excel export takes options (OAS.OpcionesExcel); the XPS export and printing
            // work on the grid alone.
            GlobalesClientes.ExtensoresUtiles.ExportaExcel(xamDataGrid1, OAS.OpcionesExcel);            
        }

        public void ExportarXPS(object sender, ExecutedRoutedEventArgs e)
        {
            GlobalesClientes.ExtensoresUtiles.ExportaXPS(xamDataGrid1);            
        }

        public void ImprimirGrid(object sender, ExecutedRoutedEventArgs e)
        {
            xamDataGrid1.ImprimirGrid("");            
        }        

        public void Enfoca()
        {
        }

        #endregion


        #region "IFormDatos"

        public void IniciaDatos()
        {
            // The form is bound first, Funciones.DoEvents runs, and only then is the grid bound.
            // NuevoDato rebinds both at the end anyway.
            grdCampos.DataContext = _DatoActivo;

            Funciones.DoEvents();

            this.xamDataGrid1.DataContext = _colDatos;
            
            NuevoDato();
        }

        public void ControlActivado()
        {
            ESTADO.EstadoCambiado();
        }

        public void OnClose()
        {
            _restColModel.OnClose();

            this.xamDataGrid1.RecordActivated -= xamDataGrid1_RecordActivated;

            BB.BusquedaClick -= BB_BusquedaClick;

            this.xamDataGrid1.ViewSettings = null;

            this.xamDataGrid1.DataContext = null;
            this.grdCampos.DataContext = null;
            this.DataContext = null;

            _restColModel = null;
        }

        #endregion

        void BB_BusquedaClick(object sender, EventArgs e)
        {
            this.Busqueda();
        }

        public void Busqueda()
        {            
            _restColModel.RefreshColDatos(this.xamDataGrid1);
            
            this.xamDataGrid1.DataContext = _colDatos;            

            // Unlike ctlZonasReparto, the search leaves grdCampos enabled.
            ESTADO.Flag = EnumFlagsEstadoMantenimiento.CONSULTA;
        }

        public void ConfiguraBarraHerramientas()
        {
            MyAppCommands.ConfiguraBarraHerramientas(this);
        }

        public void SetVisibilityBB(int nPags, ushort nPag)
        {
            BB.SetVisibilityBB(nPags, nPag);
        }

        /// <summary>
        /// Actualiza el valor que se muestra en la barra de desplazamiento de la página
        /// </summary>
        public void SetBBValue(ushort nPag)
        {
            if (nPag == 0)
            {                
                String s = xamDataGrid1.Records.Count().ToString() + " registros";
                BB.SetValueZero(s);
            }

            else
            {
                BB.PB.Value = nPag;
                SetStringEstado(nPag);
            }
        }

        //Refresca la cadena de datos de estado de paginación
        public void SetStringEstado(ushort nPag)
        {
            BB.SetStringEstado(nPag);
        }          
                        
        void xamDataGrid1_RecordActivated(object sender, Infragistics.Windows.DataPresenter.Events.RecordActivatedEventArgs e)
        {
            if (xamDataGrid1.ActiveRecord != null && OAS.EsDataRecord(xamDataGrid1.ActiveRecord))
            {
                Zonas_vinicolasDto item = (Zonas_vinicolasDto)(xamDataGrid1.ActiveRecord as Infragistics.Windows.DataPresenter.DataRecord).DataItem;

                // Rows whose DataItem is null are ignored, so the model keeps its current entity.
                if (item != null)
                {
                    _restColModel.GetEntity(item);

                    // txtCodigo is left as it was; NuevoDato is the only place that enables it.
                    ESTADO.CambiaAEstado(EnumFlagsEstadoMantenimiento.EDITANDO);

                    BB.MostrarEstado("EDITANDO");

                    RefrescaContextos();                                        
                }
            }
        }

        private void NuevoDato()
        {
            _restColModel.NewEntity();

                               
            ESTADO.CambiaAEstado(EnumFlagsEstadoMantenimiento.NUEVO);

            txtCodigo.IsEnabled = true;
            this.grdCampos.IsEnabled = true;

            txtCodigo.Focus();

            RefrescaContextos();
        }

        private void RefrescaContextos()
        {            
            // Both contexts are reassigned because _DatoActivo and _colDatos read the model each
            // time, and the model may now return different objects.
            grdCampos.DataContext = _DatoActivo;
            this.xamDataGrid1.DataContext = _colDatos;
        }
        
        /// <summary>
        /// Almacena los campos que pueda mantener el control
        /// </summary>
        private void GuardarDato()
        {
            // Only the text box is checked; the entity is saved as the model holds it, with no
            // copy of txtCodigo.Text.
            if (txtCodigo.Text == String.Empty)
            {
                LiteralManager.LiteralList.AddError("Inserte un código");
            }

            else
            {
                _restColModel.SaveEntity();
                
                // On error the entity stays bound for correction; on success the grid is reloaded
                // and a blank record starts.
                if(!LiteralManager.HasErrors())
                {
                    Busqueda();

                    NuevoDato();
                }
            }

            MyAppCommands.ShowAllMessages();
        }

        private void BorrarDato()
        {
            _restColModel.DeleteEntity();

            // Errors recorded during the delete skip the reload, and the messages are shown either
            // way.
            if (!LiteralManager.HasErrors())
            {
                Busqueda();

                NuevoDato();
            }

            MyAppCommands.ShowAllMessages();
        }
    }
}
