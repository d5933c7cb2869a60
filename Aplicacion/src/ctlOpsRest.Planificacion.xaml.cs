/*
 * Handles the planning tab of the operations control. Planned orders sit in a week → centre →
 * machine tree, ListaPlanificacion, whose group nodes have Grupo 1, 2 or 3 and whose leaf orders
 * have no Grupo; the same orders also sit in a flat list, Presenter.ListaPlanificacionBruta, which
 * BuscarPlanificacion loads and the grids bind to. Cut stores a row in OpMemoria and paste moves
 * it under another branch. Activating a leaf row clones it into LineaPlanificacionActiva so a side
 * form can edit it, and accepting writes the edited fields back into the flat list as a new
 * object. PegarDondeToque re-places an order by its own week, centre and machine and then writes
 * the flat list to a JSON backup file, which RecuperarSiHayTemporal can restore and a successful
 * save deletes.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.IO;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Documents;
using System.Windows.Input;
using System.Windows.Media.Effects;
using BelteFen;
using Globales;
using Infragistics.Windows.DataPresenter;
using Infragistics.Windows.DataPresenter.Events;
using Infragistics.Windows.Editors;
using Aplicacion.Interfaces;
using Aplicacion.Model;
using Aplicacion.Presenters;

using GlobalesClientes;
namespace Aplicacion
{
    /// <summary>
    /// Interaction logic for ctlOpsRest.xaml
    /// </summary>
    public partial class ctlOpsRest : UserControl, IOps, IMantenimientosPagFiltrado, IFormDatos, IFormControlBarraPrincipal
    {
        /// <summary>
        /// Moves the order held in OpMemoria next to the selected row; btnCortar_Click must run
        /// first. Both nodes are found with LocalizaPadreDeLista: lineaActiva is the node whose
        /// Children hold the selected row, and destino is the node that holds OpMemoria now.
        /// Nothing happens when either is null, for example when a top-level week row is selected.
        /// </summary>
        private void brnPegar_Click(object sender, RoutedEventArgs e)
        {
            OpPlanificacionDto item = xtg.SelectedDataItem as OpPlanificacionDto;
            if (item != null)
            {
                OpPlanificacionDto lineaActiva = LocalizaPadreDeLista(ListaPlanificacion, item.ID.ToLong());
                OpPlanificacionDto destino = LocalizaPadreDeLista(ListaPlanificacion, OpMemoria.ID.ToLong());
                if (destino != null && lineaActiva != null)
                {
                    // The first child of the target node gives the centre, machine and week that
                    // the pasted order takes on. If the target has no children, OpMemoria keeps
                    // its own values.
                    OpPlanificacionDto centro_Maquinas = lineaActiva.Children.FirstOrDefault();

                    //Cambio de colección. Elimino de actual y luego añado a la nueva colección.
                    destino.Children.Remove(OpMemoria);
                    if (centro_Maquinas != null)
                    {
                        OpMemoria.Fk_centro  = centro_Maquinas.Fk_centro;
                        OpMemoria.Desc_centro = centro_Maquinas.Desc_centro;
                        OpMemoria.Fk_maquina = centro_Maquinas.Fk_maquina;
                        OpMemoria.Desc_maquina = centro_Maquinas.Desc_maquina;
                        // When the target belongs to a different year-month-week group, the dates
                        // are reset. Both start and end become the Monday of the ISO week taken
                        // from the target order's AñoGrupo and SemanaNumero.
                        if (OpMemoria.AñoMesSemanaGrupo != centro_Maquinas.AñoMesSemanaGrupo)
                        {
                            // For example, AñoGrupo 2019 with SemanaNumero 1 gives the Monday that
                            // opens ISO week 1 of 2019, which under ISO 8601 falls in the last
                            // days of 2018.
                            OpMemoria.Fecha_inicio = Funciones.FirstDateOfWeekISO8601(
                                            centro_Maquinas.AñoGrupo.ToInt(), centro_Maquinas.SemanaNumero.ToInt());
                            OpMemoria.Fecha_fin = OpMemoria.Fecha_inicio;
                        }
                    }
                    lineaActiva.Children.Add(OpMemoria);
                }
            }
        }

        private void btnCortar_Click(object sender, RoutedEventArgs e)
        {
            // SelectedDataItem is null when nothing is selected, and the cast gives null for any
            // other item type. In both cases the previous OpMemoria is kept.
            OpPlanificacionDto item = xtg.SelectedDataItem as OpPlanificacionDto;
            if (item != null)
            {
                // OpMemoria points to the same object that stays in the tree, so a later paste
                // moves that instance and does not duplicate it. Edits to the row made before the
                // paste are carried along.
                OpMemoria = item;  // copio toda la linea.
            }
        }

        /// <summary>
        /// Depth-first search below one node. A node's own Children are checked before the search
        /// goes down into them, so the nearest node that directly contains the id is returned, or
        /// null if none does. Every node reached must have a non-null Children collection.
        /// </summary>
        private OpPlanificacionDto LocalizaPadre(OpPlanificacionDto padre, long id)
        {
            if (padre.Children.Any(x => x.ID == id))
            {
                return padre;
            }
            else
            {
                foreach(OpPlanificacionDto hijo in padre.Children)
                {
                    OpPlanificacionDto encontrado = LocalizaPadre(hijo, id);
                    if (encontrado != null)
                        return encontrado;
                }
            }
            return null;
        }

        /// <summary>
        /// Searches the tree for the node whose direct Children contain the id, in depth-first
        /// order. An id is matched against an item itself only when that item is reached in the
        /// loop before its parent's Children check finds it. In practice that means top-level
        /// items: such a match returns null unless the item has Grupo 3, in which case the item
        /// itself is returned. The result is null when the id is not found anywhere. Unlike
        /// LocalizaPadre, nodes with null Children are skipped.
        /// </summary>
        private OpPlanificacionDto LocalizaPadreDeLista(ObservableCollection<OpPlanificacionDto> lista, long id)
        {
            foreach (OpPlanificacionDto item in lista)
            {
                //Si es un grupo 1 o 2, no quiero que me devuelva el padre para que no permita pegar aqui.
                if (item.ID == id)
                {
                    if (item.Grupo != 3)
                        return null;
                }
                if (item.ID == id)
                {
                    if (item.Grupo == 3)
                        return item;
                }
                if (item.Children != null)
                {
                    if (item.Children.Any(x => x.ID == id))
                    {
                        return item;
                    }
                    else
                    {
                        OpPlanificacionDto encontrado = LocalizaPadreDeLista(item.Children, id);
                        if (encontrado != null)
                            return encontrado;
                    }
                }
            }
            return null;
        }

        private void xtg_RecordActivated(object sender, RecordActivatedEventArgs e)
        {
            // Filter rows are DataRecords too, so they are excluded explicitly. Expandable field
            // records are not DataRecords and never get here.
            if (xtg.ActiveRecord is DataRecord && !(xtg.ActiveRecord is FilterRecord))
            {
                OpPlanificacionDto rowData = (OpPlanificacionDto)((xtg.ActiveRecord as DataRecord).DataItem);
                // Only leaf orders with a Serie_op value are loaded into the edit form; week,
                // centre and machine nodes all carry a Grupo value and are ignored.
                if (!rowData.Grupo.HasValue && rowData.Serie_op.HasValue())                 
                {
                    // Works on a clone, so edits in the side form leave the grid row untouched
                    // until Planif_btnAceptarCambios_Click copies them back.
                    Planif_CopiaLineaActiva(rowData, ref LineaPlanificacionActiva);
                    OASView.principal.ConsultaDirectaSetArticulo(rowData.Fk_articulo);
                }
            }
        }

        private void Planif_CopiaLineaActiva(OpPlanificacionDto origen, ref OpPlanificacionDto dest)
        {
            // Every caller passes the LineaPlanificacionActiva field by ref, so this assignment
            // has already replaced that field when the next two lines bind the forms to it. If
            // another variable were passed, the forms would bind to the old value.
            dest = Funciones.Clone<OpPlanificacionDto>(origen);
            grdCamposPlanificacionActiva.DataContext = LineaPlanificacionActiva;
            grdCamposPlanificacionConsultaActiva.DataContext = LineaPlanificacionActiva;  //(consulta planificación)
            // Lets the dispatcher process pending work so that both bound forms show the new row
            // straight away.
            Funciones.DoEvents();
        }

        private void RefrescaDescripciones()
        {
            
        }

        private void Planif_btnAceptarCambios_Click(object sender, RoutedEventArgs e)
        {
            // Nothing has been activated since the last accept, so there is nothing to write back.
            if (LineaPlanificacionActiva == null)
                return;

            //PASO1: Localizo el original y hago una copia
            OpPlanificacionDto original = Presenter.ListaPlanificacionBruta.Where(x => x.ID == LineaPlanificacionActiva.ID).FirstOrDefault();
            // The flat list entry is found by ID and cloned. Only the eight fields below are taken
            // from the edited line; every other field keeps the value from the list.
            OpPlanificacionDto original2 = Funciones.Clone<OpPlanificacionDto>(original);
            

            //PASO2: asigno los cambios a la copia, que sustituye al original en el grid
            original2.Fk_centro = LineaPlanificacionActiva.Fk_centro;
            original2.Fk_maquina = LineaPlanificacionActiva.Fk_maquina;
            original2.Fecha_inicio = LineaPlanificacionActiva.Fecha_inicio;
            original2.Fecha_fin = LineaPlanificacionActiva.Fecha_fin;
            original2.Orden = LineaPlanificacionActiva.Orden;
            original2.Cantidad_original_op = LineaPlanificacionActiva.Cantidad_original_op;
            original2.Observaciones = LineaPlanificacionActiva.Observaciones;
            original2.Notas_planificacion = LineaPlanificacionActiva.Notas_planificacion;

            // Replacing the object, rather than changing it in place, makes the grid drop the old
            // record and create a new one for original2.
            Presenter.ListaPlanificacionBruta.Remove(original);
            LineaPlanificacionActiva = null;
            Presenter.ListaPlanificacionBruta.Add(original2);
            ((DataGridPlanificacion).GetRecordFromDataItem(original2, true) as Record).RefreshSortPosition();
            // LineaPlanificacionActiva was set to null above, so this clears the edit form until
            // another row is activated.
            grdCamposPlanificacionActiva.DataContext = LineaPlanificacionActiva;
            RefrescaLayoutDatagridPlanificacion();
        }

        /// <summary>
        /// Re-files an order under the week, centre and machine named by its own fields, creating
        /// any group node that is missing. The order is first found in the tree through its current
        /// parent; if it has none, nothing is moved but the backup is still written.
        /// </summary>
        private void PegarDondeToque(OpPlanificacionDto item)
        {
            if (item == null)
            {
                MessageBox.Show("Seleccione un registro");
                return;
            }

            // Descriptions are looked up again from the centre and machine catalogs. A code that
            // is not in a catalog leaves a null description.
            item.Desc_centro = OAS.colCentros.FirstOrDefault(x => x.Codigo == item.Fk_centro)?.Descripcion;
            item.Desc_maquina = OAS.colMaquinas.FirstOrDefault(x => x.Codigo == item.Fk_maquina)?.Descripcion;
            OpPlanificacionDto loc_Padre = LocalizaPadreDeLista(ListaPlanificacion, item.ID.ToLong());
            if(loc_Padre != null)
            {
                //Carga Semana.
                OpPlanificacionDto loc_Semana = ListaPlanificacion.FirstOrDefault(x =>
                                x.Name == (item.AñoGrupo + " - S" + item.SemanaNumero + " - " + item.MesNombreGrupo));
                if (loc_Semana == null)
                {
                    loc_Semana = new OpPlanificacionDto();
                    loc_Semana.Children = new ObservableCollection<OpPlanificacionDto>();
                    // Id_planif is incremented before it is used, so each new group node gets the
                    // next unused number. If the counter stood at 40, a new week, centre and
                    // machine would get 41, 42 and 43.
                    Presenter.Id_planif++;
                    loc_Semana.ID = Presenter.Id_planif;
                    loc_Semana.Name = item.AñoGrupo + " - S" + item.SemanaNumero + " - " + item.MesNombreGrupo;
                    loc_Semana.Grupo = 1;
                    ListaPlanificacion.Add(loc_Semana);
                }

                if(loc_Semana != null)
                {
                    //Carga Centro.
                    OpPlanificacionDto loc_Centro = loc_Semana.Children.FirstOrDefault(x => x.Fk_centro == item.Fk_centro);
                    if (loc_Centro == null)
                    {
                        loc_Centro = new OpPlanificacionDto();
                        loc_Centro.Children = new ObservableCollection<OpPlanificacionDto>();
                        Presenter.Id_planif++;
                        loc_Centro.ID = Presenter.Id_planif;
                        loc_Centro.Fk_centro = item.Fk_centro;
                        loc_Centro.Desc_centro = item.Desc_centro;
                        loc_Centro.Name = item.Fk_centro + " - " + item.Desc_centro;
                        loc_Centro.Grupo = 2;
                        loc_Semana.Children.Add(loc_Centro);
                    }
                    if (loc_Centro != null)
                    {
                        //Carga máquinas
                        OpPlanificacionDto loc_Maquina = loc_Centro.Children.FirstOrDefault(x => x.Fk_maquina == item.Fk_maquina);
                        if (loc_Maquina == null)
                        {
                            loc_Maquina = new OpPlanificacionDto();
                            loc_Maquina.Children = new ObservableCollection<OpPlanificacionDto>();
                            Presenter.Id_planif++;
                            loc_Maquina.ID = Presenter.Id_planif;
                            // Orders without a machine code are grouped under one "Sin Máquina"
                            // node for each centre. That node's Fk_maquina holds the same blank
                            // value, so later orders with that value match it.
                            if (item.Fk_maquina.IsNullOrEmptyOrWhiteSpace())
                                loc_Maquina.Name = "Sin Máquina";
                            else
                                loc_Maquina.Name = "Máquina " + item.Fk_maquina + " - " + item.Desc_maquina;
                            loc_Maquina.Grupo = 3;
                            loc_Maquina.Fk_maquina = item.Fk_maquina;
                            loc_Centro.Children.Add(loc_Maquina);
                        }
                        if (loc_Maquina != null)
                        {
                            // Removes the order from its old parent by ID; the parent was found
                            // because one of its children has that ID.
                            loc_Padre.Children.Remove(loc_Padre.Children.FirstOrDefault(x => x.ID == item.ID));
                            if (!loc_Maquina.Children.Any(x => x.ID == item.ID)) //Esta comprobación se hace porque se lanza dos veces lo mismo
                            {
                                // Modificado is what btnGuardarTodo_planifClick filters on, so
                                // orders moved here are included in the next save.
                                item.AuditarModificado = true;
                                item.Modificado = true;
                                loc_Maquina.Children.Add(item);
                            }        
                        }                  
                    }
                }
            }
            // Writes the backup after every call, whether or not anything moved.
            GuardadoTemporal();
        }

        /// <summary>
        /// El borrado temporal se usa simplemente como backup por si el usuario se olvida de guardar definitivamente los cambios del planificador.
        /// </summary>
        private void GuardadoTemporal(bool borrarTemporal = false)
        {
            // With borrarTemporal the backup file is deleted if it exists. Otherwise
            // File.CreateText overwrites any earlier backup with the current flat list. The file
            // name is appended directly to PathAplicacion with no separator added.
            if (borrarTemporal)
            {
                if (File.Exists(Funciones.PathAplicacion() + "OpRest_planif_modif_temp.txt"))
                    File.Delete(Funciones.PathAplicacion() + "OpRest_planif_modif_temp.txt");
            }
            else
            {
                using (StreamWriter wo = File.CreateText(Funciones.PathAplicacion() + "OpRest_planif_modif_temp.txt")) // generate a file for writing data
                {
                    Newtonsoft.Json.JsonSerializer serializer = new Newtonsoft.Json.JsonSerializer();
                    PlanificacionTemporal planif = new PlanificacionTemporal();
                    // The flat list is what gets saved, not the tree ListaPlanificacion.
                    planif.ListaPlanificacion = Presenter.ListaPlanificacionBruta;
                    foreach (OpPlanificacionDto pla in planif.ListaPlanificacion)
                    {
                        // AuditarModificado stays false on every item after the backup;
                        // BuscarPlanificacion and RecuperarSiHayTemporal set it back to true.
                        pla.AuditarModificado = false;  //Al estar serializandolo no quiero estar metiendo errores de nullos.
                    }
                    serializer.Serialize(wo, planif);
                } 
            }
        }

        private void RecuperarSiHayTemporal()
        {
            // Asks at most once for each existing backup. Answering No deletes the file, so the
            // question is not asked again.
            if (File.Exists(Funciones.PathAplicacion() + "OpRest_planif_modif_temp.txt"))
            {
                Funciones.DoEvents();
                if (MessageBox.Show("Hay modificaciones que no se guardaron definitivamente la ultima vez.¿Quiere recuperarlas?",
                    "Recuperar cambios pendientes", MessageBoxButton.YesNo,
                    MessageBoxImage.Exclamation, MessageBoxResult.Yes) == MessageBoxResult.Yes)
                {
                    // open a reader
                    xtg.DataContext = null;
                    using (StreamReader wo = File.OpenText(Funciones.PathAplicacion() + "OpRest_planif_modif_temp.txt"))
                    {
                        Newtonsoft.Json.JsonSerializer serializer = new Newtonsoft.Json.JsonSerializer();
                        // The restored list replaces the presenter's flat list as a whole,
                        // including whatever Modificado values were serialized, so a later save
                        // sends the orders that had been marked.
                        PlanificacionTemporal planif = (PlanificacionTemporal)serializer.Deserialize(wo, typeof(PlanificacionTemporal));
                        Presenter.ListaPlanificacionBruta = planif.ListaPlanificacion;
                        foreach(OpPlanificacionDto pla in Presenter.ListaPlanificacionBruta)
                        {
                            pla.AuditarModificado = true;
                        }
                    }
                    // Setting DataContext to null first forces the grid to rebuild its records
                    // from the new list.
                    DataGridPlanificacion.DataContext = null;
                    DataGridPlanificacion.DataContext = Presenter.ListaPlanificacionBruta;
                    Funciones.DoEvents();
                }
                else
                {
                    File.Delete(Funciones.PathAplicacion() + "OpRest_planif_modif_temp.txt");
                }
            }
        }

        private void btnGuardarTodo_planifClick(object sender, RoutedEventArgs e)
        {
            if (MessageBox.Show("Esta acción actualizará las modificaciones realizadas a las Ops en la base de datos. ¿Quiere continuar?", "Confirmación",
                MessageBoxButton.YesNo, MessageBoxImage.Question) == MessageBoxResult.No)
                return;

            // Only the flat list is checked, and only items with Modificado set are sent.
            List<OpPlanificacionDto> listaModificados = Presenter.ListaPlanificacionBruta.Where(x => x.Modificado).ToList();
            ApiResp resp = OAS.Uow.Op.GuardarPlanificacion(listaModificados);
            if (!resp.Error)
            {
                MessageBox.Show("Ops modificadas correctamente. " +
                    "A continuación se actualizarán los registros desde el servidor.");
                // The backup is deleted only after the server accepts the save. The reload then
                // clears every Modificado flag.
                GuardadoTemporal(true);
                BuscarPlanificacion();
            }
            else
            {
                MensajesResp(resp);
                // A generic error is added only when MensajesResp left no messages, so the user
                // always sees at least one error.
                if (!Extensions.LiteralManager.HasErrors())
                {
                    Extensions.LiteralManager.LiteralList.AddError("No se han podido guardar las OP planificadas.");
                }
                MyAppCommands.ShowAllMessages();
            }
        }

        /// <summary>
        /// Walks the tree and collects the leaf orders (no Grupo) that have Modificado set; group
        /// nodes are searched recursively and are never added themselves. For example, a week
        /// holding one centre and one machine with two orders, one of them modified, returns a list
        /// of one. Group nodes must have non-null Children.
        /// </summary>
        private List<OpPlanificacionDto> GetListaModificados(List<OpPlanificacionDto> listaDto)
        {
            List<OpPlanificacionDto> lista = new List<OpPlanificacionDto>();

            foreach (OpPlanificacionDto plan in listaDto)
            {
                if (plan.Grupo.HasValue == false)
                {
                    if (plan.Modificado == true)
                        lista.Add(plan);
                }
                else
                    lista.AddRange(GetListaModificados(plan.Children.ToList()));
            }
            return lista;
        }

        private void xtg_MouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            // Toggles the active record and, through Expandir, every record below it.
            if (xtg.ActiveRecord is DataRecord && !(xtg.ActiveRecord is FilterRecord))
            {
                Expandir(xtg.ActiveRecord, !xtg.ActiveRecord.IsExpanded);
            }
        }

        /// <summary>
        /// Applies the same IsExpanded value to a record and, recursively, to its whole subtree. An
        /// ExpandableFieldRecord leads to its data records, and a DataRecord leads to its
        /// expandable field records. RefrescaTreeGrid runs once for each record visited, so a large
        /// subtree refreshes many times.
        /// </summary>
        private void Expandir(Record rec, bool expandir)
        {
            if (rec == null) return;
            rec.IsExpanded = expandir;

            if (rec is ExpandableFieldRecord)
            {
                foreach (Record hijo in (rec as ExpandableFieldRecord).ChildRecords)
                {
                    Expandir(hijo, expandir);
                }
            }
            if (rec is DataRecord)
            {
                foreach (ExpandableFieldRecord hijo in (rec as DataRecord).ChildRecords)
                {
                    Expandir(hijo, expandir);
                }
            }
            RefrescaTreeGrid();
        }

        /// <summary>
        /// Shows the week number GetISOWeek returns for several days on both sides of year
        /// boundaries. It is only a manual display and compares nothing.
        /// </summary>
        private void btnPrueba_Click(object sender, RoutedEventArgs e)
        {
            //Pruebas de semanaISO 8601

            DateTime dte1 = new DateTime(2018, 12, 31);
            DateTime dte2 = new DateTime(2022, 1, 1);

            MessageBox.Show($"31-12-2018  dia 31 en lunes. Es la semana : { Extensores.GetISOWeek(dte1) }" +
                $"\n30-12-2018  dia 30 en domingo. Es la semana : { Extensores.GetISOWeek(new DateTime(2018, 12, 30)) }" +
                $"\n01-01-2019  dia 1 en martes. Es la semana : { Extensores.GetISOWeek(new DateTime(2019, 1, 1)) }" +
                $"\n01-01-2022  dia 1 en sabado. Es la semana : { Extensores.GetISOWeek(dte2) }" +
                $"\n03-01-2022  dia 3 en lunes. Es la semana : { Extensores.GetISOWeek(new DateTime(2022, 1, 3)) }" +
                $"\n31-12-2021  dia 31 en viernes. Es la semana : { Extensores.GetISOWeek(new DateTime(2021, 12, 31)) }");

        }

        private void DataGridPlanifConsulta_RecordActivated(object sender, RecordActivatedEventArgs e)
        {
            // Works like xtg_RecordActivated, but for the query grid.
            if (DataGridPlanifConsulta.ActiveRecord is DataRecord && !(DataGridPlanifConsulta.ActiveRecord is FilterRecord))
            {
                OpPlanificacionDto rowData = (OpPlanificacionDto)(DataGridPlanifConsulta.ActiveRecord as DataRecord).DataItem;
                if (!rowData.Grupo.HasValue && rowData.Serie_op.HasValue())              
                {
                    Planif_CopiaLineaActiva(rowData, ref LineaPlanificacionActiva);
                    OASView.principal.ConsultaDirectaSetArticulo(rowData.Fk_articulo);
                }
            }
        }

        private void btnBuscarPlanificacionConsulta_Click(object sender, RoutedEventArgs e)
        {
            BuscarPlanificacionConsulta();
        }
        /// <summary>
        /// The query search filters only by year and centres; it ignores the date and week ranges
        /// that BuscarPlanificacion also sends.
        /// </summary>
        private void BuscarPlanificacionConsulta()
        {
            var condicion = new OpPlanificacionCondicionDto();
            if (lngAño_planif.Value != null)
                condicion.Año = Extensores.ToInt(lngAño_planif.Value);
            condicion.ListCentros = cboCentros_planif.SelectedItems.OfType<CentrosDto>().Select(x => x.Codigo).ToList();

            Presenter.GetDatosGridPlanificacion(condicion);
            // The stored date of the last query is copied into every row. It uses the same setting
            // as BuscarPlanificacion and is read after the presenter has reloaded the list.
            DateTime? fdt = Funciones.GetSetting("PC", "Op", "Planif_fecha_ultima_consulta", "").ToDateTimeNullable();
            foreach (OpPlanificacionDto op in Presenter.ListaPlanificacionBruta)
            {
                op.Aux_fecha_ultima_consulta = fdt;
                // Modificado is cleared, but AuditarModificado is not changed, unlike
                // BuscarPlanificacion.
                op.Modificado = false;
            }

            // Setting DataContext to null and back makes the grid reload even when the presenter
            // kept the same list instance.
            DataGridPlanifConsulta.DataContext = null;
            DataGridPlanifConsulta.DataContext = Presenter.ListaPlanificacionBruta;
            Funciones.DoEvents();
        }


        /// <summary>
        /// Reloads the editable planning grid using the year, date range, week range and selected
        /// centres. Empty editors leave their own conditions as set by the conversion helpers.
        /// </summary>
        private void BuscarPlanificacion()
        {
            var condicion = new OpPlanificacionCondicionDto();
            if (lngAño_planif.Value != null)
                condicion.Año = Extensores.ToInt(lngAño_planif.Value);

            condicion.FechaDesde = Extensores.ToDateTimeNullable(dteFechaDesde.Value);
            condicion.FechaHasta = Extensores.ToDateTimeNullable(dteFechaHasta.Value);
            condicion.SemanaDesde = Extensores.ToIntNullable(lngSemanaDesde_planif.Value);
            condicion.SemanaHasta = Extensores.ToIntNullable(lngSemanaHasta_planif.Value);
            condicion.ListCentros = cboCentros_planif.SelectedItems.OfType<CentrosDto>().Select(x => x.Codigo).ToList();

            Presenter.GetDatosGridPlanificacion(condicion);
            DateTime? fdt = Funciones.GetSetting("PC", "Op", "Planif_fecha_ultima_consulta", "").ToDateTimeNullable();
            foreach (OpPlanificacionDto op in Presenter.ListaPlanificacionBruta)
            {
                op.Aux_fecha_ultima_consulta = fdt;
                // Modificado is cleared on each row before AuditarModificado is switched back on.
                op.Modificado = false;
                op.AuditarModificado = true;
            }

            DataGridPlanificacion.DataContext = null;
            DataGridPlanificacion.DataContext = Presenter.ListaPlanificacionBruta;
            Funciones.DoEvents();
        }

        private void DataGridPlanifConsulta_MouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
        }
        
        private void cboFormato_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
        }

        private void DataGridPlanificacion_RecordActivated(object sender, RecordActivatedEventArgs e)
        {
            if (DataGridPlanificacion.ActiveRecord is DataRecord && !(DataGridPlanificacion.ActiveRecord is FilterRecord))
            {
                OpPlanificacionDto rowData = (OpPlanificacionDto)(DataGridPlanificacion.ActiveRecord as DataRecord).DataItem;
                // Loads the row into the edit form but, unlike the other two grids, does not
                // update the article in the principal view.
                if (!rowData.Grupo.HasValue && rowData.Serie_op.HasValue())
                {
                    Planif_CopiaLineaActiva(rowData, ref LineaPlanificacionActiva);
                }
            }
        }

        private void DataGridPlanificacion_CellUpdated(object sender, Infragistics.Windows.DataPresenter.Events.CellUpdatedEventArgs e)
        {
            // Each edited cell triggers a layout refresh of the planning grid.
            RefrescaLayoutDatagridPlanificacion();
        }
    }
}
