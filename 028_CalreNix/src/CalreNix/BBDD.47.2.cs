using System.Data.Entity;
using BeldeDex;
using BeldeDex.Implementation;
using GlobalesServicios;

namespace CalreNix
{
    public partial class BBDD
    {
        /// <summary>
        /// This step executes no SQL.
        /// </summary>
        [DateTimeAttribute("19/09/2019")]
        public void Actualizacion19_09_2019()
        {
            
        }
    }
}
