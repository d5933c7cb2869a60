/*
 * Holds one pending due-date row as a flat set of properties on top of DtoBase. Each property
 * keeps its value in a private backing field. Reads return that field directly, and each write
 * goes through DtoBase.SetField with the field passed by reference and the name taken from nameof,
 * so any change handling lives in that base method. Most value-type properties are nullable, which
 * keeps a missing value distinct from zero or false. The Guid, the plain bools and one decimal
 * always hold a value. The class has no logic of its own beyond these accessors.
 */
using System;

namespace BelteFen
{
    public class VencimientoPendienteDto : DtoBase
    {
        /// <summary>
        /// Backing field for id. It is a non-nullable Guid, so unlike _fk_pago it cannot mark "not
        /// set" with null.
        /// </summary>
        private System.Guid _id;

        /// <summary>
        /// Nullable int. Null stays separate from 0, and reading .Value while it is null throws
        /// InvalidOperationException, so readers must check HasValue first.
        /// </summary>
        private System.Nullable<int> _Grupo_vencimientos;

        /// <summary>
        /// Nullable decimal, the same shape as the amount fields further down. A row can leave it
        /// empty rather than forcing 0.
        /// </summary>
        private System.Nullable<decimal> _cobro_pago;

        /// <summary>
        /// Plain bool, false on every new instance until a setter runs.
        /// </summary>
        private bool _Cerrado;

        /// <summary>
        /// String fields start as null, not as an empty string. Comparisons and concatenations on
        /// them must allow for null.
        /// </summary>
        private string _SerieTipoDoc;

        private string _serie_documento;

        private string _Concepto;

        /// <summary>
        /// Nullable long. Null is not the same as document number 0.
        /// </summary>
        private System.Nullable<long> _numero_documento;

        /// <summary>
        /// Nullable DateTime. Nothing in this class fixes the Kind or strips the time part, so
        /// date-only comparisons need .Date on the reading side.
        /// </summary>
        private System.Nullable<System.DateTime> _fecha_documento;

        private System.Nullable<System.DateTime> _fecha_vencimiento;

        private string _fk_persona;

        /// <summary>
        /// Two nullable amounts sit side by side here. This class keeps no rule tying
        /// _importe_cobrado to _importe_vencimiento.
        /// </summary>
        private System.Nullable<decimal> _importe_cobrado;

        private System.Nullable<decimal> _importe_vencimiento;

        private System.Nullable<short> _fk_divisa;

        private System.Nullable<int> _fk_forma_pago;

        /// <summary>
        /// Nullable Guid, unlike _id, so a row can carry no value here at all.
        /// </summary>
        private System.Nullable<System.Guid> _fk_pago;

        private string _observaciones;

        private System.Nullable<short> _Fk_tipo_documentacion;

        private string _desc_cobro_pago;

        /// <summary>
        /// Nullable long. The _Fk_ numeric fields use different widths (short, int, long), so
        /// values copied between them must fit the narrower type.
        /// </summary>
        private System.Nullable<long> _Fk_sepa_cabecera;

        private string _desc_persona;

        private string _desc_divisa;

        private string _desc_forma_pago;

        private string _Fk_cuenta_banco_empresa;

        private string _Fk_cuenta_contable;

        private string _Fk_cc_cliente;

        private string _Fk_cc_contrapartida;

        private string _Cuenta_empresa_Iban;

        /// <summary>
        /// Nullable date, with _Numero_asiento just below as a separate nullable int. Neither one
        /// is set from the other here.
        /// </summary>
        private System.Nullable<System.DateTime> _Fecha_integracion_contable;

        private System.Nullable<int> _Numero_asiento;

        private string _Fk_cuenta_contable_gastos;

        private System.Nullable<decimal> _Importe_gastos;

        /// <summary>
        /// Another non-nullable flag, false until assigned.
        /// </summary>
        private bool _No_contabilizar;

        private System.Nullable<long> _Fk_cuenta_cliente;

        private System.Nullable<System.DateTime> _Fecha_cobro_pago;

        private string _Entidad_persona;

        private string _Oficina_persona;

        private string _Dc_persona;

        private string _Cuenta_persona;

        private string _Iban_persona;

        private string _Swift_persona;

