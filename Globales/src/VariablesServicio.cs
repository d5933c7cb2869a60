/*
 * Holds connection strings and server settings as public string fields. All start empty except
 * DatabaseMaster, which starts as "master". Nothing here builds connection strings from those
 * parts.
 */
namespace Globales
{
    public class VariablesServicio
    {
        public string CadenaConexio = "";
        public string CadenaConexioClasica = "";
        public string CadenaConexioMaster = "";
        public string CadenaConexioBeldeDex = "";


        public string Server = "";
        public string UserDB = "";
        public string Pass = "";
        public string Database = "";
        public string Database_BDAux = "";
        public string DatabaseMaster = "master";
        public string UsuarioApp = "";
        public string CadenaConexio_BDAux = "";

    }
}
