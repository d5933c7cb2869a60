/*
 * Carries one line of the purchase header above: a Guid key, the Guid of its header, an article
 * code of up to 22 characters, a quantity, remarks, and an optional price, box count, source
 * order-line Guid, line number and pallet count. As in the header class, each setter stores into
 * its private field through DtoBase.SetField with the nameof the property. Cantidad is a plain
 * decimal that defaults to 0, while the price and counts are nullable, so null there means no
 * value was given rather than zero.
 */
using BelteFen;
using System;
using System.ComponentModel.DataAnnotations;

namespace BelteFen
{
    /// <summary>
    /// Líneas previas al albarán de compra.
    /// Se mantiene el número de líneas y el orden de las líneas: 
    /// las líneas previas serán como las líneas del propio albarán de compra, 
    /// permitiendose crear albaranes_compras_lineas uno a uno. A su vez son las que se van a trabajar 
    /// en el visor.
    /// </summary> 
    public class Alb_compra_previo_lineasDto : DtoBase
    {
        public Alb_compra_previo_lineasDto()
        {
        }

        private Guid _Id;
        public Guid Id
        {
            set { this.SetField(ref this._Id, value, nameof(this.Id)); }
            get { return this._Id; }
        }

        private Guid _Fk_alb_compra_previo;
        /// <summary>
        /// Has the same Guid type as Alb_compra_previoDto.Id; the line refers to its header only by
        /// this value and holds no object reference.
        /// </summary>
        public Guid Fk_alb_compra_previo
        {
            set { this.SetField(ref this._Fk_alb_compra_previo, value, nameof(this.Fk_alb_compra_previo)); }
            get { return this._Fk_alb_compra_previo; }
        }

        private string _Fk_articulo;
        [StringLength(22)]
        public string Fk_articulo
        {
            set { this.SetField(ref this._Fk_articulo, value, nameof(this.Fk_articulo)); }
            get { return this._Fk_articulo; }
        }

        private decimal _Cantidad;
        public decimal Cantidad
        {
            set { this.SetField(ref this._Cantidad, value, nameof(this.Cantidad)); }
            get { return this._Cantidad; }
        }
        /// <summary>
        /// The backing field for this property is declared after it; member order has no effect in
        /// C#.
        /// </summary>
        [StringLength(500)]
        public string Observaciones
        {
            set { this.SetField(ref this._Observaciones, value, nameof(this.Observaciones)); }
            get { return this._Observaciones; }
        }
        private string _Observaciones;

        private decimal? _Precio;
        public decimal? Precio
        {
            set { this.SetField(ref this._Precio, value, nameof(this.Precio)); }
            get { return this._Precio; }
        }

        private int? _Cajas;
        public int? Cajas
        {
            set { this.SetField(ref this._Cajas, value, nameof(this.Cajas)); }
            get { return this._Cajas; }
        }

        private Guid? _Fk_ped_compra_linea;
        public Guid? Fk_ped_compra_linea
        {
            set { this.SetField(ref this._Fk_ped_compra_linea, value, nameof(this.Fk_ped_compra_linea)); }
            get { return this._Fk_ped_compra_linea; }
        }

        private int? _Num_linea;
        /// <summary>
        /// Nullable, so lines without a number can exist; the class does not check that numbers are
        /// unique or consecutive.
        /// </summary>
        public int? Num_linea
        {
            set { this.SetField(ref this._Num_linea, value, nameof(this.Num_linea)); }
            get { return this._Num_linea; }
        }

        private int? _NumPalets;
        public int? NumPalets
        {
            set { this.SetField(ref this._NumPalets, value, nameof(this.NumPalets)); }
            get { return this._NumPalets; }
        }
    }
}
