namespace BelteFen {
    /// <summary>
    /// Lo común de la dirección fiscal obligatoria de un documento. La usan el cliente, para avisar antes de grabar,
    /// y el servidor, para repetir la comprobación al grabar; así uno y otro aplican las mismas reglas y el mismo mensaje.
    /// </summary>
    public static class DireccionFiscalObligatoria
    {
        /// <summary>
        /// Los tipos de documento de venta y de compra que exigen la dirección fiscal.
        /// </summary>
        public static bool AplicaATipo(TipoDoc tipo) => tipo == TipoDoc.Albaranes_venta || tipo == TipoDoc.Albaranes_compra || tipo == TipoDoc.Facturas_venta || tipo == TipoDoc.Facturas_compra || tipo == TipoDoc.Recibos_venta || tipo == TipoDoc.Recibos_compra;

        /// <summary>
        /// Tiene el bloque fiscal que basta para facturar: EL NIF o, si es de FUERA DE LA UE, sin él; y
        /// SIEMPRE la dirección o el municipio. Una cadena vacía y un nulo dan lo mismo.
        /// </summary>
        public static bool TieneBloqueFiscal(IDocumentoConDirecciones doc)
        {
            // A null document throws instead of counting as "no fiscal block".
            if (doc == null) throw new System.ArgumentNullException(nameof(doc));

            // Example: with no NIF and a non-EU country, the check passes if there is a street or
            // a municipality. The street-or-municipality part is always required.
            return TieneBloqueFiscal(doc.Fiscal_identificacion, doc.Fiscal_direccion, doc.Fiscal_municipio, doc.Fiscal_fk_pais);
        }

        /// <summary>
        /// La forma de arriba según el tipo de documento: el que no exige NIF (el pedido de venta) solo necesita
        /// dirección o municipio.
        /// </summary>
        public static bool TieneBloqueFiscal(IDocumentoConDirecciones doc, TipoDoc tipo)
        {
            if (doc == null) throw new System.ArgumentNullException(nameof(doc));

            // A document type that does not require a NIF only needs a street or a municipality,
            // whatever the country.
            if (!ExigeNif(tipo))
                return !string.IsNullOrWhiteSpace(doc.Fiscal_direccion) || !string.IsNullOrWhiteSpace(doc.Fiscal_municipio);

            return TieneBloqueFiscal(doc);
        }

        /// <summary>
        /// El criterio con los campos sueltos, para el que no tiene un documento delante.
        /// </summary>
        public static bool TieneBloqueFiscal(string identificacion, string direccion, string municipio, short? fkPais)
            => (!string.IsNullOrWhiteSpace(identificacion) || PaisesUE.EsFueraDeUE(fkPais))
            && (!string.IsNullOrWhiteSpace(direccion) || !string.IsNullOrWhiteSpace(municipio));

        /// <summary>
        /// Si el control EXIGE NIF: los pedidos de venta no lo exigen.
        /// </summary>
        public static bool ExigeNif(TipoDoc tipo) => tipo != TipoDoc.Pedidos_venta;

        /// <summary>
        /// Si a la persona del documento hay que EXIGIRLE el bloque fiscal: no se exige sin control, a un cliente
        /// genérico, sin código de persona, si el documento ya tiene el bloque, ni si el documento guardado ya iba sin
        /// bloque fiscal con la misma persona.
        /// </summary>
        public static bool HayQueExigir(IDocumentoConDirecciones doc, string codigoPersona, bool esClienteGenerico, bool sinExigir, bool existeGuardado, string personaGuardada, bool guardadoConBloqueFiscal)
        {
            // Generic customers, documents without a person code and runs with the check turned
            // off are never blocked.
            if (sinExigir || esClienteGenerico || string.IsNullOrWhiteSpace(codigoPersona)) return false;
            if (TieneBloqueFiscal(doc)) return false;
            // El guardado ya iba sin bloque fiscal y es la misma persona: no se le ha tocado, no se exige.
            if (existeGuardado && !guardadoConBloqueFiscal && string.Equals(personaGuardada?.Trim(), codigoPersona.Trim(), System.StringComparison.OrdinalIgnoreCase)) return false;
            return true;
        }

        /// <summary>
        /// El texto del aviso: el problema de la dirección fiscal de la ficha, la falta de NIF (si se exige y la
        /// dirección no es de fuera de la UE), la dirección fiscal sin dirección ni municipio, o que el documento no
        /// lleva los datos fiscales de la persona.
        /// </summary>
        public static string Mensaje(ProblemaDireccionFiscal problema, Personas_direccionesDto fiscalFicha, string identificacionFicha, string codigoPersona, string nombrePersona, bool exigeNif = true)
        {
            // A problem with the record's fiscal address takes priority, and its message comes
            // from DireccionesDocumento.
            if (problema != ProblemaDireccionFiscal.Ninguno)
                return DireccionesDocumento.Mensaje(problema, codigoPersona, nombrePersona);

            string persona = string.IsNullOrWhiteSpace(nombrePersona) ? codigoPersona : codigoPersona + " - " + nombrePersona;
            // The missing-NIF message is skipped for a non-EU address, to match TieneBloqueFiscal.
            if (exigeNif && string.IsNullOrWhiteSpace(identificacionFicha) && !PaisesUE.EsFueraDeUE(fiscalFicha?.fk_pais))
                return "La persona " + persona + " no tiene identificación (NIF). Indícala en su ficha para poder grabar el documento.";
            if (fiscalFicha != null && string.IsNullOrWhiteSpace(fiscalFicha.Direccion) && string.IsNullOrWhiteSpace(fiscalFicha.Municipio))
                return "La dirección fiscal de la persona " + persona + " no tiene dirección ni municipio. Complétala en su ficha, en el apartado de direcciones.";

            // When the person's record is complete, the data is missing only on the document, so
            // the user is told to choose the customer again.
            return "El documento no lleva los datos fiscales de la persona " + persona + ". Vuelve a elegir el cliente para copiarlos de su ficha.";
        }
    }
}
