/*
 * Holds one contact's personal, phone, email, web and note fields, modification stamps,
 * preferred-hour values, carnet and Ropo_propietario details, and lead fields. Length caps apply
 * only when DataAnnotations validation runs; a null string passes and a longer one fails.
 */
namespace BelteFen
{
    using System;
    using System.ComponentModel.DataAnnotations;   

   
    public partial class ContactoDto
    {
        /// <summary>
        /// The constructor sets nothing, so Codigo starts at 0 and every other property starts as
        /// null.
        /// </summary>
        public ContactoDto()
        {
        }

        public int Codigo { get; set; }
        [StringLength(200)]
        public string Nombre_apellidos { get; set; }
        [StringLength(250)]
        public string Direccion { get; set; }
        [StringLength(20)]
        public string Telefono_profesional { get; set; }
        [StringLength(20)]
        public string Telefono_movil { get; set; }
        [StringLength(20)]
        public string Telefono_particular { get; set; }
        [StringLength(100)]
        public string Email1 { get; set; }
        [StringLength(100)]
        public string Email2 { get; set; }
        [StringLength(200)]
        public string Url_twitter { get; set; }
        [StringLength(200)]
        public string Url_facebook { get; set; }
        [StringLength(500)]
        public string Notas { get; set; }
        public System.Nullable<System.DateTime> Fecha_modificacion { get; set; }
        [StringLength(50)]
        public string Usuario_modificacion { get; set; }
        public System.Nullable<System.DateTime> Fecha_nacimiento { get; set; }
        public Nullable<byte> Sexo_codigo { get; set; }
        public System.Nullable<int> MailJetID { get; set; }
        [StringLength(100)]
        public string Provincia { get; set; }
        public Nullable<short> Fk_pais { get; set; }


        /// <summary>
        /// Hora_preferente_visita_comercial_1 and _2 are separate nullable bytes from 0 to 255, and
        /// nothing here orders them or limits them to clock hours.
        /// </summary>
        public Nullable<byte> Hora_preferente_visita_comercial_1 { get; set; }

        public Nullable<byte> Hora_preferente_visita_comercial_2 { get; set; }

        /// <summary>
        /// Ampliacion_horario_visita_comercial is free text of up to 300 characters that sits
        /// beside the two byte values.
        /// </summary>
        [StringLength(300)]
        public string Ampliacion_horario_visita_comercial { get; set; }

        /// <summary>
        /// Follows the same pattern as the visita_comercial trio: two nullable bytes plus a
        /// 300-character text.
        /// </summary>
        public  Nullable<byte> Hora_preferente_preventa_telf_1 { get; set; }

        public Nullable<byte> Hora_preferente_preventa_telf_2 { get; set; }

        [StringLength(300)]
        public string Ampliacion_horario_preventa_telf { get; set; }

        
        [StringLength(20)]
        public string Num_carnet_aplicador { get; set; }

        
        [StringLength(20)]
        public string Codigo_ropo { get; set; }

        
        [StringLength(20)]
        public string Dni_propietario_carnet_aplicador { get; set; }

        /// <summary>
        /// Fecha_caducidad_carnet_aplicador is a nullable date, and no check here compares it with
        /// the current date.
        /// </summary>
        public Nullable<System.DateTime> Fecha_caducidad_carnet_aplicador { get; set; }

        /// <summary>
        /// The Ropo_propietario_ fields store details as plain text. Ropo_propietario_pais is a
        /// 100-character string, while the contact's own Fk_pais is a nullable short.
        /// </summary>
        [StringLength(200)]
        public string Ropo_propietario_razon_fiscal { get; set; }

        [StringLength(100)]
        public string Ropo_propietario_direccion { get; set; }

        [StringLength(100)]
        public string Ropo_propietario_email { get; set; }

        [StringLength(30)]
        public string Ropo_propietario_telefono { get; set; }

        [StringLength(10)]
        public string Ropo_propietario_codigo_postal { get; set; }

        [StringLength(100)]
        public string Ropo_propietario_municipio { get; set; }

        [StringLength(100)]
        public string Ropo_propietario_pais { get; set; }

        /// <summary>
        /// Tipo_contacto and Status_lead are free strings of up to 20 characters, and no set of
        /// allowed values is enforced here.
        /// </summary>
        [StringLength(20)]
        public string Tipo_contacto { get; set; }

        [StringLength(20)]
        public string Status_lead { get; set; }

        /// <summary>
        /// Fk_origen, Fk_cualificacion and Fk_motivo_descarte are nullable ints, and each can stay
        /// unset independently of the others.
        /// </summary>
        public Nullable<int> Fk_origen { get; set; }

        public Nullable<int> Fk_cualificacion { get; set; }

        public Nullable<int> Fk_motivo_descarte { get; set; }

        [StringLength(500)]
        public string Observaciones_descarte { get; set; }

        public Nullable<System.DateTime> Fecha_lead { get; set; }

        public Nullable<System.DateTime> Fecha_calificacion { get; set; }

        [StringLength(200)]
        public string Empresa_lead { get; set; }

        [StringLength(100)]
        public string Cargo_lead { get; set; }

        [StringLength(15)]
        public string Fk_representante { get; set; }

        public Nullable<int> Fk_detalle_origen { get; set; }

        [StringLength(200)]
        public string Url_linkedin { get; set; }

        [StringLength(200)]
        public string Url_web { get; set; }

    }
}
