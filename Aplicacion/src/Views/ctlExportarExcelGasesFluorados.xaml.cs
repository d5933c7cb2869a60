/*
 * Loads the fluorinated-gas declaration lines for a chosen year and splits them into three tabs by
 * their Tipo_hoja_b value. The user can mark or unmark single rows, and the data is re-read after
 * each change, or export the active tab into an Excel template. CargarDatos fills the three
 * observable collections, which are bound to the grids once in the constructor. The row buttons go
 * through MarcarFila or DesmarcarFila, and each calls CargarDatos again on success.
 * btnExportar_Click picks the visible tab's collection through GetActivo and hands it to
 * GenerarExcel, which writes one sheet row per line using the client-type, document-type and
 * list-matching helpers.
 */
using BelteFen;
using Infragistics.Windows.DataPresenter;
using Infragistics.Windows.DataPresenter.Events;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Globalization;
using System.Linq;
using System.Text;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using Microsoft.Office.Interop.Excel;

namespace Aplicacion.Views
{
    public partial class ctlExportarExcelGasesFluorados : UserControl, IFormControl
    {
        // Las tres listas de líneas, una por pestaña. Se asignan como DataSource una sola vez (la colección no se reemplaza).
        private readonly ObservableCollection<Dto_declaracion_gases_fluorados> _noEntregado = new ObservableCollection<Dto_declaracion_gases_fluorados>();
        private readonly ObservableCollection<Dto_declaracion_gases_fluorados> _docB = new ObservableCollection<Dto_declaracion_gases_fluorados>();
        private readonly ObservableCollection<Dto_declaracion_gases_fluorados> _otros = new ObservableCollection<Dto_declaracion_gases_fluorados>();

        public ctlExportarExcelGasesFluorados()
        {
            InitializeComponent();

            // Fills the combo with six years, the current year Y first and then down to Y-5, and
            // selects index 0 so a search defaults to the current year.
            int anno_actual = DateTime.Today.Year;
            for (int anno = anno_actual; anno >= anno_actual - 5; anno--)
                cboAnno.Items.Add(anno);
            cboAnno.SelectedIndex = 0;

            // Binding works only because the collections are never replaced; CargarDatos clears
            // and refills these same instances, and the grids follow the change notifications.
            gridNoEntregado.DataSource = _noEntregado;
            gridDocB.DataSource = _docB;
            gridOtros.DataSource = _otros;
        }

        #region IFormControl implementation
        public string MenuName { get; set; }

        /// <summary>
        /// Only stores the menu name; no permission is applied to any control here.
        /// </summary>
        public void AplicaSeguridad(string menuName)
        {
            MenuName = menuName;
        }

        #region ICommands
        /// <summary>
        /// The interface commands do nothing in this control; searching, marking and exporting go
        /// through its own buttons.
        /// </summary>
        public void Guardar(object sender, ExecutedRoutedEventArgs e) { }
        public void Cancelar(object sender, ExecutedRoutedEventArgs e) { }
        public void Nuevo(object sender, ExecutedRoutedEventArgs e) { }
        public void Duplicar(object sender, ExecutedRoutedEventArgs e) { }
        public void Editar(object sender, ExecutedRoutedEventArgs e) { }
        public void Borrar(object sender, ExecutedRoutedEventArgs e) { }
        public void Imprimir(object sender, ExecutedRoutedEventArgs e) { }
        public void ExportarExcel(object sender, ExecutedRoutedEventArgs e) { }
        public void ExportarXPS(object sender, ExecutedRoutedEventArgs e) { }
        public void ImprimirGrid(object sender, ExecutedRoutedEventArgs e) { }
        #endregion ICommands

        public void IniciaDatos() { }

        public void ControlActivado() { }

        public void OnClose() { }
        #endregion IFormControl implementation

        #region Buscar y repartir líneas por pestañas
        private void btnBuscar_Click(object sender, RoutedEventArgs e)
        {
            CargarDatos();
        }

