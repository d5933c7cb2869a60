/*
 * A dated update step whose body is empty, so it does nothing.
 */
using System.Data.Entity;
using Globales;

namespace CalreNix
{
    public partial class BBDD
    {
        [DateTimeAttribute("24/09/2019")]
        public void Actualizacion24_09_2019()
        {
            
        }
    }
}
