/*
 * Extends the partial Articulo entity with nullable margin figures, flags, codes and four
 * foreign-key values. Each one is a public property backed by a private field, serialized through
 * its DataMember attribute. Each setter compares the incoming value with the stored one and does
 * nothing when they are equal. Otherwise it stores the value and raises OnPropertyChanged with the
 * property's name. The four key setters (Fk_art_agrup_calc_primas, Fk_grupo_comisiones_ventas,
 * Fk_grupo_comisiones_compras and Fk_seccion_obligada) also record the old value in ChangeTracker
 * first. Outside deserialization, they drop the related navigation object when its Codigo no
 * longer matches the new key.
 */
using System;
using System.Data.Entity;
using System.ComponentModel;
using System.Runtime.Serialization;
namespace CalreNix
{
    public partial class Articulo : IObjectWithChangeTracker, INotifyPropertyChanged
    {
        #region Miembros de Codigo y Texto
        /// <summary>
        /// The attribute puts the property, not the private field below it, into the data contract,
        /// so serializers read and write through the getter and setter. A value arriving that way
        /// still passes the equality check and the notification.
        /// </summary>
        [DataMember]
        public System.Nullable<decimal> Margen_compra_tarifa18
        {
            get
            {
                return _margen_compra_tarifa18;
            }
            set
            {
                // The lifted decimal comparison treats null as equal only to null, and it compares
                // numbers without regard to scale. If 1.0 is stored and 1.00 is assigned, the test
                // is false, so the old value with its single decimal is kept and no notification
                // fires. Going from null to 0 does fire, because null differs from every number.
                if (_margen_compra_tarifa18 != value)
                {
                    _margen_compra_tarifa18 = value;
                    // The string must match the property name exactly, because
                    // INotifyPropertyChanged listeners pick the changed member by that name. A
                    // typo here fails silently instead of causing a compile error.
                    OnPropertyChanged("Margen_compra_tarifa18");
                }
            }
        }
        /// <summary>
        /// Backing storage for Margen_compra_tarifa18. Nothing outside the property should assign
        /// it, or listeners will miss the change.
        /// </summary>
        private System.Nullable<decimal> _margen_compra_tarifa18;
        [DataMember]
        public System.Nullable<decimal> Margen_compra_tarifa19
        {
            get
            {
                return _margen_compra_tarifa19;
            }
            set
            {
                if (_margen_compra_tarifa19 != value)
                {
                    _margen_compra_tarifa19 = value;
                    OnPropertyChanged("Margen_compra_tarifa19");
                }
            }
        }
        private System.Nullable<decimal> _margen_compra_tarifa19;
        [DataMember]
        public System.Nullable<decimal> Margen_compra_tarifa20
        {
            get
            {
                return _margen_compra_tarifa20;
            }
            set
            {
                if (_margen_compra_tarifa20 != value)
                {
                    _margen_compra_tarifa20 = value;
                    OnPropertyChanged("Margen_compra_tarifa20");
                }
            }
        }
        private System.Nullable<decimal> _margen_compra_tarifa20;
        /// <summary>
        /// The Margen_absoluto11 to Margen_absoluto20 series follows the same pattern as the tariff
        /// margins above. These setters never call ChangeTracker.RecordOriginalValue, so only the
        /// key properties further down keep a prior value here.
        /// </summary>
        [DataMember]
        public System.Nullable<decimal> Margen_absoluto11
        {
            get
            {
                return _margen_absoluto11;
            }
            set
            {
                if (_margen_absoluto11 != value)
                {
                    _margen_absoluto11 = value;
                    OnPropertyChanged("Margen_absoluto11");
                }
            }
        }
        private System.Nullable<decimal> _margen_absoluto11;
        [DataMember]
        public System.Nullable<decimal> Margen_absoluto12
        {
            get
            {
                return _margen_absoluto12;
            }
            set
            {
                if (_margen_absoluto12 != value)
                {
                    _margen_absoluto12 = value;
                    OnPropertyChanged("Margen_absoluto12");
                }
            }
        }
        private System.Nullable<decimal> _margen_absoluto12;
        [DataMember]
        public System.Nullable<decimal> Margen_absoluto13
        {
            get
            {
                return _margen_absoluto13;
            }
            set
            {
                if (_margen_absoluto13 != value)
                {
                    _margen_absoluto13 = value;
                    OnPropertyChanged("Margen_absoluto13");
                }
            }
        }
        private System.Nullable<decimal> _margen_absoluto13;
        [DataMember]
        public System.Nullable<decimal> Margen_absoluto14
        {
            get
            {
                return _margen_absoluto14;
            }
            set
            {
                if (_margen_absoluto14 != value)
                {
                    _margen_absoluto14 = value;
                    OnPropertyChanged("Margen_absoluto14");
                }
            }
        }
        private System.Nullable<decimal> _margen_absoluto14;
        [DataMember]
        public System.Nullable<decimal> Margen_absoluto15
        {
            get
            {
                return _margen_absoluto15;
            }
            set
            {
                if (_margen_absoluto15 != value)
                {
                    _margen_absoluto15 = value;
                    OnPropertyChanged("Margen_absoluto15");
                }
            }
        }
        private System.Nullable<decimal> _margen_absoluto15;
        [DataMember]
        public System.Nullable<decimal> Margen_absoluto16
        {
            get
            {
                return _margen_absoluto16;
            }
            set
            {
                if (_margen_absoluto16 != value)
                {
                    _margen_absoluto16 = value;
                    OnPropertyChanged("Margen_absoluto16");
                }
            }
        }
        private System.Nullable<decimal> _margen_absoluto16;
        [DataMember]
        public System.Nullable<decimal> Margen_absoluto17
        {
            get
            {
                return _margen_absoluto17;
            }
            set
            {
                if (_margen_absoluto17 != value)
                {
                    _margen_absoluto17 = value;
                    OnPropertyChanged("Margen_absoluto17");
                }
            }
        }
        private System.Nullable<decimal> _margen_absoluto17;
        [DataMember]
        public System.Nullable<decimal> Margen_absoluto18
        {
            get
            {
                return _margen_absoluto18;
            }
            set
            {
                if (_margen_absoluto18 != value)
                {
                    _margen_absoluto18 = value;
                    OnPropertyChanged("Margen_absoluto18");
                }
            }
        }
        private System.Nullable<decimal> _margen_absoluto18;
        [DataMember]
        public System.Nullable<decimal> Margen_absoluto19
        {
            get
            {
                return _margen_absoluto19;
            }
            set
            {
                if (_margen_absoluto19 != value)
                {
                    _margen_absoluto19 = value;
                    OnPropertyChanged("Margen_absoluto19");
                }
            }
        }
        private System.Nullable<decimal> _margen_absoluto19;
        [DataMember]
        public System.Nullable<decimal> Margen_absoluto20
        {
            get
            {
                return _margen_absoluto20;
            }
            set
            {
                if (_margen_absoluto20 != value)
                {
                    _margen_absoluto20 = value;
                    OnPropertyChanged("Margen_absoluto20");
                }
            }
        }
        private System.Nullable<decimal> _margen_absoluto20;
        /// <summary>
        /// A nullable bool has three states: null, false and true. Switching between null and false
        /// counts as a change and raises a notification, even though both may read as "off" to a
        /// consumer.
        /// </summary>
        [DataMember]
        public System.Nullable<bool> disponible_est_repre
        {
            get
            {
                return _disponible_est_repre;
            }
            set
            {
                if (_disponible_est_repre != value)
                {
                    _disponible_est_repre = value;
                    OnPropertyChanged("disponible_est_repre");
                }
            }
        }
        private System.Nullable<bool> _disponible_est_repre;
        [DataMember]
        public System.Nullable<bool> Pedidos_tienda_online
        {
            get
            {
                return _pedidos_tienda_online;
            }
            set
            {
                if (_pedidos_tienda_online != value)
                {
                    _pedidos_tienda_online = value;
                    OnPropertyChanged("Pedidos_tienda_online");
                }
            }
        }
        private System.Nullable<bool> _pedidos_tienda_online;
        /// <summary>
        /// String != is an ordinal value comparison, so assigning an equal string from a different
        /// instance does nothing. Null and the empty string count as different values. No trimming,
        /// casing or length check is applied before storing.
        /// </summary>
        [DataMember]
        public string Codigo_muestra_bascula
        {
            get
            {
                return _codigo_muestra_bascula;
            }
            set
            {
                if (_codigo_muestra_bascula != value)
                {
                    _codigo_muestra_bascula = value;
                    OnPropertyChanged("Codigo_muestra_bascula");
                }
            }
        }
        private string _codigo_muestra_bascula;
		/// <summary>
		/// The byte type limits this value to 0 through 255, or null. A wider int has to be cast by
		/// the caller before assignment.
		/// </summary>
		[DataMember]
        public System.Nullable<byte> Formato_fruta_seca
        {
            get
            {
                return _formato_fruta_seca;
            }
            set
            {
                if (_formato_fruta_seca != value)
                {
                    _formato_fruta_seca = value;
                    OnPropertyChanged("Formato_fruta_seca");
                }
            }
        }
        private System.Nullable<byte> _formato_fruta_seca;
        /// <summary>
        /// This string key is paired with the Articulo41 navigation property. The setter keeps the
        /// two consistent by clearing the navigation when its Codigo stops matching the key.
        /// </summary>
        [DataMember]
        public string Fk_art_agrup_calc_primas
        {
            get
            {
                return _fk_art_agrup_calc_primas;
            }
            set
            {
                if (_fk_art_agrup_calc_primas != value)
                {
                    // The call happens before the field is overwritten, so ChangeTracker receives
                    // the value being replaced. If the assignment moved above this call, the
                    // tracker would record the new value as the original.
                    ChangeTracker.RecordOriginalValue("Fk_art_agrup_calc_primas", _fk_art_agrup_calc_primas);
                    // While IsDeserializing is true, the navigation is left in place whatever its
                    // Codigo. A key and its related object restored from serialized data therefore
                    // do not clear each other, whichever order they arrive in.
                    if (!IsDeserializing)
                    {
                        // The navigation survives only if its Codigo already equals the new key.
                        // Setting the key to the code of the loaded Articulo41 keeps it, and any
                        // other code drops it. A null key clears an attached Articulo41 unless
                        // that object's Codigo is also null.
                        if (Articulo41 != null && Articulo41.Codigo != value)
                        {
                            Articulo41 = null;
                        }
                    }
                    // The field is written after any navigation clearing. Code reacting to the
                    // Articulo41 assignment therefore still sees the previous key in
                    // _fk_art_agrup_calc_primas.
                    _fk_art_agrup_calc_primas = value;
                    // Notification is raised only for the key. Any notification for the cleared
                    // navigation depends on that property's own setter.
                    OnPropertyChanged("Fk_art_agrup_calc_primas");
                }
            }
        }
        private string _fk_art_agrup_calc_primas;
        [DataMember]
        public System.Nullable<bool> no_calcular_rend_copage
        {
            get
            {
                return _no_calcular_rend_copage;
            }
            set
            {
                if (_no_calcular_rend_copage != value)
                {
                    _no_calcular_rend_copage = value;
                    OnPropertyChanged("no_calcular_rend_copage");
                }
            }
        }
        private System.Nullable<bool> _no_calcular_rend_copage;
        /// <summary>
        /// The sales commission group key is paired with Articulos_grupos_comisiones1, not with
        /// Articulos_grupos_comisiones. Changing the pairing would make this setter clear the
        /// purchase-side group instead.
        /// </summary>
        [DataMember]
        public System.Nullable<short> Fk_grupo_comisiones_ventas
        {
            get { return _fk_grupo_comisiones_ventas; }
            set
            {
                if (_fk_grupo_comisiones_ventas != value)
                {
                    // This records the previous short? key before the change, using the same order
                    // rule as the other key setters: record first, then clear, then assign.
                    ChangeTracker.RecordOriginalValue("Fk_grupo_comisiones_ventas", _fk_grupo_comisiones_ventas);
                    if (!IsDeserializing)
                    {
                        // Codigo is compared with a nullable short. For example, with the
                        // navigation's Codigo equal to 3, assigning 3 keeps the object, assigning
                        // 4 clears it, and assigning null also clears it.
                        if (Articulos_grupos_comisiones1 != null && Articulos_grupos_comisiones1.Codigo != value)
                        {
                            Articulos_grupos_comisiones1 = null;
                        }
                    }
                    _fk_grupo_comisiones_ventas = value;
                    OnPropertyChanged("Fk_grupo_comisiones_ventas");
                }
            }
        }
        private System.Nullable<short> _fk_grupo_comisiones_ventas;

