/*
 * Holds one Doc_FormasPago entry of a document keyed by Serie and Numero, and routes every setter
 * through the inherited DtoBase.SetField with a ref to the backing field instead of assigning it
 * directly.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
namespace BelteFen {
    public class Doc_FormasPagoDto: DtoBase {
        private string _Serie;
        public string Serie { get { return this._Serie; } set { this.SetField(ref _Serie, value); } }
        private long _Numero;
        public long Numero { get { return this._Numero; } set { this.SetField(ref _Numero, value); } }
        private int _Fk_forma_pago;
        /// <summary>
        /// Fk_forma_pago is a non-nullable int, so an unset value reads as 0 rather than null.
        /// </summary>
        public int Fk_forma_pago { get { return this._Fk_forma_pago; } set { this.SetField(ref _Fk_forma_pago, value); } }
        private Nullable<decimal> _Importe;
        /// <summary>
        /// Importe is nullable, so a missing amount stays distinct from an amount of zero.
        /// </summary>
        public Nullable<decimal> Importe { get { return this._Importe; } set { this.SetField(ref _Importe, value); } }
        private string _Transaccion_numero;
        /// <summary>
        /// Both Transaccion fields are plain strings and stay null until something assigns them.
        /// </summary>
        public string Transaccion_numero { get { return this._Transaccion_numero; } set { this.SetField(ref _Transaccion_numero, value); } }
        private string _Transaccion_id;
        public string Transaccion_id { get { return this._Transaccion_id; } set { this.SetField(ref _Transaccion_id, value); } }
    }
}
