/*
 * Holds one row of meter-reading data tied to a finca and a document line: series, number and
 * line, client, article, quantity, previous and current readings, their difference, and remarks.
 * The class has only plain properties.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace BelteFen
{
    public class V_Fincas_lecturas_contadorDto
    {
        public System.Guid Id_linea { get; set; }
        [StringLength(20)]
        public string Id_finca { get; set; }
        public Nullable<int> Fk_finca { get; set; }
        [StringLength(100)]
        public string Finca_descripcion { get; set; }
        public Nullable<System.DateTime> Fecha_hora { get; set; }
        [StringLength(4)]
        public string Serie { get; set; }
        public long Numero { get; set; }
        public short Linea { get; set; }
        [StringLength(15)]
        public string Codigo_cliente { get; set; }
        [StringLength(200)]
        public string Nombre_cliente { get; set; }
        [StringLength(22)]
        public string Fk_articulo { get; set; }
        [StringLength(200)]
        public string Articulo_descripcion { get; set; }
        public Nullable<decimal> Cantidad { get; set; }
        /// <summary>
        /// Lectura_anterior, Lectura_actual and Diferencia_lecturas are independent nullable
        /// decimals, so readings of 120.5 and 130 do not set Diferencia_lecturas to 9.5 here.
        /// </summary>
        public Nullable<decimal> Lectura_anterior { get; set; }
        public Nullable<decimal> Lectura_actual { get; set; }
        public Nullable<decimal> Diferencia_lecturas { get; set; }
        [StringLength(1000)]
        public string Observaciones { get; set; }
        /// <summary>
        /// Fk_centro is a non-nullable int here, unlike the nullable Fk_centro in the fichajes row.
        /// </summary>
        public int Fk_centro { get; set; }
    }
}
