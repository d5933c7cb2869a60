/*
 * Partial view logic for the production order (OP) control. It exports grid and catalogue data to
 * Excel files for Power BI, deletes palet labels, and signs orders with a password or a digital
 * tablet. It also adds a component with its lot to the active order outside the bill of materials,
 * and moves planning rows between groups with cut and paste. Most handlers read or change shared
 * state: the active order `_DatoActivo`, the entry buffer `LoteToAdd`, the planning list
 * `ListaPlanificacion` and the cut item `OpMemoria`. `btnCortar_Click` must run before
 * `brnPegar_Click`, because paste does nothing while `OpMemoria` is null.
 */
using CalreNix;
using BelteFen;
using Globales;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Data;
using System.ComponentModel;
using System.Windows.Threading;
using Infragistics.Windows.DataPresenter.Events;
using Infragistics.Controls.Grids;
using Infragistics.Windows.Controls;
using System.Windows.Controls.Primitives;
using Infragistics.Controls.Menus;
using BelteFen.ReferenciasExternas;
using Literal = Aplicacion.Extensions.LiteralManager;
using EasySII;

using CalreNix.Helper;
using Globales.Extensions;
using Aplicacion;
using Infragistics.Windows.DataPresenter;
using Aplicacion.Model;
using Aplicacion.Views;
using Infragistics.Controls.Grids.Primitives;
using ClosedXML.Excel;
using Aplicacion.Helpers;
using CalreNix.Aux;
using Aplicacion.Interfaces;
using System.Net.Mail;
using Mapster;

namespace Aplicacion
{
    public partial class ctlOps : System.Windows.Controls.UserControl, IOps, IMantenimientosPagFiltrado, IFormDatos, IFormControlBarraPrincipal, IFormControl, GlobalesClientes.IMenuAccesosDirectos, IBotonPowerBI, IFirmar, IFirmarDigitalmente, IExportarPdftoPath
    {
        /// <summary>
        /// Collects the Ids of the grid rows that are currently viewable, so only filtered rows
        /// count. It loads those V_Op rows and writes five Excel files under the application's Temp
        /// folder, then calls OAS.CargarBI with "Ops". With no viewable rows, the WHERE clause is
        /// left out and every V_Op row is exported. Two Ids a and b give the query "SELECT * FROM
        /// V_Op WHERE Id IN ('a','b')".
        /// </summary>
        public void PowerBI(object sender, ExecutedRoutedEventArgs e)
        {
            Condicion Filtro = new Condicion();
            Filtro.FechaInicio = this.BB.Filtro.FechaInicio;
            Filtro.FechaFin = this.BB.Filtro.FechaFin;


            #region ZONA OPS
            // OfType<DataRecord> skips records such as group-by rows, and OfType<V_Op> drops any
            // data item of another type.
            List<Guid> ids = xamDataGrid1.ViewableRecords
                .OfType<DataRecord>()
                .Select(dataRecord => dataRecord.DataItem)
                .OfType<V_Op>()
                .Select(x => x.Id)
                .ToList();

            // buscar lista seleccionada
            var dtOps = OAS.Uow.BasesDeDatos.GetDataSet("SELECT * FROM V_Op" +
                                                        (ids.Any() ? " WHERE Id IN (" +
                                                                     string.Join(",", ids.Select(x => $"'{x}'")) + ")" : ""));
            // Only the Ops and Personas datasets get an explicit table name. The articles and
            // grouping datasets keep the table name GetDataSet gives them.
            dtOps.Tables[0].TableName = "Ops";
            CreateExcelFile.CreateExcelDocument(dtOps, Globales.Funciones.PathAplicacion() + "Temp\\Ops.xlsx");

            CreateExcelFile.CreateExcelDocument(OAS.Uow.BasesDeDatos.GetDataSet("SELECT * FROM V_ArticulosNombre"), Globales.Funciones.PathAplicacion() + "Temp\\Articulos.xlsx");

            var dtPersonas = OAS.Uow.BasesDeDatos.GetDataSet("SELECT * FROM V_Personas");
            dtPersonas.Tables[0].TableName = "Personas";
            CreateExcelFile.CreateExcelDocument(dtPersonas, Globales.Funciones.PathAplicacion() + "Temp\\Personas.xlsx");

            CreateExcelFile.CreateExcelDocument(OAS.Uow.BasesDeDatos.GetDataSet("SELECT * FROM V_ArticulosAgrupaciones"), Globales.Funciones.PathAplicacion() + "Temp\\GruposArticulos.xlsx");
            CreateExcelFile.CreateExcelDocument(OAS.Uow.BasesDeDatos.GetDataSet("SELECT * FROM V_PersonasAgrupaciones"), Globales.Funciones.PathAplicacion() + "Temp\\GruposPersonas.xlsx");
            #endregion

            // Called only after all five files have been written.
            OAS.CargarBI("Ops");

        }

