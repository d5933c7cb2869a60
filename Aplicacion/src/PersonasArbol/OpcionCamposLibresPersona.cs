/*
 * Shows one editable row per user-defined person field inside a person's tree record, and writes
 * every edit straight into the record's CamposUsuario list. ConfigurarFuente takes the record,
 * builds the rows from a field catalogue cached statically across all instances, and then keeps a
 * JSON snapshot of that list. HayCambios compares a fresh snapshot with the kept one. Each editor
 * commits through Poner when it loses focus or its selection changes; Poner adds, updates or
 * removes the (person, field) row and raises Cambiado only when the JSON differs. Validar runs the
 * per-field checks collected while building and returns the first message.
 */
using BelteFen;
using MilaRo.RepositoryV2;
using Aplicacion.FichaArbol;
using Infragistics.Windows.Editors;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;

namespace Aplicacion.PersonasArbol
{
    // Opción de la ficha del árbol con la que se rellenan los campos libres de la
    // persona.
    //
    //      - La definición ........ Campos_usuario
    //      - Su lista de valores .. Campos_usuario_opciones
    //      - El valor del campo ... Personas_campos_usuario una fila por (persona, campo),
    //                               y su propia columna Valor.

    public class OpcionCamposLibresPersona : OpcionCustom
    {
        public OpcionCamposLibresPersona()
        {
            AnchoCompleto = true;
            // The option only supplies a factory; loading, editing, change tracking and validation
            // all live in ctlCamposLibresPersona.
            CrearControl = () => new ctlCamposLibresPersona();
        }
    }

    /// <summary>
    /// Meets IOpcionConCambios through HayCambios, Validar and Cambiado. ConfigurarFuente must run
    /// first: until then _original is null, so HayCambios reports false and no rows or checks
    /// exist.
    /// </summary>
    public class ctlCamposLibresPersona : StackPanel, IOpcionConCambios
    {
        // Los dos catálogos no cambian mientras la aplicación está abierta, así que se
        // leen 1 sola vez para todas las personas que se van a abrir.
        private static List<Campos_usuarioDto> _campos;
        /// <summary>
        /// Option lists keyed by field Codigo, filled lazily by Opciones and never cleared, so an
        /// empty result is cached too and is not queried again.
        /// </summary>
        private static readonly Dictionary<Guid, List<Campos_usuario_opcionesDto>> _opciones
            = new Dictionary<Guid, List<Campos_usuario_opcionesDto>>();

        /// <summary>
        /// Null when the source is not a PersonaFichaDto; then nothing is built and Poner does
        /// nothing.
        /// </summary>
        private PersonaFichaDto _ficha;
        /// <summary>
        /// JSON of CamposUsuario taken right after building; null before ConfigurarFuente or if
        /// serialising fails, and in both cases HayCambios is false.
        /// </summary>
        private string _original;

        /// <summary>
        /// One check per numeric, list or text row, rebuilt by Construir; checkbox rows add none.
        /// </summary>
        private readonly List<Func<string>> _validaciones = new List<Func<string>>();

        public event EventHandler Cambiado;

        public ctlCamposLibresPersona()
        {
            Margin = new Thickness(0, 0, 0, 4);
        }

        public void ConfigurarFuente(object objetoFuente)
        {
            _ficha = objetoFuente as PersonaFichaDto;
            Construir();
            // The snapshot is taken after building because the editors get their initial values
            // before their handlers are attached, so building leaves the record as loaded.
            _original = Serializar();
        }

        public bool HayCambios
        {
            // Compares JSON text, so typing a value back to what it was clears the change.
            get { return _original != null && Serializar() != _original; }
        }

        public string Validar()
        {
            // Checks run in row order, and Select is lazy, so evaluation stops at the first
            // non-empty message; null when every check passes or there are no rows.
            return _validaciones.Select(v => v()).FirstOrDefault(e => !string.IsNullOrEmpty(e));
        }

        private string Serializar()
        {
            if (_ficha == null)
                return null;
            try
            {
                // Sorted by fk_campo so the text does not depend on the order in which Poner added
                // or removed rows.
                return JsonConvert.SerializeObject(_ficha.CamposUsuario.OrderBy(x => x.fk_campo).ToList());
            }
            catch
            {
                // On failure both snapshots in Poner can be null and compare equal, so no Cambiado
                // is raised.
                return null;
            }
        }

        // El catálogo de los campos libres de las personas: los que intervienen en
        // cada artículo no los quiere este (Cliente_articulo).
        private static List<Campos_usuarioDto> Campos()
        {
            // Loaded on first use and kept for the process; if GetAll throws, _campos stays null
            // and the next Construir tries again.
            if (_campos == null)
            {
                var filtro = OAS.Uow.CamposUsuario.GetCreadorFiltres();
                filtro.NewParameter("Cliente_articulo", "0");
                // A null result becomes an empty list, which is cached and shows the "no fields"
                // message; the Etiqueta order is the row order.
                _campos = (OAS.Uow.CamposUsuario.GetAll(filtro) ?? new List<Campos_usuarioDto>()).OrderBy(x => x.Etiqueta).ToList();
            }
            return _campos;
        }

