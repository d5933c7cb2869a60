/*
 * Describes one Codigo_iva row of a document keyed by Serie and Numero, with a Guid Id of its own.
 * It keeps several families of amounts side by side: net and discount figures, base, value and
 * amount pairs for iva, recargo and irpf, a total, a second iva pair marked contable, and *_local
 * copies of base, iva, recargo and total. Every setter goes through the inherited DtoBase.SetField
 * with a ref to its backing field. No property computes anything, so relations between the figures
 * have to be kept by whoever fills the object, and each money field is a nullable decimal that
 * readers must treat separately from zero.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
namespace BelteFen {
    public class Doc_ivasDto: DtoBase {
        private Guid _Id;
        public Guid Id { get { return this._Id; } set { this.SetField(ref _Id, value); } }
        private string _Serie;
        public string Serie { get { return this._Serie; } set { this.SetField(ref _Serie, value); } }
        private long _Numero;
        public long Numero { get { return this._Numero; } set { this.SetField(ref _Numero, value); } }
        private short _Codigo_iva;
        /// <summary>
        /// Codigo_iva is non-nullable here, so every row carries a code, 0 when never set.
        /// </summary>
        public short Codigo_iva { get { return this._Codigo_iva; } set { this.SetField(ref _Codigo_iva, value); } }
        private Nullable<decimal> _Importe_neto;
        public Nullable<decimal> Importe_neto { get { return this._Importe_neto; } set { this.SetField(ref _Importe_neto, value); } }
        private Nullable<decimal> _Imp_dto_pp;
        /// <summary>
        /// Imp_dto_pp and Imp_dto_esp are stored next to Importe_neto and Importe_base; nothing in
        /// this class derives one from another.
        /// </summary>
        public Nullable<decimal> Imp_dto_pp { get { return this._Imp_dto_pp; } set { this.SetField(ref _Imp_dto_pp, value); } }
        private Nullable<decimal> _Imp_dto_esp;
        public Nullable<decimal> Imp_dto_esp { get { return this._Imp_dto_esp; } set { this.SetField(ref _Imp_dto_esp, value); } }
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
        private Nullable<decimal> _Importe_base_irpf;
        /// <summary>
        /// Importe_base_irpf is a field apart from Importe_base, so the irpf base can hold a
        /// different figure from the base used for iva and recargo.
        /// </summary>
        public Nullable<decimal> Importe_base_irpf { get { return this._Importe_base_irpf; } set { this.SetField(ref _Importe_base_irpf, value); } }
        private Nullable<decimal> _Valor_iva_contable;
        /// <summary>
        /// The *_contable pair repeats a rate and amount beside Valor_iva and Importe_iva, so the
        /// two sets can hold different figures.
        /// </summary>
        public Nullable<decimal> Valor_iva_contable { get { return this._Valor_iva_contable; } set { this.SetField(ref _Valor_iva_contable, value); } }
        private Nullable<decimal> _Importe_iva_contable;
        public Nullable<decimal> Importe_iva_contable { get { return this._Importe_iva_contable; } set { this.SetField(ref _Importe_iva_contable, value); } }
        private string _Fk_cc_contrapartida;
        /// <summary>
        /// Fk_cc_contrapartida is the only string besides Serie and stays null until assigned.
        /// </summary>
        public string Fk_cc_contrapartida { get { return this._Fk_cc_contrapartida; } set { this.SetField(ref _Fk_cc_contrapartida, value); } }
        private Nullable<decimal> _Importe_iva_local;
        /// <summary>
        /// The *_local fields mirror base, iva, recargo and total as a second set; irpf and the
        /// discount figures have no local counterpart.
        /// </summary>
        public Nullable<decimal> Importe_iva_local { get { return this._Importe_iva_local; } set { this.SetField(ref _Importe_iva_local, value); } }
        private Nullable<decimal> _Importe_base_local;
        public Nullable<decimal> Importe_base_local { get { return this._Importe_base_local; } set { this.SetField(ref _Importe_base_local, value); } }
        private Nullable<decimal> _Importe_recargo_local;
        public Nullable<decimal> Importe_recargo_local { get { return this._Importe_recargo_local; } set { this.SetField(ref _Importe_recargo_local, value); } }
        private Nullable<decimal> _Importe_total_local;
        public Nullable<decimal> Importe_total_local { get { return this._Importe_total_local; } set { this.SetField(ref _Importe_total_local, value); } }
    }
}
