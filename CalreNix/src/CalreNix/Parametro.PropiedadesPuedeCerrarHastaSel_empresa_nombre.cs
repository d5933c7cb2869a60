/*
 * Holds one record of application settings (code, address, accounting accounts, document series,
 * file paths, print status and other options) as an entity whose changes are tracked and reported.
 * Every setter except PuedeCerrar compares the stored value with the new one. It assigns and calls
 * OnPropertyChanged with the property's name only when they differ, so setting an equal value is a
 * no-op. Codigo acts as the key and refuses changes while tracking is on and the entity is not in
 * the Added state. Setters that mirror a related object first pass the old value to
 * ChangeTracker.RecordOriginalValue. Unless IsDeserializing is set, they then drop that related
 * object when its key no longer matches the new value.
 */
namespace CalreNix
{
    using System;
    using System.Data.Entity.Core.Objects.DataClasses;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;

    public partial class Parametro : IObjectWithChangeTracker, System.ComponentModel.INotifyPropertyChanged
    {
        /// <summary>
        /// Plain wrapper over _PuedeCerrar with no [DataMember], no equality check and no
        /// OnPropertyChanged call, so assigning it is never reported to listeners and never
        /// recorded by ChangeTracker.
        /// </summary>
        public bool PuedeCerrar
        {
            get { return _PuedeCerrar; }
            set { _PuedeCerrar = value; }
        }

        #region Primitive Properties
    
