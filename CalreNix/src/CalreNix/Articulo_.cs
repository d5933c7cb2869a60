/*
 * Holds a run of nullable flag, code, date, text and tariff properties of the partial class
 * Articulo, each stored in a private field and marked [DataMember] so a DataContractSerializer
 * writes and reads it. Each setter compares the incoming value with the field and, only when they
 * differ, stores it and calls OnPropertyChanged with the property name, so assigning an equal
 * value raises nothing. The two key setters, Fk_cliente_habitual and
 * Fk_serie_copage_desde_cosechas, first pass the old key to ChangeTracker.RecordOriginalValue and,
 * unless IsDeserializing is true, clear the navigation object whose key no longer matches the new
 * one.
 */
namespace CalreNix
{
    using System;
    using System.ComponentModel;
    using System.Runtime.Serialization;
    using Globales;
    using Mapster;

    // Each KnownType adds the listed type to the set the DataContractSerializer accepts while
    // writing or reading an Articulo graph, which is needed wherever a member's declared type is
    // wider than the object it holds at run time; a runtime type that the serializer does not
    // otherwise know makes serialization of such a graph throw a SerializationException. The order
    // of these attributes has no effect on the result.
    [KnownType(typeof(Actualizacion_tarifas_articulo))]
    [KnownType(typeof(Alb_compra_lineas))]
    [KnownType(typeof(Alb_compra_previo_lineas))]
    [KnownType(typeof(Alb_liq_lin))]
    [KnownType(typeof(Alb_venta_lineas))]
    [KnownType(typeof(Almacene))]
    [KnownType(typeof(Archivo_RVC))]
    [KnownType(typeof(Art_almazara))]
    [KnownType(typeof(Art_bodega))]
    [KnownType(typeof(Art_fruta_dulce))]
    [KnownType(typeof(Art_fruta_seca))]
    [KnownType(typeof(Art_huerta))]
    [KnownType(typeof(Art_suministros))]
    [KnownType(typeof(Articulos_agrupaciones))]
    [KnownType(typeof(Articulo))]
    [KnownType(typeof(Articulos_grupos_dto))]
    [KnownType(typeof(Articulos_tipos))]
    [KnownType(typeof(Asientos_cuentas_contables))]
    [KnownType(typeof(Calibres_grupos))]
    [KnownType(typeof(Articulos_campos_usuario))]
    [KnownType(typeof(Cat_fitosanitarios))]
    [KnownType(typeof(Articulos_centros))]
    [KnownType(typeof(Codigos_arancelarios))]
    [KnownType(typeof(Articulos_codigos_barras))]
    [KnownType(typeof(Libros_color))]
    [KnownType(typeof(Denom_origen))]
    [KnownType(typeof(Articulos_desc_idioma))]
    [KnownType(typeof(Libros_categorias))]
    [KnownType(typeof(Libro))]
    [KnownType(typeof(Articulos_imagenes))]
    [KnownType(typeof(Articulos_impuestos))]
    [KnownType(typeof(Ivas_grupos_articulos))]
    [KnownType(typeof(Articulos_kits))]
    [KnownType(typeof(Articulos_referencia_persona))]
    [KnownType(typeof(Tipos_secciones))]
    [KnownType(typeof(Unidade))]
    [KnownType(typeof(Calidad_lineas))]
    [KnownType(typeof(Cargas_descargas))]
    [KnownType(typeof(Contratos_venta_lineas))]
    [KnownType(typeof(Copages_lineas))]
    [KnownType(typeof(Denom_origen_variedad))]
    [KnownType(typeof(Documentacion))]
    [KnownType(typeof(Dtos_articulo_persona))]
    [KnownType(typeof(Escandallo_cabecera))]
    [KnownType(typeof(Escandallo_linea))]
    [KnownType(typeof(Escandallo_oper_comp))]
    [KnownType(typeof(Fac_compra_lineas))]
    [KnownType(typeof(Facturas_simpl_lineas))]
    [KnownType(typeof(Facturas_venta_lineas))]
    [KnownType(typeof(Fincas_cultivos))]
    [KnownType(typeof(Fincas_parcelas))]
    [KnownType(typeof(FT_articulos))]
    [KnownType(typeof(Hoja_carga_linea))]
    [KnownType(typeof(Incidencia))]
    [KnownType(typeof(Inventario_linea))]
    [KnownType(typeof(Libros_movimientos))]
    [KnownType(typeof(Liq_plantillas_lineas))]
    [KnownType(typeof(Liquidaciones_lineas))]
    [KnownType(typeof(Lote))]
    [KnownType(typeof(Lotes_tratamientos))]
    [KnownType(typeof(Lotes_variedades))]
    [KnownType(typeof(Movimiento))]
    [KnownType(typeof(Movimientos_temporales))]
    [KnownType(typeof(Op))]
    [KnownType(typeof(Op_Componentes))]
    [KnownType(typeof(Op_componentes_lotes))]
    [KnownType(typeof(Op_componentes_lotes_real))]
    [KnownType(typeof(OP_control_pesos_cabecera))]
    [KnownType(typeof(Op_operaciones_comp))]
    [KnownType(typeof(Palet))]
    [KnownType(typeof(Palets_lineas))]
    [KnownType(typeof(Ped_compra_lineas))]
    [KnownType(typeof(Ped_compra_previo_lineas))]
    [KnownType(typeof(Ped_venta_lineas))]
    [KnownType(typeof(Personas_terceros_articulos))]
    [KnownType(typeof(Plantilla_alb_liq_per_sec_camp))]
    [KnownType(typeof(Plantilla_precios_liquidacion))]
    [KnownType(typeof(Plantillas_calidad))]
    [KnownType(typeof(Precios_campañas_lineas))]
    [KnownType(typeof(Pres_venta_lineas))]
    [KnownType(typeof(Previsiones_lineas))]
    [KnownType(typeof(Proyectos_articulos))]
    [KnownType(typeof(Safata))]
    [KnownType(typeof(Tarifas_articulo_persona))]
    [KnownType(typeof(Traspasos_lineas))]
    [KnownType(typeof(Parametro))]
    [KnownType(typeof(Primas_articulo_maquina))]
    [KnownType(typeof(Articulos_grupos_comisiones))]
    [KnownType(typeof(Centro))]
    [KnownType(typeof(Emcs))]
    [KnownType(typeof(Seccione))]
    [KnownType(typeof(Op_lotes_cargados))]
    [KnownType(typeof(Oferta))]
    [KnownType(typeof(Ofertas_lineas))]
    [KnownType(typeof(Series_copages))]
    [KnownType(typeof(Param_analisi_automatismos))]
    [KnownType(typeof(Series_pedidos_venta))]
    [KnownType(typeof(Marca))]
    [KnownType(typeof(Copage))]
    [KnownType(typeof(Envas))]
    [KnownType(typeof(Ps_calidad))]
    [KnownType(typeof(Ps_calidad_lineas))]
    [KnownType(typeof(Pagos_cuenta_lineas))]
    [KnownType(typeof(Persona))]
    [KnownType(typeof(Docs_firmar))]
    [KnownType(typeof(Calidad))]
    [KnownType(typeof(Personas_articulos))]
    [KnownType(typeof(Alb_venta))]
    [KnownType(typeof(Facturas_venta))]
    public partial class Articulo : IObjectWithChangeTracker, INotifyPropertyChanged
    {
        #region Primitive Properties
    
