/*
 * Describes a jornada profile with display helpers and its list of time segments, which starts
 * empty.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace BelteFen
{
    public class Perfiles_jornadasDto
    {
        public bool IsChecked { get; set; }
        public string IdString
        {
            // IdString falls back to an empty string when Id is null, and its setter discards the
            // value, so a binding that writes to it changes nothing.
            get { return Id != null ? Id.ToString() : string.Empty; }
            set { }
        }
        public string DisplayValue
        {
            // There is no null handling here: Id "M1" with a null Descripcion gives "M1 - ", and a
            // null Id gives " - " followed by the description.
            get { return Id + " - " + Descripcion; }
            set { }
        }
        [StringLength(10)]
        public string Id { get; set; }
        [StringLength(200)]
        public string Descripcion { get; set; }
        [StringLength(10)]
        public string Color_referencia { get; set; }
        [StringLength(15)]
        public string Desc_abreviada { get; set; }
        public byte? Tipo_perfil { get; set; }
        public bool? Disponible_web { get; set; }
        public bool? Mostrar_a_usuarios { get; set; }
        [StringLength(4)]
        public string Desc_4d { get; set; }


        public byte? Tipo_uso_perfil { get; set; }


        public List<Perfiles_jornadas_tramosDto> Perfiles_jornadas_tramos { get; set; } = new List<Perfiles_jornadas_tramosDto>();
    }
}
