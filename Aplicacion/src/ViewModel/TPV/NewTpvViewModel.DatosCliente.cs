/*
 * Fills in and shows the customer data of the point-of-sale document held in Entitat: fiscal and
 * shipping addresses, phytosanitary and carrier data, tariff, payment method, discounts and
 * representatives. SetDatosDireccion and SetDatosFitoTransportista copy defaults from the customer
 * record into Entitat, or clear them, depending on ClienteGenerico and ClientePuntual.
 * RefrescaDireccionEnvio reloads the person's addresses, sets _DireccionEnvioSeleccionada from
 * Entitat.Codigo_direccion_envio and raises change notifications for every display property that
 * reads it. SetDireccionEnvio and MarcarDireccionEnvioHabitual change the selection or the stored
 * default and then refresh. SetDatosPersonaAndTarifaTPV loads _persona, which
 * RefrescaColContactosRopo and SetDatosFitoTransportista read without a null check, so it must be
 * called before them.
 */
namespace Aplicacion.ViewModel.TPV
{
    using BelteFen;
    using Aplicacion.Clases.CashDro;
    using Aplicacion.Model;
    using Globales;
    using CalreNix;
    using Globales.ViewModel;
    using GalaSoft.MvvmLight.Messaging;
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Windows;

    public partial class NewTpvViewModel : ViewModelBase
    {
		/// <summary>
		/// Shipping data is always reset first, then one of three cases applies. For a one-off
		/// customer the fiscal address is cleared and the country is set to the Spain code, with
		/// its description taken from colPaises (null if that code is missing). For a named
		/// customer the fiscal data is copied from the person and their addresses. For a generic
		/// customer the fiscal data is cleared. The shipping code stays null unless a default
		/// address is found.
		/// </summary>
		private void SetDatosDireccion()
        {
            Entitat.Codigo_direccion_envio = null;
            DireccionesDocumento.LimpiarEnvio(Entitat);
            DireccionesDocumento.LimpiarNombreComprador(Entitat);

            if (ClientePuntual)
            {
                Entitat.Codigo_direccion_fiscal = null;
                DireccionesDocumento.LimpiarFiscal(Entitat);
                Entitat.Fiscal_fk_pais = ValidacionDireccion.CodigoPaisEspana;
                Entitat.Fiscal_pais = OAS.colPaises.FirstOrDefault(x => x.Id_isonum == ValidacionDireccion.CodigoPaisEspana)?.Descripcion;
                return;
            }

            if (!ClienteGenerico)
            {
                // An empty person code skips the lookup, and a missing person gives an empty
                // address list, so CopiarFiscal may receive a null person and no addresses.
                var persona = string.IsNullOrEmpty(Entitat.Codigo_persona) ? null : OAS.Uow.Personas.Get(Entitat.Codigo_persona);
                var direccions = persona == null ? new List<Personas_direccionesDto>() : OAS.Uow.PersonasDirecciones.GetAllByCodPersona(Entitat.Codigo_persona, false).ToList();
                DireccionesDocumentoWpf.CopiarFiscal(Entitat, persona, direccions);

                // The default shipping address is the first one flagged Envio_habitual. If there
                // is none, the first Fiscal_habitual address is used. If neither flag is set on
                // any address, no shipping data is copied.
                var envio = direccions.FirstOrDefault(x => x.Envio_habitual) ?? direccions.FirstOrDefault(x => x.Fiscal_habitual);
                if (envio != null)
                {
                    DireccionesDocumentoWpf.CopiarEnvio(Entitat, envio);
                }
            }
            else
            {
                Entitat.Codigo_direccion_fiscal = null;
                DireccionesDocumento.LimpiarFiscal(Entitat);
            }
        }

