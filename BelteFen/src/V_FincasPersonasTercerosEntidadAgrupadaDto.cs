/*
 * Holds one grouped row that pairs a finca code with its entity and a person, with the person's
 * name parts and a SuperficiePersona surface. It writes decimal? where the other files write
 * Nullable<decimal>, and both compile to the same type. Codigo is its only non-nullable value.
 */
using System.ComponentModel.DataAnnotations;

namespace BelteFen
{
    public class V_FincasPersonasTercerosEntidadAgrupadaDto
    {
        public int Codigo { get; set; }
        [StringLength(15)]
        public string Fk_entidad { get; set; }
        [StringLength(403)]
        public string NombreCompletoEntidad { get; set; }
        [StringLength(20)]
        public string IdentificacionEntidad { get; set; }
        [StringLength(15)]
        public string Fk_persona { get; set; }
        [StringLength(403)]
        public string NombreCompleto { get; set; }
        [StringLength(20)]
        public string IdentificacionPersona { get; set; }
        [StringLength(200)]
        public string Nombre { get; set; }
        [StringLength(100)]
        public string Apellido1 { get; set; }
        [StringLength(100)]
        public string Apellido2 { get; set; }
        public decimal? SuperficiePersona { get; set; }
    }
}
