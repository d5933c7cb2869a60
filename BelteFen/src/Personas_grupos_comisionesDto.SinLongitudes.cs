/*
 * Pairs a short Codigo and a Descripcion with a read-only DisplayValue.
 */
namespace BelteFen
{
    public class Personas_grupos_comisionesDto
    {
        public short Codigo { get; set; }
        public string Descripcion { get; set; }
        /// <summary>
        /// Built again on every read. For example, Codigo 5 with Descripcion "Norte" gives "5 -
        /// Norte", and a null Descripcion gives "5 - ".
        /// </summary>
        public string DisplayValue
        {
            get
            {
                return Codigo.ToString() + " - " + Descripcion;
            }
        }
    }
}
