/*
 * Holds one flattened row with no behaviour. The first block of Contacto-prefixed fields is
 * followed by a second set of name, e-mail and phone fields, without the prefix, next to
 * Fk_persona, and then by the Fis_, carnet and Ropo_propietario_ groups. Every member is a string
 * except Codigo_contacto, an Int32 that reads 0 when unset, and the nullable
 * Fecha_caducidad_carnet_aplicador.
 */
using System;
using System.ComponentModel.DataAnnotations;


namespace BelteFen
{
    public class V_ContactosDto
    {

        /// <summary>
        /// Id is a String here, not a Guid as in most sibling DTOs, so it can hold any text key.
        /// </summary>
        public String Id { get; set; }
        public Int32 Codigo_contacto { get; set; }
        public String ContactoNombreCompleto { get; set; }
        public String ContactoEmail1 { get; set; }
        public String ContactoEmail2 { get; set; }
        public String ContactoTelefono_movil { get; set; }
        public String ContactoTelefono_particular { get; set; }
        public String ContactoTelefono_profesional { get; set; }
        public String ContactoDireccion { get; set; }
        public String ContactoNotas { get; set; }
        public String Cargos { get; set; }
        public String Desc_cargos { get; set; }
        public String Fk_persona { get; set; }
        public String NombreCompleto { get; set; }
        public String Email1 { get; set; }
        public String Email2 { get; set; }
        public String Telefono_particular { get; set; }
        public String Telefono_trabajo { get; set; }
        public String GruposPersona { get; set; }
        public String NombresGruposPersona { get; set; }
        public String Identificacion { get; set; }
        public String Fis_municipio { get; set; }
        public String Fis_comarca { get; set; }
        public String Fis_provincia { get; set; }
        public String Web { get; set; }
        public String Notas { get; set; }
        public String Fis_codigo_postal { get; set; }
        public String Num_carnet_aplicador { get; set; }
        public String Codigo_ropo { get; set; }
        public String Dni_propietario_carnet_aplicador { get; set; }
        /// <summary>
        /// The only date member; it is nullable, so code that compares it with another date must
        /// handle null first.
        /// </summary>
        public Nullable<System.DateTime> Fecha_caducidad_carnet_aplicador { get; set; }
        public String Ropo_propietario_razon_fiscal { get; set; }
        public String Ropo_propietario_direccion { get; set; }
        public String Ropo_propietario_email { get; set; }
        public String Ropo_propietario_telefono { get; set; }
        public String Ropo_propietario_codigo_postal { get; set; }
        public String Ropo_propietario_municipio { get; set; }
        public String Ropo_propietario_pais { get; set; }
    }
}