        private void CargarDatos()
        {
            try
            {
                Mouse.OverrideCursor = Cursors.Wait;
                // The cast works because the constructor added boxed ints; if nothing is selected
                // the cast throws and the catch below reports it.
                int anno = (int)cboAnno.SelectedItem;
                List<Dto_declaracion_gases_fluorados> lineas = OAS.Uow.FacturasVenta.GetDeclaracionGasesFluorados(anno);
                if (lineas == null)
                    lineas = new List<Dto_declaracion_gases_fluorados>();

                // The query runs before these clears, so a failed query leaves the previous
                // results on screen; clearing all three lists makes a new search replace the rows
                // rather than append to them.
                _noEntregado.Clear();
                _docB.Clear();
                _otros.Clear();

                foreach (Dto_declaracion_gases_fluorados d in lineas)
                {
                    // Null Tipo_hoja_b means not delivered, 0 goes to Documento B, and any other
                    // value goes to Otros; these match the 0 and 1 that MarcarFila sends.
                    if (d.Tipo_hoja_b == null)
                        _noEntregado.Add(d);
                    else if (d.Tipo_hoja_b == 0)
                        _docB.Add(d);
                    else
                        _otros.Add(d);
                }

                // Runs after the split so the tab counts match the lists just filled.
                ActualizarCabecerasTabs();
            }
            catch (Exception ex)
            {
                MessageBox.Show("Error al buscar las líneas: " + ex.Message, "Error", MessageBoxButton.OK, MessageBoxImage.Error);
            }
            finally
            {
                Mouse.OverrideCursor = null;
            }
        }

        private void ActualizarCabecerasTabs()
        {
            // Headers show the list size, for example "Otros (3)" when three lines went to that
            // tab.
            tabNoEntregado.Header = string.Format("No entregado ({0})", _noEntregado.Count);
            tabDocB.Header        = string.Format("Documento B entregado ({0})", _docB.Count);
            tabOtros.Header       = string.Format("Otros ({0})", _otros.Count);
        }

        // Grid y colección de la pestaña actualmente seleccionada.
        private void GetActivo(out XamDataGrid grid, out ObservableCollection<Dto_declaracion_gases_fluorados> col)
        {
            // Compares against the tab items themselves; any other selection, including none,
            // falls back to the No entregado tab.
            if (tabEstados.SelectedItem == tabDocB)
            {
                grid = gridDocB; col = _docB;
            }
            else if (tabEstados.SelectedItem == tabOtros)
            {
                grid = gridOtros; col = _otros;
            }
            else
            {
                grid = gridNoEntregado; col = _noEntregado;
            }
        }
        #endregion Buscar y repartir líneas por pestañas

        #region Marcar / desmarcar por fila
        // La fila lleva asignado su DTO en el Tag del botón. Marcar o desmarcar actualiza
        // la línea y vuelve a cargar los datos.
        private static Dto_declaracion_gases_fluorados DtoDe(object sender)
        {
            // Yields null when the sender is not a FrameworkElement or its Tag is not a line; both
            // marking methods return early on null.
            return (sender as FrameworkElement)?.Tag as Dto_declaracion_gases_fluorados;
        }

        private void btnFilaDocB_Click(object sender, RoutedEventArgs e)
        {
            // Type 0 is the value that CargarDatos sends to the Documento B list.
            MarcarFila(DtoDe(sender), 0, "Documento B entregado");
        }

        private void btnFilaOtros_Click(object sender, RoutedEventArgs e)
        {
            // Type 1 lands in Otros because CargarDatos treats any non-zero, non-null value as
            // Otros.
            MarcarFila(DtoDe(sender), 1, "Otros");
        }

        private void btnFilaDesmarcar_Click(object sender, RoutedEventArgs e)
        {
            DesmarcarFila(DtoDe(sender));
        }

        /// <summary>
        /// Asks for confirmation with the line's invoice, client and product, then sends a
        /// one-element list to the server call. On true it reloads, so the row moves to its new
        /// tab; on false it shows an error and keeps the grids as they were.
        /// </summary>
        private void MarcarFila(Dto_declaracion_gases_fluorados d, byte tipo, string nombreEstado)
        {
            if (d == null)
                return;
            if (MessageBox.Show("¿Marcar como \"" + nombreEstado + "\"?\n\n" + InfoLinea(d), "Confirmar", MessageBoxButton.OKCancel, MessageBoxImage.Question) != MessageBoxResult.OK)
                return;
            try
            {
                Mouse.OverrideCursor = Cursors.Wait;
                if (OAS.Uow.FacturasVenta.MarcarHojaBEntregada(tipo, new List<Dto_declaracion_gases_fluorados> { d }))
                    CargarDatos();
                else
                    MessageBox.Show("No se ha podido marcar la línea como \"" + nombreEstado + "\".", "Error", MessageBoxButton.OK, MessageBoxImage.Error);
            }
            catch (Exception ex)
            {
                MessageBox.Show("Error al marcar: " + ex.Message, "Error", MessageBoxButton.OK, MessageBoxImage.Error);
            }
            finally
            {
                Mouse.OverrideCursor = null;
            }
        }

