/*
 * Links Fk_contacto to Fk_sector under an int Id, and the constructor sets nothing.
 */
namespace BelteFen
{
    public partial class Contacto_SectoresDto
    {
        public Contacto_SectoresDto()
        {
        }

        public int Id { get; set; }
        public int Fk_contacto { get; set; }
        public int Fk_sector { get; set; }
    }
}
