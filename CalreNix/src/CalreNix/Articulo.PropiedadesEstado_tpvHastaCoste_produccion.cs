/*
 * Holds a group of Articulo's scalar values (a state byte, dates, text, decimal measurements, a
 * flag and three key values) as data-contract properties whose setters act only on a real change.
 * Each setter compares the incoming value with its backing field, stores it and then calls
 * OnPropertyChanged with the property's own name, so listeners hear only actual changes. The three
 * key setters (Fk_articulo_tipo, Fk_envase, Fk_do) also hand the old value to
 * ChangeTracker.RecordOriginalValue before overwriting it. Outside deserialization, they drop the
 * related object once its Codigo no longer equals the new key.
 */
using System;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Data.Objects.DataClasses;
using System.Xml.Serialization;

namespace CalreNix
{
    public partial class Articulo: IObjectWithChangeTracker, INotifyPropertyChanged
    {
        #region Primitive Properties
    
        /// <summary>
        /// DataMember puts the property in the data contract, so the value travels when an Articulo
        /// is serialized; every property in this region carries it.
        /// </summary>
        [DataMember]
        public byte? Estado_tpv
        {
            get { return _estado_tpv; }
            set
            {
                // On nullable types the lifted != is true when exactly one side is null, false
                // when both are null, and otherwise compares the values. For example, null to 3
                // notifies, null to null does not, and 3 to 3 does not.
                if (_estado_tpv != value)
                {
                    _estado_tpv = value;
                    // The name passed here must match the property name exactly, since it is only
                    // a string literal and a typo would not be caught at compile time.
                    OnPropertyChanged("Estado_tpv");
                }
            }
        }
    
        /// <summary>
        /// Nullable DateTime equality compares the full value including the time part, so assigning
        /// the same date with a different time of day counts as a change and raises a notification.
        /// </summary>
        [DataMember]
        public System.Nullable<System.DateTime> Fecha_alta
        {
            get { return _fecha_alta; }
            set
            {
                // Assigning null to a property that already holds null skips both the write and
                // the notification; clearing a date that holds a value does raise one.
                if (_fecha_alta != value)
                {
                    _fecha_alta = value;
                    OnPropertyChanged("Fecha_alta");
                }
            }
        }
    
        [DataMember]
        public System.Nullable<System.DateTime> Fecha_baja
        {
            get { return _fecha_baja; }
            set
            {
                if (_fecha_baja != value)
                {
                    _fecha_baja = value;
                    OnPropertyChanged("Fecha_baja");
                }
            }
        }
    
        /// <summary>
        /// The ten Fecha_act_tarifa properties are independent; setting one never touches or
        /// notifies for the others.
        /// </summary>
        [DataMember]
        public System.Nullable<System.DateTime> Fecha_act_tarifa1
        {
            get { return _fecha_act_tarifa1; }
            set
            {
                if (_fecha_act_tarifa1 != value)
                {
                    _fecha_act_tarifa1 = value;
                    OnPropertyChanged("Fecha_act_tarifa1");
                }
            }
        }
    
        [DataMember]
        public System.Nullable<System.DateTime> Fecha_act_tarifa2
        {
            get { return _fecha_act_tarifa2; }
            set
            {
                if (_fecha_act_tarifa2 != value)
                {
                    _fecha_act_tarifa2 = value;
                    OnPropertyChanged("Fecha_act_tarifa2");
                }
            }
        }
    
        [DataMember]
        public System.Nullable<System.DateTime> Fecha_act_tarifa3
        {
            get { return _fecha_act_tarifa3; }
            set
            {
                if (_fecha_act_tarifa3 != value)
                {
                    _fecha_act_tarifa3 = value;
                    OnPropertyChanged("Fecha_act_tarifa3");
                }
            }
        }
    
        [DataMember]
        public System.Nullable<System.DateTime> Fecha_act_tarifa4
        {
            get { return _fecha_act_tarifa4; }
            set
            {
                if (_fecha_act_tarifa4 != value)
                {
                    _fecha_act_tarifa4 = value;
                    OnPropertyChanged("Fecha_act_tarifa4");
                }
            }
        }
    
