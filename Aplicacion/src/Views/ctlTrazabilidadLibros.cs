/*
 * A WPF user control that looks up book movements by lot code, lists them in a grid, and traces a
 * chosen movement upward or downward in two tree views. Buscar clears both trees, asks the
 * presenter for the entry movements of the typed lot and binds them to the grid. The bottom-up and
 * top-down buttons take the grid's active record, fetch iterative movements limited by the level
 * count, bind them to the matching tree and switch to the tree tab. Shortcut actions build a
 * FiltroAccesoDirecto from the current selection and pass it to the main window only when the key
 * field is filled.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace Aplicacion.Views
{
    public partial class ctlTrazabilidadLibros : UserControl, IFormControlBarraPrincipal, GlobalesClientes.IMenuAccesosDirectos
    {
        private string _menuName;

        #region Propiedades
        public string MenuName
        {
            get { return _menuName; }
            // Every assignment, including the one made by AplicaSeguridad, tells ESTADO that its
            // state changed.
            set
            {
                _menuName = value;
                ESTADO.EstadoCambiado();
            }
        }

        /// <summary>
        /// The name is stored through the property first, so the change notice reaches ESTADO
        /// before ESTADO applies security for that same name.
        /// </summary>
        public void AplicaSeguridad(string menuName)
        {
            MenuName = menuName;
            ESTADO.AplicaSeguridad(menuName);
        }

        public void ConfiguraBarraHerramientas()
        {
            MyAppCommands.ConfiguraBarraHerramientas(this);
        }
        #endregion

        private Presenters.TrazabilidadLibrosPresenter Presenter;
        FlagEstadoMantenimiento ESTADO = new FlagEstadoMantenimiento();

        /// <summary>
        /// The presenter is built before InitializeComponent, and a supplied lot is searched only
        /// afterwards, because Buscar reads txtLote and the trees created there; a null or empty
        /// lot opens the control with no search.
        /// </summary>
        public ctlTrazabilidadLibros(string lote = null)
        {
            Presenter = new Presenters.TrazabilidadLibrosPresenter(this);
            InitializeComponent();
            if (!string.IsNullOrEmpty(lote))
            {
                txtLote.Text = lote;
                Buscar();
            }
        }

        public GlobalesClientes.ControlAccesoDirectoEnum TipoPantallaAccesosDirectos
        {
            get { return GlobalesClientes.ControlAccesoDirectoEnum.Trazabilidad; }
        }

        /// <summary>
        /// Actions other than the three handled leave permiteAccDir false, so nothing is sent; for
        /// the document views, having no selected movement leaves SerieTipoDoc unset and the call
        /// is skipped.
        /// </summary>
        public void GetAction(GlobalesClientes.OpcionAccesoDirectoEnum tipoAccion)
        {
            var permiteAccDir = false;
            Globales.FiltroAccesoDirecto parametros = null;

            switch (tipoAccion)
            {
                case GlobalesClientes.OpcionAccesoDirectoEnum.VerTrazabilidad:
                case GlobalesClientes.OpcionAccesoDirectoEnum.VerTrazabilidadArbol:
                    parametros = GetVerDocumentoParametros();
                    permiteAccDir = !string.IsNullOrEmpty(parametros.SerieTipoDoc);
                    break;
                case GlobalesClientes.OpcionAccesoDirectoEnum.VerTrazabilidadLote:
                    parametros = GetTrazabilidadParametros();
                    permiteAccDir = !string.IsNullOrEmpty(parametros.Lote);
                    break;
            }

            if (permiteAccDir)
                OASView.principal.SetAction(tipoAccion, parametros);
        }

        /// <summary>
        /// Both trees are checked in turn, so if both were visible the top-down selection would win
        /// because it is read last; with no selected movement, Lote stays unset and GetAction sends
        /// nothing.
        /// </summary>
        private Globales.FiltroAccesoDirecto GetTrazabilidadParametros()
        {
            var filtro = new Globales.FiltroAccesoDirecto();
            var record = new Globales.MovimientoIterativoLibros();

            if (TreeViewBottomUp.IsVisible)
            {
                record = TreeViewBottomUp.SelectedItem as Globales.MovimientoIterativoLibros;

                if (record != null)
                {
                    filtro.Lote = record.Lote;
                }
            }
            if (TreeViewTopDown.IsVisible)
            {
                record = TreeViewTopDown.SelectedItem as Globales.MovimientoIterativoLibros;

                if (record != null)
                {
                    filtro.Lote = record.Lote;
                }
            }

            return filtro;
        }

        private Globales.FiltroAccesoDirecto GetVerDocumentoParametros()
        {
            var filtro = new Globales.FiltroAccesoDirecto();

            // Outer tab 0 holds the movement grid; any other tab means the trees are showing.
            if (TabControl1.SelectedIndex == 0)
                setDatosFiltroFromGridPrincipal(filtro);
            else
                setDatosFiltroFromTreeView(filtro);

            return filtro;
        }

        /// <summary>
        /// Each guard returns early with filtro untouched, so a missing record, a non-data record
        /// or an item of another type all end with no SerieTipoDoc.
        /// </summary>
        private void setDatosFiltroFromGridPrincipal(Globales.FiltroAccesoDirecto filtro)
        {
            if (xamDataGrid1.ActiveRecord == null)
                return;

            var activeRecord = xamDataGrid1.ActiveRecord as Infragistics.Windows.DataPresenter.DataRecord;

            if (activeRecord == null)
                return;

            var dataItem = activeRecord.DataItem as CalreNix.V_LibrosMovimientos;

            if (dataItem == null)
                return;

            filtro.SerieTipoDoc = "LGM";
            // A null Fk_movimiento becomes 0 through GetValueOrDefault.
            filtro.Numero = dataItem.Fk_movimiento.GetValueOrDefault();
        }

        private void setDatosFiltroFromTreeView(Globales.FiltroAccesoDirecto filtro)
        {
            // Inner tab 0 is the top-down tree and tab 1 the bottom-up tree, the same indexes the
            // trace buttons select.
            var selectedTree = (tabTopDownBottomUp.SelectedIndex == 0 ? TreeViewTopDown : TreeViewBottomUp);

            setDatosFiltroFromTreeView(selectedTree, filtro);
        }

        private void setDatosFiltroFromTreeView(TreeView selectedTree, Globales.FiltroAccesoDirecto filtro)
        {
            if (selectedTree.SelectedItem == null)
                return;

            var movimiento = selectedTree.SelectedItem as Globales.MovimientoIterativoLibros;

            if (movimiento == null)
                return;

            filtro.SerieTipoDoc = "LGM";
            filtro.Numero = movimiento.NumMovimiento;
        }

        #region BarrePrincipal
        public void Guardar(object sender, ExecutedRoutedEventArgs e) { }

        public void Cancelar(object sender, ExecutedRoutedEventArgs e) { }

        public void Nuevo(object sender, ExecutedRoutedEventArgs e) { }

        public void Duplicar(object sender, ExecutedRoutedEventArgs e) { }

        public void Editar(object sender, ExecutedRoutedEventArgs e) { }

        public void Borrar(object sender, ExecutedRoutedEventArgs e) { }

        public void Imprimir(object sender, ExecutedRoutedEventArgs e) { }

        /// <summary>
        /// Only the main grid is exported; the tree views are not included.
        /// </summary>
        public void ExportarExcel(object sender, ExecutedRoutedEventArgs e)
        {
            GlobalesClientes.ExtensoresUtiles.ExportaExcel(xamDataGrid1, OAS.OpcionesExcel);
        }

        public void ExportarXPS(object sender, ExecutedRoutedEventArgs e) { }

        public void ImprimirGrid(object sender, ExecutedRoutedEventArgs e) { }

        public void IniciaDatos() { }

        /// <summary>
        /// All six main toolbar buttons are disabled whenever this control becomes active.
        /// </summary>
        public void ControlActivado()
        {
            OAS.BotonesBarraPrincipal(false, false, false, false, false, false);
        }

        #endregion

        #region OnClose
        /// <summary>
        /// The presenter is released here, so the search and trace methods that call it rely on
        /// running before this.
        /// </summary>
        public void OnClose()
        {
            Presenter.OnClose();
            Presenter = null;
        }
        #endregion


        private void txtLote_KeyDown(object sender, KeyEventArgs e)
        {
            // Only the Return key starts a search; other keys are ignored.
            if (e.Key == Key.Return || e.Key == Key.Return)
            {
                Buscar();
            }
        }

        private void btnBuscar_Click(object sender, RoutedEventArgs e)
        {
            Buscar();
        }

        /// <summary>
        /// Both trees are cleared before the empty-text check, so an empty lot clears the trees but
        /// leaves the grid showing its previous rows.
        /// </summary>
        private void Buscar()
        {
            var xamTreeViewBottomUp = TreeViewBottomUp;
            var xamTreeViewTopDown = TreeViewTopDown;

            xamTreeViewBottomUp.DataContext = null;
            xamTreeViewTopDown.DataContext = null;

            if (string.IsNullOrEmpty(txtLote.Text))
                return;

            var dtoMovimientos = Presenter.GetMovimientosEntradaByLote(txtLote.Text);

            // The grid's context is cleared before the new result is bound.
            xamDataGrid1.DataContext = null;
            xamDataGrid1.DataContext = dtoMovimientos;
        }

        /// <summary>
        /// The level limit is read and the old tree data dropped before the guards, so with no
        /// active record the bottom-up tree is left empty.
        /// </summary>
        private void bottomUpButton_Click(object sender, RoutedEventArgs e)
        {
            var maxNiveles = getMaxNiveles();

            // release old data
            TreeViewBottomUp.DataContext = null;

            var activeRecord = xamDataGrid1.ActiveRecord as Infragistics.Windows.DataPresenter.DataRecord;

            if (activeRecord == null)
                return;

            var activeItem = (CalreNix.V_LibrosMovimientos)activeRecord.DataItem;

            if (activeItem == null)
                return;

            var list = Presenter.GetMovimientosIterativosBottomUp(activeItem.Id, maxNiveles);

            TreeViewBottomUp.DataContext = list;

            // Switches to the tree tab and then to the bottom-up inner tab, index 1.
            TabControl1.SelectedIndex = 1;
            tabTopDownBottomUp.SelectedIndex = 1;
        }

        /// <summary>
        /// Mirrors the bottom-up handler but queries top-down movements and selects inner tab 0.
        /// </summary>
        private void topDownButton_Click(object sender, RoutedEventArgs e)
        {
            var maxNiveles = getMaxNiveles();

            // release old data
            TreeViewTopDown.DataContext = null;

            var activeRecord = xamDataGrid1.ActiveRecord as Infragistics.Windows.DataPresenter.DataRecord;

            if (activeRecord == null)
                return;

            var activeItem = (CalreNix.V_LibrosMovimientos)activeRecord.DataItem;

            if (activeItem == null)
                return;

            var list = Presenter.GetMovimientosIterativosTopDown(activeItem.Id, maxNiveles);

            TreeViewTopDown.DataContext = list;

            TabControl1.SelectedIndex = 1;
            tabTopDownBottomUp.SelectedIndex = 0;
        }

        /// <summary>
        /// Anything that is not a boxed int, including null and DBNull, yields 0; for example a
        /// value of 3 returns 3, while an empty box returns 0.
        /// </summary>
        private int getMaxNiveles()
        {
            if (this.txtMaxNiveles.Value == null || this.txtMaxNiveles.Value == DBNull.Value || !(this.txtMaxNiveles.Value is int))
                return 0;

            return (int)this.txtMaxNiveles.Value;
        }

        /// <summary>
        /// Returns to the movement grid tab without changing any bound data.
        /// </summary>
        private void Button_Click(object sender, RoutedEventArgs e)
        {
            TabControl1.SelectedIndex = 0;
        }
    }
}