        // Null means no value; otherwise the byte holds 0 to 255 and the setter accepts any of
        // them unchecked. The lifted != treats null and 0 as different, so going from null to 0
        // notifies, while null to null does not.
        [DataMember]
        public Nullable<byte> Tipo_palet_edi
        {
            get { return _tipo_palet_edi; }
            set
            {
                // This equality guard keeps repeated assignments of the same value, for example
                // when a bound form writes every field back, from firing PropertyChanged; every
                // setter below follows the same pattern.
                if (_tipo_palet_edi != value)
                {
                    // The field is written before OnPropertyChanged runs, so a handler that reads
                    // Tipo_palet_edi during the event already sees the new value.
                    _tipo_palet_edi = value;
                    OnPropertyChanged("Tipo_palet_edi");
                }
            }
        }
        // Writing this field directly instead of through the property skips both the equality
        // check and the notification, so listeners would not learn of the change.
        private Nullable<byte> _tipo_palet_edi;
    
        // Nullable<bool> has three states, true, false and null; a move between any two of them,
        // such as null to false, passes the != guard and notifies.
        [DataMember]
        public Nullable<bool> WebPuestasDisposicion
        {
            get { return _webPuestasDisposicion; }
            set
            {
                if (_webPuestasDisposicion != value)
                {
                    _webPuestasDisposicion = value;
                    OnPropertyChanged("WebPuestasDisposicion");
                }
            }
        }
        private Nullable<bool> _webPuestasDisposicion;
    