        /// <summary>
        /// The purchase commission group key is paired with Articulos_grupos_comisiones, the
        /// navigation without the numeric suffix. It uses the same record, clear and assign
        /// sequence as the sales key above.
        /// </summary>
        [DataMember]
        public System.Nullable<short> Fk_grupo_comisiones_compras
        {
            get { return _fk_grupo_comisiones_compras; }
            set
            {
                if (_fk_grupo_comisiones_compras != value)
                {
                    ChangeTracker.RecordOriginalValue("Fk_grupo_comisiones_compras", _fk_grupo_comisiones_compras);
                    if (!IsDeserializing)
                    {
                        // A mismatch between the purchase group's Codigo and the new key detaches
                        // the navigation. Only the key remains, so a loaded group object has to be
                        // reattached or reloaded if the caller still needs it.
                        if (Articulos_grupos_comisiones != null && Articulos_grupos_comisiones.Codigo != value)
                        {
                            Articulos_grupos_comisiones = null;
                        }
                    }
                    _fk_grupo_comisiones_compras = value;
                    OnPropertyChanged("Fk_grupo_comisiones_compras");
                }
            }
        }
        private System.Nullable<short> _fk_grupo_comisiones_compras;
        /// <summary>
        /// Any int is accepted, including zero and negatives, because the setter applies no range
        /// check. Only null versus a number, or a different number, counts as a change.
        /// </summary>
        [DataMember]
        public System.Nullable<int> Unidades_optimas_produccion
        {
            get { return _unidades_optimas_produccion; }
            set
            {
                if (_unidades_optimas_produccion != value)
                {
                    _unidades_optimas_produccion = value;
                    OnPropertyChanged("Unidades_optimas_produccion");
                }
            }
        }
        private System.Nullable<int> _unidades_optimas_produccion;
        /// <summary>
        /// This is a plain flag with no tracking of its original value. Its change is visible to
        /// listeners through OnPropertyChanged only.
        /// </summary>
        [DataMember]
        public System.Nullable<bool> Asignar_precio_cosecha_segun_plant_precio
        {
            get { return _asignar_precio_cosecha_segun_plant_precio; }
            set
            {
                if (_asignar_precio_cosecha_segun_plant_precio != value)
                {
                    _asignar_precio_cosecha_segun_plant_precio = value;
                    OnPropertyChanged("Asignar_precio_cosecha_segun_plant_precio");
                }
            }
        }
        private System.Nullable<bool> _asignar_precio_cosecha_segun_plant_precio;
        [DataMember]
        public System.Nullable<bool> No_incluir_alb_fac_compra_OE
        {
            get { return _no_incluir_alb_fac_compra_OE; }
            set
            {
                if (_no_incluir_alb_fac_compra_OE != value)
                {
                    _no_incluir_alb_fac_compra_OE = value;
                    OnPropertyChanged("No_incluir_alb_fac_compra_OE");
                }
            }
        }
        private System.Nullable<bool> _no_incluir_alb_fac_compra_OE;
        /// <summary>
        /// The Emcs_ strings that follow are free text with no format or length validation in this
        /// class. Whatever the caller assigns, including null, is what gets serialized.
        /// </summary>
        [DataMember]
        public string Emcs_epigrafe
        {
            get { return _emcs_epigrafe; }
            set
            {
                // The comparison is by string value, so reassigning the same code from another
                // source does not raise a change notification.
                if (_emcs_epigrafe != value)
                {
                    _emcs_epigrafe = value;
                    OnPropertyChanged("Emcs_epigrafe");
                }
            }
        }
        private string _emcs_epigrafe;

