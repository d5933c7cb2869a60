/*
 * Holds one Tpv_terminales record as plain get/set properties. Fk_terminal is a short like
 * TerminalesDto.Codigo, and Fk_panel is an int like Tpv_panelesDto.Id.
 */
using System;
using System.ComponentModel.DataAnnotations;
namespace BelteFen
{
    public class Tpv_terminalesDto
    {
        public int Id { get; set; }
        public short Fk_terminal { get; set; }
        /// <summary>
        /// Presentacion and Modo_puesto are bytes that hold 0 to 255 and default to 0.
        /// </summary>
        public byte Presentacion { get; set; }
        public byte Modo_puesto { get; set; }
        /// <summary>
        /// Fk_panel, Fk_empresa and Fk_centro are nullable, so each one may be left unset.
        /// </summary>
        public Nullable<int> Fk_panel { get; set; }
        public Nullable<int> Fk_empresa { get; set; }
        public Nullable<int> Fk_centro { get; set; }
        [StringLength(15)]
        public string Fk_almacen { get; set; }
        /// <summary>
        /// Each Serie_ field is limited to 4 characters, and the limit is checked only when
        /// DataAnnotations validation runs.
        /// </summary>
        [StringLength(4)]
        public string Serie_factura { get; set; }
        [StringLength(4)]
        public string Serie_factura_rectificativa { get; set; }
        [StringLength(4)]
        public string Serie_fs_nominativa { get; set; }
        [StringLength(4)]
        public string Serie_fs_nominativa_rectificativa { get; set; }
        [StringLength(4)]
        public string Serie_factura_venta { get; set; }
        [StringLength(4)]
        public string Serie_factura_venta_rectificativa { get; set; }
        [StringLength(4)]
        public string Serie_albaran { get; set; }
        [StringLength(4)]
        public string Serie_albaran_autoconsumo { get; set; }
        /// <summary>
        /// Fk_cliente_contado and Fk_cliente_puntual share the 15-character limit of Fk_almacen.
        /// </summary>
        [StringLength(15)]
        public string Fk_cliente_contado { get; set; }
        [StringLength(15)]
        public string Fk_cliente_puntual { get; set; }
        [StringLength(10)]
        public string Fk_maquina_balanza { get; set; }
        /// <summary>
        /// This bool and the ones after it default to false on a new instance.
        /// </summary>
        public bool Activar_balanza_inicio { get; set; }
        [StringLength(10)]
        public string Fk_maquina_cobro_automatico { get; set; }
        public bool Cashdro_mostrar_web { get; set; }
        /// <summary>
        /// Impresora_tickets and Impresora_tickets_alt each allow up to 200 characters.
        /// </summary>
        [StringLength(200)]
        public string Impresora_tickets { get; set; }
        [StringLength(200)]
        public string Impresora_tickets_alt { get; set; }
        public bool Imprimir_impresora { get; set; }
        public bool Imprimir_albaran_ticket { get; set; }
        [StringLength(50)]
        public string Caracter_abrir_cajon { get; set; }
        public bool Tableta_firma { get; set; }
        public bool Editar_modificar_ticket { get; set; }
        public bool No_mostrar_estocs { get; set; }
        public bool Sin_almacen_o_parametrizado { get; set; }
        /// <summary>
        /// Ruta_imagen allows up to 500 characters.
        /// </summary>
        [StringLength(500)]
        public string Ruta_imagen { get; set; }
        public bool Cierre_caja_obligatorio { get; set; }
        public Tpv_terminalesDto() {  }
    }
}