        // A reader that needs a plain bool has to choose how null counts; GetValueOrDefault() on
        // this value turns null into false.
        [DataMember]
        public Nullable<bool> No_incluir_en_calculo_horas_crm
        {
            get { return _no_incluir_en_calculo_horas_crm; }
            set
            {
                if (_no_incluir_en_calculo_horas_crm != value)
                {
                    _no_incluir_en_calculo_horas_crm = value;
                    OnPropertyChanged("No_incluir_en_calculo_horas_crm");
                }
            }
        }
        private Nullable<bool> _no_incluir_en_calculo_horas_crm;
    
        // Same three-state pattern as the flags above; false and null are distinct stored values
        // here and switching between them raises the event.
        [DataMember]
        public Nullable<bool> Es_articulo_merma
        {
            get { return _es_articulo_merma; }
            set
            {
                if (_es_articulo_merma != value)
                {
                    _es_articulo_merma = value;
                    OnPropertyChanged("Es_articulo_merma");
                }
            }
        }
        private Nullable<bool> _es_articulo_merma;
    
        // String != compares ordinally and case-sensitively, so changing "abc" to "ABC" counts as
        // a change and notifies, and null and the empty string are also treated as different
        // values.
        [DataMember]
        public string Reto_formulado
        {
            get { return _reto_formulado; }
            set
            {
                if (_reto_formulado != value)
                {
                    _reto_formulado = value;
                    OnPropertyChanged("Reto_formulado");
                }
            }
        }
        private string _reto_formulado;
    
        // DateTime equality compares ticks only and ignores DateTimeKind, so assigning the same
        // instant marked with a different Kind is not a change and raises nothing, while a
        // difference of a single tick is.
        [DataMember]
        public Nullable<System.DateTime> Reto_fecha_cancelacion
        {
            get { return _reto_fecha_cancelacion; }
            set
            {
                if (_reto_fecha_cancelacion != value)
                {
                    _reto_fecha_cancelacion = value;
                    OnPropertyChanged("Reto_fecha_cancelacion");
                }
            }
        }
        private Nullable<System.DateTime> _reto_fecha_cancelacion;
    
        // No setter here checks these dates against each other or against Reto_fecha_cancelacion;
        // any order of values is stored as given.
        [DataMember]
        public Nullable<System.DateTime> Reto_fecha_limite_venta
        {
            get { return _reto_fecha_limite_venta; }
            set
            {
                if (_reto_fecha_limite_venta != value)
                {
                    _reto_fecha_limite_venta = value;
                    OnPropertyChanged("Reto_fecha_limite_venta");
                }
            }
        }
        private Nullable<System.DateTime> _reto_fecha_limite_venta;
    
        // Null and a set date differ under the lifted comparison, so clearing a stored date by
        // assigning null notifies.
        [DataMember]
        public Nullable<System.DateTime> Reto_fecha_limite_almacenamiento
        {
            get { return _reto_fecha_limite_almacenamiento; }
            set
            {
                if (_reto_fecha_limite_almacenamiento != value)
                {
                    _reto_fecha_limite_almacenamiento = value;
                    OnPropertyChanged("Reto_fecha_limite_almacenamiento");
                }
            }
        }
        private Nullable<System.DateTime> _reto_fecha_limite_almacenamiento;
    
