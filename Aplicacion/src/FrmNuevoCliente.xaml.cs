/*
 * A modal window for the quick entry of a new client. It builds a Persona from a template person
 * named in the general parameters, adds one address and an optional contact, and saves everything
 * in a single service call. After the save it copies the template's group memberships to the new
 * person. Callers go through NuevoCliente, which checks the template and then shows the dialog.
 * The est field is shared by the accept and cancel handlers and is returned once the window
 * closes, carrying the success flag and the new code. Lookup combos get their collections only
 * when needed: on focus, or when a municipality is picked.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using Infragistics.Windows.Editors.Events;
using BelteFen;
using Aplicacion.Controls;
using Globales;
using CalreNix;

namespace Aplicacion
{
    /// <summary>
    /// Ventana de captura rápida de nuevos clientes.
    /// </summary>
    public partial class frmNuevoCliente : System.Windows.Window
    {
        /// <summary>
        /// Public-road and payment-form collections are refreshed before InitializeComponent, so
        /// the payment combo is bound to current data. When a template person is configured and
        /// found, its received VAT group and Social Security regime become the initial purchase VAT
        /// group and regime.
        /// </summary>
        public frmNuevoCliente()
        {
            OAS.colViasPublicas.Refresh();
            OAS.colFormasPago.Refresh();
            InitializeComponent();

            // Inicializar el ComboBox manualmente
            cboFormaPagoCliente.ItemsSource = OAS.colFormasPago;
            // Si una persona es indicada en la plantilla de cliente 
            if (Globales.Extensores.HasValue(OAS.ParametrosGenerales.Plantilla_cliente_alta))
            {
                var m = new Model.ServicioClase();
                var per =  OAS.GetPersonaEntity(OAS.ParametrosGenerales.Plantilla_cliente_alta);
                if (per != null)
                {
                    // FirstOrDefault gives null when no group has the template's code, which
                    // leaves the combo with no selection.
                    cboGrupoIvaCompra.SelectedItem = OAS.colIvasGruposPersonas.FirstOrDefault(x => x.Codigo == per.Grupo_iva_recibido);
                    // The null-conditional makes Value null when no regime matches the template's
                    // code, instead of throwing.
                    cboRegimenSS.Value = Globales.EnumColecciones.colRegimenSS.FirstOrDefault(x => x.byteCodigo == per.Regimen_ss_codigo)?.byteCodigo;
                }
            }
            // The sales VAT group comes from its own parameter, Alta_cliente_grupo_iva, and does
            // not depend on whether a template person was found.
            cboGrupoIvaVenta.SelectedItem = OAS.colIvasGruposPersonas.FirstOrDefault(x => x.Codigo == OAS.ParametrosGenerales.Alta_cliente_grupo_iva);
            txtCodigo.Focus();
        }


        /// <summary>
        /// Re-entrancy guard. Assigning txtNif.Text inside TxtNif_TextChanged raises the same event
        /// again, and this flag makes that nested call return at once.
        /// </summary>
        private bool _actualizandoNif = false;

        /// <summary>
        /// Forces the identification to upper case as the user types. Example: typing "b12" gives
        /// "B12", and the caret goes back to the index it had before. The nested event caused by
        /// the assignment stops at the guard.
        /// </summary>
        private void TxtNif_TextChanged(object sender, RoutedPropertyChangedEventArgs<string> e)
        {
            if (_actualizandoNif) return;

            string textoOriginal = txtNif.Text ?? string.Empty;
            string textoConvertido = textoOriginal.ToUpperInvariant();
            // Text that is already upper case, including an empty box, is left as is, so no
            // assignment is made and no further event is raised.
            if (textoOriginal == textoConvertido) return;   // ya está en mayúsculas

            // Actualizar con recursión controlada
            _actualizandoNif = true;

            // Conservar la posición del cursor
            int posicionCursor = txtNif.SelectionStart;
            // Assigning Text moves the caret, which is why SelectionStart was saved first and is
            // set again just after.
            txtNif.Text = textoConvertido;

            // Restaurar la posición del cursor 
            txtNif.SelectionStart = posicionCursor;

            // The flag is reset only after the caret is restored, so later keystrokes are
            // converted again.
            _actualizandoNif = false;
        }
        #region PROPIEDAD PARA RETORNO


        /// <summary>
        /// Result returned to the caller of NuevoCliente. BtnCancelar_Click and a failed template
        /// check set Estado false, and a successful save sets it true and serializes the new person
        /// code into it.
        /// </summary>
        Globales.ObjGlobal est = new Globales.ObjGlobal();

        /// <summary>
        /// Entry point for callers. If the template parameter is blank or names a person that does
        /// not exist, it shows the message, sets Estado false and returns without opening the
        /// window. Otherwise it blocks in ShowDialog and returns est as the handlers left it.
        /// </summary>
        public Globales.ObjGlobal NuevoCliente()
        {
            if (OAS.ParametrosGenerales.Plantilla_cliente_alta.IsNullOrEmptyOrWhiteSpace() || !OAS.Uow.Personas.Exist(OAS.ParametrosGenerales.Plantilla_cliente_alta))
            {
                System.Windows.MessageBox.Show("Indique un código de persona válido en el apartado 'Plantilla cliente intranet', ponga un código de persona correcto en la pestaña 'General II' apartado 'Plantilla cliente intranet' de parámetros. No se puede continuar con el alta.", "Alta personas"
                    , System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Asterisk);
                est.Estado = false;
            }
            else
                ShowDialog();
            return est;
        }
        #endregion


        /// <summary>
        /// F12 in the municipality name opens the same lookup as the button. Handled stops the key
        /// from being processed any further.
        /// </summary>
        private void txtNombreMunicipio_PreviewKeyDown(object sender, KeyEventArgs e)
        {

            if(e.Key== Key.F12)
            {
                btnConsultaMunicipio_Click(sender,e);
                e.Handled = true;
            }
        }

        /// <summary>
        /// Opens a lookup on V_Municipios with nine columns. The returned array is zero-based, so
        /// campos[0] is the description, [1] the province code, [3] the country code, [5] the Id,
        /// [6] the comarca code and [8] the postal codes. An empty first field means nothing was
        /// selected, and then no field is changed.
        /// </summary>
        private void btnConsultaMunicipio_Click(object sender, RoutedEventArgs e)
        {
            frmConsulta f = new frmConsulta();
            string[] campos = f.consulta(
                new string[] {  "Descripcion",              //1
                            "Codigo_provincia",             //2
                            "Desc_provincia",               //3
                            "Codigo_pais",                  //4
                            "Desc_pais",                    //5
                            "Id",                           //6
                            "Fk_comarca",                   //7
                            "Desc_comarca",                 //8
                            "CodigosPostales"               //9
                 },
                new[] {     "Descripción",                  //1
                            "Codigo provincia",             //2
                            "Provincia",                    //3
                            "Codigo país",                  //4
                            "País",                         //5
                            "Id",                           //6
                            "Codigo comarca",               //7
                            "Comarca",                      //8
                            "Códigos postales" },           //9
                new[] { "Id" },
                "V_Municipios", "");
            if (campos[0].ToString() != "")
            {
                //Se pone el código del municipio
                txtCodigoMunicipio.Text = campos[5].ToString();
                //Se pone la descripción del municipio
                txtNombreMunicipio.Text = campos[0].ToString();

                // ItemsSource is set before SelectedItem because these combos are otherwise filled
                // only on focus. Selecting an item that is not in the source would not show.
                if (!String.IsNullOrWhiteSpace(campos[1]))
                {
                    cboProvincia.ItemsSource = OAS.colProvincias;
                    cboProvincia.SelectedItem = OAS.colProvincias.FirstOrDefault(x => x.Codigo == campos[1]);
                }
                // The same lazy-fill rule applies to the comarca, which is matched on campos[6].
                if (!String.IsNullOrWhiteSpace(campos[6]))
                {//Cpodigo comarca
                    cboComarca.ItemsSource = OAS.colComarcas;
                    cboComarca.SelectedItem = OAS.colComarcas.FirstOrDefault(x => x.Codigo == campos[6]);
                }
                short codPais;
                // The country code comes back as text and is parsed to short to compare with
                // Id_isonum. Example: "724" selects the country whose Id_isonum is 724, while
                // non-numeric text leaves the country combo untouched.
                if (!String.IsNullOrWhiteSpace(campos[3]) && short.TryParse(campos[3], out codPais))
                {
                    cboPais.ItemsSource = OAS.colPaises;
                    cboPais.SelectedItem = OAS.colPaises.FirstOrDefault(x => x.Id_isonum == codPais);
                }
                string codigoPostal;
                string nombreConsulta;
                // SeleccionarCodigoPostal picks a code from the municipality's postal-code list
                // and returns a name through nombreConsulta. The postal code and the adjusted
                // municipality name are written only when a code comes back.
                codigoPostal = frmConsulta.SeleccionarCodigoPostal(campos[8], campos[5], out nombreConsulta);
                //Se pone el código postal del municipio si viene informatado
                if (!string.IsNullOrWhiteSpace(codigoPostal)) {
                    txtCodigoPostal.Text = codigoPostal;
                    txtNombreMunicipio.Text = frmConsulta.AjustarNombreMunicipioConCp(campos[0].ToString(), nombreConsulta);
                }
            }
            
        }

        private void txtNombreMunicipio_ValueChanged(object sender, RoutedPropertyChangedEventArgs<object> e)
        {

        }

        /// <summary>
        /// Estado is set false before Close so that NuevoCliente reports no creation.
        /// </summary>
        private void BtnCancelar_Click(object sender, RoutedEventArgs e)
        {
            est.Estado = false;
            Close();
        }

        /// <summary>
        /// Each combo gets its collection the first time it takes focus rather than at
        /// construction.
        /// </summary>
        private void cboViaPublica_GotFocus(object sender, RoutedEventArgs e)
        {
            cboViaPublica.ItemsSource = OAS.colViasPublicas;
        }

        private void cboProvincia_GotFocus(object sender, RoutedEventArgs e)
        {
            cboProvincia.ItemsSource = OAS.colProvincias;
        }

        private void cboComarca_GotFocus(object sender, RoutedEventArgs e)
        {
            cboComarca.ItemsSource = OAS.colComarcas;
        }

        private void cboPais_GotFocus(object sender, RoutedEventArgs e)
        {
            cboPais.ItemsSource = OAS.colPaises;
        }

        /// <summary>
        /// Only a Guid value is resolved to a municipality description. Null, DBNull or any other
        /// value type clears the name, so the name never describes a code that is not a valid Guid.
        /// </summary>
        private void txtCodigoMunicipio_LostFocus(object sender, RoutedEventArgs e)
        {
            if (txtCodigoMunicipio.Value != null && txtCodigoMunicipio.Value != DBNull.Value && txtCodigoMunicipio.Value is Guid)
                txtNombreMunicipio.Text = OAS.GetMunicipiotDescripcion((Guid)txtCodigoMunicipio.Value);
            else
                txtNombreMunicipio.Text = "";
        }
        /// <summary>
        /// Checks run in a fixed order: template person, fiscal name or alias, NIF, province for
        /// Spanish addresses, duplicate code, duplicate NIF. Each failure shows a message and
        /// returns with the window still open. Only after all of them pass is the entity built and
        /// saved.
        /// </summary>
        private void BtnAceptar_Click(object sender, RoutedEventArgs e)
        {
            // Verificar si los parámetros no son nulos ni vacíos y si la lista de personas contiene al menos un elemento.
            if (OAS.ParametrosGenerales.Plantilla_cliente_alta.IsNullOrEmptyOrWhiteSpace() || !OAS.Uow.Personas.Exist(OAS.ParametrosGenerales.Plantilla_cliente_alta))
            {
                // Mostrar un mensaje de error al usuario si alguna de las validaciones falla.
                System.Windows.MessageBox.Show("Indique un código de persona válido en el apartado 'Plantilla cliente intranet', ponga un código de persona correcto en la pestaña 'General II' apartado 'Plantilla cliente intranet' de parámetros. No se puede continuar con el alta."
                    , "Alta personas", System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Asterisk);
                // Detener la ejecución del método.
                return;
            }

            //validar datos mínimos
            if (txtNombreFiscal.Text.IsNullOrEmptyOrWhiteSpace() && txtAlias.Text.IsNullOrEmptyOrWhiteSpace())
            {
                MessageBox.Show("Debe indicar el nombre fiscal o el nombre.", "Alta personas", MessageBoxButton.OK, MessageBoxImage.Exclamation);
                return;
            }
            if (txtNif.Text.IsNullOrEmptyOrWhiteSpace())
            {
                MessageBox.Show("Es obligatorio indicar la identificación (NIF/CIF).", "Alta personas", MessageBoxButton.OK, MessageBoxImage.Exclamation);
                return;
            }

            // A combo with no selection, or with an item of another type, passes null to
            // FaltaProvinciaObligatoria.
            if (ValidacionDireccion.FaltaProvinciaObligatoria(
                (cboPais.SelectedItem as PaisesDto)?.Id_isonum,
                (cboProvincia.SelectedItem as ProvinciasDto)?.Codigo))
            {
                MessageBox.Show("Para direcciones de España es obligatorio indicar la provincia.", "Alta personas", MessageBoxButton.OK, MessageBoxImage.Exclamation);
                return;
            }

            var m = new Model.ServicioClase();
            // The duplicate-code check runs only for a typed code. A blank code is generated
            // further down instead.
            if (!txtCodigo.Text.IsNullOrEmptyOrWhiteSpace())
            {
                // Crear una nueva instancia de PERSONA y establecer su código con el valor del control de texto.
                var per = new CalreNix.Persona { Codigo = txtCodigo.Text };
                // Verificar si el código de persona ya existe en la base de datos y mostrar un mensaje de error si es así.
                if (OAS.Uow.Personas.Exist(per.Codigo))
                {
                    System.Windows.MessageBox.Show("Código de persona existente."
                        , "Alta personas", System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Asterisk);
                    return;
                }
            }
            if (!txtNif.Text.IsNullOrEmptyOrWhiteSpace())
            {
                var m1 = new Model.ServicioClase();
                // The proxy is closed right after the lookup, before the result is looked at, so
                // the connection is not held while the message box is open.
                var personan = m1.Proxi.Persona_GetByIdentificacion(txtNif.Text);
                m1.Close();
                if (personan != null)
                {
                    MessageBox.Show("Ya existe una persona con el mismo identificador / NIF." +
                    "Persona: " + Environment.NewLine + personan.Codigo + " - " + personan.NombreCompletoRazonSocial, "Alta personas",
                            MessageBoxButton.OK, MessageBoxImage.Exclamation);
                    return;
                }
            }
            var m2 = new Model.PersonaModel();
            // With a template the new entity starts from RefreshNewEntitatById on that code.
            // Without one, only Cliente and Proveedor are set to true.
            if (!OAS.ParametrosGenerales.Plantilla_cliente_alta.IsNullOrEmptyOrWhiteSpace())
            {
                m2.RefreshNewEntitatById(OAS.ParametrosGenerales.Plantilla_cliente_alta);
            }
            else
            {
                m2.Entitat.Cliente = true;
                m2.Entitat.Proveedor = true;
            }
            //El código puede venir en blanco hay que generar uno automatico:
            if (txtCodigo.Text.IsNullOrEmptyOrWhiteSpace())
            {
                // A blank code is filled with a free number that the service returns as a
                // serialized string. CodigoAutomatico records that the code was generated and not
                // typed.
                m2.Entitat.Codigo = m.ProxiOperacionesEspeciales(Globales.OperacionEspecial.PERSONA_GET_NUMERO_LIBRE_POTENCIAL_XX, null).DeSerializa<string>();
                m2.Entitat.CodigoAutomatico = true;
            }
            else
            {
                m2.Entitat.Codigo = txtCodigo.Text;
                m2.Entitat.CodigoAutomatico = false;
            }
            m2.Entitat.Num_carnet_aplicador = txtCarnetAplicador.Text;
            m2.Entitat.Codigo_ropo = txtCodigoRopo.Text;
            m2.Entitat.Dni_propietario_carnet_aplicador = txtDniPropRopo.Text;
            DateTime fechaCaducidad;
            // The expiry date is written only when the text parses as a date. Otherwise the field
            // is left as the entity already had it.
            if (DateTime.TryParse(datetimeFechaCaducidadRopo.Text, out fechaCaducidad))
            {
                m2.Entitat.Fecha_caducidad_carnet_aplicador = fechaCaducidad;
            }

            m2.Entitat.Ropo_propietario_razon_fiscal = txtRazFisPropRopo.Text;
            m2.Entitat.Ropo_propietario_direccion = txtDirPropRopo.Text;
            m2.Entitat.Ropo_propietario_email = txtEmailPropRopo.Text;
            m2.Entitat.Ropo_propietario_telefono = txtTelPropRopo.Text;
            m2.Entitat.Ropo_propietario_codigo_postal = txtCodigoPostalPropRopo.Text;
            m2.Entitat.Ropo_propietario_municipio = txtMunPropRopo.Text;
            m2.Entitat.Ropo_propietario_pais = txtPaisPropRopo.Text;


            m2.Entitat.Razon_social = txtNombreFiscal.Text;
            m2.Entitat.Nombre = txtAlias.Text;
            m2.Entitat.Apellido1 = txtApellido1.Text;
            m2.Entitat.Apellido2 = txtApellido2.Text;
            m2.Entitat.Telefono_particular = txtTelefono.Text;
            m2.Entitat.Movil = txtMovil.Text;
            m2.Entitat.Email1 = txtEmail.Text;
            // The identification type is the text of the selected ComboBoxItem. It falls back to
            // "NIF" when nothing is selected or the item is not a ComboBoxItem.
            m2.Entitat.Tipo_identificacion = (cboTipoId.SelectedItem as System.Windows.Controls.ComboBoxItem)?.Content?.ToString() ?? "NIF";
            m2.Entitat.Identificacion = txtNif.Text;
            // Creation and modification get the same instant from one DateTime.Now call.
            m2.Entitat.Fecha_modificacion = m2.Entitat.Fecha_alta = DateTime.Now;
            // Payment form and usual tariff are written only when something is selected, so they
            // otherwise keep the entity's existing values.
            if (cboFormaPagoCliente.SelectedItem != null)
                m2.Entitat.Fk_forma_pago_cliente = (((Formas_de_pagoDto)cboFormaPagoCliente.SelectedItem).Codigo);
            if (cboTarifaHabitual.SelectedItem != null)
                m2.Entitat.Tarifa_habitual = ((ColCombo)cboTarifaHabitual.SelectedItem).byteCodigo;
            // VAT groups and the regime use "as" casts, so no selection writes null into the
            // entity.
            m2.Entitat.Grupo_iva_emitido = (cboGrupoIvaVenta.SelectedItem as Ivas_grupos_personasDto)?.Codigo;
            m2.Entitat.Grupo_iva_recibido = (cboGrupoIvaCompra.SelectedItem as Ivas_grupos_personasDto)?.Codigo;
            m2.Entitat.Regimen_ss_codigo = (cboRegimenSS.SelectedItem as ColCombo)?.byteCodigo;
            m2.Entitat.Regimen_ss = (cboRegimenSS.SelectedItem as ColCombo)?.Descripcion;
            m2.Entitat.Notas = xamTextEditor5.Text;
            //direeccio estandar proveedor
            var d = new CalreNix.Personas_direcciones();
            d.Codigo = Guid.NewGuid();
            d.Codigo_persona = m2.Entitat.Codigo;
            d.Direccion = txtDireccion.Text;
            d.Descripcion = txtDireccion.Text;
            d.Numero = txtNumero.Text;
            d.Bloque = txtBloque.Text;
            d.Escalera = txtEscalera.Text;
            d.Piso = txtPiso.Text;
            d.Puerta = txtPuerta.Text;
            d.Fiscal_habitual = true;
            d.Envio_habitual = true;

            // The municipality key is set only when the code box has text, and that text is
            // converted with ToGuid.
            if (Globales.Extensores.HasValue(txtCodigoMunicipio.Text))
                d.fk_municipio = Globales.Extensores.ToGuid(txtCodigoMunicipio.Text);
            d.Municipio = txtNombreMunicipio.Text;
            d.Codigo_postal = txtCodigoPostal.Text;
            // Each lookup fills both its foreign key and its description text on the address,
            // taken from the same selected item.
            if (cboProvincia.SelectedItem != null)
            {
                var prov = cboProvincia.SelectedItem as ProvinciasDto;
                d.fk_provincia = prov.Codigo;
                d.Provincia = prov.Descripcion;
            }
            if (cboComarca.SelectedItem != null)
            {
                var comarca = cboComarca.SelectedItem as ComarcasDto;
                d.fk_comarca = comarca.Codigo;
                d.Comarca = comarca.Descripcion;
            }
            if (cboPais.SelectedItem != null)
            {
                var pais = cboPais.SelectedItem as PaisesDto;
                d.fk_pais = pais.Id_isonum;
                d.Pais = pais.Descripcion;
            }
            if (cboViaPublica.SelectedItem != null)
            {
                var via = cboViaPublica.SelectedItem as vias_publicasDto;
                d.Via_publica = via.Codigo;
            }
            m2.Entitat.Personas_direcciones.Add(d);
            
            // A contact is created only when at least one of name, phone, email or position is
            // given. Its Codigo is a free number from the service, converted to int.
            if (!string.IsNullOrWhiteSpace(txtContacto.Text) || !string.IsNullOrWhiteSpace(txtTelefonoContacto.Text) || !string.IsNullOrWhiteSpace(txtEmailContacto.Text) || (cboCargos.SelectedItem != null))
            {
                CalreNix.Contacto cont = new CalreNix.Contacto();
                cont.Tipo_contacto = "contacto";
                cont.Codigo = Globales.Extensores.ToInt(m.ProxiGetNumeroLibre(Globales.TipoObjeto.Contacto));
                cont.Nombre_apellidos = txtContacto.Text;
                cont.Telefono_profesional = txtTelefonoContacto.Text;
                cont.Email1 = txtEmailContacto.Text;

                // The link row ties the person code to the contact code and also holds the
                // Contacto object, so both travel with the person in one save.
                CalreNix.Personas_contactos per_cont = new CalreNix.Personas_contactos();
                per_cont.Fk_persona = m2.Entitat.Codigo;
                per_cont.Fk_contacto = cont.Codigo;
                per_cont.Contacto = cont;
                m2.Entitat.Personas_contactos.Add(per_cont);
                if (cboCargos.SelectedItem != null)
                {
                    CargoDto cargointro = (CargoDto)cboCargos.SelectedItem;
                    CalreNix.Cargo cargo = new CalreNix.Cargo
                    {
                        Codigo = cargointro.Codigo,
                        Descripcion = cargointro.Descripcion,
                        Desc_corta = cargointro.Desc_corta
                    };
                    // The position is rebuilt from the selected DTO and marked unchanged, so
                    // change tracking treats it as an existing position instead of a new one.
                    cargo.MarkAsUnchanged();
                    per_cont.Cargoes.Add(cargo);
                }
            }
            // Person, address, contact and link are sent together as one ObjGlobal, and the
            // service connection is closed right after the reply.
            ObjGlobal global = m.ProxiUpdateObjetoGlobal(TipoObjeto.Persona, new ObjGlobal(m2.Entitat));
            m.Close();

            if (global.Estado)
            {
                // The code is read back from the saved entity, so the later steps use the code the
                // service returned and not the one sent.
                m2.Entitat.Codigo = global.DeSerializa<CalreNix.Persona>().Codigo;
                est.Estado = true;

                if (!Globales.Extensores.IsNullOrEmptyOrWhiteSpace(OAS.ParametrosGenerales.Plantilla_cliente_alta)) {
                    // The insert copies every group row of the template person to the new code.
                    // Single quotes are doubled so that each code stays inside its SQL string
                    // literal; for example, O'Neil becomes O''Neil.
                    string codigoNuevo = (m2.Entitat.Codigo ?? string.Empty).Replace("'", "''");
                    string codigoPlantilla = OAS.ParametrosGenerales.Plantilla_cliente_alta.Replace("'", "''");
                    string sql = $@"INSERT INTO Personas_agrupaciones (Codigo_persona, Codigo_grupo)
                                    SELECT '{codigoNuevo}', Codigo_grupo 
                                    FROM Personas_agrupaciones
                                    WHERE Codigo_persona='{codigoPlantilla}'";
                    OAS.Uow.BasesDeDatos.ExecuteSql(sql);
                }
                // The new code is serialized into est so that the caller of NuevoCliente receives
                // it.
                est.Serializa(m2.Entitat.Codigo);
                // The person is added to the cached name list when it is missing, so lookups that
                // use OAS.colPersonasNombre see it without a reload. A null result from the view
                // is not added.
                if (!OAS.colPersonasNombre.Exists(x => x.Codigo == m2.Entitat.Codigo))
                {
                    var Persona = OAS.Uow.V_PersonasNombre.Get(m2.Entitat.Codigo);
                    if(Persona != null)
                    OAS.colPersonasNombre.Add(Persona);
                }
                Close();
            }
            else
            {
                // On failure the service message is queued and displayed, and the window stays
                // open for corrections.
                global.Estado = false;
                Aplicacion.Extensions.LiteralManager.LiteralList.AddError(global.Mensaje);

                MyAppCommands.ShowAllMessages();
            }
        }

        /// <summary>
        /// An on-demand duplicate check that queries the service with the NIF text exactly as
        /// typed. A null result means no person has that identification.
        /// </summary>
        private void BtnComprovarDuplicadosNif_Click(object sender, RoutedEventArgs e)
        {
            var m = new Model.ServicioClase();
            var per = m.Proxi.Persona_GetByIdentificacion(txtNif.Text);
            m.Close();
            if(per == null)
            {
                System.Windows.MessageBox.Show("No hay personas en la base de datos con el identificador: " + txtNif.Text, "Comprovación de identificación",
                    System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Asterisk);
                return;
            }
            System.Windows.MessageBox.Show("Ya existe una pesona con el mismo identificador / NIF." +
                    "Persona: " + Environment.NewLine + per.Codigo + " - " + per.NombreCompletoRazonSocial, "Comprovación de identificación",
                    System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Exclamation);
        }

        /// <summary>
        /// When the code box loses focus, the typed code is passed through the model's
        /// BuscarCodigoPersona, and the entity's code afterwards is written back into the box.
        /// </summary>
        private void TxtCodigo_LostFocus(object sender, RoutedEventArgs e)
        {
            var m = new Model.PersonaModel();
            m.Entitat.Codigo = txtCodigo.Text;
            m.BuscarCodigoPersona();
            txtCodigo.Text = m.Entitat.Codigo;
        }
    }
}
