/*
 * Plain data holder for one component row: an ordering value, article code, description, a
 * rounding byte, a quantity and optional percentages for upper and lower production deviation and
 * operational losses.
 */
namespace Aplicacion.Model{
    public class ComponenteAux
    {
        /// <summary>
        /// The constructor takes porcent_desviacion_prod_inferior last, after cantidad, so callers
        /// must keep that argument order even though the property sits next to
        /// Porcent_desviacion_prod.
        /// </summary>
        public ComponenteAux(short? orden, string codigo_articulo, string descripcion, byte redondeo, decimal? porcent_desviacion_prod, decimal? pc_mermas_ops, decimal cantidad, decimal? porcent_desviacion_prod_inferior)
        {
            Orden = orden;
            Codigo_articulo = codigo_articulo;
            Descripcion = descripcion;
            Redondeo = redondeo;
            Porcent_desviacion_prod = porcent_desviacion_prod;
            Porcent_desviacion_prod_inferior = porcent_desviacion_prod_inferior;
            Pc_mermas_ops = pc_mermas_ops;
            Cantidad = cantidad;
        }

        public short? Orden { get; set; }
        public string Codigo_articulo { get; set; }
        public string Descripcion { get; set; }
        public byte Redondeo { get; set; }
        public decimal? Porcent_desviacion_prod { get; set; }
        public decimal? Porcent_desviacion_prod_inferior { get; set; }
        public decimal? Pc_mermas_ops { get; set; }
        public decimal Cantidad { get; set; }
    }
}
