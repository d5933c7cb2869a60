/*
 * Describes a pedidos compra series with its last number, closed flag, report, the _emp_aux
 * settings and company.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Text.Json.Serialization;

namespace BelteFen
{
    public class Series_pedidos_compraDto
    {
        /// <summary>
        /// Computed on each read, so "PC" and "Main" give "PC - Main".
        /// </summary>
        public string DisplayValue =>
            $"{Serie} - {Descripcion}";

        public string Serie { get; set; }
        public string Descripcion { get; set; }
        public long? Ultimo_numero { get; set; }
        public bool? Cerrada { get; set; }
        public string Report_habitual { get; set; }
        /// <summary>
        /// The four _emp_aux fields form one set: a venta series string, two nullable ints and a
        /// client code string.
        /// </summary>
        public string Serie_ped_venta_emp_aux { get; set; }
        public int? Auto_empresa_emp_aux { get; set; }
        public int? Auto_centro_emp_aux { get; set; }
        public string Nuestro_cod_cliente_emp_aux { get; set; }
        public int? Fk_empresa_habitual { get; set; }
    }
}