        /// <summary>
        /// A final close always counts as the last partial close, so the box is forced on and
        /// locked against change.
        /// </summary>
        private void optCierreFinal_Checked(object sender, RoutedEventArgs e)
        {
            chkUltimoCierreParcial.IsChecked = true;
            chkUltimoCierreParcial.IsEnabled = false;
        }

        /// <summary>
        /// Unlocks the box again but keeps whatever value the final-close option left in it.
        /// </summary>
        private void optCierreParcial_Checked(object sender, RoutedEventArgs e)
        {
            chkUltimoCierreParcial.IsEnabled = true;
        }

        /// <summary>
        /// Deletes the palet label of the clicked row. Holding Ctrl skips the confirmation dialog.
        /// The palet is removed from the local list only after the server update reports success,
        /// so on failure the row stays and the error message is shown.
        /// </summary>
        private void deleteEtiquetaPalet_Click(object sender, RoutedEventArgs e)
        {
            DataRecord selectedRecord = ((sender as FrameworkElement)?.DataContext) as DataRecord;
            if (selectedRecord != null)
            {
                bool preguntar = true;
                if (Keyboard.Modifiers == ModifierKeys.Control)
                {
                    preguntar = false;
                }

                if (preguntar && MessageBox.Show("¿Está seguro de eliminar la etiqueta de palet?", "Confirmación", MessageBoxButton.YesNo, MessageBoxImage.Question) == MessageBoxResult.No)
                {
                    return;
                }

                // The palet comes from the clicked row's record and is matched to the order by
                // SSCC. SingleOrDefault throws if two palets in the list share one SSCC.
                Palet slectedItem = (Palet)selectedRecord.DataItem;
                var itemToRemove = _DatoActivo.ListaPalets.SingleOrDefault(x => x.SSCC == slectedItem.SSCC);
                if (itemToRemove != null)
                {
                    itemToRemove.MarkAsDeleted();
                    ObjGlobal obj = servicio.ProxiUpdateObjetoGlobal(TipoObjeto.op_servicios, new ObjGlobal(itemToRemove));
                    if (!obj.Estado)
                    {
                        Literal.LiteralList.AddError(obj.Mensaje);
                        MyAppCommands.ShowAllMessages();
                        return;
                    }
                    _DatoActivo.ListaPalets.Remove(itemToRemove);
                    Literal.LiteralList.Add("Etiqueta eliminada correctamente");
                    MyAppCommands.ShowAllMessages();
                }
            }
        }
        /// <summary>
        /// Deletes every palet label after one confirmation. The loop walks a ToList copy because
        /// removing items from ListaPalets while enumerating it directly would throw. A failed
        /// update keeps that palet, queues its error and carries on with the rest. The success
        /// message is added and shown only when no update failed.
        /// </summary>
        private void btnBorrarEtiquetasPalet_Click(object sender, RoutedEventArgs e)
        {
            bool error = false;

            if (MessageBox.Show("¿Está seguro de eliminar todas las etiquetas?", "Confirmación", MessageBoxButton.YesNo, MessageBoxImage.Question) == MessageBoxResult.No)
            {
                return;
            }
            ObjGlobal obj = new ObjGlobal();
            foreach (Palet itemToRemove in _DatoActivo.ListaPalets.ToList())
            {
                itemToRemove.MarkAsDeleted();
                obj = servicio.ProxiUpdateObjetoGlobal(TipoObjeto.op_servicios, new ObjGlobal(itemToRemove));
                if (!obj.Estado)
                {
                    error = true;
                    Literal.LiteralList.AddError(obj.Mensaje);
                }
                else
                {
                    _DatoActivo.ListaPalets.Remove(itemToRemove);
                    Funciones.DoEvents();
                }
            }

            if (!error)
            {
                Literal.LiteralList.Add("Eliminadas correctamente");
                MyAppCommands.ShowMessages();
            }
        }

