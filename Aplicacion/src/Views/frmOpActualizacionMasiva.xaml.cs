/*
 * A modal WPF dialog that applies one or more field changes to a list of OP identifiers in a
 * single server request. Mostrar cleans and caps the identifiers, then shows the window. On
 * Loaded, the window asks the server, off the UI thread, which fields may change, and adds a grid
 * row for each field. Check-box events keep each row's editor and "Dejar vacío" box enabled or
 * disabled together. On update, each ticked row is validated into a value string and a display
 * text, the user confirms a summary, and the results are stored in _resultados, which Mostrar
 * returns once the dialog closes.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;
using Aplicacion.Controls;
using Aplicacion.Mensajes;
using BelteFen;
using Infragistics.Windows.Editors;

namespace Aplicacion.Views
{
    /// <summary>Ventana para cambiar uno o varios campos de varias OP a la vez. Los campos que se pueden cambiar los indica el servidor.</summary>
    public partial class frmOpActualizacionMasiva
    {
        /// <summary>
        /// Title shared by every Aviso, Error and Pregunta dialog here and by the final result
        /// summary.
        /// </summary>
        private const string Titulo = "Actualización masiva de OP";
        /// <summary>
        /// One entry per field row, in the order the server listed the fields; BtnActualizar_Click
        /// walks it to build the change list.
        /// </summary>
        private readonly List<FilaCampo> _filas = new List<FilaCampo>();
        /// <summary>
        /// Assigned in Mostrar after empty GUIDs and duplicates are dropped and the count is
        /// checked against 500.
        /// </summary>
        private List<Guid> _ids;
        /// <summary>
        /// Set only when the update call returns a non-null Value, so cancelling, closing or a
        /// failed call leaves Mostrar returning null.
        /// </summary>
        private List<OpMasivoResultadoDto> _resultados;

        public frmOpActualizacionMasiva()
        {
            InitializeComponent();
        }

        /// <summary>Abre la ventana para las OP indicadas. Devuelve el resultado de cada una o <c>null</c> si se cancela / no hay nada.</summary>
        public static List<OpMasivoResultadoDto> Mostrar(Window dueno, IEnumerable<Guid> ids)
        {
            // A null argument becomes an empty sequence, and Guid.Empty and repeats are dropped;
            // for example {A, A, Empty, B} leaves a count of 2.
            List<Guid> lista = (ids ?? Enumerable.Empty<Guid>()).Where(x => x != Guid.Empty).Distinct().ToList();
            if (lista.Count == 0) { Dialogos.Aviso("No hay ninguna OP en la lista.", Titulo); return null; }
            // The limit is 500 distinct identifiers: 500 opens the window, 501 only shows the
            // warning.
            if (lista.Count > 500) { Dialogos.Aviso($"Hay {lista.Count:N0} OP y como mucho se pueden actualizar {500:N0} de una vez. Filtre o seleccione menos.", Titulo); return null; }

            var frm = new frmOpActualizacionMasiva { Owner = dueno, _ids = lista };
            frm.txtAlcance.Text = lista.Count == 1 ? "Se cambiará 1 OP." : $"Se cambiarán {lista.Count:N0} OP.";
            // Fields load after the window appears; btnActualizar is enabled only at the end of
            // CargarCamposAsync.
            frm.Loaded += async (s, e) => await frm.CargarCamposAsync();
            // Blocks until the window closes, which BtnActualizar_Click triggers by setting
            // DialogResult after a successful call.
            frm.ShowDialog();
            return frm._resultados;
        }

        /// <summary>Pide al servidor los campos que se pueden cambiar y pinta una fila para cada uno.</summary>
        private async Task CargarCamposAsync()
        {
            List<OpMasivoCampoDto> campos;
            // The server call runs on a pool thread, and the await resumes on the UI thread, so
            // AnadirFila can then modify grdCampos. A failure shows the error and closes the
            // window with no results.
            try { campos = await Task.Run(() => OAS.Uow.Op.MasivoCampos()); }
            catch (Exception ex) { Dialogos.Error(ex, Titulo); Close(); return; }

            if (campos.Count == 0) { Dialogos.Aviso("El servidor no deja cambiar ningún campo de las OP de forma masiva.", Titulo); Close(); return; }
            // Rows follow the server's order because each call appends to the grid's next free
            // row.
            foreach (OpMasivoCampoDto campo in campos) AnadirFila(campo);
            btnActualizar.IsEnabled = true;
        }

        /// <summary>Una fila nueva por campo: casilla, editor y, si vale vacío, la casilla de «Dejar vacío». Y debajo de ella su ayuda pegada, no en una columna.</summary>
        private void AnadirFila(OpMasivoCampoDto campo)
        {
            var fila = new FilaCampo { Campo = campo };
            FrameworkElement editor = CrearEditor(campo);
            // Every editor starts disabled; Habilitar enables it only while the row's Cambiar box
            // is ticked.
            editor.IsEnabled = false;
            editor.VerticalAlignment = VerticalAlignment.Center;
            fila.Editor = editor;

            fila.Cambiar = new CheckBox { Content = campo.Etiqueta, VerticalAlignment = VerticalAlignment.Center, ToolTip = campo.Ayuda };
            // Checked and Unchecked both call Habilitar, which recomputes the whole row from the
            // current box states.
            fila.Cambiar.Checked += (s, e) => Habilitar(fila);
            fila.Cambiar.Unchecked += (s, e) => Habilitar(fila);

            if (campo.AdmiteVacio)
            {
                // Starts disabled and becomes usable only while Cambiar is ticked.
                fila.Vaciar = new CheckBox { Content = "Dejar vacío", VerticalAlignment = VerticalAlignment.Center, Margin = new Thickness(8, 0, 0, 0), IsEnabled = false };
                fila.Vaciar.Checked += (s, e) => Habilitar(fila);
                fila.Vaciar.Unchecked += (s, e) => Habilitar(fila);
            }

            // Columns are 0 for the tick box, 1 for the editor and 2 for "Dejar vacío". The help
            // text, when present, takes the next row, so each field uses one or two grid rows.
            int fr = grdCampos.RowDefinitions.Count;
            grdCampos.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
            Colocar(fila.Cambiar, fr, 0, new Thickness(0, 6, 0, 0));
            Colocar(editor, fr, 1, new Thickness(0, 6, 0, 0));
            if (fila.Vaciar != null) Colocar(fila.Vaciar, fr, 2, new Thickness(8, 6, 0, 0));

            if (!string.IsNullOrWhiteSpace(campo.Ayuda))
            {
                grdCampos.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
                var ayuda = new TextBlock { Text = campo.Ayuda, TextWrapping = TextWrapping.Wrap, Foreground = System.Windows.Media.Brushes.DimGray, FontSize = 11 };
                Colocar(ayuda, fr + 1, 1, new Thickness(0, 2, 0, 0));
                // Spans columns 1 and 2 so the help sits directly under the editor and the blank
                // box.
                Grid.SetColumnSpan(ayuda, 2);
            }
            _filas.Add(fila);
        }

        private void Colocar(UIElement elemento, int fila, int columna, Thickness margen)
        {
            // Only a FrameworkElement has a Margin; any other UIElement is placed without one.
            if (elemento is FrameworkElement fe) fe.Margin = margen;
            Grid.SetRow(elemento, fila);
            Grid.SetColumn(elemento, columna);
            grdCampos.Children.Add(elemento);
        }

        /// <summary>Editor acorde al tipo del campo: número, fecha, sí/no, desplegable de máquinas/operarios o texto.</summary>
        private static FrameworkElement CrearEditor(OpMasivoCampoDto campo)
        {
            switch (campo.Tipo)
            {
                case OpMasivoTipoCampo.Numero:
                    // The int value type and the 0–99999999 mask keep the value within range for
                    // the Convert.ToInt32 call in LeerValor.
                    return new XamNumericEditor { Height = 24, Width = 110, HorizontalAlignment = HorizontalAlignment.Left,
                        VerticalContentAlignment = VerticalAlignment.Center, ValueType = typeof(int), Mask = "{number:0-99999999}" };

                case OpMasivoTipoCampo.Fecha:
                    return new XamDateTimeEditor { Height = 24, Width = 160, HorizontalAlignment = HorizontalAlignment.Left, VerticalContentAlignment = VerticalAlignment.Center, Mask = "{date} {time}" };

                case OpMasivoTipoCampo.SiNo:
                    return new CheckBox { Content = "Sí", VerticalAlignment = VerticalAlignment.Center };

                case OpMasivoTipoCampo.Lista:
                    return CrearDesplegable(campo.Origen);

                default:
                    // A limit over 100 gives a 52-high wrapping box that accepts Enter: 255 is
                    // multi-line, 50 is single-line. With no limit the box is single-line and
                    // unbounded.
                    bool largo = campo.LongitudMaxima.HasValue && campo.LongitudMaxima > 100;
                    var texto = new XamTextEditor { Height = largo ? 52 : 24, VerticalContentAlignment = largo ? VerticalAlignment.Top : VerticalAlignment.Center, AcceptsReturn = largo, TextWrapping = largo ? TextWrapping.Wrap : TextWrapping.NoWrap };
                    if (campo.LongitudMaxima.HasValue) texto.ValueConstraint = new ValueConstraint { MaxLength = campo.LongitudMaxima.Value };
                    return texto;
            }
        }

        /// <summary>Desplegable con código y descripción, sacado de las máquinas o de los operarios.</summary>
        private static UGMultiColum CrearDesplegable(OpMasivoOrigenLista origen)
        {
            // Both sources select by Codigo, which LeerValor reads back as SelectedValue. Typed
            // text that matches no item is ignored.
            var combo = new UGMultiColum
            {
                Height = 24, AutoGenerateColumns = false, SelectedValuePath = nameof(MaquinasDto.Codigo),
                CustomValueEnteredAction = Infragistics.Controls.Editors.CustomValueEnteredActions.Ignore,
                IsManipulationEnabled = false
            };
            combo.Columns.Add(new Infragistics.Controls.Editors.TextComboColumn { Key = "Codigo", HeaderText = "Código" });
            // Any origin other than Operarios falls through to the machine list.
            if (origen == OpMasivoOrigenLista.Operarios)
            {
                combo.DisplayMemberPath = nameof(OperariosDto.Nombre);
                combo.Columns.Add(new Infragistics.Controls.Editors.TextComboColumn { Key = "Nombre", HeaderText = "Nombre" });
                combo.ItemsSource = OAS.colOperarios;
            }
            else
            {
                combo.DisplayMemberPath = nameof(MaquinasDto.Descripcion);
                combo.Columns.Add(new Infragistics.Controls.Editors.TextComboColumn { Key = "Descripcion", HeaderText = "Descripción" });
                combo.ItemsSource = OAS.colMaquinas;
            }
            return combo;
        }

        private static void Habilitar(FilaCampo fila)
        {
            // IsChecked is a nullable bool, so a null or indeterminate state counts as unticked.
            bool marcado = fila.Cambiar.IsChecked == true;
            // Unticking Cambiar also clears Vaciar, so re-ticking the row later starts with the
            // editor enabled rather than blanked.
            if (fila.Vaciar != null) { fila.Vaciar.IsEnabled = marcado; if (!marcado) fila.Vaciar.IsChecked = false; }
            // The editor accepts input only while the row is ticked and "Dejar vacío" is not.
            fila.Editor.IsEnabled = marcado && fila.Vaciar?.IsChecked != true;
        }

        /// <summary>Valor que se mandará al servidor y su traducción para poner en la tarjeta. Si no se ha metido nada (o no es válido), avisa y <c>false</c>.</summary>
        private static bool LeerValor(FilaCampo fila, out string valor, out string texto)
        {
            // These defaults are exactly what a ticked "Dejar vacío" returns: a null value shown
            // as "(vacío)".
            valor = null; texto = "(vacío)";
            OpMasivoCampoDto campo = fila.Campo;
            // With Vaciar ticked, whatever is in the editor is ignored and no validation runs.
            if (fila.Vaciar?.IsChecked == true) return true;

            switch (campo.Tipo)
            {
                case OpMasivoTipoCampo.SiNo:
                    // Yes/no is always valid; an unticked box sends "0" and shows "No".
                    bool si = ((CheckBox)fila.Editor).IsChecked == true;
                    valor = si ? "1" : "0"; texto = si ? "Sí" : "No";
                    return true;

                case OpMasivoTipoCampo.Fecha:
                    if (!(((XamDateTimeEditor)fila.Editor).Value is DateTime fecha)) { Dialogos.Aviso($"Indique {campo.Etiqueta.ToLower()}.", Titulo); return false; }
                    // Invariant format with seconds and no zone offset, so the server receives the
                    // same text whatever the PC's culture.
                    valor = fecha.ToString("yyyy-MM-ddTHH:mm:ss", CultureInfo.InvariantCulture);
                    // Sin hora se guarda como medianoche; se ve como fecha, no a las 00:00.
                    texto = fecha.TimeOfDay == TimeSpan.Zero ? fecha.ToString("dd/MM/yyyy") : fecha.ToString("dd/MM/yyyy HH:mm");
                    return true;

                case OpMasivoTipoCampo.Numero:
                    object numero = ((XamNumericEditor)fila.Editor).Value;
                    if (numero == null || numero is DBNull) { Dialogos.Aviso($"Indique {campo.Etiqueta.ToLower()}{(campo.AdmiteVacio ? " o marque «Dejar vacío»" : "")}.", Titulo); return false; }
                    // The editor may hold a boxed type other than int, so it is converted before
                    // being sent as invariant digits.
                    int n = Convert.ToInt32(numero, CultureInfo.InvariantCulture);
                    valor = n.ToString(CultureInfo.InvariantCulture); texto = n.ToString(CultureInfo.CurrentCulture);
                    return true;

                case OpMasivoTipoCampo.Lista:
                    // Convert.ToString turns a null selection into an empty string, which the
                    // following check rejects.
                    string codigo = Convert.ToString(((UGMultiColum)fila.Editor).SelectedValue);
                    if (string.IsNullOrWhiteSpace(codigo)) { Dialogos.Aviso($"Elija {campo.Etiqueta.ToLower()}{(campo.AdmiteVacio ? " o marque «Dejar vacío»" : "")}.", Titulo); return false; }
                    // Code "M01" with description "Torno" displays as "M01 - Torno"; a code
                    // missing from the loaded list displays as "M01".
                    valor = codigo; texto = codigo + DescripcionLista(campo.Origen, codigo);
                    return true;

                default:
                    // The text is trimmed, so input made only of spaces counts as empty and the
                    // trimmed form is what gets sent.
                    string escrito = (Convert.ToString(((XamTextEditor)fila.Editor).Value)?.Trim()) ?? string.Empty;
                    if (escrito.Length == 0) { Dialogos.Aviso($"Escriba el texto de {campo.Etiqueta.ToLower()}{(campo.AdmiteVacio ? " o marque «Dejar vacío»" : "")}.", Titulo); return false; }
                    // Only the display text is shortened: a 75-character entry shows its first 60
                    // characters plus "…", but all 75 are sent.
                    valor = escrito; texto = "«" + (escrito.Length > 60 ? escrito.Substring(0, 60) + "…" : escrito) + "»";
                    return true;
            }
        }

        private static string DescripcionLista(OpMasivoOrigenLista origen, string codigo)
        {
            // A null collection or an unknown code leaves the description null.
            string descripcion = origen == OpMasivoOrigenLista.Operarios
                ? OAS.colOperarios?.FirstOrDefault(x => x.Codigo == codigo)?.Nombre
                : OAS.colMaquinas?.FirstOrDefault(x => x.Codigo == codigo)?.Descripcion;
            // Returns either an empty string or " - " plus the description, ready to append to the
            // code.
            return string.IsNullOrWhiteSpace(descripcion) ? "" : " - " + descripcion;
        }

        private async void BtnActualizar_Click(object sender, RoutedEventArgs e)
        {
            var cambios = new List<OpMasivoCambio>();
            var resumen = new List<string>();
            // The first row that fails validation ends the click after its warning, and nothing is
            // sent.
            foreach (FilaCampo fila in _filas.Where(f => f.Cambiar.IsChecked == true))
            {
                if (!LeerValor(fila, out string valor, out string texto)) return;
                cambios.Add(new OpMasivoCambio { Campo = fila.Campo.Campo, Valor = valor });
                // The field key "ObservacionesAnadir" gets "add to" wording in the summary, but
                // its value is sent like any other field.
                resumen.Add(fila.Campo.Campo == "ObservacionesAnadir"
                    ? $"• Añadir a las observaciones: {texto}"
                    : $"• {fila.Campo.Etiqueta} = {texto}");
            }
            if (cambios.Count == 0) { Dialogos.Aviso("Marque al menos un campo que cambiar.", Titulo); return; }

            string alcance = _ids.Count == 1 ? "1 OP" : $"las {_ids.Count:N0} OP";
            // Answering no leaves the window open with every edit intact.
            if (!Dialogos.Pregunta($"Se va a cambiar en {alcance}:\n\n{string.Join("\n", resumen)}\n\nNo se puede deshacer. ¿Continuar?", Titulo)) return;

            var peticion = new OpMasivoActualizarPeticion { Ids = _ids, Cambios = cambios };
            // The button is disabled and the wait cursor shown during the call; the finally block
            // restores both after success, failure, or the return inside catch.
            btnActualizar.IsEnabled = false;
            Cursor = System.Windows.Input.Cursors.Wait;
            ApiResp<List<OpMasivoResultadoDto>> resp;
            try
            {
                resp = await Task.Run(() => OAS.Uow.Op.MasivoActualizar(peticion));
            }
            catch (Exception ex) { Dialogos.Error(ex, Titulo); return; }
            finally { btnActualizar.IsEnabled = true; Cursor = null; }

            // The summary is shown for any response, even one with no Value, and takes the
            // singular and plural words for its text.
            OpMasivoResumen.Mostrar(Titulo, "actualizada", "actualizadas", resp);
            // Only a response with a Value stores the results and closes the window; otherwise the
            // user can adjust and try again.
            if (resp?.Value != null) { _resultados = resp.Value; DialogResult = true; }
        }

        /// <summary>Fila del formulario: casilla de qué campo marcarse, el editor y la de «Dejar vacío» si el campo admite quedarse sin valor.</summary>
        private class FilaCampo
        {
            public OpMasivoCampoDto Campo;
            public CheckBox Cambiar;
            /// <summary>
            /// The concrete control matches Campo.Tipo as built by CrearEditor, which LeerValor
            /// relies on when it casts.
            /// </summary>
            public FrameworkElement Editor;
            /// <summary>
            /// Null when the field does not accept a blank value.
            /// </summary>
            public CheckBox Vaciar;
        }
    }
}
