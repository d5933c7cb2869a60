/*
 * Pairs an int Codigo, 0 until set, with a Descripcion string; there is no behavior.
 */
using System.ServiceModel;


namespace BelteFen
{
    public  class Tipos_cycDto
    {

        public int Codigo { get; set; }
        public string Descripcion { get; set; }


    }

}