        private string _Sepa_serie;

        private System.Nullable<long> _Sepa_numero;

        private System.Nullable<long> _Num_registro_caja;

        private string _Su_ref;

        private string _Serie_fac_proveedor;

        private System.Nullable<long> _Numero_fac_proveedor;

        private string _Representante1;

        /// <summary>
        /// The amount fields _Importe_irpf, _Importe_ret_despues_imp, _Importe_base and
        /// _Importe_iva are independent nullable decimals. No total is derived from them in this
        /// class.
        /// </summary>
        private System.Nullable<decimal> _Importe_irpf;

        private System.Nullable<decimal> _Importe_ret_despues_imp;

        private System.Nullable<decimal> _Importe_base;

        private System.Nullable<decimal> _Importe_iva;

        private string _Fk_serie_pago_cuenta;

        private System.Nullable<long> _Fk_numero_pago_cuenta;

        private System.Nullable<short> _Fk_codigo_iva;

        private System.Nullable<System.DateTime> _Fecha_scredit;

        private System.Nullable<System.DateTime> _Pago_cuenta_fecha;

        private string _Pago_cuenta_texto;

        /// <summary>
        /// The only nullable bool, so it has three states. A test like == true treats null the same
        /// as false.
        /// </summary>
        private System.Nullable<bool> _LiqTieneIrpf;

        /// <summary>
        /// _IsChecked, _IsConciliado, _AnularRestante and _IsAñadido are plain bools, all false on
        /// a new instance.
        /// </summary>
        private bool _IsChecked;

        private bool _IsConciliado;

        private System.Nullable<int> _Apuntador;

        private System.Nullable<short> _Aux_num_grupo;

        /// <summary>
        /// The only non-nullable decimal. It reads 0 until set, so an unset value cannot be told
        /// apart from a real zero.
        /// </summary>
        private decimal _Aux_importe_cobrar_pagar;

        private bool _AnularRestante;

        /// <summary>
        /// The identifier contains ñ, which C# accepts, and nameof below yields the same spelling
        /// as the property name.
        /// </summary>
        private bool _IsAñadido;

        /// <summary>
        /// Last backing field. Each field above has one matching property below, in the same order.
        /// </summary>
        private string _Aux_contrapartida_original;
        /// <summary>
        /// The getter returns the field directly. The setter never assigns the field itself but
        /// hands it by reference to DtoBase.SetField, so replacing that call with a plain
        /// assignment would skip whatever SetField does on a change.
        /// </summary>
        public System.Guid id
        {
            get
            {
                return this._id;
            }
            set
            {
                // nameof(id) yields exactly "id" in lower case, matching the property name rather
                // than the _id field. A rename updates it at compile time.
                this.SetField(ref this._id, value, nameof(id));
            }
        }

        public System.Nullable<int> Grupo_vencimientos
        {
            get
            {
                return this._Grupo_vencimientos;
            }
            set
            {
                this.SetField(ref this._Grupo_vencimientos, value, nameof(Grupo_vencimientos));
            }
        }

        /// <summary>
        /// Nullable decimal property. Assigning null goes through SetField like any other value.
        /// </summary>
        public System.Nullable<decimal> cobro_pago
        {
            get
            {
                return this._cobro_pago;
            }
            set
            {
                this.SetField(ref this._cobro_pago, value, nameof(cobro_pago));
            }
        }

        /// <summary>
        /// Assigning false to a new instance passes the value the field already holds. Whether that
        /// counts as a change is decided inside SetField, not here.
        /// </summary>
        public bool Cerrado
        {
            get
            {
                return this._Cerrado;
            }
            set
            {
                this.SetField(ref this._Cerrado, value, nameof(Cerrado));
            }
        }

        public string SerieTipoDoc
        {
            get
            {
                return this._SerieTipoDoc;
            }
            set
            {
                this.SetField(ref this._SerieTipoDoc, value, nameof(SerieTipoDoc));
            }
        }

        /// <summary>
        /// Lower-case name beside SerieTipoDoc. They are separate fields, and setting one leaves
        /// the other unchanged.
        /// </summary>
        public string serie_documento
        {
            get
            {
                return this._serie_documento;
            }
            set
            {
                this.SetField(ref this._serie_documento, value, nameof(serie_documento));
            }
        }

