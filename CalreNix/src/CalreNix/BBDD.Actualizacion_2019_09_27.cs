/*
 * A dated update step with an empty body, so calling it changes nothing.
 */
using System.Data.Entity;
using Globales;

namespace CalreNix
{
    public partial class BBDD
    {
        [DateTimeAttribute("27/09/2019")]
        public void Actualizacion27_09_2019()
        {
                        
        }
    }
}