        [DataMember]
        public System.Nullable<System.DateTime> Fecha_act_tarifa5
        {
            get { return _fecha_act_tarifa5; }
            set
            {
                if (_fecha_act_tarifa5 != value)
                {
                    _fecha_act_tarifa5 = value;
                    OnPropertyChanged("Fecha_act_tarifa5");
                }
            }
        }
    
        [DataMember]
        public System.Nullable<System.DateTime> Fecha_act_tarifa6
        {
            get { return _fecha_act_tarifa6; }
            set
            {
                if (_fecha_act_tarifa6 != value)
                {
                    _fecha_act_tarifa6 = value;
                    OnPropertyChanged("Fecha_act_tarifa6");
                }
            }
        }
    
        [DataMember]
        public System.Nullable<System.DateTime> Fecha_act_tarifa7
        {
            get { return _fecha_act_tarifa7; }
            set
            {
                if (_fecha_act_tarifa7 != value)
                {
                    _fecha_act_tarifa7 = value;
                    OnPropertyChanged("Fecha_act_tarifa7");
                }
            }
        }
    
        [DataMember]
        public System.Nullable<System.DateTime> Fecha_act_tarifa8
        {
            get { return _fecha_act_tarifa8; }
            set
            {
                if (_fecha_act_tarifa8 != value)
                {
                    _fecha_act_tarifa8 = value;
                    OnPropertyChanged("Fecha_act_tarifa8");
                }
            }
        }
    
        [DataMember]
        public System.Nullable<System.DateTime> Fecha_act_tarifa9
        {
            get { return _fecha_act_tarifa9; }
            set
            {
                if (_fecha_act_tarifa9 != value)
                {
                    _fecha_act_tarifa9 = value;
                    OnPropertyChanged("Fecha_act_tarifa9");
                }
            }
        }
    
        [DataMember]
        public System.Nullable<System.DateTime> Fecha_act_tarifa10
        {
            get { return _fecha_act_tarifa10; }
            set
            {
                if (_fecha_act_tarifa10 != value)
                {
                    _fecha_act_tarifa10 = value;
                    OnPropertyChanged("Fecha_act_tarifa10");
                }
            }
        }
    
        /// <summary>
        /// String properties accept null and the empty string as distinct values, so changing
        /// between them raises a notification.
        /// </summary>
        [DataMember]
        public string Tags
        {
            get { return _tags; }
            set
            {
                // String != compares text, not references, so assigning a different instance with
                // identical characters does nothing, while a change in letter case counts as a
                // change.
                if (_tags != value)
                {
                    _tags = value;
                    OnPropertyChanged("Tags");
                }
            }
        }
    
        [DataMember]
        public string Aux_codigo
        {
            get { return _aux_codigo; }
            set
            {
                if (_aux_codigo != value)
                {
                    _aux_codigo = value;
                    OnPropertyChanged("Aux_codigo");
                }
            }
        }
    
        /// <summary>
        /// Decimal equality ignores scale. If 1.0 is stored and 1.00 is assigned, the values
        /// compare equal, nothing is written, and the stored value keeps its original scale.
        /// </summary>
        [DataMember]
        public System.Nullable<decimal> Cantidad_por_bulto
        {
            get { return _cantidad_por_bulto; }
            set
            {
                // The same guard applies to all decimal measurement properties below: no
                // notification fires unless the numeric value actually differs.
                if (_cantidad_por_bulto != value)
                {
                    _cantidad_por_bulto = value;
                    OnPropertyChanged("Cantidad_por_bulto");
                }
            }
        }
    
        [DataMember]
        public System.Nullable<decimal> Peso_teorico
        {
            get { return _peso_teorico; }
            set
            {
                if (_peso_teorico != value)
                {
                    _peso_teorico = value;
                    OnPropertyChanged("Peso_teorico");
                }
            }
        }
    
