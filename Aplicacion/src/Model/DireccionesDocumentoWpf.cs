using System;
using System.Collections.Generic;
using System.Linq;
using BelteFen;
using CalreNix;

// ============================================================================
// DireccionesDocumentoWpf.cs — adaptador del escritorio para las direcciones
// fiscal y de envío y los datos de fitosanitarios de los documentos, sobre el
// módulo único DireccionesDocumento.
// ============================================================================
namespace Aplicacion.Model
{
    /// <summary>
    /// Desktop adapter over DireccionesDocumento: it resolves province and country names from the
    /// OAS collections and writes the address keys for each concrete document type before
    /// delegating the copying.
    /// </summary>
    public static class DireccionesDocumentoWpf
    {
        // Nombres de provincia/país desde las colecciones ya cargadas en OAS
        // (null si no hay código o la colección no está cargada).
        static string Provincia(string codigo)
        {
            // An empty or null province code gives null without touching OAS.colProvincias, so the
            // document gets no province name.
            if (string.IsNullOrEmpty(codigo)) return null;
            var p = OAS.colProvincias;
            // If the collection has not been loaded yet, the result is null rather than an
            // exception, and the document is left without a province name.
            if (p == null) return null;
            return p.FirstOrDefault(x => x.Codigo == codigo)?.Descripcion;
        }
        static string Pais(short? codigo)
        {
            if (codigo == null) return null;
            var p = OAS.colPaises;
            if (p == null) return null;
            // The country is matched by its numeric ISO id. A null code or an unknown id gives a
            // null description.
            return p.FirstOrDefault(x => x.Id_isonum == codigo)?.Descripcion;
        }

        /// <summary>
        /// Al SELECCIONAR el titular: marca la fiscal y copia sus datos.
        /// Sin titular (null) limpia los fiscales y marca FaltanDatos.
        /// Devuelve el problema para el aviso.
        /// </summary>
        public static ProblemaDireccionFiscal CopiarFiscal(
            DocDto doc, PersonasDto persona, IEnumerable<Personas_direccionesDto> direcciones)
        {
            // With no holder, the tax fields are cleared and the key is reset, so nothing from a
            // previous holder is left on the document. FaltanDatos makes the caller show a
            // warning.
            if (persona == null)
            {
                DireccionesDocumento.LimpiarFiscal(doc);
                doc.Codigo_direccion_fiscal = null;
                return ProblemaDireccionFiscal.FaltanDatos;
            }
            ProblemaDireccionFiscal problema;
            // The choice of tax address and any problem with it, whether missing or duplicated,
            // come from the shared module. The key takes the chosen address's Codigo, or null when
            // none is chosen.
            var fiscal = DireccionesDocumento.ElegirDireccionFiscal(direcciones, out problema);
            doc.Codigo_direccion_fiscal = fiscal?.Codigo;
            // The person's tax data are still copied when no tax address is chosen (fiscal null).
            // Only the address part depends on fiscal.
            DireccionesDocumento.CopiarFiscal(doc, DireccionesDocumentoDtos.ToDatosFiscales(persona),
                fiscal, Provincia, Pais);
            return problema;
        }

        /// <summary>
        /// Al elegir una dirección de envío:
        /// copia Direccion*_envio y marca la clave; null la limpia.
        /// </summary>
        public static void CopiarEnvio(DocDto doc, Personas_direccionesDto direccion)
        {
            // Null clears both the delivery key and the copied delivery fields.
            doc.Codigo_direccion_envio = direccion?.Codigo;
            DireccionesDocumento.CopiarEnvio(doc, direccion, Provincia, Pais);
        }

        // ================= DOCUMENTOS CON DIRECCIONES (DTOs) ================

        /// <summary>Al SELECCIONAR el titular — sobre cualquier documento con direcciones.</summary>
        public static ProblemaDireccionFiscal CopiarFiscal(
            IDocumentoConDirecciones doc, PersonasDto persona,
            IEnumerable<Personas_direccionesDto> direcciones)
            => CopiarFiscal(doc, persona != null
                ? DireccionesDocumentoDtos.ToDatosFiscales(persona) : null, direcciones);

        /// <summary>Al SELECCIONAR el titular — desde cualquier origen de datos fiscales:
        /// la fiscal es siempre una dirección ASOCIADA.</summary>
        public static ProblemaDireccionFiscal CopiarFiscal(
            IDocumentoConDirecciones doc, DatosFiscalesPersona persona,
            IEnumerable<Personas_direccionesDto> direcciones)
        {
            // This is the same null rule as the DocDto overload. The key goes through PonClaves
            // because the interface does not expose the key properties.
            if (persona == null)
            {
                DireccionesDocumento.LimpiarFiscal(doc);
                // PonClaves runs after LimpiarFiscal, so the key ends up null even if clearing the
                // fields does not reset it.
                PonClaves(doc, null, false);
                return ProblemaDireccionFiscal.FaltanDatos;
            }
            ProblemaDireccionFiscal problema;
            var fiscal = DireccionesDocumento.ElegirDireccionFiscal(direcciones, out problema);
            PonClaves(doc, fiscal?.Codigo, false);
            DireccionesDocumento.CopiarFiscal(doc, persona, fiscal, Provincia, Pais);
            return problema;
        }

