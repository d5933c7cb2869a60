using System.Data.Entity;
using Globales;

namespace CalreNix
{
    public partial class BBDD
    {
        /// <summary>
        /// This step executes no SQL.
        /// </summary>
        [DateTimeAttribute("25/08/2019")]
        public void Actualizacion25_08_2019()
        {
        }
    }
}
