/*
 * Represents one tax applied to a document line, tied to that line by fk_Id_linea and carrying the
 * tax's own settings as an ImpuestoDocDto in ImpuestoEty. Beside the generic Valor_impuesto and
 * Importe_base it holds value and amount pairs for iva, recargo and irpf, a total and an account
 * string. Every property is set through DtoBase.SetField by ref. The nullable numeric fields let
 * any figure be left unset instead of zero.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
namespace BelteFen {
    public class Doc_lineas_impuestosDto: DtoBase {
        private ImpuestoDocDto _ImpuestoEty;
        /// <summary>
        /// Replacing the whole ImpuestoDocDto goes through SetField, but changing a property inside
        /// it does not, since ImpuestoDocDto uses plain auto-properties.
        /// </summary>
        public ImpuestoDocDto ImpuestoEty { get { return this._ImpuestoEty; } set { this.SetField(ref _ImpuestoEty, value); } }
        private Guid _Id;
        public Guid Id { get { return this._Id; } set { this.SetField(ref _Id, value); } }
        private Guid _fk_Id_linea;
        public Guid fk_Id_linea { get { return this._fk_Id_linea; } set { this.SetField(ref _fk_Id_linea, value); } }
        private short _Codigo_impuesto;
        public short Codigo_impuesto { get { return this._Codigo_impuesto; } set { this.SetField(ref _Codigo_impuesto, value); } }
        private Nullable<decimal> _Cantidad;
        public Nullable<decimal> Cantidad { get { return this._Cantidad; } set { this.SetField(ref _Cantidad, value); } }
        private Nullable<byte> _Tipo_valor;
        /// <summary>
        /// Tipo_valor is a nullable byte, the same type as ImpuestoDocDto.Tipo_valor; this class
        /// attaches no meaning to its values.
        /// </summary>
        public Nullable<byte> Tipo_valor { get { return this._Tipo_valor; } set { this.SetField(ref _Tipo_valor, value); } }
        private Nullable<decimal> _Valor_impuesto;
        public Nullable<decimal> Valor_impuesto { get { return this._Valor_impuesto; } set { this.SetField(ref _Valor_impuesto, value); } }
        private Nullable<decimal> _Importe_base;
        public Nullable<decimal> Importe_base { get { return this._Importe_base; } set { this.SetField(ref _Importe_base, value); } }
        private Nullable<short> _Codigo_iva;
        /// <summary>
        /// Codigo_iva is nullable here, unlike the non-nullable Codigo_iva of Doc_ivasDto, so a
        /// line tax row may carry no iva code at all.
        /// </summary>
        public Nullable<short> Codigo_iva { get { return this._Codigo_iva; } set { this.SetField(ref _Codigo_iva, value); } }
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
        private Nullable<byte> _Aplicacion_irpf;
        /// <summary>
        /// Aplicacion_irpf is a nullable byte kept beside the irpf pair; nothing here reads or
        /// interprets it.
        /// </summary>
        public Nullable<byte> Aplicacion_irpf { get { return this._Aplicacion_irpf; } set { this.SetField(ref _Aplicacion_irpf, value); } }
        private Nullable<decimal> _Importe_total;
        public Nullable<decimal> Importe_total { get { return this._Importe_total; } set { this.SetField(ref _Importe_total, value); } }
        private string _Fk_cuenta_contable;
        /// <summary>
        /// Fk_cuenta_contable belongs to this row and is separate from the Fk_cuenta_compras,
        /// Fk_cuenta_ventas and Fk_cuenta_contable_doc strings on ImpuestoEty.
        /// </summary>
        public string Fk_cuenta_contable { get { return this._Fk_cuenta_contable; } set { this.SetField(ref _Fk_cuenta_contable, value); } }
    }
}
