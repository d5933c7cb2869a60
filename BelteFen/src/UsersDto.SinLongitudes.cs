/*
 * Holds an int Codigo and five strings. Nothing validates Email or any other field, so any string
 * or null is stored as given.
 */
using System.ServiceModel;


namespace BelteFen
{
    public  class UsersDto
    {

        public int Codigo { get; set; }
        public string Username { get; set; }
        public string Usuario_beldedex { get; set; }
        public string Fk_persona { get; set; }
        public string Fk_operario { get; set; }
        public string Email { get; set; }
    }

}