        /// <summary>
        /// Builds up to three lines from the selected address, dropping empty parts. Example:
        /// Direccion "Mayor", Numero "5", Piso empty, Puerta "B", Codigo_postal "46001", Municipio
        /// "Valencia", Provincia "Valencia" gives "Mayor 5 B", "46001 Valencia", "Valencia". The
        /// placeholder is returned when nothing is selected or every part is empty.
        /// </summary>
        public string DireccionEnvioDisplay
        {
            get
            {
                var envio = _DireccionEnvioSeleccionada;
                if (envio == null)
                {
                    return "(Sin dirección de envío)";
                }

                var linies = new List<string>();

                var l1 = string.Join(" ", new[] { envio.Direccion, envio.Numero, envio.Piso, envio.Puerta }.Where(x => x.HasValue()));
                if (l1.HasValue())
                {
                    linies.Add(l1);
                }

                var l2 = string.Join(" ", new[] { envio.Codigo_postal, envio.Municipio }.Where(x => x.HasValue()));
                if (l2.HasValue())
                {
                    linies.Add(l2);
                }

                if (envio.Provincia.HasValue())
                {
                    linies.Add(envio.Provincia);
                }

                if (!linies.Any())
                {
                    return "(Sin dirección de envío)";
                }

                return string.Join(Environment.NewLine, linies);
            }
        }

        public string DireccionEnvioDescripcion
        {
            get { return _DireccionEnvioSeleccionada?.Descripcion ?? string.Empty; }
        }

        /// <summary>
        /// Phone and email share one line, separated by four spaces. The result is an empty string
        /// when neither is set.
        /// </summary>
        public string DireccionEnvioContacto
        {
            get
            {
                var envio = _DireccionEnvioSeleccionada;
                if (envio == null)
                {
                    return string.Empty;
                }

                var linies = new List<string>();
                if (envio.Telefono.HasValue())
                {
                    linies.Add("Tel: " + envio.Telefono);
                }

                if (envio.email.HasValue())
                {
                    linies.Add("Email: " + envio.email);
                }

                return string.Join("    ", linies);
            }
        }

        private V_PersonasDto PersonaDocumento
        {
            // Read from the V_Personas view of the repository: the cached name list lacks these fields.
            get { return GetVPersona("Codigo", Entitat.Codigo_persona); }
        }

        public string ClienteEnvioNombre
        {
            get
            {
                var persona = PersonaDocumento;
                if (persona == null)
                {
                    return string.Empty;
                }

                // The company name is preferred. If it is empty the full name is used, and null
                // becomes an empty string.
                return persona.Razon_social.HasValue() ? persona.Razon_social : persona.NombreCompleto ?? string.Empty;
            }
        }

        public string ClienteEnvioIdentificacion
        {
            get
            {
                var persona = PersonaDocumento;
                if (persona == null)
                {
                    return string.Empty;
                }

                // The identification type and number are joined, skipping empty parts, e.g. "NIF"
                // and "12345678Z" give "NIF 12345678Z".
                return string.Join(" ", new[] { persona.Tipo_identificacion, persona.Identificacion }.Where(x => x.HasValue()));
            }
        }

        /// <summary>
        /// Landline and mobile go on one line separated by four spaces, and the email goes on the
        /// next line. Either line is left out when its data is empty.
        /// </summary>
        public string ClienteEnvioContacto
        {
            get
            {
                var persona = PersonaDocumento;
                if (persona == null)
                {
                    return string.Empty;
                }

                var telf = new List<string>();
                if (persona.Telefono_particular.HasValue())
                {
                    telf.Add("Tel: " + persona.Telefono_particular);
                }

                if (persona.Movil.HasValue())
                {
                    telf.Add("Móvil: " + persona.Movil);
                }

                var linies = new List<string>();
                if (telf.Count > 0)
                {
                    linies.Add(string.Join("    ", telf));
                }

                if (persona.Email1.HasValue())
                {
                    linies.Add("Email: " + persona.Email1);
                }

                return string.Join(Environment.NewLine, linies);
            }
        }

