/*
 * Ultimo_numero is a long? that can be null, while Bloqueado is a plain bool that reads false
 * until set. No logic here updates either one.
 */
using System.ServiceModel;


namespace BelteFen
{
    public  class Tipos_movimientosDto
    {

        public string Codigo { get; set; }
        public string Descripcion { get; set; }
        public long? Ultimo_numero { get; set; }
        public bool Bloqueado { get; set; }


    }

}
