/*
 * Exposes TAMAÑO_PAG, a mutable static int initialised to 1000 and shared by the whole process.
 */
using System.Data.SqlClient;

namespace Globales
{
    public static class VariablesGlobales
    {

        public static int TAMAÑO_PAG = 1000;


    }
}
