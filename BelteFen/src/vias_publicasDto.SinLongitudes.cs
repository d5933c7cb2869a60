/*
 * Three string fields and nothing else; each starts null and accepts any value.
 */
using System.ServiceModel;


namespace BelteFen
{
    public  class vias_publicasDto
    {
        public string Codigo { get; set; }
        public string Descripcion { get; set; }
        public string Codigo_sage { get; set; }
    }

}
