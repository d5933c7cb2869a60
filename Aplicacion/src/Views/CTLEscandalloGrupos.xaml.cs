/*
 * A WPF user control for viewing and editing escandallo groups, using a RestColModelV2 that holds
 * both the grid's collection (ColDatos) and the entity being edited (Entity). Busqueda reloads the
 * grid and puts the form in query mode. Activating a grid row loads that row's entity into the
 * grdCampos edit panel. Guardar checks the code and description before saving. After a save or a
 * delete with no errors, the control refreshes the shared OAS.colEscandalloGrupos, reloads the
 * grid and starts a blank entity. ESTADO carries the maintenance mode that the handlers switch
 * between, and OnClose tears everything down, so no other method may run after it.
 */
using Aplicacion.Extensions;
using Aplicacion.Interfaces;
using Aplicacion.Model;
using BelteFen;
using MilaRo.RepositoryV2;
using Globales;
using Infragistics.Windows.DataPresenter;
using Infragistics.Windows.DataPresenter.Events;
using Infragistics.Windows.Editors;
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace Aplicacion.Views
{

    /// <summary>
    /// Interaction logic for ctlEscandalloGrupos.xaml
    /// </summary>
    public partial class ctlEscandalloGrupos : UserControl, IMantenimientos
    {

        #region IMantenimientos propiedades

        /// <summary>
        /// Created in the constructor with BB and the EscandalloGrupos repository, and set to null
        /// by OnClose; every data method dereferences it.
        /// </summary>
        private RestColModelV2<Escandallo_gruposDto> _restColModel;

        string _menuName;
        public string MenuName
        {
            get => _menuName;
            set
            {
                // Each assignment also raises EstadoCambiado, so AplicaSeguridad notifies the
                // state change before applying security to ESTADO.
                _menuName = value;
                ESTADO.EstadoCambiado();
            }
        }

        public void AplicaSeguridad(string menuName)
        {
            MenuName = menuName;
            ESTADO.AplicaSeguridad(menuName);
        }

        #endregion

        #region IMantenimientos properties

        /// <summary>
        /// Read afresh on each access, so after NewEntity or GetEntity it returns the new entity,
        /// and grdCampos only follows it once setDataContext is called again.
        /// </summary>
        private Escandallo_gruposDto _DatoActivo
        {
            get
            {
                return _restColModel.Entity;
            }
        }

        #endregion

        #region Fields

        FlagEstadoMantenimiento ESTADO = new FlagEstadoMantenimiento(true, true, false, false, true, false, false);
        #endregion

        public ctlEscandalloGrupos()
        {
            ESTADO.EsMantenimientoSimple = true;
            InitializeComponent();
            // Placed after InitializeComponent because BB is a named XAML element, and named
            // elements are only assigned during InitializeComponent.
            _restColModel = new RestColModelV2<Escandallo_gruposDto>(BB, OAS.Uow.EscandalloGrupos);
        }

        #region IMantenimientos

        #region Events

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
            // NuevoDato has already switched ESTADO to NUEVO; this call only updates the text
            // shown on BB.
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
        }

        public void Imprimir(object sender, ExecutedRoutedEventArgs e)
        {

        }

        public void ExportarExcel(object sender, ExecutedRoutedEventArgs e)
        {

        }

        public void ExportarXPS(object sender, ExecutedRoutedEventArgs e)
        {

        }

        public void ImprimirGrid(object sender, ExecutedRoutedEventArgs e)
        {

        }

        #endregion

        #region public public functions and procedures

        public void IniciaDatos()
        {
            // Starts with a blank entity so the edit panel is ready for input, and binds the grid
            // to whatever ColDatos currently holds without fetching.
            NuevoDato();

            xamDataGrid1.DataContext = _restColModel.ColDatos;
        }

        /// <summary>
        /// Notifiquem que els controls han estat activats, per a fer el canvi
        /// d'estat en el sitemap i per a que es mostri la barra correcta de funcions
        /// </summary>
        public void ControlActivado()
        {
            ESTADO.EstadoCambiado();
        }

        /// <summary>
        /// Quan tanquem el control. Alliberem la memòria que no s'haurà d'obtindre
        /// pas doble en el "Garbage Collection"
        /// </summary>
        public void OnClose()
        {
            // The model is closed first, then handlers and bindings are detached, and the model
            // reference is dropped last.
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


        public void Busqueda()
        {

            // The null is cast to the typed CreadorFiltres so the call resolves to that overload,
            // and the refresh runs with no filter.
            _restColModel.RefreshColDatos(xamDataGrid1, (CreadorFiltres<Escandallo_gruposDto>)null);

            xamDataGrid1.DataContext = _restColModel.ColDatos;

            // The panel stays disabled in query mode until a row is activated or NuevoDato
            // re-enables it.
            ESTADO.Flag = EnumFlagsEstadoMantenimiento.CONSULTA;
            grdCampos.IsEnabled = false;
        }

        public void ConfiguraBarraHerramientas()
        {
            MyAppCommands.ConfiguraBarraHerramientas(this);
        }

        public void SetVisibilityBB(int nPags, UInt16 nPag)
        {
            BB.SetVisibilityBB(nPags, nPag);
        }
        public void SetBBValue(UInt16 nPag)
        {
            // UInt16 is promoted to decimal for the comparison with 0m. For example, with 12 grid
            // records, page 0 shows "12 registros"; any other page sets the progress value and the
            // status text.
            if (nPag == 0m)
            {
                // Es suposa que en aquesta funció es inicialitza la quantitat de registres
                // i la página per defecte

                string Registros = xamDataGrid1.Records.Count().ToString() + " registros";
                BB.SetValueZero(Registros);

            }
            else
            {
                BB.PB.Value = nPag;
                SetStringEstado(nPag);
            }



        }
        public void SetStringEstado(UInt16 nPag)
        {
            BB.SetStringEstado(nPag);
        }

        #endregion

        #region private functions and procedures

        private void xamDataGrid1_RecordActivated(object sender, RecordActivatedEventArgs e)
        {
            if (xamDataGrid1.ActiveRecord != null)
            {
                // Records rejected by OAS.EsDataRecord are ignored, so the DataRecord cast below
                // only runs on accepted records.
                if (OAS.EsDataRecord(xamDataGrid1.ActiveRecord))
                {
                    ESTADO.Flag = EnumFlagsEstadoMantenimiento.CONSULTA;

                    Escandallo_gruposDto DatoActivo = (Escandallo_gruposDto)((DataRecord)xamDataGrid1.ActiveRecord).DataItem;

                    // GetEntity replaces the model's Entity, and setDataContext then rebinds the
                    // panel to it.
                    _restColModel.GetEntity(DatoActivo);
                    setDataContext();
                    ESTADO.Flag = EnumFlagsEstadoMantenimiento.EDITANDO;
                    // The code editor is locked for an existing row, so only the other fields can
                    // be changed while in EDITANDO.
                    txtCodigo.IsEnabled = false;
                    grdCampos.IsEnabled = true;

                    BB.MostrarEstado("EDITANDO");
                }
            }
        }
        private void NuevoDato()
        {
            _restColModel.NewEntity();
            ESTADO.CambiaAEstado(EnumFlagsEstadoMantenimiento.NUEVO);

            txtCodigo.IsEnabled = true;


            grdCampos.IsEnabled = true;



            // Focus is set before rebinding, and the new entity is only bound to grdCampos by
            // setDataContext.
            txtCodigo.Focus();

            setDataContext();

        }

        private void setDataContext()
        {
            grdCampos.DataContext = _DatoActivo;
        }

        private void GuardarDato()
        {
            // ToInt yielding 0 counts as a missing code, so a code of 0 can never be saved; each
            // failed check shows its message and returns before anything is saved.
            if (txtCodigo.Value.ToInt() == 0)
            {
                LiteralManager.LiteralList.AddError("Inserte un código");
                MyAppCommands.ShowAllMessages();
                return;
            }

            if (txtDescripcion.Text.IsNullOrEmptyOrWhiteSpace())
            {
                LiteralManager.LiteralList.AddError("Inserte una descripción");
                MyAppCommands.ShowAllMessages();
                return;
            }

            // Codigo is written from the editor's value just before SaveEntity.
            _DatoActivo.Codigo = txtCodigo.Value.ToInt();

            _restColModel.SaveEntity();

            // On success Busqueda disables the panel and NuevoDato re-enables it with a blank
            // entity; messages are shown either way, including errors added by SaveEntity.
            if (!LiteralManager.HasErrors())
            {
                OAS.colEscandalloGrupos.Refresh();
                Busqueda();
                NuevoDato();
            }

            MyAppCommands.ShowAllMessages();
        }

        private void BorrarDato()
        {
            // Deletes the entity the model currently holds, which is the last activated row or the
            // blank one created by NuevoDato.
            _restColModel.DeleteEntity();

            if (!LiteralManager.HasErrors())
            {
                OAS.colEscandalloGrupos.Refresh();
                Busqueda();
                NuevoDato();
            }


            MyAppCommands.ShowAllMessages();
        }

        #endregion

        #endregion
    }
}