        /// <summary>
        /// Uses the same condition under which RefrescaDireccionEnvio loads addresses, so the panel
        /// is shown only when a selection could exist.
        /// </summary>
        public bool MostrarDireccionEnvio { get { return Entitat.Codigo_persona.HasValue() && !ClienteGenerico && !ClientePuntual; } }

        public bool PuedeEditarDireccionEnvio { get { return !EsRectificativa; } }

        /// <summary>
        /// Enabled only for a selected address that is not already the usual shipping address, on a
        /// document that is not rectifying.
        /// </summary>
        public bool PuedeMarcarDireccionEnvioHabitual { get { return _DireccionEnvioSeleccionada != null && !_DireccionEnvioSeleccionada.Envio_habitual && PuedeEditarDireccionEnvio; } }

        public void RefrescaDireccionEnvio()
        {
            // Cleared up front so that every path that finds nothing leaves no selection, and the
            // display then shows the placeholder.
            _DireccionEnvioSeleccionada = null;
            if (Entitat.Codigo_persona.HasValue() && !ClienteGenerico && !ClientePuntual)
            {
                var direccions = OAS.Uow.PersonasDirecciones.GetAllByCodPersona(Entitat.Codigo_persona, false)?.ToList();
                if (direccions != null && direccions.Any())
                {
                    // A default is filled in only when no shipping code is set yet, so an address
                    // already chosen survives later refreshes.
                    if (!Entitat.Codigo_direccion_envio.HasValue)
                    {
                        var direccioPerDefecte = direccions.FirstOrDefault(x => x.Envio_habitual) ?? direccions.FirstOrDefault(x => x.Fiscal_habitual);
                        if (direccioPerDefecte != null)
                        {
                            DireccionesDocumentoWpf.CopiarEnvio(Entitat, direccioPerDefecte);
                        }
                    }

                    // If the stored code is not among the loaded addresses, for example one set
                    // directly by SetDireccionEnvio, the selection stays null.
                    _DireccionEnvioSeleccionada = direccions.FirstOrDefault(x => x.Codigo == Entitat.Codigo_direccion_envio);
                }
            }

            // Notifications are raised on every path, including when nothing was loaded, so bound
            // views always drop stale values.
            OnPropertyChanged("DireccionEnvioDisplay");
            OnPropertyChanged("DireccionEnvioDescripcion");
            OnPropertyChanged("DireccionEnvioContacto");
            OnPropertyChanged("MostrarDireccionEnvio");
            OnPropertyChanged("PuedeEditarDireccionEnvio");
            OnPropertyChanged("PuedeMarcarDireccionEnvioHabitual");
            OnPropertyChanged("ClienteEnvioNombre");
            OnPropertyChanged("ClienteEnvioIdentificacion");
            OnPropertyChanged("ClienteEnvioContacto");
        }

        /// <summary>
        /// If the code matches one of the person's addresses, the whole address is copied into the
        /// document. Otherwise only the code is stored, and the refresh then finds no match and
        /// leaves the selection null.
        /// </summary>
        public void SetDireccionEnvio(Guid codigoDireccion)
        {
            var direccio = OAS.Uow.PersonasDirecciones.GetAllByCodPersona(Entitat.Codigo_persona, false)?.FirstOrDefault(x => x.Codigo == codigoDireccion);
            if (direccio != null)
            {
                DireccionesDocumentoWpf.CopiarEnvio(Entitat, direccio);
            }
            else
            {
                Entitat.Codigo_direccion_envio = codigoDireccion;
            }

            RefrescaDireccionEnvio();
        }

