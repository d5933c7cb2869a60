/*
 * Pairs a string key with an optional byte count of 0 to 255, where null means not set.
 */
using System.ServiceModel;


namespace BelteFen
{
    public  class SerieTipoDoc_paramDto
    {
        public  string SerieTipoDoc { get; set; }
        public  byte? Numero_firmas { get; set; }
    }

}
