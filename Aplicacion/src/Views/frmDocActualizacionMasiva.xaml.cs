/*
 * Runs a bulk update over the rows currently shown in a grid, either documents identified by Guid
 * or master records identified by string code. The two static entry points build the same window
 * with two delegates: one loads the updatable fields from the backend, and the other sends the
 * chosen column and value for every id or code. Abrir then shows the window modally, and the
 * fields load when it appears. The user picks a field and the matching editor is shown; LeerValor
 * turns the input into the backend's invariant text, and after a confirmation the update runs. In
 * master mode, extra tabs send their own requests through Ejecutar, and any successful request
 * closes the dialog with a true result.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using BelteFen;
using Aplicacion.Mensajes;
using Globales;

// x:Class del XAML: Aplicacion.Views.frmDocActualizacionMasiva.

namespace Aplicacion.Views
{
    /// <summary>
    /// "Actualización masiva" para los grids de documentos y de maestros.
    ///
    /// Se abre con el tipo de documento y el ámbito (o con la tabla maestra) y los registros
    /// que se ven en el grid; los campos actualizables los devuelve el backend.
    /// El backend no recalcula nada: en los campos de cálculo se avisa antes de guardar.
    ///
    /// En los maestros se abren además las pestañas de grupos, impuestos, mensajes y cuentas
    /// según la tabla.
    /// </summary>
    public partial class frmDocActualizacionMasiva : Window
    {
        /// <summary>
        /// Set only by Mostrar and MostrarMaestro before Abrir. CargarCamposAsync calls it once,
        /// when the window is loaded.
        /// </summary>
        private Func<Task<List<DocActMasivaCampoDto>>> _cargarCampos;
        /// <summary>
        /// Receives the chosen field, the value already in backend form (null when clearing) and
        /// the clear flag. The ids or codes are captured inside the closure rather than passed in.
        /// </summary>
        private Func<DocActMasivaCampoDto, string, bool, Task<ApiResp>> _actualizar;
        /// <summary>
        /// Count of the list handed to the entry point, not a figure returned by the backend. It
        /// appears in the scope text and in every confirmation.
        /// </summary>
        private int _numRegistros;
        /// <summary>
        /// Grid or tab name shown in the title and in every confirmation message.
        /// </summary>
        private string _origen;

        // Modo maestro: las etiquetas de los campos salen de las cabeceras del grid.
        private IDictionary<string, string> _etiquetasGrid;
        /// <summary>
        /// Null in document mode. AnadirGrupo reads _tabla.Value, so the group tab relies on the
        /// dialog having been opened through MostrarMaestro.
        /// </summary>
        private TablaMaestroActMasiva? _tabla;
        /// <summary>
        /// Null in document mode. RefrescarEjemploCuenta reads it through ?. so it tolerates that
        /// case.
        /// </summary>
        private List<string> _codigos;

        /// <summary>
        /// The public constructor only builds the controls; the delegates and mode fields are
        /// filled by the static entry points.
        /// </summary>
        public frmDocActualizacionMasiva()
        {
            InitializeComponent();
        }

        /// <summary>Abre el diálogo. Devuelve si se aplicó algo.</summary>
        public static bool Mostrar(Window dueno, TipoDoc tipo, AmbitoDoc ambito,
                                   string origen, List<Guid> ids)
        {
            // The object initializer can set private fields because it runs inside the class. The
            // lambdas capture tipo, ambito and ids, so every later update targets exactly the list
            // received here.
            var ventana = new frmDocActualizacionMasiva
            {
                Owner = dueno,
                _cargarCampos = () => OAS.Uow.DocsActualizacionMasiva.CamposAsync(tipo, ambito),
                _actualizar = (campo, valor, vaciar) => OAS.Uow.DocsActualizacionMasiva.ActualizarAsync(new DocActMasivaPeticionDto
                {
                    Tipo = tipo,
                    Ambito = ambito,
                    Columna = campo.Columna,
                    Valor = valor,
                    Vaciar = vaciar,
                    Ids = ids
                })
            };
            // ShowDialog blocks until the window closes, so the result is true only if an update
            // set DialogResult.
            return ventana.Abrir(origen, ids.Count);
        }

        /// <summary>
        /// Abre el diálogo para una tabla maestra, sobre los códigos de las filas del grid.
        /// Devuelve si se aplicó algo.
        /// </summary>
        public static bool MostrarMaestro(Window dueno, TablaMaestroActMasiva tabla,
                                          string origen, List<string> codigos,
                                          IDictionary<string, string> etiquetasGrid)
        {
            // Setting _etiquetasGrid is what makes CargarCamposAsync replace backend labels with
            // the grid's column headers.
            var ventana = new frmDocActualizacionMasiva
            {
                Owner = dueno,
                _etiquetasGrid = etiquetasGrid,
                _cargarCampos = () => OAS.Uow.DocsActualizacionMasiva.CamposMaestroAsync(tabla),
                _actualizar = (campo, valor, vaciar) => OAS.Uow.DocsActualizacionMasiva.ActualizarMaestroAsync(new MaestroActMasivaPeticionDto
                {
                    Tabla = tabla,
                    Columna = campo.Columna,
                    Valor = valor,
                    Vaciar = vaciar,
                    Codigos = codigos
                })
            };
            ventana.txtAyuda.Text = "Se graba el valor tal cual en las filas del grid.";
            ventana._tabla = tabla;
            ventana._codigos = codigos;
            // _codigos is assigned first because this call reaches TipoCuenta_Cambiado, whose
            // example text takes the first code from _codigos. Tabs are configured before Abrir so
            // they are ready when the window shows.
            ventana.ConfigurarPestanasMaestro(tabla);
            return ventana.Abrir(origen, codigos.Count);
        }

        /// <summary>
        /// Qué pestañas se abren según la tabla maestra, y los desplegables que salen de las
        /// tablas cargadas en OAS (grupos, impuestos, mensajes).
        /// </summary>
        private void ConfigurarPestanasMaestro(TablaMaestroActMasiva tabla)
        {
            // Built once because the Personas case reuses the same article-group list for its
            // second combo.
            var gruposArticulos = ListaCodigoDescripcion(
                OAS.ColArticulosGrupos, g => g.Codigo, g => g.Descripcion);
            // Tables other than Articulos and Personas match no case, so no extra tab is made
            // visible by this method.
            switch (tabla)
            {
                case TablaMaestroActMasiva.Articulos:
                    tabGrupos.Visibility = Visibility.Visible;
                    lblGrupo.Content = "Grupo de artículos";
                    cboGrupo.ItemsSource = gruposArticulos;
                    // Articles have a single group list, so the second group selector, its label
                    // and its button are hidden.
                    lblGrupoArticulo.Visibility = cboGrupoArticulo.Visibility = btnGrupoArticulo.Visibility = Visibility.Collapsed;
                    tabImpuestos.Visibility = Visibility.Visible;
                    // Keys are the tax codes as int. BtnImpuesto_Click later casts them to short
                    // for the request.
                    cboImpuesto.ItemsSource = (OAS.colImpuestos ?? Enumerable.Empty<ImpuestosDto>())
                        .Select(i => new KeyValuePair<int, string>(i.Codigo, i.DisplayValue))
                        .OrderBy(i => i.Key).ToList();
                    break;
                case TablaMaestroActMasiva.Personas:
                    tabGrupos.Visibility = Visibility.Visible;
                    lblGrupo.Content = "Grupo de personas";
                    cboGrupo.ItemsSource = ListaCodigoDescripcion(
                        OAS.ColPersonasGrupos, g => g.Codigo, g => g.Descripcion);
                    cboGrupoArticulo.ItemsSource = gruposArticulos;
                    tabCuentas.Visibility = Visibility.Visible;
                    intDigitos.Value = OAS.ParametrosGenerales?.Digitos_cuentas_contables;
                    // Called with null sender and arguments to load the prefix for the radio
                    // button currently checked and draw the example immediately, without waiting
                    // for a change.
                    TipoCuenta_Cambiado(null, null);
                    tabMensajes.Visibility = Visibility.Visible;
                    // Each label falls back to the long description when the short one is blank.
                    // For example, code M1 with an empty short text shows "M1 - " followed by the
                    // full description.
                    cboMensaje.ItemsSource = (OAS.colMensajes ?? Enumerable.Empty<MensajeDto>())
                        .Select(m => new KeyValuePair<string, string>(m.Codigo,
                            m.Codigo + " - " + (string.IsNullOrWhiteSpace(m.Descripcion_corta) ? m.Descripcion : m.Descripcion_corta)))
                        .OrderBy(m => m.Key).ToList();
                    // The first entry has a null key meaning every document type. BtnMensaje_Click
                    // sends that null as SerieTipoDoc.
                    var tipos = new List<KeyValuePair<string, string>>
                    {
                        new KeyValuePair<string, string>(null, "(todos los documentos)")
                    };
                    tipos.AddRange(EnumColecciones.ColSeriesTipoDoc
                        .Select(t => new KeyValuePair<string, string>(t.strCodigo, t.Descripcion)));
                    cboMensajeTipoDoc.ItemsSource = tipos;
                    cboMensajeTipoDoc.SelectedIndex = 0;
                    // Only the start date gets a default; the end date is left for the user, and
                    // BtnMensaje_Click rejects a missing one.
                    dteMensajeDesde.Value = DateTime.Today;
                    break;
            }
        }

        private bool Abrir(string origen, int numRegistros)
        {
            _origen = origen;
            _numRegistros = numRegistros;
            Title = "Actualización masiva · " + origen;
            txtAlcance.Text = string.Format("Se actualizarán los {0:N0} registros que se ven ahora " +
                                            "en el grid (con sus filtros de columna).", numRegistros);
            // Loaded is subscribed before ShowDialog so loading starts once the window is on
            // screen. The async handler lets the dialog keep responding while the backend answers.
            Loaded += async (s, e) => await CargarCamposAsync();
            return ShowDialog() == true;
        }

        private async Task CargarCamposAsync()
        {
            // Update stays disabled until a field list is in place.
            btnActualizar.IsEnabled = false;
            List<DocActMasivaCampoDto> campos;
            try
            {
                campos = await _cargarCampos();
            }
            catch (Exception ex)
            {
                // Any load failure is reported and closes the dialog without setting DialogResult,
                // so the entry point returns false.
                Dialogos.Error(ex, "Actualización masiva");
                Close();
                return;
            }
            // An empty field list also closes the dialog after the notice, with the same false
            // result.
            if (campos.Count == 0)
            {
                Dialogos.Aviso("En esta pestaña no hay ningún campo que se pueda actualizar de forma " +
                               "masiva para este tipo de documento.", "Actualización masiva");
                Close();
                return;
            }
            // En modo maestro se usan las etiquetas de las columnas del grid.
            if (_etiquetasGrid != null)
            {
                foreach (var campo in campos)
                {
                    // A grid header replaces the backend label only when the column is found and
                    // its header is not blank. Otherwise the backend's Etiqueta stays.
                    if (_etiquetasGrid.TryGetValue(campo.Columna, out var etiqueta) && !string.IsNullOrWhiteSpace(etiqueta))
                        campo.Etiqueta = etiqueta;
                }
            }
            // Sorting happens after relabelling, case-insensitively in the current culture. As a
            // result, grid headers and backend labels form one alphabetical list.
            cboCampo.ItemsSource = campos.OrderBy(c => c.Etiqueta, StringComparer.CurrentCultureIgnoreCase).ToList();
            // Choosing the first entry means a field is selected as soon as loading succeeds.
            cboCampo.SelectedIndex = 0;
            btnActualizar.IsEnabled = true;
        }

        private DocActMasivaCampoDto CampoElegido => cboCampo.SelectedItem as DocActMasivaCampoDto;

        private void CboCampo_SelectedItemChanged(object sender, RoutedPropertyChangedEventArgs<object> e)
        {
            var campo = CampoElegido;
            // SelectedItem can be null, for example while the item source is being replaced.
            if (campo is null) return;
            // Every editor and the clear box are reset. This keeps a value typed for one field
            // from being carried over to a field of another type.
            txtValor.Value = null;
            dteValor.Value = null;
            chkValor.IsChecked = false;
            chkVaciar.IsChecked = false;
            // The clear option is offered only for columns that accept null.
            chkVaciar.Visibility = campo.AdmiteNulo ? Visibility.Visible : Visibility.Collapsed;
            brdCalculo.Visibility = campo.DeCalculo ? Visibility.Visible : Visibility.Collapsed;
            brdProtegidos.Visibility = campo.NoFiscal ? Visibility.Collapsed : Visibility.Visible;
            // The field's length is passed only for Texto fields with a known maximum; every other
            // case passes 0.
            txtValor.ValueConstraint = new Infragistics.Windows.Editors.ValueConstraint
            {
                MaxLength = campo.TipoDato == "Texto" && campo.LongitudMaxima.HasValue ? campo.LongitudMaxima.Value : 0
            };
            MostrarEditor();
        }

        private void ChkVaciar_Cambiado(object sender, RoutedEventArgs e) => MostrarEditor();

        private void MostrarEditor()
        {
            // At most one editor is visible: none when clearing, dteValor for Fecha, chkValor for
            // SiNo, and txtValor for every other type, including when no field is chosen.
            var campo = CampoElegido;
            var tipo = campo?.TipoDato;
            var vaciar = chkVaciar.IsChecked == true;
            txtValor.Visibility = !vaciar && tipo != "Fecha" && tipo != "SiNo"
                ? Visibility.Visible : Visibility.Collapsed;
            dteValor.Visibility = !vaciar && tipo == "Fecha" ? Visibility.Visible : Visibility.Collapsed;
            chkValor.Visibility = !vaciar && tipo == "SiNo" ? Visibility.Visible : Visibility.Collapsed;
        }

        /// <summary>
        /// Construye el valor en la forma que el backend espera: fechas siempre yyyy-MM-dd,
        /// y en los números se respeta el de España de coma decimal ("1,5").
        /// </summary>
        private bool LeerValor(DocActMasivaCampoDto campo, out string valor, out string texto)
        {
            // These defaults describe the clear case. Returning true here sends a null value with
            // the clear flag, and the confirmation shows "(vacío)".
            valor = null;
            texto = "(vacío)";
            if (chkVaciar.IsChecked == true) return true;
            switch (campo.TipoDato)
            {
                case "Fecha":
                    // The pattern match fails when the date editor is empty, which stops the
                    // update with a notice.
                    if (!(dteValor.Value is DateTime fecha))
                    {
                        Dialogos.Aviso("Indique la fecha.", "Actualización masiva");
                        return false;
                    }
                    // The value sent uses the invariant yyyy-MM-dd form, while texto uses
                    // dd/MM/yyyy because it is only shown in the confirmation.
                    valor = fecha.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture);
                    texto = fecha.ToString("dd/MM/yyyy");
                    return true;
                case "SiNo":
                    // Yes/no fields are sent as "1" or "0"; an unchecked box counts as "0".
                    valor = chkValor.IsChecked == true ? "1" : "0";
                    texto = chkValor.IsChecked == true ? "Sí" : "No";
                    return true;
            }

            // Reached for Texto, Entero, Decimal and any other type. The input is trimmed, so text
            // made only of spaces counts as empty.
            var bruto = Convert.ToString(txtValor.Value)?.Trim() ?? string.Empty;
            if (bruto.Length == 0)
            {
                // The wording points to the clear option only when the field accepts null.
                Dialogos.Aviso(campo.AdmiteNulo ? "Escriba el valor, o marque «Dejarlo vacío»."
                                                : "Escriba el valor: este campo no se puede dejar vacío.",
                               "Actualización masiva");
                return false;
            }
            texto = bruto;
            // Text is sent as typed after trimming; its length limit comes from the editor
            // constraint set on field change.
            if (campo.TipoDato == "Texto")
            {
                valor = bruto;
                return true;
            }
            // The culture depends only on whether a comma is present. "1,5" is read with es-ES as
            // 1.5, "1.5" with the invariant culture as 1.5, and "1.234,5" with es-ES as 1234.5.
            // The output is always invariant, so "1,5" is sent as "1.5".
            var cultura = bruto.Contains(",") ? CultureInfo.GetCultureInfo("es-ES") : CultureInfo.InvariantCulture;
            // NumberStyles.Integer allows no group separators, so an input such as "1,000" fails
            // here and ends at the warning below.
            if (campo.TipoDato == "Entero" && long.TryParse(bruto, NumberStyles.Integer, cultura, out var entero))
            {
                valor = entero.ToString(CultureInfo.InvariantCulture);
                return true;
            }
            if (campo.TipoDato == "Decimal" && decimal.TryParse(bruto, NumberStyles.Number, cultura, out var dec))
            {
                valor = dec.ToString(CultureInfo.InvariantCulture);
                return true;
            }
            // Reached when parsing fails, and also when TipoDato is none of Fecha, SiNo, Texto,
            // Entero or Decimal.
            Dialogos.Aviso(string.Format("«{0}» no es un número válido para {1}.", bruto, campo.Etiqueta),
                           "Actualización masiva");
            return false;
        }

        private async void BtnActualizar_Click(object sender, RoutedEventArgs e)
        {
            var campo = CampoElegido;
            if (campo is null) return;

            // LeerValor shows its own notice before returning false, so nothing more is reported
            // here.
            if (!LeerValor(campo, out var valor, out var texto)) return;

            // Calculation fields only get an extra paragraph in the confirmation; the update
            // itself is the same.
            var aviso = campo.DeCalculo
                ? "\n\n⚠ Este campo entra en el cálculo del documento y NO se recalcula nada: " +
                  "importes, pies de IVA, totales y vencimientos quedarán como estaban."
                : string.Empty;

            // The confirmation shows the user's text, not the converted value. For example, "1,5"
            // on 120 rows reads as "Precio = 1,5 en 120 registros".
            if (!Dialogos.Pregunta(string.Format(
                    "Se va a poner {0} = {1} en {2:N0} registros de {3}.{4}\n\nNo se puede deshacer. ¿Continuar?",
                    campo.Etiqueta, texto, _numRegistros, _origen, aviso),
                    "Actualización masiva"))
                return;

            // The finally block re-enables the button and restores the cursor on success, on an
            // error response and on an exception.
            btnActualizar.IsEnabled = false;
            Cursor = Cursors.Wait;
            ApiResp resp;
            try
            {
                resp = await _actualizar(campo, valor, chkVaciar.IsChecked == true);
            }
            catch (Exception ex)
            {
                // After an exception the dialog stays open, so the user can retry or close it.
                Dialogos.Error(ex, "Actualización masiva");
                return;
            }
            finally
            {
                btnActualizar.IsEnabled = true;
                Cursor = null;
            }
            Dialogos.Mostrar(Resultado.Desde(resp), "Actualización masiva");
            // A true DialogResult closes the window and makes the entry point return true; an
            // error response leaves the dialog open.
            if (!resp.Error) DialogResult = true;
        }

        // ---- Pestañas de grupo, impuesto, mensaje y cuenta ------------

        private async void BtnGrupo_Click(object sender, RoutedEventArgs e)
            => await AnadirGrupo(cboGrupo, grupoArticulo: false);

        /// <summary>
        /// Second group combo, used only for Personas, where it holds article groups.
        /// </summary>
        private async void BtnGrupoArticulo_Click(object sender, RoutedEventArgs e)
            => await AnadirGrupo(cboGrupoArticulo, grupoArticulo: true);

        private async Task AnadirGrupo(Infragistics.Windows.Editors.XamComboEditor combo, bool grupoArticulo)
        {
            // An empty selection makes SelectedItem null, so the pattern does not match and a
            // notice is shown.
            if (!(combo.SelectedItem is KeyValuePair<int, string> grupo))
            {
                Dialogos.Aviso("Elija el grupo.", "Actualización masiva");
                return;
            }
            // The confirmation states that only records lacking the group receive it; the request
            // sends the group code and which kind of group it is.
            await Ejecutar(string.Format("Se va a añadir el grupo {0} a los {1:N0} registros de {2} que no lo tienen.",
                                         grupo.Value, _numRegistros, _origen),
                           () => OAS.Uow.DocsActualizacionMasiva.GrupoMaestroAsync(new MaestroActMasivaGrupoDto
                           {
                               Tabla = _tabla.Value,
                               CodigoGrupo = grupo.Key,
                               GrupoArticulo = grupoArticulo,
                               Codigos = _codigos
                           }));
        }

        private async void BtnImpuesto_Click(object sender, RoutedEventArgs e)
        {
            if (!(cboImpuesto.SelectedItem is KeyValuePair<int, string> impuesto))
            {
                Dialogos.Aviso("Elija el impuesto.", "Actualización masiva");
                return;
            }
            // Units are optional. An empty editor sends null, and the message shows "sin
            // unidades".
            decimal? unidades = dblUnidades.Value != null
                ? Convert.ToDecimal(dblUnidades.Value)
                : (decimal?)null;
            // "0.###" keeps up to three decimals in the current culture, for example 1.23456
            // becomes "1.235" and 2.5 becomes "2.5" or "2,5".
            var textoUnidades = unidades.HasValue ? unidades.Value.ToString("0.###") : "sin unidades";
            await Ejecutar(string.Format("Se va a poner el impuesto {0} ({1}) en los {2:N0} artículos de {3}. " +
                                         "A los que ya lo tienen se les cambian las unidades.",
                                         impuesto.Value, textoUnidades, _numRegistros, _origen),
                           () => OAS.Uow.DocsActualizacionMasiva.OtroImpuestoAsync(new MaestroActMasivaImpuestoDto
                           {
                               CodigoImpuesto = (short)impuesto.Key,
                               Unidades = unidades,
                               Codigos = _codigos
                           }));
        }

        /// <summary>Columna de cuenta contable según qué cuenta se esté configurando.</summary>
        private string ColumnaCuenta => rbProveedor.IsChecked == true
            ? "Cuenta_contable_proveedor"
            : "Cuenta_contable_cliente";

        private void TipoCuenta_Cambiado(object sender, RoutedEventArgs e)
        {
            // The null check lets this handler run before the prefix box is available.
            if (txtPrefijo is null) return;
            var p = OAS.ParametrosGenerales;
            // The prefix is taken from the general parameters for suppliers or clients and can
            // then be edited by the user.
            txtPrefijo.Value = rbProveedor.IsChecked == true ? p?.Prefijo_cc_proveedores : p?.Prefijo_cc_clientes;
            RefrescarEjemploCuenta();
        }

        private void Cuenta_ValorCambiado(object sender, RoutedPropertyChangedEventArgs<object> e) => RefrescarEjemploCuenta();

        private void RefrescarEjemploCuenta()
        {
            // Both controls are checked because the value-change handlers can fire before the
            // window finishes building.
            if (txtEjemploCuenta is null || intDigitos is null) return;
            var prefijo = Convert.ToString(txtPrefijo.Value)?.Trim() ?? string.Empty;
            var digitos = intDigitos.Value == null ? 0 : Convert.ToInt32(intDigitos.Value);
            var codigo = _codigos?.FirstOrDefault()?.Trim();
            // Relleno is the number of places left for the person's code after the prefix.
            var relleno = digitos - prefijo.Length;
            // This is the same rule BtnCuentas_Click enforces, except for the 12-digit maximum. It
            // also needs at least one code to build the example.
            if (prefijo.Length == 0 || relleno <= 0 || string.IsNullOrEmpty(codigo))
            {
                txtEjemploCuenta.Text = "Indique el prefijo y un número de dígitos mayor que el prefijo.";
                return;
            }
            // Short codes are left-padded with zeros, and long ones keep only their last digits.
            // With prefix "430" and 8 digits, relleno is 5: code "125" gives "43000125", and code
            // "1234567" gives "43034567".
            var numero = codigo.Length >= relleno
                ? codigo.Substring(codigo.Length - relleno)
                : codigo.PadLeft(relleno, '0');
            txtEjemploCuenta.Text = string.Format("La cuenta es el prefijo y el código de la persona con ceros " +
                "a la izquierda. Ejemplo: {0} → {1}{2}. Si la cuenta no existe en el plan contable, se crea " +
                "con el nombre de la persona.", codigo, prefijo, numero);
        }

        private async void BtnCuentas_Click(object sender, RoutedEventArgs e)
        {
            var prefijo = Convert.ToString(txtPrefijo.Value)?.Trim() ?? string.Empty;
            var digitos = intDigitos.Value == null ? 0 : Convert.ToInt32(intDigitos.Value);
            // The prefix must be non-empty and shorter than the total, and the total can be at
            // most 12. For example, prefix "430" needs between 4 and 12 digits.
            if (prefijo.Length == 0 || digitos <= prefijo.Length || digitos > 12)
            {
                Dialogos.Aviso("Indique el prefijo y un número de dígitos mayor que el prefijo " +
                               "(12 como máximo).", "Actualización masiva");
                return;
            }
            // Used only in the message; the request identifies the account through ColumnaCuenta
            // instead.
            var tipoCuenta = rbProveedor.IsChecked == true ? "proveedor" : "cliente";
            // Without overwrite, the message states that only records with no account are
            // affected.
            var sobrescribir = chkSobrescribir.IsChecked == true;
            await Ejecutar(string.Format("Se van a crear y asignar las cuentas de {0} (prefijo {1}, {2} dígitos) a los " +
                                         "{3:N0} registros de {4}{5}.",
                                         tipoCuenta, prefijo, digitos, _numRegistros, _origen,
                                         sobrescribir ? ", también a los que ya tienen cuenta" : " que no tienen cuenta"),
                           () => OAS.Uow.DocsActualizacionMasiva.CuentasContablesAsync(new MaestroActMasivaCuentasDto
                           {
                               Columna = ColumnaCuenta,
                               Prefijo = prefijo,
                               Digitos = digitos,
                               SobrescribirExistentes = sobrescribir,
                               Codigos = _codigos
                           }));
        }

        private async void BtnMensaje_Click(object sender, RoutedEventArgs e)
        {
            if (!(cboMensaje.SelectedItem is KeyValuePair<string, string> mensaje))
            {
                Dialogos.Aviso("Elija el mensaje.", "Actualización masiva");
                return;
            }
            // Both dates are required.
            if (!(dteMensajeDesde.Value is DateTime desde) || !(dteMensajeHasta.Value is DateTime hasta))
            {
                Dialogos.Aviso("Indique las fechas desde y hasta.", "Actualización masiva");
                return;
            }
            // Only the date parts are compared, so a range of a single day is accepted.
            if (hasta.Date < desde.Date)
            {
                Dialogos.Aviso("La fecha hasta no puede ser anterior a la fecha desde.", "Actualización masiva");
                return;
            }
            // With nothing chosen, the same null key as the first combo entry is used, meaning
            // every document type.
            var tipo = cboMensajeTipoDoc.SelectedItem is KeyValuePair<string, string> elegido
                ? elegido
                : new KeyValuePair<string, string>(null, "(todos los documentos)");
            await Ejecutar(string.Format("Se va a asignar el mensaje {0} del {1:dd/MM/yyyy} al {2:dd/MM/yyyy} ({3}) " +
                                         "a los {4:N0} registros de {5} que no lo tienen activo.",
                                         mensaje.Value, desde, hasta,
                                         tipo.Key == null ? "en todos los documentos" : tipo.Value,
                                         _numRegistros, _origen),
                           () => OAS.Uow.DocsActualizacionMasiva.MensajeAsync(new MaestroActMasivaMensajeDto
                           {
                               CodigoMensaje = mensaje.Key,
                               FechaDesde = desde,
                               FechaHasta = hasta,
                               SerieTipoDoc = tipo.Key,
                               Codigos = _codigos
                           }));
        }

        private async Task Ejecutar(string pregunta, Func<Task<ApiResp>> accion)
        {
            // Every tab action shares this confirmation text and the same warning that the change
            // cannot be undone.
            if (!Dialogos.Pregunta(pregunta + "\n\nNo se puede deshacer. ¿Continuar?",
                                   "Actualización masiva"))
                return;
            // The whole window is disabled, not one button, so no other tab action can start while
            // a request runs.
            IsEnabled = false;
            Cursor = Cursors.Wait;
            ApiResp resp;
            try
            {
                resp = await accion();
            }
            catch (Exception ex)
            {
                Dialogos.Error(ex, "Actualización masiva");
                // After an exception the finally block still restores the window, and the dialog
                // stays open.
                return;
            }
            finally
            {
                IsEnabled = true;
                Cursor = null;
            }
            Dialogos.Mostrar(Resultado.Desde(resp), "Actualización masiva");
            // As with the field update, success closes the dialog and makes the entry point return
            // true.
            if (!resp.Error) DialogResult = true;
        }

        /// <summary>Lista "código - descripción" ordenada por código.</summary>
        private static List<KeyValuePair<int, string>> ListaCodigoDescripcion<T>(
            IEnumerable<T> col, Func<T, int> codigo, Func<T, string> descripcion)
            => (col ?? Enumerable.Empty<T>())
                .Select(g => new KeyValuePair<int, string>(codigo(g), codigo(g) + " - " + descripcion(g)))
                .OrderBy(g => g.Key).ToList();
    }
}
