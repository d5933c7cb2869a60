/*
 * Builds BBDD around a DataManager created from the given VariablesServicio and exposes that
 * manager's Entities context as db, through which the update steps send their SQL.
 */
using System.Data.Entity;
using Globales;

namespace CalreNix
{
    public partial class BBDD
    {
        Entities _db;

        public DataManager dataManager;

        public BBDD(VariablesServicio aux)
        {
            dataManager = new DataManager(aux);
        }

        /// <summary>
        /// Reads dataManager.db on every access instead of keeping its own copy.
        /// </summary>
        public Entities db
        {
            get
            {
                return dataManager.db;
            }
        }
        [DateTimeAttribute("25/08/2019")]
        public void Actualizacion25_08_2019()
        {
        }
    }
}