        /// <summary>
        /// Key property; its byte type limits it to 0 through 255.
        /// </summary>
        [DataMember]
        public byte Codigo
        {
            get { return _codigo; }
            set
            {
                // The equality test runs before the key guard, so assigning the value already held
                // never throws, even on a tracked, unchanged entity.
                if (_codigo != value)
                {
                    // Changing the key is allowed only when ChangeTracker.ChangeTrackingEnabled is
                    // false or the state is ObjectState.Added. For example, with tracking on and
                    // state Unchanged, going from 1 to 2 throws, and _codigo keeps 1 with no
                    // notification raised.
                    if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
                    {
                        throw new InvalidOperationException("The property 'Codigo' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
                    }
                    _codigo = value;
                    OnPropertyChanged("Codigo");
                }
            }
        }
    
        [DataMember]
        public string Descripcion
        {
            get { return _descripcion; }
            set
            {
                // String != is an ordinal, case-sensitive value comparison, so "Norte" to "NORTE"
                // counts as a change and notifies. Null and "" are also treated as different.
                if (_descripcion != value)
                {
                    _descripcion = value;
                    OnPropertyChanged("Descripcion");
                }
            }
        }
    
        [DataMember]
        public string Via_publica
        {
            get { return _via_publica; }
            set
            {
                if (_via_publica != value)
                {
                    _via_publica = value;
                    OnPropertyChanged("Via_publica");
                }
            }
        }
    
        [DataMember]
        public string Direccion
        {
            get { return _direccion; }
            set
            {
                if (_direccion != value)
                {
                    _direccion = value;
                    OnPropertyChanged("Direccion");
                }
            }
        }
    
        [DataMember]
        public string Numero
        {
            get { return _numero; }
            set
            {
                if (_numero != value)
                {
                    _numero = value;
                    OnPropertyChanged("Numero");
                }
            }
        }
    
        [DataMember]
        public string Puerta
        {
            get { return _puerta; }
            set
            {
                if (_puerta != value)
                {
                    _puerta = value;
                    OnPropertyChanged("Puerta");
                }
            }
        }
    
        /// <summary>
        /// Foreign-key pattern shared by every setter that calls RecordOriginalValue: record the
        /// old value, possibly detach the related object, store the new value, then notify.
        /// Codigo_municipio pairs with Municipio1 and is matched against Municipio1.Id.
        /// </summary>
        [DataMember]
        public Nullable<System.Guid> Codigo_municipio
        {
            get { return _codigo_municipio; }
            set
            {
                if (_codigo_municipio != value)
                {
                    // Must run before the field is overwritten, because _codigo_municipio still
                    // holds the previous value here and is the only copy of it.
                    ChangeTracker.RecordOriginalValue("Codigo_municipio", _codigo_municipio);
                    // While IsDeserializing is true the related object is left in place, so a
                    // reference restored together with its key is not discarded mid-load.
                    if (!IsDeserializing)
                    {
                        // A loaded Municipio1 whose Id differs from the new value is cleared; if
                        // it already matches, it is kept. Setting the key to null clears any
                        // loaded Municipio1 with a non-null Id, since a lifted != against null
                        // yields true.
                        if (Municipio1 != null && Municipio1.Id != value)
                        {
                            Municipio1 = null;
                        }
                    }
                    // The field is assigned only after the related object is reconciled, and
                    // OnPropertyChanged follows, so listeners reading the property see the new
                    // value.
                    _codigo_municipio = value;
                    OnPropertyChanged("Codigo_municipio");
                }
            }
        }
    
        [DataMember]
        public string Municipio
        {
            get { return _municipio; }
            set
            {
                if (_municipio != value)
                {
                    _municipio = value;
                    OnPropertyChanged("Municipio");
                }
            }
        }
    
        [DataMember]
        public string Codigo_postal
        {
            get { return _codigo_postal; }
            set
            {
                if (_codigo_postal != value)
                {
                    _codigo_postal = value;
                    OnPropertyChanged("Codigo_postal");
                }
            }
        }
    
        [DataMember]
        public string Codigo_comarca
        {
            get { return _codigo_comarca; }
            set
            {
                if (_codigo_comarca != value)
                {
                    _codigo_comarca = value;
                    OnPropertyChanged("Codigo_comarca");
                }
            }
        }
    
        [DataMember]
        public string Comarca
        {
            get { return _comarca; }
            set
            {
                if (_comarca != value)
                {
                    _comarca = value;
                    OnPropertyChanged("Comarca");
                }
            }
        }
    
        [DataMember]
        public string Codigo_provincia
        {
            get { return _codigo_provincia; }
            set
            {
                if (_codigo_provincia != value)
                {
                    _codigo_provincia = value;
                    OnPropertyChanged("Codigo_provincia");
                }
            }
        }
    
        [DataMember]
        public string Provincia
        {
            get { return _provincia; }
            set
            {
                if (_provincia != value)
                {
                    _provincia = value;
                    OnPropertyChanged("Provincia");
                }
            }
        }
    
        /// <summary>
        /// Same pattern as Codigo_municipio, paired with Pais1 and compared against
        /// Pais1.Id_isonum.
        /// </summary>
        [DataMember]
        public Nullable<short> Codigo_pais
        {
            get { return _codigo_pais; }
            set
            {
                if (_codigo_pais != value)
                {
                    ChangeTracker.RecordOriginalValue("Codigo_pais", _codigo_pais);
                    if (!IsDeserializing)
                    {
                        if (Pais1 != null && Pais1.Id_isonum != value)
                        {
                            Pais1 = null;
                        }
                    }
                    _codigo_pais = value;
                    OnPropertyChanged("Codigo_pais");
                }
            }
        }
    
        /// <summary>
        /// Pais is a separate text field; changing Codigo_pais does not update it, nor the reverse.
        /// </summary>
        [DataMember]
        public string Pais
        {
            get { return _pais; }
            set
            {
                if (_pais != value)
                {
                    _pais = value;
                    OnPropertyChanged("Pais");
                }
            }
        }
    
        /// <summary>
        /// Nullable short key paired with Divisa1 and compared against Divisa1.Codigo; null and a
        /// number are treated as different, so clearing it records the old number.
        /// </summary>
        [DataMember]
        public Nullable<short> Divisa
        {
            get { return _divisa; }
            set
            {
                if (_divisa != value)
                {
                    ChangeTracker.RecordOriginalValue("Divisa", _divisa);
                    if (!IsDeserializing)
                    {
                        if (Divisa1 != null && Divisa1.Codigo != value)
                        {
                            Divisa1 = null;
                        }
                    }
                    _divisa = value;
                    OnPropertyChanged("Divisa");
                }
            }
        }
    
        /// <summary>
        /// The four account setters each pair with a differently numbered related object, not in
        /// name order: Cuenta_ganancias with Asientos_cuentas_contables (no suffix),
        /// Cuenta_perdidas with 3, Cuenta_incobrables with 2 and Cuenta_contrapartida with 4.
        /// </summary>
        [DataMember]
        public string Cuenta_ganancias
        {
            get { return _cuenta_ganancias; }
            set
            {
                if (_cuenta_ganancias != value)
                {
                    ChangeTracker.RecordOriginalValue("Cuenta_ganancias", _cuenta_ganancias);
                    if (!IsDeserializing)
                    {
                        if (Asientos_cuentas_contables != null && Asientos_cuentas_contables.Codigo != value)
                        {
                            Asientos_cuentas_contables = null;
                        }
                    }
                    _cuenta_ganancias = value;
                    OnPropertyChanged("Cuenta_ganancias");
                }
            }
        }
    
        /// <summary>
        /// Paired with Asientos_cuentas_contables3; the comparison on the field is case-sensitive,
        /// so changing only letter case records an original value and may clear the related object.
        /// </summary>
        [DataMember]
        public string Cuenta_perdidas
        {
            get { return _cuenta_perdidas; }
            set
            {
                if (_cuenta_perdidas != value)
                {
                    ChangeTracker.RecordOriginalValue("Cuenta_perdidas", _cuenta_perdidas);
                    if (!IsDeserializing)
                    {
                        if (Asientos_cuentas_contables3 != null && Asientos_cuentas_contables3.Codigo != value)
                        {
                            Asientos_cuentas_contables3 = null;
                        }
                    }
                    _cuenta_perdidas = value;
                    OnPropertyChanged("Cuenta_perdidas");
                }
            }
        }
    
        /// <summary>
        /// Paired with Asientos_cuentas_contables2, compared against its Codigo.
        /// </summary>
        [DataMember]
        public string Cuenta_incobrables
        {
            get { return _cuenta_incobrables; }
            set
            {
                if (_cuenta_incobrables != value)
                {
                    ChangeTracker.RecordOriginalValue("Cuenta_incobrables", _cuenta_incobrables);
                    if (!IsDeserializing)
                    {
                        if (Asientos_cuentas_contables2 != null && Asientos_cuentas_contables2.Codigo != value)
                        {
                            Asientos_cuentas_contables2 = null;
                        }
                    }
                    _cuenta_incobrables = value;
                    OnPropertyChanged("Cuenta_incobrables");
                }
            }
        }
    
        /// <summary>
        /// Paired with Asientos_cuentas_contables4, compared against its Codigo.
        /// </summary>
        [DataMember]
        public string Cuenta_contrapartida
        {
            get { return _cuenta_contrapartida; }
            set
            {
                if (_cuenta_contrapartida != value)
                {
                    ChangeTracker.RecordOriginalValue("Cuenta_contrapartida", _cuenta_contrapartida);
                    if (!IsDeserializing)
                    {
                        if (Asientos_cuentas_contables4 != null && Asientos_cuentas_contables4.Codigo != value)
                        {
                            Asientos_cuentas_contables4 = null;
                        }
                    }
                    _cuenta_contrapartida = value;
                    OnPropertyChanged("Cuenta_contrapartida");
                }
            }
        }
    
        /// <summary>
        /// The three Concepto_asiento fields are plain text: no original value is recorded and no
        /// related object is touched.
        /// </summary>
        [DataMember]
        public string Concepto_asiento_banco
        {
            get { return _concepto_asiento_banco; }
            set
            {
                if (_concepto_asiento_banco != value)
                {
                    _concepto_asiento_banco = value;
                    OnPropertyChanged("Concepto_asiento_banco");
                }
            }
        }
    
        [DataMember]
        public string Concepto_asiento_cliente
        {
            get { return _concepto_asiento_cliente; }
            set
            {
                if (_concepto_asiento_cliente != value)
                {
                    _concepto_asiento_cliente = value;
                    OnPropertyChanged("Concepto_asiento_cliente");
                }
            }
        }
    
        [DataMember]
        public string Concepto_asiento_diferencias
        {
            get { return _concepto_asiento_diferencias; }
            set
            {
                if (_concepto_asiento_diferencias != value)
                {
                    _concepto_asiento_diferencias = value;
                    OnPropertyChanged("Concepto_asiento_diferencias");
                }
            }
        }
    
        [DataMember]
        public string Ficheros_path
        {
            get { return _ficheros_path; }
            set
            {
                if (_ficheros_path != value)
                {
                    _ficheros_path = value;
                    OnPropertyChanged("Ficheros_path");
                }
            }
        }
    
        /// <summary>
        /// Nullable short, so any value from -32768 to 32767 or null is stored as given; nothing
        /// here checks the range.
        /// </summary>
        [DataMember]
        public Nullable<short> Ficheros_max_mb
        {
            get { return _ficheros_max_mb; }
            set
            {
                if (_ficheros_max_mb != value)
                {
                    _ficheros_max_mb = value;
                    OnPropertyChanged("Ficheros_max_mb");
                }
            }
        }
    
        [DataMember]
        public string Ficheros_path_descargas
        {
            get { return _ficheros_path_descargas; }
            set
            {
                if (_ficheros_path_descargas != value)
                {
                    _ficheros_path_descargas = value;
                    OnPropertyChanged("Ficheros_path_descargas");
                }
            }
        }
    
        /// <summary>
        /// Both token fields are plain strings handled like the other text settings and carry
        /// [DataMember], so they take part in data contract serialization with the rest of the
        /// record.
        /// </summary>
        [DataMember]
        public string TwitterToken
        {
            get { return _twitterToken; }
            set
            {
                if (_twitterToken != value)
                {
                    _twitterToken = value;
                    OnPropertyChanged("TwitterToken");
                }
            }
        }
    
        [DataMember]
        public string TwitterSecretToken
        {
            get { return _twitterSecretToken; }
            set
            {
                if (_twitterSecretToken != value)
                {
                    _twitterSecretToken = value;
                    OnPropertyChanged("TwitterSecretToken");
                }
            }
        }
    
        /// <summary>
        /// DateTime equality compares ticks only and ignores Kind, so assigning the same instant
        /// with a different Kind is treated as no change and the stored Kind stays as it was.
        /// </summary>
        [DataMember]
        public Nullable<System.DateTime> Fecha_act_bd
        {
            get { return _fecha_act_bd; }
            set
            {
                if (_fecha_act_bd != value)
                {
                    _fecha_act_bd = value;
                    OnPropertyChanged("Fecha_act_bd");
                }
            }
        }
    
        /// <summary>
        /// Paired with Series_facturas_venta1 (suffix 1) and compared against its Serie;
        /// Fk_serie_rec_fac_venta below uses the unsuffixed Series_facturas_venta, so the two must
        /// not be swapped.
        /// </summary>
        [DataMember]
        public string Serie_facturas_venta
        {
            get { return _serie_facturas_venta; }
            set
            {
                if (_serie_facturas_venta != value)
                {
                    ChangeTracker.RecordOriginalValue("Serie_facturas_venta", _serie_facturas_venta);
                    if (!IsDeserializing)
                    {
                        if (Series_facturas_venta1 != null && Series_facturas_venta1.Serie != value)
                        {
                            Series_facturas_venta1 = null;
                        }
                    }
                    _serie_facturas_venta = value;
                    OnPropertyChanged("Serie_facturas_venta");
                }
            }
        }
    
        /// <summary>
        /// Nullable Guid paired with Personas_direcciones1 and compared against its Codigo.
        /// </summary>
        [DataMember]
        public Nullable<System.Guid> Fiscal_habitual
        {
            get { return _fiscal_habitual; }
            set
            {
                if (_fiscal_habitual != value)
                {
                    ChangeTracker.RecordOriginalValue("Fiscal_habitual", _fiscal_habitual);
                    if (!IsDeserializing)
                    {
                        if (Personas_direcciones1 != null && Personas_direcciones1.Codigo != value)
                        {
                            Personas_direcciones1 = null;
                        }
                    }
                    _fiscal_habitual = value;
                    OnPropertyChanged("Fiscal_habitual");
                }
            }
        }
    
        /// <summary>
        /// Paired with the unsuffixed Personas_direcciones, while Fiscal_habitual uses
        /// Personas_direcciones1.
        /// </summary>
        [DataMember]
        public Nullable<System.Guid> Envio_habitual
        {
            get { return _envio_habitual; }
            set
            {
                if (_envio_habitual != value)
                {
                    ChangeTracker.RecordOriginalValue("Envio_habitual", _envio_habitual);
                    if (!IsDeserializing)
                    {
                        if (Personas_direcciones != null && Personas_direcciones.Codigo != value)
                        {
                            Personas_direcciones = null;
                        }
                    }
                    _envio_habitual = value;
                    OnPropertyChanged("Envio_habitual");
                }
            }
        }
    
        /// <summary>
        /// Nullable short with no range check; zero and negative values are stored like any other.
        /// </summary>
        [DataMember]
        public Nullable<short> Busquedas_dias_atras
        {
            get { return _busquedas_dias_atras; }
            set
            {
                if (_busquedas_dias_atras != value)
                {
                    _busquedas_dias_atras = value;
                    OnPropertyChanged("Busquedas_dias_atras");
                }
            }
        }
    
        [DataMember]
        public string Ruta_documentacion
        {
            get { return _ruta_documentacion; }
            set
            {
                if (_ruta_documentacion != value)
                {
                    _ruta_documentacion = value;
                    OnPropertyChanged("Ruta_documentacion");
                }
            }
        }
    
        /// <summary>
        /// For arrays, != compares references, not contents. Assigning a new array with identical
        /// bytes still notifies. Editing the stored array's bytes in place changes the logo without
        /// any notification.
        /// </summary>
        [DataMember]
        public byte[] Logo
        {
            get { return _logo; }
            set
            {
                if (_logo != value)
                {
                    _logo = value;
                    OnPropertyChanged("Logo");
                }
            }
        }
    
        /// <summary>
        /// The three Num_meses fields are nullable bytes, limited to 0 through 255 or null, and are
        /// stored without further checks.
        /// </summary>
        [DataMember]
        public Nullable<byte> Num_meses_grafico_ventas
        {
            get { return _num_meses_grafico_ventas; }
            set
            {
                if (_num_meses_grafico_ventas != value)
                {
                    _num_meses_grafico_ventas = value;
                    OnPropertyChanged("Num_meses_grafico_ventas");
                }
            }
        }
    
        [DataMember]
        public Nullable<byte> Num_meses_grafico_clientes
        {
            get { return _num_meses_grafico_clientes; }
            set
            {
                if (_num_meses_grafico_clientes != value)
                {
                    _num_meses_grafico_clientes = value;
                    OnPropertyChanged("Num_meses_grafico_clientes");
                }
            }
        }
    
        [DataMember]
        public Nullable<byte> Num_meses_cliente_inactivo
        {
            get { return _num_meses_cliente_inactivo; }
            set
            {
                if (_num_meses_cliente_inactivo != value)
                {
                    _num_meses_cliente_inactivo = value;
                    OnPropertyChanged("Num_meses_cliente_inactivo");
                }
            }
        }
    
        [DataMember]
        public Nullable<System.DateTime> Fecha_ultima_impresion_auto
        {
            get { return _fecha_ultima_impresion_auto; }
            set
            {
                if (_fecha_ultima_impresion_auto != value)
                {
                    _fecha_ultima_impresion_auto = value;
                    OnPropertyChanged("Fecha_ultima_impresion_auto");
                }
            }
        }
    
        /// <summary>
        /// Nullable bool has three states: null and false differ, so moving from false to null is a
        /// change and notifies.
        /// </summary>
        [DataMember]
        public Nullable<bool> Estado_imprimiendo
        {
            get { return _estado_imprimiendo; }
            set
            {
                if (_estado_imprimiendo != value)
                {
                    _estado_imprimiendo = value;
                    OnPropertyChanged("Estado_imprimiendo");
                }
            }
        }
    
        /// <summary>
        /// Set independently of Estado_imprimiendo; neither setter updates the other, so callers
        /// keep the two in step.
        /// </summary>
        [DataMember]
        public Nullable<System.DateTime> Fecha_imprimiendo
        {
            get { return _fecha_imprimiendo; }
            set
            {
                if (_fecha_imprimiendo != value)
                {
                    _fecha_imprimiendo = value;
                    OnPropertyChanged("Fecha_imprimiendo");
                }
            }
        }
    
        /// <summary>
        /// Paired with Mensaje and compared against Mensaje.Codigo, following the same record,
        /// detach, assign and notify order.
        /// </summary>
        [DataMember]
        public string Codigo_mensaje_factura_electronica
        {
            get { return _codigo_mensaje_factura_electronica; }
            set
            {
                if (_codigo_mensaje_factura_electronica != value)
                {
                    ChangeTracker.RecordOriginalValue("Codigo_mensaje_factura_electronica", _codigo_mensaje_factura_electronica);
                    if (!IsDeserializing)
                    {
                        if (Mensaje != null && Mensaje.Codigo != value)
                        {
                            Mensaje = null;
                        }
                    }
                    _codigo_mensaje_factura_electronica = value;
                    OnPropertyChanged("Codigo_mensaje_factura_electronica");
                }
            }
        }
    
        [DataMember]
        public string Ruta_certificado_firma_electronica
        {
            get { return _ruta_certificado_firma_electronica; }
            set
            {
                if (_ruta_certificado_firma_electronica != value)
                {
                    _ruta_certificado_firma_electronica = value;
                    OnPropertyChanged("Ruta_certificado_firma_electronica");
                }
            }
        }
    
        [DataMember]
        public string Password_certificado_firma_electronica
        {
            get { return _password_certificado_firma_electronica; }
            set
            {
                if (_password_certificado_firma_electronica != value)
                {
                    _password_certificado_firma_electronica = value;
                    OnPropertyChanged("Password_certificado_firma_electronica");
                }
            }
        }
    
        /// <summary>
        /// Plain text setter: unlike Serie_ped_venta, it records no original value and has no
        /// related object to detach.
        /// </summary>
        [DataMember]
        public string Serie_pres_venta
        {
            get { return _serie_pres_venta; }
            set
            {
                if (_serie_pres_venta != value)
                {
                    _serie_pres_venta = value;
                    OnPropertyChanged("Serie_pres_venta");
                }
            }
        }
    
        /// <summary>
        /// Paired with Series_pedidos_venta and compared against its Serie.
        /// </summary>
        [DataMember]
        public string Serie_ped_venta
        {
            get { return _serie_ped_venta; }
            set
            {
                if (_serie_ped_venta != value)
                {
                    ChangeTracker.RecordOriginalValue("Serie_ped_venta", _serie_ped_venta);
                    if (!IsDeserializing)
                    {
                        if (Series_pedidos_venta != null && Series_pedidos_venta.Serie != value)
                        {
                            Series_pedidos_venta = null;
                        }
                    }
                    _serie_ped_venta = value;
                    OnPropertyChanged("Serie_ped_venta");
                }
            }
        }
    
        [DataMember]
        public string Serie_alb_venta
        {
            get { return _serie_alb_venta; }
            set
            {
                if (_serie_alb_venta != value)
                {
                    _serie_alb_venta = value;
                    OnPropertyChanged("Serie_alb_venta");
                }
            }
        }
    
        /// <summary>
        /// Paired with Series_pedidos_compra and compared against its Serie.
        /// </summary>
        [DataMember]
        public string Serie_ped_compra
        {
            get { return _serie_ped_compra; }
            set
            {
                if (_serie_ped_compra != value)
                {
                    ChangeTracker.RecordOriginalValue("Serie_ped_compra", _serie_ped_compra);
                    if (!IsDeserializing)
                    {
                        if (Series_pedidos_compra != null && Series_pedidos_compra.Serie != value)
                        {
                            Series_pedidos_compra = null;
                        }
                    }
                    _serie_ped_compra = value;
                    OnPropertyChanged("Serie_ped_compra");
                }
            }
        }
    
        /// <summary>
        /// Plain text setter, like Serie_alb_venta: no original value is recorded.
        /// </summary>
        [DataMember]
        public string Serie_alb_compra
        {
            get { return _serie_alb_compra; }
            set
            {
                if (_serie_alb_compra != value)
                {
                    _serie_alb_compra = value;
                    OnPropertyChanged("Serie_alb_compra");
                }
            }
        }
    
        /// <summary>
        /// Paired with Series_facturas_compra and compared against its Serie.
        /// </summary>
        [DataMember]
        public string Serie_fac_compra
        {
            get { return _serie_fac_compra; }
            set
            {
                if (_serie_fac_compra != value)
                {
                    ChangeTracker.RecordOriginalValue("Serie_fac_compra", _serie_fac_compra);
                    if (!IsDeserializing)
                    {
                        if (Series_facturas_compra != null && Series_facturas_compra.Serie != value)
                        {
                            Series_facturas_compra = null;
                        }
                    }
                    _serie_fac_compra = value;
                    OnPropertyChanged("Serie_fac_compra");
                }
            }
        }
    
        /// <summary>
        /// Decimal equality ignores scale, so with 1.0 stored, assigning 1.00 is treated as no
        /// change. The field keeps 1.0 and nothing is notified.
        /// </summary>
        [DataMember]
        public Nullable<decimal> Variable_t_student
        {
            get { return _variable_t_student; }
            set
            {
                if (_variable_t_student != value)
                {
                    _variable_t_student = value;
                    OnPropertyChanged("Variable_t_student");
                }
            }
        }
    
        [DataMember]
        public string Password_supervisor
        {
            get { return _password_supervisor; }
            set
            {
                if (_password_supervisor != value)
                {
                    _password_supervisor = value;
                    OnPropertyChanged("Password_supervisor");
                }
            }
        }
    
        /// <summary>
        /// Paired with Series_facturas_venta, the unsuffixed one, compared against its Serie; a
        /// loaded object whose Serie differs from the new value is detached unless deserializing.
        /// </summary>
        [DataMember]
        public string Fk_serie_rec_fac_venta
        {
            get { return _fk_serie_rec_fac_venta; }
            set
            {
                if (_fk_serie_rec_fac_venta != value)
                {
                    ChangeTracker.RecordOriginalValue("Fk_serie_rec_fac_venta", _fk_serie_rec_fac_venta);
                    if (!IsDeserializing)
                    {
                        if (Series_facturas_venta != null && Series_facturas_venta.Serie != value)
                        {
                            Series_facturas_venta = null;
                        }
                    }
                    _fk_serie_rec_fac_venta = value;
                    OnPropertyChanged("Fk_serie_rec_fac_venta");
                }
            }
        }
    
        /// <summary>
        /// Fecha_desde_incidencias and Fecha_cierre_incidencias are set independently; nothing here
        /// checks one against the other.
        /// </summary>
        [DataMember]
        public Nullable<System.DateTime> Fecha_desde_incidencias
        {
            get { return _fecha_desde_incidencias; }
            set
            {
                if (_fecha_desde_incidencias != value)
                {
                    _fecha_desde_incidencias = value;
                    OnPropertyChanged("Fecha_desde_incidencias");
                }
            }
        }
    
        [DataMember]
        public Nullable<System.DateTime> Fecha_cierre_incidencias
        {
            get { return _fecha_cierre_incidencias; }
            set
            {
                if (_fecha_cierre_incidencias != value)
                {
                    _fecha_cierre_incidencias = value;
                    OnPropertyChanged("Fecha_cierre_incidencias");
                }
            }
        }
    
        /// <summary>
        /// Last plain text setting: same change check and notification, with no tracking of the
        /// original value.
        /// </summary>
        [DataMember]
        public string Sel_empresa_nombre
        {
            get { return _sel_empresa_nombre; }
            set
            {
                if (_sel_empresa_nombre != value)
                {
                    _sel_empresa_nombre = value;
                    OnPropertyChanged("Sel_empresa_nombre");
                }
            }
        }

        #endregion
    }
}