        private static List<Campos_usuario_opcionesDto> Opciones(Guid campo)
        {
            List<Campos_usuario_opcionesDto> lista;
            if (!_opciones.TryGetValue(campo, out lista))
            {
                var filtro = OAS.Uow.CamposUsuarioOpciones.GetCreadorFiltres();
                filtro.NewParameter("fk_campo", campo.ToString());
                lista = (OAS.Uow.CamposUsuarioOpciones.GetAll(filtro) ?? new List<Campos_usuario_opcionesDto>()).ToList();
                _opciones[campo] = lista;
            }
            return lista;
        }

        private void Construir()
        {
            // Clearing both lets the control be rebuilt without keeping rows or checks from an
            // earlier record.
            Children.Clear();
            _validaciones.Clear();
            if (_ficha == null)
                return;

            List<Campos_usuarioDto> campos;
            try
            {
                campos = Campos();
            }
            catch (Exception e)
            {
                // A catalogue read failure is shown inline instead of throwing out of
                // ConfigurarFuente.
                Children.Add(new TextBlock
                {
                    Text = "No se han podido leer los campos libres: " + e.Message,
                    Foreground = Brushes.DarkRed,
                    TextWrapping = TextWrapping.Wrap
                });
                return;
            }

            if (campos.Count == 0)
            {
                Children.Add(new TextBlock
                {
                    Text = "No hay campos libres definidos para las personas (Tablas › Campos de usuario).",
                    Foreground = Brushes.Gray
                });
                return;
            }

            foreach (var campo in campos)
                Children.Add(Fila(campo));
        }

