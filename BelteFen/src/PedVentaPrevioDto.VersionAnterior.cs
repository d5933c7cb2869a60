/*
 * Maps a PedVentaPrevio record with its lines and its linked Ped_venta serie and number pairs,
 * using DataAnnotations for the key, column types and string limits. Besides the stored fields it
 * carries PersonaNombre, EmpresaDescripcion and RepresentanteNombre. Hora, EstadoDescripcion and
 * SerieNumeroPedVenta are computed from other properties each time they are read and have no
 * setters. The constructor fills both collections, so these getters see empty sets rather than
 * null unless a caller replaces them.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Linq;

namespace BelteFen
{

    public class PedVentaPrevioDto
    {
        /// <summary>
        /// Both collections start as empty HashSets, so a fresh object gives null from
        /// SerieNumeroPedVenta instead of throwing.
        /// </summary>
        public PedVentaPrevioDto()
        {
            this.PedVentaPrevioLineas = new HashSet<PedVentaPrevioLineasDto>();
            this.Ped_venta = new HashSet<SerieNumeroDTO>();
        }

        public virtual ICollection<PedVentaPrevioLineasDto> PedVentaPrevioLineas { get; set; }

        public virtual ICollection<SerieNumeroDTO> Ped_venta { get; set; }

        [Key]
        public System.Guid Id { get; set; }
        /// <summary>
        /// The datetime column keeps both date and time, while Fecha_entrega uses date and keeps no
        /// time of day.
        /// </summary>
        [Column(TypeName = "datetime")]
        public System.DateTime Fecha_hora { get; set; }
        /// <summary>
        /// StringLength sets the maximum length for validation and column size; the other annotated
        /// strings follow the same rule with their own limits.
        /// </summary>
        [StringLength(15)]
        public string Fk_persona { get; set; }
        [StringLength(15)]
        public string Fk_representante { get; set; }
        [StringLength(500)]
        public string Observaciones { get; set; }
        public short Estado { get; set; }
        public bool Tramitar { get; set; }
        [StringLength(50)]
        public string Pedido_cliente { get; set; }
        [Column(TypeName = "date")]
        public Nullable<System.DateTime> Fecha_entrega { get; set; }
        public Nullable<short> Dias_entrega { get; set; }
        public Nullable<int> Fk_empresa { get; set; }
        public Nullable<short> Tipo_documento { get; set; }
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
        public Nullable<byte> Estado_solicitud_recogida { get; set; }
        [StringLength(50)]
        public string Usuario_modificacion { get; set; }
        [Column(TypeName = "datetime")]
        public Nullable<System.DateTime> Fecha_modificacion { get; set; }
        [StringLength(15)]
        public string Fk_transportista { get; set; }
        [Column(TypeName = "datetime")]
        public Nullable<System.DateTime> Fecha_recogida { get; set; }
        public Nullable<long> Remesa_pre_pedido { get; set; }
        public Nullable<bool> Notificado { get; set; }
        [StringLength(50)]
        public string Doc_destino { get; set; }
        public Nullable<System.Guid> Codigo_direccion_envio { get; set; }
        public string PersonaNombre { get; set; }
        public string EmpresaDescripcion { get; set; }
        public string RepresentanteNombre { get; set; }
        /// <summary>
        /// Declared nullable but never null: it is the time part of Fecha_hora, so a Fecha_hora of
        /// 14:30:05 on any day gives 14:30:05.
        /// </summary>
        public TimeSpan? Hora { get { return Fecha_hora.TimeOfDay; } }
        /// <summary>
        /// Maps Estado 0, 1 and 2 to fixed labels, and any other value, such as 5 or -1, gives
        /// "DESCONOCIDO".
        /// </summary>
        public string EstadoDescripcion
        {
            get
            {
                switch (Estado)
                {
                    case 0: return "PENDIENTE";
                    case 1: return "PROCESADO";
                    case 2: return "CANCELADO";
                    default: return "DESCONOCIDO";
                }
            }
        }
        public string SerieNumeroPedVenta
        {
            get 
            {
                // A null or empty Ped_venta gives null, not an empty string.
                if (Ped_venta != null && Ped_venta.Any())
                {
                    // Each pair becomes Serie, a hyphen, then Numero, so Serie "A" with Numero 12
                    // gives "A-12".
                    List<string> pedidoVentaLista = Ped_venta.Select(x => x.Serie + '-' + x.Numero).ToList();
                    if (pedidoVentaLista == null || pedidoVentaLista.Count <= 0)
                    {
                        return string.Empty;
                    }
                    // Sorts as text, not by number, then joins with commas: "B-2", "A-10" and
                    // "A-9" give "A-10,A-9,B-2", because '1' sorts before '9'.
                    return pedidoVentaLista.OrderBy(x => x).Aggregate((i, j) => i + ',' + j);
                }
                return null;
            } 
        }
    }
}
