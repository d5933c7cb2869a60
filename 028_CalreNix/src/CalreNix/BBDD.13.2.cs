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
        [DateTimeAttribute("17/07/2019")]
        public void Actualizacion17_07_2019()
        {
        
        }
    }
}
