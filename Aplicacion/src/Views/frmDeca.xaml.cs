/*
 * A WPF dialog that shows a DeCA's transport data read-only and lets the user edit the goods
 * nature, observations, special authorisation, and the origin and destination places. Each
 * constructor fills the controls through PintaDatos and PintaLugar, then records the texts as they
 * stand as a baseline. When the user accepts, BtnAceptar_Click compares the current texts with
 * that baseline to decide whether a reason is required. It then checks the places and the nature,
 * and only after every check passes does it fill Edicion and close with DialogResult true.
 * Cancelling, or any check that fails, leaves Edicion null.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Windows;
using Aplicacion.Mensajes;
using BelteFen;

namespace Aplicacion.Views
{
    /// <summary>
    /// Una única ventana para los DeCA: confirmar los datos antes de emitirlo, revisar los cambios
    /// de uno ya emitido (<see cref="Modo.Cambios"/>, con motivo obligatorio) o consultarlo y
    /// modificarlo (<see cref="Modo.VerModificar"/>).
    ///
    /// Si falta el lugar de origen/destino, se completa aquí y lo recoge <see cref="Edicion"/>.
    /// </summary>
    public partial class frmDeca : Window
    {
        /// <summary>
        /// The second constructor always uses VerModificar. The first takes the mode from its
        /// caller and treats any value other than Emision as a change review that always needs a
        /// reason.
        /// </summary>
        public enum Modo { Emision, Cambios, VerModificar }

        private static readonly CultureInfo Es = CultureInfo.GetCultureInfo("es-ES");

        private readonly Modo _modo;

        /// <summary>Texto metido al abrir; así <see cref="BtnAceptar_Click"/> distingue lo que
        /// <i>cambia</i> de lo que solo se confirma.</summary>
        private readonly string _naturalezaInicial, _observacionesInicial, _autorizacionInicial,
                                _origenInicial, _destinoInicial;

        /// <summary>Si ya hay un DeCA emitido, un cambio exige motivo.</summary>
        private readonly bool _hayDeca, _requiereMotivo;

        /// <summary>Lo que el cargador ha dejado en pantalla; se lee <b>al aceptar</b> y no al abrir,
        /// porque los lugares se rellenan en esta misma ventana.</summary>
        public DecaEdicionDto Edicion { get; private set; }

        /// <summary>Cuelga de la ventana activa o, si no la hay, de la principal.</summary>
        private void AsignaDueno()
        {
            // Picks an active window other than this one and falls back to MainWindow. If
            // Application.Current is null, due stays null and no owner is set.
            Window due = System.Windows.Application.Current?.Windows.OfType<Window>()
                .FirstOrDefault(w => w.IsActive && !ReferenceEquals(w, this))
                ?? System.Windows.Application.Current?.MainWindow;
            // Skips any candidate that is this window or is not loaded yet, because WPF rejects an
            // owner that has not been shown.
            if (due != null && !ReferenceEquals(due, this) && due.IsLoaded)
                Owner = due;
        }

        /// <param name="comprobacion">Los datos se toman de <see cref="DecaComprobacionDto.Propuesta"/>.</param>
        public frmDeca(DecaComprobacionDto comprobacion, Modo modo)
        {
            // Must run before anything else here, since every step below writes to named controls.
            InitializeComponent();
            AsignaDueno();
            _modo = modo;
            // A null proposal becomes an empty DTO, so every field is shown blank instead of
            // throwing.
            var p = comprobacion.Propuesta ?? new DecaDatosDto();

            PintaDatos(p.Cargador_nombre, p.Cargador_nif, p.Cargador_domicilio,
                       p.Transportista_nombre, p.Transportista_nif, p.Fecha_transporte,
                       p.Matricula_vehiculo, p.Matricula_remolque, p.Peso_kg, p.Magnitud_alternativa);
            PintaLugar(true, p.Origen, p.Origen_fuente);
            PintaLugar(false, p.Destino, p.Destino_fuente);
            // The baseline is read back from the text boxes through LeeLugar, so it goes through
            // the same Limpio and Texto steps as the later checks. Comparing against p.Origen
            // directly could report a change the user never made.
            _origenInicial = LeeLugar(true).Texto() ?? "";
            _destinoInicial = LeeLugar(false).Texto() ?? "";
            // When an emitted DeCA exists, even Emision mode asks for a reason if the user edits
            // the nature, observations, authorisation or a place.
            _hayDeca = comprobacion.DecaId.HasValue;

            // Each missing place item goes on its own line, followed by the advice to complete it.
            if (comprobacion.FaltanLugar != null && comprobacion.FaltanLugar.Count > 0)
            {
                pnlFaltaLugar.Visibility = Visibility.Visible;
                txtFaltaLugar.Text = string.Join("\n", comprobacion.FaltanLugar) +
                    "\nComplételo aquí para este DeCA. Conviene entrar el dato también en la ficha de la " +
                    "que sale, para que la próxima vez se recoja solo.";
            }

            txtNaturaleza.Text = p.Naturaleza ?? "";
            txtObservaciones.Text = p.Observaciones ?? "";
            txtAutorizacion.Text = p.Autorizacion_especial ?? "";
            // The baselines are taken after null has been turned into "", so later comparisons
            // never see null.
            _naturalezaInicial = txtNaturaleza.Text;
            _observacionesInicial = txtObservaciones.Text;
            _autorizacionInicial = txtAutorizacion.Text;

            // Emision ends here, leaving the change and reason panels hidden. Both readonly flags
            // have been assigned on this path before the return.
            if (modo == Modo.Emision)
            {
                txtTitulo.Text = "Datos del DeCA que se va a emitir";
                txtSubtitulo.Text = "Documento electrónico de control administrativo del transporte";
                _requiereMotivo = false;
                return;     // el pie ya trae "Aceptar emisión".
            }

            // The title shows the version step, e.g. Version 3 is displayed as "versión 3 → 4".
            txtTitulo.Text = $"Cambios en el DeCA {comprobacion.Numero_deca} (versión {comprobacion.Version} → {comprobacion.Version + 1})";
            txtSubtitulo.Text = "Los datos anteriores quedarán en el PDF como no válidos, con el motivo que indique";
            txtExplicacion.Text = "El DeCA de este documento ya está emitido y cambian datos del transporte. " +
                "Al aceptar se guarda el documento, el DeCA pasa a la versión siguiente y el PDF se regenera con el " +
                "historial. El motivo es obligatorio.";
            pnlCambios.Visibility = Visibility.Visible;
            grdCambios.ItemsSource = comprobacion.Cambios;
            _requiereMotivo = true;
            pnlMotivo.Visibility = Visibility.Visible;
        }

        /// <summary>
        /// Ver y modificar un DeCA ya emitido. Si su estado es 1, todo queda de solo lectura.
        /// </summary>
        public frmDeca(DecaDetalleDto detalle)
        {
            InitializeComponent();
            AsignaDueno();

            DecaDto d = detalle.Deca;
            _modo = Modo.VerModificar;

            PintaDatos(d.Cargador_nombre, d.Cargador_nif, d.Cargador_domicilio,
                       d.Transportista_nombre, d.Transportista_nif, d.Fecha_transporte,
                       d.Matricula_vehiculo, d.Matricula_remolque, d.Peso_kg, d.Magnitud_alternativa);
            // The stored DeCA keeps places as flat fields, so they are packed into DecaLugar
            // objects. A null source hides the "Sale de" label.
            PintaLugar(true, new DecaLugar { Nombre = d.Origen_nombre, Direccion = d.Origen_direccion,
                Codigo_postal = d.Origen_codigo_postal, Municipio = d.Origen_municipio, Provincia = d.Origen_provincia }, null);
            PintaLugar(false, new DecaLugar { Nombre = d.Destino_nombre, Direccion = d.Destino_direccion,
                Codigo_postal = d.Destino_codigo_postal, Municipio = d.Destino_municipio, Provincia = d.Destino_provincia }, null);
            _origenInicial = LeeLugar(true).Texto() ?? "";
            _destinoInicial = LeeLugar(false).Texto() ?? "";
            // Always true here, so any edit of the user's own fields requires a reason.
            _hayDeca = true;
            txtNaturaleza.Text = d.Naturaleza ?? "";
            txtObservaciones.Text = d.Observaciones ?? "";
            txtAutorizacion.Text = d.Autorizacion_especial ?? "";
            _naturalezaInicial = txtNaturaleza.Text;
            _observacionesInicial = txtObservaciones.Text;
            _autorizacionInicial = txtAutorizacion.Text;

            txtTitulo.Text = $"DeCA {d.Numero_deca} · versión {d.Version_actual} · {DecaEstados.Texto(d.Estado)}";
            txtSubtitulo.Text = $"Emitido el {d.Fecha_emision:dd/MM/yyyy HH:mm} · publicación: {DecaEstadosSubida.Texto(d.Estado_subida)} · {d.Url}";
            txtExplicacion.Text = "Puede corregir el origen y el destino y retocar la naturaleza, las observaciones " +
                "y la autorización especial. Si cambia algo, el DeCA pasa a la versión siguiente y hace falta indicar " +
                "el motivo. Los demás datos se cambian en el documento.";
            btnAceptar.Content = "Guardar cambios";
            _requiereMotivo = true;

            // State 1 makes the text fields and all ten place boxes read-only and disables accept.
            // Cancel stays enabled.
            bool incorregible = d.Estado == 1;
            txtNaturaleza.IsReadOnly = txtObservaciones.IsReadOnly = txtAutorizacion.IsReadOnly = incorregible;
            foreach (var c in CamposLugar(true).Concat(CamposLugar(false)))
                c.IsReadOnly = incorregible;
            btnAceptar.IsEnabled = !incorregible;
            // Keeps entries whose version is above 1 or whose field is "Estado", and drops the
            // manual origin and destination entries. The reason is appended in parentheses to the
            // new value. A null Cambios leaves the history panel hidden.
            var cambios = detalle.Cambios?
                .Where(c => (c.Version > 1 || c.Campo == "Estado") &&
                            c.Campo != "Origen (manual)" && c.Campo != "Destino (manual)")
                .Select(c => new DecaCambioDto
                {
                    Etiqueta = $"v{c.Version} · {c.Fecha_hora:dd/MM/yyyy HH:mm} · {c.Campo}",
                    ValorAnterior = c.Valor_anterior,
                    ValorNuevo = c.Valor_nuevo + "   (" + c.Motivo + ")"
                }).ToList();
            if (cambios != null && cambios.Count > 0)
            {
                pnlCambios.Visibility = Visibility.Visible;
                grdCambios.ItemsSource = cambios;
            }
        }

        private void PintaDatos(string cargador, string cargadorNif, string cargadorDom, string transportista,
                                string transportistaNif, DateTime? fecha, string matricula, string remolque,
                                decimal? peso, string magnitud)
        {
            // Junta drops blank parts, so a missing NIF or address leaves no empty line. "NIF " is
            // only prefixed when a NIF is given.
            txtCargador.Text = Junta(cargador, cargadorNif == null ? null : "NIF " + cargadorNif, cargadorDom);
            txtTransportista.Text = Junta(transportista, transportistaNif == null ? null : "NIF " + transportistaNif);
            txtFecha.Text = fecha?.ToString("dd/MM/yyyy", Es) ?? "";
            // A lifted comparison with null is false, so a null, zero or negative weight falls
            // back to the alternative magnitude and then to "Peso sin indicar". With Es, 1234.5
            // becomes "1.234,5 kg".
            string pesoTxt = peso > 0 ? peso.Value.ToString("#,##0.0", Es) + " kg"
                           : string.IsNullOrWhiteSpace(magnitud) ? "Peso sin indicar" : magnitud;
            // The trailer plate is added after " / " only when it is not blank. Weight goes on the
            // next line.
            txtMatriculasPeso.Text = Junta(matricula + (string.IsNullOrWhiteSpace(remolque) ? "" : " / " + remolque), pesoTxt);
        }

        /// <summary>
        /// PintaLugar, LeeLugar and LugarCompleto all depend on this index order: 0 name, 1
        /// address, 2 postcode, 3 municipality, 4 province.
        /// </summary>
        private System.Windows.Controls.TextBox[] CamposLugar(bool origen) => origen
            ? new[] { txtOrigenNombre, txtOrigenDireccion, txtOrigenCodigoPostal, txtOrigenMunicipio, txtOrigenProvincia }
            : new[] { txtDestinoNombre, txtDestinoDireccion, txtDestinoCodigoPostal, txtDestinoMunicipio, txtDestinoProvincia };

        private void PintaLugar(bool origen, DecaLugar lugar, string fuente)
        {
            lugar = lugar ?? new DecaLugar();
            var c = CamposLugar(origen);
            c[0].Text = lugar.Nombre ?? "";
            c[1].Text = lugar.Direccion ?? "";
            c[2].Text = lugar.Codigo_postal ?? "";
            c[3].Text = lugar.Municipio ?? "";
            c[4].Text = lugar.Provincia ?? "";
            var rotulo = origen ? txtOrigenFuente : txtDestinoFuente;
            // The source label is shown only when a source is given, and is collapsed otherwise,
            // so it takes up no space.
            rotulo.Text = string.IsNullOrWhiteSpace(fuente) ? "" : "Sale de " + fuente + ".";
            rotulo.Visibility = string.IsNullOrWhiteSpace(fuente) ? Visibility.Collapsed : Visibility.Visible;
        }

        /// <summary>
        /// Each call builds a new DecaLugar from the current box texts and returns it after Limpio.
        /// </summary>
        private DecaLugar LeeLugar(bool origen)
        {
            var c = CamposLugar(origen);
            return new DecaLugar
            {
                Nombre = c[0].Text, Direccion = c[1].Text, Codigo_postal = c[2].Text,
                Municipio = c[3].Text, Provincia = c[4].Text
            }.Limpio();
        }

        //  Se compara el <i>texto</i> del lugar y no el objeto.
        private bool OrigenCambiado() => (LeeLugar(true).Texto() ?? "") != _origenInicial;
        private bool DestinoCambiado() => (LeeLugar(false).Texto() ?? "") != _destinoInicial;

        /// <summary>
        /// Joins the non-blank parts with newlines, e.g. ("A", null, " ", "B") gives "A\nB".
        /// </summary>
        private static string Junta(params string[] partes) =>
            string.Join("\n", partes.Where(p => !string.IsNullOrWhiteSpace(p)));

        /// <summary>Si el usuario ha escrito algo distinto a lo que había al abrir, incluidos el
        /// origen y el destino: solo en ese caso un DeCA ya emitido obliga a motivo.</summary>
        private bool HayCambiosPropios() =>
            txtNaturaleza.Text.Trim() != _naturalezaInicial.Trim()
            || txtObservaciones.Text.Trim() != _observacionesInicial.Trim()
            || txtAutorizacion.Text.Trim() != _autorizacionInicial.Trim()
            || OrigenCambiado() || DestinoCambiado();

        /// <summary>Sin los datos obligatorios del lugar no se acepta.</summary>
        private bool LugarCompleto(bool origen)
        {
            // An empty list of missing items means the place can be accepted.
            List<string> faltan = LeeLugar(origen).FaltanObligatorios();
            if (faltan.Count == 0)
                return true;
            string cual = origen ? "origen" : "destino";
            // After the warning, focus goes to the name box if it is blank, otherwise to the
            // address box if it is blank, otherwise to the municipality box.
            Dialogos.Aviso($"Del {cual} falta {string.Join(", ", faltan)}: el nombre, la dirección y el " +
                "municipio son obligatorios en el DeCA.", "DeCA");
            (string.IsNullOrWhiteSpace(CamposLugar(origen)[0].Text) ? CamposLugar(origen)[0]
                : string.IsNullOrWhiteSpace(CamposLugar(origen)[1].Text) ? CamposLugar(origen)[1]
                : CamposLugar(origen)[3]).Focus();
            return false;
        }

        private void BtnAceptar_Click(object sender, RoutedEventArgs e)
        {
            //  Si ya hay un DeCA emitido, un cambio en la naturaleza, las observaciones, la
            //  autorización o un lugar exige motivo.
            bool esCambio = _modo == Modo.Cambios || (_hayDeca && HayCambiosPropios());

            // In VerModificar, accepting with nothing edited closes with false, so the caller gets
            // no Edicion. This check comes before the reason check, so no reason is asked for.
            if (_modo == Modo.VerModificar && !HayCambiosPropios())
            {
                Dialogos.Info("No ha cambiado nada.");
                DialogResult = false;
                return;
            }
            // The reason panel is made visible here because Emision keeps it hidden until an edit
            // turns the acceptance into a change.
            if (esCambio)
            {
                pnlMotivo.Visibility = Visibility.Visible;
                if (string.IsNullOrWhiteSpace(txtMotivo.Text))
                {
                    Dialogos.Aviso("Indique el motivo del cambio: queda registrado en el historial del DeCA.", "DeCA");
                    txtMotivo.Focus();
                    return;
                }
            }
            // The origin is checked first, and short-circuiting means only one place warning is
            // shown per click.
            if (!LugarCompleto(true) || !LugarCompleto(false))
                return;
            // Runs after the place checks, so on one click the user sees at most one warning.
            if (string.IsNullOrWhiteSpace(txtNaturaleza.Text))
            {
                Dialogos.Aviso("La naturaleza de la mercancía es obligatoria en el DeCA.", "DeCA");
                txtNaturaleza.Focus();
                return;
            }
            // Texts are stored trimmed. A place is sent only when its text differs from the
            // baseline, and the reason only when this acceptance counts as a change.
            Edicion = new DecaEdicionDto
            {
                Naturaleza = txtNaturaleza.Text.Trim(),
                Observaciones = txtObservaciones.Text.Trim(),
                Autorizacion_especial = txtAutorizacion.Text.Trim(),
                //  Solo si han cambiado.
                Origen = OrigenCambiado() ? LeeLugar(true) : null,
                Destino = DestinoCambiado() ? LeeLugar(false) : null,
                Motivo = esCambio ? txtMotivo.Text.Trim() : null
            };
            // Closes the dialog and makes ShowDialog return true, with Edicion already set.
            DialogResult = true;
        }

        /// <summary>
        /// Closes with false, leaving Edicion null.
        /// </summary>
        private void BtnCancelar_Click(object sender, RoutedEventArgs e) => DialogResult = false;
    }
}
