/*
 * Lists DeCA records in a grid, filtered by a date range and three combo boxes, and runs actions
 * on the selected row. Buscar reads the filter controls, queries OAS.Uow.Deca.Consulta, and binds
 * the result to grdDeca. Every action first resolves the active row through Seleccionado. View,
 * retry and annul then call Buscar again so the grid shows the new state. The host's toolbar
 * reaches the control through IFormControl: Editar opens the view, Imprimir opens the PDF,
 * ImprimirGrid prints the grid, and most other commands do nothing.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using Globales;
using Infragistics.Windows.DataPresenter;
using System.Windows.Input;
using Aplicacion.Mensajes;
using Aplicacion.Controls;
using Aplicacion.Extensions;

namespace Aplicacion.Views
{
    public partial class ctlDeca : System.Windows.Controls.UserControl, IFormControl
    {
        private string _menuName = null;
        public string MenuName { get => _menuName; set => _menuName = value; }

        /// <summary>
        /// Only stores the name in MenuName; no other step is taken here.
        /// </summary>
        public void AplicaSeguridad(string menuName)
        {
            MenuName = menuName;
        }

        void IFormControl.Guardar(object sender, ExecutedRoutedEventArgs e)   { }
        void IFormControl.Cancelar(object sender, ExecutedRoutedEventArgs e)  { }
        void IFormControl.Nuevo(object sender, ExecutedRoutedEventArgs e)     { }
        void IFormControl.Duplicar(object sender, ExecutedRoutedEventArgs e)  { }
        /// <summary>
        /// Reuses the button handlers with null event args; those handlers never read the args.
        /// </summary>
        void IFormControl.Editar(object sender, ExecutedRoutedEventArgs e)    { this.BtnVer_Click(sender, null); }
        void IFormControl.Borrar(object sender, ExecutedRoutedEventArgs e)    { }
        void IFormControl.Imprimir(object sender, ExecutedRoutedEventArgs e)  { this.BtnPdf_Click(sender, null); }
        void IFormControl.ExportarExcel(object sender, ExecutedRoutedEventArgs e) { }
        void IFormControl.ExportarXPS(object sender, ExecutedRoutedEventArgs e)   { }
        void IFormControl.ImprimirGrid(object sender, ExecutedRoutedEventArgs e)  { XamDataGridExtensores.ImprimirGrid(grdDeca, ""); }
        void IFormControl.IniciaDatos() { this.Buscar(); }
        void IFormControl.ControlActivado() { }
        public void OnClose() { }

        public ctlDeca()
        {
            InitializeComponent();
            // Default window is one month back to today, e.g. 15 March gives 15 February to 15
            // March.
            this.dtDesde.Value = DateTime.Today.AddMonths(-1);
            this.dtHasta.Value = DateTime.Today;
            // Queries only when nothing is bound yet, so a Loaded event after IniciaDatos has
            // filled the grid does not repeat the search.
            this.Loaded += (s, e) => { if (this.grdDeca.DataSource == null) this.Buscar(); };
        }

        private void Buscar()
        {
            try
            {
                // A date value that is not a DateTime becomes null through the as cast, and
                // results are capped at 2000 rows.
                var f = new BelteFen.DecaConsultaFiltroDto
                {
                    Desde = this.dtDesde.Value as DateTime?,
                    Hasta = this.dtHasta.Value as DateTime?,
                    Estado = ByteDe(this.cboEstado),
                    Estado_subida = ByteDe(this.cboSubida),
                    SerieTipoDoc = TagDe(this.cboTipo),
                    Maximo = 2000
                };
                // Any failure, including a bad combo tag, is shown as an error and leaves the
                // previous grid contents in place.
                this.grdDeca.DataSource = OAS.Uow.Deca.Consulta(f);
            }
            catch (Exception ex) { Dialogos.Error(ex, "DeCA"); }
        }

        /// <summary>
        /// Returns null when nothing is selected, the item is not a ComboBoxItem, or its Tag is
        /// missing or empty.
        /// </summary>
        private static string TagDe(ComboBox cbo)
        {
            var it = cbo.SelectedItem as ComboBoxItem;
            var t = it?.Tag as string;
            return string.IsNullOrEmpty(t) ? null : t;
        }
        private static byte? ByteDe(ComboBox cbo)
        {
            var t = TagDe(cbo);
            // byte.Parse throws on a non-numeric tag or one above 255, and Buscar's catch reports
            // it.
            return t == null ? (byte?)null : byte.Parse(t);
        }

        private BelteFen.V_DecaDto Seleccionado()
        {
            var r = grdDeca.ActiveRecord as DataRecord;
            var d = r?.DataItem as BelteFen.V_DecaDto;
            // Warns the user and returns null when no data row is active, so callers just stop.
            if (d == null) Dialogos.Aviso("Seleccione un DeCA de la lista.", "DeCA");
            return d;
        }

        private void BtnBuscar_Click(object sender, RoutedEventArgs e) { Buscar(); }

        private void BtnVer_Click(object sender, RoutedEventArgs e)
        {
            var d = Seleccionado();
            if (d == null) return;
            Model.DecaUI.VerModificar(d.Id);
            Buscar();
        }

        private void BtnPdf_Click(object sender, RoutedEventArgs e)
        {
            var d = Seleccionado();
            if (d != null) Model.DecaUI.AbrirPdf(d.Id);
        }

        private void BtnReintentar_Click(object sender, RoutedEventArgs e)
        {
            var d = Seleccionado();
            if (d == null) return;
            Model.DecaUI.ReintentarSubida(d.Id);
            Buscar();
        }

        private void BtnAnular_Click(object sender, RoutedEventArgs e)
        {
            var d = Seleccionado();
            if (d == null) return;
            // Copies the row's id, number and current state into the annul request.
            Model.DecaUI.Anular(new BelteFen.DecaEstadoDto { Id = d.Id, Numero_deca = d.Numero_deca, Estado = d.Estado });
            Buscar();
        }
    }
}
