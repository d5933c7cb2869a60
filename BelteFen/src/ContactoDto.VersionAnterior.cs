/*
 * Holds one contact record keyed by int. It has name, address, phones, two emails, social links,
 * notes, modification audit fields and birth data. These are followed by optional preferred visit
 * and phone-sales hours and applicator licence details, with the owner's fiscal and postal data.
 * Every date, byte, int and short here is nullable, so Codigo is the only value property that
 * always has a value, defaulting to zero.
 */
using System;


namespace BelteFen
{
    public class ContactoDto
    {

        public int Codigo { get; set; }

        public string Nombre_apellidos { get; set; }

        public string Direccion { get; set; }

        public string Telefono_profesional { get; set; }

        public string Telefono_movil { get; set; }

        public string Telefono_particular { get; set; }

        public string Email1 { get; set; }

        public string Email2 { get; set; }

        public string Url_twitter { get; set; }

        public string Url_facebook { get; set; }

        public string Notas { get; set; }

        public Nullable<System.DateTime> Fecha_modificacion { get; set; }

        public string Usuario_modificacion { get; set; }

        public Nullable<System.DateTime> Fecha_nacimiento { get; set; }

        public Nullable<byte> Sexo_codigo { get; set; }

        public Nullable<int> MailJetID { get; set; }
        public string Provincia { get; set; }

        public Nullable<short> Fk_pais { get; set; }
        /// <summary>
        /// The hour fields are nullable bytes, so they hold 0 to 255, and null means nothing is
        /// stored. The Ampliacion strings beside them hold any extra free text.
        /// </summary>
        public Nullable<byte> Hora_preferente_visita_comercial_1 { get; set; }

        public Nullable<byte> Hora_preferente_visita_comercial_2 { get; set; }

        public string Ampliacion_horario_visita_comercial { get; set; }

        public Nullable<byte> Hora_preferente_preventa_telf_1 { get; set; }

        public Nullable<byte> Hora_preferente_preventa_telf_2 { get; set; }

        public string Ampliacion_horario_preventa_telf { get; set; }
        /// <summary>
        /// The licence and Ropo_ owner fields are plain strings kept apart from Direccion,
        /// Provincia and Fk_pais above, so editing one set leaves the other unchanged.
        /// </summary>
        public string Num_carnet_aplicador { get; set; }
        public string Codigo_ropo { get; set; }
        public string Dni_propietario_carnet_aplicador { get; set; }
        public Nullable<System.DateTime> Fecha_caducidad_carnet_aplicador { get; set; }
        public string Ropo_propietario_razon_fiscal { get; set; }
        public string Ropo_propietario_direccion { get; set; }
        public string Ropo_propietario_email { get; set; }
        public string Ropo_propietario_telefono { get; set; }
        public string Ropo_propietario_codigo_postal { get; set; }
        public string Ropo_propietario_municipio { get; set; }
        public string Ropo_propietario_pais { get; set; }
    }
}