        // Stored exactly as assigned: no trimming or length check happens here, so "x" and "x "
        // are two different values and the change notifies.
        [DataMember]
        public string Reto_nombre_oficial
        {
            get { return _reto_nombre_oficial; }
            set
            {
                if (_reto_nombre_oficial != value)
                {
                    _reto_nombre_oficial = value;
                    OnPropertyChanged("Reto_nombre_oficial");
                }
            }
        }
        private string _reto_nombre_oficial;
    
        // Same ordinal string comparison as the other text properties; only an exact character
        // match suppresses the event.
        [DataMember]
        public string Reto_titular
        {
            get { return _reto_titular; }
            set
            {
                if (_reto_titular != value)
                {
                    _reto_titular = value;
                    OnPropertyChanged("Reto_titular");
                }
            }
        }
        private string _reto_titular;
    
        // Three-state flag: true, false and null are all stored distinctly.
        [DataMember]
        public Nullable<bool> Cerrar_op_sin_lote
        {
            get { return _cerrar_op_sin_lote; }
            set
            {
                if (_cerrar_op_sin_lote != value)
                {
                    _cerrar_op_sin_lote = value;
                    OnPropertyChanged("Cerrar_op_sin_lote");
                }
            }
        }
        private Nullable<bool> _cerrar_op_sin_lote;
    
        [DataMember]
        public Nullable<bool> Habilitado_cuaderno_carga
        {
            get { return _habilitado_cuaderno_carga; }
            set
            {
                if (_habilitado_cuaderno_carga != value)
                {
                    _habilitado_cuaderno_carga = value;
                    OnPropertyChanged("Habilitado_cuaderno_carga");
                }
            }
        }
        private Nullable<bool> _habilitado_cuaderno_carga;
    
        // Three-state flag with the same notify-only-on-change setter.
        [DataMember]
        public Nullable<bool> Marcador_emcs_obligatorio
        {
            get { return _marcador_emcs_obligatorio; }
            set
            {
                if (_marcador_emcs_obligatorio != value)
                {
                    _marcador_emcs_obligatorio = value;
                    OnPropertyChanged("Marcador_emcs_obligatorio");
                }
            }
        }
        private Nullable<bool> _marcador_emcs_obligatorio;
    
        [DataMember]
        public Nullable<bool> No_anotar_en_libros
        {
            get { return _no_anotar_en_libros; }
            set
            {
                if (_no_anotar_en_libros != value)
                {
                    _no_anotar_en_libros = value;
                    OnPropertyChanged("No_anotar_en_libros");
                }
            }
        }
        private Nullable<bool> _no_anotar_en_libros;
    
        // Unlike the plain properties, this key setter also keeps ChangeTracker informed and keeps
        // the navigation property Persona1 consistent with the key.
        [DataMember]
        public string Fk_cliente_habitual
        {
            get { return _fk_cliente_habitual; }
            set
            {
                if (_fk_cliente_habitual != value)
                {
                    // Records the key held before this assignment, so the call must come before
                    // the field is overwritten below; placed after it, the new value would be
                    // recorded as the original.
                    ChangeTracker.RecordOriginalValue("Fk_cliente_habitual", _fk_cliente_habitual);
                    // While IsDeserializing is true the navigation check is skipped, so Persona1
                    // is kept whatever order the serializer sets it and this key in.
                    if (!IsDeserializing)
                    {
                        // If Persona1.Codigo is "C01" and the new key is "C02", Persona1 becomes
                        // null, so the object no longer points at a persona its key does not name;
                        // when the new key equals Persona1.Codigo, or Persona1 is already null,
                        // nothing is cleared. Assigning a null key while Persona1 is loaded with a
                        // non-null Codigo also clears it.
                        if (Persona1 != null && Persona1.Codigo != value)
                        {
                            Persona1 = null;
                        }
                    }
                    // The key is stored only after the navigation check, which compares against
                    // the incoming value, not the stored one.
                    _fk_cliente_habitual = value;
                    OnPropertyChanged("Fk_cliente_habitual");
                }
            }
        }
        // Backing field for the key; a direct write here bypasses both RecordOriginalValue and the
        // Persona1 consistency check.
        private string _fk_cliente_habitual;
    
