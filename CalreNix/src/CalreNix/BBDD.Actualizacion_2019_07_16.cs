/*
 * A dated update step whose body runs no statements at all.
 */
using System.Data.Entity;
using Globales;

namespace CalreNix
{
    public partial class BBDD
    {
        [DateTimeAttribute("16/07/2019")]
        public void Actualizacion16_07_2019()
        {
           
        }
    }
}
