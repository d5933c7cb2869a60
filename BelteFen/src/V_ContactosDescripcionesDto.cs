// Auto generated
namespace BelteFen
{
    using System;
    /// <summary>
    /// Describes one contact by integer code with name, address, province, country, phones and
    /// emails, plus lead fields: type, status, representative, origin, qualification, discard
    /// reason, company, role and three dates. It also carries the representative's name, the
    /// country's name and two-letter code, and four strings of up to 4000 characters named for
    /// customer names and codes, sectors and interests. No member has logic, and every value is
    /// stored exactly as set.
    /// </summary>
    public class V_ContactosDescripcionesDto
    {
        public System.Int32 Codigo { get; set; }
        [System.ComponentModel.DataAnnotations.StringLength(200)] public System.String Nombre_apellidos { get; set; }
        [System.ComponentModel.DataAnnotations.StringLength(250)] public System.String Direccion { get; set; }
        [System.ComponentModel.DataAnnotations.StringLength(100)] public System.String Provincia { get; set; }
        /// <summary>
        /// Fk_pais is a nullable Int16 and Pais_iso2 is capped at 2 characters, the length of an
        /// ISO 3166 alpha-2 code. Nothing here checks that the key and the code agree.
        /// </summary>
        public System.Nullable<System.Int16> Fk_pais { get; set; }
        [System.ComponentModel.DataAnnotations.StringLength(20)] public System.String Telefono_movil { get; set; }
        [System.ComponentModel.DataAnnotations.StringLength(20)] public System.String Telefono_profesional { get; set; }
        [System.ComponentModel.DataAnnotations.StringLength(20)] public System.String Telefono_particular { get; set; }
        [System.ComponentModel.DataAnnotations.StringLength(100)] public System.String Email1 { get; set; }
        [System.ComponentModel.DataAnnotations.StringLength(100)] public System.String Email2 { get; set; }
        [System.ComponentModel.DataAnnotations.StringLength(20)] public System.String Tipo_contacto { get; set; }
        [System.ComponentModel.DataAnnotations.StringLength(20)] public System.String Status_lead { get; set; }
        [System.ComponentModel.DataAnnotations.StringLength(15)] public System.String Fk_representante { get; set; }
        /// <summary>
        /// Fk_origen, Fk_cualificacion and Fk_motivo_descarte are nullable Int32 keys, so each may
        /// be null independently of the status fields above.
        /// </summary>
        public System.Nullable<System.Int32> Fk_origen { get; set; }
        public System.Nullable<System.Int32> Fk_cualificacion { get; set; }
        public System.Nullable<System.Int32> Fk_motivo_descarte { get; set; }
        [System.ComponentModel.DataAnnotations.StringLength(200)] public System.String Empresa_lead { get; set; }
        [System.ComponentModel.DataAnnotations.StringLength(100)] public System.String Cargo_lead { get; set; }
        /// <summary>
        /// The three dates are independent nullable values; nothing requires Fecha_lead to come
        /// before Fecha_calificacion or Fecha_modificacion.
        /// </summary>
        public System.Nullable<System.DateTime> Fecha_lead { get; set; }
        public System.Nullable<System.DateTime> Fecha_calificacion { get; set; }
        public System.Nullable<System.DateTime> Fecha_modificacion { get; set; }
        [System.ComponentModel.DataAnnotations.StringLength(200)] public System.String Url_linkedin { get; set; }
        [System.ComponentModel.DataAnnotations.StringLength(200)] public System.String Url_web { get; set; }
        [System.ComponentModel.DataAnnotations.StringLength(500)] public System.String Notas { get; set; }
        /// <summary>
        /// Representante_nombre allows 403 characters, more than the 200 allowed for
        /// Nombre_apellidos.
        /// </summary>
        [System.ComponentModel.DataAnnotations.StringLength(403)] public System.String Representante_nombre { get; set; }
        [System.ComponentModel.DataAnnotations.StringLength(100)] public System.String Pais_nombre { get; set; }
        [System.ComponentModel.DataAnnotations.StringLength(2)] public System.String Pais_iso2 { get; set; }
        /// <summary>
        /// The 4000-character cap covers the whole text of each field: 4000 characters validate and
        /// 4001 fail. Nothing in this class fixes any order or separator inside the text.
        /// </summary>
        [System.ComponentModel.DataAnnotations.StringLength(4000)] public System.String Clientes_nombres { get; set; }
        [System.ComponentModel.DataAnnotations.StringLength(4000)] public System.String Clientes_codigos { get; set; }
        [System.ComponentModel.DataAnnotations.StringLength(4000)] public System.String Sectores_nombres { get; set; }
        [System.ComponentModel.DataAnnotations.StringLength(4000)] public System.String Intereses_nombres { get; set; }
    }
}