        /// <summary>
        /// Same confirm-then-call pattern as MarcarFila; after a successful call the reload shows
        /// whatever state the line now has.
        /// </summary>
        private void DesmarcarFila(Dto_declaracion_gases_fluorados d)
        {
            if (d == null)
                return;
            if (MessageBox.Show("¿Desmarcar esta línea (volver a \"No entregado\")?\n\n" + InfoLinea(d), "Confirmar", MessageBoxButton.OKCancel, MessageBoxImage.Question) != MessageBoxResult.OK)
                return;
            try
            {
                Mouse.OverrideCursor = Cursors.Wait;
                if (OAS.Uow.FacturasVenta.DesmarcarHojaBEntregada(new List<Dto_declaracion_gases_fluorados> { d }))
                    CargarDatos();
                else
                    MessageBox.Show("No se ha podido desmarcar la línea.", "Error", MessageBoxButton.OK, MessageBoxImage.Error);
            }
            catch (Exception ex)
            {
                MessageBox.Show("Error al desmarcar: " + ex.Message, "Error", MessageBoxButton.OK, MessageBoxImage.Error);
            }
            finally
            {
                Mouse.OverrideCursor = null;
            }
        }

        private static string InfoLinea(Dto_declaracion_gases_fluorados d)
        {
            // Example: Serie "A", Numero 12 and Linea 3 give "Factura: A-12-3".
            return string.Format("Factura: {0}-{1}-{2}\n", d.Serie, d.Numero, d.Linea) +
                   "Cliente: " + NombreCliente(d) + "\nProducto: " + d.Articulo + " - " + d.Articulo_descripcion;
        }

        /// <summary>
        /// Legal persons with a non-blank company name show that name trimmed. Otherwise the
        /// non-blank name parts are joined with single spaces, so Nombre "Ana", null Apellido1 and
        /// Apellido2 "Ruiz" give "Ana Ruiz".
        /// </summary>
        private static string NombreCliente(Dto_declaracion_gases_fluorados d)
        {
            if (EsJuridica(d) && !string.IsNullOrWhiteSpace(d.Razon_social))
                return d.Razon_social.Trim();
            return string.Join(" ", new[] { d.Nombre, d.Apellido1, d.Apellido2 }.Where(x => !string.IsNullOrWhiteSpace(x))).Trim();
        }
        #endregion Marcar / desmarcar por fila

        #region Exportar a Excel
        private void btnExportar_Click(object sender, RoutedEventArgs e)
        {
            ObservableCollection<Dto_declaracion_gases_fluorados> col;
            XamDataGrid grid;
            GetActivo(out grid, out col);
            List<Dto_declaracion_gases_fluorados> lineas = col.ToList();   // exporta todas, no las seleccionadas
            // With an empty tab no Excel instance is opened at all.
            if (lineas.Count == 0)
            {
                MessageBox.Show("No hay líneas para exportar.", "Aviso", MessageBoxButton.OK, MessageBoxImage.Information);
                return;
            }
            GenerarExcel(lineas);
        }

