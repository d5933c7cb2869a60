using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Linq;

namespace BelteFen
{

    /// <summary>
    /// Sales pre-order header. It can be linked to the sales orders created from it through
    /// Ped_venta.
    /// </summary>
    public class PedVentaPrevioDto
    {
        public PedVentaPrevioDto()
        {
            // Both collections start empty, so the computed properties and callers can enumerate
            // them without a null check.
            PedVentaPrevioLineas = new HashSet<PedVentaPrevioLineasDto>();

            Ped_venta = new HashSet<SerieNumeroDTO>();
        }

        #region Propiedades de la clase

        [Key]
        public Guid Id { get; set; }

        [Column(TypeName = "datetime")]
        public DateTime Fecha_hora { get; set; }

        [StringLength(15)]
        public string Fk_persona { get; set; }

        [StringLength(15)]
        public string Fk_representante { get; set; }

        [StringLength(500)]
        public string Observaciones { get; set; }

        /// <summary>
        /// Read by EstadoDescripcion: 0, 1 and 2 have names, and any other value shows as unknown.
        /// </summary>
        public short Estado { get; set; }

        public bool Tramitar { get; set; }

        [StringLength(50)]
        public string Pedido_cliente { get; set; }

        [Column(TypeName = "date")]
        public DateTime? Fecha_entrega { get; set; }

        public short? Dias_entrega { get; set; }

        public int? Fk_empresa { get; set; }

        public short? Tipo_documento { get; set; }

        [StringLength(150)]
        public string Envase { get; set; }

        [StringLength(150)]
        public string Etiqueta { get; set; }

        [StringLength(150)]
        public string Capsula { get; set; }

        [StringLength(150)]
        public string Tap { get; set; }

        [StringLength(15)]
        public string Anyada { get; set; }

        [StringLength(15)]
        public string Lote { get; set; }

        [StringLength(15)]
        public string Fk_contacto_admin { get; set; }

        public byte? Estado_solicitud_recogida { get; set; }

        [StringLength(50)]
        public string Usuario_modificacion { get; set; }

        [Column(TypeName = "datetime")]
        public DateTime? Fecha_modificacion { get; set; }

        [StringLength(15)]
        public string Fk_transportista { get; set; }

        [Column(TypeName = "datetime")]
        public DateTime? Fecha_recogida { get; set; }

        public long? Remesa_pre_pedido { get; set; }

        public bool? Notificado { get; set; }


        [StringLength(50)]
        public string Doc_destino { get; set; }

        public Guid? Codigo_direccion_envio { get; set; }

        public string Fk_proyecto { get; set; }

        #region Campos Extra 

        /// <summary>
        /// Filled in for display only. These members are not columns of the pre-order.
        /// </summary>
        public virtual ICollection<PedVentaPrevioLineasDto> PedVentaPrevioLineas { get; set; }
        public virtual ICollection<SerieNumeroDTO> Ped_venta { get; set; }

        public string PersonaNombre { get; set; }
        public string EmpresaDescripcion { get; set; }
        public string RepresentanteNombre { get; set; }

        #endregion

        #endregion Propiedades de la clase
        /// <summary>
        /// Time part of Fecha_hora. It never returns null, because Fecha_hora is not nullable. For
        /// 10:30 on any date it gives 10:30:00.
        /// </summary>
        public TimeSpan? Hora
        {
            get
            {
                return Fecha_hora.TimeOfDay;
            }
        }

        public string EstadoDescripcion { get
            {
                return this.Estado switch
                {
                    0 => "PENDIENTE",
                    1 => "PROCESADO",
                    2 => "CANCELADO",
                    _ => "DESCONOCIDO",
                };
            } 
        }

        /// <summary>
        /// Linked sales orders as sorted "Serie-Numero" text joined by commas. For it
        /// gives "A-12,A-3", because the sort compares text, not numbers.
        /// </summary>
        public string SerieNumeroPedVenta {
            get
            {
                // Returns null when the collection is null or empty, not an empty string, so
                // callers can tell "no orders" from text.
                if (this.Ped_venta != null && this.Ped_venta.Any())
                {
                    var lista = this.Ped_venta.Select(x => x.Serie +"-"+ x.Numero.ToString()).ToList();
                    // After Any() the list always has items, so the empty branch never runs.
                    // Aggregate on an empty list would throw.
                    return lista is null || lista.Count <= 0
                        ? string.Empty
                        : lista.OrderBy(x => x).Aggregate((i, j) => i + "," + j);
                }
                return null;  
            }    
        }

    }

    /// <summary>
    /// Pre-order line. Fk_ped_venta_previo points to the header's Id.
    /// </summary>
    public class PedVentaPrevioLineasDto
    {
        #region Campos Extra

        public string FormatoPedDesc { get; set; }
        public string ArticuloDescripcion { get; set; }
        public short? UnidadArt { get; set; }
        public string UnidadArtDesc { get; set; }

        #endregion

        #region Propiedades de la clase

        [Key]
        public Guid Id { get; set; }

        public Guid Fk_ped_venta_previo { get; set; }

        [StringLength(15)]
        public string Fk_articulo { get; set; }

        /// <summary>
        /// The column types set the stored scale: two decimals for quantities and discounts, six
        /// for prices.
        /// </summary>
        [Column(TypeName = "decimal(15, 2)")]
        public decimal Cantidad { get; set; }

        [Column(TypeName = "decimal(15, 2)")]
        public decimal? Dto { get; set; }

        [StringLength(500)]
        public string Observaciones { get; set; }

        [Column(TypeName = "decimal(15, 6)")]
        public decimal? Precio { get; set; }

        public int? Cajas { get; set; }

        public bool? Promocion { get; set; }

        [Column(TypeName = "decimal(15, 2)")]
        public decimal? Dto_adic1 { get; set; }

        [Column(TypeName = "decimal(15, 2)")]
        public decimal? Dto_adic2 { get; set; }

        public int? Num_linea { get; set; }

        [Column(TypeName = "decimal(15, 6)")]
        public decimal? Precio_neto { get; set; }

        public int? Fk_finca1 { get; set; }
        public int? Fk_finca2 { get; set; }
        public int? Fk_finca3 { get; set; }
        public int? Fk_finca4 { get; set; }

        [StringLength(200)]
        public string Pol_parcela { get; set; }

        [StringLength(10)]
        public string C_postal { get; set; }

        public int? Fk_envase { get; set; }

        public short? Fk_unidad { get; set; }

        /// <summary>
        /// Kept next to Cantidad, so a changed quantity can still be compared with the first one.
        /// </summary>
        [Column(TypeName = "decimal(15, 2)")]
        public decimal? Cantidad_original { get; set; }

        #endregion Propiedades de la clase
    }
}
