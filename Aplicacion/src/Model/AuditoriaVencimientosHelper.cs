/*
 * Records audit entries for changes to cartera vencimientos. A caller reads the current row with
 * GetVencimientoBD before changing it, then calls RegistrarModificacion, RegistrarBorrado,
 * RegistrarCierre or one of the RegistrarDivision overloads. Each of these builds a description
 * cut to 500 characters, a plain-text observation and a JSON snapshot through the shared
 * JsonSettings. PostAuditoria then wraps them with the current time and user and posts them.
 * Modifications, closures and splits pass action 1 and deletions pass 2, and every public method
 * returns false instead of throwing.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json;
using Newtonsoft.Json.Serialization;
using BelteFen;
using CalreNix;
using Globales;

namespace Aplicacion.Model
{
    // Rastro de los cambios sobre los vencimientos de la cartera: se guarda el vencimiento
    // tal y como estaba antes de tocarlo, junto con lo que se cambia.
    //
    // Todo va por Auditorias.PostAuditoria (con los campos sueltos, que es lo que se puede
    // buscar), y con excepciones engullidas: un fallo de la auditoría no puede tumbar la
    // operación que estaba en mitad.
    public static class AuditoriaVencimientosHelper
    {
        /// <summary>
        /// Shared by every serialization in this class. Null values are omitted, reference loops
        /// are skipped instead of failing, dates are written in ISO form and the output stays on
        /// one line.
        /// </summary>
        private static readonly Newtonsoft.Json.JsonSerializerSettings JsonSettings =
            new Newtonsoft.Json.JsonSerializerSettings
            {
                ContractResolver = new SinNavegacionesResolver(),
                Formatting = Newtonsoft.Json.Formatting.None,
                NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore,
                ReferenceLoopHandling = Newtonsoft.Json.ReferenceLoopHandling.Ignore,
                DateFormatHandling = Newtonsoft.Json.DateFormatHandling.IsoDateFormat
            };

        // De las entidades sólo se serializan los campos escalares: las navegaciones a otras
        // entidades y las colecciones se dejan fuera para no arrastrar todo el grafo.
        private class SinNavegacionesResolver : DefaultContractResolver
        {
            /// <summary>
            /// The filter applies only to types declared in the CalreNix namespace; DTOs
            /// such as V_VencimientosDescripcionesDto keep every property, including collections.
            /// </summary>
            protected override IList<JsonProperty> CreateProperties(Type type, MemberSerialization memberSerialization)
            {
                // The default property list is built first and only narrowed afterwards, so
                // attribute handling from DefaultContractResolver still applies.
                var props = base.CreateProperties(type, memberSerialization);

                // The namespace must match exactly, so types in a nested namespace such as
                // CalreNix.X are not filtered. Anonymous wrapper types have no namespace and keep
                // their Antes/Despues/Borrado properties.
                if (type.Namespace != "CalreNix") return props;

                return props
                    .Where(p => !Excluir(p.PropertyType))
                    .ToList();
            }

            private static bool Excluir(Type t)
            {
                // Unwrapping Nullable lets int? or DateTime? be judged by the underlying type, so
                // they count as scalars (System, not IEnumerable) and are kept.
                t = Nullable.GetUnderlyingType(t) ?? t;
                // string implements IEnumerable, so it must be let through before the collection
                // check, or every text column would be dropped. A byte[] property still counts as
                // a collection and is excluded.
                if (t == typeof(string)) return false;

                // Navegaciones a otras entidades de CalreNix
                if (t.Namespace == "CalreNix") return true;

                // Colecciones
                return typeof(System.Collections.IEnumerable).IsAssignableFrom(t);
            }
        }

        // Vencimiento tal y como está en la base de datos ahora mismo,
        // es decir, ANTES de tocarlo.
        public static V_VencimientosDescripcionesDto GetVencimientoBD(Guid id)
        {
            try
            {
                // The view is looked up by the id as a string. Any failure returns null, and the
                // Registrar methods reject a null snapshot, so the audit is then silently skipped.
                return OAS.Uow.V_VencimientosDescripciones.Get(id.ToString());
            }
            catch (Exception)
            {
                return null;
            }
        }

        public static bool RegistrarModificacion(V_VencimientosDescripcionesDto previo, cartera_vencimientos modificado, string proceso)
        {
            // Both snapshots are needed to compare. With either one missing, nothing is posted and
            // false is returned.
            if (previo == null || modificado == null) return false;

            try
            {
                string resumen = CrearResumenCambios(previo, modificado);
                // An empty summary means none of the compared fields differ as formatted text. The
                // full before and after values are still stored in the JSON.
                string observaciones = $"Proceso: {proceso}. Vencimiento: {previo.id}. " +
                                       (resumen.Length > 0 ? $"Cambios: {resumen}" : "Sin cambios en los campos principales (ver detalle en el JSON).");

                string descripcion = Truncar(
                    $"Modificacion de vencimiento ({proceso}) {previo.SerieTipoDoc} {previo.serie_documento}-{previo.numero_documento}", 500);

                // Antes is the view DTO and keeps all its properties, including collections.
                // Despues is a CalreNix entity, so its navigations and collections are stripped by
                // SinNavegacionesResolver.
                string json = JsonConvert.SerializeObject(new
                {
                    Proceso = proceso,
                    Antes = previo,
                    Despues = modificado
                }, JsonSettings);

                return PostAuditoria(1, descripcion, observaciones, json,
                    previo.fk_persona, previo.SerieTipoDoc, previo.serie_documento, previo.numero_documento);
            }
            catch (Exception)
            {
                return false;
            }
        }

        public static bool RegistrarBorrado(V_VencimientosDescripcionesDto previo, string proceso)
        {
            // A deletion has no after state, so only the previous snapshot is required.
            if (previo == null) return false;

            try
            {
                string descripcion = Truncar(
                    $"Borrado de vencimiento ({proceso}) {previo.SerieTipoDoc} {previo.serie_documento}-{previo.numero_documento}", 500);

                // The observation repeats the main values of the deleted row in readable form, so
                // they can be searched without opening the JSON. For example, an amount of 12.50
                // prints as "12.5".
                string observaciones = $"Proceso: {proceso}. Vencimiento: {previo.id}. " +
                                      $"Persona: {previo.fk_persona} {previo.desc_persona}. " +
                                      $"Importe: {FormatoImporte(previo.importe_vencimiento)}; cobrado: {FormatoImporte(previo.importe_cobrado)}. " +
                                      $"Fecha vencimiento: {FormatoFecha(previo.fecha_vencimiento)}. Forma pago: {previo.fk_forma_pago} {previo.desc_forma_pago}. " +
                                      $"Cerrado: {(previo.Cerrado ? "Si" : "No")}.";

                string json = JsonConvert.SerializeObject(new
                {
                    Proceso = proceso,
                    Borrado = previo
                }, JsonSettings);

                return PostAuditoria(2, descripcion, observaciones, json,
                    previo.fk_persona, previo.SerieTipoDoc, previo.serie_documento, previo.numero_documento);
            }
            catch (Exception)
            {
                return false;
            }
        }

        // Audita el paso del vencimiento a cerrado.
        public static bool RegistrarCierre(V_VencimientosDescripcionesDto previo, string proceso)
        {
            if (previo == null) return false;

            try
            {
                string descripcion = Truncar(
                    $"Marcar cerrado vencimiento ({proceso}) {previo.SerieTipoDoc} {previo.serie_documento}-{previo.numero_documento}", 500);

                // The transition is always written as "-> Si". If the row was already closed, the
                // text reads "Si -> Si" and the entry is still posted.
                string observaciones = $"Proceso: {proceso}. Vencimiento: {previo.id}. " +
                                      $"Persona: {previo.fk_persona} {previo.desc_persona}. " +
                                      $"Importe: {FormatoImporte(previo.importe_vencimiento)}. " +
                                      $"Cerrado: {(previo.Cerrado ? "Si" : "No")} -> Si.";

                // Only the Cerrado flag is recorded as the after state. Everything else is taken
                // to be unchanged from Antes.
                string json = JsonConvert.SerializeObject(new
                {
                    Proceso = proceso,
                    Antes = previo,
                    Despues = new { Cerrado = true }
                }, JsonSettings);

                return PostAuditoria(1, descripcion, observaciones, json,
                    previo.fk_persona, previo.SerieTipoDoc, previo.serie_documento, previo.numero_documento);
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Each field is turned into text with the same formatter on both sides and then compared
        /// as text. Amounts 10.0 and 10 both give "10" and count as equal. Dates are compared only
        /// to the day, so a change in time of day is not reported.
        /// </summary>
        private static string CrearResumenCambios(V_VencimientosDescripcionesDto previo, cartera_vencimientos m)
        {
            var sb = new System.Text.StringBuilder();

            Comparar(sb, "Importe", FormatoImporte(previo.importe_vencimiento), FormatoImporte(m.importe_vencimiento));
            Comparar(sb, "Importe cobrado", FormatoImporte(previo.importe_cobrado), FormatoImporte(m.importe_cobrado));
            Comparar(sb, "Fecha vencimiento", FormatoFecha(previo.fecha_vencimiento), FormatoFecha(m.fecha_vencimiento));
            Comparar(sb, "Fecha documento", FormatoFecha(previo.fecha_documento), FormatoFecha(m.fecha_documento));
            // A null payment method and an empty one both become "", so changing null to null, or
            // leaving it null, adds nothing.
            Comparar(sb, "Forma pago", previo.fk_forma_pago?.ToString() ?? "", m.fk_forma_pago?.ToString() ?? "");
            Comparar(sb, "Persona", previo.fk_persona ?? "", m.fk_persona ?? "");
            // Series and number are compared together as "serie-numero". A change in either one
            // shows as one Documento change.
            Comparar(sb, "Documento", $"{previo.serie_documento}-{previo.numero_documento}", $"{m.serie_documento}-{m.numero_documento}");
            Comparar(sb, "Cerrado", previo.Cerrado ? "Si" : "No", m.Cerrado ? "Si" : "No");
            Comparar(sb, "Observaciones", previo.observaciones ?? "", m.observaciones ?? "");

            return sb.ToString();
        }

        /// <summary>
        /// Uses ordinal string inequality. Each change appends "Campo: antes -&gt; despues. " with
        /// a trailing space, so a non-empty summary ends in a space.
        /// </summary>
        private static void Comparar(System.Text.StringBuilder sb, string campo, string antes, string despues)
        {
            if (antes != despues)
            {
                sb.Append($"{campo}: {antes} -> {despues}. ");
            }
        }

        /// <summary>
        /// Has its own catch, so a failure while posting returns false to the Registrar method
        /// instead of propagating.
        /// </summary>
        private static bool PostAuditoria(byte tipoAccion, string descripcion, string observaciones, string json,
            string persona, string serieTipoDoc, string serie, long? numero)
        {
            try
            {
                // Tipo_proceso is always Modificar, even for deletions; only Tipo_accion tells
                // them apart. Usuario falls back to OAS.Usuario when OAS.Usuari is null, and the
                // timestamp is local time.
                var auditoria = new AuditoriaDto
                {
                    Fecha_hora = DateTime.Now,
                    Usuario = OAS.Usuari?.Id_usuario ?? OAS.Usuario,
                    Tipo_proceso = (byte)AuditoriaTipoProcesoEnum.Modificar,
                    Tipo_objeto = TipoObjeto.VencimientoCartera.ToString(),
                    Tipo_accion = tipoAccion,
                    Descripcion = descripcion,
                    Observaciones = observaciones,
                    ObjetoJson = json,
                    Programa = "Agrocoop",
                    Persona = persona,
                    SerieTipoDoc = serieTipoDoc,
                    Serie = serie,
                    Numero = numero
                };

                OAS.Uow.Auditorias.PostAuditoria(auditoria);
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Builds the detail from the origin entity and an optional new entity. Missing amounts
        /// default as follows: restante becomes the new entity's amount, and separado is worked out
        /// by CalcularImporteSeparado. Example: origin 100, new 40, no explicit amounts gives
        /// restante 40 and separado 100 − 40 = 60.
        /// </summary>
        public static bool RegistrarDivision(
            cartera_vencimientos origen,
            cartera_vencimientos nuevo,
            string proceso,
            decimal? importeSeparado = null,
            decimal? importeRestante = null)
        {
            if (origen == null) return false;

            var detalle = new AuditoriaDivisionVencimientoDto
            {
                Proceso = proceso,
                Id_vencimiento_origen = origen.id,
                Id_vencimiento_nuevo = nuevo?.id,
                SerieTipoDoc = origen.SerieTipoDoc,
                Serie = origen.serie_documento,
                Numero = origen.numero_documento,
                Persona = origen.fk_persona,
                Fecha_documento = origen.fecha_documento,
                Fecha_vencimiento_origen = origen.fecha_vencimiento,
                Fecha_vencimiento_nuevo = nuevo?.fecha_vencimiento,
                Forma_pago_origen = origen.fk_forma_pago,
                Forma_pago_nueva = nuevo?.fk_forma_pago,
                Importe_original = origen.importe_vencimiento,
                Importe_separado = importeSeparado ?? CalcularImporteSeparado(origen, nuevo, importeRestante),
                Importe_restante = importeRestante ?? nuevo?.importe_vencimiento,
                Id_pago = origen.fk_pago,
                Serie_pago_cuenta = nuevo?.Fk_serie_pago_cuenta,
                Numero_pago_cuenta = nuevo?.Fk_numero_pago_cuenta
            };

            // Delegates to the DTO overload, which does the truncation, formatting and exception
            // handling.
            return RegistrarDivision(detalle);
        }

        /// <summary>
        /// Variant for a split with no new entity. The remainder is derived as origin minus
        /// separado: 100 and 30 give 70. If either value is null, the remainder is null. The new id
        /// and the payment fields stay null and are left out of the JSON.
        /// </summary>
        public static bool RegistrarDivision(
            cartera_vencimientos origen,
            decimal? importeSeparado,
            DateTime? fechaVencimientoNuevo,
            int? formaPagoNueva,
            string proceso)
        {
            if (origen == null) return false;

            var detalle = new AuditoriaDivisionVencimientoDto
            {
                Proceso = proceso,
                Id_vencimiento_origen = origen.id,
                SerieTipoDoc = origen.SerieTipoDoc,
                Serie = origen.serie_documento,
                Numero = origen.numero_documento,
                Persona = origen.fk_persona,
                Fecha_documento = origen.fecha_documento,
                Fecha_vencimiento_origen = origen.fecha_vencimiento,
                Fecha_vencimiento_nuevo = fechaVencimientoNuevo,
                Forma_pago_origen = origen.fk_forma_pago,
                Forma_pago_nueva = formaPagoNueva,
                Importe_original = origen.importe_vencimiento,
                Importe_separado = importeSeparado,
                Importe_restante = origen.importe_vencimiento - importeSeparado
            };

            return RegistrarDivision(detalle);
        }

        /// <summary>
        /// The DTO is serialized directly. It is outside the CalreNix namespace, so the resolver
        /// keeps all its properties and only nulls are dropped.
        /// </summary>
        public static bool RegistrarDivision(AuditoriaDivisionVencimientoDto detalle)
        {
            if (detalle == null) return false;

            try
            {
                string descripcion = Truncar(
                    $"Division de vencimiento ({detalle.Proceso}) {Documento(detalle)}",
                    500);

                string observaciones = CrearObservaciones(detalle);
                string json = JsonConvert.SerializeObject(detalle, JsonSettings);

                return PostAuditoria(1, descripcion, observaciones, json,
                    detalle.Persona, detalle.SerieTipoDoc, detalle.Serie, detalle.Numero);
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Only called when no separated amount was given. An explicit remainder wins over the new
        /// entity's amount. Example: origin 100 and restante 25 give 75. The result is null when
        /// the origin amount is unknown or neither source is present.
        /// </summary>
        private static decimal? CalcularImporteSeparado(cartera_vencimientos origen, cartera_vencimientos nuevo, decimal? importeRestante)
        {
            if (origen?.importe_vencimiento == null) return null;
            if (importeRestante != null) return origen.importe_vencimiento - importeRestante;
            if (nuevo?.importe_vencimiento != null) return origen.importe_vencimiento - nuevo.importe_vencimiento;
            return null;
        }

        /// <summary>
        /// Fixed parts are always written, and blank values print as empty text. The new id,
        /// persona, payment id and pago a cuenta are added only when present.
        /// </summary>
        private static string CrearObservaciones(AuditoriaDivisionVencimientoDto detalle)
        {
            var sb = new System.Text.StringBuilder();
            sb.Append($"Proceso: {detalle.Proceso}. ");
            sb.Append($"Vencimiento origen: {detalle.Id_vencimiento_origen}. ");
            if (detalle.Id_vencimiento_nuevo != null) sb.Append($"Vencimiento nuevo: {detalle.Id_vencimiento_nuevo}. ");
            sb.Append($"Documento: {Documento(detalle)}. ");
            if (!string.IsNullOrWhiteSpace(detalle.Persona)) sb.Append($"Persona: {detalle.Persona}. ");
            sb.Append($"Importe original: {FormatoImporte(detalle.Importe_original)}; ");
            sb.Append($"importe separado/pagado: {FormatoImporte(detalle.Importe_separado)}; ");
            sb.Append($"importe restante: {FormatoImporte(detalle.Importe_restante)}. ");
            sb.Append($"Fecha vencimiento origen: {FormatoFecha(detalle.Fecha_vencimiento_origen)}; ");
            sb.Append($"fecha vencimiento nuevo/restante: {FormatoFecha(detalle.Fecha_vencimiento_nuevo)}. ");
            sb.Append($"Forma pago origen: {detalle.Forma_pago_origen}; ");
            sb.Append($"forma pago nueva/restante: {detalle.Forma_pago_nueva}.");
            if (detalle.Id_pago != null) sb.Append($" Pago: {detalle.Id_pago}.");
            // Printed when either half exists, so a missing half shows empty, as in " Pago a
            // cuenta: -15.".
            if (!string.IsNullOrWhiteSpace(detalle.Serie_pago_cuenta) || detalle.Numero_pago_cuenta != null)
            {
                sb.Append($" Pago a cuenta: {detalle.Serie_pago_cuenta}-{detalle.Numero_pago_cuenta}.");
            }
            return sb.ToString();
        }

        /// <summary>
        /// Gives "SerieTipoDoc Serie-Numero". Null parts print as empty, so with nothing set the
        /// result is " -".
        /// </summary>
        private static string Documento(AuditoriaDivisionVencimientoDto detalle)
        {
            return $"{detalle.SerieTipoDoc} {detalle.Serie}-{detalle.Numero}";
        }

        private static string FormatoFecha(DateTime? fecha)
        {
            // In a .NET custom format, "/" is the current culture's date separator, so the
            // separator follows the culture. Null gives an empty string.
            return fecha == null ? "" : fecha.Value.ToString("dd/MM/yyyy");
        }

        private static string FormatoImporte(decimal? importe)
        {
            // Shows up to five decimals, drops trailing zeros and adds no group separators. 12.50
            // gives "12.5" and 3 gives "3". Further decimals are rounded, and the decimal mark
            // follows the current culture.
            return importe == null ? "" : importe.Value.ToString("0.#####");
        }

        private static string Truncar(string texto, int maxLength)
        {
            // Null or empty text is returned unchanged. The cut counts UTF-16 characters, and 500
            // is the limit every caller passes.
            if (string.IsNullOrEmpty(texto) || texto.Length <= maxLength) return texto;
            return texto.Substring(0, maxLength);
        }
    }
}
