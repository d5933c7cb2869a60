/*
 * Stand-alone database access contract with no generic base. It lists databases for a user and
 * runs raw SQL text, returning a DataSet, DataTable or int.
 */
using BelteFen;
using MilaRo.RepositoryV2;
using System.Collections.Generic;
using System.Data;
using System.Threading.Tasks;

namespace MilaRo.DataModel.Repository
{
    public interface IBasesDeDatosRepository
  {
    IEnumerable<BasesDeDatosDto> GetBasesDeDatos(string idUsuario);

    DataSet GetDataSet(string sql);

    DataTable GetDataTable(string sql);

    int ExecuteSql(string sql);

    /// <summary>
    /// ExecuteSqlPack takes several statements at once and reports through ApiResp rather than an
    /// int.
    /// </summary>
    ApiResp ExecuteSqlPack(List<string> sqlList);

    Task<int> ExecuteSqlAsync(string sql);
  }
}