        /// <summary>
        /// Any exception thrown while sending the alert email for the active order is caught and
        /// discarded, so the user gets no feedback either way.
        /// </summary>
        private void BtnMailAlerta_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                OAS.emailSenderV2.EnviarCorreoAlertaOP(_DatoActivo);
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Delegates to the shared preselection removal routine with its flag set to true.
        /// </summary>
        private void btnBorrarPreseleccionLotesNoMatNiEno_Click(object sender, RoutedEventArgs e)
        {
            BorrarPreseleccionLotes(true);
        }

        /// <summary>
        /// Delegates to the shared preselection creation routine with its flag set to true.
        /// </summary>
        private void btnCrearPreseleccionLotesNoMatNiEno_Click(object sender, RoutedEventArgs e)
        {
            CrearPreseleccionLotes(true);
        }

        /// <summary>
        /// Copies the order quantity into Ref_numerica, cutting off the fraction through the int
        /// cast, so 12.7 becomes 12. A quantity of 0 is refused with a message and leaves
        /// Ref_numerica unchanged.
        /// </summary>
        private void btnRefrescaRefNumerica_Click(object sender, RoutedEventArgs e)
        {
            if (_DatoActivo.Cantidad == 0)
            {
                MessageBox.Show("La cantidad original es 0");
                return;
            }

            _DatoActivo.Ref_numerica = (int)_DatoActivo.Cantidad;
        }

        /// <summary>
        /// Asks for credentials through frmContraseñaControl and signs the documents returned by
        /// GetListSeriesNumeroSelecteds with that user's Id. The confirmation names the serie and
        /// number when there is one document, and the count otherwise. An exception from
        /// FirmasDocumentos.Firmar is turned into a false result carrying its message. A false
        /// result without an exception adds an empty error text.
        /// </summary>
        public void Firmar(object sender, ExecutedRoutedEventArgs e)
        {
            frmContraseñaControl frm = new frmContraseñaControl();
            UsuarioBeldeDexDto usuario = frm.SolicitarUsuarioBeldeDex();

            if (usuario.Id_usuario.HasValue())
            {
                var listado = GetListSeriesNumeroSelecteds();
                string documentos = $"{listado.Count()} documentos seleccionados";
                // The description string is built first, but an empty selection returns here
                // before it is used.
                if (listado.Any() == false)
                {
                    MessageBox.Show("Seleccione 1 documento para firmar");
                    return;
                }

                if (listado.Count() == 1)
                {
                    documentos = $"el documento {listado.First().Serie} - {listado.First().Numero}";
                }

                if (MessageBoxResult.Yes == MessageBox.Show("¿Esta seguro de firmar " + documentos + "?", "Confirmación", MessageBoxButton.YesNo, MessageBoxImage.Question))
                {
                    bool result;
                    string excepcion = "";
                    try
                    {
                        result = OAS.Uow.FirmasDocumentos.Firmar(usuario.Id_usuario, listado.ToList());
                    }
                    catch (Exception ex)
                    {
                        result = false;
                        excepcion = ex.Message;
                    }

                    if (result)
                    {
                        MessageBox.Show("Documento/s firmado/s correctamente.");
                    }
                    else
                    {
                        Literal.LiteralList.AddError(excepcion);
                        MyAppCommands.ShowAllMessages();
                    }
                }
            }
            else
            {
                MessageBox.Show("Usuario o contraseña incorrectos");
            }
        }

        /// <summary>
        /// Picks the documents to sign from the active tab. On tab index 1 it uses the order being
        /// edited, if it has a serie. On any other tab it uses the selected rows of the main grid.
        /// Grid rows with an empty serie or a number of 0 or less are skipped. Every entry is
        /// tagged with document type "OP".
        /// </summary>
        public List<SerieNumero> GetListSeriesNumeroSelecteds()
        {
            var listado = new List<SerieNumero>();
            if (TabGeneral.SelectedIndex == 1)
            {
                if (_DatoActivo.Fk_serie.HasValue())
                {
                    listado.Add(new SerieNumero { SerieTipoDoc = "OP", Serie = _DatoActivo.Fk_serie, Numero = _DatoActivo.Numero });
                }
            }
            else
            if (xamDataGrid1.SelectedItems.Count() > 0)
            {
                foreach (var rec in xamDataGrid1.SelectedItems.Records)
                {
                    if (rec is Infragistics.Windows.DataPresenter.DataRecord)
                    {
                        V_Op row = (rec as Infragistics.Windows.DataPresenter.DataRecord).DataItem as V_Op;
                        if (row.Fk_serie != "" && row.Numero > 0)
                        {
                            listado.Add(new SerieNumero { SerieTipoDoc = "OP", Serie = row.Fk_serie, Numero = row.Numero });
                        }
                    }
                }
            }
            return listado;
        }


