/*
 * Searches stock movements by lot, EMCS code or label lot, lists them in xamDataGrid1, and traces
 * the selected movement through its related movements, either toward its origin or toward its
 * destination. The searches and traces are done by a TrazabilidadModel. Its ListMovimientos tree
 * and document lists are bound to TreeViewTrazabilidad and the results grids. Shortcut actions,
 * printing and Excel export read whichever grid row or tree node is selected, so what they act on
 * depends on the visible tab. The direction of the last trace is kept in Origen_true_destino_false
 * and passed to the printed report.
 */
using System;
using System.Windows;
using System.Windows.Input;
using System.Windows.Controls;
using System.Data;
using System.Runtime.InteropServices;

using GlobalesClientes;
using Infragistics.Windows.DataPresenter;
using Infragistics.Windows.Editors;
using System.Collections.Generic;
using Aplicacion.Model;
using Aplicacion.Extensions;
using System.Linq;
using CalreNix;
using Globales;
using BelteFen;

namespace Aplicacion.Views
{
    /// <summary>
    /// Lógica de interacción para ctlTrazabilidad.xaml
    /// </summary>
    public partial class ctlTrazabilidad : UserControl, IFormControlBarraPrincipal, IMenuAccesosDirectos
    {

        private string _menuName;

        /// <summary>
        /// Tracks screen state and menu security. Each change to MenuName is reported to it through
        /// EstadoCambiado.
        /// </summary>
        private FlagEstadoMantenimiento ESTADO = new FlagEstadoMantenimiento();

        /// <summary>
        /// Null until a trace runs. bottomUpButton_Click sets it to true (toward origin),
        /// topDownButton_Click sets it to false (toward destination), and Imprimir passes it to the
        /// report.
        /// </summary>
        public bool? Origen_true_destino_false;

        /// <summary>
        /// Owns the movement tree, the document lists bound to the results grids, and the cancel
        /// flag. OnClose sets it to null.
        /// </summary>
        private TrazabilidadModel Model = new TrazabilidadModel();

        public string MenuName
        {
            get { return _menuName; }
            // Setting the name always notifies ESTADO, even when the value is unchanged.
            set
            {
                _menuName = value;
                ESTADO.EstadoCambiado();
            }
        }
        /// <summary>
        /// Stores the menu name through the property, so ESTADO is notified, and then applies
        /// security for that menu.
        /// </summary>
        public void AplicaSeguridad(string menuName)
        {
            MenuName = menuName;
            ESTADO.AplicaSeguridad(menuName);
        }

        /// <summary>
        /// Without a lot the control just opens empty. With a lot it fills the lot box, sets the
        /// level limit to 10 and searches at once.
        /// </summary>
        public ctlTrazabilidad(string lote = null)
        {
            InitializeComponent();

            // The early return skips setting txtMaxNiveles, so an empty-lot start keeps the
            // editor's initial value.
            if (string.IsNullOrEmpty(lote))
                return;

            txtLote.Text = lote;
            txtMaxNiveles.Value = 10;
            Buscar();
        }

        #region Implementación de interfaz IMenuAccesosDirectos

        /// <summary>
        /// Devolvemos el tipo de pantalla que creamos para el tema de accesos directos
        /// </summary>
        public ControlAccesoDirectoEnum TipoPantallaAccesosDirectos
        {
            get { return ControlAccesoDirectoEnum.Trazabilidad; }
        }