        #region GenerarExcel
        /// <summary>
        /// Plantilla "21799_Comunicacio_empresa_habilitada.xlsx", hoja "Equips":
        /// las líneas empiezan en la fila 6.
        /// </summary>
        private void GenerarExcel(List<Dto_declaracion_gases_fluorados> lineas)
        {
            // Opens a copy of the template through AbrirExcelPlantillaEnTemporal and fills the
            // "Equips" sheet. On success it makes Excel visible and leaves the workbook open for
            // the user. On any error it calls Salir, ignoring any exception from it so the
            // original error is the one reported.
            Aplicacion.Model.ExcelGeneratorGlobal ex = null;
            try
            {
                Mouse.OverrideCursor = Cursors.Wait;
                // The template is looked up in the Plantillas folder under the application path; a
                // missing file surfaces as an exception in the catch below.
                string nombre = Globales.Funciones.PathAplicacion() + "\\Plantillas\\21799_Comunicacio_empresa_habilitada.xlsx";
                ex = new Aplicacion.Model.ExcelGeneratorGlobal();
                ex.AbrirExcelPlantillaEnTemporal(nombre);
                // An absent "Equips" sheet throws here and is reported by the catch.
                Worksheet ws = (Worksheet)ex.workBook.Worksheets["Equips"];
                ws.Activate();

                int fila = 5;   // antes de la fila 6: incremento al inicio

                foreach (Dto_declaracion_gases_fluorados d in lineas)
                {
                    fila += 1;

                    // Columna A: Número de serie.
                    ws.Cells[fila, 1] = d.Num_serie;
                    // Columna B: Fecha.
                    if (d.Fecha.HasValue)
                        ws.Cells[fila, 2] = d.Fecha.Value;

                    // Columnas C-K: datos del cliente (o de su representante legal si es persona jurídica).
                    if (EsJuridica(d))
                    {
                        // A null type makes the mapping rely only on the representative's NIF: a
                        // leading X, Y or Z gives NIE, a leading digit gives NIF, and anything
                        // else gives Passaport.
                        string tipo = MapearTipoDocumento(null, d.Nif_rep_legal);
                        ws.Cells[fila, 3] = d.Nombre_rep_legal;
                        ws.Cells[fila, 4] = d.Apellido1_rep_legal;
                        ws.Cells[fila, 5] = d.Apellido2_rep_legal;
                        SetExcelElementLista(ws, fila, 6, tipo);           // F Tipo Documento
                        ws.Cells[fila, 7] = d.Nif_rep_legal;               // G Número documento
                        if (tipo == "Passaport")
                            SetExcelElementLista(ws, fila, 9, d.Pais);     // I País del pasaporte
                        ws.Cells[fila, 10] = d.Razon_social;                        // J Nombre empresa
                        ws.Cells[fila, 11] = d.Identificacion;                      // K Número empresa
                    }
                    else
                    {
                        // For natural persons the stored identification type is checked first, and
                        // only then the identifier's first character.
                        string tipo = MapearTipoDocumento(d.Tipo_identificacion, d.Identificacion);
                        ws.Cells[fila, 3] = d.Nombre;
                        ws.Cells[fila, 4] = d.Apellido1;
                        ws.Cells[fila, 5] = d.Apellido2;
                        SetExcelElementLista(ws, fila, 6, tipo);
                        ws.Cells[fila, 7] = d.Identificacion;
                        if (tipo == "Passaport")
                            SetExcelElementLista(ws, fila, 9, d.Pais);
                    }

                    // L-W: domicilio y contacto. Vía pública y municipio se eligen de su lista.
                    SetExcelElementLista(ws, fila, 12, d.Via_publica);    // L
                    ws.Cells[fila, 13] = d.Direccion;                     // M
                    ws.Cells[fila, 14] = d.Direccion_numero;              // N
                    ws.Cells[fila, 15] = d.Bloque;                        // O
                    ws.Cells[fila, 16] = d.Escalera;                      // P
                    ws.Cells[fila, 17] = d.Piso;                          // Q
                    ws.Cells[fila, 18] = d.Puerta;                        // R
                    SetExcelElementLista(ws, fila, 19, d.Municipio);      // S
                    ws.Cells[fila, 20] = d.Codigo_postal;                 // T
                    ws.Cells[fila, 21] = d.Telefono;                      // U
                    ws.Cells[fila, 22] = d.Movil;                         // V
                    ws.Cells[fila, 23] = d.Email;                         // W
                }

                // Shown only after all rows are written; nothing in this method saves or closes
                // the workbook on success.
                ex.app.Visible = true;
            }
            catch (Exception exc)
            {
                if (ex != null)
                    try { ex.Salir(); } catch { }
                MessageBox.Show("Error al generar el Excel: " + exc.Message, "Error", MessageBoxButton.OK, MessageBoxImage.Error);
            }
            finally
            {
                Mouse.OverrideCursor = null;
            }
        }

