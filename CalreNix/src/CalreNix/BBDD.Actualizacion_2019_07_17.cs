/*
 * A dated update step with an empty body, so calling it changes nothing.
 */
using System.Data.Entity;
using Globales;

namespace CalreNix
{
    public partial class BBDD
    {
        [DateTimeAttribute("17/07/2019")]
        public void Actualizacion17_07_2019()
        {
        
        }
    }
}
