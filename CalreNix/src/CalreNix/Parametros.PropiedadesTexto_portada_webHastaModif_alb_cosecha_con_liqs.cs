/*
 * Holds part of the Parametro settings entity as serializable properties, each with a backing
 * field. Every setter first compares the new value with the stored one and, only when they differ,
 * stores it and raises OnPropertyChanged with the property's name. Most properties are plain
 * flags, text, report names and small numbers. Eight of them act as keys: before storing, they
 * pass the old value to ChangeTracker.RecordOriginalValue. Unless IsDeserializing is set, they
 * also clear a paired navigation property whose own code no longer equals the new value.
 */
using System.ComponentModel;
using System.Runtime.Serialization;

namespace CalreNix
{
    public partial class Parametro: IObjectWithChangeTracker, INotifyPropertyChanged
    {
		//CAMPOS:
   #region CAMPOS DC;public;[EXPORTED-TO-DB];
   [DataMember]
   public string Texto_portada_web
   {
      // The getter returns the backing field directly, with no conversion or default substitution,
      // so callers see null whenever the field holds null.
      get { return _texto_portada_web; }
      set
      {
         // String != in C# compares contents, not references, so assigning an equal string built
         // elsewhere does nothing and raises no notification. Null versus an empty string counts
         // as a change.
         if (_texto_portada_web != value)
         {
            _texto_portada_web = value;
                // The literal must match the property name exactly, because PropertyChanged
                // listeners filter on that string. A misspelling would silently stop updates for
                // this property while the value still changes.
                OnPropertyChanged("Texto_portada_web");
         }
      }
   }
   /// <summary>
   /// Plain nullable flag: no change tracking and no related entity, only compare, store and
   /// notify.
   /// </summary>
   [DataMember]
   public bool? regrabar_precios_alb_venta_con_fact
   {
      get { return _regrabar_precios_alb_venta_con_fact; }
      set
      {
         // The lifted != on bool? treats null as distinct from both true and false. Going from
         // null to false stores and notifies, while false to false is a no-op.
         if (_regrabar_precios_alb_venta_con_fact != value)
         {
            _regrabar_precios_alb_venta_con_fact = value;
                OnPropertyChanged("regrabar_precios_alb_venta_con_fact");
         }
      }
   }
   [DataMember]
   public bool? regrabar_precios_alb_compra_con_fact
   {
      get { return _regrabar_precios_alb_compra_con_fact; }
      set
      {
         if (_regrabar_precios_alb_compra_con_fact != value)
         {
            _regrabar_precios_alb_compra_con_fact = value;
                OnPropertyChanged("regrabar_precios_alb_compra_con_fact");
         }
      }
   }
   [DataMember]
   public bool? Pagos_cuenta_pc_vencimientos
   {
      get { return _pagos_cuenta_pc_vencimientos; }
      set
      {
         if (_pagos_cuenta_pc_vencimientos != value)
         {
            _pagos_cuenta_pc_vencimientos = value;
                OnPropertyChanged("Pagos_cuenta_pc_vencimientos");
         }
      }
   }
   /// <summary>
   /// First of the key-style properties: its value is paired with the navigation property
   /// Asientos_cuentas_contables8 through that entity's Codigo.
   /// </summary>
   [DataMember]
   public string Vd_cc_personas
   {
      get { return _vd_cc_personas; }
      set
      {
         if (_vd_cc_personas != value)
         {
                // The original is recorded before the field is overwritten. Swapping these steps
                // would record the new value as the original and lose the value the change tracker
                // keeps.
                ChangeTracker.RecordOriginalValue("Vd_cc_personas", _vd_cc_personas);
                // While IsDeserializing is true, the navigation is left as it is, so a graph being
                // read back keeps the related entity that came with it, whatever order key and
                // navigation are filled in.
                if (!IsDeserializing)
                {
                    // With no related entity loaded there is nothing to reconcile. Example: Codigo
                    // "4300" with new value "4300" keeps the link; new value "4310" clears it.
                    if (Asientos_cuentas_contables8 != null && Asientos_cuentas_contables8.Codigo != value)
                    {
                        // The setter only drops a related entity that no longer matches; it never
                        // looks up or loads the one matching the new key.
                        Asientos_cuentas_contables8 = null;
                    }
                }
            // The field is assigned after any clearing and before the notification, so a
            // PropertyChanged handler already sees both the new key and the cleared navigation.
            _vd_cc_personas = value;
                OnPropertyChanged("Vd_cc_personas");
         }
      }
   }
   [DataMember]
   public int? Vd_fp_habitual
   {
      get { return _vd_fp_habitual; }
      set
      {
         if (_vd_fp_habitual != value)
         {
                // RecordOriginalValue receives the old nullable as it is, null included, so a
                // first assignment from null is tracked like any other.
                ChangeTracker.RecordOriginalValue("Vd_fp_habitual", _vd_fp_habitual);
                if (!IsDeserializing)
                {
                    // Lifted int? comparison. Example: field 3, Formas_de_pago3.Codigo 3, set to
                    // 5: 3 != 5, so Formas_de_pago3 becomes null. Setting null also clears it,
                    // since null differs from any int.
                    if (Formas_de_pago3 != null && Formas_de_pago3.Codigo != value)
                    {
                        Formas_de_pago3 = null;
                    }
                }
            _vd_fp_habitual = value;
                OnPropertyChanged("Vd_fp_habitual");
         }
      }
   }
   [DataMember]
   public int? Vd_grupo_per_venta_domicilio
   {
      get { return _vd_grupo_per_venta_domicilio; }
      set
      {
         if (_vd_grupo_per_venta_domicilio != value)
         {
                ChangeTracker.RecordOriginalValue("Vd_grupo_per_venta_domicilio", _vd_grupo_per_venta_domicilio);
                if (!IsDeserializing)
                {
                    // Same reconciliation as the other keys, here against Personas_grupos.Codigo.
                    if (Personas_grupos != null && Personas_grupos.Codigo != value)
                    {
                        Personas_grupos = null;
                    }
                }
            _vd_grupo_per_venta_domicilio = value;
                OnPropertyChanged("Vd_grupo_per_venta_domicilio");
         }
      }
   }
   [DataMember]
   public string Vd_serie_pedidos
   {
      get { return _vd_serie_pedidos; }
      set
      {
         if (_vd_serie_pedidos != value)
         {
                ChangeTracker.RecordOriginalValue("Vd_serie_pedidos", _vd_serie_pedidos);
                if (!IsDeserializing)
                {
                    // This navigation is matched on its Serie member rather than Codigo, so
                    // whatever identifies Series_pedidos_venta1 must agree with the string stored
                    // here.
                    if (Series_pedidos_venta1 != null && Series_pedidos_venta1.Serie != value)
                    {
                        Series_pedidos_venta1 = null;
                    }
                }
            _vd_serie_pedidos = value;
                OnPropertyChanged("Vd_serie_pedidos");
         }
      }
   }
   /// <summary>
   /// byte? takes 0 to 255 or null; the setter adds no range check of its own.
   /// </summary>
   [DataMember]
   public byte? Vd_num_tarifa
   {
      get { return _vd_num_tarifa; }
      set
      {
         if (_vd_num_tarifa != value)
         {
            _vd_num_tarifa = value;
                OnPropertyChanged("Vd_num_tarifa");
         }
      }
   }
   /// <summary>
   /// Plain text with no key behaviour: unlike the neighbouring Vd_ keys, it does not call
   /// RecordOriginalValue.
   /// </summary>
   [DataMember]
   public string Vd_raiz_personas
   {
      get { return _vd_raiz_personas; }
      set
      {
         if (_vd_raiz_personas != value)
         {
            _vd_raiz_personas = value;
                OnPropertyChanged("Vd_raiz_personas");
         }
      }
   }
   [DataMember]
   public string Vd_art_gastos_envio
   {
      get { return _vd_art_gastos_envio; }
      set
      {
         if (_vd_art_gastos_envio != value)
         {
                ChangeTracker.RecordOriginalValue("Vd_art_gastos_envio", _vd_art_gastos_envio);
                if (!IsDeserializing)
                {
                    // Codes compare by exact content, case included: "a1" against an
                    // Articulo6.Codigo of "A1" counts as different and clears Articulo6.
                    if (Articulo6 != null && Articulo6.Codigo != value)
                    {
                        Articulo6 = null;
                    }
                }
            _vd_art_gastos_envio = value;
                OnPropertyChanged("Vd_art_gastos_envio");
         }
      }
   }
   [DataMember]
   public int? Vd_forma_pago_importes
   {
      get { return _vd_forma_pago_importes; }
      set
      {
         if (_vd_forma_pago_importes != value)
         {
                ChangeTracker.RecordOriginalValue("Vd_forma_pago_importes", _vd_forma_pago_importes);
                if (!IsDeserializing)
                {
                    // Vd_forma_pago_importes uses Formas_de_pago2, while Vd_fp_habitual uses
                    // Formas_de_pago3. Each key clears only its own navigation, so changing one
                    // never touches the other.
                    if (Formas_de_pago2 != null && Formas_de_pago2.Codigo != value)
                    {
                        Formas_de_pago2 = null;
                    }
                }
            _vd_forma_pago_importes = value;
                OnPropertyChanged("Vd_forma_pago_importes");
         }
      }
   }
   [DataMember]
   public short? Vd_grupo_iva_venta_domicilio
   {
      get { return _vd_grupo_iva_venta_domicilio; }
      set
      {
         if (_vd_grupo_iva_venta_domicilio != value)
         {
                ChangeTracker.RecordOriginalValue("Vd_grupo_iva_venta_domicilio", _vd_grupo_iva_venta_domicilio);
                if (!IsDeserializing)
                {
                    // short? key against Ivas_grupos_personas.Codigo. As with the other nullable
                    // keys, assigning null clears a loaded related entity.
                    if (Ivas_grupos_personas != null && Ivas_grupos_personas.Codigo != value)
                    {
                        Ivas_grupos_personas = null;
                    }
                }
            _vd_grupo_iva_venta_domicilio = value;
                OnPropertyChanged("Vd_grupo_iva_venta_domicilio");
         }
      }
   }
   /// <summary>
   /// Report name held as text; the setter does not check that it names anything.
   /// </summary>
   [DataMember]
   public string Bascula_rpt_alb_cosecha
   {
      get { return _bascula_rpt_alb_cosecha; }
      set
      {
         if (_bascula_rpt_alb_cosecha != value)
         {
            _bascula_rpt_alb_cosecha = value;
                OnPropertyChanged("Bascula_rpt_alb_cosecha");
         }
      }
   }
   /// <summary>
   /// Copy count as byte?; 0 and null are both stored as given, with no minimum enforced here.
   /// </summary>
   [DataMember]
   public byte? Bascula_num_copias_alb_cosecha
   {
      get { return _bascula_num_copias_alb_cosecha; }
      set
      {
         if (_bascula_num_copias_alb_cosecha != value)
         {
            _bascula_num_copias_alb_cosecha = value;
                OnPropertyChanged("Bascula_num_copias_alb_cosecha");
         }
      }
   }
   /// <summary>
   /// Nullable flag, compare-store-notify only.
   /// </summary>
   [DataMember]
   public bool? FV_control_representante_vacio
   {
      get { return _fV_control_representante_vacio; }
      set
      {
         if (_fV_control_representante_vacio != value)
         {
            _fV_control_representante_vacio = value;
                OnPropertyChanged("FV_control_representante_vacio");
         }
      }
   }
   /// <summary>
   /// Report name text, stored unchanged.
   /// </summary>
   [DataMember]
   public string Rpt_etiquetas_entrada_palet_interna
   {
      get { return _rpt_etiquetas_entrada_palet_interna; }
      set
      {
         if (_rpt_etiquetas_entrada_palet_interna != value)
         {
            _rpt_etiquetas_entrada_palet_interna = value;
                OnPropertyChanged("Rpt_etiquetas_entrada_palet_interna");
         }
      }
   }
   /// <summary>
   /// The setter neither checks format nor trims; the string is stored exactly as assigned.
   /// </summary>
   [DataMember]
   public string Woo_Url
   {
      get { return _woo_Url; }
      set
      {
         if (_woo_Url != value)
         {
            _woo_Url = value;
                OnPropertyChanged("Woo_Url");
         }
      }
   }
   /// <summary>
   /// Stored and notified like any other text, with no validation.
   /// </summary>
   [DataMember]
   public string Woo_Usuario
   {
      get { return _woo_Usuario; }
      set
      {
         if (_woo_Usuario != value)
         {
            _woo_Usuario = value;
                OnPropertyChanged("Woo_Usuario");
         }
      }
   }
   /// <summary>
   /// Stored as assigned; this setter does no transformation.
   /// </summary>
   [DataMember]
   public string Woo_Clave
   {
      get { return _woo_Clave; }
      set
      {
         if (_woo_Clave != value)
         {
            _woo_Clave = value;
                OnPropertyChanged("Woo_Clave");
         }
      }
   }
   /// <summary>
   /// byte? digit count; nothing here checks it against the length of any existing code.
   /// </summary>
   [DataMember]
   public byte? Digitos_codigo_articulo
   {
      get { return _digitos_codigo_articulo; }
      set
      {
         if (_digitos_codigo_articulo != value)
         {
            _digitos_codigo_articulo = value;
                OnPropertyChanged("Digitos_codigo_articulo");
         }
      }
   }
   /// <summary>
   /// Key-style property: old value recorded, then Almacene1 cleared outside deserialization when
   /// its Codigo differs from the new value.
   /// </summary>
   [DataMember]
   public string Fk_almacen_variedad_prioritaria
   {
      get { return _fk_almacen_variedad_prioritaria; }
      set
      {
         if (_fk_almacen_variedad_prioritaria != value)
         {
                ChangeTracker.RecordOriginalValue("Fk_almacen_variedad_prioritaria", _fk_almacen_variedad_prioritaria);
                if (!IsDeserializing)
                {
                    if (Almacene1 != null && Almacene1.Codigo != value)
                    {
                        Almacene1 = null;
                    }
                }
            _fk_almacen_variedad_prioritaria = value;
                OnPropertyChanged("Fk_almacen_variedad_prioritaria");
         }
      }
   }
   /// <summary>
   /// Three independent nullable flags follow; none depends on another inside these setters.
   /// </summary>
   [DataMember]
   public bool? Limite_do_variedad
   {
      get { return _limite_do_variedad; }
      set
      {
         if (_limite_do_variedad != value)
         {
            _limite_do_variedad = value;
                OnPropertyChanged("Limite_do_variedad");
         }
      }
   }
   [DataMember]
   public bool? Limite_do_municipio_variedad
   {
      get { return _limite_do_municipio_variedad; }
      set
      {
         if (_limite_do_municipio_variedad != value)
         {
            _limite_do_municipio_variedad = value;
                OnPropertyChanged("Limite_do_municipio_variedad");
         }
      }
   }
   [DataMember]
   public bool? Limite_parcela_vitivinicola
   {
      get { return _limite_parcela_vitivinicola; }
      set
      {
         if (_limite_parcela_vitivinicola != value)
         {
            _limite_parcela_vitivinicola = value;
                OnPropertyChanged("Limite_parcela_vitivinicola");
         }
      }
   }
   /// <summary>
   /// Text stored as assigned, compare-store-notify only.
   /// </summary>
   [DataMember]
   public string Woo_Auth
   {
      get { return _woo_Auth; }
      set
      {
         if (_woo_Auth != value)
         {
            _woo_Auth = value;
                OnPropertyChanged("Woo_Auth");
         }
      }
   }
   /// <summary>
   /// Nullable flag; the setter has no link to the Limite_ flags or to Quitar_do_por_debajo_minimo.
   /// </summary>
   [DataMember]
   public bool? Control_grado_por_do
   {
      get { return _control_grado_por_do; }
      set
      {
         if (_control_grado_por_do != value)
         {
            _control_grado_por_do = value;
                OnPropertyChanged("Control_grado_por_do");
         }
      }
   }
   [DataMember]
   public bool? Quitar_do_por_debajo_minimo
   {
      get { return _quitar_do_por_debajo_minimo; }
      set
      {
         if (_quitar_do_por_debajo_minimo != value)
         {
            _quitar_do_por_debajo_minimo = value;
                OnPropertyChanged("Quitar_do_por_debajo_minimo");
         }
      }
   }
   /// <summary>
   /// The lowercase name is matched exactly by the string passed to OnPropertyChanged, as listeners
   /// require.
   /// </summary>
   [DataMember]
   public bool? no_logo_tiquet
   {
      get { return _no_logo_tiquet; }
      set
      {
         if (_no_logo_tiquet != value)
         {
            _no_logo_tiquet = value;
                OnPropertyChanged("no_logo_tiquet");
         }
      }
   }
   /// <summary>
   /// Nullable flag, compare-store-notify only.
   /// </summary>
   [DataMember]
   public bool? No_actualitzar_FT_Articulos
   {
      get { return _no_actualitzar_FT_Articulos; }
      set
      {
         if (_no_actualitzar_FT_Articulos != value)
         {
            _no_actualitzar_FT_Articulos = value;
                OnPropertyChanged("No_actualitzar_FT_Articulos");
         }
      }
   }
   /// <summary>
   /// Stored as assigned, with no validation or transformation in the setter.
   /// </summary>
   [DataMember]
   public string MailJet_ClaveAPI
   {
      get { return _mailJet_ClaveAPI; }
      set
      {
         if (_mailJet_ClaveAPI != value)
         {
            _mailJet_ClaveAPI = value;
                OnPropertyChanged("MailJet_ClaveAPI");
         }
      }
   }
   [DataMember]
   public string MailJet_ClaveSecreta
   {
      get { return _mailJet_ClaveSecreta; }
      set
      {
         if (_mailJet_ClaveSecreta != value)
         {
            _mailJet_ClaveSecreta = value;
                OnPropertyChanged("MailJet_ClaveSecreta");
         }
      }
   }
   /// <summary>
   /// Text stored unchanged; the setter does not check what it refers to.
   /// </summary>
   [DataMember]
   public string BDD_Alta_Clientes
   {
      get { return _bDD_Alta_Clientes; }
      set
      {
         if (_bDD_Alta_Clientes != value)
         {
            _bDD_Alta_Clientes = value;
                OnPropertyChanged("BDD_Alta_Clientes");
         }
      }
   }
   /// <summary>
   /// Same handling as BDD_Alta_Clientes, with its own backing field.
   /// </summary>
   [DataMember]
   public string BDD_Alta_Articulos
   {
      get { return _bDD_Alta_Articulos; }
      set
      {
         if (_bDD_Alta_Articulos != value)
         {
            _bDD_Alta_Articulos = value;
                OnPropertyChanged("BDD_Alta_Articulos");
         }
      }
   }
   /// <summary>
   /// First of ten flags, Tarifa11 to Tarifa20, each with its own field and name literal. There is
   /// no array or loop, so adding one means another property, field and matching string.
   /// </summary>
   [DataMember]
   public bool? Tarifa11_iva_incluido
   {
      get { return _tarifa11_iva_incluido; }
      set
      {
         if (_tarifa11_iva_incluido != value)
         {
            _tarifa11_iva_incluido = value;
                OnPropertyChanged("Tarifa11_iva_incluido");
         }
      }
   }
   [DataMember]
   public bool? Tarifa12_iva_incluido
   {
      get { return _tarifa12_iva_incluido; }
      set
      {
         if (_tarifa12_iva_incluido != value)
         {
            _tarifa12_iva_incluido = value;
                OnPropertyChanged("Tarifa12_iva_incluido");
         }
      }
   }
   [DataMember]
   public bool? Tarifa13_iva_incluido
   {
      get { return _tarifa13_iva_incluido; }
      set
      {
         if (_tarifa13_iva_incluido != value)
         {
            _tarifa13_iva_incluido = value;
                OnPropertyChanged("Tarifa13_iva_incluido");
         }
      }
   }
   [DataMember]
   public bool? Tarifa14_iva_incluido
   {
      get { return _tarifa14_iva_incluido; }
      set
      {
         if (_tarifa14_iva_incluido != value)
         {
            _tarifa14_iva_incluido = value;
                OnPropertyChanged("Tarifa14_iva_incluido");
         }
      }
   }
   /// <summary>
   /// Same pattern as the other Tarifa flags; null, true and false are three distinct stored
   /// states.
   /// </summary>
   [DataMember]
   public bool? Tarifa15_iva_incluido
   {
      get { return _tarifa15_iva_incluido; }
      set
      {
         if (_tarifa15_iva_incluido != value)
         {
            _tarifa15_iva_incluido = value;
                OnPropertyChanged("Tarifa15_iva_incluido");
         }
      }
   }
   [DataMember]
   public bool? Tarifa16_iva_incluido
   {
      get { return _tarifa16_iva_incluido; }
      set
      {
         if (_tarifa16_iva_incluido != value)
         {
            _tarifa16_iva_incluido = value;
                OnPropertyChanged("Tarifa16_iva_incluido");
         }
      }
   }
   [DataMember]
   public bool? Tarifa17_iva_incluido
   {
      get { return _tarifa17_iva_incluido; }
      set
      {
         if (_tarifa17_iva_incluido != value)
         {
            _tarifa17_iva_incluido = value;
                OnPropertyChanged("Tarifa17_iva_incluido");
         }
      }
   }
   [DataMember]
   public bool? Tarifa18_iva_incluido
   {
      get { return _tarifa18_iva_incluido; }
      set
      {
         if (_tarifa18_iva_incluido != value)
         {
            _tarifa18_iva_incluido = value;
                OnPropertyChanged("Tarifa18_iva_incluido");
         }
      }
   }
   [DataMember]
   public bool? Tarifa19_iva_incluido
   {
      get { return _tarifa19_iva_incluido; }
      set
      {
         if (_tarifa19_iva_incluido != value)
         {
            _tarifa19_iva_incluido = value;
                OnPropertyChanged("Tarifa19_iva_incluido");
         }
      }
   }
   [DataMember]
   public bool? Tarifa20_iva_incluido
   {
      get { return _tarifa20_iva_incluido; }
      set
      {
         if (_tarifa20_iva_incluido != value)
         {
            _tarifa20_iva_incluido = value;
                OnPropertyChanged("Tarifa20_iva_incluido");
         }
      }
   }
   /// <summary>
   /// First of ten descriptions, Desc_tarifa_11 to Desc_tarifa_20, parallel to the TarifaNN flags
   /// by number only; nothing in these setters links a description to its flag.
   /// </summary>
   [DataMember]
   public string Desc_tarifa_11
   {
      get { return _desc_tarifa_11; }
      set
      {
         if (_desc_tarifa_11 != value)
         {
            _desc_tarifa_11 = value;
                OnPropertyChanged("Desc_tarifa_11");
         }
      }
   }
   [DataMember]
   public string Desc_tarifa_12
   {
      get { return _desc_tarifa_12; }
      set
      {
         if (_desc_tarifa_12 != value)
         {
            _desc_tarifa_12 = value;
                OnPropertyChanged("Desc_tarifa_12");
         }
      }
   }
   [DataMember]
   public string Desc_tarifa_13
   {
      get { return _desc_tarifa_13; }
      set
      {
         if (_desc_tarifa_13 != value)
         {
            _desc_tarifa_13 = value;
                OnPropertyChanged("Desc_tarifa_13");
         }
      }
   }
   [DataMember]
   public string Desc_tarifa_14
   {
      get { return _desc_tarifa_14; }
      set
      {
         if (_desc_tarifa_14 != value)
         {
            _desc_tarifa_14 = value;
                OnPropertyChanged("Desc_tarifa_14");
         }
      }
   }
   [DataMember]
   public string Desc_tarifa_15
   {
      get { return _desc_tarifa_15; }
      set
      {
         if (_desc_tarifa_15 != value)
         {
            _desc_tarifa_15 = value;
                OnPropertyChanged("Desc_tarifa_15");
         }
      }
   }
   /// <summary>
   /// Text stored as assigned, compare-store-notify only.
   /// </summary>
   [DataMember]
   public string Desc_tarifa_16
   {
      get { return _desc_tarifa_16; }
      set
      {
         if (_desc_tarifa_16 != value)
         {
            _desc_tarifa_16 = value;
                OnPropertyChanged("Desc_tarifa_16");
         }
      }
   }
   [DataMember]
   public string Desc_tarifa_17
   {
      get { return _desc_tarifa_17; }
      set
      {
         if (_desc_tarifa_17 != value)
         {
            _desc_tarifa_17 = value;
                OnPropertyChanged("Desc_tarifa_17");
         }
      }
   }
   [DataMember]
   public string Desc_tarifa_18
   {
      get { return _desc_tarifa_18; }
      set
      {
         if (_desc_tarifa_18 != value)
         {
            _desc_tarifa_18 = value;
                OnPropertyChanged("Desc_tarifa_18");
         }
      }
   }
   [DataMember]
   public string Desc_tarifa_19
   {
      get { return _desc_tarifa_19; }
      set
      {
         if (_desc_tarifa_19 != value)
         {
            _desc_tarifa_19 = value;
                OnPropertyChanged("Desc_tarifa_19");
         }
      }
   }
   [DataMember]
   public string Desc_tarifa_20
   {
      get { return _desc_tarifa_20; }
      set
      {
         if (_desc_tarifa_20 != value)
         {
            _desc_tarifa_20 = value;
                OnPropertyChanged("Desc_tarifa_20");
         }
      }
   }
   /// <summary>
   /// Last property: a plain nullable flag that, like every non-key property here, raises a
   /// notification but records no original value.
   /// </summary>
   [DataMember]
   public bool? Modif_alb_cosecha_con_liqs
   {
      get { return _modif_alb_cosecha_con_liqs; }
      set
      {
         if (_modif_alb_cosecha_con_liqs != value)
         {
            _modif_alb_cosecha_con_liqs = value;
                OnPropertyChanged("Modif_alb_cosecha_con_liqs");
         }
      }
   }
   #endregion

    }
}