        public string Concepto
        {
            get
            {
                return this._Concepto;
            }
            set
            {
                this.SetField(ref this._Concepto, value, nameof(Concepto));
            }
        }

        /// <summary>
        /// Nullable long document number. Callers that format it must handle null.
        /// </summary>
        public System.Nullable<long> numero_documento
        {
            get
            {
                return this._numero_documento;
            }
            set
            {
                this.SetField(ref this._numero_documento, value, nameof(numero_documento));
            }
        }

        public System.Nullable<System.DateTime> fecha_documento
        {
            get
            {
                return this._fecha_documento;
            }
            set
            {
                this.SetField(ref this._fecha_documento, value, nameof(fecha_documento));
            }
        }

        /// <summary>
        /// Kept apart from fecha_documento. No ordering between the two dates is checked here.
        /// </summary>
        public System.Nullable<System.DateTime> fecha_vencimiento
        {
            get
            {
                return this._fecha_vencimiento;
            }
            set
            {
                this.SetField(ref this._fecha_vencimiento, value, nameof(fecha_vencimiento));
            }
        }

        /// <summary>
        /// The fk_ and desc_ properties are separate fields, so setting fk_persona does not update
        /// desc_persona, or the reverse.
        /// </summary>
        public string fk_persona
        {
            get
            {
                return this._fk_persona;
            }
            set
            {
                this.SetField(ref this._fk_persona, value, nameof(fk_persona));
            }
        }

        public System.Nullable<decimal> importe_cobrado
        {
            get
            {
                return this._importe_cobrado;
            }
            set
            {
                this.SetField(ref this._importe_cobrado, value, nameof(importe_cobrado));
            }
        }

        /// <summary>
        /// Independent of importe_cobrado. Any pending balance has to be worked out by the caller
        /// from both values.
        /// </summary>
        public System.Nullable<decimal> importe_vencimiento
        {
            get
            {
                return this._importe_vencimiento;
            }
            set
            {
                this.SetField(ref this._importe_vencimiento, value, nameof(importe_vencimiento));
            }
        }

        public System.Nullable<short> fk_divisa
        {
            get
            {
                return this._fk_divisa;
            }
            set
            {
                this.SetField(ref this._fk_divisa, value, nameof(fk_divisa));
            }
        }

        public System.Nullable<int> fk_forma_pago
        {
            get
            {
                return this._fk_forma_pago;
            }
            set
            {
                this.SetField(ref this._fk_forma_pago, value, nameof(fk_forma_pago));
            }
        }

        /// <summary>
        /// Nullable Guid property, unlike id, so null is a legal value here.
        /// </summary>
        public System.Nullable<System.Guid> fk_pago
        {
            get
            {
                return this._fk_pago;
            }
            set
            {
                this.SetField(ref this._fk_pago, value, nameof(fk_pago));
            }
        }

        public string observaciones
        {
            get
            {
                return this._observaciones;
            }
            set
            {
                this.SetField(ref this._observaciones, value, nameof(observaciones));
            }
        }

        public System.Nullable<short> Fk_tipo_documentacion
        {
            get
            {
                return this._Fk_tipo_documentacion;
            }
            set
            {
                this.SetField(ref this._Fk_tipo_documentacion, value, nameof(Fk_tipo_documentacion));
            }
        }

        /// <summary>
        /// String property with no length or content check in this class.
        /// </summary>
        public string desc_cobro_pago
        {
            get
            {
                return this._desc_cobro_pago;
            }
            set
            {
                this.SetField(ref this._desc_cobro_pago, value, nameof(desc_cobro_pago));
            }
        }

        public System.Nullable<long> Fk_sepa_cabecera
        {
            get
            {
                return this._Fk_sepa_cabecera;
            }
            set
            {
                this.SetField(ref this._Fk_sepa_cabecera, value, nameof(Fk_sepa_cabecera));
            }
        }

        public string desc_persona
        {
            get
            {
                return this._desc_persona;
            }
            set
            {
                this.SetField(ref this._desc_persona, value, nameof(desc_persona));
            }
        }

