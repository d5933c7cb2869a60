/*
 * Holds one record as auto-properties with no logic; StringLength caps apply only when
 * DataAnnotations validation runs, and nullable members may carry no value.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace BelteFen
{
    public class V_VentasFacVentaLineasDto
    {

        public Guid Id { get; set; }

        /// <summary>
        /// SerieTipoDoc allows 2 characters here, while the member of the same name in
        /// V_VencimientosDescripcionesDto allows 4, so a value valid there may fail validation
        /// here.
        /// </summary>
        [StringLength(2)]
        public string SerieTipoDoc { get; set; }

        [StringLength(4)]
        public string Serie { get; set; }

        /// <summary>
        /// Numero is a non-nullable long defaulting to 0, while Año and Mes are nullable ints held
        /// separately from Fecha_hora, and nothing here keeps them consistent with it.
        /// </summary>
        public long Numero { get; set; }

        public Nullable<System.DateTime> Fecha_hora { get; set; }

        public Nullable<int> Año { get; set; }

        public Nullable<int> Mes { get; set; }

        [StringLength(15)]
        public string Codigo_cliente { get; set; }

        [StringLength(403)]
        public string NombreCompleto { get; set; }

        [StringLength(22)]
        public string Fk_articulo { get; set; }

        [StringLength(100)]
        public string Articulo_descripcion { get; set; }

        [StringLength(22)]
        public string Fk_articulo_agrupacion { get; set; }

        [StringLength(100)]
        public string Desc_articulo_agrupacion { get; set; }

        public Nullable<decimal> Cantidad { get; set; }

        public Nullable<decimal> Bultos { get; set; }

        public Nullable<decimal> Precio_neto { get; set; }

        /// <summary>
        /// The amount members are all nullable decimals; adding them with C# operators yields null
        /// if any operand is null.
        /// </summary>
        public Nullable<decimal> Importe_neto { get; set; }

        public Nullable<decimal> Importe_base { get; set; }

        public Nullable<decimal> Importe_total_linea { get; set; }

        [StringLength(15)]
        public string Representante1 { get; set; }

        [StringLength(15)]
        public string Representante2 { get; set; }

        public Nullable<int> Forma_pago { get; set; }

        public Nullable<short> Codigo_iva { get; set; }

        [StringLength(12)]
        public string Fk_cuenta_contable { get; set; }

        public Nullable<bool> No_incluir_pesos_listados { get; set; }

        public Nullable<decimal> Peso_neto { get; set; }

        public Nullable<decimal> Capacidad { get; set; }
    }
}