        /// <summary>Al elegir dirección de envío — sobre cualquier documento con direcciones.</summary>
        public static void CopiarEnvio(IDocumentoConDirecciones doc, Personas_direccionesDto direccion)
        {
            // envio=true writes Codigo_direccion_envio. A null address clears both the key and the
            // fields.
            PonClaves(doc, direccion?.Codigo, true);
            DireccionesDocumento.CopiarEnvio(doc, direccion, Provincia, Pais);
        }

        // ---- Sobre las entidades (CalreNix), convertidas a DTO.

        /// <summary>Al SELECCIONAR el titular — entidad (Alb_venta, Ped_venta, Fac_venta, Contratos_venta, Ped_compra, Alb_compra, Fac_compra).</summary>
        public static ProblemaDireccionFiscal CopiarFiscal(
            IDocumentoConDirecciones doc, CalreNix.Persona persona,
            IEnumerable<CalreNix.Personas_direcciones> direcciones)
        {
            if (persona == null)
            {
                DireccionesDocumento.LimpiarFiscal(doc);
                PonClaves(doc, null, false);
                return ProblemaDireccionFiscal.FaltanDatos;
            }
            ProblemaDireccionFiscal problema;
            // A null address list counts as empty, so the chosen address is null and the returned
            // problem is whatever the shared module reports for no addresses. Each entity is
            // converted to a DTO before the choice is made.
            var fiscal = DireccionesDocumento.ElegirDireccionFiscal(
                (direcciones ?? Enumerable.Empty<CalreNix.Personas_direcciones>())
                    .Select(x => DireccionesDocumentoWcf.ToDto(x)), out problema);
            PonClaves(doc, fiscal?.Codigo, false);
            DireccionesDocumento.CopiarFiscal(doc, DireccionesDocumentoWcf.ToDatosFiscales(persona), fiscal, Provincia, Pais);
            return problema;
        }

        /// <summary>Al elegir dirección de envío — entidad.</summary>
        public static void CopiarEnvio(IDocumentoConDirecciones doc, CalreNix.Personas_direcciones direccion)
        {
            PonClaves(doc, direccion?.Codigo, true);
            DireccionesDocumento.CopiarEnvio(doc,
                direccion != null ? DireccionesDocumentoWcf.ToDto(direccion) : null, Provincia, Pais);
        }

        /// <summary>
        /// Fitos del documento desde la persona (entidad).
        /// </summary>
        public static void CopiarFito<T>(T doc, CalreNix.Persona persona)
            where T : IDocumentoConFito, IDocumentoConDirecciones
            => DireccionesDocumento.CopiarFito(doc,
                persona != null ? DireccionesDocumentoWcf.ToDatosFito(persona) : null, doc);

        /// <summary>Fitos desde la persona (DTO).</summary>
        public static void CopiarFito<T>(T doc, BelteFen.PersonasDto persona)
            where T : IDocumentoConFito, IDocumentoConDirecciones
            => DireccionesDocumento.CopiarFito(doc,
                persona != null ? DireccionesDocumentoDtos.ToDatosFito(persona) : null, doc);

        /// <summary>Fitos desde un contacto (DTO).</summary>
        public static void CopiarFito<T>(T doc, BelteFen.V_ContactosDto contacto)
            where T : IDocumentoConFito, IDocumentoConDirecciones
            => DireccionesDocumento.CopiarFito(doc,
                contacto != null ? DireccionesDocumentoDtos.ToDatosFito(contacto) : null, doc);
        // ----------------------------------------------------------------

        /// <summary>Al SELECCIONAR por CÓDIGO: carga la ficha y copia fiscal + envío.
        /// <paramref name="codigoDireccionEnvio"/> null deja el envío como está.</summary>
        public static ProblemaDireccionFiscal CopiarDesdeFicha(
            IDocumentoConDirecciones doc, string codigoPersona, Guid? codigoDireccionEnvio)
        {
            // An empty code skips the lookup, so per stays null and the call behaves like clearing
            // the tax address (FaltanDatos).
            var per = string.IsNullOrEmpty(codigoPersona) ? null : OAS.Uow.Personas.Get(codigoPersona);
            var dirs = per == null
                ? new List<Personas_direccionesDto>()
                : OAS.Uow.PersonasDirecciones.GetAllByCodPersona(codigoPersona, false).ToList();
            // The tax address is always recomputed. The delivery address is touched only when a
            // code is given.
            var problema = CopiarFiscal(doc, per, dirs);
            if (codigoDireccionEnvio != null)
                CopiarEnvio(doc, dirs.FirstOrDefault(x => x.Codigo == codigoDireccionEnvio));
            return problema;
        }

