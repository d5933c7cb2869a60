/*
 * Carries one component's values as plain data: the constructor only assigns each argument to its
 * matching settable property, with no validation or calculation.
 */
using System.Text.Json.Serialization;

namespace Aplicacion.Model
{
    public class ComponenteAuxRest
    {
        /// <summary>
        /// Argument order differs from property order, since the lower deviation value comes last,
        /// after cantidad, so positional callers must follow this signature.
        /// </summary>
        public ComponenteAuxRest(short? orden, string codigo_articulo, string descripcion, byte redondeo,
            decimal? porcent_desviacion_prod, decimal? pc_mermas_ops, decimal cantidad, decimal? porcent_desviacion_prod_inferior)
        {
            Orden = orden;
            Codigo_articulo = codigo_articulo;
            Descripcion = descripcion;
            Redondeo = redondeo;
            Porcent_desviacion_prod = porcent_desviacion_prod;
            Porcent_desviacion_prod_inferior = porcent_desviacion_prod_inferior;
            Pc_mermas_ops = pc_mermas_ops;
            Cantidad= cantidad;
        }

        /// <summary>
        /// Orden and the decimal percentages accept null, while Redondeo and Cantidad always hold a
        /// value.
        /// </summary>
        public short? Orden { get; set; }
        public string Codigo_articulo { get; set; }
        public string Descripcion { get; set; }
        public byte Redondeo { get; set; }
        public decimal? Porcent_desviacion_prod { get; set; }
        public decimal? Porcent_desviacion_prod_inferior { get; set; }
        public decimal? Pc_mermas_ops { get; set; }
        /// <summary>
        /// Cantidad final
        /// </summary>
        public decimal Cantidad { get; set; }
    }
}