        [DataMember]
        public string Emcs_codigo_nc
        {
            get { return _emcs_codigo_nc; }
            set
            {
                if (_emcs_codigo_nc != value)
                {
                    _emcs_codigo_nc = value;
                    OnPropertyChanged("Emcs_codigo_nc");
                }
            }
        }
        private string _emcs_codigo_nc;

        [DataMember]
        public string Emcs_desc_comercial
        {
            get { return _emcs_desc_comercial; }
            set
            {
                if (_emcs_desc_comercial != value)
                {
                    _emcs_desc_comercial = value;
                    OnPropertyChanged("Emcs_desc_comercial");
                }
            }
        }
        private string _emcs_desc_comercial;

        [DataMember]
        public string Emcs_categoria_vino
        {
            get { return _emcs_categoria_vino; }
            set
            {
                if (_emcs_categoria_vino != value)
                {
                    _emcs_categoria_vino = value;
                    OnPropertyChanged("Emcs_categoria_vino");
                }
            }
        }
        private string _emcs_categoria_vino;

        [DataMember]
        public string Emcs_emp_externo_tipo_emb
        {
            get { return _emcs_emp_externo_tipo_emb; }
            set
            {
                if (_emcs_emp_externo_tipo_emb != value)
                {
                    _emcs_emp_externo_tipo_emb = value;
                    OnPropertyChanged("Emcs_emp_externo_tipo_emb");
                }
            }
        }
        private string _emcs_emp_externo_tipo_emb;

