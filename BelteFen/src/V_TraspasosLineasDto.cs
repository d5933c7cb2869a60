/*
 * Holds one record as auto-properties without logic; length limits come from StringLength and take
 * effect only when DataAnnotations validation runs. Fk_serie, Numero, Fk_centro_origen,
 * Fk_centro_destino, Estado, Peso_bruto and Peso_neto repeat the names and types used in
 * V_TraspasosDto, while nothing in the class itself ties the two together.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace BelteFen
{
    public class V_TraspasosLineasDto
    {

        /// <summary>
        /// Id and Id_cabecera are non-nullable Guids that default to Guid.Empty, while Fk_traspaso
        /// and Fk_movimiento are nullable and may hold no value at all.
        /// </summary>
        public Guid Id { get; set; }

        public Guid Id_cabecera { get; set; }

        [StringLength(4)]
        public string Fk_serie { get; set; }

        public long Numero { get; set; }

        public Nullable<short> Linea { get; set; }

        public Nullable<System.Guid> Fk_traspaso { get; set; }

        [StringLength(22)]
        public string Fk_articulo { get; set; }

        [StringLength(100)]
        public string Desc_articulo { get; set; }

        [StringLength(15)]
        public string Fk_almacen { get; set; }

        [StringLength(100)]
        public string Desc_almacen { get; set; }

        [StringLength(20)]
        public string Fk_lote { get; set; }

        public Nullable<decimal> Cantidad { get; set; }

        /// <summary>
        /// Observaciones allows 100 characters here against 1000 for the member of the same name in
        /// V_TraspasosDto, so text that validates there can fail validation here.
        /// </summary>
        [StringLength(100)]
        public string Observaciones { get; set; }

        public Nullable<System.Guid> Fk_movimiento { get; set; }

        [StringLength(15)]
        public string Fk_almacen_destino { get; set; }

        [StringLength(100)]
        public string Desc_almacen_destino { get; set; }

        [StringLength(20)]
        public string Lote_etiqueta { get; set; }

        public Nullable<decimal> Peso_bruto { get; set; }

        public Nullable<decimal> Peso_neto { get; set; }

        public Nullable<System.DateTime> Fecha { get; set; }

        public Nullable<decimal> Grado { get; set; }

        /// <summary>
        /// Añada uses a non-ASCII identifier; any code that matches members by name must use the
        /// same spelling.
        /// </summary>
        public Nullable<int> Añada { get; set; }

        public Nullable<System.DateTime> Fecha_caducidad { get; set; }

        public Nullable<System.DateTime> Fecha_consumo_preferente { get; set; }

        public byte Estado { get; set; }

        public int Fk_centro_origen { get; set; }

        public int Fk_centro_destino { get; set; }

        public Nullable<decimal> Precio_origen { get; set; }

        public Nullable<decimal> Precio_destino { get; set; }

        [StringLength(20)]
        public string Lote_destino { get; set; }

        [StringLength(20)]
        public string Lote_etiqueta_destino { get; set; }

        [StringLength(12)]
        public string Fk_cc { get; set; }

        [StringLength(100)]
        public string Descripcion_cc { get; set; }

        public Nullable<short> Fk_codigo_reparto { get; set; }

        [StringLength(100)]
        public string Descripcion_reparto { get; set; }
    }
}