        public string desc_divisa
        {
            get
            {
                return this._desc_divisa;
            }
            set
            {
                this.SetField(ref this._desc_divisa, value, nameof(desc_divisa));
            }
        }

        public string desc_forma_pago
        {
            get
            {
                return this._desc_forma_pago;
            }
            set
            {
                this.SetField(ref this._desc_forma_pago, value, nameof(desc_forma_pago));
            }
        }

        /// <summary>
        /// The account-related string properties from here down to Cuenta_empresa_Iban are stored
        /// as given, with no format check.
        /// </summary>
        public string Fk_cuenta_banco_empresa
        {
            get
            {
                return this._Fk_cuenta_banco_empresa;
            }
            set
            {
                this.SetField(ref this._Fk_cuenta_banco_empresa, value, nameof(Fk_cuenta_banco_empresa));
            }
        }

        public string Fk_cuenta_contable
        {
            get
            {
                return this._Fk_cuenta_contable;
            }
            set
            {
                this.SetField(ref this._Fk_cuenta_contable, value, nameof(Fk_cuenta_contable));
            }
        }

        public string Fk_cc_cliente
        {
            get
            {
                return this._Fk_cc_cliente;
            }
            set
            {
                this.SetField(ref this._Fk_cc_cliente, value, nameof(Fk_cc_cliente));
            }
        }

        public string Fk_cc_contrapartida
        {
            get
            {
                return this._Fk_cc_contrapartida;
            }
            set
            {
                this.SetField(ref this._Fk_cc_contrapartida, value, nameof(Fk_cc_contrapartida));
            }
        }

        public string Cuenta_empresa_Iban
        {
            get
            {
                return this._Cuenta_empresa_Iban;
            }
            set
            {
                this.SetField(ref this._Cuenta_empresa_Iban, value, nameof(Cuenta_empresa_Iban));
            }
        }

        public System.Nullable<System.DateTime> Fecha_integracion_contable
        {
            get
            {
                return this._Fecha_integracion_contable;
            }
            set
            {
                this.SetField(ref this._Fecha_integracion_contable, value, nameof(Fecha_integracion_contable));
            }
        }

        /// <summary>
        /// Nullable int. Null and 0 remain different states for the caller.
        /// </summary>
        public System.Nullable<int> Numero_asiento
        {
            get
            {
                return this._Numero_asiento;
            }
            set
            {
                this.SetField(ref this._Numero_asiento, value, nameof(Numero_asiento));
            }
        }

        public string Fk_cuenta_contable_gastos
        {
            get
            {
                return this._Fk_cuenta_contable_gastos;
            }
            set
            {
                this.SetField(ref this._Fk_cuenta_contable_gastos, value, nameof(Fk_cuenta_contable_gastos));
            }
        }

        public System.Nullable<decimal> Importe_gastos
        {
            get
            {
                return this._Importe_gastos;
            }
            set
            {
                this.SetField(ref this._Importe_gastos, value, nameof(Importe_gastos));
            }
        }

        /// <summary>
        /// Plain bool property, so it always holds true or false.
        /// </summary>
        public bool No_contabilizar
        {
            get
            {
                return this._No_contabilizar;
            }
            set
            {
                this.SetField(ref this._No_contabilizar, value, nameof(No_contabilizar));
            }
        }

        /// <summary>
        /// Nullable long property, a wider type than Numero_asiento above.
        /// </summary>
        public System.Nullable<long> Fk_cuenta_cliente
        {
            get
            {
                return this._Fk_cuenta_cliente;
            }
            set
            {
                this.SetField(ref this._Fk_cuenta_cliente, value, nameof(Fk_cuenta_cliente));
            }
        }

        public System.Nullable<System.DateTime> Fecha_cobro_pago
        {
            get
            {
                return this._Fecha_cobro_pago;
            }
            set
            {
                this.SetField(ref this._Fecha_cobro_pago, value, nameof(Fecha_cobro_pago));
            }
        }

        public string Entidad_persona
        {
            get
            {
                return this._Entidad_persona;
            }
            set
            {
                this.SetField(ref this._Entidad_persona, value, nameof(Entidad_persona));
            }
        }

        public string Oficina_persona
        {
            get
            {
                return this._Oficina_persona;
            }
            set
            {
                this.SetField(ref this._Oficina_persona, value, nameof(Oficina_persona));
            }
        }

