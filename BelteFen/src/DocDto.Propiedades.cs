/*
 * Holds the header data of one document as a flat list of properties: keys to related records,
 * audit users and dates, weights and totals, invoice and link numbering, delivery dates, a fiscal
 * party with its address, and a shipping address. Every getter returns its private backing field
 * directly. Every setter passes that field by reference, the new value and the property's own name
 * as a string to the class's SetField, so all writes go through one routine and reads do not. No
 * setter here checks, converts or derives anything, so values that belong together, such as a
 * series and its number, must be set one after the other by the caller.
 */
using System;

namespace BelteFen
{
    public partial class DocDto : DtoBase, IDocumentoConDirecciones, IDocumentoConFito, IDocumentoConFechasFito
    {
        /// <summary>
        /// Nullable Guid, so null means no linked record. The getter returns the stored key as it
        /// is and does not load or check the record it points to.
        /// </summary>
        public System.Nullable<System.Guid> Fk_hoja_carga_cabecera { 
            get {
                return _Fk_hoja_carga_cabecera;
            }
            set {
                // The third argument is a plain string literal. Because the field is passed by
                // ref, the compiler requires its type to match the generic argument exactly, but
                // it does not check that this text matches the property name. Renaming a property
                // therefore means editing this string by hand. Every setter below follows the same
                // pattern.
                this.SetField<System.Nullable<System.Guid>>(ref _Fk_hoja_carga_cabecera, value, "Fk_hoja_carga_cabecera");
            }
        }
        /// <summary>
        /// Id is a non-nullable Guid, unlike the Guid foreign keys around it, so it can never read
        /// as null. Whether a real value has been assigned is not tracked by this property.
        /// </summary>
        public System.Guid Id { 
            get {
                return _Id;
            }
            set {
                this.SetField<System.Guid>(ref _Id, value, "Id");
            }
        }
        /// <summary>
        /// Stored exactly as given, including null, empty or whitespace-only text. No trimming or
        /// length limit is applied on the way to SetField. The same holds for Usuario_modificacion.
        /// </summary>
        public string Usuario_creacion { 
            get {
                return _Usuario_creacion;
            }
            set {
                this.SetField<string>(ref _Usuario_creacion, value, "Usuario_creacion");
            }
        }
        public string Usuario_modificacion { 
            get {
                return _Usuario_modificacion;
            }
            set {
                this.SetField<string>(ref _Usuario_modificacion, value, "Usuario_modificacion");
            }
        }
        /// <summary>
        /// Nothing in this property converts time zones or DateTime.Kind, so a Local, Utc or
        /// Unspecified value reaches SetField unchanged. Code that compares it with
        /// Fecha_modificacion must make sure both were set in the same way.
        /// </summary>
        public System.Nullable<System.DateTime> Fecha_creacion { 
            get {
                return _Fecha_creacion;
            }
            set {
                this.SetField<System.Nullable<System.DateTime>>(ref _Fecha_creacion, value, "Fecha_creacion");
            }
        }
        /// <summary>
        /// This key is held as a string, unlike the Guid, int, short and long keys elsewhere in the
        /// class. A missing value can arrive as null or as an empty string, and either one is
        /// stored.
        /// </summary>
        public string Fk_incoterm { 
            get {
                return _Fk_incoterm;
            }
            set {
                this.SetField<string>(ref _Fk_incoterm, value, "Fk_incoterm");
            }
        }
        /// <summary>
        /// Gross and net weight are separate nullable decimals, and no setter compares them, so net
        /// may exceed gross or one may be null while the other is set. A decimal keeps the scale it
        /// is given: 12.50 and 12.5 compare equal but print differently.
        /// </summary>
        public System.Nullable<decimal> Peso_bruto { 
            get {
                return _Peso_bruto;
            }
            set {
                this.SetField<System.Nullable<decimal>>(ref _Peso_bruto, value, "Peso_bruto");
            }
        }
        public System.Nullable<decimal> Peso_neto { 
            get {
                return _Peso_neto;
            }
            set {
                this.SetField<System.Nullable<decimal>>(ref _Peso_neto, value, "Peso_neto");
            }
        }
        /// <summary>
        /// A three-state flag: null, true or false. Because it is a bool?, a plain if (Validado)
        /// does not compile; callers must pick a meaning for null, for example Validado == true,
        /// which treats null as not validated.
        /// </summary>
        public System.Nullable<bool> Validado { 
            get {
                return _Validado;
            }
            set {
                this.SetField<System.Nullable<bool>>(ref _Validado, value, "Validado");
            }
        }
        /// <summary>
        /// A byte holds 0 to 255. A caller casting a larger int must watch for overflow: in an
        /// unchecked context (byte)300 becomes 44, which is then stored without complaint because
        /// the setter does not check ranges.
        /// </summary>
        public System.Nullable<byte> Tarifa { 
            get {
                return _Tarifa;
            }
            set {
                this.SetField<System.Nullable<byte>>(ref _Tarifa, value, "Tarifa");
            }
        }
        public string Fk_cuenta_banco_empresa { 
            get {
                return _Fk_cuenta_banco_empresa;
            }
            set {
                this.SetField<string>(ref _Fk_cuenta_banco_empresa, value, "Fk_cuenta_banco_empresa");
            }
        }
        /// <summary>
        /// Lifted decimal arithmetic spreads null, so an expression such as 100m -
        /// Importe_entregado_a_cuenta is null while this property is null, not 100. Callers that
        /// need a number must default the null explicitly.
        /// </summary>
        public System.Nullable<decimal> Importe_entregado_a_cuenta { 
            get {
                return _Importe_entregado_a_cuenta;
            }
            set {
                this.SetField<System.Nullable<decimal>>(ref _Importe_entregado_a_cuenta, value, "Importe_entregado_a_cuenta");
            }
        }
        /// <summary>
        /// Non-nullable byte, unlike the nullable Tarifa, so this status can never be unknown. It
        /// is independent of Facturado and Estado: setting one does not change the others.
        /// </summary>
        public byte Estado_facturacion { 
            get {
                return _Estado_facturacion;
            }
            set {
                this.SetField<byte>(ref _Estado_facturacion, value, "Estado_facturacion");
            }
        }
        public System.Nullable<bool> Valorado { 
            get {
                return _Valorado;
            }
            set {
                this.SetField<System.Nullable<bool>>(ref _Valorado, value, "Valorado");
            }
        }
        /// <summary>
        /// The meaning of each byte code is not defined in this class. Origen_aceite has the same
        /// nullable byte shape, and the two are stored separately with no check that they go
        /// together.
        /// </summary>
        public System.Nullable<byte> Destino_salida_aceite { 
            get {
                return _Destino_salida_aceite;
            }
            set {
                this.SetField<System.Nullable<byte>>(ref _Destino_salida_aceite, value, "Destino_salida_aceite");
            }
        }
        public System.Nullable<byte> Origen_aceite { 
            get {
                return _Origen_aceite;
            }
            set {
                this.SetField<System.Nullable<byte>>(ref _Origen_aceite, value, "Origen_aceite");
            }
        }
        /// <summary>
        /// Plain bool with no null state, so "not set" and false look the same. Nothing here
        /// recalculates any amount when it changes.
        /// </summary>
        public bool Tarifa_iva_incluido { 
            get {
                return _Tarifa_iva_incluido;
            }
            set {
                this.SetField<bool>(ref _Tarifa_iva_incluido, value, "Tarifa_iva_incluido");
            }
        }
        public System.Nullable<System.DateTime> Fecha_consolidacion_inventario { 
            get {
                return _Fecha_consolidacion_inventario;
            }
            set {
                this.SetField<System.Nullable<System.DateTime>>(ref _Fecha_consolidacion_inventario, value, "Fecha_consolidacion_inventario");
            }
        }
        /// <summary>
        /// Free text that is stored as given. It is not parsed into times and has no link to the
        /// DateTime delivery fields below.
        /// </summary>
        public string Horario_entrega { 
            get {
                return _Horario_entrega;
            }
            set {
                this.SetField<string>(ref _Horario_entrega, value, "Horario_entrega");
            }
        }
        /// <summary>
        /// Collection, deadline, concrete and planned delivery dates (the last is
        /// Fecha_prevista_entrega further down) are separate nullable values with no ordering
        /// enforced. Lifted comparisons such as Fecha_recogida &lt; Fecha_limite_entrega return
        /// false when either side is null, not an error.
        /// </summary>
        public System.Nullable<System.DateTime> Fecha_recogida { 
            get {
                return _Fecha_recogida;
            }
            set {
                this.SetField<System.Nullable<System.DateTime>>(ref _Fecha_recogida, value, "Fecha_recogida");
            }
        }
        public System.Nullable<System.DateTime> Fecha_limite_entrega { 
            get {
                return _Fecha_limite_entrega;
            }
            set {
                this.SetField<System.Nullable<System.DateTime>>(ref _Fecha_limite_entrega, value, "Fecha_limite_entrega");
            }
        }
        public System.Nullable<System.DateTime> Fecha_entrega_concreta { 
            get {
                return _Fecha_entrega_concreta;
            }
            set {
                this.SetField<System.Nullable<System.DateTime>>(ref _Fecha_entrega_concreta, value, "Fecha_entrega_concreta");
            }
        }
        /// <summary>
        /// Stored on its own. Setting Dias_entrega to 3 does not move Fecha_limite_entrega or any
        /// other date, so a caller that derives a date from it must do the arithmetic and set the
        /// date too.
        /// </summary>
        public System.Nullable<int> Dias_entrega { 
            get {
                return _Dias_entrega;
            }
            set {
                this.SetField<System.Nullable<int>>(ref _Dias_entrega, value, "Dias_entrega");
            }
        }
        public System.Nullable<int> Fk_empresa { 
            get {
                return _Fk_empresa;
            }
            set {
                this.SetField<System.Nullable<int>>(ref _Fk_empresa, value, "Fk_empresa");
            }
        }
        public string Desc_incoterm_extension { 
            get {
                return _Desc_incoterm_extension;
            }
            set {
                this.SetField<string>(ref _Desc_incoterm_extension, value, "Desc_incoterm_extension");
            }
        }
        /// <summary>
        /// Contenedores and Precintos are single strings. Any list held in them uses whatever
        /// format the caller chose, and this class neither splits nor validates them.
        /// </summary>
        public string Contenedores { 
            get {
                return _Contenedores;
            }
            set {
                this.SetField<string>(ref _Contenedores, value, "Contenedores");
            }
        }
        public string Precintos { 
            get {
                return _Precintos;
            }
            set {
                this.SetField<string>(ref _Precintos, value, "Precintos");
            }
        }
        /// <summary>
        /// Pallet, package and quantity totals are stored values, not sums computed here. Changing
        /// document lines elsewhere does not update them unless some code sets these properties
        /// again.
        /// </summary>
        public System.Nullable<int> Total_pales { 
            get {
                return _Total_pales;
            }
            set {
                this.SetField<System.Nullable<int>>(ref _Total_pales, value, "Total_pales");
            }
        }
        public System.Nullable<int> Total_bultos { 
            get {
                return _Total_bultos;
            }
            set {
                this.SetField<System.Nullable<int>>(ref _Total_bultos, value, "Total_bultos");
            }
        }
        public System.Nullable<decimal> Total_cantidad { 
            get {
                return _Total_cantidad;
            }
            set {
                this.SetField<System.Nullable<decimal>>(ref _Total_cantidad, value, "Total_cantidad");
            }
        }
        public System.Nullable<bool> Autoconsumo { 
            get {
                return _Autoconsumo;
            }
            set {
                this.SetField<System.Nullable<bool>>(ref _Autoconsumo, value, "Autoconsumo");
            }
        }
        public System.Nullable<System.DateTime> Fecha_modificacion { 
            get {
                return _Fecha_modificacion;
            }
            set {
                this.SetField<System.Nullable<System.DateTime>>(ref _Fecha_modificacion, value, "Fecha_modificacion");
            }
        }
        /// <summary>
        /// The key Fk_calidad and the object Doc_Calidad below are two independent fields.
        /// Assigning one leaves the other as it was, so a caller that replaces the quality object
        /// must also set the key if both are to agree.
        /// </summary>
        public System.Nullable<System.Guid> Fk_calidad { 
            get {
                return _Fk_calidad;
            }
            set {
                this.SetField<System.Nullable<System.Guid>>(ref _Fk_calidad, value, "Fk_calidad");
            }
        }
        /// <summary>
        /// Holds a reference to a Doc_CalidadDto and stores it as given. A null reference can be
        /// assigned.
        /// </summary>
        public BelteFen.Doc_CalidadDto Doc_Calidad { 
            get {
                return _Doc_Calidad;
            }
            set {
                this.SetField<BelteFen.Doc_CalidadDto>(ref _Doc_Calidad, value, "Doc_Calidad");
            }
        }
        /// <summary>
        /// Driver name and identity number are plain strings. No format check is applied to the
        /// identity number here.
        /// </summary>
        public string Conductor_nombre { 
            get {
                return _Conductor_nombre;
            }
            set {
                this.SetField<string>(ref _Conductor_nombre, value, "Conductor_nombre");
            }
        }
        public string Conductor_dni { 
            get {
                return _Conductor_dni;
            }
            set {
                this.SetField<string>(ref _Conductor_dni, value, "Conductor_dni");
            }
        }
        public System.Nullable<System.Guid> Fk_carga_descarga { 
            get {
                return _Fk_carga_descarga;
            }
            set {
                this.SetField<System.Nullable<System.Guid>>(ref _Fk_carga_descarga, value, "Fk_carga_descarga");
            }
        }
        public string Persona_contacto { 
            get {
                return _Persona_contacto;
            }
            set {
                this.SetField<string>(ref _Persona_contacto, value, "Persona_contacto");
            }
        }
        /// <summary>
        /// Nullable flag stored as given. Like the other bool? flags, null must be handled
        /// separately from false when it is read.
        /// </summary>
        public System.Nullable<bool> Remesado_bbva { 
            get {
                return _Remesado_bbva;
            }
            set {
                this.SetField<System.Nullable<bool>>(ref _Remesado_bbva, value, "Remesado_bbva");
            }
        }
        public System.Nullable<System.DateTime> Fecha_control { 
            get {
                return _Fecha_control;
            }
            set {
                this.SetField<System.Nullable<System.DateTime>>(ref _Fecha_control, value, "Fecha_control");
            }
        }
        public System.Nullable<bool> Bascula { 
            get {
                return _Bascula;
            }
            set {
                this.SetField<System.Nullable<bool>>(ref _Bascula, value, "Bascula");
            }
        }
        /// <summary>
        /// A string despite its name, and it has no relation to the Guid Id property. The two are
        /// separate fields.
        /// </summary>
        public string Id_filtro { 
            get {
                return _Id_filtro;
            }
            set {
                this.SetField<string>(ref _Id_filtro, value, "Id_filtro");
            }
        }
        public System.Nullable<bool> Provisional { 
            get {
                return _Provisional;
            }
            set {
                this.SetField<System.Nullable<bool>>(ref _Provisional, value, "Provisional");
            }
        }
        /// <summary>
        /// A long key, unlike most keys here, so code that moves it into an int must deal with
        /// values above int.MaxValue (2147483647).
        /// </summary>
        public System.Nullable<long> Fk_doc_transporte { 
            get {
                return _Fk_doc_transporte;
            }
            set {
                this.SetField<System.Nullable<long>>(ref _Fk_doc_transporte, value, "Fk_doc_transporte");
            }
        }
        public System.Nullable<System.DateTime> Fecha_prevista_entrega { 
            get {
                return _Fecha_prevista_entrega;
            }
            set {
                this.SetField<System.Nullable<System.DateTime>>(ref _Fecha_prevista_entrega, value, "Fecha_prevista_entrega");
            }
        }
        public System.Nullable<int> Fk_finca { 
            get {
                return _Fk_finca;
            }
            set {
                this.SetField<System.Nullable<int>>(ref _Fk_finca, value, "Fk_finca");
            }
        }
        public string Fk_articulo_actuacion { 
            get {
                return _Fk_articulo_actuacion;
            }
            set {
                this.SetField<string>(ref _Fk_articulo_actuacion, value, "Fk_articulo_actuacion");
            }
        }
        /// <summary>
        /// The key to the escandallo record and Cantidad_base_escandallo are set separately.
        /// Nothing here scales quantities when the base quantity changes.
        /// </summary>
        public System.Nullable<System.Guid> Fk_escandallo { 
            get {
                return _Fk_escandallo;
            }
            set {
                this.SetField<System.Nullable<System.Guid>>(ref _Fk_escandallo, value, "Fk_escandallo");
            }
        }
        public System.Nullable<decimal> Cantidad_base_escandallo { 
            get {
                return _Cantidad_base_escandallo;
            }
            set {
                this.SetField<System.Nullable<decimal>>(ref _Cantidad_base_escandallo, value, "Cantidad_base_escandallo");
            }
        }
        public System.Nullable<System.DateTime> Fecha_produccion { 
            get {
                return _Fecha_produccion;
            }
            set {
                this.SetField<System.Nullable<System.DateTime>>(ref _Fecha_produccion, value, "Fecha_produccion");
            }
        }
        public System.Nullable<bool> Recogida_cliente { 
            get {
                return _Recogida_cliente;
            }
            set {
                this.SetField<System.Nullable<bool>>(ref _Recogida_cliente, value, "Recogida_cliente");
            }
        }
        /// <summary>
        /// Non-nullable, so a document with no read state reads as false rather than null.
        /// </summary>
        public bool Leido { 
            get {
                return _Leido;
            }
            set {
                this.SetField<bool>(ref _Leido, value, "Leido");
            }
        }
        public System.Nullable<System.Guid> Fk_prepedido { 
            get {
                return _Fk_prepedido;
            }
            set {
                this.SetField<System.Nullable<System.Guid>>(ref _Fk_prepedido, value, "Fk_prepedido");
            }
        }
        public System.Nullable<int> Prioridad { 
            get {
                return _Prioridad;
            }
            set {
                this.SetField<System.Nullable<int>>(ref _Prioridad, value, "Prioridad");
            }
        }
        public string Fk_zona_reparto { 
            get {
                return _Fk_zona_reparto;
            }
            set {
                this.SetField<string>(ref _Fk_zona_reparto, value, "Fk_zona_reparto");
            }
        }
        public string Fk_canal { 
            get {
                return _Fk_canal;
            }
            set {
                this.SetField<string>(ref _Fk_canal, value, "Fk_canal");
            }
        }
        public bool Es_proforma { 
            get {
                return _Es_proforma;
            }
            set {
                this.SetField<bool>(ref _Es_proforma, value, "Es_proforma");
            }
        }
        /// <summary>
        /// Non-nullable byte status, separate from Estado_facturacion. The numeric meaning of each
        /// value is not defined in this class.
        /// </summary>
        public byte Estado { 
            get {
                return _Estado;
            }
            set {
                this.SetField<byte>(ref _Estado, value, "Estado");
            }
        }
        /// <summary>
        /// A short holds -32768 to 32767. Incrementing 32767 in an unchecked context wraps to
        /// -32768, and the setter stores that value without complaint.
        /// </summary>
        public System.Nullable<short> Contador { 
            get {
                return _Contador;
            }
            set {
                this.SetField<System.Nullable<short>>(ref _Contador, value, "Contador");
            }
        }
        public System.Nullable<System.DateTime> Dev_fecha { 
            get {
                return _Dev_fecha;
            }
            set {
                this.SetField<System.Nullable<System.DateTime>>(ref _Dev_fecha, value, "Dev_fecha");
            }
        }
        /// <summary>
        /// Series and number of the final invoice are two separate properties. Between the two
        /// assignments the object holds a mixed pair, which SetField sees as two separate changes.
        /// </summary>
        public string Serie_factura_final { 
            get {
                return _Serie_factura_final;
            }
            set {
                this.SetField<string>(ref _Serie_factura_final, value, "Serie_factura_final");
            }
        }
        public System.Nullable<long> Numero_factura_final { 
            get {
                return _Numero_factura_final;
            }
            set {
                this.SetField<System.Nullable<long>>(ref _Numero_factura_final, value, "Numero_factura_final");
            }
        }
        /// <summary>
        /// Plain bool. It is not tied to Tipo_factura or to the final invoice number fields.
        /// </summary>
        public bool Factura_cobro_anticipado { 
            get {
                return _Factura_cobro_anticipado;
            }
            set {
                this.SetField<bool>(ref _Factura_cobro_anticipado, value, "Factura_cobro_anticipado");
            }
        }
        public string Serie_fs { 
            get {
                return _Serie_fs;
            }
            set {
                this.SetField<string>(ref _Serie_fs, value, "Serie_fs");
            }
        }
        /// <summary>
        /// The start and end numbers share Serie_fs but are not compared, so the start may be set
        /// above the end or one may be left null. Any range check belongs to the code that uses
        /// them.
        /// </summary>
        public System.Nullable<long> Numero_fs_desde { 
            get {
                return _Numero_fs_desde;
            }
            set {
                this.SetField<System.Nullable<long>>(ref _Numero_fs_desde, value, "Numero_fs_desde");
            }
        }
        public System.Nullable<long> Numero_fs_hasta { 
            get {
                return _Numero_fs_hasta;
            }
            set {
                this.SetField<System.Nullable<long>>(ref _Numero_fs_hasta, value, "Numero_fs_hasta");
            }
        }
        public string Ref_alternativa { 
            get {
                return _Ref_alternativa;
            }
            set {
                this.SetField<string>(ref _Ref_alternativa, value, "Ref_alternativa");
            }
        }
        /// <summary>
        /// Nullable decimal stored independently of Peso_neto and Total_cantidad. No unit or
        /// conversion is applied here.
        /// </summary>
        public System.Nullable<decimal> Contenido_neto { 
            get {
                return _Contenido_neto;
            }
            set {
                this.SetField<System.Nullable<decimal>>(ref _Contenido_neto, value, "Contenido_neto");
            }
        }
        public System.Nullable<System.DateTime> Fecha_operacion { 
            get {
                return _Fecha_operacion;
            }
            set {
                this.SetField<System.Nullable<System.DateTime>>(ref _Fecha_operacion, value, "Fecha_operacion");
            }
        }
        /// <summary>
        /// Operation, registration and last-send dates are independent nullable values. Setting one
        /// does not fill in the others.
        /// </summary>
        public System.Nullable<System.DateTime> Fecha_registro { 
            get {
                return _Fecha_registro;
            }
            set {
                this.SetField<System.Nullable<System.DateTime>>(ref _Fecha_registro, value, "Fecha_registro");
            }
        }
        public System.Nullable<System.DateTime> Fecha_ultimo_envio { 
            get {
                return _Fecha_ultimo_envio;
            }
            set {
                this.SetField<System.Nullable<System.DateTime>>(ref _Fecha_ultimo_envio, value, "Fecha_ultimo_envio");
            }
        }
        public System.Nullable<bool> Iva_criterio_caja { 
            get {
                return _Iva_criterio_caja;
            }
            set {
                this.SetField<System.Nullable<bool>>(ref _Iva_criterio_caja, value, "Iva_criterio_caja");
            }
        }
        public System.Nullable<int> Fk_buzon_documentos { 
            get {
                return _Fk_buzon_documentos;
            }
            set {
                this.SetField<System.Nullable<int>>(ref _Fk_buzon_documentos, value, "Fk_buzon_documentos");
            }
        }
        /// <summary>
        /// The link reference is spread over SerieTipoDoc_link, Serie_link and Numero_link. All
        /// three must be set together by the caller, because each setter writes only its own field.
        /// </summary>
        public string SerieTipoDoc_link { 
            get {
                return _SerieTipoDoc_link;
            }
            set {
                this.SetField<string>(ref _SerieTipoDoc_link, value, "SerieTipoDoc_link");
            }
        }
        public string Serie_link { 
            get {
                return _Serie_link;
            }
            set {
                this.SetField<string>(ref _Serie_link, value, "Serie_link");
            }
        }
        public System.Nullable<long> Numero_link { 
            get {
                return _Numero_link;
            }
            set {
                this.SetField<System.Nullable<long>>(ref _Numero_link, value, "Numero_link");
            }
        }
        /// <summary>
        /// Fk_campana and Fk_campanya (further down) are separate int? fields with separate backing
        /// fields. A value written to one is never seen through the other.
        /// </summary>
        public System.Nullable<int> Fk_campana { 
            get {
                return _Fk_campana;
            }
            set {
                this.SetField<System.Nullable<int>>(ref _Fk_campana, value, "Fk_campana");
            }
        }
        public System.Nullable<long> Numero_remesa { 
            get {
                return _Numero_remesa;
            }
            set {
                this.SetField<System.Nullable<long>>(ref _Numero_remesa, value, "Numero_remesa");
            }
        }
        public System.Nullable<bool> Gen_otra_empresa { 
            get {
                return _Gen_otra_empresa;
            }
            set {
                this.SetField<System.Nullable<bool>>(ref _Gen_otra_empresa, value, "Gen_otra_empresa");
            }
        }
        public System.Nullable<int> Fk_seccion { 
            get {
                return _Fk_seccion;
            }
            set {
                this.SetField<System.Nullable<int>>(ref _Fk_seccion, value, "Fk_seccion");
            }
        }
        /// <summary>
        /// The currency key is a short, and the two rates are nullable decimals. No amount is
        /// converted when any of them changes, and this class does not say which way either rate
        /// applies.
        /// </summary>
        public System.Nullable<short> Fk_divisa_cliente { 
            get {
                return _Fk_divisa_cliente;
            }
            set {
                this.SetField<System.Nullable<short>>(ref _Fk_divisa_cliente, value, "Fk_divisa_cliente");
            }
        }
        public System.Nullable<decimal> Cambio_divisa_cliente { 
            get {
                return _Cambio_divisa_cliente;
            }
            set {
                this.SetField<System.Nullable<decimal>>(ref _Cambio_divisa_cliente, value, "Cambio_divisa_cliente");
            }
        }
        public System.Nullable<decimal> Tipo_cambio_local { 
            get {
                return _Tipo_cambio_local;
            }
            set {
                this.SetField<System.Nullable<decimal>>(ref _Tipo_cambio_local, value, "Tipo_cambio_local");
            }
        }
        /// <summary>
        /// Nullable Guid link to an earlier purchase record, stored without lookup.
        /// Fecha_alb_proveedor below is kept separately and not checked against it.
        /// </summary>
        public System.Nullable<System.Guid> Fk_alb_compra_previo { 
            get {
                return _Fk_alb_compra_previo;
            }
            set {
                this.SetField<System.Nullable<System.Guid>>(ref _Fk_alb_compra_previo, value, "Fk_alb_compra_previo");
            }
        }
        public System.Nullable<System.DateTime> Fecha_alb_proveedor { 
            get {
                return _Fecha_alb_proveedor;
            }
            set {
                this.SetField<System.Nullable<System.DateTime>>(ref _Fecha_alb_proveedor, value, "Fecha_alb_proveedor");
            }
        }
        public string Asociacion_cosecha { 
            get {
                return _Asociacion_cosecha;
            }
            set {
                this.SetField<string>(ref _Asociacion_cosecha, value, "Asociacion_cosecha");
            }
        }
        /// <summary>
        /// Non-nullable byte, so every document carries some invoice type value. Its codes are not
        /// defined in this class.
        /// </summary>
        public byte Tipo_factura { 
            get {
                return _Tipo_factura;
            }
            set {
                this.SetField<byte>(ref _Tipo_factura, value, "Tipo_factura");
            }
        }
        public System.Nullable<int> Fk_campanya { 
            get {
                return _Fk_campanya;
            }
            set {
                this.SetField<System.Nullable<int>>(ref _Fk_campanya, value, "Fk_campanya");
            }
        }
        /// <summary>
        /// The supplier's series and number are stored as separate string and long values. They are
        /// not checked against this document's own numbering.
        /// </summary>
        public string Serie_fac_proveedor { 
            get {
                return _Serie_fac_proveedor;
            }
            set {
                this.SetField<string>(ref _Serie_fac_proveedor, value, "Serie_fac_proveedor");
            }
        }
        public System.Nullable<long> Numero_fac_proveedor { 
            get {
                return _Numero_fac_proveedor;
            }
            set {
                this.SetField<System.Nullable<long>>(ref _Numero_fac_proveedor, value, "Numero_fac_proveedor");
            }
        }
        /// <summary>
        /// The general and internal remarks are two separate free-text fields. Neither is trimmed,
        /// and null and empty are both stored as given.
        /// </summary>
        public string Observaciones { 
            get {
                return _Observaciones;
            }
            set {
                this.SetField<string>(ref _Observaciones, value, "Observaciones");
            }
        }
        public string Observaciones_internas { 
            get {
                return _Observaciones_internas;
            }
            set {
                this.SetField<string>(ref _Observaciones_internas, value, "Observaciones_internas");
            }
        }
        /// <summary>
        /// Nullable long. Like the other numbering fields, no sequence or uniqueness is enforced
        /// here.
        /// </summary>
        public System.Nullable<long> Numero_autofactura_persona { 
            get {
                return _Numero_autofactura_persona;
            }
            set {
                this.SetField<System.Nullable<long>>(ref _Numero_autofactura_persona, value, "Numero_autofactura_persona");
            }
        }
        public System.Nullable<byte> Regimen_ss { 
            get {
                return _Regimen_ss;
            }
            set {
                this.SetField<System.Nullable<byte>>(ref _Regimen_ss, value, "Regimen_ss");
            }
        }
        public System.Nullable<System.DateTime> Fecha_recepcion { 
            get {
                return _Fecha_recepcion;
            }
            set {
                this.SetField<System.Nullable<System.DateTime>>(ref _Fecha_recepcion, value, "Fecha_recepcion");
            }
        }
        public string Nombre_fichero { 
            get {
                return _Nombre_fichero;
            }
            set {
                this.SetField<string>(ref _Nombre_fichero, value, "Nombre_fichero");
            }
        }
        public System.Nullable<long> Remesa_pre_pedido { 
            get {
                return _Remesa_pre_pedido;
            }
            set {
                this.SetField<System.Nullable<long>>(ref _Remesa_pre_pedido, value, "Remesa_pre_pedido");
            }
        }
        /// <summary>
        /// The related document is identified by a string series and a long number set separately.
        /// Only the caller can keep the pair consistent.
        /// </summary>
        public string Fk_serie_relacionada { 
            get {
                return _Fk_serie_relacionada;
            }
            set {
                this.SetField<string>(ref _Fk_serie_relacionada, value, "Fk_serie_relacionada");
            }
        }
        public System.Nullable<long> Fk_numero_relacionada { 
            get {
                return _Fk_numero_relacionada;
            }
            set {
                this.SetField<System.Nullable<long>>(ref _Fk_numero_relacionada, value, "Fk_numero_relacionada");
            }
        }
        public string Notas { 
            get {
                return _Notas;
            }
            set {
                this.SetField<string>(ref _Notas, value, "Notas");
            }
        }
        /// <summary>
        /// A three-state flag kept apart from the byte Estado_facturacion. Setting Facturado to
        /// true does not change Estado_facturacion, and the reverse also holds.
        /// </summary>
        public System.Nullable<bool> Facturado { 
            get {
                return _Facturado;
            }
            set {
                this.SetField<System.Nullable<bool>>(ref _Facturado, value, "Facturado");
            }
        }
        public string Otros { 
            get {
                return _Otros;
            }
            set {
                this.SetField<string>(ref _Otros, value, "Otros");
            }
        }
        /// <summary>
        /// The pending flag and Fecha_firma_web are independent. Clearing the flag does not set the
        /// date, and setting the date does not clear the flag.
        /// </summary>
        public System.Nullable<bool> Pendiente_firma_web { 
            get {
                return _Pendiente_firma_web;
            }
            set {
                this.SetField<System.Nullable<bool>>(ref _Pendiente_firma_web, value, "Pendiente_firma_web");
            }
        }
        public System.Nullable<System.DateTime> Fecha_firma_web { 
            get {
                return _Fecha_firma_web;
            }
            set {
                this.SetField<System.Nullable<System.DateTime>>(ref _Fecha_firma_web, value, "Fecha_firma_web");
            }
        }
        /// <summary>
        /// The fiscal party is stored both as a company name and as first name and two surnames.
        /// Both forms can be filled at once, and nothing here chooses between them.
        /// </summary>
        public string Fiscal_razon_social { 
            get {
                return _Fiscal_razon_social;
            }
            set {
                this.SetField<string>(ref _Fiscal_razon_social, value, "Fiscal_razon_social");
            }
        }
        public string Fiscal_nombre { 
            get {
                return _Fiscal_nombre;
            }
            set {
                this.SetField<string>(ref _Fiscal_nombre, value, "Fiscal_nombre");
            }
        }
        public string Fiscal_apellido1 { 
            get {
                return _Fiscal_apellido1;
            }
            set {
                this.SetField<string>(ref _Fiscal_apellido1, value, "Fiscal_apellido1");
            }
        }
        public string Fiscal_apellido2 { 
            get {
                return _Fiscal_apellido2;
            }
            set {
                this.SetField<string>(ref _Fiscal_apellido2, value, "Fiscal_apellido2");
            }
        }
        /// <summary>
        /// The identification value and its type are two strings with no check that they fit each
        /// other. Fiscal_vat is a third field stored alongside them.
        /// </summary>
        public string Fiscal_identificacion { 
            get {
                return _Fiscal_identificacion;
            }
            set {
                this.SetField<string>(ref _Fiscal_identificacion, value, "Fiscal_identificacion");
            }
        }
        public string Fiscal_tipo_identificacion { 
            get {
                return _Fiscal_tipo_identificacion;
            }
            set {
                this.SetField<string>(ref _Fiscal_tipo_identificacion, value, "Fiscal_tipo_identificacion");
            }
        }
        public string Fiscal_vat { 
            get {
                return _Fiscal_vat;
            }
            set {
                this.SetField<string>(ref _Fiscal_vat, value, "Fiscal_vat");
            }
        }
        public string Fiscal_dir_descripcion { 
            get {
                return _Fiscal_dir_descripcion;
            }
            set {
                this.SetField<string>(ref _Fiscal_dir_descripcion, value, "Fiscal_dir_descripcion");
            }
        }
        public string Fiscal_via_publica { 
            get {
                return _Fiscal_via_publica;
            }
            set {
                this.SetField<string>(ref _Fiscal_via_publica, value, "Fiscal_via_publica");
            }
        }
        /// <summary>
        /// The street address is split into line, number, floor, door, block, stairway and a second
        /// line, all free text. Nothing here joins them into one address.
        /// </summary>
        public string Fiscal_direccion { 
            get {
                return _Fiscal_direccion;
            }
            set {
                this.SetField<string>(ref _Fiscal_direccion, value, "Fiscal_direccion");
            }
        }
        public string Fiscal_numero { 
            get {
                return _Fiscal_numero;
            }
            set {
                this.SetField<string>(ref _Fiscal_numero, value, "Fiscal_numero");
            }
        }
        public string Fiscal_piso { 
            get {
                return _Fiscal_piso;
            }
            set {
                this.SetField<string>(ref _Fiscal_piso, value, "Fiscal_piso");
            }
        }
        public string Fiscal_puerta { 
            get {
                return _Fiscal_puerta;
            }
            set {
                this.SetField<string>(ref _Fiscal_puerta, value, "Fiscal_puerta");
            }
        }
        public string Fiscal_bloque { 
            get {
                return _Fiscal_bloque;
            }
            set {
                this.SetField<string>(ref _Fiscal_bloque, value, "Fiscal_bloque");
            }
        }
        public string Fiscal_escalera { 
            get {
                return _Fiscal_escalera;
            }
            set {
                this.SetField<string>(ref _Fiscal_escalera, value, "Fiscal_escalera");
            }
        }
        public string Fiscal_direccion2 { 
            get {
                return _Fiscal_direccion2;
            }
            set {
                this.SetField<string>(ref _Fiscal_direccion2, value, "Fiscal_direccion2");
            }
        }
        public string Fiscal_codigo_postal { 
            get {
                return _Fiscal_codigo_postal;
            }
            set {
                this.SetField<string>(ref _Fiscal_codigo_postal, value, "Fiscal_codigo_postal");
            }
        }
        public string Fiscal_municipio { 
            get {
                return _Fiscal_municipio;
            }
            set {
                this.SetField<string>(ref _Fiscal_municipio, value, "Fiscal_municipio");
            }
        }
        /// <summary>
        /// The municipality is kept both as text (Fiscal_municipio) and as a nullable Guid key.
        /// They are not synchronised, so changing one leaves the other stale until a caller sets it
        /// too.
        /// </summary>
        public System.Nullable<System.Guid> Fiscal_fk_municipio { 
            get {
                return _Fiscal_fk_municipio;
            }
            set {
                this.SetField<System.Nullable<System.Guid>>(ref _Fiscal_fk_municipio, value, "Fiscal_fk_municipio");
            }
        }
        public string Fiscal_provincia { 
            get {
                return _Fiscal_provincia;
            }
            set {
                this.SetField<string>(ref _Fiscal_provincia, value, "Fiscal_provincia");
            }
        }
        /// <summary>
        /// The province key is a string, while the municipality key is a Guid and the country key a
        /// short. Code that copies these keys must respect each type.
        /// </summary>
        public string Fiscal_fk_provincia { 
            get {
                return _Fiscal_fk_provincia;
            }
            set {
                this.SetField<string>(ref _Fiscal_fk_provincia, value, "Fiscal_fk_provincia");
            }
        }
        public string Fiscal_pais { 
            get {
                return _Fiscal_pais;
            }
            set {
                this.SetField<string>(ref _Fiscal_pais, value, "Fiscal_pais");
            }
        }
        /// <summary>
        /// A short country key paired with the Fiscal_pais text. The two are stored separately and
        /// never reconciled here.
        /// </summary>
        public System.Nullable<short> Fiscal_fk_pais { 
            get {
                return _Fiscal_fk_pais;
            }
            set {
                this.SetField<System.Nullable<short>>(ref _Fiscal_fk_pais, value, "Fiscal_fk_pais");
            }
        }
        /// <summary>
        /// Telephone, e-mail and the three fields after them are stored as free text with no format
        /// validation in their setters.
        /// </summary>
        public string Fiscal_telefono { 
            get {
                return _Fiscal_telefono;
            }
            set {
                this.SetField<string>(ref _Fiscal_telefono, value, "Fiscal_telefono");
            }
        }
        public string Fiscal_email { 
            get {
                return _Fiscal_email;
            }
            set {
                this.SetField<string>(ref _Fiscal_email, value, "Fiscal_email");
            }
        }
        public string Fiscal_cae { 
            get {
                return _Fiscal_cae;
            }
            set {
                this.SetField<string>(ref _Fiscal_cae, value, "Fiscal_cae");
            }
        }
        public string Fiscal_rc { 
            get {
                return _Fiscal_rc;
            }
            set {
                this.SetField<string>(ref _Fiscal_rc, value, "Fiscal_rc");
            }
        }
        public string Fiscal_warehouse { 
            get {
                return _Fiscal_warehouse;
            }
            set {
                this.SetField<string>(ref _Fiscal_warehouse, value, "Fiscal_warehouse");
            }
        }
        /// <summary>
        /// The shipping address block repeats the fiscal address fields from description to
        /// country. It has no identity, phone, e-mail or numeric country key, and nothing here
        /// copies one block into the other.
        /// </summary>
        public string Envio_dir_descripcion { 
            get {
                return _Envio_dir_descripcion;
            }
            set {
                this.SetField<string>(ref _Envio_dir_descripcion, value, "Envio_dir_descripcion");
            }
        }
        public string Envio_via_publica { 
            get {
                return _Envio_via_publica;
            }
            set {
                this.SetField<string>(ref _Envio_via_publica, value, "Envio_via_publica");
            }
        }
        public string Envio_direccion { 
            get {
                return _Envio_direccion;
            }
            set {
                this.SetField<string>(ref _Envio_direccion, value, "Envio_direccion");
            }
        }
        public string Envio_numero { 
            get {
                return _Envio_numero;
            }
            set {
                this.SetField<string>(ref _Envio_numero, value, "Envio_numero");
            }
        }
        public string Envio_piso { 
            get {
                return _Envio_piso;
            }
            set {
                this.SetField<string>(ref _Envio_piso, value, "Envio_piso");
            }
        }
        public string Envio_puerta { 
            get {
                return _Envio_puerta;
            }
            set {
                this.SetField<string>(ref _Envio_puerta, value, "Envio_puerta");
            }
        }
        public string Envio_bloque { 
            get {
                return _Envio_bloque;
            }
            set {
                this.SetField<string>(ref _Envio_bloque, value, "Envio_bloque");
            }
        }
        public string Envio_escalera { 
            get {
                return _Envio_escalera;
            }
            set {
                this.SetField<string>(ref _Envio_escalera, value, "Envio_escalera");
            }
        }
        public string Envio_direccion2 { 
            get {
                return _Envio_direccion2;
            }
            set {
                this.SetField<string>(ref _Envio_direccion2, value, "Envio_direccion2");
            }
        }
        public string Envio_codigo_postal { 
            get {
                return _Envio_codigo_postal;
            }
            set {
                this.SetField<string>(ref _Envio_codigo_postal, value, "Envio_codigo_postal");
            }
        }
        public string Envio_municipio { 
            get {
                return _Envio_municipio;
            }
            set {
                this.SetField<string>(ref _Envio_municipio, value, "Envio_municipio");
            }
        }
        /// <summary>
        /// A nullable Guid next to the Envio_municipio text. As in the fiscal block, the two are
        /// independent and can disagree.
        /// </summary>
        public System.Nullable<System.Guid> Envio_fk_municipio { 
            get {
                return _Envio_fk_municipio;
            }
            set {
                this.SetField<System.Nullable<System.Guid>>(ref _Envio_fk_municipio, value, "Envio_fk_municipio");
            }
        }
        public string Envio_provincia { 
            get {
                return _Envio_provincia;
            }
            set {
                this.SetField<string>(ref _Envio_provincia, value, "Envio_provincia");
            }
        }
        public string Envio_fk_provincia { 
            get {
                return _Envio_fk_provincia;
            }
            set {
                this.SetField<string>(ref _Envio_fk_provincia, value, "Envio_fk_provincia");
            }
        }
        /// <summary>
        /// The shipping country is held only as text, because this block has no numeric country
        /// key. Code that needs a key must resolve it from this string.
        /// </summary>
        public string Envio_pais { 
            get {
                return _Envio_pais;
            }
            set {
                this.SetField<string>(ref _Envio_pais, value, "Envio_pais");
            }
        }
    }
}