        [DataMember]
        public string Emcs_emp_interno_tipo_emb
        {
            get { return _emcs_emp_interno_tipo_emb; }
            set
            {
                if (_emcs_emp_interno_tipo_emb != value)
                {
                    _emcs_emp_interno_tipo_emb = value;
                    OnPropertyChanged("Emcs_emp_interno_tipo_emb");
                }
            }
        }
        private string _emcs_emp_interno_tipo_emb;

        [DataMember]
        public string Emcs_emp_externo_tipo_emb_exp
        {
            get { return _emcs_emp_externo_tipo_emb_exp; }
            set
            {
                if (_emcs_emp_externo_tipo_emb_exp != value)
                {
                    _emcs_emp_externo_tipo_emb_exp = value;
                    OnPropertyChanged("Emcs_emp_externo_tipo_emb_exp");
                }
            }
        }
        private string _emcs_emp_externo_tipo_emb_exp;

        [DataMember]
        public string Emcs_codigo_fiscal_producto_exp
        {
            get { return _emcs_codigo_fiscal_producto_exp; }
            set
            {
                if (_emcs_codigo_fiscal_producto_exp != value)
                {
                    _emcs_codigo_fiscal_producto_exp = value;
                    OnPropertyChanged("Emcs_codigo_fiscal_producto_exp");
                }
            }
        }
        private string _emcs_codigo_fiscal_producto_exp;