        public string Dc_persona
        {
            get
            {
                return this._Dc_persona;
            }
            set
            {
                this.SetField(ref this._Dc_persona, value, nameof(Dc_persona));
            }
        }

        public string Cuenta_persona
        {
            get
            {
                return this._Cuenta_persona;
            }
            set
            {
                this.SetField(ref this._Cuenta_persona, value, nameof(Cuenta_persona));
            }
        }

        /// <summary>
        /// IBAN, SWIFT and the other bank fields are plain strings, with no validation or
        /// normalisation in this class.
        /// </summary>
        public string Iban_persona
        {
            get
            {
                return this._Iban_persona;
            }
            set
            {
                this.SetField(ref this._Iban_persona, value, nameof(Iban_persona));
            }
        }

        public string Swift_persona
        {
            get
            {
                return this._Swift_persona;
            }
            set
            {
                this.SetField(ref this._Swift_persona, value, nameof(Swift_persona));
            }
        }

        public string Sepa_serie
        {
            get
            {
                return this._Sepa_serie;
            }
            set
            {
                this.SetField(ref this._Sepa_serie, value, nameof(Sepa_serie));
            }
        }

        /// <summary>
        /// Nullable long that pairs by name with Sepa_serie. Each is set on its own, and nothing
        /// keeps them consistent.
        /// </summary>
        public System.Nullable<long> Sepa_numero
        {
            get
            {
                return this._Sepa_numero;
            }
            set
            {
                this.SetField(ref this._Sepa_numero, value, nameof(Sepa_numero));
            }
        }

        public System.Nullable<long> Num_registro_caja
        {
            get
            {
                return this._Num_registro_caja;
            }
            set
            {
                this.SetField(ref this._Num_registro_caja, value, nameof(Num_registro_caja));
            }
        }

        public string Su_ref
        {
            get
            {
                return this._Su_ref;
            }
            set
            {
                this.SetField(ref this._Su_ref, value, nameof(Su_ref));
            }
        }

        public string Serie_fac_proveedor
        {
            get
            {
                return this._Serie_fac_proveedor;
            }
            set
            {
                this.SetField(ref this._Serie_fac_proveedor, value, nameof(Serie_fac_proveedor));
            }
        }

        /// <summary>
        /// Nullable long beside the string Serie_fac_proveedor. The class keeps no rule linking the
        /// two.
        /// </summary>
        public System.Nullable<long> Numero_fac_proveedor
        {
            get
            {
                return this._Numero_fac_proveedor;
            }
            set
            {
                this.SetField(ref this._Numero_fac_proveedor, value, nameof(Numero_fac_proveedor));
            }
        }

        public string Representante1
        {
            get
            {
                return this._Representante1;
            }
            set
            {
                this.SetField(ref this._Representante1, value, nameof(Representante1));
            }
        }

        /// <summary>
        /// Nullable amount. The class does not compute it from Importe_base or any other field.
        /// </summary>
        public System.Nullable<decimal> Importe_irpf
        {
            get
            {
                return this._Importe_irpf;
            }
            set
            {
                this.SetField(ref this._Importe_irpf, value, nameof(Importe_irpf));
            }
        }

        public System.Nullable<decimal> Importe_ret_despues_imp
        {
            get
            {
                return this._Importe_ret_despues_imp;
            }
            set
            {
                this.SetField(ref this._Importe_ret_despues_imp, value, nameof(Importe_ret_despues_imp));
            }
        }

        public System.Nullable<decimal> Importe_base
        {
            get
            {
                return this._Importe_base;
            }
            set
            {
                this.SetField(ref this._Importe_base, value, nameof(Importe_base));
            }
        }

        /// <summary>
        /// Independent of Importe_base. A null here does not imply a zero base, or the reverse.
        /// </summary>
        public System.Nullable<decimal> Importe_iva
        {
            get
            {
                return this._Importe_iva;
            }
            set
            {
                this.SetField(ref this._Importe_iva, value, nameof(Importe_iva));
            }
        }

        public string Fk_serie_pago_cuenta
        {
            get
            {
                return this._Fk_serie_pago_cuenta;
            }
            set
            {
                this.SetField(ref this._Fk_serie_pago_cuenta, value, nameof(Fk_serie_pago_cuenta));
            }
        }

