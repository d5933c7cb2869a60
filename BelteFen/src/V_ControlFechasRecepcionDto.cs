// Auto generated
namespace BelteFen
{
    using System;
    /// <summary>
    /// Tracks one received article against its order. It holds company, person code and name, order
    /// and delivery-note series and numbers, and article code and description. It also holds five
    /// nullable dates and three day-difference counts, all plainly settable.
    /// </summary>
    public class V_ControlFechasRecepcionDto
    {
        public System.Guid Id { get; set; }
        public System.Nullable<System.Int32> Fk_empresa { get; set; }
        [System.ComponentModel.DataAnnotations.StringLength(15)] public System.String Codigo_persona { get; set; }
        [System.ComponentModel.DataAnnotations.StringLength(403)] public System.String NombreCompleto { get; set; }
        [System.ComponentModel.DataAnnotations.StringLength(4)] public System.String Serie_pedido { get; set; }
        /// <summary>
        /// Order and delivery-note numbers are both nullable Int64, so a row can carry an order
        /// without a delivery note or a delivery note without an order.
        /// </summary>
        public System.Nullable<System.Int64> Numero_pedido { get; set; }
        /// <summary>
        /// Estado_asociado is a nullable Int32 whose values are not defined in this class.
        /// </summary>
        public System.Nullable<System.Int32> Estado_asociado { get; set; }
        [System.ComponentModel.DataAnnotations.StringLength(4)] public System.String Serie_albaran { get; set; }
        public System.Nullable<System.Int64> Numero_albaran { get; set; }
        [System.ComponentModel.DataAnnotations.StringLength(22)] public System.String Codigo_articulo { get; set; }
        [System.ComponentModel.DataAnnotations.StringLength(100)] public System.String Desc_articulo { get; set; }
        public System.Nullable<System.DateTime> Fecha_recepcion_Alb { get; set; }
        public System.Nullable<System.DateTime> Fecha_alb_proveedor { get; set; }
        public System.Nullable<System.DateTime> Fecha_prevista_entrega { get; set; }
        public System.Nullable<System.DateTime> Fecha_confirm_prov { get; set; }
        public System.Nullable<System.DateTime> Fecha_realizacion_pedido { get; set; }
        /// <summary>
        /// The Dias_dif_* counts are stored, not computed from the dates here. For two dates three
        /// days apart, the field holds whatever the source supplied, and no sign convention is
        /// fixed in this class.
        /// </summary>
        public System.Nullable<System.Int32> Dias_dif_prevista_confirmada { get; set; }
        public System.Nullable<System.Int32> Dias_dif_recepcion_confirmada { get; set; }
        public System.Nullable<System.Int32> Dias_dif_recepcion_alb_proveedor { get; set; }
    }
}
