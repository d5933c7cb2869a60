/*
 * A simple maintenance screen for Ivas_grupos_personasDto records: a grid (xamDataGrid1) lists the
 * loaded collection and a field panel (grdCampos) edits the active entity, both fed by a
 * RestColModelV2. Toolbar commands arrive through the IFormControl methods and are routed to
 * GuardarDato, NuevoDato and BorrarDato. Each of these calls the model and, when LiteralManager
 * reports no errors, refreshes OAS.colIvasGruposPersonas, reloads the grid and starts a blank
 * record. Choosing a grid row or typing an existing code loads that record, locks the code editor
 * and switches ESTADO to CONSULTA. OnClose releases handlers and bindings and then sets the model
 * to null.
 */
#pragma warning disable 1591

namespace Aplicacion
{
    using System;
    using GlobalesClientes;
    using Globales;
    using Infragistics.Windows.Controls;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Input;
    using System.Linq;
    using Infragistics.Windows.DataPresenter.Events;
    using Infragistics.Windows.Editors;
    using Infragistics.Windows.DataPresenter;
    using Aplicacion.Extensions;
    using MilaRo.RepositoryV2;
    using BelteFen;
    using Aplicacion.Model;
    
    public partial class CtlIvasGruposPersonas : UserControl, Interfaces.IMantenimientos
    {
        /// <summary>
        /// The model holds the active entity, the loaded collection and the load, save and delete
        /// calls. It is built in the constructor and set to null by OnClose, so any member that
        /// uses it fails after closing.
        /// </summary>
        RestColModelV2<Ivas_grupos_personasDto>  _restColModel;

        #region Variables 
        /// <summary>
        /// ESTADO tracks the screen's mode. It is notified when the menu name changes, when
        /// security is applied and when the control is activated, and it is moved between NUEVO and
        /// CONSULTA.
        /// </summary>
        FlagEstadoMantenimiento ESTADO = new FlagEstadoMantenimiento(true, true, false, false, true, false, false);



        private string _menuName;
        public string MenuName
        {
            get => _menuName;
            // The setter calls EstadoCambiado, so every assignment of the menu name makes ESTADO
            // re-evaluate.
            set
            {
                _menuName = value;
                ESTADO.EstadoCambiado();
            }
        }

        public void AplicaSeguridad(string menuName)
        {
            // Setting MenuName first fires EstadoCambiado before security is applied for the same
            // menu.
            MenuName = menuName;
            ESTADO.AplicaSeguridad(menuName);
        }

        #endregion
        public CtlIvasGruposPersonas()
        {
            ESTADO.EsMantenimientoSimple = true;
            InitializeComponent();
            _restColModel = new RestColModelV2<Ivas_grupos_personasDto>(BB, OAS.Uow.IvasGruposPersonas);

        }

        

        #region Variables y Propiedades

        /// <summary>
        /// Both properties read the model on every access. After NewEntity or GetEntity, the
        /// bindings must be assigned again (see Refresca) so they point at the model's current
        /// objects.
        /// </summary>
        Ivas_grupos_personasDto _DatoActivo => _restColModel.Entity;
        private System.Collections.Generic.List<Ivas_grupos_personasDto> _colDatos => _restColModel.ColDatos;


        public bool IsSearching => BB.FLAG_BUSCANDO;

        #endregion

        #region Interface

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
            xamDataGrid1.ImprimirGrid();
        }

        void IFormControl.IniciaDatos()
        {
            // Binds the panel and the grid the same way Refresca does.
            grdCampos.DataContext = _DatoActivo;
            xamDataGrid1.DataContext = _colDatos;
        }

        void IFormControl.ControlActivado()
        {
            ESTADO.EstadoCambiado();
        }

        public void OnClose()
        {
            // The model is closed first, then the event handlers and bindings are detached, and
            // the model reference is dropped last.
            _restColModel.OnClose();
            xamDataGrid1.RecordActivated -= xamDataGrid1_RecordActivated;
            BB.BusquedaClick -= BB_BusquedaClick;
            xamDataGrid1.ViewSettings = null;
            xamDataGrid1.DataContext = null;
            grdCampos.DataContext = null;
            DataContext = null;
            _restColModel = null;
        }

        private void BB_BusquedaClick(object sender, EventArgs e)
        {
            Busqueda();
        }
        /// <summary>
        /// Aplica los filtros a los datos.
        /// </summary>
        public void Busqueda()
        {
            // The grid is passed to the model, which reloads ColDatos. This runs on a search click
            // and after each successful save or delete.
            _restColModel.RefreshColDatos(xamDataGrid1);

        }


