/*
 * Carries the header fields of a purchase record between layers: a Guid key, a timestamp, supplier
 * and person codes, remarks, a status number, a flag, the supplier's order text, and an optional
 * company id with an order series and number. Each property keeps its value in a private backing
 * field and is written only through DtoBase.SetField, which gets the field by reference and the
 * property name, so whatever SetField does on a change applies to every member alike. The
 * StringLength attributes are validation metadata only; the setters accept strings of any length.
 */
using BelteFen;
using System;
using System.ComponentModel.DataAnnotations;

namespace BelteFen
{
    public class Alb_compra_previoDto : DtoBase
    {
        public Alb_compra_previoDto()
        {
        }
        private Guid _Id;
        public Guid Id
        {
            // The name is passed here as a literal while the other setters use nameof, so this
            // string must be edited by hand if the property is renamed.
            set { this.SetField(ref this._Id, value, "Id"); }
            get { return this._Id; }
        }

        private DateTime _Fecha_hora;
        public DateTime Fecha_hora
        {
            set { this.SetField(ref this._Fecha_hora, value, nameof(this.Fecha_hora)); }
            get { return this._Fecha_hora; }
        }

        private string _Fk_proveedor;
        [StringLength(15)]
        public string Fk_proveedor
        {
            set { this.SetField(ref this._Fk_proveedor, value, nameof(this.Fk_proveedor)); }
            get { return this._Fk_proveedor; }
        }

        private string _Fk_persona;
        [StringLength(15)]
        public string Fk_persona
        {
            set { this.SetField(ref this._Fk_persona, value, nameof(this.Fk_persona)); }
            get { return this._Fk_persona; }
        }

        private string _Observaciones;
        [StringLength(200)]
        public string Observaciones
        {
            set { this.SetField(ref this._Observaciones, value, nameof(this.Observaciones)); }
            get { return this._Observaciones; }
        }

        private short _Estado;
        public short Estado
        {
            set { this.SetField(ref this._Estado, value, nameof(this.Estado)); }
            get { return this._Estado; }
        }

        private bool _Tramitar;
        public bool Tramitar
        {
            set { this.SetField(ref this._Tramitar, value, nameof(this.Tramitar)); }
            get { return this._Tramitar; }
        }

        private string _Pedido_proveedor;
        [StringLength(50)]
        public string Pedido_proveedor
        {
            set { this.SetField(ref this._Pedido_proveedor, value, nameof(this.Pedido_proveedor)); }
            get { return this._Pedido_proveedor; }
        }

        /// <summary>
        /// Empresita de este albaran previo de compra
        /// </summary>
        private int? _Fk_empresa;
        /// <summary>
        /// Nullable, so a header can exist without a company, and null is kept apart from 0.
        /// </summary>
        public int? Fk_empresa
        {
            set { this.SetField(ref this._Fk_empresa, value, nameof(this.Fk_empresa)); }
            get { return this._Fk_empresa; }
        }

        private string _Serie_pedido;
        [StringLength(4)]
        public string Serie_pedido
        {
            set { this.SetField(ref this._Serie_pedido, value, nameof(this.Serie_pedido)); }
            get { return this._Serie_pedido; }
        }

        private long? _Numero_pedido;
        /// <summary>
        /// Serie_pedido and Numero_pedido are both optional and set independently; nothing here
        /// requires one to be present when the other is.
        /// </summary>
        public long? Numero_pedido
        {
            set { this.SetField(ref this._Numero_pedido, value, nameof(this.Numero_pedido)); }
            get { return this._Numero_pedido; }
        }
    }
}