        /// <summary>
        /// Shows the activated component's article in the quick article bar. Nothing happens when
        /// the active record is not a data record.
        /// </summary>
        private void DataGridComponentes_RecordActivated(object sender, RecordActivatedEventArgs e)
        {
            var item = (Op_Componentes)(((Infragistics.Windows.DataPresenter.DataPresenterBase)DataGridComponentes).ActiveRecord
                as DataRecord)?.DataItem;
            if (item != null)
            {
                OASView.SetArticuloEnBarraRapida(item.Fk_articulo_componente);
            }
        }
        /// <summary>
        /// Same behaviour for the component-lot grid. It returns early when the active record is
        /// not a DataRecord, for example a header or filter row.
        /// </summary>
        private void DataGridComponentesLotes_RecordActivated(object sender, RecordActivatedEventArgs e)
        {
            var activeRecord = ((Infragistics.Windows.DataPresenter.DataPresenterBase)DataGridComponentesLotes).ActiveRecord
                as DataRecord;
            if (activeRecord == null)
            {
                return;
            }
            Op_componentes_lotes item = (Op_componentes_lotes)activeRecord.DataItem;
            if (item != null)
            {
                OASView.SetArticuloEnBarraRapida(item.Fk_articulo_componente);
            }
        }

        /// <summary>
        /// Si se aprieta en un componente informado, se informa en la barra rápida artículo
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void DataGridCierre_RecordActivated(object sender, RecordActivatedEventArgs e)
        {
            // OAS.EsDataRecord is checked first, so a header or filter record never reaches the
            // cast below.
            if (OAS.EsDataRecord(DataGridCierre.ActiveRecord))
            {
                Op_componentes_lotes_real item = (Op_componentes_lotes_real)(((DataPresenterBase)DataGridCierre).ActiveRecord
                    as DataRecord)?.DataItem;
                if (item != null)
                {
                    OASView.SetArticuloEnBarraRapida(item.Fk_articulo_componente);
                }
            }
        }


        /// <summary>
        /// Opens tablet signing for the main grid's active row only, not the selection and not the
        /// detail tab. The row must be a data record, not the filter row, and its Id must be
        /// non-empty. The object returned by OAS.FirmaDigitalmenteDocumento is disposed straight
        /// away. In every other case the user is asked to select a row.
        /// </summary>
        public void FirmarDigitalmente(object sender, ExecutedRoutedEventArgs e)
        {
            if (xamDataGrid1.ActiveRecord is DataRecord && (xamDataGrid1.ActiveRecord is FilterRecord) == false)
            {
                V_Op selectedItem = (V_Op)((DataRecord)xamDataGrid1.ActiveRecord).DataItem;
                if (selectedItem.Id != Guid.Empty)
                {
                    OAS.FirmaDigitalmenteDocumento(true, "OP", selectedItem.Fk_serie, selectedItem.Numero, 0, "", "", null, null, null, null, true).Dispose();
                    return;
                }
            }
            MessageBox.Show("Seleccione una fila para firmar con la tableta digital.", "Firma digital", MessageBoxButton.OK, MessageBoxImage.Asterisk);
        }

        private void TabGroupPane_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {

        }