        /// <summary>
        /// Centralizamos el paso de parámetro hacia alguna funcionalidad
        /// </summary>
        /// <param name="tipoAccion">Tipo de acción del acceso directo</param>
        public void GetAction(OpcionAccesoDirectoEnum tipoAccion)
        {
            // Builds a filter from the current selection and forwards it only when the field that
            // action needs is filled. Any other action, or a selection that yields nothing, does
            // nothing.
            var parametrosReady = false;
            FiltroAccesoDirecto filtro = null;

            switch (tipoAccion)
            {
                case OpcionAccesoDirectoEnum.VerDetalleDocumento:
                case OpcionAccesoDirectoEnum.VerDetalleDocumentoTabs:
                    filtro = GetVerDocumentoParametros();
                    // Document actions need SerieTipoDoc. The setters leave it empty when no
                    // usable row or node is selected.
                    parametrosReady = !string.IsNullOrEmpty(filtro.SerieTipoDoc);
                    break;
                case OpcionAccesoDirectoEnum.VerTrazabilidadLote:

                    filtro = GetTrazabilidadParametros();
                    // The lot action needs a lot, which only comes from a selected tree node.
                    parametrosReady = !string.IsNullOrEmpty(filtro.Lote);
                    break;
                default:
                    break;
            }

            if (parametrosReady)
            {
                OASView.principal.SetAction(tipoAccion, filtro);
            }
        }

        /// <summary>
        /// Reads the lot of the selected tree node, but only while the tree is visible. Otherwise
        /// it returns an empty filter, which GetAction then ignores.
        /// </summary>
        private FiltroAccesoDirecto GetTrazabilidadParametros()
        {

            FiltroAccesoDirecto filtro = new FiltroAccesoDirecto();

            MovimientoIterativo movimiento = new MovimientoIterativo();
            if (TreeViewTrazabilidad.IsVisible)
            {
                movimiento = TreeViewTrazabilidad.SelectedItem as MovimientoIterativo;
                if (movimiento != null)
                    filtro.Lote = movimiento.Lote;
            }
            if (TreeViewTrazabilidad.IsVisible)
            {
                movimiento = TreeViewTrazabilidad.SelectedItem as MovimientoIterativo;
                if (movimiento != null)
                    filtro.Lote = movimiento.Lote;
            }

            return filtro;
        }


        /// <summary>
        /// Chooses the source by tab. Tab 0 of TabControl1 is the movement search grid. On the
        /// trace tab, the tree is used when its tab is selected, and every other results tab reads
        /// DataGridDocumentos.
        /// </summary>
        private FiltroAccesoDirecto GetVerDocumentoParametros()
        {
            var filtro = new FiltroAccesoDirecto();

            if (TabControl1.SelectedIndex == 0)
            {
                //Es el grid principal
                setDatosFiltroFromGridPrincipal(filtro);

            }
            else
            {
                //Estamos en trazabilidad
                if (tabControlResultados.SelectedItem == tabTreeView)
                {
                    //Treeview
                    setDatosFiltroFromTreeView(filtro);
                }
                else
                {
                    //Grids de resultados
                    setDatosFiltroFromGridDocumentos(filtro);
                }
            }                

            return filtro;

        }

        /// <summary>
        /// Each guard returns with the filter untouched, so a missing or non-movement row leaves
        /// SerieTipoDoc empty.
        /// </summary>
        private void setDatosFiltroFromGridPrincipal(FiltroAccesoDirecto filtro)
        {
            if (xamDataGrid1.ActiveRecord == null)
                return;

            var record = xamDataGrid1.ActiveRecord as DataRecord;
            if (record == null)
                return;

            var data = record.DataItem as V_Movimientos;
            if (data == null)
                return;

            filtro.SerieTipoDoc = data.SerieTipoDoc;
            filtro.Serie = data.Serie_tipo_mov;
            // A null movement number becomes 0. Serie is taken from Serie_tipo_mov.
            filtro.Numero = data.Num_movimiento.GetValueOrDefault(0);
        }

        private void setDatosFiltroFromGridDocumentos(FiltroAccesoDirecto filtro)
        {
            if (DataGridDocumentos.ActiveRecord == null)
                return;

            var record = DataGridDocumentos.ActiveRecord as DataRecord;
            if (record == null)
                return;

            var data = record.DataItem as Dto_documento_info;
            if (data == null)
                return;

            filtro.SerieTipoDoc = data.SerieTipoDoc;
            filtro.Serie = data.Serie;
            // A null document number becomes 0, as in the main grid.
            filtro.Numero = data.Numero.GetValueOrDefault(0);
        } 

