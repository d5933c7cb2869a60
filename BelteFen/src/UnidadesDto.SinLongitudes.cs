/*
 * Holds a short Codigo and several string codes and descriptions as plain auto-properties. Every
 * string starts null, and nothing checks length or format.
 */
using System.ServiceModel;


namespace BelteFen
{
    public  class UnidadesDto
    {

        public short Codigo { get; set; }
        public string Descripcion { get; set; }
        public string Descripcion_breve { get; set; }

        public string Aux_codigo { get; set; }


        public string Codigo_silicie { get; set; }

        public string Codigo_unidad_reto { get; set; }
    }

}
