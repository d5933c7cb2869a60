/*
 * Holds one address identified by a Guid Codigo and tied to the Codigo_persona string. It carries
 * free-text place names (Municipio, Comarca, Provincia, Pais) alongside separate fk_ keys for the
 * same places, with fk_municipio as a nullable Guid and fk_pais as a nullable short. Because these
 * are plain auto-properties, updating a text name does not change its key and updating a key does
 * not change its text.
 */
using System;

namespace BelteFen
{
    public class Personas_direccionesDto
    {
        public Guid Codigo { get; set; }
        public string Codigo_persona { get; set; }
        public string Descripcion { get; set; }
        public string Via_publica { get; set; }
        public string Direccion { get; set; }
        public string Numero { get; set; }
        public string Piso { get; set; }
        public string Puerta { get; set; }
        public string Municipio { get; set; }
        public string Codigo_postal { get; set; }
        public string Comarca { get; set; }
        public string Provincia { get; set; }
        public string Pais { get; set; }
        /// <summary>
        /// Fiscal_habitual, Envio_habitual and Predeterminada are plain bools that default to
        /// false. Nothing here prevents several addresses of one Codigo_persona from all being
        /// marked.
        /// </summary>
        public bool Fiscal_habitual { get; set; }
        public bool Envio_habitual { get; set; }
        public bool Predeterminada { get; set; }
        public string fk_comarca { get; set; }
        public string fk_provincia { get; set; }
        public short? fk_pais { get; set; }
        public Guid? fk_municipio { get; set; }
        public string Cae { get; set; }
        public string Telefono { get; set; }
        public string email { get; set; }
        public string Notas { get; set; }
        public string Direccion2 { get; set; }
        public string Descripcion2 { get; set; }
        public string Warehouse { get; set; }
        public string Rc { get; set; }
        public byte? Tipo_direccion { get; set; }
        public string Vat { get; set; }
        public bool Inactiva { get; set; }
        public bool? Dir_postal_facturas { get; set; }
        public string Id_auxiliar { get; set; }
        public string Codigo_chep { get; set; }
        public int? Id_numero { get; set; }
        public string Codigos_ean { get; set; }
        /// <summary>
        /// Estado, Fecha_estado and Usuario_estado are set independently, so assigning a new Estado
        /// does not stamp the date or the user.
        /// </summary>
        public byte? Estado { get; set; }
        public DateTime? Fecha_estado { get; set; }
        public string Usuario_estado { get; set; }
        public string Gln_receptor_mercancia { get; set; }
    }
}
