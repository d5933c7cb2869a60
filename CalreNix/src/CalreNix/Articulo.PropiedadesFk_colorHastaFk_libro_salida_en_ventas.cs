namespace CalreNix
{
    using System;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;

    /// <summary>
    /// Descripción: Maestro de articulos y productos.
    /// </summary>
    public partial class Articulo : IObjectWithChangeTracker, System.ComponentModel.INotifyPropertyChanged
    {
        /// <summary> 
        /// Color en código al que se refiere el campo alfanumérico de referencia al color 
        /// </summary>
        [DataMember]
        public string Fk_color
        {
            // The getter returns the stored key even while the navigation property is null, so
            // code that needs the colour record must load it from this key.
            get { return _fk_color; }
            set
            {
               // The foreign key and its navigation property must agree: if the loaded related
               // entity no longer matches the new key, it is detached here so the pair never
               // points at two different records.
               if(_fk_color != value)
               {
                   // The original value is recorded before the field changes, so the change
                   // tracker keeps the value as it was loaded and can persist only real
                   // differences; recording after the assignment would store the new value as the
                   // original.
                   ChangeTracker.RecordOriginalValue("Fk_color", _fk_color);
                   // During deserialization the navigation property is left alone, because fields
                   // arrive in no guaranteed order and clearing it then would drop a relation that
                   // is still valid.
                   if (!IsDeserializing && this.Libros_color!=null
                        && this.Libros_color.Codigo != value)
                   {
                       // Clearing the navigation property runs before the key is stored, so any
                       // handler reacting to the navigation change still sees the old key.
                       this.Libros_color = null;
                   }
                   _fk_color = value;
                   // Notification comes last so bound views read the already stored value; it is
                   // raised only when the value really changed, which keeps views from refreshing
                   // for nothing.
                   OnPropertyChanged("Fk_color");
               }
            }
        }

        [DataMember]
        public int? Dias_cobertura_estoc_max
        {
            get { return _dias_cobertura_estoc_max; }
            set
            {
                // Lifted comparison on nullable int: going from null to a number or from a number
                // to null counts as a change and raises the notification.
                if (_dias_cobertura_estoc_max != value)
                {
                    _dias_cobertura_estoc_max = value;
                    OnPropertyChanged("Dias_cobertura_estoc_max");
                }
            }
        }

        /// <summary> 
        /// Sistema de control de lotes al que afecta el artículo.
        /// 1 - Control absoluto, también llamado de polilla, que obliga a mover los materiales físicos y no solo a cambiar su ubicación. 
        /// 2 - Control flexible, que sólo obliga a cambiar su ubicación, pero no a mover físicamente los materiales. 
        /// Evidentemente este último control es más lento pero permite localizar a cualquier hora los productos que se tengan en estoc. 
        /// </summary> 
        [DataMember]
        public byte? Sistema_Control_Lotes
        {
            get { return _sistema_Control_Lotes; }
            set
            {
                // Values outside the documented 1 and 2 are not rejected here; any byte or null is
                // stored as given.
                if (_sistema_Control_Lotes != value)
                {
                    _sistema_Control_Lotes = value;
                    OnPropertyChanged("Sistema_Control_Lotes");
                }
            }
        }

        /// <summary> 
        /// Indica si el artículo tiene o no existencias físicas disponibles. 
        /// 0 - Sí existencias físicas.
        /// 1 - No existencias físicas. 
        /// </summary> 
        [DataMember]
        public byte? Tipo_estoc
        {
            get { return _tipo_estoc; }
            set
            {
                // Only 0 and 1 are documented; the setter does not check the range.
                if (_tipo_estoc != value)
                {
                    _tipo_estoc = value;
                    OnPropertyChanged("Tipo_estoc");
                }
            }
        }

        /// <summary> 
        /// Identificador de la unidad en la que se venderá este artículo 
        /// </summary> 
        [DataMember]
        public short? Fk_unidad_dosis
        {
            get { return _fk_unidad_dosis; }
            set
            {
                if (_fk_unidad_dosis != value)
                {
                    // Same rule as for the colour key: the original value is kept before the
                    // change, and the loaded unit is dropped when its Codigo no longer equals the
                    // new key, including when the key is set to null.
                    ChangeTracker.RecordOriginalValue("Fk_unidad_dosis", _fk_unidad_dosis);
                    // The comparison of a short Codigo with a nullable short is false only when
                    // both carry the same number; setting the key to null always detaches a loaded
                    // unit.
                    if (!IsDeserializing && this.Unidade1 != null
                        && this.Unidade1.Codigo != value)
                    {
                        this.Unidade1 = null;
                    }
                    _fk_unidad_dosis = value;
                    OnPropertyChanged("Fk_unidad_dosis");
                }
            }
        }

        /// <summary> 
        /// Dosis estándar. 
        /// </summary> 
        [DataMember]
        public decimal? Dosis
        {
            get { return _dosis; }
            set
            {
                // Nullable decimal comparison is by value, so 1.0 and 1.00 are equal and do not
                // raise a notification even though their scale differs.
                if (_dosis != value)
                {
                    _dosis = value;
                    OnPropertyChanged("Dosis");
                }
            }
        }

        [DataMember]
        public string Fk_codigo_arancelario
        {
            get { return _fk_codigo_arancelario; }
            set
            {
                if (_fk_codigo_arancelario != value)
                {
                    // The tariff code key follows the same order: record the original value,
                    // detach a mismatched Codigos_arancelarios unless deserializing, then store
                    // and notify.
                    ChangeTracker.RecordOriginalValue("Fk_codigo_arancelario", _fk_codigo_arancelario);
                    // String keys are compared with the ordinary string operator, so the
                    // comparison is case sensitive: changing only the letter case counts as a
                    // change and detaches the related record.
                    if (!IsDeserializing && this.Codigos_arancelarios != null
                        && this.Codigos_arancelarios.Codigo != value)
                    {
                        this.Codigos_arancelarios = null;
                    }
                    _fk_codigo_arancelario = value;
                    OnPropertyChanged("Fk_codigo_arancelario");
                }
            }
        }

        /// <summary> 
        /// Indica qué clasificación de coste se le asigna a este artículo. 
        /// 0 - Ninguno. 
        /// 1 - Producto Pez. 
        /// 2 - Producto Nos. 
        /// 3 - Producto Noa. 
        /// </summary> 
        [DataMember]
        public byte? Clasificacion_coste
        {
            get { return _clasificacion_coste; }
            set
            {
                // The setter stores any byte; the meaning of 0 to 3 comes from the summary, not
                // from checks in this code.
                if (_clasificacion_coste != value)
                {
                    _clasificacion_coste = value;
                    OnPropertyChanged("Clasificacion_coste");
                }
            }
        }

        /// <summary> 
        /// Indica si este artículo es accesible para entradas de "compra" desde la web. 
        /// </summary> 
        [DataMember]
        public bool? Entrada_web
        {
            get { return _entrada_web; }
            set
            {
                if (_entrada_web != value)
                {
                    _entrada_web = value;
                    OnPropertyChanged("Entrada_web");
                }
            }
        }


        [DataMember]
        public string Color_referencia
        {
            get { return _color_referencia; }
            set
            {
               // Color_referencia is a plain value and, unlike Fk_color, records no original value
               // and touches no navigation property.
               if(_color_referencia != value)
               {
                   _color_referencia = value;
                   OnPropertyChanged("Color_referencia");
               }
            }
        }

        /// <summary> 
        /// Tipo de formato del Artículo.
        /// En Artículo.Tipo_formato si es una variedad cogerá el formato que sea de estos tres campos: 
        /// En Denom_origen_variedad.Tipo_formato cogerá el formato de la denominación de origen, si es una variedad, 
        /// En Fincas_cultivos.Tipo_formato cogerá el formato de la finca/huerto, si es una variedad que sea agrupación de variedades, 
        /// En los Artículos que son envase será desde el tipo de formato del artículo, 
        /// y otro campo muy distinto es el formato del tipo de artículo (Articulos_Tipos.Tipo_formato). 
        /// 0 - Sin datos.
        /// 1 - Ecológico.
        /// 2 - Convencional.
        /// 3 - Integrado.
        /// </summary> 
        [DataMember]
        public byte? Tipo_formato
        {
            get { return _tipo_formato; }
            set
            {
                // Any byte is accepted; the 0 to 3 meanings are only documented.
                if (_tipo_formato != value)
                {
                    _tipo_formato = value;
                    OnPropertyChanged("Tipo_formato");
                }
            }
        }

        /// <summary> 
        /// La cantidad no se utiliza en los totales de estadísticas. 
        /// </summary> 
        [DataMember]
        public bool? No_cantidad_en_estadisticas
        {
            get { return _no_cantidad_en_estadisticas; }
            set
            {
                if (_no_cantidad_en_estadisticas != value)
                {
                    _no_cantidad_en_estadisticas = value;
                    OnPropertyChanged("No_cantidad_en_estadisticas");
                }
            }
        }

        /// <summary> 
        /// Dice el número de decimales que se desea utilizar para la cantidad de un artículo. 
        /// </summary> 
        [DataMember]
        public byte? Numero_decimales
        {
            get { return _numero_decimales; }
            set
            {
                // No upper bound is enforced on the number of decimals; callers rounding with it
                // must handle values the rounding functions do not accept.
                if (_numero_decimales != value)
                {
                    _numero_decimales = value;
                    OnPropertyChanged("Numero_decimales");
                }
            }
        }

        /// <summary> 
        /// Campo que guarda la fecha en la que se produjo el cambio en el último precio. 
        /// </summary> 
        [DataMember]
        public DateTime? Fecha_ultimo_precio
        {
            get { return _fecha_ultimo_precio; }
            set
            {
                // Fecha_ultimo_precio and Ultimo_precio are set independently; nothing here keeps
                // the date in step with the price.
                if (_fecha_ultimo_precio != value)
                {
                    _fecha_ultimo_precio = value;
                    OnPropertyChanged("Fecha_ultimo_precio");
                }
            }
        }

        /// <summary> 
        /// Campo que guarda el último precio del artículo. 
        /// </summary> 
        [DataMember]
        public decimal? Ultimo_precio
        {
            get { return _ultimo_precio; }
            set
            {
                if (_ultimo_precio != value)
                {
                    _ultimo_precio = value;
                    OnPropertyChanged("Ultimo_precio");
                }
            }
        }

        /// <summary> 
        /// Código del usuario que realiza la última transacción sobre la entidad en cuestión. 
        /// </summary> 
        [DataMember]
        public string Usuario
        {
            get { return _usuario; }
            set
            {
                if (_usuario != value)
                {
                    _usuario = value;
                    OnPropertyChanged("Usuario");
                }
            }
        }

        /// <summary> 
        /// Fecha de la última modificación hecha sobre la entidad en cuestión. 
        /// </summary> 
        [DataMember]
        public DateTime? Fecha_modificacion
        {
            get { return _fecha_modificacion; }
            set
            {
                if (_fecha_modificacion != value)
                {
                    _fecha_modificacion = value;
                    OnPropertyChanged("Fecha_modificacion");
                }
            }
        }

        /// <summary> 
        /// Número de cajas que contiene un palet en este artículo. 
        /// </summary> 
        [DataMember]
        public int? Cajas_por_palet
        {
            get { return _cajas_por_palet; }
            set
            {
                // Zero and negative counts are stored as given; code dividing by cajas per palet
                // must guard against zero and null.
                if (_cajas_por_palet != value)
                {
                    _cajas_por_palet = value;
                    OnPropertyChanged("Cajas_por_palet");
                }
            }
        }

        /// <summary> 
        /// Campo que guarda como si desea recuperar los precios de la última venta del artículo. 
        /// 1 - El último realizado permite negativos. Coge precios, importes y todas las características del precio en el momento del artículo (teniendo en cuenta negativos y positivos). 
        /// 2 - El último realizado no admite negativos. Coge precios, importes y todas las caracteristicas del precio en el momento de la venta, excepto cuando es Negativo que no ha estado vendido. 
        /// 3 - Guarda en duro el precio en el campo "Ultimo precio", el importe, y el tipo de IVA de la venta. 
        /// </summary> 
        [DataMember]
        public byte? Tipo_recuperacion_precio_ventas
        {
            get { return _tipo_recuperacion_precio_ventas; }
            set
            {
                // Only 1, 2 and 3 are documented; other values are stored without checks.
                if (_tipo_recuperacion_precio_ventas != value)
                {
                    _tipo_recuperacion_precio_ventas = value;
                    OnPropertyChanged("Tipo_recuperacion_precio_ventas");
                }
            }
        }

        /// <summary> 
        /// Campo que guarda el código CN de un artículo. 
        /// </summary> 
        [DataMember]
        public string Codigo_CN
        {
            get { return _codigo_CN; }
            set
            {
                if (_codigo_CN != value)
                {
                    _codigo_CN = value;
                    OnPropertyChanged("Codigo_CN");
                }
            }
        }

        /// <summary> 
        /// Campo que guarda el epígrafe IIEE de un artículo. 
        /// </summary> 
        [DataMember]
        public string Epigrafe_IIEE
        {
            get { return _epigrafe_IIEE; }
            set
            {
                if (_epigrafe_IIEE != value)
                {
                    _epigrafe_IIEE = value;
                    OnPropertyChanged("Epigrafe_IIEE");
                }
            }
        }

        /// <summary> 
        /// Subepigrafe o clave IIEE. 
        /// </summary> 
        [DataMember]
        public string Subepigrafe_clave_IIEE
        {
            get { return _subepigrafe_clave_IIEE; }
            set
            {
                if (_subepigrafe_clave_IIEE != value)
                {
                    _subepigrafe_clave_IIEE = value;
                    OnPropertyChanged("Subepigrafe_clave_IIEE");
                }
            }
        }

        /// <summary> 
        /// Los días de caducidad de un lote. 
        /// </summary> 
        [DataMember]
        public int? Dias_caducidad
        {
            get { return _dias_caducidad; }
            set
            {
                // No relation with Dias_consumo_preferente is enforced; either may be larger or
                // null.
                if (_dias_caducidad != value)
                {
                    _dias_caducidad = value;
                    OnPropertyChanged("Dias_caducidad");
                }
            }
        }

        /// <summary> 
        /// Días de consumo preferente. 
        /// </summary> 
        [DataMember]
        public int? Dias_consumo_preferente
        {
            get { return _dias_consumo_preferente; }
            set
            {
                if (_dias_consumo_preferente != value)
                {
                    _dias_consumo_preferente = value;
                    OnPropertyChanged("Dias_consumo_preferente");
                }
            }
        }

        /// <summary> 
        /// No reservar lotes en los pedidos de venta. Esto hace que en venta no miren de reservar lotes origen en los albaranes ni líneas de venta, aunque el albarán sea auto ó el cliente admita mover mercancía. 
        /// </summary> 
        [DataMember]
        public bool? No_reservar_lotes_ped
        {
            get { return _no_reservar_lotes_ped; }
            set
            {
                if (_no_reservar_lotes_ped != value)
                {
                    _no_reservar_lotes_ped = value;
                    OnPropertyChanged("No_reservar_lotes_ped");
                }
            }
        }

        /// <summary> 
        /// Se utiliza para indicar la clasificación ECO de un producto. Ejemplo 0 Sin datos - 1 Ecológico - 2 Convencional - 3 Integrado. 
        /// </summary> 
        [DataMember]
        public byte? Clasificacion_ECO
        {
            get { return _clasificacion_ECO; }
            set
            {
                if (_clasificacion_ECO != value)
                {
                    _clasificacion_ECO = value;
                    OnPropertyChanged("Clasificacion_ECO");
                }
            }
        }

        /// <summary> 
        /// Indica si tiene control de pesos al hacer las operaciones. 
        /// </summary> 
        [DataMember]
        public bool? Control_pesos
        {
            get { return _control_pesos; }
            set
            {
                if (_control_pesos != value)
                {
                    _control_pesos = value;
                    OnPropertyChanged("Control_pesos");
                }
            }
        }

        /// <summary> 
        /// Campo que guarda la marca que tiene el artículo. 
        /// </summary> 
        [DataMember]
        public int? Fk_marca
        {
            get { return _fk_marca; }
            set
            {
                if (_fk_marca != value)
                {
                    // For the brand, the recorded original lets the tracker restore or compare the
                    // key; without it a later save could not tell that the brand changed.
                    ChangeTracker.RecordOriginalValue("Fk_marca", _fk_marca);

                    // A loaded Marca whose Codigo differs from the new key is removed; assigning
                    // the same number as the loaded brand keeps the navigation property in place.
                    if (!IsDeserializing && this.Marca != null
                        && this.Marca.Codigo != value)
                    {
                        this.Marca = null;
                    }
                    _fk_marca = value;
                    OnPropertyChanged("Fk_marca");
                }
            }
        }

        /// <summary> 
        /// En la entrada de alimentación de un tanque será obligatorio controlar que se entre añada. 
        /// </summary> 
        [DataMember]
        public bool Control_añada_entrada_obligatoria
        {
            get { return _control_añada_entrada_obligatoria; }
            set
            {
                // This flag is a plain bool, so it is always either true or false and never null,
                // unlike most flags in the entity.
                if (_control_añada_entrada_obligatoria != value)
                {
                    _control_añada_entrada_obligatoria = value;
                    OnPropertyChanged("Control_añada_entrada_obligatoria");
                }
            }
        }

        /// <summary> 
        /// En porcentaje. De la desviación estándar en control de pesos.
        /// </summary> 
        [DataMember]
        public decimal? Desviacion_estandard_control_pesos
        {
            get { return _desviacion_estandard_control_pesos; }
            set
            {
                // Stored as a percentage, so 5 means five per cent; no range check applies.
                if (_desviacion_estandard_control_pesos != value)
                {
                    _desviacion_estandard_control_pesos = value;
                    OnPropertyChanged("Desviacion_estandard_control_pesos");
                }
            }
        }

        /// <summary> 
        /// Verificación de los pesos a las mediciones: La unidad leída por la báscula debe ser igual o superior a este peso (-1 no aplica). 
        /// </summary> 
        [DataMember]
        public decimal? Peso_bruto_minimo
        {
            get { return _peso_bruto_minimo; }
            set
            {
                // The value -1 disables the minimum check; nothing here ensures the minimum stays
                // below Peso_bruto_maximo.
                if (_peso_bruto_minimo != value)
                {
                    _peso_bruto_minimo = value;
                    OnPropertyChanged("Peso_bruto_minimo");
                }
            }
        }

        /// <summary> 
        /// Verificación de los pesos a las mediciones: La unidad leída por la báscula debe ser igual o inferior a este peso (-1 no aplica). 
        /// </summary> 
        [DataMember]
        public decimal? Peso_bruto_maximo
        {
            get { return _peso_bruto_maximo; }
            set
            {
                // The value -1 disables the maximum check; a maximum below the minimum is accepted
                // as is.
                if (_peso_bruto_maximo != value)
                {
                    _peso_bruto_maximo = value;
                    OnPropertyChanged("Peso_bruto_maximo");
                }
            }
        }

        /// <summary> 
        /// Indica si este producto tiene la opción de requerir la validación de un supervisor con código PIN cuando el operario haya de intervenir con manipulaciones en un producto. 
        /// </summary> 
        [DataMember]
        public bool Producto_supervisor
        {
            get { return _producto_supervisor; }
            set
            {
                // A non-nullable bool like Control_añada_entrada_obligatoria, so it defaults to
                // false when never set.
                if (_producto_supervisor != value)
                {
                    _producto_supervisor = value;
                    OnPropertyChanged("Producto_supervisor");
                }
            }
        }

        /// <summary> 
        /// El campo "CAVA" de los artículos serviran para marcar el tipo de uva de la que proviene (blanca o negra) 
        /// </summary> 
        [DataMember]
        public bool? Variedad_cava
        {
            get { return _variedad_cava; }
            set
            {
                if (_variedad_cava != value)
                {
                    _variedad_cava = value;
                    OnPropertyChanged("Variedad_cava");
                }
            }
        }

        /// <summary> 
        /// Campo que guarda el libro al que se destinará la compra de este producto en concreto, cuando se pasen las facturas de compra a la contabilidad. 
        /// </summary> 
        [DataMember]
        public int? Fk_libro_entrada_compras
        {
            get { return _fk_libro_entrada_compras; }
            set
            {
                if (_fk_libro_entrada_compras != value)
                {
                    // The purchase book key and its navigation property Libro1 are kept consistent
                    // in the same way, so invoices passed to accounting never carry a key that
                    // disagrees with the loaded book.
                    ChangeTracker.RecordOriginalValue("Fk_libro_entrada_compras", _fk_libro_entrada_compras);

                    if (!IsDeserializing && this.Libro1 != null
                        && this.Libro1.Codigo != value)
                    {
                        this.Libro1 = null;
                    }
                    _fk_libro_entrada_compras = value;
                    OnPropertyChanged("Fk_libro_entrada_compras");
                }
            }
        }

        /// <summary> 
        /// Campo que guarda el libro al que se destinará la venta de este producto en concreto, cuando se pasen las facturas de venta a la contabilidad. 
        /// </summary> 
        [DataMember]
        public int? Fk_libro_salida_en_ventas
        {
            get { return _fk_libro_salida_en_ventas; }
            set
            {
                if (_fk_libro_salida_en_ventas != value)
                {
                    // The sales book key pairs with Libro2, not Libro1; swapping the two
                    // navigation properties would clear the wrong book when only one key changes.
                    ChangeTracker.RecordOriginalValue("Fk_libro_salida_en_ventas", _fk_libro_salida_en_ventas);

                    if (!IsDeserializing && this.Libro2 != null
                        && this.Libro2.Codigo != value)
                    {
                        this.Libro2 = null;
                    }
                    _fk_libro_salida_en_ventas = value;
                    OnPropertyChanged("Fk_libro_salida_en_ventas");
                }
            }
        }
        
    }
}