        // El control de cada campo según su tipo.
        private FrameworkElement Fila(Campos_usuarioDto campo)
        {
            var fila = new Grid { Margin = new Thickness(0, 3, 0, 3) };
            // Label fixed at 260, editor sized to its content, and the remaining width for the
            // numeric range hint.
            fila.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(260) });
            fila.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Auto });
            fila.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(1, GridUnitType.Star) });

            var etiqueta = new TextBlock
            {
                Text = campo.Etiqueta + (campo.Obligatorio ? " *" : ""),
                VerticalAlignment = VerticalAlignment.Center,
                TextWrapping = TextWrapping.Wrap,
                ToolTip = campo.Descripcion
            };
            fila.Children.Add(etiqueta);

            // Read once for the editor's initial state; the checks call Valor again so they see
            // later edits.
            var valor_actual = Valor(campo);
            FrameworkElement control;

            switch (campo.Tipo_valor)
            {
                case 0: // Numèric
                case 1: // Import
                {
                    var caja = new XamCurrencyEditor
                    {
                        Width = 160,
                        Height = 22,
                        VerticalContentAlignment = VerticalAlignment.Center
                    };
                    caja.Mask = "{double:9.4}";
                    caja.SetResourceReference(System.Windows.Controls.Control.BorderBrushProperty, "ColorBordeControles");
                    caja.Text = valor_actual?.Valor ?? "";
                    // An empty editor (Value null) stores "", so Poner removes the row; otherwise
                    // the displayed Text is stored, not Value.
                    caja.LostFocus += (s, e) => Poner(campo, caja.Value == null ? "" : caja.Text);
                    control = caja;
                    _validaciones.Add(() =>
                    {
                        string v = Valor(campo)?.Valor;
                        if (string.IsNullOrWhiteSpace(v))
                            return campo.Obligatorio ? "El campo «" + campo.Etiqueta + "» es obligatorio." : null;
                        decimal n;
                        if (!decimal.TryParse(v, System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.CurrentCulture, out n))
                            return "El campo «" + campo.Etiqueta + "» tiene que ser numérico.";
                        // Range applies only when both limits are set, with inclusive bounds: with
                        // 0 and 10, "12" gives the message ending "(0 - 10)."
                        if (campo.Valor_minimo != null && campo.Valor_maximo != null
                            && (n < campo.Valor_minimo.Value || n > campo.Valor_maximo.Value))
                            return "El campo «" + campo.Etiqueta + "» no tiene un valor entre sus valores mínimo y máximo ("
                                + campo.Valor_minimo.Value.ToString("0.##") + " - " + campo.Valor_maximo.Value.ToString("0.##") + ").";
                        return null;
                    });
                    // The hint appears under the same condition as the range check.
                    if (campo.Valor_minimo != null && campo.Valor_maximo != null)
                    {
                        var rango = new TextBlock
                        {
                            Text = "entre " + campo.Valor_minimo.Value.ToString("0.##") + " y " + campo.Valor_maximo.Value.ToString("0.##"),
                            Foreground = Brushes.Gray,
                            VerticalAlignment = VerticalAlignment.Center,
                            Margin = new Thickness(8, 0, 0, 0)
                        };
                        Grid.SetColumn(rango, 2);
                        fila.Children.Add(rango);
                    }
                    break;
                }

                case 3: // Interruptor
                {
                    var interruptor = new CheckBox
                    {
                        VerticalAlignment = VerticalAlignment.Center,
                        IsChecked = valor_actual != null && valor_actual.Valor == "1"
                    };
                    // Unchecking stores "0" rather than removing the row, so once touched the
                    // field keeps a row.
                    interruptor.Checked += (s, e) => Poner(campo, "1");
                    interruptor.Unchecked += (s, e) => Poner(campo, "0");
                    control = interruptor;
                    break;
                }

                case 4: // Llista de valors
                {
                    var combo = new ComboBox { Width = 260, Height = 22, DisplayMemberPath = "Descripcion", SelectedValuePath = "Codigo" };
                    // Blank first item; long.MinValue is also Poner's default, meaning no
                    // fk_opcion.
                    var vacio = new Campos_usuario_opcionesDto { Codigo = long.MinValue, Descripcion = "" };

                    combo.ItemsSource = new[] { vacio }.Concat(Opciones(campo.Codigo)).ToList();
                    // A person without a row, or whose row has a null fk_opcion, gets the blank
                    // item.
                    combo.SelectedValue = valor_actual?.fk_opcion ?? long.MinValue;
                    combo.SelectionChanged += (s, e) =>
                    {
                        var opcion = combo.SelectedItem as Campos_usuario_opcionesDto;
                        // The blank item removes the row; otherwise Descripcion becomes Valor and
                        // Codigo becomes fk_opcion. An option with an empty Descripcion also
                        // removes the row, since Poner treats "" as clearing.
                        if (opcion == null || opcion.Codigo == long.MinValue)
                            Poner(campo, "");
                        else
                            Poner(campo, opcion.Descripcion ?? "", opcion.Codigo);
                    };
                    control = combo;
                    _validaciones.Add(() =>
                    {
                        string v = Valor(campo)?.Valor;
                        return campo.Obligatorio && string.IsNullOrWhiteSpace(v)
                            ? "El campo «" + campo.Etiqueta + "» es obligatorio." : null;
                    });
                    break;
                }

                // Every Tipo_valor other than 0, 1, 3 and 4, including 2, is edited as free text.
                default: // Text, Data, Moneda
                {
                    var caja = new TextBox
                    {
                        Width = 360,
                        Height = 22,
                        VerticalContentAlignment = VerticalAlignment.Center,
                        Text = valor_actual?.Valor ?? ""
                    };
                    // Commits only on lost focus, so text still being typed is not in the record
                    // yet.
                    caja.LostFocus += (s, e) => Poner(campo, caja.Text);
                    control = caja;
                    _validaciones.Add(() =>
                    {
                        string v = Valor(campo)?.Valor;
                        return campo.Obligatorio && string.IsNullOrWhiteSpace(v)
                            ? "El campo «" + campo.Etiqueta + "» es obligatorio." : null;
                    });
                    break;
                }
            }

            control.HorizontalAlignment = HorizontalAlignment.Left;
            Grid.SetColumn(control, 1);
            fila.Children.Add(control);
            return fila;
        }

        // El valor que la persona ya tiene en este campo, si lo tiene.
        private Personas_campos_usuarioDto Valor(Campos_usuarioDto campo)
        {
            // First match only; null when there is no record or the person has no value for this
            // field.
            return _ficha?.CamposUsuario.FirstOrDefault(x => x.fk_campo == campo.Codigo);
        }

        // Guarda el valor en la ficha y avisa con Cambiado si algo ha cambiado.
        private void Poner(Campos_usuarioDto campo, string valor, long opcion = long.MinValue)
        {
            if (_ficha == null)
                return;

            var actual = Valor(campo);
            // Taken before the change so that leaving a box without editing raises no Cambiado.
            string antes = Serializar();

            // An empty value deletes the row instead of storing ""; whitespace is not empty and is
            // stored as is.
            if (string.IsNullOrEmpty(valor))
            {
                if (actual != null)
                    _ficha.CamposUsuario.Remove(actual);
            }
            else
            {
                if (actual == null)
                {
                    // A new row is keyed by the person's Codigo ("" when null) and the field's
                    // Codigo.
                    actual = new Personas_campos_usuarioDto { fk_persona = _ficha.Persona.Codigo ?? "", fk_campo = campo.Codigo };
                    _ficha.CamposUsuario.Add(actual);
                }
                actual.Valor = valor;
                // Every non-list write passes the default, so it clears any earlier fk_opcion.
                actual.fk_opcion = opcion == long.MinValue ? (long?)null : opcion;
            }

            if (Serializar() != antes)
                Cambiado?.Invoke(this, EventArgs.Empty);
        }
    }
}
