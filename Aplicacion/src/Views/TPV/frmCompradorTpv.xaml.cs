using Aplicacion.Mensajes;
using BelteFen;
using Globales;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Input;

namespace Aplicacion.Views.TPV
{
    /// <summary>
    /// Datos fiscales del comprador puntual del TPV.
    /// </summary>
    public partial class frmCompradorTpv : Window
    {
        private readonly DocDto _documento;
        private Guid? _fkMunicipio;
        /// <summary>Mientras vuelca una selección no se disparan los filtros ni los avisos.</summary>
        private bool _cargando;

        /// <summary>Última identificación que se buscó en la libreta.</summary>
        private string _ultimaIdentificacionBuscada;

        /// <summary>Último teléfono que se buscó en la libreta.</summary>
        private string _ultimoTelefonoBuscado;

        public frmCompradorTpv(DocDto documento)
        {
            // The form writes the accepted data back into this instance, so it cannot be null.
            _documento = documento ?? throw new ArgumentNullException(nameof(documento));
            InitializeComponent();

            // Las combos se llenan a mano.
            OAS.colViasPublicas.Refresh();
            cboPais.ItemsSource = OAS.colPaises;
            cboProvincia.ItemsSource = OAS.colProvincias;
            cboViaPublica.ItemsSource = OAS.colViasPublicas;

            Cargar(documento);
            txtObservaciones.Text = documento.Notas_factura;

            // The values loaded from the document count as already searched, so the first focus
            // loss on identification or phone does not look up the buyer book for data that came
            // with the sale.
            _ultimaIdentificacionBuscada = Normalizar(txtIdentificacion.Text);
            _ultimoTelefonoBuscado = NormalizarTelefono(txtTelefono.Text);
        }

        /// <summary>
        /// Los motivos por los que no se puede facturar a este comprador. Vacío = se puede facturar.
        /// </summary>
        public static List<string> Errores(DocDto doc)
        {
            var errores = new List<string>();

            // Every missing field is joined into one message, for example «Faltan datos del
            // comprador: Nombre, Dirección.».
            var faltan = CompradorPuntualTpv.DatosQueFaltan(doc);
            if (faltan.Any())
            {
                errores.Add("Faltan datos del comprador: " + string.Join(", ", faltan) + ".");
            }

            // The number is checked only when it exists and counts as Spanish; it is trimmed and
            // upper-cased first, so spaces at the ends and lowercase letters do not make it fail.
            if (doc.Fiscal_identificacion.HasValue()
                && CompradorPuntualTpv.TieneNifEspanol(doc)
                && !(Globales.Helpers.validaciones.valida_NIFCIFNIE(doc.Fiscal_identificacion.Trim().ToUpper())))
            {
                errores.Add("La identificación «" + doc.Fiscal_identificacion + "» no es un NIF, CIF o NIE válido.");
            }

            // The foreign-buyer check applies only when VeriFactu is active.
            if (OAS.VeriFactu_ACTIVADO)
            {
                var porVeriFactu = CompradorPuntualTpv.ErrorVeriFactuExtranjero(doc);
                if (porVeriFactu != null)
                {
                    errores.Add(porVeriFactu);
                }
            }

            return errores;
        }