        [DataMember]
        public Nullable<bool> No_mostrar_añada_en_docs
        {
            get { return _no_mostrar_añada_en_docs; }
            set
            {
                if (_no_mostrar_añada_en_docs != value)
                {
                    _no_mostrar_añada_en_docs = value;
                    OnPropertyChanged("No_mostrar_añada_en_docs");
                }
            }
        }
        private Nullable<bool> _no_mostrar_añada_en_docs;
    
        // Any int, including zero and negative numbers, is stored unchecked; null is kept apart
        // from 0 by the lifted comparison.
        [DataMember]
        public Nullable<int> Dias_bloqueo_utilizacion
        {
            get { return _dias_bloqueo_utilizacion; }
            set
            {
                if (_dias_bloqueo_utilizacion != value)
                {
                    _dias_bloqueo_utilizacion = value;
                    OnPropertyChanged("Dias_bloqueo_utilizacion");
                }
            }
        }
        private Nullable<int> _dias_bloqueo_utilizacion;
    
        // Follows the same key pattern as Fk_cliente_habitual, but checks the navigation property
        // Series_copages against its Serie value.
        [DataMember]
        public string Fk_serie_copage_desde_cosechas
        {
            get { return _fk_serie_copage_desde_cosechas; }
            set
            {
                if (_fk_serie_copage_desde_cosechas != value)
                {
                    // As above, the original key has to be recorded before the assignment at the
                    // end of this setter.
                    ChangeTracker.RecordOriginalValue("Fk_serie_copage_desde_cosechas", _fk_serie_copage_desde_cosechas);
                    if (!IsDeserializing)
                    {
                        // this.Series_copages names the navigation property here, not the
                        // Series_copages type listed in KnownType. For example, a loaded serie "A"
                        // with a new key "B" is dropped, while a new key "A" keeps it.
                        if (this.Series_copages != null && this.Series_copages.Serie != value)
                        {
                            this.Series_copages = null;
                        }
                    }
                    // Assigned after the possible clearing, so a handler for this notification
                    // sees the key and Series_copages already in agreement.
                    _fk_serie_copage_desde_cosechas = value;
                    OnPropertyChanged("Fk_serie_copage_desde_cosechas");
                }
            }
        }
        private string _fk_serie_copage_desde_cosechas;
    
        // Accepts any byte from 0 to 255 or null without checking which codes are meaningful.
        [DataMember]
        public Nullable<byte> Tipo_mosto
        {
            get { return _tipo_mosto; }
            set
            {
                if (_tipo_mosto != value)
                {
                    _tipo_mosto = value;
                    OnPropertyChanged("Tipo_mosto");
                }
            }
        }
        private Nullable<byte> _tipo_mosto;
    
        // Same unchecked byte pattern as Tipo_mosto; equal values do not notify.
        [DataMember]
        public Nullable<byte> Clasif_calidad
        {
            get { return _clasif_calidad; }
            set
            {
                if (_clasif_calidad != value)
                {
                    _clasif_calidad = value;
                    OnPropertyChanged("Clasif_calidad");
                }
            }
        }
        private Nullable<byte> _clasif_calidad;
    
        // Three-state flag stored like the others, with no side effect on the TarifaN_anterior
        // values that follow.
        [DataMember]
        public Nullable<bool> No_act_tarifas_fenrinex
        {
            get { return _no_act_tarifas_fenrinex; }
            set
            {
                if (_no_act_tarifas_fenrinex != value)
                {
                    _no_act_tarifas_fenrinex = value;
                    OnPropertyChanged("No_act_tarifas_fenrinex");
                }
            }
        }
        private Nullable<bool> _no_act_tarifas_fenrinex;
    