        public bool MarcarDireccionEnvioHabitual()
        {
            if (_DireccionEnvioSeleccionada == null || _DireccionEnvioSeleccionada.Envio_habitual)
            {
                return false;
            }

            // Unlike the other lookups, this passes true as the second argument. A null list
            // aborts before anything is changed.
            var totesLesDireccions = OAS.Uow.PersonasDirecciones.GetAllByCodPersona(Entitat.Codigo_persona, true)?.ToList();
            if (totesLesDireccions == null)
            {
                return false;
            }

            // The flag is set on the selected object before saving and reverted if Update returns
            // false, so the object in memory matches the store.
            _DireccionEnvioSeleccionada.Envio_habitual = true;
            if (!OAS.Uow.PersonasDirecciones.Update(_DireccionEnvioSeleccionada))
            {
                _DireccionEnvioSeleccionada.Envio_habitual = false;
                return false;
            }

            // Clears Envio_habitual on the person's other addresses after the selected one is
            // saved, so the selected one is the only usual shipping address.
            foreach (var altra in totesLesDireccions.Where(x => x.Envio_habitual && x.Codigo != _DireccionEnvioSeleccionada.Codigo))
            {
                altra.Envio_habitual = false;
                // The result of each Update is ignored, and the refresh runs even if some of these
                // saves fail.
                OAS.Uow.PersonasDirecciones.Update(altra);
            }

            RefrescaDireccionEnvio();
            return true;
        }

        /// <summary>
        /// The collection is cleared, then refilled only for a named customer whose name is not
        /// blank. It keeps only contacts whose Codigo_ropo is non-empty after NullOff. The combo's
        /// enabled state is notified on every path.
        /// </summary>
        private void RefrescaColContactosRopo()
		{
			_colContactosRopo.Clear();
			if (!ClienteGenerico && !ClientePuntual)
			{
				if (!_persona.NombreCompleto.IsNullOrEmptyOrWhiteSpace())
				{
					var Filtra = OAS.Uow.V_Contactos.GetCreadorFiltresView();
					Filtra.NewParameter("Fk_persona", _persona.Codigo);
					var lista = OAS.Uow.V_Contactos.GetAllView(Filtra).Where(x => Funciones.NullOff(x.Codigo_ropo) != "");
                    colContactosRopo.AddRange(lista);
                }
            }

			OnPropertyChanged("cboContactosRopoIsEnabled");
		}

        /// <summary>
        /// For a named customer, the carrier, plate and driver fields come from _persona's usual
        /// values, and the phytosanitary data comes from the full person record. Otherwise all of
        /// these are cleared. The button caption is reset in both cases.
        /// </summary>
        private void SetDatosFitoTransportista()
		{
			if (!ClienteGenerico && !ClientePuntual)
			{
				RefrescaColContactosRopo();
				Entitat.Codigo_transportista = _persona.Fk_transportista_habitual;
				Entitat.Matricula = _persona.Matricula_habitual;
				Entitat.Conductor_nombre = _persona.Conductor_nombre_habitual;
				Entitat.Conductor_dni = _persona.Conductor_dni_habitual;

				var persona = OAS.Uow.Personas.Get(_persona.Codigo);
				// A missing person record passes null phytosanitary data to CopiarFito.
				DireccionesDocumento.CopiarFito(Entitat, persona != null ? DireccionesDocumentoDtos.ToDatosFito(persona) : null, Entitat);
			}
			else
			{
				DireccionesDocumento.LimpiarFito(Entitat);
				Entitat.Codigo_transportista = null;
				Entitat.Matricula = null;
				Entitat.Conductor_nombre = null;
				Entitat.Conductor_dni = null;
			}

			GuardarDatosEnFichaClienteText = "Guardar datos en ficha cliente";
		}

