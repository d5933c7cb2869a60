using System.Data.Entity;
using Globales;

namespace CalreNix
{
    public partial class BBDD
    {
        /// <summary>
        /// This step executes no SQL.
        /// </summary>
        [DateTimeAttribute("17/09/2019")]
        public void Actualizacion17_09_2019()
        {
        }
    }
}
