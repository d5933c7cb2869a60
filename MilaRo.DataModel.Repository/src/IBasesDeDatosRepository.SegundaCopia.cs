/*
 * Has no generic base: it lists BasesDeDatosDto for a user id and runs raw SQL strings as a
 * DataSet query, as an int-returning command (sync or async), or as an ApiResp batch.
 */
using BelteFen;
using System.Collections.Generic;
using System.Data;
using System.Threading.Tasks;

namespace MilaRo.DataModel.Repository
{
    public interface IBasesDeDatosRepository
    {
        IEnumerable<BasesDeDatosDto> GetBasesDeDatos(string idUsuario);
        DataSet GetDataSet(string sql);
        int ExecuteSql(string sql);
        ApiResp ExecuteSqlPack(List<string> sqlList);
        Task<int> ExecuteSqlAsync(string sql);
    }
}
