/*
 * Reduced person record holding the code, business name and personal name, the partner, customer
 * and supplier flags, two phone numbers and one email.
 */
namespace BelteFen
{
    public class PersonasShortAppDto
    {
        public string Codigo { get; set; }
        public string Razon_social { get; set; }
        public bool Socio { get; set; }
        public bool Cliente { get; set; }
        public bool Proveedor { get; set; }
        public string Nombre { get; set; }
        public string Telefono_particular { get; set; }
        public string Telefono_trabajo { get; set; }
        public string Email1 { get; set; }
    }
}
