/*
 * Holds one wide record as auto-properties, with no logic, constructors or cross-field checks.
 * Many names, types and length limits match V_AlbLiqFirmasDto, so the two classes describe
 * overlapping data. Length limits come from StringLength attributes and are enforced only when a
 * DataAnnotations validator or model binding checks the object. Nullable value types stay null
 * when unset, while non-nullable ones take their type's default.
 */
using System;
using System.Text.Json;
using System.ComponentModel.DataAnnotations;

namespace BelteFen
{
    public partial class V_AlbLiqLinParametrosFijosSociosColumnasDto
    {
        /// <summary>
        /// Bascula through Desc_empresa repeat the names, types and limits of V_AlbLiqFirmasDto,
        /// and so do Articulo, Tipo_seccion, Id, Desc_articulo, Linea, Tipo, Descripcion and a few
        /// more. Changing a limit in only one class lets a value that passes validation in one fail
        /// in the other.
        /// </summary>
        public System.Nullable<bool> Bascula { get; set; }
        [StringLengthAttribute(6)]
        public String Serie { get; set; }
        /// <summary>
        /// Numero is a non-nullable Int64, and Fk_numero_padre, Replica_numero and NumeroCopage are
        /// nullable Int64, but Venta_deposito_numero is Int32. A value such as 3,000,000,000 fits
        /// here but exceeds 2,147,483,647, so an unchecked cast into that property wraps and a
        /// checked one throws.
        /// </summary>
        public System.Int64 Numero { get; set; }
        public System.Int32 Fk_seccion { get; set; }
        [StringLengthAttribute(50)]
        public String Desc_seccion { get; set; }
        public System.Int32 Fk_campaña { get; set; }
        [StringLengthAttribute(50)]
        public String Desc_campaña { get; set; }
        /// <summary>
        /// Fecha is the only non-nullable DateTime in the class and holds DateTime.MinValue when
        /// never set; every other DateTime property stays null.
        /// </summary>
        public System.DateTime Fecha { get; set; }
        public System.Nullable<System.DateTime> Fecha_operacion { get; set; }
        public System.Nullable<System.Int32> Fk_empresa { get; set; }
        [StringLengthAttribute(100)]
        public String Desc_empresa { get; set; }
        [StringLengthAttribute(4)]
        public String Id_filtro { get; set; }
        public System.Nullable<System.DateTime> Fecha_ult_envio_rvc { get; set; }
        [StringLengthAttribute(20)]
        public String Volante_eco { get; set; }
        [StringLengthAttribute(20)]
        public String Volante_otros { get; set; }
        /// <summary>
        /// Hora_entrada and Hora_salida are TimeSpan values with no date part. Subtracting one
        /// nullable TimeSpan from another uses the lifted operator, so the result is null when
        /// either side is null, and negative when salida is earlier than entrada.
        /// </summary>
        public System.Nullable<System.TimeSpan> Hora_entrada { get; set; }
        public System.Nullable<System.TimeSpan> Hora_salida { get; set; }
        [StringLengthAttribute(15)]
        public String Portador_codigo { get; set; }
        [StringLengthAttribute(15)]
        public String Portador_nif { get; set; }
        [StringLengthAttribute(100)]
        public String Portador_nombre { get; set; }
        /// <summary>
        /// Fk_transportista allows 15 characters and Nombre_transportista allows 403. Each limit is
        /// checked on its own, with nothing linking the code to the name.
        /// </summary>
        [StringLengthAttribute(15)]
        public String Fk_transportista { get; set; }
        [StringLengthAttribute(403)]
        public String Nombre_transportista { get; set; }
        [StringLengthAttribute(40)]
        public String Matricula { get; set; }
        [StringLengthAttribute(10)]
        public String Serie_doc_origen { get; set; }
        [StringLengthAttribute(20)]
        public String Doc_origen { get; set; }
        [StringLengthAttribute(20)]
        public String Socio_doc_origen { get; set; }
        /// <summary>
        /// Observaciones and Observaciones_linea each allow 1000 characters, so a 1001-character
        /// text fails validation in either.
        /// </summary>
        [StringLengthAttribute(1000)]
        public String Observaciones { get; set; }
        public System.Int16 Tipo_liq { get; set; }
        public System.Int32 Fk_centro { get; set; }
        [StringLengthAttribute(100)]
        public String Desc_centro { get; set; }
        [StringLengthAttribute(16)]
        public String Tarjeta_rvc_no_socios { get; set; }
        /// <summary>
        /// Municipio_no_socios is a nullable Guid, unlike the non-nullable Id below.
        /// Desc_municipio_no_socios can hold text even when the Guid is null, because nothing ties
        /// them together.
        /// </summary>
        public System.Nullable<System.Guid> Municipio_no_socios { get; set; }
        [StringLengthAttribute(100)]
        public String Desc_municipio_no_socios { get; set; }
        public System.Guid Id { get; set; }
        [StringLengthAttribute(15)]
        public String Socio2_codigo { get; set; }
        public System.Nullable<System.Int32> Safata { get; set; }
        public System.Nullable<System.Int16> Vector { get; set; }
        [StringLengthAttribute(50)]
        public String Su_referencia { get; set; }
        public System.Nullable<System.DateTime> Fecha_validacion { get; set; }
        [StringLengthAttribute(30)]
        public String Usuario_validacion { get; set; }
        [StringLengthAttribute(22)]
        public String Articulo { get; set; }
        [StringLengthAttribute(2)]
        public String Tipo_seccion { get; set; }
        [StringLengthAttribute(10)]
        public String C_postal { get; set; }
        public System.Nullable<System.Int32> Envase { get; set; }
        public System.Nullable<System.Int32> Bultos { get; set; }
        /// <summary>
        /// Every quantity is a nullable decimal. Lifted arithmetic returns null if either operand
        /// is null, so 100m plus a null Cantidad_tara gives null, not 100. Coalesce with ?? 0 where
        /// a numeric result is needed.
        /// </summary>
        public System.Nullable<decimal> Cantidad_con_tara { get; set; }
        public System.Nullable<decimal> Cantidad_tara { get; set; }
        public System.Nullable<decimal> Cantidad_bruta { get; set; }
        public System.Nullable<decimal> Cantidad_neta { get; set; }
        public System.Nullable<decimal> Precio { get; set; }
        /// <summary>
        /// The four parcel groups do not name their members alike. Cantidad_finca_1 pairs with
        /// Finca, Desc_finca, Parcela and Desc_parcela, which have no numeric suffix, while groups
        /// 2 to 4 put the digit in every name. Code that builds these names in a loop must
        /// special-case the first group.
        /// </summary>
        public System.Nullable<decimal> Cantidad_finca_1 { get; set; }
        public System.Nullable<System.Int32> Finca { get; set; }
        [StringLengthAttribute(100)]
        public String Desc_finca { get; set; }
        public System.Nullable<System.Int32> Parcela { get; set; }
        [StringLengthAttribute(100)]
        public String Desc_parcela { get; set; }
        public System.Nullable<decimal> Cantidad_finca_2 { get; set; }
        public System.Nullable<System.Int32> Finca2 { get; set; }
        [StringLengthAttribute(100)]
        public String Desc_finca2 { get; set; }
        public System.Nullable<System.Int32> Parcela2 { get; set; }
        [StringLengthAttribute(100)]
        public String Desc_parcela2 { get; set; }
        public System.Nullable<decimal> Cantidad_finca_3 { get; set; }
        public System.Nullable<System.Int32> Finca3 { get; set; }
        [StringLengthAttribute(100)]
        public String Desc_finca3 { get; set; }
        public System.Nullable<System.Int32> Parcela3 { get; set; }
        [StringLengthAttribute(100)]
        public String Desc_parcela3 { get; set; }
        public System.Nullable<decimal> Cantidad_finca_4 { get; set; }
        public System.Nullable<System.Int32> Finca4 { get; set; }
        [StringLengthAttribute(100)]
        public String Desc_finca4 { get; set; }
        public System.Nullable<System.Int32> Parcela4 { get; set; }
        [StringLengthAttribute(100)]
        public String Desc_parcela4 { get; set; }
        /// <summary>
        /// Almacen allows 15 characters, while its text Desc_almacen further down allows 100.
        /// </summary>
        [StringLengthAttribute(15)]
        public String Almacen { get; set; }
        [StringLengthAttribute(20)]
        public String Lote { get; set; }
        public System.Nullable<bool> Km0 { get; set; }
        [StringLengthAttribute(1000)]
        public String Observaciones_linea { get; set; }
        /// <summary>
        /// Destino_uva is a nullable byte, limited to 0 through 255. Its text counterpart
        /// Desc_Destino_uva sits much later and allows 60 characters.
        /// </summary>
        public System.Nullable<System.Byte> Destino_uva { get; set; }
        public System.Nullable<System.Int32> Doc_guia { get; set; }
        public System.Nullable<System.Int32> Doc_relacion { get; set; }
        /// <summary>
        /// Do_1 to Do_3 are nullable Int16, so values run from -32768 to 32767. Their texts
        /// Desc_Do1 to Desc_Do3 allow 50 characters each.
        /// </summary>
        public System.Nullable<System.Int16> Do_1 { get; set; }
        public System.Nullable<System.Int16> Do_2 { get; set; }
        public System.Nullable<System.Int16> Do_3 { get; set; }
        public System.Nullable<bool> Traspasado_rvc { get; set; }
        public System.Nullable<bool> No_traspasar_rvc { get; set; }
        /// <summary>
        /// Fk_codigo_reparto is a nullable Int16, while Fk_articulo_repartir further down is a
        /// 22-character string, the same limit as Articulo.
        /// </summary>
        public System.Nullable<System.Int16> Fk_codigo_reparto { get; set; }
        [StringLengthAttribute(100)]
        public String Desc_serie { get; set; }
        [StringLengthAttribute(100)]
        public String Desc_articulo { get; set; }
        [StringLengthAttribute(50)]
        public String Desc_Do1 { get; set; }
        [StringLengthAttribute(50)]
        public String Desc_Do2 { get; set; }
        [StringLengthAttribute(50)]
        public String Desc_Do3 { get; set; }
        [StringLengthAttribute(100)]
        public String Paraje { get; set; }
        [StringLengthAttribute(100)]
        public String Desc_almacen { get; set; }
        [StringLengthAttribute(50)]
        public String Desc_envase { get; set; }
        /// <summary>
        /// Rendimiento_anterior, Fecha_cambio_rendimiento and Rendimiento are independent nullable
        /// values. Setting Rendimiento updates neither of the other two.
        /// </summary>
        public System.Nullable<decimal> Rendimiento_anterior { get; set; }
        public System.Nullable<System.DateTime> Fecha_cambio_rendimiento { get; set; }
        public System.Nullable<decimal> Rendimiento { get; set; }
        public System.Nullable<decimal> Humedad { get; set; }
        public System.Nullable<decimal> Podrido { get; set; }
        public System.Nullable<decimal> Gluconico { get; set; }
        public System.Nullable<decimal> Acidez { get; set; }
        public System.Nullable<decimal> Densidad { get; set; }
        public System.Nullable<decimal> Grado { get; set; }
        public System.Nullable<decimal> Acidez_volatil { get; set; }
        public System.Nullable<decimal> Actidez_total_sulfurica { get; set; }
        public System.Nullable<decimal> Cascara { get; set; }
        public System.Nullable<decimal> Materia_grasa { get; set; }
        public System.Nullable<decimal> Mal_peladas { get; set; }
        public System.Nullable<decimal> Fallado { get; set; }
        public System.Nullable<decimal> Mezcla { get; set; }
        /// <summary>
        /// Capas_color and Control_visual_calidad are 200-character strings among numeric values,
        /// so they carry free text rather than measures.
        /// </summary>
        [StringLengthAttribute(200)]
        public String Capas_color { get; set; }
        public System.Nullable<decimal> Tamaño_grande { get; set; }
        public System.Nullable<decimal> Tamaño_pequeño { get; set; }
        public System.Nullable<bool> Sucio { get; set; }
        [StringLengthAttribute(200)]
        public String Control_visual_calidad { get; set; }
        public System.Nullable<decimal> Materias_extrañas { get; set; }
        public System.Nullable<decimal> Rendimiento_industrial { get; set; }
        public System.Nullable<decimal> Estimacion_rendimiento_industrial { get; set; }
        public System.Nullable<decimal> Aceite_sobre_seco { get; set; }
        /// <summary>
        /// Codigos_persona and Nombres_persona allow 4000 characters each. Particiones and
        /// Tags_articulo have no StringLength, so length validation accepts any size for them.
        /// </summary>
        [StringLengthAttribute(4000)]
        public String Codigos_persona { get; set; }
        [StringLengthAttribute(4000)]
        public String Nombres_persona { get; set; }
        public String Particiones { get; set; }
        public System.Nullable<System.DateTime> Fecha_cerrado { get; set; }
        public System.Nullable<decimal> Cascall { get; set; }
        public System.Nullable<decimal> Cascallot { get; set; }
        public System.Nullable<decimal> Piedras { get; set; }
        public System.Nullable<decimal> Otros { get; set; }
        public System.Nullable<decimal> Apolilladas { get; set; }
        public System.Nullable<decimal> Engomadas { get; set; }
        public System.Nullable<decimal> Rancias { get; set; }
        public System.Nullable<decimal> Florecidas { get; set; }
        public System.Nullable<decimal> Gemelas { get; set; }
        public System.Nullable<decimal> Rascadas { get; set; }
        public System.Nullable<decimal> Viejas { get; set; }
        public System.Nullable<decimal> Peladas { get; set; }
        public System.Nullable<decimal> Migradas { get; set; }
        public System.Nullable<decimal> Aflatoxinas { get; set; }
        public System.Nullable<decimal> Trozo { get; set; }
        /// <summary>
        /// The Tamaño range values are separate nullable decimals with no check between them, so
        /// nothing here requires them to add up to any total.
        /// </summary>
        public System.Nullable<decimal> Tamaño_bajo_9 { get; set; }
        public System.Nullable<decimal> Tamaño_9_10 { get; set; }
        public System.Nullable<decimal> Tamaño_10_11 { get; set; }
        public System.Nullable<decimal> Tamaño_11_12 { get; set; }
        public System.Nullable<decimal> Tamaño_12_13 { get; set; }
        public System.Nullable<decimal> Tamaño_13_14 { get; set; }
        public System.Nullable<decimal> Tamaño_14_15 { get; set; }
        public System.Nullable<decimal> Tamaño_15_16 { get; set; }
        public System.Nullable<decimal> Tamaño_16_17 { get; set; }
        public System.Nullable<decimal> Tamaño_17_18 { get; set; }
        public System.Nullable<bool> Maquina { get; set; }
        public System.Nullable<decimal> Rancimat { get; set; }
        public System.Nullable<decimal> Grado_laboratorio { get; set; }
        public System.Nullable<decimal> ATS_laboratorio { get; set; }
        public System.Nullable<decimal> Gluconico_laboratorio { get; set; }
        public System.Nullable<bool> Bonificacion_transporte { get; set; }
        public System.Nullable<decimal> Dias_diferencia_deposito { get; set; }
        public System.Nullable<bool> Gastos_almacenaje { get; set; }
        public System.Nullable<decimal> Piezas_onza { get; set; }
        public System.Nullable<decimal> Tamaño_sobre_18 { get; set; }
        public System.Nullable<System.Int16> Linea { get; set; }
        public String Tags_articulo { get; set; }
        /// <summary>
        /// Tipo is a non-nullable byte that reads 0 when never set, so a real 0 and a missing value
        /// look the same.
        /// </summary>
        public System.Byte Tipo { get; set; }
        /// <summary>
        /// Fk_serie_padre and Fk_numero_padre use the same limit and integer width as Serie and
        /// Numero, so a Serie and Numero pair fits into them unchanged.
        /// </summary>
        [StringLengthAttribute(6)]
        public String Fk_serie_padre { get; set; }
        public System.Nullable<System.Int64> Fk_numero_padre { get; set; }
        public System.Nullable<decimal> Cantidad_bruta_corregida { get; set; }
        public System.Nullable<decimal> Cantidad_neta_corregida { get; set; }
        /// <summary>
        /// C_neta_corregida_kilos and C_neta_corregida_litros are stored separately, and nothing
        /// here converts one into the other.
        /// </summary>
        public System.Nullable<decimal> C_neta_corregida_kilos { get; set; }
        public System.Nullable<decimal> C_neta_corregida_litros { get; set; }
        public System.Nullable<System.Int32> Estado_liq_prov { get; set; }
        public System.Nullable<System.Int32> Estado_liq_def { get; set; }
        public System.Nullable<System.Int32> Estado_valor_campaña { get; set; }
        public System.Nullable<System.Int32> Estado_liq_trans { get; set; }
        [StringLengthAttribute(60)]
        public String Desc_Destino_uva { get; set; }
        /// <summary>
        /// SerieCopage allows only 4 characters, fewer than Serie's 6, so a 5- or 6-character Serie
        /// copied into it fails validation.
        /// </summary>
        [StringLengthAttribute(4)]
        public String SerieCopage { get; set; }
        public System.Nullable<System.Int64> NumeroCopage { get; set; }
        public System.Nullable<System.DateTime> FechaCopage { get; set; }
        public System.Nullable<decimal> SalidasCopage { get; set; }
        public System.Nullable<decimal> EntradasCopage { get; set; }
        public System.Nullable<decimal> RendCopage { get; set; }
        public System.Nullable<decimal> CantidadBrutaCopage { get; set; }
        public System.Nullable<decimal> CantidadNetaCopage { get; set; }
        /// <summary>
        /// RendMigAlbs and EstimacionRI are double while the nearby values are decimal. C# needs an
        /// explicit cast between the two types, and converting a NaN, an infinity or an
        /// out-of-range double to decimal throws OverflowException.
        /// </summary>
        public System.Nullable<double> RendMigAlbs { get; set; }
        public System.Nullable<double> EstimacionRI { get; set; }
        [StringLengthAttribute(100)]
        public String Descripcion { get; set; }
        public System.Nullable<bool> No_requiere_rend { get; set; }
        /// <summary>
        /// Id_finca, Poligono, Sup_parcela and the PV_ groups all use suffixes 1 to 4, unlike the
        /// unsuffixed Finca and Parcela above.
        /// </summary>
        [StringLengthAttribute(20)]
        public String Id_finca1 { get; set; }
        [StringLengthAttribute(20)]
        public String Id_finca2 { get; set; }
        [StringLengthAttribute(20)]
        public String Id_finca3 { get; set; }
        [StringLengthAttribute(20)]
        public String Id_finca4 { get; set; }
        [StringLengthAttribute(10)]
        public String Poligono1 { get; set; }
        [StringLengthAttribute(10)]
        public String Poligono2 { get; set; }
        [StringLengthAttribute(10)]
        public String Poligono3 { get; set; }
        [StringLengthAttribute(10)]
        public String Poligono4 { get; set; }
        public System.Nullable<decimal> Sup_parcela1 { get; set; }
        public System.Nullable<decimal> Sup_parcela2 { get; set; }
        public System.Nullable<decimal> Sup_parcela3 { get; set; }
        public System.Nullable<decimal> Sup_parcela4 { get; set; }
        /// <summary>
        /// CodigoPostalFinca1 and DescMunicipioFinca1 exist only for the first group, with no
        /// counterparts for groups 2 to 4.
        /// </summary>
        [StringLengthAttribute(10)]
        public String CodigoPostalFinca1 { get; set; }
        [StringLengthAttribute(100)]
        public String DescMunicipioFinca1 { get; set; }
        [StringLengthAttribute(30)]
        public String PV_Finca1 { get; set; }
        [StringLengthAttribute(30)]
        public String PV_Finca2 { get; set; }
        [StringLengthAttribute(30)]
        public String PV_Finca3 { get; set; }
        [StringLengthAttribute(30)]
        public String PV_Finca4 { get; set; }
        [StringLengthAttribute(30)]
        public String PV_Parcela1 { get; set; }
        [StringLengthAttribute(30)]
        public String PV_Parcela2 { get; set; }
        [StringLengthAttribute(30)]
        public String PV_Parcela3 { get; set; }
        [StringLengthAttribute(30)]
        public String PV_Parcela4 { get; set; }
        public System.Nullable<bool> Cava_guarda_superior { get; set; }
        /// <summary>
        /// Estado_desglose_albaranes is a non-nullable byte, so it reads 0 when unset, while the
        /// nearby bool properties stay null.
        /// </summary>
        public System.Byte Estado_desglose_albaranes { get; set; }
        public System.Nullable<bool> Corredor_socio { get; set; }
        public System.Nullable<bool> Contrato { get; set; }
        [StringLengthAttribute(6)]
        public String Replica_serie { get; set; }
        public System.Nullable<System.Int64> Replica_numero { get; set; }
        public System.Nullable<decimal> Replica_cantidad_original { get; set; }
        [StringLengthAttribute(50)]
        public String Asociacion_compra { get; set; }
        [StringLengthAttribute(30)]
        public String Numero_EMCS { get; set; }
        public System.Nullable<bool> Venta_deposito_almacen { get; set; }
        public System.Nullable<System.DateTime> Venta_deposito_fecha_almacen { get; set; }
        public System.Nullable<System.Int32> Venta_deposito_numero { get; set; }
        public System.Nullable<System.Int32> Venta_deposito_numero_albaran { get; set; }
        public System.Nullable<System.Int16> Venta_deposito_numero_linea_albaran { get; set; }
        /// <summary>
        /// Venta_deposito_seccion_albaran allows 1 character and Venta_deposito_serie allows 2, far
        /// below the 6 that Serie allows.
        /// </summary>
        [StringLengthAttribute(1)]
        public String Venta_deposito_seccion_albaran { get; set; }
        [StringLengthAttribute(2)]
        public String Venta_deposito_serie { get; set; }
        public System.Nullable<System.Byte> Clasificacion_ECO { get; set; }
        [StringLengthAttribute(50)]
        public String Id_gen_otra_empresa { get; set; }
        public System.Nullable<decimal> Precio_transportista { get; set; }
        /// <summary>
        /// Emails and Telefonos are checked only for length, at most 4000 characters each, with no
        /// format or separator validation.
        /// </summary>
        [StringLengthAttribute(4000)]
        public String Emails { get; set; }
        [StringLengthAttribute(4000)]
        public String Telefonos { get; set; }
        /// <summary>
        /// Estado is a non-nullable byte, while Usuario_anulacion and Fecha_anulacion are optional;
        /// nothing here links a particular Estado value to those two being filled.
        /// </summary>
        public System.Byte Estado { get; set; }
        [StringLengthAttribute(50)]
        public String Usuario_anulacion { get; set; }
        public System.Nullable<System.DateTime> Fecha_anulacion { get; set; }
        [StringLengthAttribute(50)]
        public String Analizador_ticket { get; set; }
        /// <summary>
        /// The audit user fields allow 30 characters for creation and modification but 50 for
        /// anulacion, so one name can pass in one field and fail in another.
        /// </summary>
        [StringLengthAttribute(30)]
        public String Usuario_creacion { get; set; }
        public System.Nullable<System.DateTime> Fecha_creacion { get; set; }
        [StringLengthAttribute(30)]
        public String Usuario_modificacion { get; set; }
        public System.Nullable<System.DateTime> Fecha_modificacion { get; set; }
        public System.Nullable<bool> Repartido { get; set; }
        [StringLengthAttribute(22)]
        public String Fk_articulo_repartir { get; set; }
        [StringLengthAttribute(100)]
        public String Desc_articulo_repartir { get; set; }
        /// <summary>
        /// Rvc_estado is a nullable byte and Rvc_error allows 300 characters. Rvc_numero_pesada is
        /// a nullable Int64 like the other numbers.
        /// </summary>
        public System.Nullable<System.Byte> Rvc_estado { get; set; }
        [StringLengthAttribute(300)]
        public String Rvc_error { get; set; }
        public System.Nullable<System.Int64> Rvc_numero_pesada { get; set; }
        public System.Nullable<decimal> Porcent_vitalis { get; set; }
        [StringLengthAttribute(4000)]
        public String Identificacion { get; set; }
        [StringLengthAttribute(4000)]
        public String Codigos_Op_agricultura_eco { get; set; }
        /// <summary>
        /// Estado_facturacion is a non-nullable Int32 that defaults to 0, while its text
        /// Desc_estado_facturacion allows only 9 characters.
        /// </summary>
        public System.Int32 Estado_facturacion { get; set; }
        [StringLengthAttribute(9)]
        public String Desc_estado_facturacion { get; set; }
        /// <summary>
        /// Fk_marca is a nullable Int32 and Desc_marca allows 200 characters. Either can be set
        /// without the other.
        /// </summary>
        public System.Nullable<System.Int32> Fk_marca { get; set; }
        [StringLengthAttribute(200)]
        public String Desc_marca { get; set; }
    }
}