        [DataMember]
        public System.Nullable<decimal> Porcent_tolerancia_min_inferior
        {
            get { return _porcent_tolerancia_min_inferior; }
            set
            {
                if (_porcent_tolerancia_min_inferior != value)
                {
                    _porcent_tolerancia_min_inferior = value;
                    OnPropertyChanged("Porcent_tolerancia_min_inferior");
                }
            }
        }
    
        [DataMember]
        public System.Nullable<decimal> Tara_teorica
        {
            get { return _tara_teorica; }
            set
            {
                if (_tara_teorica != value)
                {
                    _tara_teorica = value;
                    OnPropertyChanged("Tara_teorica");
                }
            }
        }
    
        [DataMember]
        public System.Nullable<decimal> Peso_minimo
        {
            get { return _peso_minimo; }
            set
            {
                if (_peso_minimo != value)
                {
                    _peso_minimo = value;
                    OnPropertyChanged("Peso_minimo");
                }
            }
        }
    
        /// <summary>
        /// Unlike the plain properties, this key is tied to the Articulos_tipos reference, and the
        /// setter keeps the two consistent.
        /// </summary>
        [DataMember]
        public System.Nullable<short> Fk_articulo_tipo
        {
            get { return _fk_articulo_tipo; }
            set
            {
                if (_fk_articulo_tipo != value)
                {
                    // The old value is recorded before the field is overwritten, because after the
                    // assignment the previous key would no longer be available to pass.
                    ChangeTracker.RecordOriginalValue("Fk_articulo_tipo", _fk_articulo_tipo);
                    // During deserialization the key and the related object may arrive in any
                    // order, so the reference is left untouched then rather than being cleared by
                    // a key that is only partly restored.
                    if (!IsDeserializing)
                    {
                        // The reference is cleared only when it is loaded and its Codigo differs
                        // from the new key. For example, with Articulos_tipos.Codigo equal to 3,
                        // setting 5 clears it, while setting 3 keeps it.
                        if (Articulos_tipos != null && Articulos_tipos.Codigo != value)
                        {
                            Articulos_tipos = null;
                        }
                    }
                    // The field is written after the reference check so that the related object is
                    // already cleared or kept by the time listeners receive the notification.
                    _fk_articulo_tipo = value;
                    OnPropertyChanged("Fk_articulo_tipo");
                }
            }
        }
    
        [DataMember]
        public System.Nullable<decimal> Altura
        {
            get { return _altura; }
            set
            {
                if (_altura != value)
                {
                    _altura = value;
                    OnPropertyChanged("Altura");
                }
            }
        }
    
        [DataMember]
        public System.Nullable<decimal> Longitud
        {
            get { return _longitud; }
            set
            {
                if (_longitud != value)
                {
                    _longitud = value;
                    OnPropertyChanged("Longitud");
                }
            }
        }
    
        [DataMember]
        public System.Nullable<decimal> Anchura
        {
            get { return _anchura; }
            set
            {
                if (_anchura != value)
                {
                    _anchura = value;
                    OnPropertyChanged("Anchura");
                }
            }
        }
    
        [DataMember]
        public System.Nullable<decimal> Diametro
        {
            get { return _diametro; }
            set
            {
                if (_diametro != value)
                {
                    _diametro = value;
                    OnPropertyChanged("Diametro");
                }
            }
        }
    
        [DataMember]
        public System.Nullable<decimal> Peso_neto
        {
            get { return _peso_neto; }
            set
            {
                if (_peso_neto != value)
                {
                    _peso_neto = value;
                    OnPropertyChanged("Peso_neto");
                }
            }
        }
    
        [DataMember]
        public System.Nullable<decimal> Peso_bruto
        {
            get { return _peso_bruto; }
            set
            {
                if (_peso_bruto != value)
                {
                    _peso_bruto = value;
                    OnPropertyChanged("Peso_bruto");
                }
            }
        }