        private void setDatosFiltroFromTreeView(FiltroAccesoDirecto filtro)
        {
            this.setDatosFiltroFromTreeView(this.TreeViewTrazabilidad, filtro);
        }

        /// <summary>
        /// Copies document type, series and number from the selected node when it is a
        /// MovimientoIterativo. Otherwise the filter is left as it was.
        /// </summary>
        private void setDatosFiltroFromTreeView(TreeView selectedTree, FiltroAccesoDirecto filtro) 
        {
			if (selectedTree.SelectedItem == null)
				return;

			var movimiento = selectedTree.SelectedItem as MovimientoIterativo;
			if (movimiento == null)
				return;

			filtro.SerieTipoDoc = movimiento.SerieTipoDoc;
			filtro.Serie = movimiento.serie_tipo_mov;
			filtro.Numero = movimiento.Num_movimiento;
		}

        #endregion

        //Metodos de IForm
        public void Guardar(object sender, ExecutedRoutedEventArgs e)
        {
            
        }

        public void Cancelar(object sender, ExecutedRoutedEventArgs e)
        {
                        
        }

        public void Nuevo(object sender, ExecutedRoutedEventArgs e)
        {
            
        }

        public void Duplicar(object sender, ExecutedRoutedEventArgs e)
        {
            
        }

        public void Editar(object sender, ExecutedRoutedEventArgs e)
        {
            
        }
        public void Borrar(object sender, ExecutedRoutedEventArgs e)
        {
            
        }

        /// <summary>
        /// Flattens the current trace tree into a DSTrazabilidad dataset, numbering from 0, then
        /// prints it with the direction of the last trace.
        /// </summary>
        public void Imprimir(object sender, ExecutedRoutedEventArgs e)
        {
            var ds = new Aplicacion.DataSets.DSTrazabilidad();
            // Uses the tree last loaded by a trace. If none has run since the lists were cleared,
            // the dataset stays empty.
            this.llamadaRecursiva(Model.ListMovimientos.ToList(), ds, 0);
            var informe = new Impresion.ImpresionTrazabilidad();
            informe.ImprimirTrazabilidad(ds, this.Origen_true_destino_false);
        }

        //Esta es la función que rellena el DataSet para los informes de trazabilidad, se trata de un método recursivo para coger los valores de cada movimiento y sus movimientos hijos.
        public void llamadaRecursiva(List<MovimientoIterativo> lista, Aplicacion.DataSets.DSTrazabilidad ds, int contador)
        {
            //Recorremos la lista para rellenar el DataSet con los valores de dicha lista.
            foreach (var item in lista)
            {
                // Writes one row per movement in depth-first order: the parent first, then its
                // whole subtree, then the next sibling.
                var fila = ds.Trazabilidad.NewRow();
                // contador is passed by value, so after the recursion the parent catches up by the
                // number of rows its subtree added. For example, a first item with two children
                // gets 1, the children get 2 and 3, the count jumps from 1 to 3, and the next
                // sibling gets 4.
                contador++;
                
                fila["Contador"] = contador;
                fila["Nivel"] = item.Nivel;
                fila["Texto_linea1"] = item.DescripcionReport;
                fila["Visible"] = true;
                fila["Fecha"] = item.Fecha;
                fila["Serie_tipo_doc"] = item.SerieTipoDoc;
                fila["Desc_serie_tipo_doc"] = Funciones.SerieTipoDocGetDescripcion(item.SerieTipoDoc);
                fila["Serie"] = item.serie_tipo_mov;
                fila["Numero"] = item.Num_movimiento;
                fila["Lote"] = item.Lote;
                fila["Fk_almacen"] = item.Fk_almacen;
                fila["Fk_articulo"] = item.Fk_articulo;
                fila["Desc_articulo"] = item.Articulo_descripcion;
                fila["Cantidad"] = item.Cantidad;
                // Price, Pmp and Pmp_lote are set only when they have a value. Otherwise the
                // column keeps its default.
                if (item.Precio.HasValue)
                    fila["Precio"] = item.Precio;
                if (item.Pmp.HasValue) 
                    fila["Pmp"] = item.Pmp;
                if (item.Pmp_lote.HasValue)
                    fila["Pmp_lote"] = item.Pmp_lote;
                ds.Trazabilidad.Rows.Add(fila);
                // The row count is taken after the parent row is added, so the difference below
                // counts only the descendants' rows.
                var filasAntes = ds.Trazabilidad.Rows.Count;
                //Llamamos recursivamente al método para que coja los datos de los hijos de los hijos y así sucesivamente.
                this.llamadaRecursiva(item.ListMovimientosHijos.ToList(), ds, contador);
                contador += ds.Trazabilidad.Rows.Count - filasAntes;
            }
        }
        public void ExportarExcel(object sender, ExecutedRoutedEventArgs e)
        {
            // Exports only results tab 1 (documents) or tab 2 (delivery-note lines). Any other tab
            // exports nothing.
            if (tabControlResultados.SelectedIndex == 1)
            {
                DataGridDocumentos.ExportaExcel(OAS.OpcionesExcel);
            }
            if (tabControlResultados.SelectedIndex == 2)
            {
                DataGridAlbaranesVentaLineas.ExportaExcel(OAS.OpcionesExcel);
            }
        }

