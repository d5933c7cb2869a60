namespace Aplicacion.Model
{
    public abstract partial class BaseModel
    {
        /// <summary>
        /// El resultado de una consulta SQL del servicio en un DataSet, por el cliente del modelo,
        /// que se cierra tras la llamada.
        /// </summary>
        protected System.Data.DataSet TornaDataSetConsulta(string sql)
        {
            var ds = fhw.ProxiTornaDataSetConsulta(sql);
            fhw.Close();
            return ds;
        }
    }
}