        /// <summary>
        /// This string key is tied to the Articulo2 reference, following the same record-then-check
        /// pattern as Fk_articulo_tipo.
        /// </summary>
        [DataMember]
        public string Fk_envase
        {
            get { return _fk_envase; }
            set
            {
                if (_fk_envase != value)
                {
                    // The previous string, possibly null, is recorded under the name Fk_envase
                    // before being replaced.
                    ChangeTracker.RecordOriginalValue("Fk_envase", _fk_envase);
                    if (!IsDeserializing)
                    {
                        // The comparison uses string inequality, so a Codigo that differs from the
                        // new key only in letter case still clears Articulo2.
                        if (Articulo2 != null && Articulo2.Codigo != value)
                        {
                            Articulo2 = null;
                        }
                    }
                    _fk_envase = value;
                    OnPropertyChanged("Fk_envase");
                }
            }
        }
    
        [DataMember]
        public System.Nullable<decimal> Capacidad
        {
            get { return _capacidad; }
            set
            {
                if (_capacidad != value)
                {
                    _capacidad = value;
                    OnPropertyChanged("Capacidad");
                }
            }
        }
    
        /// <summary>
        /// As a non-nullable bool, this value cannot be cleared; it starts as false and toggles
        /// only between the two values.
        /// </summary>
        [DataMember]
        public bool Art_sello_do
        {
            get { return _art_sello_do; }
            set
            {
                // Reassigning the value already stored, such as false to false, neither writes the
                // field nor notifies.
                if (_art_sello_do != value)
                {
                    _art_sello_do = value;
                    OnPropertyChanged("Art_sello_do");
                }
            }
        }
    
        /// <summary>
        /// Fk_do is tied to Denom_origen in the same way Fk_articulo_tipo is tied to
        /// Articulos_tipos: the original value is recorded, and a mismatched reference is dropped
        /// outside deserialization.
        /// </summary>
        [DataMember]
        public Nullable<short> Fk_do
        {
            get { return _fk_do; }
            set
            {
                if (_fk_do != value)
                {
                    ChangeTracker.RecordOriginalValue("Fk_do", _fk_do);
                    if (!IsDeserializing)
                    {
                        // Setting Fk_do to null while Denom_origen is loaded with a non-null
                        // Codigo makes the comparison true, so the reference is cleared along with
                        // the key.
                        if (Denom_origen != null && Denom_origen.Codigo != value)
                        {
                            Denom_origen = null;
                        }
                    }
                    _fk_do = value;
                    OnPropertyChanged("Fk_do");
                }
            }
        }
    
        [DataMember]
        public Nullable<byte> Seleccion_lotes_prod
        {
            get { return _seleccion_lotes_prod; }
            set
            {
                if (_seleccion_lotes_prod != value)
                {
                    _seleccion_lotes_prod = value;
                    OnPropertyChanged("Seleccion_lotes_prod");
                }
            }
        }
    
        [DataMember]
        public Nullable<byte> Opciones_fifo_prod
        {
            get { return _opciones_fifo_prod; }
            set
            {
                if (_opciones_fifo_prod != value)
                {
                    _opciones_fifo_prod = value;
                    OnPropertyChanged("Opciones_fifo_prod");
                }
            }
        }
    
        [DataMember]
        public Nullable<byte> Tipologia
        {
            get { return _tipologia; }
            set
            {
                if (_tipologia != value)
                {
                    _tipologia = value;
                    OnPropertyChanged("Tipologia");
                }
            }
        }
    
        /// <summary>
        /// Coste_produccion uses the same guard as the other decimals, so 10.50 replacing a stored
        /// 10.5 is treated as no change.
        /// </summary>
        [DataMember]
        public Nullable<decimal> Coste_produccion
        {
            get { return _coste_produccion; }
            set
            {
                // Only a different numeric value or a change to or from null passes this check and
                // reaches the assignment and notification.
                if (_coste_produccion != value)
                {
                    _coste_produccion = value;
                    OnPropertyChanged("Coste_produccion");
                }
            }
        }
    
        #endregion

    }
}
