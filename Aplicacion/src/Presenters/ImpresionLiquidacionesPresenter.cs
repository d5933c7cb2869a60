using System.Collections.Generic;
using System.Data;
using System.Linq;
using BelteFen;

namespace Aplicacion.Presenters
{
    /// <summary>
    /// Datos del diario de liquidaciones (ImpresionDiarioLiquidacionBehavior): el DataSet de
    /// liquidaciones que da el servicio de impresión, para una liquidación, para las generadas en
    /// una serie o para unas condiciones de búsqueda.
    /// </summary>
    public class ImpresionLiquidacionesPresenter
    {
        /// <summary>La liquidación <paramref name="serie"/>/<paramref name="numero"/>.</summary>
        public DataSet GetDataSource(string serie, long numero)
        {
            return GetDataSetLiquidacionesGeneradas(serie, new List<long> { numero });
        }

        /// <summary>Las liquidaciones de la serie con esos números (las de una generación).</summary>
        public DataSet GetDataSetLiquidacionesGeneradas(string serie, List<long> numeros)
        {
            var condicion = new CosechasCondicion
            {
                ListaSerieNumero = (numeros ?? new List<long>()).Select(n => new SerieNumero { Serie = serie, Numero = n }).ToList()
            };
            return GetLiquidacionesByCondiciones(new List<CosechasCondicion> { condicion });
        }

        /// <summary>Las liquidaciones que cumplen las condiciones; sin ninguna, un DataSet vacío.</summary>
        public DataSet GetLiquidacionesByCondiciones(List<CosechasCondicion> condiciones)
        {
            if (condiciones == null || condiciones.Count == 0)
                return new DataSet();
            return OAS.Uow.Impresion.GetDataSetLiquidaciones(condiciones) ?? new DataSet();
        }
    }
}