        // -----------------------------------------------------------------------------------------
        // CARGA / LECTURA
        // -----------------------------------------------------------------------------------------
        private void Cargar(DocDto d)
        {
            // Setting controls below fires TextChanged and SelectionChanged; with _cargando on,
            // the municipality id is not reset and the type combo only adjusts panels instead of
            // moving text between name and company name.
            _cargando = true;
            try
            {
                var tipo = d.Fiscal_tipo_identificacion.HasValue() ? d.Fiscal_tipo_identificacion.Trim().ToUpper() : "NIF";
                // A stored type that matches neither item, for example lowercase text after
                // trimming or an unknown code, falls back to OTROS; First throws only if the OTROS
                // item is removed from the XAML.
                cboTipoId.SelectedItem = cboTipoId.Items.OfType<System.Windows.Controls.ComboBoxItem>()
                    .FirstOrDefault(x => (string)x.Content == tipo) ?? cboTipoId.Items.OfType<System.Windows.Controls.ComboBoxItem>()
                    .First(x => (string)x.Content == "OTROS");

                txtIdentificacion.Text = d.Fiscal_identificacion;
                cboPais.SelectedValue = d.Fiscal_fk_pais;

                if (DireccionesDocumento.EsEntidad(tipo))
                {
                    txtRazonSocial.Text = d.Fiscal_razon_social;
                    txtNombre.Text = txtApellido1.Text = txtApellido2.Text = null;
                }
                else
                {
                    // Descompuestos. Si solo hay razón social (venía así) va al nombre y se ve sin perder el dato.
                    txtNombre.Text = d.Fiscal_nombre.HasValue() ? d.Fiscal_nombre : d.Fiscal_razon_social;
                    txtApellido1.Text = d.Fiscal_apellido1;
                    txtApellido2.Text = d.Fiscal_apellido2;
                    txtRazonSocial.Text = null;
                }

                // El teléfono se recorta a 20 caracteres.
                txtTelefono.Text = d.Fiscal_telefono?.Length > 20 ? d.Fiscal_telefono.Substring(0, 20) : d.Fiscal_telefono;
                txtEmail.Text = d.Fiscal_email;

                cboViaPublica.SelectedValue = d.Fiscal_via_publica;
                txtDireccion.Text = d.Fiscal_direccion;
                txtNumero.Text = d.Fiscal_numero;
                txtBloque.Text = d.Fiscal_bloque;
                txtEscalera.Text = d.Fiscal_escalera;
                txtPiso.Text = d.Fiscal_piso;
                txtPuerta.Text = d.Fiscal_puerta;
                txtDireccion2.Text = d.Fiscal_direccion2;

                txtMunicipio.Text = d.Fiscal_municipio;
                _fkMunicipio = d.Fiscal_fk_municipio;
                txtCodigoPostal.Text = d.Fiscal_codigo_postal;
                cboProvincia.SelectedValue = d.Fiscal_fk_provincia;

                AjustarPaneles();
            }
            finally
            {
                _cargando = false;
            }
        }

        private string TipoSeleccionado => (cboTipoId.SelectedItem as System.Windows.Controls.ComboBoxItem)?.Content?.ToString() ?? "NIF";

        private DocDto Leer()
        {
            // Sobre un DocDto nuevo.
            var f = new DocDto();

            var tipo = TipoSeleccionado;
            f.Fiscal_tipo_identificacion = tipo;
            f.Fiscal_identificacion = Normalizar(txtIdentificacion.Text);

            var pais = cboPais.SelectedItem as PaisesDto;
            f.Fiscal_fk_pais = pais?.Id_isonum;
            f.Fiscal_pais = pais?.Descripcion;

            if (DireccionesDocumento.EsEntidad(tipo))
            {
                // Entidad: solo la razón social; nombre y apellidos se quedan en blanco.
                f.Fiscal_razon_social = Texto(txtRazonSocial);
            }
            else
            {
                // Persona física: nombre y apellidos, y con ellos se compone la razón social.
                f.Fiscal_nombre = Texto(txtNombre);
                f.Fiscal_apellido1 = Texto(txtApellido1);
                f.Fiscal_apellido2 = Texto(txtApellido2);
                // For a natural person the company name is always composed from name and surnames,
                // so it follows any edit of them.
                f.Fiscal_razon_social = DireccionesDocumento.ComponerRazonSocial(f.Fiscal_nombre, f.Fiscal_apellido1, f.Fiscal_apellido2);
            }

            f.Fiscal_telefono = Texto(txtTelefono);
            f.Fiscal_email = Texto(txtEmail);

            f.Fiscal_via_publica = cboViaPublica.SelectedValue as string;
            f.Fiscal_direccion = Texto(txtDireccion);
            f.Fiscal_numero = Texto(txtNumero);
            f.Fiscal_bloque = Texto(txtBloque);
            f.Fiscal_escalera = Texto(txtEscalera);
            f.Fiscal_piso = Texto(txtPiso);
            f.Fiscal_puerta = Texto(txtPuerta);
            f.Fiscal_direccion2 = Texto(txtDireccion2);
            f.Fiscal_municipio = Texto(txtMunicipio);
            // The municipality id is kept only while there is municipality text; clearing the box
            // drops the id too.
            f.Fiscal_fk_municipio = f.Fiscal_municipio != null ? _fkMunicipio : null;
            f.Fiscal_codigo_postal = Texto(txtCodigoPostal);
            var prov = cboProvincia.SelectedItem as ProvinciasDto;
            f.Fiscal_fk_provincia = prov?.Codigo;
            f.Fiscal_provincia = prov?.Descripcion;

            return f;
        }

