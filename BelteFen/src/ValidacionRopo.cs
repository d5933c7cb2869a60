/*
 * Checks the ROPO applicator fields of a document that implements IDocumentoConFito and returns
 * the error messages for the caller to show. An empty list means the document passes. Validation
 * runs in stages, and an earlier failure stops the later checks.
 */
namespace BelteFen
{
    /// <summary>
    /// Validación del código ROPO + datos del propietario del carnet de aplicador.
    /// Compartida entre Facturas y Rectificativas: misma regla, mismas 3 etapas.
    /// </summary>
    public static class ValidacionRopo
    {
        /// <returns>Mensajes de error (un solo mensaje en las dos primeras etapas).</returns>
        public static System.Collections.Generic.List<string> Validar(IDocumentoConFito doc, System.DateTime? fechaDocumento, string esteDocumento, bool exigirTelefono)
        {
            // A missing document throws instead of producing a validation message.
            if (doc == null) throw new System.ArgumentNullException(nameof(doc));
            var errores = new System.Collections.Generic.List<string>();
            // Stage one: a blank code returns at once with a single message, so the expiry and
            // holder checks never run.
            if (Vacio(doc.Fito_codigo_ropo)) { errores.Add(esteDocumento + " tiene artículos que necesitan el código ROPO de aplicador y, si el ROPO no es del propio cliente, también el DNI del titular del carnet. (Pestaña Fitosanitarios)"); return errores; }
            // Stage two: without an expiry date the comparison below cannot run, so this also
            // returns at once.
            if (doc.Fito_fecha_caducidad_carnet == null) { errores.Add(esteDocumento + " tiene artículos que necesitan el código ROPO y su fecha de caducidad y, si el ROPO no es del propio cliente, también el DNI del titular del carnet. (Pestaña Fitosanitarios)"); return errores; }
            var datosCompletos = !Vacio(doc.Fito_dni_propietario_carnet) && !Vacio(doc.Fito_nombre_propietario) && !Vacio(doc.Fito_identificacion_explotacion);
            // Both dates are cut to .Date, so a card that expires on the document's own day still
            // counts as valid. With no document date, the else branch runs.
            if (fechaDocumento.HasValue && doc.Fito_fecha_caducidad_carnet.Value.Date < fechaDocumento.Value.Date)
            {
                // On an expired card, address, municipality, country and postcode are also
                // required, and the phone only when exigirTelefono is true.
                if (!datosCompletos || Vacio(doc.Fito_direccion) || Vacio(doc.Fito_municipio) || Vacio(doc.Fito_pais) || Vacio(doc.Fito_codigo_postal) || (exigirTelefono && Vacio(doc.Fito_telefono)))
                    errores.Add(string.Format("El código ROPO está caducado con fecha {0:dd-MM-yyyy}. Hay que rellenar todos los datos del titular del carnet en la pestaña 'Fitosanitarios'.", doc.Fito_fecha_caducidad_carnet.Value));
            }
            else if (!datosCompletos)
                errores.Add("El código ROPO está vigente, pero hay que rellenar al menos el DNI y el nombre del titular del carnet y el NIF de la explotación, en la pestaña 'Fitosanitarios'.");
            // Each path adds at most one message, so the list holds zero or one item.
            return errores;
        }

        /// <summary>
        /// Null, empty and whitespace-only strings all count as missing.
        /// </summary>
        static bool Vacio(string s) { return string.IsNullOrWhiteSpace(s); }
    }
}