        /// <summary>Fitos del documento de vuelta a la ficha de la persona.</summary>
        public static void GuardaFitoEnFicha(IDocumentoConFito doc, PersonasDto per)
        {
            // The copy back to the person overwrites every ROPO field, including with nulls from
            // the document. The street is stored as a single joined string.
            per.Codigo_ropo = doc.Fito_codigo_ropo;
            per.Dni_propietario_carnet_aplicador = doc.Fito_dni_propietario_carnet;
            per.Num_carnet_aplicador = doc.Fito_num_carnet_aplicador;
            per.Fecha_caducidad_carnet_aplicador = doc.Fito_fecha_caducidad_carnet;
            per.Ropo_propietario_razon_fiscal = doc.Fito_nombre_propietario;
            // The split street fields on the document are collapsed into one text here, so they
            // cannot be recovered separately from the record.
            per.Ropo_propietario_direccion = DireccionFito(doc);
            per.Ropo_propietario_municipio = doc.Fito_municipio;
            per.Ropo_propietario_codigo_postal = doc.Fito_codigo_postal;
            per.Ropo_propietario_pais = doc.Fito_pais;
            per.Ropo_propietario_telefono = doc.Fito_telefono;
            per.Ropo_propietario_email = doc.Fito_email;
        }

        /// <summary>Fitos del documento de vuelta a la ficha del contacto.</summary>
        public static void GuardaFitoEnFicha(IDocumentoConFito doc, ContactoDto cont)
        {
            cont.Codigo_ropo = doc.Fito_codigo_ropo;
            cont.Dni_propietario_carnet_aplicador = doc.Fito_dni_propietario_carnet;
            cont.Num_carnet_aplicador = doc.Fito_num_carnet_aplicador;
            cont.Fecha_caducidad_carnet_aplicador = doc.Fito_fecha_caducidad_carnet;
            cont.Ropo_propietario_razon_fiscal = doc.Fito_nombre_propietario;
            cont.Ropo_propietario_direccion = DireccionFito(doc);
            cont.Ropo_propietario_municipio = doc.Fito_municipio;
            cont.Ropo_propietario_codigo_postal = doc.Fito_codigo_postal;
            cont.Ropo_propietario_pais = doc.Fito_pais;
            cont.Ropo_propietario_telefono = doc.Fito_telefono;
            cont.Ropo_propietario_email = doc.Fito_email;
        }

        static string DireccionFito(IDocumentoConFito doc)
        {
            var dir = DireccionesDocumento.DireccionCompleta(doc.Fito_via_publica, doc.Fito_direccion,
                doc.Fito_numero, doc.Fito_bloque, doc.Fito_escalera, doc.Fito_piso, doc.Fito_puerta);
            // The second address line is appended with a single space. For example, "C/ Mayor 3"
            // plus "Nave 2" gives "C/ Mayor 3 Nave 2". If only the second line is present, it is
            // used alone.
            if (!string.IsNullOrWhiteSpace(doc.Fito_direccion2))
                dir = string.IsNullOrEmpty(dir) ? doc.Fito_direccion2 : dir + " " + doc.Fito_direccion2;
            return dir;
        }

        // Clave del tipo concreto (DTO o entidad) del documento.
        static void PonClaves(IDocumentoConDirecciones doc, Guid? codigo, bool envio)
        {
            // The key properties live on each concrete type. A document type not listed here has
            // no keys set, and no error is raised, although its fields are still copied.
            switch (doc)
            {
                case DocDto d:
                    if (envio) d.Codigo_direccion_envio = codigo; else d.Codigo_direccion_fiscal = codigo;
                    break;
                case CalreNix.Alb_venta d:
                    if (envio) d.Codigo_direccion_envio = codigo; else d.Codigo_direccion_fiscal = codigo;
                    break;
                case CalreNix.Facturas_venta d:
                    if (envio) d.Codigo_direccion_envio = codigo; else d.Codigo_direccion_fiscal = codigo;
                    break;
                case CalreNix.Ped_venta d:
                    if (envio) d.Codigo_direccion_envio = codigo; else d.Codigo_direccion_fiscal = codigo;
                    break;
                case CalreNix.Pres_venta d:
                    if (envio) d.Codigo_direccion_envio = codigo; else d.Codigo_direccion_fiscal = codigo;
                    break;
                case CalreNix.Contratos_venta d:
                    if (envio) d.Codigo_direccion_envio = codigo; else d.Codigo_direccion_fiscal = codigo;
                    break;
                case CalreNix.Ped_compra d:
                    if (envio) d.Codigo_direccion_envio = codigo; else d.Codigo_direccion_fiscal = codigo;
                    break;
                case CalreNix.Alb_compra d:
                    if (envio) d.Codigo_direccion_envio = codigo; else d.Codigo_direccion_fiscal = codigo;
                    break;
                case CalreNix.Fac_compra d:
                    if (envio) d.Codigo_direccion_envio = codigo; else d.Codigo_direccion_fiscal = codigo;
                    break;
            }
        }
    }
}