        /// <summary>null si el control está vacío.</summary>
        private static string Texto(System.Windows.Controls.TextBox txt) => !string.IsNullOrWhiteSpace(txt.Text) ? txt.Text.Trim() : null;

        /// <summary>La identificación «limpia»: sin espacios y en mayúsculas.</summary>
        private static string Normalizar(string id) => !string.IsNullOrWhiteSpace(id) ? id.Replace(" ", "").Trim().ToUpper() : null;

        /// <summary>
        /// El teléfono limpio, para comparar y buscar. «600 00 00 00», «600-00-00-00» y «600000000»
        /// son el mismo número.
        /// </summary>
        private static string NormalizarTelefono(string telefono) => !string.IsNullOrWhiteSpace(telefono) ? telefono.Replace(" ", "").Replace("-", "").Replace(".", "").Trim() : null;

        /// <summary>¿Hay algún dato ya escrito? Para no sustituirlo sin preguntar.</summary>
        private bool HayDatos => new[] { txtNombre, txtApellido1, txtApellido2, txtRazonSocial, txtEmail,
            txtDireccion, txtMunicipio, txtCodigoPostal }.Any(x => !string.IsNullOrWhiteSpace(x.Text));

        // -----------------------------------------------------------------------------------------
        // LIBRETA DE COMPRADORES (Persona_TPV)
        //
        // Se consulta con «Buscar» y al salir de la identificación y del teléfono. Si ya hay datos
        // escritos, se pregunta antes de sustituirlos.
        // -----------------------------------------------------------------------------------------
        private void btnBuscar_Click(object sender, RoutedEventArgs e) => Buscar();

        private void txtBuscar_KeyDown(object sender, System.Windows.Input.KeyEventArgs e)
        {
            // El Enter de la caja de la búsqueda lanza la búsqueda.
            if (e.Key != Key.Return) return;
            e.Handled = true;
            Buscar();
        }

        private void txtIdentificacion_LostKeyboardFocus(object sender, KeyboardFocusChangedEventArgs e)
        {
            if (_cargando) return;

            var id = Normalizar(txtIdentificacion.Text);
            // The same identification is looked up only once in a row; returning to the box and
            // leaving it without changes asks nothing.
            if (id == null || id == _ultimaIdentificacionBuscada) return;
            _ultimaIdentificacionBuscada = id;

            Personas_TPVDto encontrado = null;
            // A failing lookup is ignored so that typing can go on; the check against registered
            // persons below still runs.
            try { encontrado = OAS.Uow.Personas_TPV.PorId(id); } catch { /* la caja sigue siendo usable */ }
            if (encontrado != null)
            {
                ProponerCompradores(new System.Collections.Generic.List<Personas_TPVDto> { encontrado }, preguntarSiUnico: true);
            }

            // Y aparte: si la identificación pertenece a una persona ya dada de alta en la base de
            // datos, la venta debería ser a su nombre y no a uno suelto.
            var yaExiste = OAS.colPersonasNombre.FirstOrDefault(x => Normalizar(x.Identificacion) == id && x.Codigo != _documento.Codigo_persona);
            if (yaExiste != null)
            {
                Dialogos.Aviso("Ya hay una persona dada de alta con la identificación " + id + ": "
                    + yaExiste.Codigo + " - " + yaExiste.NombreCompleto + ".\nLa venta debería hacerse a su nombre.", "Datos del comprador");
            }
        }

