/*
 * Holds one line's quantities, prices and tax amounts as a self-tracking entity that is linked to
 * five related entities through key fields and navigation references. Scalar setters skip
 * unchanged values, raise property-change notifications, mark the line Modified and clear
 * PuedeCerrar. Key setters also drop a loaded related entity whose key no longer matches.
 * Navigation setters run a fixup that moves the line between the related entities'
 * Pagos_cuenta_lineas collections, copies their keys and records original values.
 * ActualizaImportes recomputes the derived amounts in a fixed order, and a deserialization flag
 * suspends fixups while the serializer fills in members.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.Entity;
using System.Linq;
using System.Runtime.Serialization;
using Mapster;
using System.Xml.Serialization;
using DraveFen;
using BelteFen;

namespace CalreNix
{
    /// <summary>
    /// IsReference=true makes the data contract serializer keep object identity, so the line and
    /// the related entities that hold it in their collections serialize as one cyclic graph without
    /// duplicates. The KnownType list names the five related types reachable through the navigation
    /// properties.
    /// </summary>
    [global::System.Serializable()]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [KnownType(typeof(Pagos_cuenta))]
    [KnownType(typeof(Facturas_venta))]
    [KnownType(typeof(Liquidacione))]
    [KnownType(typeof(Iva))]
    [KnownType(typeof(Articulo))]
    public class Pagos_cuenta_lineas : IObjectWithChangeTracker, INotifyPropertyChanged
    {
        #region Primitive Properties
    
        private global::System.Guid _id;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Guid Id
        {
            get { return _id; }
            set
            {
                // Assigning the current value is a no-op: no key check, no notification and no
                // change to PuedeCerrar.
                if (_id != value)
                {
                    // Id may change only while change tracking is off or while the line is in the
                    // Added state. Otherwise the setter throws. Unlike the key fields below, no
                    // original value is recorded for Id.
                    if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
                    {
                        throw new InvalidOperationException("The property 'Id' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
                    }
                    _id = value;
                    OnPropertyChanged("Id");
                }
            }
        }
        /// <summary>
        /// Starts true and is set to false by every OnPropertyChanged call. Nothing in this class
        /// sets it back to true. It has no DataMember attribute, so the data contract serializer
        /// leaves it out, and its setter raises no notification.
        /// </summary>
        private bool _PuedeCerrar = true;
        public bool PuedeCerrar
        {
            get { return _PuedeCerrar; }
            set {_PuedeCerrar = value;}
        }
        
        private Nullable<long> _fk_pago;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<long> Fk_pago
        {
            get { return _fk_pago; }
            set
            {
                if (_fk_pago != value)
                {
                    // The old key goes to the tracker's RecordOriginalValue before the field is
                    // overwritten.
                    ChangeTracker.RecordOriginalValue("Fk_pago", _fk_pago);
                    // Skipped while deserializing, because the serializer may set the key before
                    // or after the reference and the pair is not yet consistent.
                    if (!IsDeserializing)
                    {
                        // Clearing through the Pagos_cuenta setter runs FixupPagos_cuenta with
                        // skipKeys false, which re-enters this setter with null. For example, with
                        // the field at 3 and value 5, the field passes through null and then ends
                        // at 5.
                        if (this.Pagos_cuenta != null && this.Pagos_cuenta.Id != value)
                        {
                            this.Pagos_cuenta = null;
                        }
                    }
                    _fk_pago = value;
                    OnPropertyChanged("Fk_pago");
                }
            }
        }
        
        private Nullable<long> _fk_liquidacion;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<long> Fk_liquidacion
        {
            get { return _fk_liquidacion; }
            set
            {
                if (_fk_liquidacion != value)
                {
                    ChangeTracker.RecordOriginalValue("Fk_liquidacion", _fk_liquidacion);
                    if (!IsDeserializing)
                    {
                        // Same detach rule as Fk_pago, keyed on Liquidacione.Id.
                        if (this.Liquidacione != null && this.Liquidacione.Id != value)
                        {
                            this.Liquidacione = null;
                        }
                    }
                    _fk_liquidacion = value;
                    OnPropertyChanged("Fk_liquidacion");
                }
            }
        }
        
        private Nullable<byte> _tipo_linea;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<byte> Tipo_linea
        {
            get { return _tipo_linea; }
            set
            {
                // Plain value with no related entity and no original-value record: it only
                // notifies. The other scalar setters without a RecordOriginalValue call behave the
                // same way.
                if (_tipo_linea != value)
                {
                    _tipo_linea = value;
                    OnPropertyChanged("Tipo_linea");
                }
            }
        }
        
        /// <summary>
        /// First half of the two-field key that identifies the Facturas_venta, together with
        /// Fk_numero_fac_venta.
        /// </summary>
        private string _fk_serie_fac_venta;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Fk_serie_fac_venta
        {
            get { return _fk_serie_fac_venta; }
            set
            {
                if (_fk_serie_fac_venta != value)
                {
                    ChangeTracker.RecordOriginalValue("Fk_serie_fac_venta", _fk_serie_fac_venta);
                    if (!IsDeserializing)
                    {
                        // The field is cleared directly, and fixup runs with skipKeys true instead
                        // of going through the Facturas_venta setter. A null-key fixup would wipe
                        // both key fields, including the one not being changed. The invoice is
                        // dropped from its collection, and only this half of the key is rewritten
                        // below.
                        if (this.Facturas_venta != null && this.Facturas_venta.Serie != value)
                        {
                            var previousValue = this._facturas_venta;
                            this._facturas_venta = null;
                            FixupFacturas_venta(previousValue, skipKeys: true);
                            OnNavigationPropertyChanged("Facturas_venta");
                        }
                    }
                    _fk_serie_fac_venta = value;
                    OnPropertyChanged("Fk_serie_fac_venta");
                }
            }
        }
        
        private Nullable<long> _fk_numero_fac_venta;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<long> Fk_numero_fac_venta
        {
            get { return _fk_numero_fac_venta; }
            set
            {
                if (_fk_numero_fac_venta != value)
                {
                    ChangeTracker.RecordOriginalValue("Fk_numero_fac_venta", _fk_numero_fac_venta);
                    if (!IsDeserializing)
                    {
                        // Example: with key ("A", 7) and the invoice loaded, setting this to 8
                        // detaches the invoice, keeps "A" through skipKeys, and leaves the key at
                        // ("A", 8).
                        if (this.Facturas_venta != null && this.Facturas_venta.Numero != value)
                        {
                            var previousValue = this._facturas_venta;
                            this._facturas_venta = null;
                            FixupFacturas_venta(previousValue, skipKeys: true);
                            OnNavigationPropertyChanged("Facturas_venta");
                        }
                    }
                    _fk_numero_fac_venta = value;
                    OnPropertyChanged("Fk_numero_fac_venta");
                }
            }
        }
        
        /// <summary>
        /// Written by ActualizaImportes as Precio × Cantidad_bruta rounded to 2 decimals.
        /// </summary>
        private Nullable<decimal> _importe_base;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<decimal> Importe_base
        {
            get { return _importe_base; }
            set
            {
                if (_importe_base != value)
                {
                    _importe_base = value;
                    OnPropertyChanged("Importe_base");
                }
            }
        }
        
        /// <summary>
        /// Written by ActualizaImportes from Importe_base_irpf and the Valor_irpf percentage.
        /// </summary>
        private Nullable<decimal> _importe_irpf;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<decimal> Importe_irpf
        {
            get { return _importe_irpf; }
            set
            {
                if (_importe_irpf != value)
                {
                    _importe_irpf = value;
                    OnPropertyChanged("Importe_irpf");
                }
            }
        }
        
        private Nullable<decimal> _valor_irpf;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<decimal> Valor_irpf
        {
            get { return _valor_irpf; }
            set
            {
                if (_valor_irpf != value)
                {
                    _valor_irpf = value;
                    OnPropertyChanged("Valor_irpf");
                }
            }
        }
        
        /// <summary>
        /// Written by ActualizaImportes as base plus VAT minus the two withholdings.
        /// </summary>
        private Nullable<decimal> _importe_total;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<decimal> Importe_total
        {
            get { return _importe_total; }
            set
            {
                if (_importe_total != value)
                {
                    _importe_total = value;
                    OnPropertyChanged("Importe_total");
                }
            }
        }
        
        /// <summary>
        /// Guid reference with no navigation property and no original-value record in this class.
        /// </summary>
        private Nullable<global::System.Guid> _fk_vencimiento;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Guid> Fk_vencimiento
        {
            get { return _fk_vencimiento; }
            set
            {
                if (_fk_vencimiento != value)
                {
                    _fk_vencimiento = value;
                    OnPropertyChanged("Fk_vencimiento");
                }
            }
        }
        
        /// <summary>
        /// Written by ActualizaImportes from Importe_base and the Valor_iva percentage.
        /// </summary>
        private Nullable<decimal> _importe_iva;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<decimal> Importe_iva
        {
            get { return _importe_iva; }
            set
            {
                if (_importe_iva != value)
                {
                    _importe_iva = value;
                    OnPropertyChanged("Importe_iva");
                }
            }
        }
        
        /// <summary>
        /// Set by ActualizaImportes to either the base alone or the base plus VAT, depending on
        /// Aplicacion_irpf.
        /// </summary>
        private Nullable<decimal> _importe_base_irpf;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<decimal> Importe_base_irpf
        {
            get { return _importe_base_irpf; }
            set
            {
                if (_importe_base_irpf != value)
                {
                    _importe_base_irpf = value;
                    OnPropertyChanged("Importe_base_irpf");
                }
            }
        }
        
        /// <summary>
        /// Read by ActualizaImportes and subtracted from Importe_total, but never written there.
        /// </summary>
        private Nullable<decimal> _importe_ret_despues_imp;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<decimal> Importe_ret_despues_imp
        {
            get { return _importe_ret_despues_imp; }
            set
            {
                if (_importe_ret_despues_imp != value)
                {
                    _importe_ret_despues_imp = value;
                    OnPropertyChanged("Importe_ret_despues_imp");
                }
            }
        }
        
        private string _serieTipoDoc;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string SerieTipoDoc
        {
            get { return _serieTipoDoc; }
            set
            {
                if (_serieTipoDoc != value)
                {
                    _serieTipoDoc = value;
                    OnPropertyChanged("SerieTipoDoc");
                }
            }
        }
        
        private string _serie_documento;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Serie_documento
        {
            get { return _serie_documento; }
            set
            {
                if (_serie_documento != value)
                {
                    _serie_documento = value;
                    OnPropertyChanged("Serie_documento");
                }
            }
        }
        
        private Nullable<long> _numero_documento;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<long> Numero_documento
        {
            get { return _numero_documento; }
            set
            {
                if (_numero_documento != value)
                {
                    _numero_documento = value;
                    OnPropertyChanged("Numero_documento");
                }
            }
        }
        
        /// <summary>
        /// Same detach pattern as Fk_pago, matched against Iva.Codigo.
        /// </summary>
        private Nullable<short> _fk_codigo_iva;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<short> Fk_codigo_iva
        {
            get { return _fk_codigo_iva; }
            set
            {
                if (_fk_codigo_iva != value)
                {
                    ChangeTracker.RecordOriginalValue("Fk_codigo_iva", _fk_codigo_iva);
                    if (!IsDeserializing)
                    {
                        if (this.Iva != null && this.Iva.Codigo != value)
                        {
                            this.Iva = null;
                        }
                    }
                    _fk_codigo_iva = value;
                    OnPropertyChanged("Fk_codigo_iva");
                }
            }
        }
        
        /// <summary>
        /// Percentage: ActualizaImportes divides it by 100, so 21 means 21%.
        /// </summary>
        private Nullable<decimal> _valor_iva;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<decimal> Valor_iva
        {
            get { return _valor_iva; }
            set
            {
                if (_valor_iva != value)
                {
                    _valor_iva = value;
                    OnPropertyChanged("Valor_iva");
                }
            }
        }
        
        /// <summary>
        /// ActualizaImportes compares it with IrpfTipoAplicacionEnum.AplicarSolo to choose the
        /// withholding base.
        /// </summary>
        private Nullable<byte> _aplicacion_irpf;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<byte> Aplicacion_irpf
        {
            get { return _aplicacion_irpf; }
            set
            {
                if (_aplicacion_irpf != value)
                {
                    _aplicacion_irpf = value;
                    OnPropertyChanged("Aplicacion_irpf");
                }
            }
        }
        
        /// <summary>
        /// Not touched by ActualizaImportes.
        /// </summary>
        private Nullable<decimal> _importe_impuestos_incluidos;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<decimal> Importe_impuestos_incluidos
        {
            get { return _importe_impuestos_incluidos; }
            set
            {
                if (_importe_impuestos_incluidos != value)
                {
                    _importe_impuestos_incluidos = value;
                    OnPropertyChanged("Importe_impuestos_incluidos");
                }
            }
        }
        
        private Nullable<short> _linea_documento;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<short> Linea_documento
        {
            get { return _linea_documento; }
            set
            {
                if (_linea_documento != value)
                {
                    _linea_documento = value;
                    OnPropertyChanged("Linea_documento");
                }
            }
        }
        
        /// <summary>
        /// Not touched by ActualizaImportes.
        /// </summary>
        private Nullable<decimal> _importe_restar_liq;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<decimal> Importe_restar_liq
        {
            get { return _importe_restar_liq; }
            set
            {
                if (_importe_restar_liq != value)
                {
                    _importe_restar_liq = value;
                    OnPropertyChanged("Importe_restar_liq");
                }
            }
        }
        
        /// <summary>
        /// Quantity that ActualizaImportes multiplies by Precio for the base and by
        /// Rendimiento_medio for the net quantity.
        /// </summary>
        private Nullable<decimal> _cantidad_bruta;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<decimal> Cantidad_bruta
        {
            get { return _cantidad_bruta; }
            set
            {
                if (_cantidad_bruta != value)
                {
                    _cantidad_bruta = value;
                    OnPropertyChanged("Cantidad_bruta");
                }
            }
        }
        
        /// <summary>
        /// Derived by ActualizaImportes as Cantidad_bruta × Rendimiento_medio / 100.
        /// </summary>
        private Nullable<decimal> _cantidad_neta;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<decimal> Cantidad_neta
        {
            get { return _cantidad_neta; }
            set
            {
                if (_cantidad_neta != value)
                {
                    _cantidad_neta = value;
                    OnPropertyChanged("Cantidad_neta");
                }
            }
        }
        
        private Nullable<decimal> _precio;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<decimal> Precio
        {
            get { return _precio; }
            set
            {
                if (_precio != value)
                {
                    _precio = value;
                    OnPropertyChanged("Precio");
                }
            }
        }
        
        /// <summary>
        /// Percentage: 80 turns a gross quantity of 1000 into a net quantity of 800.
        /// </summary>
        private Nullable<decimal> _rendimiento_medio;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<decimal> Rendimiento_medio
        {
            get { return _rendimiento_medio; }
            set
            {
                if (_rendimiento_medio != value)
                {
                    _rendimiento_medio = value;
                    OnPropertyChanged("Rendimiento_medio");
                }
            }
        }
        
        /// <summary>
        /// String key compared with Articulo.Codigo by value through the string != operator. A
        /// loaded Articulo is dropped when the codes differ.
        /// </summary>
        private string _fk_articulo;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Fk_articulo
        {
            get { return _fk_articulo; }
            set
            {
                if (_fk_articulo != value)
                {
                    ChangeTracker.RecordOriginalValue("Fk_articulo", _fk_articulo);
                    if (!IsDeserializing)
                    {
                        if (this.Articulo != null && this.Articulo.Codigo != value)
                        {
                            this.Articulo = null;
                        }
                    }
                    _fk_articulo = value;
                    OnPropertyChanged("Fk_articulo");
                }
            }
        }
        
        /// <summary>
        /// Not read or written by ActualizaImportes.
        /// </summary>
        private Nullable<decimal> _precio_original;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<decimal> Precio_original
        {
            get { return _precio_original; }
            set
            {
                if (_precio_original != value)
                {
                    _precio_original = value;
                    OnPropertyChanged("Precio_original");
                }
            }
        }
        
        /// <summary>
        /// Written by ActualizaImportes only when Cantidad_neta is non-zero. Otherwise it keeps its
        /// previous value.
        /// </summary>
        private Nullable<decimal> _precio_neto;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<decimal> Precio_neto
        {
            get { return _precio_neto; }
            set
            {
                if (_precio_neto != value)
                {
                    _precio_neto = value;
                    OnPropertyChanged("Precio_neto");
                }
            }
        }
        
        private Nullable<short> _linea;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<short> Linea
        {
            get { return _linea; }
            set
            {
                if (_linea != value)
                {
                    _linea = value;
                    OnPropertyChanged("Linea");
                }
            }
        }

        /// <summary>
        /// Computed on each read and not serialized. The cast unwraps Tipo_linea, so it must hold a
        /// value. Any value outside the two cases gives an empty string.
        /// </summary>
        public string DescTipoLinea
        {
            get
            {
                switch ((Globales.TipoLineaPagoCuentaEnum)Tipo_linea)
                {
                    case Globales.TipoLineaPagoCuentaEnum.Liquidacion:
                        return "Liquidación";
                    case Globales.TipoLineaPagoCuentaEnum.FacturaVenta:
                        return "Factura venta";
                    default: return "";
                }
            }
        }

        /// <summary>
        /// Maps the currency entity to DivisasDto with Mapster, using the MC_News configuration,
        /// and delegates to the DTO overload.
        /// </summary>
        public void ActualizaImportes(Divisa divisaEntidad)
        {
            ActualizaImportes(divisaEntidad.Adapt<DivisasDto>(Aplicacion.MapsterConfigClass.MC_News));
        }

        /// <summary>
        /// Order matters here. VAT needs the base, the withholding base needs the VAT, the
        /// withholding needs its base, and the total needs all three. Each result goes through its
        /// property setter, so every changed amount notifies, marks the line Modified and clears
        /// PuedeCerrar.
        /// </summary>
        public void ActualizaImportes(DivisasDto divisaEntidad)
        {
            // Converts the percentage fields Rendimiento_medio, Valor_iva and Valor_irpf into
            // fractions.
            int multiplicador = 100;

            // With no currency, a default DTO is used. Of its values, only Decimales_importes (2)
            // is read below.
            if (divisaEntidad == null)
            {
                divisaEntidad = new DivisasDto()
                {
                    Decimales_precio = 6,
                    Decimales_importes = 2,
                    Decimales_total_doc = 2,
                    Decimales_pvp = 2
                };
            }

            // Nullable arithmetic gives null if either operand is null, before ToDecimal. Example:
            // 1000 × 80 / 100 = 800.
            Cantidad_neta = Globales.Extensores.ToDecimal(Cantidad_bruta * Rendimiento_medio / multiplicador);
            // Rounds to a fixed 2 decimals rather than the currency's Decimales_importes.
            // Math.Round without a mode rounds midpoints to even. Example: 0.4567 × 1000 = 456.70.
            Importe_base = Math.Round(Globales.Extensores.ToDecimal(Precio * Cantidad_bruta), 2);

            // Guards against division by zero. Example: 456.70 / 800 = 0.570875, kept at 6
            // decimals.
            if (Globales.Extensores.ToDecimal(Cantidad_neta) != 0)
                Precio_neto = CoopFunciones.Redondear(RedondeoEnum.RedondeoNormal, ((Globales.Extensores.ToDecimal(Importe_base) / Globales.Extensores.ToDecimal(Cantidad_neta))), 6);

            // Rounded to the currency's Decimales_importes. Example: 456.70 × 21 / 100 = 95.907,
            // which becomes 95.91 at two places. A null base or rate gives a null product.
            Importe_iva = Globales.Extensores.Round((Importe_base * Valor_iva / multiplicador), Globales.Extensores.ToInt(divisaEntidad.Decimales_importes));
            
            // AplicarSolo takes the withholding on the base alone. Any other value, including
            // null, uses base plus VAT. Example: 456.70 versus 456.70 + 95.91 = 552.61.
            if (Aplicacion_irpf == (byte)IrpfTipoAplicacionEnum.AplicarSolo)
            {
                Importe_base_irpf = Importe_base;
            }
            else
            {
                Importe_base_irpf = Importe_base + Importe_iva;
            }

            // Example: with Valor_irpf at 2, 456.70 × 2 / 100 = 9.134, which becomes 9.13, while
            // the base-plus-VAT path gives 552.61 × 2 / 100 = 11.0522, which becomes 11.05.
            Importe_irpf = Globales.Extensores.Round((Importe_base_irpf * Valor_irpf / multiplicador), Globales.Extensores.ToInt(divisaEntidad.Decimales_importes));
                                    
            // Example: 456.70 + 95.91 − 9.13 − 0 = 543.48, with Importe_ret_despues_imp at 0.
            Importe_total = Globales.Extensores.ToDecimal(Importe_base) + Globales.Extensores.ToDecimal(Importe_iva) -
                    Globales.Extensores.ToDecimal(Importe_irpf) - Globales.Extensores.ToDecimal(Importe_ret_despues_imp);
        }

        #endregion
    
        #region Navigation Properties
    
        /// <summary>
        /// XmlIgnore keeps XmlSerializer off the parent link, which would form a cycle through its
        /// collection. DataMember keeps the link for the data contract serializer, which tracks
        /// references.
        /// </summary>
        private Pagos_cuenta _pagos_cuenta;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [XmlIgnore]
        public Pagos_cuenta Pagos_cuenta
        {
            get { return _pagos_cuenta; }
            set
            {
                // Only a different instance triggers fixup. Another object with the same key still
                // counts as a change.
                if (!ReferenceEquals(_pagos_cuenta, value))
                {
                    var previousValue = _pagos_cuenta;
                    // The field is assigned before fixup because FixupPagos_cuenta reads the
                    // property to find the new parent and uses previousValue to leave the old one.
                    _pagos_cuenta = value;
                    FixupPagos_cuenta(previousValue);
                    // Navigation notifications leave the tracker state and PuedeCerrar alone. Any
                    // state change comes from the key setter that the fixup calls.
                    OnNavigationPropertyChanged("Pagos_cuenta");
                }
            }
        }
        
        private Facturas_venta _facturas_venta;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [XmlIgnore]
        public Facturas_venta Facturas_venta
        {
            get { return _facturas_venta; }
            set
            {
                // Same swap-then-fixup sequence as Pagos_cuenta. Here the fixup writes both key
                // fields.
                if (!ReferenceEquals(_facturas_venta, value))
                {
                    var previousValue = _facturas_venta;
                    _facturas_venta = value;
                    FixupFacturas_venta(previousValue);
                    OnNavigationPropertyChanged("Facturas_venta");
                }
            }
        }
        
        private Liquidacione _liquidacione;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [XmlIgnore]
        public Liquidacione Liquidacione
        {
            get { return _liquidacione; }
            set
            {
                // Same swap-then-fixup sequence, with the fixup writing Fk_liquidacion.
                if (!ReferenceEquals(_liquidacione, value))
                {
                    var previousValue = _liquidacione;
                    _liquidacione = value;
                    FixupLiquidacione(previousValue);
                    OnNavigationPropertyChanged("Liquidacione");
                }
            }
        }
        
        private Iva _iva;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [XmlIgnore]
        public Iva Iva
        {
            get { return _iva; }
            set
            {
                // Same swap-then-fixup sequence, with the fixup writing Fk_codigo_iva.
                if (!ReferenceEquals(_iva, value))
                {
                    var previousValue = _iva;
                    _iva = value;
                    FixupIva(previousValue);
                    OnNavigationPropertyChanged("Iva");
                }
            }
        }
        
        private Articulo _articulo;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [XmlIgnore]
        public Articulo Articulo
        {
            get { return _articulo; }
            set
            {
                // Same swap-then-fixup sequence, with the fixup writing Fk_articulo.
                if (!ReferenceEquals(_articulo, value))
                {
                    var previousValue = _articulo;
                    _articulo = value;
                    FixupArticulo(previousValue);
                    OnNavigationPropertyChanged("Articulo");
                }
            }
        }

        #endregion

        #region ChangeTracking
    
        #region INotifyPropertyChanged Implementation
    
        /// <summary>
        /// Backing delegate for the explicit interface event, so subscribers must go through an
        /// INotifyPropertyChanged reference.
        /// </summary>
        private event global::System.ComponentModel.PropertyChangedEventHandler _propertyChanged;
        event global::System.ComponentModel.PropertyChangedEventHandler global::System.ComponentModel.INotifyPropertyChanged.PropertyChanged
        {
            add
            {
                _propertyChanged += value;
            }
            remove
            {
                _propertyChanged -= value;
            }
        }
    
        /// <summary>
        /// Shared by all scalar setters. Added and Deleted are kept as they are, and any other
        /// state becomes Modified. Reading ChangeTracker here creates the tracker if it does not
        /// exist yet.
        /// </summary>
        protected virtual void OnPropertyChanged(string propertyName)
        {
            if (ChangeTracker.State != ObjectState.Added && ChangeTracker.State != ObjectState.Deleted)
            {
                ChangeTracker.State = ObjectState.Modified;
            }
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }

            // Runs after the event, so handlers still see the previous PuedeCerrar value.
            PuedeCerrar = false;
        }
    
        /// <summary>
        /// Raises only the event. The object state is not touched.
        /// </summary>
        protected virtual void OnNavigationPropertyChanged(string propertyName)
        {
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }

        #endregion
            
        #region ChangeTracker

        private ObjectChangeTracker _changeTracker;

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [XmlIgnore]
        public ObjectChangeTracker ChangeTracker
        {
            // The tracker is created on first access, and the Deleted-state handler is attached to
            // it then.
            get
            {
                if (_changeTracker == null)
                {
                    _changeTracker = new ObjectChangeTracker();
                    _changeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
                return _changeTracker;
            }
            // The handler is moved from the old tracker to the new one, so a replaced tracker no
            // longer clears this line's references. Assigning null is allowed, and the next read
            // then creates a fresh tracker.
            set
            {
                if(_changeTracker != null)
                {
                    _changeTracker.ObjectStateChanging -= HandleObjectStateChanging;
                }
                _changeTracker = value;
                if(_changeTracker != null)
                {
                    _changeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
            }
        }
    
        #endregion
    
        /// <summary>
        /// On a move to Deleted, clearing the navigation properties removes the line from every
        /// related collection and nulls its keys through the fixups.
        /// </summary>
        private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e)
        {
            if (e.NewState == ObjectState.Deleted)
            {
                ClearNavigationProperties();
            }
        }

        protected bool IsDeserializing { get; private set; }

        /// <summary>
        /// Runs before any member is populated, so the key-mismatch checks and fixups stay idle
        /// while the serializer sets fields in its own order.
        /// </summary>
        [global::System.Runtime.Serialization.OnDeserializingAttribute()]
        public void OnDeserializingMethod(StreamingContext context)
        {
            IsDeserializing = true;
        }
    
        /// <summary>
        /// After deserialization, fixups run again and tracking is switched on, so later edits are
        /// recorded as changes.
        /// </summary>
        [global::System.Runtime.Serialization.OnDeserializedAttribute()]
        public void OnDeserializedMethod(StreamingContext context)
        {
            IsDeserializing = false;
            ChangeTracker.ChangeTrackingEnabled = true;
        }

        #region Association Fixup
    
        /// <summary>
        /// When attached to another object's state-change event, a move to Deleted marks this line
        /// deleted as well.
        /// </summary>
        internal void HandleCascadeDelete(object sender, ObjectStateChangingEventArgs e)
        {
            if (e.NewState == ObjectState.Deleted)
            {
                this.MarkAsDeleted();
            }
        }
    
        /// <summary>
        /// Keeps both sides of the link and the key in step. Fixup does nothing during
        /// deserialization, because the serializer rebuilds both sides itself.
        /// </summary>
        private void FixupPagos_cuenta(Pagos_cuenta previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }

            // The Contains check keeps Remove from running when the old parent no longer lists
            // this line.
            if (previousValue != null && previousValue.Pagos_cuenta_lineas.Contains(this))
            {
                previousValue.Pagos_cuenta_lineas.Remove(this);
            }

            if (Pagos_cuenta != null)
            {
                Pagos_cuenta.Pagos_cuenta_lineas.Add(this);
                // Goes through the Fk_pago setter. The parent's Id now equals the value, so the
                // setter keeps the reference it has just received.
                Fk_pago = Pagos_cuenta.Id;
            }
            else if (!skipKeys)
            {
                Fk_pago = null;
            }
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                // Returning to the recorded original reference drops the entry, so the link no
                // longer counts as changed. Otherwise the previous reference is recorded. Example:
                // A to B records A, and then B back to A removes that entry.
                if (ChangeTracker.OriginalValues.ContainsKey("Pagos_cuenta") && ReferenceEquals(ChangeTracker.OriginalValues["Pagos_cuenta"], Pagos_cuenta))
                {
                    ChangeTracker.OriginalValues.Remove("Pagos_cuenta");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Pagos_cuenta", previousValue);
                }
                // Starts tracking on a newly linked parent that was not yet tracked.
                if (Pagos_cuenta != null && !Pagos_cuenta.ChangeTracker.ChangeTrackingEnabled)
                {
                    Pagos_cuenta.StartTracking();
                }
            }
        }
    
        /// <summary>
        /// Two-field version of the fixup: the invoice is identified by Serie and Numero together.
        /// </summary>
        private void FixupFacturas_venta(Facturas_venta previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }

            if (previousValue != null && previousValue.Pagos_cuenta_lineas.Contains(this))
            {
                previousValue.Pagos_cuenta_lineas.Remove(this);
            }

            if (Facturas_venta != null)
            {
                Facturas_venta.Pagos_cuenta_lineas.Add(this);
                // After Serie is copied, the invoice's Serie matches, so the Fk_serie_fac_venta
                // setter keeps the invoice. The same holds for Numero on the next line.
                Fk_serie_fac_venta = Facturas_venta.Serie;
                Fk_numero_fac_venta = Facturas_venta.Numero;
            }
            else if (!skipKeys)
            {
                Fk_serie_fac_venta = null;
                Fk_numero_fac_venta = null;
            }
            // Same original-value bookkeeping as FixupPagos_cuenta, under the "Facturas_venta"
            // entry.
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Facturas_venta") && ReferenceEquals(ChangeTracker.OriginalValues["Facturas_venta"], Facturas_venta))
                {
                    ChangeTracker.OriginalValues.Remove("Facturas_venta");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Facturas_venta", previousValue);
                }
                if (Facturas_venta != null && !Facturas_venta.ChangeTracker.ChangeTrackingEnabled)
                {
                    Facturas_venta.StartTracking();
                }
            }
        }
    
        /// <summary>
        /// Same steps as FixupPagos_cuenta, with Liquidacione.Id copied into Fk_liquidacion.
        /// </summary>
        private void FixupLiquidacione(Liquidacione previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }

            if (previousValue != null && previousValue.Pagos_cuenta_lineas.Contains(this))
            {
                previousValue.Pagos_cuenta_lineas.Remove(this);
            }

            if (Liquidacione != null)
            {
                Liquidacione.Pagos_cuenta_lineas.Add(this);
                Fk_liquidacion = Liquidacione.Id;
            }
            else if (!skipKeys)
            {
                Fk_liquidacion = null;
            }
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Liquidacione") && ReferenceEquals(ChangeTracker.OriginalValues["Liquidacione"], Liquidacione))
                {
                    ChangeTracker.OriginalValues.Remove("Liquidacione");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Liquidacione", previousValue);
                }
                if (Liquidacione != null && !Liquidacione.ChangeTracker.ChangeTrackingEnabled)
                {
                    Liquidacione.StartTracking();
                }
            }
        }
    
        /// <summary>
        /// Same steps as FixupPagos_cuenta, with Iva.Codigo copied into Fk_codigo_iva.
        /// </summary>
        private void FixupIva(Iva previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }

            if (previousValue != null && previousValue.Pagos_cuenta_lineas.Contains(this))
            {
                previousValue.Pagos_cuenta_lineas.Remove(this);
            }

            if (Iva != null)
            {
                Iva.Pagos_cuenta_lineas.Add(this);
                Fk_codigo_iva = Iva.Codigo;
            }
            else if (!skipKeys)
            {
                Fk_codigo_iva = null;
            }
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Iva") && ReferenceEquals(ChangeTracker.OriginalValues["Iva"], Iva))
                {
                    ChangeTracker.OriginalValues.Remove("Iva");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Iva", previousValue);
                }
                if (Iva != null && !Iva.ChangeTracker.ChangeTrackingEnabled)
                {
                    Iva.StartTracking();
                }
            }
        }
    
        /// <summary>
        /// Same steps as FixupPagos_cuenta, with Articulo.Codigo copied into Fk_articulo.
        /// </summary>
        private void FixupArticulo(Articulo previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }

            if (previousValue != null && previousValue.Pagos_cuenta_lineas.Contains(this))
            {
                previousValue.Pagos_cuenta_lineas.Remove(this);
            }

            if (Articulo != null)
            {
                Articulo.Pagos_cuenta_lineas.Add(this);
                Fk_articulo = Articulo.Codigo;
            }
            else if (!skipKeys)
            {
                Fk_articulo = null;
            }
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Articulo") && ReferenceEquals(ChangeTracker.OriginalValues["Articulo"], Articulo))
                {
                    ChangeTracker.OriginalValues.Remove("Articulo");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Articulo", previousValue);
                }
                if (Articulo != null && !Articulo.ChangeTracker.ChangeTrackingEnabled)
                {
                    Articulo.StartTracking();
                }
            }
        }

        #endregion

        #region Clear Navigation Properties
    
        /// <summary>
        /// Each assignment goes through its setter, so fixups with skipKeys false take the line out
        /// of each related collection, null the matching keys and, while tracking is on, record
        /// each removed reference as an original value.
        /// </summary>
        protected virtual void ClearNavigationProperties()
        {
            Pagos_cuenta = null;
            Facturas_venta = null;
            Liquidacione = null;
            Iva = null;
            Articulo = null;
        }

        #endregion

        #endregion
    
    }
}
