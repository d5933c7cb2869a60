/*
 * Links Fk_contacto to Fk_interes, both ints, under an int Id.
 */
namespace BelteFen
{
    public partial class Contacto_InteresesDto
    {
        public Contacto_InteresesDto()
        {
        }

        public int Fk_contacto { get; set; }
        public int Fk_interes { get; set; }
        public int Id { get; set; }
    }
}
