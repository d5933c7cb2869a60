/*
 * Builds a new Personas_direcciones entity from a Personas_direccionesDto, assigning each target
 * property from the same-named source property so callers can write dto.ToEntidad(). No value is
 * checked, trimmed or defaulted along the way.
 */
using BelteFen;
using CalreNix;

namespace Aplicacion
{
    /// <summary>
    /// Conversor explícito DTO → entidad para Personas_direcciones.
    /// </summary>
    public static class Personas_direccionesDtoExtensions
    {
        /// <summary>
        /// Extension method on the DTO. A property added to either type must be mapped here by
        /// hand; otherwise the entity keeps whatever value its constructor gives it.
        /// </summary>
        public static Personas_direcciones ToEntidad(this Personas_direccionesDto d)
        {
            // A null DTO yields null rather than an exception, so callers must null-check the
            // result; extension-method syntax also allows calling this on a null reference.
            if (d == null) return null;
            return new Personas_direcciones
            {
                Codigo = d.Codigo,
                Codigo_persona = d.Codigo_persona,
                Descripcion = d.Descripcion,
                Via_publica = d.Via_publica,
                Direccion = d.Direccion,
                Numero = d.Numero,
                Piso = d.Piso,
                Puerta = d.Puerta,
                Municipio = d.Municipio,
                Codigo_postal = d.Codigo_postal,
                Comarca = d.Comarca,
                Provincia = d.Provincia,
                Pais = d.Pais,
                Fiscal_habitual = d.Fiscal_habitual,
                Envio_habitual = d.Envio_habitual,
                Predeterminada = d.Predeterminada,
                fk_comarca = d.fk_comarca,
                fk_provincia = d.fk_provincia,
                fk_pais = d.fk_pais,
                fk_municipio = d.fk_municipio,
                Cae = d.Cae,
                Telefono = d.Telefono,
                email = d.email,
                Notas = d.Notas,
                Direccion2 = d.Direccion2,
                Descripcion2 = d.Descripcion2,
                Warehouse = d.Warehouse,
                Rc = d.Rc,
                Tipo_direccion = d.Tipo_direccion,
                Vat = d.Vat,
                Inactiva = d.Inactiva,
                Dir_postal_facturas = d.Dir_postal_facturas,
                Id_auxiliar = d.Id_auxiliar,
                Codigo_chep = d.Codigo_chep,
                Id_numero = d.Id_numero,
                Codigos_ean = d.Codigos_ean,
                Estado = d.Estado,
                Fecha_estado = d.Fecha_estado,
                Usuario_estado = d.Usuario_estado,
                Gln_receptor_mercancia = d.Gln_receptor_mercancia,
                Bloque = d.Bloque,
                Escalera = d.Escalera,
                Horario_entrega = d.Horario_entrega
            };
        }
    }
}