        private void xamDataGrid1_RecordActivated(object sender, RecordActivatedEventArgs e)
        {
            if (OAS.EsDataRecord(xamDataGrid1.ActiveRecord))
            {
                // The cast depends on the EsDataRecord check above. Loading the entity, disabling
                // lngCodigo so the key cannot change, and entering CONSULTA happen before Refresca
                // rebinds the view.
                Ivas_grupos_personasDto dato = (Ivas_grupos_personasDto)(xamDataGrid1.ActiveRecord as DataRecord).DataItem;

                _restColModel.GetEntity(dato);
                lngCodigo.IsEnabled = false;
                ESTADO.CambiaAEstado(EnumFlagsEstadoMantenimiento.CONSULTA);
                Refresca();
                return;
            }
        }

        /// <summary>
        /// Guarda el dato activo en la base de datos
        /// </summary>
        private void GuardarDato()
        {
            _restColModel.SaveEntity();
            // On success, the shared collection and the grid are reloaded and a blank record
            // follows. Messages from the save are shown whether or not it failed.
            if (!LiteralManager.HasErrors())
            {
                OAS.colIvasGruposPersonas.Refresh();
                Busqueda();
                NuevoDato();
            }
            MyAppCommands.ShowMessages();

        }

        /// <summary>
        /// Crea un registro nuevo o en blanco.
        /// </summary>

        private void NuevoDato()
        {
            _restColModel.NewEntity();
            // Proposes the next code as the highest loaded code plus one. For example, codes 1, 3
            // and 7 give 8. With an empty collection, the code keeps whatever NewEntity set.
            if (_colDatos.Any())
            {
                _restColModel.Entity.Codigo = (short)(_colDatos.Max(x=> x.Codigo) +1);
            }

            // The code editor is enabled only for new records. It is focused after rebinding so
            // the user can type or replace the proposed code.
            lngCodigo.IsEnabled = true;
            Refresca();
            lngCodigo.Focus();
            ESTADO.CambiaAEstado(EnumFlagsEstadoMantenimiento.NUEVO);
        }


        private void BorrarDato()
        {
            // Unlike GuardarDato, a blank record is created before the grid is reloaded, and the
            // search bar status is set to NUEVO.
            _restColModel.DeleteEntity();
            if (!LiteralManager.HasErrors())
            {
                OAS.colIvasGruposPersonas.Refresh();
                NuevoDato();
                Busqueda();
                BB.MostrarEstado("NUEVO");
            }
            MyAppCommands.ShowMessages();
        }

        private void Refresca()
        {
            grdCampos.DataContext = _DatoActivo;
            xamDataGrid1.DataContext = _colDatos;
        }


        public void CancelarBusqueda()
        {
            BB.CancelarBusqueda();
        }

        public void AvanzaUna()
        {
            BB.AvanzaUna();
        }

        public void SetNumeroRegistros()
        {
            // Counts the grid's records, not the model's collection.
            BB.PBNumReg.Text = xamDataGrid1.Records.Count().ToString() + " registros";
        }

        public void IniciaBusqueda(long min, long max)
        {
			BB.IniciaBusqueda(min, max);
        }
        #endregion

        #region Implementación Barra Principal
        public void ConfiguraBarraHerramientas()
        {
            MyAppCommands.ConfiguraBarraHerramientas(this);
        }
        #endregion

        #region Extensores

        /// <summary>
        /// Establece el valor de Barra Busqueda.
        /// Length está controlado, si no está controlado se deja el codigo de antes
        /// </summary>
        /// <param name="nPag">El dato necesario para el ProgresBar y para el Label</param>
        public void SetBBValue(ushort nPag)
        {
            // A zero page value shows the record count in place of progress. Any other value moves
            // the progress bar and updates the status text.
            if (nPag == 0)
            {
                string numReg = xamDataGrid1.Records.Count().ToString() + " registros";
                BB.SetValueZero(numReg);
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

        public void SetVisibilityBB(int nPags, ushort nPag)
        {
            BB.SetVisibilityBB(nPags, nPag);
        }
        #endregion

        private void lngCodigo_LostKeyboardFocus(object sender, KeyboardFocusChangedEventArgs e)
        {
            // Acts only when focus has really left the editor and a value was entered. If the code
            // matches a loaded record, for example typing 5 when code 5 is loaded, that record
            // opens in CONSULTA with the code locked. Otherwise the screen stays in its current
            // mode with the typed code.
            if (!lngCodigo.IsKeyboardFocusWithin && lngCodigo.Value != null)
            {
                short codigo = Convert.ToInt16(lngCodigo.Value);
                Ivas_grupos_personasDto dato = _colDatos.FirstOrDefault(x => x.Codigo == codigo);
                if (dato != null)
                {
                    _restColModel.GetEntity(dato);
                    lngCodigo.IsEnabled = false;
                    ESTADO.CambiaAEstado(EnumFlagsEstadoMantenimiento.CONSULTA);
                    Refresca();
                }
            }
        }

        private void lngCodigo_GotKeyboardFocus(object sender, KeyboardFocusChangedEventArgs e)
        {
        }
    }
}
