// Auto generated
namespace BelteFen
{
    using System;
    /// <summary>
    /// Joins a contact to a person record. The contact side holds code, name, emails, phones,
    /// address, notes and Cargos; the person side holds code, full name, contact details, groups,
    /// Identificacion, fiscal location, web and notes. It also carries Num_carnet_aplicador with
    /// its holder and expiry, Codigo_ropo, and a block of Ropo_propietario_* fields. All members
    /// are plain settable properties with no logic.
    /// </summary>
    public class V_ContactosDto
    {
        /// <summary>
        /// Id is a string capped at 61 characters, separate from the Int32 Codigo_contacto, and the
        /// class does not build Id from other fields.
        /// </summary>
        [System.ComponentModel.DataAnnotations.StringLength(61)] public System.String Id { get; set; }
        public System.Int32 Codigo_contacto { get; set; }
        [System.ComponentModel.DataAnnotations.StringLength(200)] public System.String ContactoNombreCompleto { get; set; }
        [System.ComponentModel.DataAnnotations.StringLength(100)] public System.String ContactoEmail1 { get; set; }
        [System.ComponentModel.DataAnnotations.StringLength(100)] public System.String ContactoEmail2 { get; set; }
        [System.ComponentModel.DataAnnotations.StringLength(20)] public System.String ContactoTelefono_movil { get; set; }
        [System.ComponentModel.DataAnnotations.StringLength(20)] public System.String ContactoTelefono_particular { get; set; }
        [System.ComponentModel.DataAnnotations.StringLength(20)] public System.String ContactoTelefono_profesional { get; set; }
        [System.ComponentModel.DataAnnotations.StringLength(250)] public System.String ContactoDireccion { get; set; }
        /// <summary>
        /// ContactoNotas is capped at 500 characters while the person's Notas allows 4000, so text
        /// that fits one can fail validation in the other.
        /// </summary>
        [System.ComponentModel.DataAnnotations.StringLength(500)] public System.String ContactoNotas { get; set; }
        /// <summary>
        /// Cargos and Desc_cargos have no StringLength attribute, so validation sets no length cap
        /// on them, unlike the other strings in this class.
        /// </summary>
        public System.String Cargos { get; set; }
        public System.String Desc_cargos { get; set; }
        [System.ComponentModel.DataAnnotations.StringLength(15)] public System.String Fk_persona { get; set; }
        [System.ComponentModel.DataAnnotations.StringLength(403)] public System.String NombreCompleto { get; set; }
        [System.ComponentModel.DataAnnotations.StringLength(100)] public System.String Email1 { get; set; }
        [System.ComponentModel.DataAnnotations.StringLength(100)] public System.String Email2 { get; set; }
        [System.ComponentModel.DataAnnotations.StringLength(20)] public System.String Telefono_particular { get; set; }
        [System.ComponentModel.DataAnnotations.StringLength(20)] public System.String Telefono_trabajo { get; set; }
        /// <summary>
        /// GruposPersona and NombresGruposPersona share a 1000-character cap, and nothing in this
        /// class links the content of one to the other.
        /// </summary>
        [System.ComponentModel.DataAnnotations.StringLength(1000)] public System.String GruposPersona { get; set; }
        [System.ComponentModel.DataAnnotations.StringLength(1000)] public System.String NombresGruposPersona { get; set; }
        [System.ComponentModel.DataAnnotations.StringLength(20)] public System.String Identificacion { get; set; }
        [System.ComponentModel.DataAnnotations.StringLength(100)] public System.String Fiscal_municipio { get; set; }
        [System.ComponentModel.DataAnnotations.StringLength(100)] public System.String Fiscal_comarca { get; set; }
        [System.ComponentModel.DataAnnotations.StringLength(100)] public System.String Fiscal_provincia { get; set; }
        [System.ComponentModel.DataAnnotations.StringLength(200)] public System.String Web { get; set; }
        [System.ComponentModel.DataAnnotations.StringLength(4000)] public System.String Notas { get; set; }
        [System.ComponentModel.DataAnnotations.StringLength(10)] public System.String Fiscal_codigo_postal { get; set; }
        [System.ComponentModel.DataAnnotations.StringLength(20)] public System.String Num_carnet_aplicador { get; set; }
        [System.ComponentModel.DataAnnotations.StringLength(20)] public System.String Codigo_ropo { get; set; }
        [System.ComponentModel.DataAnnotations.StringLength(20)] public System.String Dni_propietario_carnet_aplicador { get; set; }
        /// <summary>
        /// The expiry date is nullable and only stored. The class never compares it with the
        /// current date, so a past date still reads as set.
        /// </summary>
        public System.Nullable<System.DateTime> Fecha_caducidad_carnet_aplicador { get; set; }
        /// <summary>
        /// The Ropo_propietario_* fields are independent strings capped between 10 and 200
        /// characters, and any of them may be null without affecting the others.
        /// </summary>
        [System.ComponentModel.DataAnnotations.StringLength(200)] public System.String Ropo_propietario_razon_fiscal { get; set; }
        [System.ComponentModel.DataAnnotations.StringLength(100)] public System.String Ropo_propietario_direccion { get; set; }
        [System.ComponentModel.DataAnnotations.StringLength(100)] public System.String Ropo_propietario_email { get; set; }
        [System.ComponentModel.DataAnnotations.StringLength(30)] public System.String Ropo_propietario_telefono { get; set; }
        [System.ComponentModel.DataAnnotations.StringLength(10)] public System.String Ropo_propietario_codigo_postal { get; set; }
        [System.ComponentModel.DataAnnotations.StringLength(100)] public System.String Ropo_propietario_municipio { get; set; }
        [System.ComponentModel.DataAnnotations.StringLength(100)] public System.String Ropo_propietario_pais { get; set; }
    }
}