        /// <summary>
        /// Opens the temporary lot lookup, filtered by the current buffer warehouse, article and
        /// the order's centre, and copies the chosen lot into LoteToAdd. The result array is read
        /// by position: 1 article, 3 warehouse, 5 lot, 6 label lot, 9 date, and 7 quantity. The
        /// quantity is copied only when the Recuperar_cantidad_copage parameter is on.
        /// </summary>
        private void BtnAddLote_BuscarLote_Click(object sender, RoutedEventArgs e)
        {
            if (_DatoActivo == null)
            {
                Literal.LiteralList.AddError("Seleccione una op");
                MyAppCommands.ShowMessages();
                return;
            }
            frmConsulta Form = new frmConsulta();

            var datos = Form.ConsultaLoteTemporal(TipoSerie.op_servicios,
                                                  OAS.Usuari.Id_usuario,
                                                  LoteToAdd.Fk_almacen,
                                                  LoteToAdd.Fk_articulo_componente == null ? "" : LoteToAdd.Fk_articulo_componente,
                                                  _DatoActivo.Fk_centro,
                                                  false,
                                                  DateTime.Now);
            // A lookup with no article in position 1 is treated as cancelled, and the buffer is
            // left as it was.
            if (datos != null
                && datos.Any() && datos[1] != null && datos[1].ToString() != "")
            {
                // The warehouse is checked against the order's centre before any field is written.
                // A rejected lot therefore leaves LoteToAdd untouched.
                if (AlmacenDelCentroOp(datos[3].ToString(), "Añadir lote") == false)
                {
                    return;
                }
                LoteToAdd.Fk_almacen = datos[3].ToString();
                LoteToAdd.Lote = datos[5].ToString();
                LoteToAdd.Lote_etiqueta = datos[6].ToString();
                LoteToAdd.Fk_articulo_componente = datos[1].ToString();
                LoteToAdd.Fecha = datos[9].ToDateTimeNullable();
                if (OAS.ParametrosGenerales.Recuperar_cantidad_copage.ToBool())
                {
                    LoteToAdd.Cantidad = datos[7].ToDecimal();
                }
                Funciones.Tabula();
            }
        }
        /// <summary>
        /// Adding components is allowed only when the selected centre's
        /// habilitar_alta_componentes_op flag converts to true. A null selection disables the entry
        /// grid.
        /// </summary>
        private void CboCentro_SelectionChanged(object sender, Infragistics.Controls.Editors.SelectionChangedEventArgs e)
        {
            GridLoteToAdd.IsEnabled = ((CentrosDto)cboCentro.SelectedItem)?.habilitar_alta_componentes_op.ToBool() == true;
        }
        /// <summary>
        /// Adds the buffered component and lot to the active order as items outside the bill of
        /// materials. Checks run in this order: positive Orden, Orden unused, article not already a
        /// component, article exists, warehouse exists and belongs to the order's centre, quantity
        /// above zero. Each failure shows its message and returns before anything is added.
        /// </summary>
        private void BtnAddCompLot_Click(object sender, RoutedEventArgs e)
        {
            if (!LoteToAdd.Orden.HasValue || LoteToAdd.Orden <= 0)
            {
                MessageBox.Show("Número de orden incorrecto.", "Añadir lote", MessageBoxButton.OK, MessageBoxImage.Asterisk);
                return;
            }

            if (_DatoActivo.Op_Componentes.Any(x => x.Orden == LoteToAdd.Orden))
            {
                MessageBox.Show("Este número de orden ya existe en el escandallo actual.", "Añadir lote", MessageBoxButton.OK, MessageBoxImage.Asterisk);
                return;
            }

            if (_DatoActivo.Op_Componentes.Any(x => x.Fk_articulo_componente == LoteToAdd.Fk_articulo_componente))
            {
                MessageBox.Show("Este componente ya existe en el escandallo actual.", "Añadir lote", MessageBoxButton.OK, MessageBoxImage.Asterisk);
                return;
            }

            if (!(OAS.colArticulos.Exists(x => x.Codigo == LoteToAdd.Fk_articulo_componente)))
            {
                MessageBox.Show("Artículo inexistente.", "Añadir lote", MessageBoxButton.OK, MessageBoxImage.Asterisk);
                return;
            }

            if (!(OAS.colAlmacenes.Any(x => x.Codigo == LoteToAdd.Fk_almacen)))
            {
                MessageBox.Show("Almacén inexistente.", "Añadir lote", MessageBoxButton.OK, MessageBoxImage.Asterisk);
                return;
            }
            if (AlmacenDelCentroOp(LoteToAdd.Fk_almacen, "Añadir lote") == false)
            {
                return;
            }

            if (LoteToAdd.Cantidad <= 0)
            {
                MessageBox.Show("Cantidad incorrecta", "Añadir lote", MessageBoxButton.OK, MessageBoxImage.Asterisk);
                return;
            }

            var op_componentes = new Op_Componentes();
            op_componentes.Fk_op = _DatoActivo.Id;
            op_componentes.Id = Guid.NewGuid();
            op_componentes.Orden = LoteToAdd.Orden;
            op_componentes.Fk_articulo_componente = LoteToAdd.Fk_articulo_componente;
            op_componentes.Articulo = OAS.GetArticuloEntity(op_componentes.Fk_articulo_componente);
            op_componentes.Cantidad_unitaria = LoteToAdd.Cantidad;
            // The total quantity is the unit quantity times the order quantity, rounded by the
            // article's Redondeo setting. A unit of 0.25 on an order of 10 gives 2.5 before
            // rounding.
            op_componentes.Cantidad = OAS.RedondeaSegunConfArticulo(op_componentes.Articulo.Redondeo, (op_componentes.Cantidad_unitaria * _DatoActivo.Cantidad).ToDecimal());
            op_componentes.Fuera_escandallo = true;
            _DatoActivo.Op_Componentes.Add(op_componentes);

            // The lot row is linked to the new component through Fk_op_componentes. It repeats the
            // component's Orden and article and takes the component's full rounded quantity.
            var op_componentes_lotes = new Op_componentes_lotes();
            op_componentes_lotes.Id = Guid.NewGuid();
            op_componentes_lotes.Fk_op_componentes = op_componentes.Id;
            op_componentes_lotes.Orden = LoteToAdd.Orden;
            op_componentes_lotes.Fk_articulo_componente = LoteToAdd.Fk_articulo_componente;
            op_componentes_lotes.Articulo = OAS.GetArticuloEntity(op_componentes_lotes.Fk_articulo_componente);
            op_componentes_lotes.Fk_almacen = LoteToAdd.Fk_almacen;
            var AlmacenAux = OAS.Uow.Almacenes.Get(op_componentes_lotes.Fk_almacen);
            // When the warehouse lookup returns nothing, Almacene is left unset on the lot row.
            if (AlmacenAux != null)
            {
                op_componentes_lotes.Almacene = TypeAdapter.Adapt<Almacene>(AlmacenAux);
            }

            op_componentes_lotes.Lote = LoteToAdd.Lote;
            op_componentes_lotes.Fecha = LoteToAdd.Fecha;
            op_componentes_lotes.Cantidad = op_componentes.Cantidad.ToDecimal();
            op_componentes_lotes.Fk_op = _DatoActivo.Id;
            op_componentes_lotes.Lote_etiqueta = LoteToAdd.Lote_etiqueta;
            op_componentes_lotes.Fuera_escandallo = true;
            _DatoActivo.Op_componentes_lotes.Add(op_componentes_lotes);

            // Refreshes the bindings only after both the component list and the lot list hold the
            // new rows.
            RefrescaContextos();

            // Clears the buffer field by field so the next entry starts empty. The cleared fields
            // are Orden, quantity, article, warehouse, lot, label lot and date.
            LoteToAdd.Orden = null;
            LoteToAdd.Cantidad = 0;
            LoteToAdd.Fk_articulo_componente = null;
            LoteToAdd.Fk_almacen = null;
            LoteToAdd.Lote = null;
            LoteToAdd.Lote_etiqueta = null;
            LoteToAdd.Fecha = null;
            CrearOp();

            paneLotes.BringIntoView();

            MessageBox.Show("El componente-lote se ha añadido.", "Añadir componente-lote", MessageBoxButton.OK, MessageBoxImage.Asterisk);
        }