        private void txtTelefono_LostKeyboardFocus(object sender, KeyboardFocusChangedEventArgs e)
        {
            if (_cargando) return;

            var telefono = NormalizarTelefono(txtTelefono.Text);
            if (telefono == null || telefono == _ultimoTelefonoBuscado) return;
            _ultimoTelefonoBuscado = telefono;

            System.Collections.Generic.List<Personas_TPVDto> encontrados = null;
            try { encontrados = OAS.Uow.Personas_TPV.PorTelefono(telefono); } catch { /* la caja sigue siendo usable */ }

            // Se descarta el comprador con la identificación ya escrita.
            var id = Normalizar(txtIdentificacion.Text);
            // A buyer whose identification is the one already typed is dropped; that buyer was
            // offered when the identification lost focus.
            encontrados = encontrados?.Where(x => Normalizar(x.Id) != id).ToList();

            if (encontrados == null || !encontrados.Any()) return;

            // Uno solo y sin nada escrito: se pregunta si se usan sus datos.
            if (encontrados.Count == 1 && !HayDatos)
            {
                var unico = encontrados[0];
                if (UsarDatosLibreta("El teléfono es de «" + unico.Nombre + " " + unico.Apellido1 + " " + unico.Apellido2 + "» (" + unico.Id + "), de la libreta.\n¿Usar sus datos?"))
                {
                    CopiarDesdeLibreta(unico);
                }
                return;
            }

            ProponerCompradores(encontrados, preguntarSiUnico: true);
        }

        /// <summary>
        /// Copia a la ventana los datos de un comprador de la libreta.
        /// </summary>
        private void CopiarDesdeLibreta(Personas_TPVDto comprador)
        {
            var d = new DocDto();
            DireccionesDocumento.CopiarFiscalDesdeCompradorTpv(d, comprador);
            Cargar(d);
            // After copying a buyer from the book the new identification and phone are marked as
            // searched; otherwise leaving either box would offer the same buyer again.
            _ultimaIdentificacionBuscada = Normalizar(txtIdentificacion.Text);
            _ultimoTelefonoBuscado = NormalizarTelefono(txtTelefono.Text);
        }

        /// <summary>
        /// Con uno solo: si ya hay datos escritos (y se pide), pregunta antes de copiarlo.
        /// Con varios: se elige de la lista y, si ya hay datos escritos, se pregunta antes de sustituirlos.
        /// </summary>
        private void ProponerCompradores(System.Collections.Generic.List<Personas_TPVDto> compradores, bool preguntarSiUnico)
        {
            if (compradores == null || !compradores.Any()) return;

            Personas_TPVDto elegido;
            if (compradores.Count == 1)
            {
                elegido = compradores[0];
                if (preguntarSiUnico && HayDatos
                    && !UsarDatosLibreta("En la libreta está «" + elegido.Nombre + " " + elegido.Apellido1 + " " + elegido.Apellido2 + "» (" + elegido.Id + ").\n¿Usar sus datos?"))
                {
                    return;
                }
            }
            else
            {
                // With several matches the user picks one; closing the list without a choice
                // leaves the window as it is.
                elegido = frmCompradorTpvLista.Elegir(compradores);
                if (elegido == null) return;

                // Replacing typed data is off by default: only an explicit «Sustituir» copies the
                // chosen buyer.
                if (HayDatos && Dialogos.Preguntar("Libreta de compradores",
                        "La ventana ya tiene datos del comprador. ¿Sustituirlos por los de la libreta?",
                        OpcionPregunta.Naranja("Sustituir"), OpcionPregunta.Gris("Mantener los actuales").ComoPorDefecto(),
                        null, IconoPregunta.Aviso) != MessageBoxResult.Yes)
                {
                    return;
                }
            }

            CopiarDesdeLibreta(elegido);
        }