        public void ExportarXPS(object sender, ExecutedRoutedEventArgs e)
        {
            
        }

        /// <summary>
        /// Same tab choice as ExportarExcel, printing the grid with an empty title.
        /// </summary>
        public void ImprimirGrid(object sender, ExecutedRoutedEventArgs e)
        {
            if (tabControlResultados.SelectedIndex == 1)
            {
                this.DataGridDocumentos.ImprimirGrid("");
            }
            if (tabControlResultados.SelectedIndex == 2)
            {
                this.DataGridAlbaranesVentaLineas.ImprimirGrid("");
            }
        }

        public void IniciaDatos()
        {

        }

        public void ConfiguraBarraHerramientas()
        {
            MyAppCommands.ConfiguraBarraHerramientas(this);
        }

        public void ControlActivado()
        {
            // Passes false for all six flags of the main toolbar each time this control is
            // activated.
            OAS.BotonesBarraPrincipal(false, false, false, false, false, false);
        }

        public void OnClose()
        {
            // The model is released first and then dropped. The Model != null checks in the trace
            // handlers rely on this.
            this.Model.OnClose();
            Model = null;
        }
        //EVENTOS

        private void txtLote_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Return || e.Key == Key.Return)
                this.Buscar();
        }

        private void btnBuscar_Click(object sender, RoutedEventArgs e)
        {
            Buscar();
        }

        /// <summary>
        /// Results from every filled criterion are appended into one list. In practice only one is
        /// filled, because the TextChanged handlers clear the others.
        /// </summary>
        private void Buscar()
        {
            var movimientos = new List<V_Movimientos>();
            //Limpiamos el arbol y el grid de documentos por si se están mostrando.
            this.TreeViewTrazabilidad.DataContext = null;
            this.TreeViewTrazabilidad.DataContext = null;
            if (txtLote.Text.HasValue())
            {
                movimientos.AddRange(Model.GetMovimientosEntradaByLote(this.txtLote.Text));
            }
            if (txtEmcs.Text.HasValue())
            {
                movimientos.AddRange(Model.GetMovimientosEntradaByEmcs(this.txtEmcs.Text));
            }
            if (txtLoteEtiqueta.Text.HasValue())
            {
                // Only the label lot is trimmed. The lot and EMCS texts are passed as typed.
                movimientos.AddRange(Model.GetMovimientosEntradaByLoteEtiqueta(this.txtLoteEtiqueta.Text.Trim()));
            }

            // Setting null first makes the grid rebind even if it held a list before.
            xamDataGrid1.DataContext = null;
            xamDataGrid1.DataContext = movimientos;
        }

        private void bottomUpButton_Click(object sender, RoutedEventArgs e)
        {
            // The cancel flag is cleared at the start of each trace, and btnCancelar_click sets
            // it.
            Model.FLAG_CANCELAR = false;
            var maxNiveles = this.getMaxNiveles();
            TreeViewTrazabilidad.DataContext = null;

            // The tree is already cleared, so when there is no selected movement the tree stays
            // empty and nothing else changes.
            if (xamDataGrid1.ActiveRecord == null)
                return;

            var record = xamDataGrid1.ActiveRecord as DataRecord;
            if (record == null)
                return;

            var data = (V_Movimientos)record.DataItem;
            if (data == null)
                return;

            //Limpiamos las listas de movimientos y documentos
            this.Model.ListMovimientos.Clear();
            // The lists are cleared and rebound before the trace, so the tree and grids show the
            // new results as the model fills them.
            this.Model.ListaSerieNumeroParaGrids.Clear();

            //Reenlazamos las listas
            this.DataGridDocumentos.DataContext = this.Model.ListaSerieNumeroParaGrids;
            // ListaSerieNumeroLineaParaGrids is rebound here without being cleared.
            this.DataGridAlbaranesVentaLineas.DataContext = this.Model.ListaSerieNumeroLineaParaGrids;
            this.TreeViewTrazabilidad.DataContext = this.Model.ListMovimientos;

            //Necesitamos realizar un Refresh de los DataContext de los grids de resultados. Nos posicionamos en el tab de resultados de la trazabilidad
            //Y daremos tiempo de que se realice el refresh.
            Funciones.DoEvents();
            // DoEvents lets the cleared bindings refresh before switching to the results tab and
            // starting the trace.
            this.TabControl1.SelectedIndex = 1;

            this.grpTrazabilidad.Header = "Trazabilidad hacia origen  (En rojo SALIDAS - En negro ENTRADAS)";
            // Marks the trace as toward origin for Imprimir.
            this.Origen_true_destino_false = true;
            // The true argument and the no-prices checkbox value are passed straight through to
            // the model.
            Model.GetMovimientosIterativosBottomUp(data.Id, maxNiveles, true, chkNoMostrarPrecios.IsChecked.ToBool());

            // After the trace the tree is rebound, unless Model has been set to null by OnClose by
            // then.
            if (Model != null)
            {
                this.TreeViewTrazabilidad.DataContext = this.Model.ListMovimientos;
            }
        }

        /// <summary>
        /// Mirrors bottomUpButton_Click, except that it traces toward destination, sets the
        /// direction flag to false, and calls the model with two extra null arguments.
        /// </summary>
        private void topDownButton_Click(object sender, RoutedEventArgs e)
        {
            Model.FLAG_CANCELAR = false;
            var maxNiveles = this.getMaxNiveles();
            TreeViewTrazabilidad.DataContext = null;
            if (xamDataGrid1.ActiveRecord == null)
                return;

            var record = xamDataGrid1.ActiveRecord as DataRecord;
            if (record == null)
                return;

            var data = (V_Movimientos)record.DataItem;
            if (data == null)
                return;

            //Limpiamos las listas de movimientos y documentos.
            this.Model.ListMovimientos.Clear();
            this.Model.ListaSerieNumeroParaGrids.Clear();

            //Reenlazamos las listas
            this.DataGridDocumentos.DataContext = this.Model.ListaSerieNumeroParaGrids;
            this.DataGridAlbaranesVentaLineas.DataContext = this.Model.ListaSerieNumeroLineaParaGrids;
            this.TreeViewTrazabilidad.DataContext = this.Model.ListMovimientos;

            //Necesitamos realizar un Refresh de los DataContext de los grids de resultados. Nos posicionamos en el tab de resultados de la trazabilidad
            //Y daremos tiempo de que se realice el refresh.
            Funciones.DoEvents();
            this.TabControl1.SelectedIndex = 1;

            this.grpTrazabilidad.Header = "Trazabilidad hacia destino  (En rojo SALIDAS - En negro ENTRADAS)";
            // Marks the trace as toward destination, so Imprimir passes false.
            this.Origen_true_destino_false = false;

            //Necesitamos realizar un Refresh de los DataContext de los grids de resultados. Nos posicionamos en el tab de resultados de la trazabilidad
            //Y daremos tiempo de que se realice el refresh.
            Funciones.DoEvents();
            // Same arguments as the bottom-up trace, plus two nulls.
            Model.GetMovimientosIterativosTopDown(data.Id, maxNiveles, true, chkNoMostrarPrecios.IsChecked.ToBool(), null, null);

            if (Model != null)
            {
                this.TreeViewTrazabilidad.DataContext = this.Model.ListMovimientos;
            }
        }

        private int getMaxNiveles()
        {
            // Returns 0 unless the editor holds a boxed int. For example, a value of 10 gives 10,
            // while null, DBNull or a value of any other type gives 0.
            return txtMaxNiveles.Value == null || txtMaxNiveles.Value == DBNull.Value || !(txtMaxNiveles.Value is int) ? 0 : (int)txtMaxNiveles.Value;
        }


        private void Button_Click(object sender, RoutedEventArgs e)
        {
            // Returns to tab 0, the movement search grid.
            this.TabControl1.SelectedIndex = 0;    
        }

        private void BtnLotes_OnClick(object sender, RoutedEventArgs e)
        {
            frmConsulta f = new frmConsulta();
            string[] s;
            // The lookup returns the chosen row's values in column order, so index 2 is the Lote
            // column (Fk_articulo is 0, Desc_articulo is 1).
            s = f.consulta(new string[] { "Fk_articulo", "Desc_articulo", "Lote", "Lote_etiqueta", "Fecha_lote", "Anada" }, new string[] { "Artículo", "Descripción", "Lote", "Lote etiqueta", "Fecha lote", "Añada" }, "V_Lotes", "");
            txtLote.Text = s[2];
            Buscar();
        }

        public void InformeTrazabilidadOrigenesEntradasSalidas(string articulo, string lote, Guid? id, decimal? cantidadMinimaPrimerasEntradas, DateTime? fechaMinimaPrimerasEntradas)
        {
            // Uses the same level limit as the interactive traces.
            var maxNiveles = this.getMaxNiveles();
            Model.InformeTrazabilidadOrigenesEntradasSalidas(articulo, lote, id, cantidadMinimaPrimerasEntradas, fechaMinimaPrimerasEntradas, maxNiveles);
        }

        private void btnInformeTrazabilidad_Click(object sender, RoutedEventArgs e)
        {
            var record = xamDataGrid1.ActiveRecord as DataRecord;
            if (record == null) return;
            var data = (V_Movimientos)record.DataItem;
            if (data == null) return;

            // The minimum quantity and date are optional. Empty editors are converted to null
            // before reaching the model.
            this.InformeTrazabilidadOrigenesEntradasSalidas(data.Articulo, data.Lote, data.Id, dblCantidadMinimaEntradas.Value.ToDecimalNullable(), dtFechaMinimaEntradas.Value.ToDateTimeNullable());
        }

        private void TxtLote_TextChanged(object sender, TextChangedEventArgs e)
        {
            // Filling the lot clears the EMCS and label-lot boxes, so a search uses one criterion.
            // The other two handlers do the same for their fields.
            if (txtLote.Text.HasValue())
            {
                this.txtEmcs.Text = "";
                this.txtLoteEtiqueta.Text = "";
            }
        }

        private void TxtEmcs_TextChanged(object sender, TextChangedEventArgs e)
        {
            if (txtEmcs.Text.HasValue())
            {
                this.txtLote.Text = "";
                this.txtLoteEtiqueta.Text = "";
            }
        }

        private void TxtLoteEtiqueta_TextChanged(object sender, TextChangedEventArgs e)
        {
            if (txtLoteEtiqueta.Text.HasValue())
            {
                this.txtLote.Text = "";
                this.txtEmcs.Text = "";
            }
        }

        private void btnCancelar_click(object sender, RoutedEventArgs e)
        {
            // Only raises the model's flag, and the model decides when to stop. Each new trace
            // clears the flag again.
            this.Model.FLAG_CANCELAR = true;
        }
    }
}
