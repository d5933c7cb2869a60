using System.Collections.Generic;
using System.Linq;
using BelteFen;

namespace CalreNix
{
    /// <summary>
    /// Conversiones + proveedores (BBDD) detrás de las reglas de dirección fiscal de
    /// <see cref="BelteFen.DireccionesDocumento"/> (compartidas). Lo que aquí vive es
    /// solo lo que depende de EF / del contexto.
    /// </summary>
    public static class DireccionesDocumentoWcf
    {
        /// <summary>El snapshot fiscal de una entidad de persona.</summary>
        public static DatosFiscalesPersona ToDatosFiscales(this Persona p)
        {
            // A null Cliente_generico_tpv counts as false, so the generic flag is set only when
            // stored as true.
            return new DatosFiscalesPersona
            {
                Razon_social = p.Razon_social,
                Nombre = p.Nombre,
                Apellido1 = p.Apellido1,
                Apellido2 = p.Apellido2,
                Identificacion = p.Identificacion,
                Tipo_identificacion = p.Tipo_identificacion,
                Vat = p.Vat,
                Cliente_generico = p.Cliente_generico_tpv ?? false
            };
        }

        /// <summary>
        /// Copies Codigo_ropo, the applicator card fields and the Ropo_propietario_* fields as
        /// stored. Nothing is looked up or converted.
        /// </summary>
        public static DatosFitoFicha ToDatosFito(this Persona p)
        {
            return new DatosFitoFicha
            {
                Codigo_ropo = p.Codigo_ropo,
                Num_carnet_aplicador = p.Num_carnet_aplicador,
                Dni_propietario_carnet_aplicador = p.Dni_propietario_carnet_aplicador,
                Fecha_caducidad_carnet_aplicador = p.Fecha_caducidad_carnet_aplicador,
                Ropo_propietario_razon_fiscal = p.Ropo_propietario_razon_fiscal,
                Ropo_propietario_direccion = p.Ropo_propietario_direccion,
                Ropo_propietario_municipio = p.Ropo_propietario_municipio,
                Ropo_propietario_codigo_postal = p.Ropo_propietario_codigo_postal,
                Ropo_propietario_pais = p.Ropo_propietario_pais,
                Ropo_propietario_telefono = p.Ropo_propietario_telefono,
                Ropo_propietario_email = p.Ropo_propietario_email
            };
        }

        /// <summary>
        /// Proyecta una dirección de la ficha a su DTO de regla (con sus descriptivos).
        /// </summary>
        public static Personas_direccionesDto ToDto(this Personas_direcciones d)
        {
            // A null address maps to null instead of throwing.
            if (d == null) return null;
            return new Personas_direccionesDto
            {
                Codigo = d.Codigo,
                Codigo_persona = d.Codigo_persona,
                Descripcion = d.Descripcion,
                Via_publica = d.Via_publica,
                Direccion = d.Direccion,
                Numero = d.Numero,
                Piso = d.Piso,
                Puerta = d.Puerta,
                Bloque = d.Bloque,
                Escalera = d.Escalera,
                Direccion2 = d.Direccion2,
                Municipio = d.Municipio,
                fk_municipio = d.fk_municipio,
                Codigo_postal = d.Codigo_postal,
                Comarca = d.Comarca,
                fk_comarca = d.fk_comarca,
                Provincia = d.Provincia,
                fk_provincia = d.fk_provincia,
                Pais = d.Pais,
                fk_pais = d.fk_pais,
                Fiscal_habitual = d.Fiscal_habitual,
                Envio_habitual = d.Envio_habitual,
                Predeterminada = d.Predeterminada,
                Telefono = d.Telefono,
                email = d.email,
                Cae = d.Cae,
                Rc = d.Rc,
                Warehouse = d.Warehouse,
                Vat = d.Vat,
                Horario_entrega = d.Horario_entrega,
                Gln_receptor_mercancia = d.Gln_receptor_mercancia,
                Codigo_chep = d.Codigo_chep,
                Id_numero = d.Id_numero,
                Inactiva = d.Inactiva
            };
        }

        /// <summary>Descripción de la provincia por su código; null si vacío/no existe.</summary>
        private static string Provincia(Entities db, string codigo)
        {
            // A null or empty code skips the query.
            if (string.IsNullOrEmpty(codigo)) return null;
            return db.Provincias.Where(x => x.Codigo == codigo).Select(x => x.Descripcion).FirstOrDefault();
        }

        /// <summary>Descripción del país ISO (tabla país, Id_isonum) por su código; null si no existe.</summary>
        private static string Pais(Entities db, short? codigo)
        {
            if (!codigo.HasValue) return null;
            // The code is matched against Id_isonum, not the table key. A missing row gives null.
            return db.Paises.Where(x => x.Id_isonum == codigo.Value).Select(x => x.Descripcion).FirstOrDefault();
        }

        /// <summary>
        /// Copia fiscal desde la ficha. Devuelve el problema de elección de la dirección
        /// fiscal para que el cliente avise.
        /// </summary>
        public static ProblemaDireccionFiscal CopiarFiscalDesdeFicha(Entities db, IDocumentoConDirecciones doc,
                Persona persona, IEnumerable<Personas_direcciones> direcciones)
        {
            // With no person, the fiscal block is cleared and SinDireccionFiscal is returned
            // before any address is looked at.
            if (persona == null)
            {
                DireccionesDocumento.LimpiarFiscal(doc);
                return ProblemaDireccionFiscal.SinDireccionFiscal;
            }
            ProblemaDireccionFiscal prob;
            // A null address list is treated as empty. The problem reported by the choice is what
            // this method returns.
            Personas_direccionesDto elegida = DireccionesDocumento.ElegirDireccionFiscal(
                (direcciones ?? Enumerable.Empty<Personas_direcciones>()).Select(x => x.ToDto()), out prob);
            // Province and country descriptions are resolved by lambdas that query db, so each
            // lookup is its own query.
            DireccionesDocumento.CopiarFiscal(doc, persona.ToDatosFiscales(), elegida,
                c => Provincia(db, c), p => Pais(db, p));
            return prob;
        }

        /// <summary>
        /// Copia envío desde la ficha con la dirección indicada (o ninguna).
        /// </summary>
        public static void CopiarEnvioDesdeFicha(Entities db, IDocumentoConDirecciones doc,
            Personas_direcciones direccion)
        {
            // A null address is passed on as a null DTO. CopiarEnvio decides what that means for
            // the document.
            DireccionesDocumento.CopiarEnvio(doc, direccion?.ToDto(),
                c => Provincia(db, c), p => Pais(db, p));
        }
    }
}
