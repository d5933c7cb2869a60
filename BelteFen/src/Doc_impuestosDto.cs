/*
 * Carries one per-document tax row with its own Guid Id, tied to its document by Serie and Numero.
 * Every setter passes the backing field by ref to the inherited SetField, so each assignment runs
 * through DtoBase's logic rather than writing the field directly. The figures come as Valor_* and
 * Importe_* pairs for iva, recargo and irpf, plus Importe_base and Importe_total. Each of these is
 * a nullable decimal, so an absent figure stays distinct from zero.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
namespace BelteFen {
    public class Doc_impuestosDto: DtoBase {
        private Guid _Id;
        public Guid Id { get { return this._Id; } set { this.SetField(ref _Id, value); } }
        private string _Serie;
        public string Serie { get { return this._Serie; } set { this.SetField(ref _Serie, value); } }
        private long _Numero;
        public long Numero { get { return this._Numero; } set { this.SetField(ref _Numero, value); } }
        private short _Codigo_impuesto;
        /// <summary>
        /// Codigo_impuesto is a short, the same type as ImpuestoDocDto.Codigo and
        /// Doc_lineas_impuestosDto.Codigo_impuesto.
        /// </summary>
        public short Codigo_impuesto { get { return this._Codigo_impuesto; } set { this.SetField(ref _Codigo_impuesto, value); } }
        private Nullable<decimal> _Importe_base;
        public Nullable<decimal> Importe_base { get { return this._Importe_base; } set { this.SetField(ref _Importe_base, value); } }
        private Nullable<decimal> _Valor_iva;
        public Nullable<decimal> Valor_iva { get { return this._Valor_iva; } set { this.SetField(ref _Valor_iva, value); } }
        private Nullable<decimal> _Importe_iva;
        public Nullable<decimal> Importe_iva { get { return this._Importe_iva; } set { this.SetField(ref _Importe_iva, value); } }
        private Nullable<decimal> _Valor_recargo;
        public Nullable<decimal> Valor_recargo { get { return this._Valor_recargo; } set { this.SetField(ref _Valor_recargo, value); } }
        private Nullable<decimal> _Importe_recargo;
        public Nullable<decimal> Importe_recargo { get { return this._Importe_recargo; } set { this.SetField(ref _Importe_recargo, value); } }
        private Nullable<decimal> _Valor_irpf;
        public Nullable<decimal> Valor_irpf { get { return this._Valor_irpf; } set { this.SetField(ref _Valor_irpf, value); } }
        private Nullable<decimal> _Importe_irpf;
        public Nullable<decimal> Importe_irpf { get { return this._Importe_irpf; } set { this.SetField(ref _Importe_irpf, value); } }
        private Nullable<decimal> _Importe_total;
        public Nullable<decimal> Importe_total { get { return this._Importe_total; } set { this.SetField(ref _Importe_total, value); } }
        private bool _Repercutir_total_documento;
        /// <summary>
        /// This flag is a plain bool, unlike the nullable Repercutir_total_documento on
        /// ImpuestoDocDto, so copying from there needs a choice for null; left unset it reads
        /// false.
        /// </summary>
        public bool Repercutir_total_documento { get { return this._Repercutir_total_documento; } set { this.SetField(ref _Repercutir_total_documento, value); } }
    }
}