        /// <summary>
        /// Shows the notes of the sales order line linked to the active order through
        /// Fk_ped_venta_linea.
        /// </summary>
        private void BtnVerNotas_Click(object sender, RoutedEventArgs e)
        {
            frmVerNotas Form = new frmVerNotas();
            Form.Consulta(_DatoActivo.Fk_ped_venta_linea);
        }



        private void btnBuscarPlanificacion_Click(object sender, RoutedEventArgs e)
        {
            BuscarPlanificacion();
        }

        private void xtg_RecordUpdated(object sender, RecordUpdatedEventArgs e)
        {
        }

        /// <summary>
        /// Only an edit of Fecha_inicio calls PegarDondeToque for the edited planning item. Every
        /// cell edit re-sorts the tree grid, refreshes its layout and sets recycled container
        /// generation.
        /// </summary>
        private void xtg_CellUpdated(object sender, CellUpdatedEventArgs e)
        {
            if (e.Field.Name == "Fecha_inicio")
            {
                DTO_Op_planificacion item = e.Record.DataItem as Globales.DTO_Op_planificacion;
                PegarDondeToque(item);
            }
            RefrescaTreeGrid();
            xtg.UpdateLayout();
            xtg.FieldLayouts[0].DataPresenter.UpdateLayout();
            xtg.RecordContainerGenerationMode = ItemContainerGenerationMode.Recycle;
        }