        // Decimal equality ignores trailing zeros, so changing 12.5m to 12.50m is not seen as a
        // change: the field keeps 12.5m and no event fires, even though the scale of the assigned
        // value differs.
        [DataMember]
        public Nullable<decimal> Tarifa1_anterior
        {
            get { return _tarifa1_anterior; }
            set
            {
                if (_tarifa1_anterior != value)
                {
                    _tarifa1_anterior = value;
                    OnPropertyChanged("Tarifa1_anterior");
                }
            }
        }
        private Nullable<decimal> _tarifa1_anterior;
    
        // Each TarifaN_anterior property is independent; setting one never touches any other
        // tariff value.
        [DataMember]
        public Nullable<decimal> Tarifa2_anterior
        {
            get { return _tarifa2_anterior; }
            set
            {
                if (_tarifa2_anterior != value)
                {
                    _tarifa2_anterior = value;
                    OnPropertyChanged("Tarifa2_anterior");
                }
            }
        }
        private Nullable<decimal> _tarifa2_anterior;
    
        // Null and 0m are different under the lifted comparison, so replacing null with 0m
        // notifies.
        [DataMember]
        public Nullable<decimal> Tarifa3_anterior
        {
            get { return _tarifa3_anterior; }
            set
            {
                if (_tarifa3_anterior != value)
                {
                    _tarifa3_anterior = value;
                    OnPropertyChanged("Tarifa3_anterior");
                }
            }
        }
        private Nullable<decimal> _tarifa3_anterior;
    
        [DataMember]
        public Nullable<decimal> Tarifa4_anterior
        {
            get { return _tarifa4_anterior; }
            set
            {
                if (_tarifa4_anterior != value)
                {
                    _tarifa4_anterior = value;
                    OnPropertyChanged("Tarifa4_anterior");
                }
            }
        }
        private Nullable<decimal> _tarifa4_anterior;
    
        [DataMember]
        public Nullable<decimal> Tarifa5_anterior
        {
            get { return _tarifa5_anterior; }
            set
            {
                if (_tarifa5_anterior != value)
                {
                    _tarifa5_anterior = value;
                    OnPropertyChanged("Tarifa5_anterior");
                }
            }
        }
        private Nullable<decimal> _tarifa5_anterior;
    
        [DataMember]
        public Nullable<decimal> Tarifa6_anterior
        {
            get { return _tarifa6_anterior; }
            set
            {
                if (_tarifa6_anterior != value)
                {
                    _tarifa6_anterior = value;
                    OnPropertyChanged("Tarifa6_anterior");
                }
            }
        }
        private Nullable<decimal> _tarifa6_anterior;
    
        [DataMember]
        public Nullable<decimal> Tarifa7_anterior
        {
            get { return _tarifa7_anterior; }
            set
            {
                if (_tarifa7_anterior != value)
                {
                    _tarifa7_anterior = value;
                    OnPropertyChanged("Tarifa7_anterior");
                }
            }
        }
        private Nullable<decimal> _tarifa7_anterior;
    
        [DataMember]
        public Nullable<decimal> Tarifa8_anterior
        {
            get { return _tarifa8_anterior; }
            set
            {
                if (_tarifa8_anterior != value)
                {
                    _tarifa8_anterior = value;
                    OnPropertyChanged("Tarifa8_anterior");
                }
            }
        }
        private Nullable<decimal> _tarifa8_anterior;
    
        [DataMember]
        public Nullable<decimal> Tarifa9_anterior
        {
            get { return _tarifa9_anterior; }
            set
            {
                if (_tarifa9_anterior != value)
                {
                    _tarifa9_anterior = value;
                    OnPropertyChanged("Tarifa9_anterior");
                }
            }
        }
        private Nullable<decimal> _tarifa9_anterior;
    
        [DataMember]
        public Nullable<decimal> Tarifa10_anterior
        {
            get { return _tarifa10_anterior; }
            set
            {
                if (_tarifa10_anterior != value)
                {
                    _tarifa10_anterior = value;
                    OnPropertyChanged("Tarifa10_anterior");
                }
            }
        }
        private Nullable<decimal> _tarifa10_anterior;
    