        /// <summary>
        /// Escribe el valor en la celda. Si la celda tiene una validación de datos con lista, se escribe
        /// la opción de la lista que coincide sin tener en cuenta mayúsculas ni acentos; si no, el valor tal cual.
        /// </summary>
        private void SetExcelElementLista(Worksheet ws, int fila, int col, string valor)
        {
            // Null becomes empty, the ends are trimmed, and each pair of spaces becomes one in a
            // single pass, so four spaces in a row become two.
            valor = (valor ?? "").Trim().Replace("  ", " ");
            Microsoft.Office.Interop.Excel.Range c = (Microsoft.Office.Interop.Excel.Range)ws.Cells[fila, col];
            // An empty value writes nothing, so the template's cell content stays.
            if (string.IsNullOrEmpty(valor))
                return;

            bool hecho = false;
            try
            {
                string f1 = c.Validation.Formula1;
                // Only formulas starting with "=" are read as a range, for example "=Hoja!A1:A10";
                // an inline list without "=" skips the lookup and the raw value is written.
                if (!string.IsNullOrEmpty(f1) && f1.StartsWith("="))
                {
                    Microsoft.Office.Interop.Excel.Range lista = ws.get_Range(f1.Substring(1));
                    // Both sides are lowercased and stripped of accents, so "leon" matches a list
                    // entry "León".
                    string buscado = QuitarAcentos(valor.ToLowerInvariant());
                    foreach (Microsoft.Office.Interop.Excel.Range celda in lista.Cells)
                    {
                        object ov = celda.Value2;
                        if (ov == null)
                            continue;
                        string sv = ov.ToString();
                        if (QuitarAcentos(sv.Trim().ToLowerInvariant()) == buscado)
                        {
                            // Writes the list entry's own text rather than the input, so the cell
                            // holds exactly one of the validation options; the first match wins.
                            c.Value2 = sv;
                            hecho = true;
                            break;
                        }
                    }
                }
            }
            catch
            {
                // Sin validación de datos o la formula no se puede comparar: se escribe sin más.
            }

            // Reached when there is no match or when reading the validation failed.
            if (!hecho)
                c.Value2 = valor;
        }

        /// <summary>
        /// Three rules in order: a type containing CIF or VAT; an empty first name with a company
        /// name present; or an identifier starting with a letter other than X, Y or Z.
        /// </summary>
        private static bool EsJuridica(Dto_declaracion_gases_fluorados d)
        {
            string ti = QuitarAcentos((d.Tipo_identificacion ?? "").Trim().ToUpperInvariant());
            if (ti.Contains("CIF") || ti.Contains("VAT"))
                return true;
            if (string.IsNullOrWhiteSpace(d.Nombre) && !string.IsNullOrWhiteSpace(d.Razon_social))
                return true;
            string ident = (d.Identificacion ?? "").Trim().ToUpperInvariant();
            // Example: an identifier starting with "B" is a legal person, while one starting with
            // "X" or a digit is not; an empty identifier gives false.
            return ident.Length > 0 && char.IsLetter(ident[0]) && "XYZ".IndexOf(ident[0]) < 0;
        }

        /// <summary>
        /// Tipo de documento de la lista desplegable: NIF, NIE o Passaport.
        /// </summary>
        private static string MapearTipoDocumento(string tipoIdent, string identificacion)
        {
            // The order matters. NIE and RESIDENCIA are tested before the passport words, and OTRO
            // and VAT count as passports. NIF must equal the whole type text while DNI only needs
            // to appear in it, so a type such as "NIF/CIF" falls through to the identifier rule.
            string ti = QuitarAcentos((tipoIdent ?? "").Trim().ToUpperInvariant());
            if (ti.Contains("NIE") || ti.Contains("RESIDENCIA"))
                return "NIE";
            if (ti.Contains("PASAPORT") || ti.Contains("PASSAPORT") || ti.Contains("OTRO") || ti.Contains("VAT"))
                return "Passaport";
            if (ti == "NIF" || ti.Contains("DNI"))
                return "NIF";
            string ident = (identificacion ?? "").Trim().ToUpperInvariant();
            if (ident.Length > 0)
            {
                char c = ident[0];
                if (c == 'X' || c == 'Y' || c == 'Z')
                    return "NIE";
                if (char.IsDigit(c))
                    return "NIF";
            }
            // This also covers an empty identifier and one starting with a letter other than X, Y
            // or Z.
            return "Passaport";   // lo que no es NIF/NIE se trata como documento extranjero
        }

        private static string QuitarAcentos(string txt)
        {
            if (string.IsNullOrEmpty(txt))
                return txt ?? "";
            // FormD splits a letter such as "é" into "e" plus a combining mark. Dropping the
            // NonSpacingMark characters removes the mark, and FormC recomposes the rest, so "ñ"
            // also becomes "n". Null input returns an empty string.
            string norm = txt.Normalize(NormalizationForm.FormD);
            StringBuilder sb = new StringBuilder();
            foreach (char c in norm)
                if (CharUnicodeInfo.GetUnicodeCategory(c) != UnicodeCategory.NonSpacingMark)
                    sb.Append(c);
            return sb.ToString().Normalize(NormalizationForm.FormC);
        }
        #endregion GenerarExcel
        #endregion Exportar a Excel
    }
}