        /// <summary>«Sí/No» de datos del comprador. Solo el «Sí» está remarcado como por defecto.</summary>
        private static bool UsarDatosLibreta(string texto)
            => Dialogos.Preguntar("Libreta de compradores", texto,
                   OpcionPregunta.Verde("Usar sus datos").ComoPorDefecto(), OpcionPregunta.Gris("No"),
                   null, IconoPregunta.Pregunta) == MessageBoxResult.Yes;

        private void Buscar()
        {
            var filtro = txtBuscar.Text?.Trim();
            // An empty or blank search text does nothing and shows no message.
            if (string.IsNullOrEmpty(filtro)) return;

            System.Collections.Generic.List<Personas_TPVDto> compradores;
            try
            {
                // A null result counts as no matches, so the «no buyer» message is shown instead
                // of an error.
                compradores = OAS.Uow.Personas_TPV.Buscar(filtro) ?? new System.Collections.Generic.List<Personas_TPVDto>();
            }
            catch (System.Exception ex)
            {
                Dialogos.Aviso("No se ha podido buscar en la libreta: " + ex.Message, "Libreta de compradores");
                return;
            }

            if (!compradores.Any())
            {
                Dialogos.Informacion("No hay ningún comprador en la libreta con «" + filtro + "».", "Libreta de compradores");
                return;
            }

            ProponerCompradores(compradores, preguntarSiUnico: true);
        }

        private void btnConsultaMunicipio_Click(object sender, RoutedEventArgs e)
        {
            var f = new frmConsulta();
            var sel = f.consulta(
                new[] { "Descripcion", "Codigo_provincia", "Desc_provincia", "Codigo_pais", "Desc_pais", "Id", "Fk_comarca", "Desc_comarca", "CodigosPostales" },
                new[] { "Descripción", "Codigo provincia", "Provincia", "Codigo país", "País", "Id", "Codigo comarca", "Comarca", "Códigos postales" },
                new[] { "Id" },
                "V_Municipios", "");

            // An empty first column means the lookup was closed without choosing a municipality.
            if (string.IsNullOrEmpty(sel[0])) return;

            // Filling the municipality from the lookup must not clear _fkMunicipio through
            // txtMunicipio_TextChanged, so the flag is set for the whole block.
            _cargando = true;
            try
            {
                var codProv = sel[1];
                var codIsoPais = sel[3];

                txtMunicipio.Text = sel[0];
                // Column 5 is the municipality Id; if it does not parse as a Guid the municipality
                // is kept as text only.
                _fkMunicipio = Guid.TryParse(sel[5], out var guid) ? (Guid?)guid : null;

                if (!string.IsNullOrWhiteSpace(codProv)) cboProvincia.SelectedValue = codProv;
                // The country combo uses Id_isonum as its value, so the ISO code is set as a
                // short; text that does not parse leaves the country unchanged.
                if (short.TryParse(codIsoPais, out var paisIso)) cboPais.SelectedValue = paisIso;

                // The postal code and the municipality name are changed only when a postal code is
                // chosen; otherwise the plain description from column 0 stays.
                var cp = frmConsulta.SeleccionarCodigoPostal(sel[8], sel[5], out var descSinCp);
                if (!string.IsNullOrWhiteSpace(cp))
                {
                    txtCodigoPostal.Text = cp;
                    txtMunicipio.Text = frmConsulta.AjustarNombreMunicipioConCp(sel[0], descSinCp);
                }
            }
            finally
            {
                _cargando = false;
            }
        }