        /// <summary>
        /// The customer's own tariff is used only if it lies in 1–20. Otherwise the general usual
        /// tariff applies, or 0 if that is unset. A non-null newTarifa overrides either choice. The
        /// VAT-included flag is read by reflection from the general-parameters property named after
        /// the tariff, e.g. tariff 3 reads "Tarifa3_iva_incluido". Tariff 0 skips the reflection
        /// lookup and sets the flag to false.
        /// </summary>
        public void SetDatosPersonaAndTarifaTPV(Byte? newTarifa = null)
        {
            _persona = GetVPersona("Codigo", Entitat.Codigo_persona);

            if (_persona != null && _persona.Tarifa_tpv != null && _persona.Tarifa_tpv >= 1 && _persona.Tarifa_tpv <= 20)
            {
                TarifaTPVCliente = newTarifa ?? _persona.Tarifa_tpv.Value;
                IsFacturaIvaIncluido = Extensores.ToBool(Extensores.GetPropiedadReflex(OAS.ParametrosGenerales, "Tarifa" + TarifaTPVCliente + "_iva_incluido"));
            }
            else
            {
                TarifaTPVCliente = newTarifa ?? OAS.ParametrosGenerales.Tarifa_habitual_tpv.GetValueOrDefault();

                if (TarifaTPVCliente == 0)
                {
                    IsFacturaIvaIncluido = false;
                }
                else
                {
                    IsFacturaIvaIncluido = Extensores.ToBool(Extensores.GetPropiedadReflex(OAS.ParametrosGenerales, "Tarifa" + TarifaTPVCliente + "_iva_incluido"));
                }
            }

            // The customer's TPV payment method is tried first, then the general default. If the
            // chosen code is not in colFormasPagoTPV, the general default is looked up again, so
            // ActiveFormaPago can still end up null.
            int? formaPago = _persona != null && _persona.Forma_pago_TPV != null ? _persona.Forma_pago_TPV : OAS.ParametrosGenerales.Fk_forma_pago_tpv;
            ActiveFormaPago = OAS.colFormasPagoTPV.FirstOrDefault(x => x.Codigo == formaPago);
            if (ActiveFormaPago == null)
            {
                ActiveFormaPago = OAS.colFormasPagoTPV.FirstOrDefault(x => x.Codigo == OAS.ParametrosGenerales.Fk_forma_pago_tpv);
            }

            Entitat.Tarifa_iva_incluido = IsFacturaIvaIncluido;
            Entitat.Tarifa = TarifaTPVCliente;
            // With no person, the discounts and all five representatives become null.
            Entitat.Dto_pp = _persona?.Descuento_pp;
            Entitat.Dto_esp = _persona?.Descuento_esp;
            Entitat.Representante1 = _persona?.Fk_representante1;
            Entitat.Representante2 = _persona?.Fk_representante2;
            Entitat.Representante3 = _persona?.Fk_representante3;
            Entitat.Representante4 = _persona?.Fk_representante4;
            Entitat.Representante5 = _persona?.Fk_representante5;
        }

        /// <summary>
        /// Sends a focus request for the amount-delivered field, addressed with FocusToken.
        /// </summary>
        private void FormasPagoEnter()
        {
            Messenger.Default.Send(new SetFocusMessage()
            {
                Control = FacturaSimplificadaFocusControlEnum.ImporteEntregado
            }, FocusToken);
        }

        /// <summary>
        /// Only sets a flag on cdManager and returns at once, without waiting for the operation.
        /// </summary>
        private void CashDroCancelar()
        {
            this.cdManager.CancelarOperacion = true;
        }

        private void CashDroCobroCorrecto()
        {
            this.cdManager.CobroCorrectoForzado = true;
        }

        /// <summary>
        /// Sums the amounts of payment lines whose method is marked Monedero. Lines whose method
        /// code is not in colFormasPago are skipped. Example: lines of 10 in cash and 5 in a wallet
        /// method give 5.
        /// </summary>
        public decimal GetImporteMonederoAsignado()
        {
            var total = default(decimal);
            foreach (var item in Entitat.Docs_formaspago)
            {
                var fp = OAS.colFormasPago.FirstOrDefault(x => x.Codigo == item.Fk_forma_pago);
                if (fp != null && fp.Monedero.ToBool())
                {
                    total += item.Importe.ToDecimal();
                }
            }
            return total;
        }
    }
}