        [DataMember]
        public string Emcs_codigo_nc_exp
        {
            get { return _emcs_codigo_nc_exp; }
            set
            {
                if (_emcs_codigo_nc_exp != value)
                {
                    _emcs_codigo_nc_exp = value;
                    OnPropertyChanged("Emcs_codigo_nc_exp");
                }
            }
        }
        private string _emcs_codigo_nc_exp;

        [DataMember]
        public string Emcs_zona_vinicola
        {
            get { return _emcs_zona_vinicola; }
            set
            {
                if (_emcs_zona_vinicola != value)
                {
                    _emcs_zona_vinicola = value;
                    OnPropertyChanged("Emcs_zona_vinicola");
                }
            }
        }
        private string _emcs_zona_vinicola;

        [DataMember]
        public string Emcs_operacion_vino_1
        {
            get { return _emcs_operacion_vino_1; }
            set
            {
                if (_emcs_operacion_vino_1 != value)
                {
                    _emcs_operacion_vino_1 = value;
                    OnPropertyChanged("Emcs_operacion_vino_1");
                }
            }
        }
        private string _emcs_operacion_vino_1;

        /// <summary>
        /// Same nullable-flag pattern: null, false and true are three distinct stored states, and
        /// moving between any two of them notifies listeners.
        /// </summary>
        [DataMember]
        public System.Nullable<bool> No_enviar_rvc
        {
            get { return _no_enviar_rvc; }
            set
            {
                if (_no_enviar_rvc != value)
                {
                    _no_enviar_rvc = value;
                    OnPropertyChanged("No_enviar_rvc");
                }
            }
        }
        private System.Nullable<bool> _no_enviar_rvc;