        private void txtMunicipio_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            // F12 in the municipality box opens the same lookup as the «...» button.
            if (e.Key != Key.F12) return;
            btnConsultaMunicipio_Click(sender, e);
            e.Handled = true;
        }

        private void txtMunicipio_TextChanged(object sender, System.Windows.Controls.TextChangedEventArgs e)
        {
            // Con lo que se escriba a mano el id del municipio deja de valer.
            if (!_cargando) _fkMunicipio = null;
        }

        private void Window_Loaded(object sender, RoutedEventArgs e)
        {
            // Con identificación, el foco va a ella; si está vacía, a la búsqueda de la libreta.
            if (string.IsNullOrWhiteSpace(txtIdentificacion.Text)) txtBuscar.Focus();
            else txtIdentificacion.Focus();
        }

        private void Window_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            // F2 acepta.
            if (e.Key == Key.F2)
            {
                e.Handled = true;
                // The handler runs in the preview phase, so F2 accepts from any control, even one
                // that would handle F2 itself.
                btnAceptar_Click(sender, e);
            }
        }

        /// <summary>Entidad o persona física: cada una tiene su sitio y el otro se esconde.</summary>
        private void cboTipoId_SelectionChanged(object sender, System.Windows.Controls.SelectionChangedEventArgs e)
        {
            // While loading or before the window is shown, only the visible panel follows the
            // type; the text is not moved between modes.
            if (!IsLoaded || _cargando)
            {
                AjustarPaneles();
                return;
            }

            // Cambio hecho a mano: lo que queda vacío se rellena desde lo escrito en el otro modo.
            var aEntidad = DireccionesDocumento.EsEntidad(TipoSeleccionado);
            // Switching to entity fills an empty company name from name and surnames; switching
            // back puts the company name into an empty name box. Fields that already hold text are
            // never overwritten.
            if (aEntidad && string.IsNullOrWhiteSpace(txtRazonSocial.Text))
            {
                txtRazonSocial.Text = DireccionesDocumento.ComponerRazonSocial(Texto(txtNombre), Texto(txtApellido1), Texto(txtApellido2));
            }
            else if (!aEntidad && string.IsNullOrWhiteSpace(txtNombre.Text))
            {
                txtNombre.Text = txtRazonSocial.Text;
            }

            AjustarPaneles();
        }

        private void AjustarPaneles()
        {
            var entidad = DireccionesDocumento.EsEntidad(TipoSeleccionado);
            pnlEntidad.Visibility = entidad ? Visibility.Visible : Visibility.Collapsed;
            pnlPersonaFisica.Visibility = entidad ? Visibility.Collapsed : Visibility.Visible;
        }

        private void btnCancelar_Click(object sender, RoutedEventArgs e)
        {
            DialogResult = false;
        }

        private void btnAceptar_Click(object sender, RoutedEventArgs e)
        {
            // Se valida sobre una copia: con errores, la ventana sigue abierta para corregirlos.
            var fiscal = Leer();

            var errores = Errores(fiscal);
            if (errores.Any())
            {
                // Validation runs on the copy built by Leer, not on _documento, so a rejected
                // Aceptar leaves the sale document untouched and the window stays open with what
                // was typed.
                Dialogos.Mostrar(new Resultado().Agrega(errores.Select(x => Mensaje.Aviso(x))), "Faltan datos del comprador");
                return;
            }

            // The fiscal fields are cleared before being carried over, so a field left blank here
            // does not keep an older value on the document.
            DireccionesDocumento.LimpiarFiscal(_documento);
            DireccionesDocumento.ArrastrarFiscal(fiscal, _documento);

            // Nombre y apellidos se copian aparte.
            _documento.Fiscal_nombre = fiscal.Fiscal_nombre;
            _documento.Fiscal_apellido1 = fiscal.Fiscal_apellido1;
            _documento.Fiscal_apellido2 = fiscal.Fiscal_apellido2;

            _documento.Notas_factura = Texto(txtObservaciones);

            DialogResult = true;
        }
    }
}
