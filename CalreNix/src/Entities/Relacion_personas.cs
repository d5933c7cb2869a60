/*
 * Holds one Relacion_personas row with Fk_persona1, Fk_persona2, a decimal Porcentaje_particion
 * and a short Tipo_relacion.
 */
namespace Entities
{
    public partial class Relacion_personas : Entity
    {
        public int Id { get; set; }
        public int Fk_persona1 { get; set; }
        public int Fk_persona2 { get; set; }
        public decimal Porcentaje_particion { get; set; }
        public short Tipo_relacion { get; set; }
    
        /// <summary>
        /// Both references have the type Personas; only the numeric suffix tells them apart.
        /// </summary>
        public virtual Personas Personas { get; set; }
        public virtual Personas Personas1 { get; set; }
    }
}