        /// <summary>
        /// This int key is paired with the Seccione navigation property. It follows the same
        /// sequence as the other keys: record the original, clear a mismatched navigation when not
        /// deserializing, then store and notify.
        /// </summary>
        [DataMember]
        public System.Nullable<int> Fk_seccion_obligada
        {
            get { return _fk_seccion_obligada; }
            set
            {
                if (_fk_seccion_obligada != value)
                {
                    // This runs only when the value really differs, so assigning the same section
                    // number twice leaves the recorded original untouched.
                    ChangeTracker.RecordOriginalValue("Fk_seccion_obligada", _fk_seccion_obligada);
                    if (!IsDeserializing)
                    {
                        // With Seccione loaded for section 7, assigning 7 keeps it. Assigning 9 or
                        // null sets Seccione to null before _fk_seccion_obligada becomes the new
                        // number.
                        if (Seccione != null && Seccione.Codigo != value)
                        {
                            Seccione = null;
                        }
                    }
                    _fk_seccion_obligada = value;
                    OnPropertyChanged("Fk_seccion_obligada");
                }
            }
        }
        private System.Nullable<int> _fk_seccion_obligada;

        /// <summary>
        /// This flag and No_imprimir_componentes below are stored independently. Nothing in this
        /// class enforces any combination of the two values.
        /// </summary>
        [DataMember]
        public System.Nullable<bool> No_imprimir_cant_precios_componentes
        {
            get { return _no_imprimir_cant_precios_componentes; }
            set
            {
                if (_no_imprimir_cant_precios_componentes != value)
                {
                    _no_imprimir_cant_precios_componentes = value;
                    OnPropertyChanged("No_imprimir_cant_precios_componentes");
                }
            }
        }
        private System.Nullable<bool> _no_imprimir_cant_precios_componentes;
        /// <summary>
        /// The last property of the group follows the plain pattern: an equality guard, assignment
        /// and notification, with no change-tracker call.
        /// </summary>
        [DataMember]
        public System.Nullable<bool> No_imprimir_componentes
        {
            get { return _no_imprimir_componentes; }
            set
            {
                // Assigning the value already stored, null included, is a no-op, so repeated
                // binding updates do not produce duplicate change notifications.
                if (_no_imprimir_componentes != value)
                {
                    _no_imprimir_componentes = value;
                    OnPropertyChanged("No_imprimir_componentes");
                }
            }
        }
        private System.Nullable<bool> _no_imprimir_componentes;

        #endregion
    }
}