        /// <summary>
        /// Replaces any existing sort on the tree grid's first field layout with a single ascending
        /// sort on Name, then reapplies it to the records.
        /// </summary>
        private void RefrescaTreeGrid()
        {
            Infragistics.Windows.DataPresenter.FieldSortDescription oSortFac = new Infragistics.Windows.DataPresenter.FieldSortDescription();

            oSortFac.Direction = System.ComponentModel.ListSortDirection.Ascending;
            oSortFac.FieldName = "Name";
            oSortFac.IsGroupBy = false;
            xtg.FieldLayouts[0].SortedFields.Clear();
            xtg.FieldLayouts[0].SortedFields.Add(oSortFac);

            xtg.Records.RefreshSort();
        }

        /// <summary>
        /// Moves the cut order (OpMemoria) under the node that LocalizaPadreDeLista returns for the
        /// selected row's ID. When that node already has children, the first child serves as the
        /// template for centre and machine. OpMemoria is not cleared afterwards, so a later paste
        /// moves the same order again.
        /// </summary>
        private void brnPegar_Click(object sender, RoutedEventArgs e)
        {
            var itemSelected = xtg.SelectedDataItem as DTO_Op_planificacion;
            if (itemSelected != null && OpMemoria != null)
            {
                var ItemToMove = LocalizaPadreDeLista(ListaPlanificacion, itemSelected.ID.ToLong());
                var ItemToMove_OpMemorizado = LocalizaPadreDeLista(ListaPlanificacion, OpMemoria.ID.ToLong());
                if (ItemToMove_OpMemorizado != null && ItemToMove != null)
                {
                    // When the target node has no children, the order keeps its centre, machine
                    // and dates and is only moved.
                    DTO_Op_planificacion ItemGrupo = ItemToMove.Children.FirstOrDefault();

                    // The order is removed from its source before being added to the target. If
                    // both are the same node, it ends up at the end of that node's children.
                    ItemToMove_OpMemorizado.Children.Remove(OpMemoria);
                    if (ItemGrupo != null)
                    {
                        OpMemoria.Fk_centro = ItemGrupo.Fk_centro;
                        OpMemoria.Desc_centro = ItemGrupo.Desc_centro;
                        OpMemoria.Fk_maquina = ItemGrupo.Fk_maquina;
                        OpMemoria.Desc_maquina = ItemGrupo.Desc_maquina;
                        // Dates are reset only when the order changes year-month-week group. A
                        // move inside the same week keeps its original start and end.
                        if (OpMemoria.AñoMesSemanaGrupo != ItemGrupo.AñoMesSemanaGrupo)
                        {
                            // Start and end are both set to the date computed from the group's
                            // AñoGrupo and SemanaNumero, so the moved order spans a single day.
                            OpMemoria.Fecha_inicio = Funciones.FirstDateOfWeekISO8601(ItemGrupo.AñoGrupo.ToInt(), ItemGrupo.SemanaNumero.ToInt());
                            OpMemoria.Fecha_fin = OpMemoria.Fecha_inicio;
                        }
                    }
                    ItemToMove.Children.Add(OpMemoria);
                }
            }
        }

        /// <summary>
        /// Cutting only remembers the selected planning row. Nothing moves until paste, and a later
        /// cut replaces the remembered row.
        /// </summary>
        private void btnCortar_Click(object sender, RoutedEventArgs e)
        {
            var itemSelected = xtg.SelectedDataItem as DTO_Op_planificacion;
            if (itemSelected != null)
            {
                OpMemoria = itemSelected;
            }
        }
    }
}