        // Same decimal pattern as Tarifa1_anterior; negative amounts are accepted as given.
        [DataMember]
        public Nullable<decimal> Tarifa11_anterior
        {
            get { return _tarifa11_anterior; }
            set
            {
                if (_tarifa11_anterior != value)
                {
                    _tarifa11_anterior = value;
                    OnPropertyChanged("Tarifa11_anterior");
                }
            }
        }
        private Nullable<decimal> _tarifa11_anterior;
    
        [DataMember]
        public Nullable<decimal> Tarifa12_anterior
        {
            get { return _tarifa12_anterior; }
            set
            {
                if (_tarifa12_anterior != value)
                {
                    _tarifa12_anterior = value;
                    OnPropertyChanged("Tarifa12_anterior");
                }
            }
        }
        private Nullable<decimal> _tarifa12_anterior;
    
        [DataMember]
        public Nullable<decimal> Tarifa13_anterior
        {
            get { return _tarifa13_anterior; }
            set
            {
                if (_tarifa13_anterior != value)
                {
                    _tarifa13_anterior = value;
                    OnPropertyChanged("Tarifa13_anterior");
                }
            }
        }
        private Nullable<decimal> _tarifa13_anterior;
    
        [DataMember]
        public Nullable<decimal> Tarifa14_anterior
        {
            get { return _tarifa14_anterior; }
            set
            {
                if (_tarifa14_anterior != value)
                {
                    _tarifa14_anterior = value;
                    OnPropertyChanged("Tarifa14_anterior");
                }
            }
        }
        private Nullable<decimal> _tarifa14_anterior;
    
        [DataMember]
        public Nullable<decimal> Tarifa15_anterior
        {
            get { return _tarifa15_anterior; }
            set
            {
                if (_tarifa15_anterior != value)
                {
                    _tarifa15_anterior = value;
                    OnPropertyChanged("Tarifa15_anterior");
                }
            }
        }
        private Nullable<decimal> _tarifa15_anterior;
    
        [DataMember]
        public Nullable<decimal> Tarifa16_anterior
        {
            get { return _tarifa16_anterior; }
            set
            {
                if (_tarifa16_anterior != value)
                {
                    _tarifa16_anterior = value;
                    OnPropertyChanged("Tarifa16_anterior");
                }
            }
        }
        private Nullable<decimal> _tarifa16_anterior;
    
        [DataMember]
        public Nullable<decimal> Tarifa17_anterior
        {
            get { return _tarifa17_anterior; }
            set
            {
                if (_tarifa17_anterior != value)
                {
                    _tarifa17_anterior = value;
                    OnPropertyChanged("Tarifa17_anterior");
                }
            }
        }
        private Nullable<decimal> _tarifa17_anterior;
    
        [DataMember]
        public Nullable<decimal> Tarifa18_anterior
        {
            get { return _tarifa18_anterior; }
            set
            {
                if (_tarifa18_anterior != value)
                {
                    _tarifa18_anterior = value;
                    OnPropertyChanged("Tarifa18_anterior");
                }
            }
        }
        private Nullable<decimal> _tarifa18_anterior;
    
        [DataMember]
        public Nullable<decimal> Tarifa19_anterior
        {
            get { return _tarifa19_anterior; }
            set
            {
                if (_tarifa19_anterior != value)
                {
                    _tarifa19_anterior = value;
                    OnPropertyChanged("Tarifa19_anterior");
                }
            }
        }
        private Nullable<decimal> _tarifa19_anterior;
    
        // Last of the twenty tariff properties; like the rest it records nothing in ChangeTracker
        // and only raises PropertyChanged.
        [DataMember]
        public Nullable<decimal> Tarifa20_anterior
        {
            get { return _tarifa20_anterior; }
            set
            {
                if (_tarifa20_anterior != value)
                {
                    _tarifa20_anterior = value;
                    OnPropertyChanged("Tarifa20_anterior");
                }
            }
        }
        // Backing field for Tarifa20_anterior; writing it directly skips the notification.
        private Nullable<decimal> _tarifa20_anterior;

        #endregion
    }
}
