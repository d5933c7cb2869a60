/*
 * A toolbar that sits inside an extended Infragistics data grid, which it finds by walking up from
 * itself when it loads. From the toolbar the user can hide columns by label text, export or print
 * the grid, and change its font size, row highlighting, record numbering and summary position. It
 * also saves, loads, deletes and marks as favourite named layout configurations, restores the
 * original layout, prints labels for selected records, and builds a mailing or a Word merge sheet
 * with one row per person. Border_Loaded must run first: it sets DataGrid, hooks the person-column
 * watcher and fills the configuration list that the other handlers use. _posicionesAntesDeFiltrar
 * carries field positions from the first column search to the next clear.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Input;
using System.Windows.Markup;
using BelteFen;
using Aplicacion.Extensions;
using Globales;
using GlobalesClientes;
using Infragistics.Windows.DataPresenter;

namespace Aplicacion.Controls
{
   public partial class UCBarraDataGrid
   {
      /// <summary>
      /// Watches the grid's person-column property for changes, since that property raises no
      /// ordinary event. The descriptor is shared by every instance, but each toolbar subscribes on
      /// its own grid in Border_Loaded and unsubscribes in Border_Unloaded.
      /// </summary>
      private static readonly System.ComponentModel.DependencyPropertyDescriptor DescriptorColumnaPersona
         = System.ComponentModel.DependencyPropertyDescriptor.FromProperty(XamDataGridExtension.NombreColumnaPersonaProperty, typeof(XamDataGridExtension));

      /// <summary>
      /// Set only by Border_Loaded, so it is null until the control has loaded inside an extended
      /// grid. Several handlers dereference it without a check.
      /// </summary>
      private XamDataGridExtension DataGrid { get; set; }

      /// <summary>
      /// When not null, it replaces the grid's own effective name as the key under which
      /// configurations, favourites and label printing identify this panel.
      /// </summary>
      public string NombreEfectivoGrid { get; set; }


      public UCBarraDataGrid()
      {
         InitializeComponent();
      }

      /// <summary>
      /// Field positions keyed by field name, captured at the first non-blank column search and
      /// held through later searches. A blank search puts the fields back there and resets this to
      /// null, so null means there is nothing to restore.
      /// </summary>
      private Dictionary<string, FieldPosition> _posicionesAntesDeFiltrar;

      // Los tooltips de las acciones por persona. Si el grid no tiene columna de persona las acciones
      // se desactivan y el tooltip explica el motivo.
      private const string TooltipMailing
         = "Mailing: un correo a las personas del grid (y a sus contactos)";
      private const string TooltipCombinarWord
         = "Combinar Word: abre Word con una hoja de una fila por persona (contacto y dirección fiscal) con sus cantidades e importes sumados y sus precios medios, para hacer cartas o etiquetas";

      /// <summary>
      /// Emptying the text and then running the search takes the search's restore branch, which
      /// shows every column and returns the saved positions.
      /// </summary>
      private void btnLimpiarFiltro_Click(object sender, System.Windows.RoutedEventArgs e)
      {
         txtFiltro.Text = string.Empty;
         btnBuscarColumnas_Click(sender, e);
         EditarFiltro();
      }

      private void txtFiltro_PreviewKeyDown(object sender, System.Windows.Input.KeyEventArgs e)
      {
         // Only Enter is handled here; every other key reaches the editor as normal.
         if (e.Key != System.Windows.Input.Key.Return)
            return;

         // Marking the key handled stops Enter from going on to the editor's or the window's
         // default handling.
         e.Handled = true;

         // Ends edit mode and accepts the changes, so Text holds the typed value before the search
         // reads it.
         if (txtFiltro.IsInEditMode)
            txtFiltro.EndEditMode(true, true);

         btnBuscarColumnas_Click(sender, e);
         EditarFiltro();
      }

      /// <summary>
      /// Puts the filter box back into edit mode with the caret after the last character, so the
      /// user can refine the search. A null Text places the caret at 0.
      /// </summary>
      private void EditarFiltro()
      {
         txtFiltro.Focus();
         txtFiltro.StartEditMode();
         txtFiltro.SelectionStart = txtFiltro.Text?.Length ?? 0;
      }


      /// <summary>
      /// Splits the text on spaces and, for each word, makes visible every field in the first
      /// layout whose accent-stripped label (or name, when there is no label) contains the
      /// accent-stripped word. All other fields are collapsed. For example, "cant imp" leaves
      /// visible the fields whose labels contain "cant" or "imp", so several words widen the set of
      /// columns rather than narrow it.
      /// </summary>
      private void btnBuscarColumnas_Click(object sender, System.Windows.RoutedEventArgs e)
      {
         if (DataGrid == null)
            return;

         // Whitespace-only text counts as a clear: every field becomes visible again.
         if (string.IsNullOrWhiteSpace(txtFiltro.Text))
         {
            // Limpiar el filtro: restaura las columnas ocultas por el filtro y devuelve
            // los campos a su posición original.
            foreach (Field field in DataGrid.FieldLayouts[0].Fields)
               field.Visibility = System.Windows.Visibility.Visible;

            if (_posicionesAntesDeFiltrar != null)
            {
               foreach (Field field in DataGrid.FieldLayouts[0].Fields)
               {
                  // Fields that were not in the snapshot keep their current position.
                  if (_posicionesAntesDeFiltrar.TryGetValue(field.Name, out var posicion))
                     field.ActualPosition = posicion;
               }
               _posicionesAntesDeFiltrar = null;
            }
            return;
         }

         // Al filtrar se guarda la posición de cada campo para volver a ponerlo donde estaba
         // al limpiar el filtro.
         if (_posicionesAntesDeFiltrar == null)
         {
            // Taken only when no snapshot exists, so a second search in a row does not overwrite
            // the layout from before the first one.
            _posicionesAntesDeFiltrar = new Dictionary<string, FieldPosition>();
            foreach (Field field in DataGrid.FieldLayouts[0].Fields)
               _posicionesAntesDeFiltrar[field.Name] = field.ActualPosition;
         }

         var listNames = new List<string>();
         var words = txtFiltro.Text.Split(' ');
         for (int i = 0; i < words.Length; i++)
         {
            var palabra = words[i];
            var buscar = DataGrid.FieldLayouts[0].Fields.Where(x => Views.Modals.frmColumnChooser.SinAcentos(x.Label?.ToString() ?? x.Name).Contains(Views.Modals.frmColumnChooser.SinAcentos(palabra))).ToList();

            foreach (var field in buscar)
            {
               field.Visibility = System.Windows.Visibility.Visible;
            }

            listNames.AddRange(buscar.Select(x => x.Name));
         }

         // ToList fixes the set of fields before their visibility changes inside the loop.
         foreach (var field in DataGrid.FieldLayouts[0].Fields.Where(x => !listNames.Contains(x.Name)).ToList())
         {
            field.Visibility = System.Windows.Visibility.Collapsed;
         }
      }

      private void btnExportarExcel_Click(object sender, System.Windows.RoutedEventArgs e)
      {
         ExtensoresUtiles.ExportaExcel(DataGrid, OAS.OpcionesExcel);
      }

      private void btnImprimirGrid_Click(object sender, System.Windows.RoutedEventArgs e)
      {
         DataGrid.ImprimirGrid("");
      }

      /// <summary>
      /// Cambia la columna de persona del grid: refresca el tooltip y activo de los botones
      /// «Mailing» y «Combinar Word».
      /// </summary>
      private void ColumnaPersonaCambiada(object sender, EventArgs e)
      {
         ActualizaBotonesPersona();
      }

      /// <summary>
      /// Enables both per-person buttons only when a grid was found and it names a non-blank person
      /// column. The tooltip gives either the action or the reason it is disabled.
      /// </summary>
      private void ActualizaBotonesPersona()
      {
         var conPersona = DataGrid != null && !string.IsNullOrWhiteSpace(DataGrid.NombreColumnaPersona);
         btnMailing.IsEnabled = conPersona;
         btnCombinarWord.IsEnabled = conPersona;
         btnMailing.ToolTip = conPersona
            ? TooltipMailing
            : "Mailing: este grid no tiene columna de persona (en Estadísticas Grid, elige una consulta con cliente o marca «Persona» en «Agrupar por» y busca)";
         btnCombinarWord.ToolTip = conPersona
            ? TooltipCombinarWord
            : "Combinar Word: este grid no tiene columna de persona (en Estadísticas Grid, elige una consulta con cliente o marca «Persona» en «Agrupar por» y busca)";
      }

      /// <summary>
      /// Los registros del grid que pasan el filtro que tenga puesto.
      /// </summary>
      private List<DataRecord> RegistrosFiltrados()
      {
         // Takes the records the record manager reports as filtered in, dropping any without a
         // data item, so that grouping and reflection later always have an object to read.
         return DataGrid.RecordManager.GetFilteredInDataRecords().Where(r => r.DataItem != null).ToList();
      }

      private void btnMailing_Click(object sender, System.Windows.RoutedEventArgs e)
      {
         try
         {
            // Without a person column nothing happens; the button is normally disabled in that
            // case anyway.
            var campoPersona = DataGrid?.NombreColumnaPersona;
            if (string.IsNullOrWhiteSpace(campoPersona))
               return;

            // The window receives the filtered records and the name of the field that holds each
            // record's person. Show opens it without blocking this panel.
            var ventana = new Aplicacion.Views.frmEmailMasivo(RegistrosFiltrados(), campoPersona);
            ventana.Show();
         }
         catch (Exception ex)
         {
            System.Windows.MessageBox.Show("No se ha podido preparar el mailing:" +
               System.Environment.NewLine + System.Environment.NewLine + ex.Message,
               "Atención", System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Exclamation);
         }
      }

      /// <summary>
      /// Suma adds up a column's values per person. Cociente divides the per-person sum of one
      /// property by the per-person sum of another.
      /// </summary>
      private enum Agregado { Suma, Cociente }

      /// <summary>
      /// Numerador and Denominador are set only for Cociente columns; for Suma they stay null.
      /// </summary>
      private sealed class ColumnaCombinar
      {
         public Field Campo;
         public Agregado Agregado;
         public System.Reflection.PropertyInfo Numerador;
         public System.Reflection.PropertyInfo Denominador;
      }

      /// <summary>
      /// Las columnas visibles del grid que se agregan por persona: según el [ColumnaFormato] de la
      /// propiedad de la fila (cociente o suma) o, si no lo tiene, si el grid tiene un sumatorio de suma en ella.
      /// </summary>
      private List<ColumnaCombinar> ColumnasCombinar(Type tipoFila, string campoPersona)
      {
         // Visible fields other than the person column are taken in on-screen order, by row and
         // then by column. A field with [ColumnaFormato] on the row type's property is decided by
         // that attribute alone: a ratio if it has quotient parts, a sum if it is cumulative,
         // otherwise it is skipped. A field without the attribute is summed only if the grid
         // defines a Sum summary on it. A null row type sends every field to the summary check.
         var list = new List<ColumnaCombinar>();
         foreach (var f in DataGrid.FieldLayouts[0].Fields
            .Where(f => f.Visibility == (byte)System.Windows.Visibility.Visible && f.Name != campoPersona)
            .OrderBy(f => f.ActualPosition.Row).ThenBy(f => f.ActualPosition.Column))
         {
            if (tipoFila?.GetProperty(f.Name)?.GetCustomAttributes(typeof(BelteFen.ColumnaFormatoAttribute), true).FirstOrDefault() is BelteFen.ColumnaFormatoAttribute formato)
            {
               // PartesCociente must be a pair of property names. Anything else falls through to
               // the EsAcumulable check.
               if (formato.PartesCociente is (string numerador, string denominador))
               {
                  var propNumerador = tipoFila.GetProperty(numerador);
                  var propDenominador = tipoFila.GetProperty(denominador);
                  // If either named property is missing from the row type, the column is left out
                  // rather than summed.
                  if (propNumerador != null && propDenominador != null)
                     list.Add(new ColumnaCombinar { Campo = f, Agregado = Agregado.Cociente, Numerador = propNumerador, Denominador = propDenominador });
               }
               else if (formato.EsAcumulable)
                  list.Add(new ColumnaCombinar { Campo = f, Agregado = Agregado.Suma });
               // Skips the summary fallback, so an attributed field that is neither a ratio nor
               // cumulative never gets into the sheet through a grid summary.
               continue;
            }

            // Sin ColumnaFormato: confiar en los sumatorios del grid.
            if (DataGrid.FieldLayouts[0].SummaryDefinitions.Any(s => s.SourceFieldName == f.Name && s.Calculator == SummaryCalculator.Sum))
               list.Add(new ColumnaCombinar { Campo = f, Agregado = Agregado.Suma });
         }

         return list;
      }

      /// <summary>
      /// Null, DBNull and any value Convert.ToDecimal rejects all count as 0. A cell holding "abc"
      /// therefore adds nothing to a sum instead of stopping the export.
      /// </summary>
      private static decimal Numero(object valor)
      {
         if (valor == null || valor is DBNull)
            return 0;
         try { return Convert.ToDecimal(valor); }
         catch { return 0; }
      }

      private void btnCombinarWord_Click(object sender, System.Windows.RoutedEventArgs e)
      {
         // Builds a one-sheet DataSet with one row per person found in the filtered records. Each
         // row holds the person's contact data plus the aggregated columns, and the DataSet goes
         // to the Word merge export.
         var campo = DataGrid?.NombreColumnaPersona;
         if (string.IsNullOrWhiteSpace(campo))
            return;

         try
         {
            // The wait cursor is cleared in the finally block, including on the early return when
            // there are no records.
            Mouse.OverrideCursor = Cursors.Wait;

            var registros = RegistrosFiltrados();
            if (registros.Count == 0)
               return;

            // The row type is read from the first record's item and is used for every record when
            // the ratio properties are read.
            var columnas = ColumnasCombinar(registros[0].DataItem?.GetType(), campo);

            // Una fila por persona, en el orden en que aparece por primera vez en el grid.
            var grupos = registros
               .GroupBy(r => r.Cells[campo].Value?.ToString() ?? "")
               .Where(g => g.Key.Length > 0)
               .ToList();

            // Los datos de cada persona se piden por sus códigos; los que no se encuentren
            // solo llevan el código.
            var personas = OAS.Uow.V_PersonasShort.ParaCombinar(grupos.Select(g => g.Key).ToList())
               .ToDictionary(p => p.Codigo, StringComparer.OrdinalIgnoreCase);
            // The sheet's first columns are every public property of the person DTO, stored as
            // strings. A decimal column follows for each aggregated field, unless its name matches
            // a DTO property, in which case that string column is reused.
            var propiedades = typeof(BelteFen.PersonaCombinarWordDto).GetProperties().ToList();

            var tabla = new DataTable("Hoja1");
            foreach (var propiedad in propiedades)
               tabla.Columns.Add(propiedad.Name, typeof(string));
            foreach (var c in columnas)
            {
               if (!tabla.Columns.Contains(c.Campo.Name))
                  tabla.Columns.Add(c.Campo.Name, typeof(decimal));
            }

            foreach (var grupo in grupos)
            {
               var fila = tabla.NewRow();
               // Persons are looked up by the grouped code, ignoring case. A person the lookup
               // does not return gets a row holding only the code in the "Codigo" column.
               if (personas.TryGetValue(grupo.Key, out var persona))
               {
                  foreach (var propiedad in propiedades)
                     fila[propiedad.Name] = propiedad.GetValue(persona)?.ToString() ?? (object)DBNull.Value;
               }
               else
                  fila["Codigo"] = grupo.Key;

               foreach (var c in columnas)
               {
                  if (c.Agregado == Agregado.Suma)
                  {
                     // Adds up the cell values of the person's records, with unreadable values
                     // counted as 0 by Numero.
                     fila[c.Campo.Name] = grupo.Sum(r => Numero(r.Cells[c.Campo].Value));
                     continue;
                  }

                  // Cociente de las sumas, no la media de los valores de cada línea.
                  var totalPrecio = grupo.Sum(r => Numero(c.Numerador.GetValue(r.DataItem)));
                  // Both totals read the row properties named by the attribute, not the grid
                  // cells.
                  var totalCantidad = grupo.Sum(r => Numero(c.Denominador.GetValue(r.DataItem)));
                  // For example, records with numerator 10 and 30 and denominator 2 and 3 give 40
                  // / 5 = 8.0000, not the 7.5 mean of the per-record ratios. A zero total
                  // denominator leaves the cell empty (DBNull). Results are rounded to 4 decimals.
                  fila[c.Campo.Name] = totalCantidad == 0 ? (object)DBNull.Value : Math.Round(totalPrecio / totalCantidad, 4);
               }

               tabla.Rows.Add(fila);
            }

            var ds = new DataSet();
            ds.Tables.Add(tabla);
            // The export receives a DataSet holding the single table named "Hoja1".
            XamDataGridExtensores.ExportarCombinarWord(ds);
         }
         catch (Exception ex)
         {
            System.Windows.MessageBox.Show("No se ha podido preparar la combinación con Word:" +
               System.Environment.NewLine + System.Environment.NewLine + ex.Message,
               "Atención", System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Exclamation);
         }
         finally
         {
            Mouse.OverrideCursor = null;
         }
      }

      private void btnImprimirEtiquetas_Click(object sender, System.Windows.RoutedEventArgs e)
      {
         try
         {
            // Falls back to the nearest DataPresenterBase ancestor, which covers a grid that is
            // not the extended type.
            var grid = DataGrid ?? Globales.Funciones.FindParent<DataPresenterBase>(this);
            if (grid == null)
               return;

            // Labels are printed only for the records the user selected, not for the filtered set.
            var registros = grid.GetSelectedDataRecords();
            if (registros.Count == 0)
            {
               System.Windows.MessageBox.Show("Seleccione al menos un registro del grid para imprimir su etiqueta.", "Imprimir etiquetas", System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Information);
               return;
            }

            // The panel name is NombreEfectivoGrid if set, otherwise the name shown in the
            // configuration box. The default title and prefix come from the grid's surroundings in
            // the visual tree. The dialog is modal and owned by this control's window.
            var factura = new Aplicacion.Views.Modals.frmImprimirEtiquetasIdentificacion(registros, NombreEfectivoGrid ?? txtConfGridPanel.Text, GetDefaultLabelTitle(grid), GetDefaultLabelPrefix(grid))
            {
               Owner = System.Windows.Window.GetWindow(this)
            };
            factura.ShowDialog();
         }
         catch (Exception ex)
         {
            System.Windows.MessageBox.Show("Error al preparar la impresión de etiquetas:" +
               System.Environment.NewLine + System.Environment.NewLine + ex.Message,
               "Atención", System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Exclamation);
         }
      }

      /// <summary>
      /// Uses the header of the docking tab that contains the grid. If it is blank, the title is
      /// built from the type name of the containing UserControl with the first matching prefix
      /// removed, checked case-sensitively in the order ctl, frm, UC. For example, "frmClientes"
      /// becomes "CLIENTES", while a name that is only "UC" is kept whole. The result is trimmed
      /// and upper-cased.
      /// </summary>
      private static string GetDefaultLabelTitle(System.Windows.DependencyObject grid)
      {
         var tab = Globales.Funciones.FindParent<Infragistics.Windows.DockManager.ContentPane>(grid);
         var title = tab?.TabHeader?.ToString();
         if (string.IsNullOrWhiteSpace(title))
         {
            var panel = Globales.Funciones.FindParent<System.Windows.Controls.UserControl>(grid);
            title = panel?.GetType().Name ?? "";
            foreach (var prefix in new[] { "ctl", "frm", "UC" })
            {
               if (title.StartsWith(prefix) && title.Length > prefix.Length)
               {
                  title = title.Substring(prefix.Length);
                  break;
               }
            }
         }

         return (title ?? "").Trim().ToUpperInvariant();
      }

      /// <summary>
      /// Walks up the visual parents from the grid. The first one that implements
      /// IDocumentoConvertible supplies the prefix for its document type; with no such ancestor the
      /// prefix is empty.
      /// </summary>
      private static string GetDefaultLabelPrefix(System.Windows.DependencyObject grid)
      {
         for (var current = System.Windows.Media.VisualTreeHelper.GetParent(grid); current != null; current = System.Windows.Media.VisualTreeHelper.GetParent(current))
         {
            if (current is Aplicacion.Interfaces.IDocumentoConvertible documento)
               return Aplicacion.Model.IdentificationLabelPrinter.DefaultPrefix(documento.TipoDocumento);
         }

         return "";
      }

      /// <summary>
      /// Can run more than once, because WPF raises Loaded again each time the control is put back
      /// into a loaded tree. Any exception is caught and discarded, which can leave the remaining
      /// controls unfilled.
      /// </summary>
      private void Border_Loaded(object sender, System.Windows.RoutedEventArgs e)
      {
         try
         {
            DataGrid = Globales.Funciones.FindParent<XamDataGridExtension>(this);

            if (DataGrid != null)
            {
               // Cambiar la columna de persona del grid refresca los botones.
               DescriptorColumnaPersona.RemoveValueChanged(DataGrid, ColumnaPersonaCambiada);
               DescriptorColumnaPersona.AddValueChanged(DataGrid, ColumnaPersonaCambiada);
               ActualizaBotonesPersona();

               // This text is the key used to match saved configurations and favourites from here
               // on.
               txtConfGridPanel.Text = NombreEfectivoGrid ?? DataGrid.ObtenerNombreEfectivo();
               dblTamañoFuente.Value = DataGrid.FontSize;
               chkHighlightAlternateRecords.IsChecked = DataGrid.FieldLayoutSettings.HighlightAlternateRecords.GetValueOrDefault();

               //Posicion cabecera, registros...
               var RecordSelectorNumberType = (short)DataGrid.FieldLayoutSettings.RecordSelectorNumberType;

               // Maps the grid's numeric setting onto the combo's values: below 2 shows as 1, 2
               // shows as 3, and anything else is shown unchanged.
               // cboRecordSelectorNumberType_ValueChanged maps these values back.
               if (RecordSelectorNumberType < 2)
                  cboRecordSelectorNumberType.Value = (short)1;
               else if (RecordSelectorNumberType == 2)
                  cboRecordSelectorNumberType.Value = (short)3;
               else
                  cboRecordSelectorNumberType.Value = RecordSelectorNumberType;

               MuestraPosicionAgregados();

               // Only supervisors and administrators get the "force configuration" checkbox made
               // visible here.
               if (OAS.Usuari != null)
               {
                  if (OAS.Usuari.Supervisor || OAS.Usuari.Administrador)
                  {
                     chkForzarConfiguracion.Visibility = System.Windows.Visibility.Visible;
                  }
               }

               // false reuses the cached configuration list, which is reloaded only if it is
               // empty.
               RefrescaCambioComboConfGridPanel(false);

               // Selecting the favourite only selects it in the combo. Its layout is applied when
               // the user presses load.
               var favorita = OAS.colGridsPanelesFavoritos.FirstOrDefault(f => f.NombreControl == txtConfGridPanel.Text);
               if (favorita != null && favorita.Id_configuracion.HasValue)
                  SeleccionaConfiguracion(favorita.Id_configuracion.Value);
            }
         }
         catch (Exception ex)
         {


         }
      }

      /// <summary>
      /// AddValueChanged holds a strong reference to the handler. Removing it lets the grid stop
      /// referencing this control once it unloads.
      /// </summary>
      private void Border_Unloaded(object sender, System.Windows.RoutedEventArgs e)
      {
         if (DataGrid != null)
            DescriptorColumnaPersona.RemoveValueChanged(DataGrid, ColumnaPersonaCambiada);
      }

      /// <summary>
      /// Clearing the editor puts the grid's current font size back into it instead of leaving it
      /// empty.
      /// </summary>
      private void dblTamañoFuente_ValueChangued(object sender, System.Windows.RoutedPropertyChangedEventArgs<object> e)
      {
         try
         {
            if (dblTamañoFuente.Value != null)
               DataGrid.FontSize = (double)dblTamañoFuente.Value;
            else
               dblTamañoFuente.Value = DataGrid.FontSize;
         }
         catch (Exception ex)
         {


         }
      }


      /// <summary>
      /// The button is disabled and a wait cursor is shown around the auto-size of every field in
      /// the first layout. DoEvents runs pending UI work before and after the loop so that both the
      /// cursor change and the new widths are painted.
      /// </summary>
      private void btnAutoAjustar_Click(object sender, System.Windows.RoutedEventArgs e)
      {
         btnAutoAjustar.IsEnabled = false;

         System.Windows.Input.Mouse.OverrideCursor = System.Windows.Input.Cursors.Wait;

         Funciones.DoEvents();

         foreach (var field in DataGrid.FieldLayouts[0].Fields)
         {
            field.PerformAutoSize();
         }

         Funciones.DoEvents();

         System.Windows.Input.Mouse.OverrideCursor = null;

         btnAutoAjustar.IsEnabled = true;
      }

      /// <summary>
      /// Marking the double-click handled keeps it from bubbling up to ancestors such as the grid.
      /// </summary>
      private void UserControl_MouseDoubleClick(object sender, System.Windows.Input.MouseButtonEventArgs e)
      {
         e.Handled = true;
      }

      private void chkHighlightAlternateRecords_Click(object sender, System.Windows.RoutedEventArgs e)
      {
         // IsChecked is a nullable bool; an indeterminate box passes null to the grid setting.
         DataGrid.FieldLayoutSettings.HighlightAlternateRecords = chkHighlightAlternateRecords.IsChecked;
      }

      /// <summary>
      /// Setting the combo raises its ValueChanged, which does nothing here because the value
      /// already matches the grid.
      /// </summary>
      private void MuestraPosicionAgregados()
      {
         if (DataGrid != null)
            cboPosicionAgregados.Value = (short)DataGrid.PosicionAgregados;
      }

      private void cboPosicionAgregados_ValueChanged(object sender, System.Windows.RoutedPropertyChangedEventArgs<object> e)
      {
         if (DataGrid != null)
         {
            if (e.NewValue != null)
            {
               var pposicion = (PosicionAgregadosGrid)(Convert.ToInt16(e.NewValue));

               // The equality check means that setting the combo from code does not apply the
               // position again.
               if (pposicion != DataGrid.PosicionAgregados)
               {
                  DataGrid.AplicarPosicionAgregados(pposicion);
               }
            }
         }
      }



      /// <summary>
      /// -1 means there is nothing to apply. A null combo value applies the grid's current setting
      /// again through the same mapping. Values 2 and 3 select ItemIndex, 4 selects DataItemIndex,
      /// and every other value selects SequentialIndex.
      /// </summary>
      private void cboRecordSelectorNumberType_ValueChanged(object sender, System.Windows.RoutedPropertyChangedEventArgs<object> e)
      {
         short pposicion = -1;

         if (e.NewValue == null)
            pposicion = (short)DataGrid.FieldLayoutSettings.RecordSelectorNumberType;
         else
         {
            var NewValue = Convert.ToInt16(e.NewValue);
            if (NewValue != (short)DataGrid.FieldLayoutSettings.RecordSelectorNumberType)
               pposicion = NewValue;
         }

         if (pposicion >= 0)
         {
            switch (pposicion)
            {
               case 2:
               case 3:
                  DataGrid.FieldLayoutSettings.RecordSelectorNumberType = Infragistics.Windows.DataPresenter.RecordSelectorNumberType.ItemIndex;
                  break;

               case 4:
                  DataGrid.FieldLayoutSettings.RecordSelectorNumberType = Infragistics.Windows.DataPresenter.RecordSelectorNumberType.DataItemIndex;
                  break;

               default:
                  DataGrid.FieldLayoutSettings.RecordSelectorNumberType = Infragistics.Windows.DataPresenter.RecordSelectorNumberType.SequentialIndex;
                  break;
            }

         }
      }

      /// <summary>
      /// Deletes the selected configuration from storage after confirmation. On success the cached
      /// collection is reloaded, so the combo drops the deleted entry.
      /// </summary>
      private void btnBorrarConfGrid_Click(object sender, System.Windows.RoutedEventArgs e)
      {
         try
         {
            if (DataGrid != null && cboConfGridPanelNombres.SelectedItem != null)
            {
               var conf = cboConfGridPanelNombres.SelectedItem as GridsPanelesDto;
               var result = System.Windows.MessageBox.Show("¿Está seguro de borrar la configuración \"" + conf.NombreConfiguracion
                  + "\" de " + conf.NombreControl + "?"
                  , "Confirmación borrado", System.Windows.MessageBoxButton.YesNo, System.Windows.MessageBoxImage.Question);

               // The entry is deleted from storage only when the user confirms; Delete returns
               // false if it fails.
               if (result == System.Windows.MessageBoxResult.Yes)
               {
                  if (!OAS.Uow.GridsPaneles.Delete(conf.Id))
                  {
                     System.Windows.MessageBox.Show("Error al borrar la configuración.");
                  }
                  else
                  {
                     RefrescaCambioComboConfGridPanel(true);
                  }
               }

            }
         }
         catch (Exception ex)
         {
            System.Windows.MessageBox.Show("Error al intentar borrar la configuración del grid:" +
               System.Environment.NewLine + System.Environment.NewLine +
               ex.Message, "Atención", System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Warning);
         }
      }

      /// <summary>
      /// After confirmation, clears the customizations in every field layout, shows every field and
      /// tells the grid a configuration was applied. Then it applies the saved original layout file
      /// for this grid if one exists, or resets the summary position to Original if not. Finally it
      /// syncs the summary combo and blanks the configuration name.
      /// </summary>
      private void btnRestaurarGrid_Click(object sender, System.Windows.RoutedEventArgs e)
      {
         if (System.Windows.MessageBox.Show("¿Restaurar la configuración original del grid?", "Atención",
            System.Windows.MessageBoxButton.YesNo, System.Windows.MessageBoxImage.Question, System.Windows.MessageBoxResult.OK) == System.Windows.MessageBoxResult.Yes)
         {
            if (DataGrid != null)
            {
               DataGrid.ClearCustomizations(CustomizationType.All);
               foreach (var f1 in DataGrid.FieldLayouts)
               {
                  foreach (var f in f1.Fields)
                  {
                     f.Visibility = System.Windows.Visibility.Visible;
                  }

               }

               DataGrid.NotificaConfiguracionAplicada();
            }

            try
            {
               var doc = new System.Xml.XmlDocument();
               var nombreFichero = OAS.RutaDatosAplicacion + @"\Solrelor\" + DataGrid.NombreFormal + "_conf_original.xml";
               if (File.Exists(nombreFichero))
               {
                  doc.Load(nombreFichero);
                  DataGrid.ApplyXmlConf(doc);
               }
               else
               {
                  DataGrid.AplicarPosicionAgregados(PosicionAgregadosGrid.Original);
               }

               MuestraPosicionAgregados();

               ExtensoresUtiles.SetText(cboConfGridPanelNombres, "");
            }
            catch (Exception ex)
            {
               // If applying the original file fails, the file is deleted, so the next restore
               // takes the no-file branch.
               var nombreFichero = OAS.RutaDatosAplicacion + @"\Solrelor\" + DataGrid.NombreFormal + "_conf_original.xml";

               if (File.Exists(nombreFichero))
               {
                  try
                  {
                     File.Delete(nombreFichero);
                  }
                  catch (Exception ex1)
                  { }
               }
            }
         }
      }

      private void btnCargarConfGrid_Click(object sender, System.Windows.RoutedEventArgs e)
      {
         try
         {
            if (cboConfGridPanelNombres.SelectedItem != null)
            {
               var conf = cboConfGridPanelNombres.SelectedItem as GridsPanelesDto;
               if (conf != null && DataGrid != null)
               {
                  var result = System.Windows.MessageBox.Show("¿Cargar la configuración '" + conf.NombreConfiguracion + "' ?"
                  , "Atención", System.Windows.MessageBoxButton.YesNo, System.Windows.MessageBoxImage.Question, System.Windows.MessageBoxResult.OK);

                  if (result == System.Windows.MessageBoxResult.Yes)
                  {
                     // Holding Ctrl+Shift while confirming opens both stored XML strings in
                     // Notepad through temporary files and does not load anything.
                     if (Keyboard.Modifiers.HasFlag(ModifierKeys.Shift) && Keyboard.Modifiers.HasFlag(ModifierKeys.Control))
                     {
                        var tmp = System.IO.Path.GetTempFileName() + ".xml";
                        System.IO.File.WriteAllText(tmp, conf.Xml);
                        System.Diagnostics.Process.Start("notepad.exe", tmp);

                        tmp = System.IO.Path.GetTempFileName() + ".xml";
                        System.IO.File.WriteAllText(tmp, conf.XmlConf);
                        System.Diagnostics.Process.Start("notepad.exe", tmp);

                        return;
                     }

                     // La configuración puede incluir varias hojas. Si hay más de una se deja elegir.
                     if (XamDataGridExtension.DescribeSavedLayouts(conf.Xml, DataGrid).Count > 1)
                     {
                        // With several saved sheets, the user picks one in a dialog, which applies
                        // it through the same ApplySavedConfiguration callback.
                        new Views.frmSeleccionLayoutGrid(conf, DataGrid, xml => ApplySavedConfiguration(conf, xml)) { Owner = System.Windows.Window.GetWindow(this) }.ShowDialog();
                        return;
                     }

                     // A null result means the saved columns do not match this grid, and the load
                     // is refused.
                     var savedXml = XamDataGridExtension.PrepareSavedCustomizationsXml(conf.Xml, DataGrid);
                     if (savedXml == null)
                     {
                        System.Windows.MessageBox.Show("La configuración '" + conf.NombreConfiguracion + "' no corresponde a este grid: sus columnas no coinciden con las del grid actual. No se ha cargado.",
                           "Atención", System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Warning);
                        return;
                     }

                     ApplySavedConfiguration(conf, savedXml);
                  }
               }
            }
         }
         catch (Exception ex)
         {
            System.Windows.MessageBox.Show("Error al intentar recuperar la configuración del grid:" +
               System.Environment.NewLine + System.Environment.NewLine +
               ex.Message, "Atención", System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Warning);
         }
      }

      /// <summary>
      /// Clearing first ensures nothing from the previous layout survives. The customization XML is
      /// loaded next, and then the optional extra settings XML. The UI is then synced and the grid
      /// is notified. DoEvents lets pending dispatcher work run before the result is stored as the
      /// grid's default customization.
      /// </summary>
      private void ApplySavedConfiguration(GridsPanelesDto conf, string xml)
      {
         DataGrid.ClearCustomizations(CustomizationType.All);
         DataGrid.LoadCustomizations(xml, default(CustomizationType));
         if (conf.XmlConf != null)
         {
            var doc = new System.Xml.XmlDocument();
            doc.LoadXml(conf.XmlConf);
            DataGrid.ApplyXmlConf(doc);
         }

         MuestraPosicionAgregados();
         DataGrid.NotificaConfiguracionAplicada();

         Funciones.DoEvents();
         DataGrid.GuardaCustomizacionPordefecto();
      }

      private void btnGuardarConfGrid_Click(object sender, System.Windows.RoutedEventArgs e)
      {
         try
         {

            // The name comes from the combo's text, so typing a new name creates a configuration
            // and choosing an existing one overwrites it.
            string confName = ExtensoresUtiles.Text(cboConfGridPanelNombres);

            if (!confName.HasValue())
            {
               System.Windows.MessageBox.Show("Debe indicar un nombre para la configuración a guardar.",
                  "Atención", System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Information);
            }

            // This check also stops the save when the name is blank, after the message above has
            // been shown.
            if (DataGrid != null && confName.NullOff() != "")
            {
               var result = System.Windows.MessageBox.Show("¿Está seguro de guardar la configuración '" + confName + "' de " +
                  txtConfGridPanel.Text + "?"
                 , "Confirmación guardado", System.Windows.MessageBoxButton.YesNo,
                  System.Windows.MessageBoxImage.Question, System.Windows.MessageBoxResult.No);

               if (result == System.Windows.MessageBoxResult.Yes)
               {
                  var savedXml = DataGrid.SaveCustomizations(false);
                  // If the XML cannot be prepared for this grid, the raw saved XML is stored
                  // instead.
                  savedXml = XamDataGridExtension.PrepareSavedCustomizationsXml(savedXml, DataGrid) ?? savedXml;

                  // An entry with the same panel name and configuration name in the cache is
                  // updated; otherwise a new one is created with a default Id.
                  GridsPanelesDto gp = OAS.colGridsPaneles.FirstOrDefault(x => x.NombreControl == txtConfGridPanel.Text && x.NombreConfiguracion == confName);
                  if (gp == null)
                     gp = new GridsPanelesDto();

                  gp.Aplicacion = "Solrelor";
                  gp.NombreControl = txtConfGridPanel.Text;
                  gp.NombreConfiguracion = confName;
                  gp.TipoControl = 0;
                  gp.Xml = savedXml;
                  gp.XmlConf = DataGrid.GenerateXmlConf().OuterXml;
                  gp.Id_usuario = OAS.Usuari.Id_usuario;
                  gp.Global = chkConfGridPanelGlobal.IsChecked == true;
                  gp.Forzar = chkForzarConfiguracion.IsChecked == true;

                  // Clears the force flag on every other cached configuration for the same panel,
                  // and saves each of them before this one.
                  if (gp.Forzar)
                  {
                     foreach (var item in OAS.colGridsPaneles.Where(x => x.NombreControl == txtConfGridPanel.Text && x.Forzar && x.Id != gp.Id).ToList())
                     {
                        item.Forzar = false;
                        OAS.Uow.GridsPaneles.Save(item);
                     }
                  }

                  var res = OAS.Uow.GridsPaneles.Save(gp);

                  // Copies the Id from storage back onto the entry so later actions on it refer to
                  // the saved record.
                  if (res != null)
                  {
                     gp.Id = res.Id;
                  }

                  RefrescaCambioComboConfGridPanel(true);
               }
            }
         }
         catch (Exception ex)
         {
            System.Windows.MessageBox.Show("Error al intentar guardar la configuración del grid:" +
               System.Environment.NewLine + System.Environment.NewLine +
               ex.Message, "Atención", System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Warning);
         }
      }
      

      /// <summary>
      /// The force checkbox follows the selection only when it is visible, that is, for supervisors
      /// and administrators.
      /// </summary>
      private void cboConfGridPanelNombres_SelectionChanged(object sender, Infragistics.Controls.Editors.SelectionChangedEventArgs e)
      {
         if (chkForzarConfiguracion.Visibility == System.Windows.Visibility.Visible)
         {
            GridsPanelesDto conf = cboConfGridPanelNombres.SelectedItem as GridsPanelesDto;
            if(conf != null)
               chkForzarConfiguracion.IsChecked = conf.Forzar;
         }

         // La estrella refleja si la configuración seleccionada es la favorita.
         var conf2 = cboConfGridPanelNombres.SelectedItem as GridsPanelesDto;
         // The star button shows ★ when the selected configuration is this panel's favourite and ☆
         // otherwise.
         btnFavoritoConfGrid.Content = conf2 != null && EsFavorita(conf2) ? "★" : "☆";
      }

      /// <summary>
      /// Toggles the favourite for this panel. A configuration with Id 0 has not been saved and is
      /// rejected.
      /// </summary>
      private void btnFavoritoConfGrid_Click(object sender, System.Windows.RoutedEventArgs e)
      {
         try
         {
            var conf = cboConfGridPanelNombres.SelectedItem as GridsPanelesDto;
            if (DataGrid == null || conf == null || conf.Id == 0)
            {
               System.Windows.MessageBox.Show("Seleccione primero una configuración guardada.", "Favorita",
                  System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Information);
               return;
            }

            // Al pulsar la estrella sobre la que ya es favorita, se quita.
            var f = new BelteFen.GridsPanelesFavoritoDto { Aplicacion = "Solrelor", NombreControl = txtConfGridPanel.Text };
            // Sending a null Id removes the favourite, so pressing the star on the current
            // favourite clears it.
            f.Id_configuracion = EsFavorita(conf) ? (long?)null : conf.Id;

            // A non-null return value is the error text; null means success.
            var error = OAS.Uow.GridsPaneles.MarcarFavorito(f);
            if (error != null)
            {
               System.Windows.MessageBox.Show("No se ha podido marcar la favorita:" + System.Environment.NewLine + System.Environment.NewLine + error,
                  "Atención", System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Warning);
               return;
            }

            // Se recarga la lista y se vuelve a seleccionar la configuración.
            RefrescaCambioComboConfGridPanel(true);
            // The refresh replaces ItemsSource with fresh copies, so the configuration has to be
            // selected again by Id to keep it selected.
            SeleccionaConfiguracion(conf.Id);
         }
         catch (Exception ex)
         {
            System.Windows.MessageBox.Show("Error al marcar la configuración favorita del grid:" +
               System.Environment.NewLine + System.Environment.NewLine +
               ex.Message, "Atención", System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Warning);
         }
      }

      /// <summary>
      /// ¿Es la configuración favorita de este panel?
      /// </summary>
      private bool EsFavorita(GridsPanelesDto conf)
      {
         // Matches on the panel name shown in the box and on the configuration Id, using the
         // cached favourites.
         return OAS.colGridsPanelesFavoritos.Any(f => f.NombreControl == txtConfGridPanel.Text && f.Id_configuracion == conf.Id);
      }

      /// <summary>
      /// Selecciona en el combo la configuración con ese Id (por ejemplo, al entrar se selecciona la favorita).
      /// </summary>
      private void SeleccionaConfiguracion(long id)
      {
         // Works only while ItemsSource is a List of configurations. An Id that is not in the list
         // leaves the selection unchanged.
         var lista = cboConfGridPanelNombres.ItemsSource as List<GridsPanelesDto>;
         var conf = lista == null ? null : lista.FirstOrDefault(c => c.Id == id);
         if (conf != null)
            cboConfGridPanelNombres.SelectedItem = conf;
      }

      /// <summary>
      /// true forces a reload of the cached collection; an empty cache is reloaded either way. The
      /// combo then lists the configurations for this panel plus the shared ones stored under the
      /// grid's inherited name. When the panel name is blank, ItemsSource is left unchanged.
      /// </summary>
      private void RefrescaCambioComboConfGridPanel(bool RefrescarColGridPanelesGeneral)
      {
         var lista = new List<GridsPanelesDto>();

         if (RefrescarColGridPanelesGeneral)
            OAS.CargaColGridsPaneles();

         if (!OAS.colGridsPaneles.Any())
            OAS.CargaColGridsPaneles();

         // Se incluyen también las configuraciones comunes (NombreControl = NombreHeredado),
         // marcadas como «común».
         string heredado = DataGrid?.NombreHeredado;
         if (txtConfGridPanel.Text.HasValue())
         {
            lista = OAS.colGridsPaneles.Where(x => x.NombreControl == txtConfGridPanel.Text
                  || (heredado.HasValue() && x.NombreControl == heredado)).Select(x =>
            {
               // The entries are copies, so setting Marca does not change the objects held in the
               // cache.
               var copia = CopiaConfiguracion(x);
               var marca = new List<string>();
               if (EsFavorita(x)) marca.Add("★");
               if (x.NombreControl == heredado) marca.Add("común");
               // For example, a shared configuration that is also the favourite gets "★ común",
               // and one with neither mark gets null.
               copia.Marca = marca.Count == 0 ? null : string.Join(" ", marca);
               return copia;
            }).ToList();

            cboConfGridPanelNombres.ItemsSource = lista;
         }
      }

      /// <summary>
      /// Makes a shallow copy by copying every writable public property through reflection.
      /// </summary>
      private static GridsPanelesDto CopiaConfiguracion(GridsPanelesDto origen)
      {
         var copia = new GridsPanelesDto();
         foreach (var property in typeof(GridsPanelesDto).GetProperties().Where(p => p.CanWrite))
            property.SetValue(copia, property.GetValue(origen));
         return copia;
      }
   }
}