        public System.Nullable<long> Fk_numero_pago_cuenta
        {
            get
            {
                return this._Fk_numero_pago_cuenta;
            }
            set
            {
                this.SetField(ref this._Fk_numero_pago_cuenta, value, nameof(Fk_numero_pago_cuenta));
            }
        }

        /// <summary>
        /// Nullable short. Assigning a value outside short's range is a compile-time or cast issue
        /// on the caller's side.
        /// </summary>
        public System.Nullable<short> Fk_codigo_iva
        {
            get
            {
                return this._Fk_codigo_iva;
            }
            set
            {
                this.SetField(ref this._Fk_codigo_iva, value, nameof(Fk_codigo_iva));
            }
        }

        public System.Nullable<System.DateTime> Fecha_scredit
        {
            get
            {
                return this._Fecha_scredit;
            }
            set
            {
                this.SetField(ref this._Fecha_scredit, value, nameof(Fecha_scredit));
            }
        }

        public System.Nullable<System.DateTime> Pago_cuenta_fecha
        {
            get
            {
                return this._Pago_cuenta_fecha;
            }
            set
            {
                this.SetField(ref this._Pago_cuenta_fecha, value, nameof(Pago_cuenta_fecha));
            }
        }

        public string Pago_cuenta_texto
        {
            get
            {
                return this._Pago_cuenta_texto;
            }
            set
            {
                this.SetField(ref this._Pago_cuenta_texto, value, nameof(Pago_cuenta_texto));
            }
        }

        /// <summary>
        /// Nullable bool property. Callers decide how null is read.
        /// </summary>
        public System.Nullable<bool> LiqTieneIrpf
        {
            get
            {
                return this._LiqTieneIrpf;
            }
            set
            {
                this.SetField(ref this._LiqTieneIrpf, value, nameof(LiqTieneIrpf));
            }
        }

        /// <summary>
        /// Plain bool property, false on every new instance.
        /// </summary>
        public bool IsChecked
        {
            get
            {
                return this._IsChecked;
            }
            set
            {
                this.SetField(ref this._IsChecked, value, nameof(IsChecked));
            }
        }

        public bool IsConciliado
        {
            get
            {
                return this._IsConciliado;
            }
            set
            {
                this.SetField(ref this._IsConciliado, value, nameof(IsConciliado));
            }
        }

        public System.Nullable<int> Apuntador
        {
            get
            {
                return this._Apuntador;
            }
            set
            {
                this.SetField(ref this._Apuntador, value, nameof(Apuntador));
            }
        }

        public System.Nullable<short> Aux_num_grupo
        {
            get
            {
                return this._Aux_num_grupo;
            }
            set
            {
                this.SetField(ref this._Aux_num_grupo, value, nameof(Aux_num_grupo));
            }
        }

        /// <summary>
        /// Non-nullable decimal property, so assigning null is not possible and 0 is its starting
        /// value.
        /// </summary>
        public decimal Aux_importe_cobrar_pagar
        {
            get
            {
                return this._Aux_importe_cobrar_pagar;
            }
            set
            {
                this.SetField(ref this._Aux_importe_cobrar_pagar, value, nameof(Aux_importe_cobrar_pagar));
            }
        }

        public bool AnularRestante
        {
            get
            {
                return this._AnularRestante;
            }
            set
            {
                this.SetField(ref this._AnularRestante, value, nameof(AnularRestante));
            }
        }

        /// <summary>
        /// The property name with ñ is also the string nameof sends to SetField.
        /// </summary>
        public bool IsAñadido
        {
            get
            {
                return this._IsAñadido;
            }
            set
            {
                this.SetField(ref this._IsAñadido, value, nameof(IsAñadido));
            }
        }

        /// <summary>
        /// Last property. Like the others, it does nothing but read the field and write it through
        /// SetField.
        /// </summary>
        public string Aux_contrapartida_original
        {
            get
            {
                return this._Aux_contrapartida_original;
            }
            set
            {
                this.SetField(ref this._Aux_contrapartida_original, value, nameof(Aux_contrapartida_original));
            }
        }
    }
}
