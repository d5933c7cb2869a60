/*
 * A dated update step with nothing in its body, so it alters nothing.
 */
using System.Data.Entity;
using Globales;

namespace CalreNix
{
    public partial class BBDD
    {
        [DateTimeAttribute("18/09/2019")]
        public void Actualizacion18_09_2019()
        {
           
        }
    }
}
