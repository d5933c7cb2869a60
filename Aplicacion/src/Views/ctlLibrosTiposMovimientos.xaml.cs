/*
 * A WPF maintenance screen for Libros_tipos_movimientosDto records: xamDataGrid1 shows the model's
 * collection and grdCampos the model's current entity, both through properties that read a
 * RestColModelV2 on each access. RefrescaContextos rebinds both views, and each step that swaps
 * the entity calls it. Saving or deleting goes through the model; if LiteralManager then holds no
 * errors, Busqueda reloads the grid and NuevoDato starts a fresh entity. Activating a grid row
 * loads that row and switches ESTADO to EDITANDO. OnClose detaches handlers, clears bindings and
 * nulls the model, so it must come last.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Input;
using System.Windows.Controls;
using Aplicacion;
using Infragistics.Windows.DataPresenter.Events;
using GlobalesClientes;
using Infragistics.Windows.DataPresenter;
using Aplicacion.Interfaces;
using BelteFen;
using MilaRo.RepositoryV2;
using Aplicacion.Model;
using Aplicacion.Extensions;
using Globales;

namespace Aplicacion.Views
{
    public partial class ctlLibrosTiposMovimientos : UserControl, IMantenimientos, IFormControlBarraPrincipal
    {
        /// <summary>
        /// Holds both the grid collection and the entity being edited; OnClose sets it to null.
        /// </summary>
        private RestColModelV2<Libros_tipos_movimientosDto> _restColModel;

        private string _menuName;
        public string MenuName
        {
            get { return _menuName; }
            set
            {
                _menuName = value;
                // ESTADO is notified whenever the menu name changes, including through
                // AplicaSeguridad.
                ESTADO.EstadoCambiado();
            }
        }

        public void AplicaSeguridad(string menuName)
        {
            MenuName = menuName;
            ESTADO.AplicaSeguridad(menuName);
        }

        /// <summary>
        /// Seven positional flags interpreted by FlagEstadoMantenimiento; the constructor marks it
        /// as a simple maintenance before InitializeComponent.
        /// </summary>
        FlagEstadoMantenimiento ESTADO = new FlagEstadoMantenimiento(true, true, false, 
            false, true, false, false);

        public ctlLibrosTiposMovimientos()
        { 
            ESTADO.EsMantenimientoSimple = true;
            InitializeComponent();
            _restColModel = new RestColModelV2<Libros_tipos_movimientosDto>(
                BB,
                OAS.Uow.LibrosTiposMovimientos
                );
        }

        /// <summary>
        /// Both properties read the model on each access, so a binding only follows a replaced
        /// entity or list after RefrescaContextos assigns it again.
        /// </summary>
        Libros_tipos_movimientosDto _DatoActivo => _restColModel.Entity;
        List<Libros_tipos_movimientosDto> _colDatos => _restColModel.ColDatos;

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

        /// <summary>
        /// NuevoDato runs even if the delete failed. After a successful delete BorrarDato has
        /// already run it, so a new entity is created twice.
        /// </summary>
        public void Borrar(object sender, ExecutedRoutedEventArgs e)
        {
            BorrarDato();
            NuevoDato();
            BB.MostrarEstado("NUEVO");
        }
        public void Imprimir(object sender, ExecutedRoutedEventArgs e)
        {
        }

        public void ExportarExcel(object sender, ExecutedRoutedEventArgs e)
        {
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

        /// <summary>
        /// grdCampos is bound to the entity that exists before NuevoDato, with Funciones.DoEvents
        /// called between the two bindings; NuevoDato then rebinds both views to the new entity.
        /// </summary>
        public void IniciaDatos()
        {
            grdCampos.DataContext = _DatoActivo;
            Funciones.DoEvents();
            xamDataGrid1.DataContext = _colDatos;
            NuevoDato();
        }

        public void ControlActivado()
        {
            ESTADO.EstadoCambiado();
        }

        public void OnClose()
        {
            _restColModel.OnClose();
            xamDataGrid1.RecordActivated -= xamDataGrid1_RecordActivated;
            BB.BusquedaClick -= BB_BusquedaClick;

            xamDataGrid1.ViewSettings = null;
            xamDataGrid1.DataContext = null;
            grdCampos.DataContext = null;
            this.DataContext = null;
            _restColModel = null;
        }

        private void BB_BusquedaClick(object sender, EventArgs e)
        {
            Busqueda();
        }
        #region INTERFAZ IMantenimientos

        /// <summary>
        /// Sets CONSULTA but leaves grdCampos enabled, so the fields remain editable after a
        /// reload.
        /// </summary>
        public void Busqueda()
        {
            _restColModel.RefreshColDatos(xamDataGrid1);
            xamDataGrid1.DataContext = _colDatos;
            ESTADO.Flag = EnumFlagsEstadoMantenimiento.CONSULTA;
        }

        public void ConfiguraBarraHerramientas()
        {
            MyAppCommands.ConfiguraBarraHerramientas(this);
        }

        #endregion interfaz IMantenimientos

        #region INTERFAZ IFormControlBarraPrincipal 
        public void SetVisibilityBB(int nPags, ushort nPag)
        {
            BB.SetVisibilityBB(nPags, nPag);
        }

        public void SetBBValue(ushort nPag)
        {
            // Page zero reports the grid's record count; for example, 5 records gives "5
            // registros". Other values set the progress bar and status text.
            if (nPag == 0)
            {
                String b;
                b = xamDataGrid1.Records.Count().ToString() + " registros";
                BB.SetValueZero(b);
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
        #endregion 

        #region ESTADO XAMGRID
        /// <summary>
        /// Non-data rows and null items are ignored. The entity is loaded before the state change,
        /// and RefrescaContextos runs last so the fields show the loaded row. txtCodigo keeps
        /// whatever enabled state it had.
        /// </summary>
        private void xamDataGrid1_RecordActivated(object sender, RecordActivatedEventArgs e)
        {
            if (xamDataGrid1.ActiveRecord != null && OAS.EsDataRecord(xamDataGrid1.ActiveRecord))
            {
                Libros_tipos_movimientosDto rDato = (Libros_tipos_movimientosDto)((DataRecord)xamDataGrid1.ActiveRecord).DataItem;
                if (rDato != null)
                {
                    _restColModel.GetEntity(rDato);
                    ESTADO.CambiaAEstado(EnumFlagsEstadoMantenimiento.EDITANDO);
                    BB.MostrarEstado("EDITANDO");
                    RefrescaContextos();
                }
            }
        }
 
        /// <summary>
        /// ESTADO enters NUEVO before the contexts are rebound, and the code box is enabled and
        /// focused for typing a new code.
        /// </summary>
        private void NuevoDato()
        {
            _restColModel.NewEntity();
            ESTADO.CambiaAEstado(EnumFlagsEstadoMantenimiento.NUEVO);
            txtCodigo.IsEnabled = true;
            grdCampos.IsEnabled = true;
            txtCodigo.Focus();
            RefrescaContextos();
        }

        void RefrescaContextos()
        {
            grdCampos.DataContext = _DatoActivo;
            xamDataGrid1.DataContext = _colDatos;
        }

        /// <summary>
        /// txtCodigo.Text is only checked for emptiness; the model saves the entity as it stands.
        /// LiteralManager errors decide whether the screen reloads and resets, and queued messages
        /// are shown either way.
        /// </summary>
        private void GuardarDato()
        {
            if (txtCodigo.Text == string.Empty)
            {
                LiteralManager.LiteralList.AddError("Inserte un código");
            }
            else
            {
                _restColModel.SaveEntity();
                if (!LiteralManager.HasErrors())
                {
                    Busqueda();
                    NuevoDato();
                }
            }
            MyAppCommands.ShowAllMessages();
            return;
        }

        /// <summary>
        /// Deletes the current entity; on success the grid reloads and a new entity replaces the
        /// deleted one.
        /// </summary>
        private void BorrarDato()
        {
            _restColModel.DeleteEntity();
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
