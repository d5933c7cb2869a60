/*
 * A dated update step that runs no statements when called.
 */
using System.Data.Entity;
using Globales;

namespace CalreNix
{
    public partial class BBDD
    {
        [DateTimeAttribute("19/09/2019")]
        public void Actualizacion19_09_2019()
        {
            
        }
    }
}
