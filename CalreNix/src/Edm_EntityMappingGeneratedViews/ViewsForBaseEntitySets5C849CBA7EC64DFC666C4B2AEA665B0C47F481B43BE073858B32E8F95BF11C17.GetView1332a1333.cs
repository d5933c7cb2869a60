/*
 * Produces the two Entity SQL query views that tie the model set Entities.V_AlbLiq to the store
 * set SolrelorModelStoreContainer.V_AlbLiq, one for each direction. GetView1332 describes the
 * store set by reading the model set, and GetView1333 describes the model set by reading the store
 * set. Each method fills its own StringBuilder with one constant query and returns it paired with
 * the container-qualified name of the set that the query describes. The methods share no fields,
 * so they can run alone or in any order. Every column is copied straight across, with no filter,
 * join or conversion.
 */
namespace Edm_EntityMappingGeneratedViews
{
    using System.Data.Mapping;
    using System.Collections.Generic;
    
    public sealed partial class ViewsForBaseEntitySets5C849CBA7EC64DFC666C4B2AEA665B0C47F481B43BE073858B32E8F95BF11C17 : System.Data.Mapping.EntityViewContainer
    {
        /// <summary>
        /// Builds the query view that yields rows of the store type SolrelorModel.Store.V_AlbLiq by
        /// reading the model set Entities.V_AlbLiq, so the store side can be expressed in terms of
        /// the model. It is the mirror of GetView1333, and the two must list the same columns. A
        /// column added, renamed or dropped in one has to change in the other as well, or the two
        /// sides stop round-tripping.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView1332()
        {
            // The query built below has two levels. The inner SELECT reads each column of the
            // source set T and renames it to a bracketed alias such as [V_AlbLiq.Fecha]. The outer
            // SELECT VALUE then passes those aliases from T1 to a type constructor, which builds
            // one typed row for each source row. The brackets make the dot part of the alias, so
            // T1.[V_AlbLiq.Fecha] names a single column of T1 and not a member path. Without the
            // brackets, on either level, the two references would no longer parse as the same
            // name.
            System.Text.StringBuilder builder;
            // The initial capacity is counted in characters and only reserves buffer space. If the
            // query text is longer, the builder grows itself, and if it is shorter, the spare room
            // is not part of ToString. Editing the query therefore never needs this number changed
            // for the result to be right, only to avoid a resize while appending. The value has no
            // effect on the query's content or meaning.
            builder = new System.Text.StringBuilder(8699);
            // Entity SQL binds the arguments of a type constructor such as
            // [SolrelorModel.Store.V_AlbLiq](...) to the type's properties by position, not by
            // alias name. This list therefore holds one argument per property, 88 in all, in that
            // type's declared order. For example, T.Fecha becomes [V_AlbLiq.Fecha], which is the
            // 8th argument and so fills the 8th property. The text -- Constructing V_AlbLiq is a
            // line comment that the following \r\n ends. Without that line break, the constructor
            // would become comment text. The joined literals form one constant string, which a
            // single Append adds.
            builder.Append("\r\n    SELECT VALUE -- Constructing V_AlbLiq\r\n        [SolrelorModel.Store.V_AlbLiq](T1.[V_AlbLiq.Serie], T1.[V_AlbLiq.Numero], T1.[V_AlbLiq.Fk_seccion], T1.[V_AlbLiq.Desc_seccion], T1.[V_AlbLiq.Tipo_seccion], T1.[V_AlbLiq.Fk_campaña], T1.[V_AlbLiq.Desc_campaña], T1.[V_AlbLiq.Fecha], T1.[V_AlbLiq.Fecha_operacion], T1.[V_AlbLiq.Hora_entrada], T1.[V_AlbLiq.Hora_salida], T1.[V_AlbLiq.Portador_codigo], T1.[V_AlbLiq.Portador_nif], T1.[V_AlbLiq.Portador_nombre], T1.[V_AlbLiq.Fk_transportista], T1.[V_AlbLiq.Nombre_transportista], T1.[V_AlbLiq.Matricula], T1.[V_AlbLiq.Serie_doc_origen], T1.[V_AlbLiq.Doc_origen], T1.[V_AlbLiq.Socio_doc_origen], T1.[V_AlbLiq.Observaciones], T1.[V_AlbLiq.Tipo_liq], T1.[V_AlbLiq.Tipo_liq_desc], T1.[V_AlbLiq.Fk_centro], T1.[V_AlbLiq.Desc_centro], T1.[V_AlbLiq.Tarjeta_rvc_no_socios], T1.[V_AlbLiq.Municipio_no_socios], T1.[V_AlbLiq.Desc_municipio_no_socios], T1.[V_AlbLiq.Id], T1.[V_AlbLiq.Socio2_codigo], T1.[V_AlbLiq.Safata], T1.[V_AlbLiq.Vector], T1.[V_AlbLiq.Su_referencia], T1.[V_AlbLiq.Fecha_validacion], T1.[V_AlbLiq.Usuario_validacion], T1.[V_AlbLiq.Cantidad_bruta], T1.[V_AlbLiq.Cantidad_neta], T1.[V_AlbLiq.Fecha_cerrado], T1.[V_AlbLiq.Visto_web], T1.[V_AlbLiq.Tipo], T1.[V_AlbLiq.Fk_serie_padre], T1.[V_AlbLiq.Fk_numero_padre], T1.[V_AlbLiq.Fecha_validacion_cooperativa], T1.[V_AlbLiq.Fk_empresa], T1.[V_AlbLiq.Desc_empresa], T1.[V_AlbLiq.Bascula], T1.[V_AlbLiq.Id_filtro], T1.[V_AlbLiq.Volante_eco], T1.[V_AlbLiq.Volante_otros], T1.[V_AlbLiq.Estado_liq_prov], T1.[V_AlbLiq.Estado_liq_def], T1.[V_AlbLiq.Estado_valor_campaña], T1.[V_AlbLiq.Estado_liq_trans], T1.[V_AlbLiq.No_requiere_rend], T1.[V_AlbLiq.Contrato], T1.[V_AlbLiq.Fk_corredor], T1.[V_AlbLiq.NombreCorredor], T1.[V_AlbLiq.Corredor_Fis_via_publica], T1.[V_AlbLiq.Corredor_Fis_direccion], T1.[V_AlbLiq.Corredor_Fis_numero], T1.[V_AlbLiq.Corredor_Fis_piso], T1.[V_AlbLiq.Corredor_Fis_puerta], T1.[V_AlbLiq.Corredor_Fis_municipio], T1.[V_AlbLiq.Corredor_Fis_codigo_postal], T1.[V_AlbLiq.Corredor_Fis_provincia], T1.[V_AlbLiq.Corredor_Identificacion], T1.[V_AlbLiq.Corredor_Fk_forma_pago_proveedor], T1.[V_AlbLiq.Corredor_DescFormaPagoProveedor], T1.[V_AlbLiq.Centro_dir_via_publica], T1.[V_AlbLiq.Centro_dir_direccion], T1.[V_AlbLiq.Centro_dir_numero], T1.[V_AlbLiq.Centro_dir_puerta], T1.[V_AlbLiq.Centro_dir_piso], T1.[V_AlbLiq.Centro_dir_municipio], T1.[V_AlbLiq.Centro_dir_codigo_postal], T1.[V_AlbLiq.Centro_dir_provincia], T1.[V_AlbLiq.Estado_desglose_albaranes], T1.[V_AlbLiq.Corredor_socio], T1.[V_AlbLiq.Replica_serie], T1.[V_AlbLiq.Replica_numero], T1.[V_AlbLiq.Asociacion_compra], T1.[V_AlbLiq.Venta_deposito_almacen], T1.[V_AlbLiq.Venta_deposito_fecha_almacen], T1.[V_AlbLiq.Venta_deposito_numero], T1.[V_AlbLiq.Venta_deposito_numero_albaran], T1.[V_AlbLiq.Venta_deposito_numero_linea_albaran], T1.[V_AlbLiq.Venta_deposito_seccion_albaran], T1.[V_AlbLiq.Venta_deposito_serie])\r\n    FROM (\r\n        SELECT \r\n" +
                "            T.Serie AS [V_AlbLiq.Serie], \r\n" +
                "            T.Numero AS [V_AlbLiq.Numero], \r\n" +
                "            T.Fk_seccion AS [V_AlbLiq.Fk_seccion], \r\n" +
                "            T.Desc_seccion AS [V_AlbLiq.Desc_seccion], \r\n" +
                "            T.Tipo_seccion AS [V_AlbLiq.Tipo_seccion], \r\n" +
                "            T.[Fk_campaña] AS [V_AlbLiq.Fk_campaña], \r\n" +
                "            T.[Desc_campaña] AS [V_AlbLiq.Desc_campaña], \r\n" +
                "            T.Fecha AS [V_AlbLiq.Fecha], \r\n" +
                "            T.Fecha_operacion AS [V_AlbLiq.Fecha_operacion], \r\n" +
                "            T.Hora_entrada AS [V_AlbLiq.Hora_entrada], \r\n" +
                "            T.Hora_salida AS [V_AlbLiq.Hora_salida], \r\n" +
                "            T.Portador_codigo AS [V_AlbLiq.Portador_codigo], \r\n" +
                "            T.Portador_nif AS [V_AlbLiq.Portador_nif], \r\n" +
                "            T.Portador_nombre AS [V_AlbLiq.Portador_nombre], \r\n" +
                "            T.Fk_transportista AS [V_AlbLiq.Fk_transportista], \r\n" +
                "            T.Nombre_transportista AS [V_AlbLiq.Nombre_transportista], \r\n" +
                "            T.Matricula AS [V_AlbLiq.Matricula], \r\n" +
                "            T.Serie_doc_origen AS [V_AlbLiq.Serie_doc_origen], \r\n" +
                "            T.Doc_origen AS [V_AlbLiq.Doc_origen], \r\n" +
                "            T.Socio_doc_origen AS [V_AlbLiq.Socio_doc_origen], \r\n" +
                "            T.Observaciones AS [V_AlbLiq.Observaciones], \r\n" +
                "            T.Tipo_liq AS [V_AlbLiq.Tipo_liq], \r\n" +
                "            T.Tipo_liq_desc AS [V_AlbLiq.Tipo_liq_desc], \r\n" +
                "            T.Fk_centro AS [V_AlbLiq.Fk_centro], \r\n" +
                "            T.Desc_centro AS [V_AlbLiq.Desc_centro], \r\n" +
                "            T.Tarjeta_rvc_no_socios AS [V_AlbLiq.Tarjeta_rvc_no_socios], \r\n" +
                "            T.Municipio_no_socios AS [V_AlbLiq.Municipio_no_socios], \r\n" +
                "            T.Desc_municipio_no_socios AS [V_AlbLiq.Desc_municipio_no_socios], \r\n" +
                "            T.Id AS [V_AlbLiq.Id], \r\n" +
                "            T.Socio2_codigo AS [V_AlbLiq.Socio2_codigo], \r\n" +
                "            T.Safata AS [V_AlbLiq.Safata], \r\n" +
                "            T.Vector AS [V_AlbLiq.Vector], \r\n" +
                "            T.Su_referencia AS [V_AlbLiq.Su_referencia], \r\n" +
                "            T.Fecha_validacion AS [V_AlbLiq.Fecha_validacion], \r\n" +
                "            T.Usuario_validacion AS [V_AlbLiq.Usuario_validacion], \r\n" +
                "            T.Cantidad_bruta AS [V_AlbLiq.Cantidad_bruta], \r\n" +
                "            T.Cantidad_neta AS [V_AlbLiq.Cantidad_neta], \r\n" +
                "            T.Fecha_cerrado AS [V_AlbLiq.Fecha_cerrado], \r\n" +
                "            T.Visto_web AS [V_AlbLiq.Visto_web], \r\n" +
                "            T.Tipo AS [V_AlbLiq.Tipo], \r\n" +
                "            T.Fk_serie_padre AS [V_AlbLiq.Fk_serie_padre], \r\n" +
                "            T.Fk_numero_padre AS [V_AlbLiq.Fk_numero_padre], \r\n" +
                "            T.Fecha_validacion_cooperativa AS [V_AlbLiq.Fecha_validacion_cooperativa], \r\n" +
                "            T.Fk_empresa AS [V_AlbLiq.Fk_empresa], \r\n" +
                "            T.Desc_empresa AS [V_AlbLiq.Desc_empresa], \r\n" +
                "            T.Bascula AS [V_AlbLiq.Bascula], \r\n" +
                "            T.Id_filtro AS [V_AlbLiq.Id_filtro], \r\n" +
                "            T.Volante_eco AS [V_AlbLiq.Volante_eco], \r\n" +
                "            T.Volante_otros AS [V_AlbLiq.Volante_otros], \r\n" +
                "            T.Estado_liq_prov AS [V_AlbLiq.Estado_liq_prov], \r\n" +
                "            T.Estado_liq_def AS [V_AlbLiq.Estado_liq_def], \r\n" +
                "            T.[Estado_valor_campaña] AS [V_AlbLiq.Estado_valor_campaña], \r\n" +
                "            T.Estado_liq_trans AS [V_AlbLiq.Estado_liq_trans], \r\n" +
                "            T.No_requiere_rend AS [V_AlbLiq.No_requiere_rend], \r\n" +
                "            T.Contrato AS [V_AlbLiq.Contrato], \r\n" +
                "            T.Fk_corredor AS [V_AlbLiq.Fk_corredor], \r\n" +
                "            T.NombreCorredor AS [V_AlbLiq.NombreCorredor], \r\n" +
                "            T.Corredor_Fis_via_publica AS [V_AlbLiq.Corredor_Fis_via_publica], \r\n" +
                "            T.Corredor_Fis_direccion AS [V_AlbLiq.Corredor_Fis_direccion], \r\n" +
                "            T.Corredor_Fis_numero AS [V_AlbLiq.Corredor_Fis_numero], \r\n" +
                "            T.Corredor_Fis_piso AS [V_AlbLiq.Corredor_Fis_piso], \r\n" +
                "            T.Corredor_Fis_puerta AS [V_AlbLiq.Corredor_Fis_puerta], \r\n" +
                "            T.Corredor_Fis_municipio AS [V_AlbLiq.Corredor_Fis_municipio], \r\n" +
                "            T.Corredor_Fis_codigo_postal AS [V_AlbLiq.Corredor_Fis_codigo_postal], \r\n" +
                "            T.Corredor_Fis_provincia AS [V_AlbLiq.Corredor_Fis_provincia], \r\n" +
                "            T.Corredor_Identificacion AS [V_AlbLiq.Corredor_Identificacion], \r\n" +
                "            T.Corredor_Fk_forma_pago_proveedor AS [V_AlbLiq.Corredor_Fk_forma_pago_proveedor], \r\n" +
                "            T.Corredor_DescFormaPagoProveedor AS [V_AlbLiq.Corredor_DescFormaPagoProveedor], \r\n" +
                "            T.Centro_dir_via_publica AS [V_AlbLiq.Centro_dir_via_publica], \r\n" +
                "            T.Centro_dir_direccion AS [V_AlbLiq.Centro_dir_direccion], \r\n" +
                "            T.Centro_dir_numero AS [V_AlbLiq.Centro_dir_numero], \r\n" +
                "            T.Centro_dir_puerta AS [V_AlbLiq.Centro_dir_puerta], \r\n" +
                "            T.Centro_dir_piso AS [V_AlbLiq.Centro_dir_piso], \r\n" +
                "            T.Centro_dir_municipio AS [V_AlbLiq.Centro_dir_municipio], \r\n" +
                "            T.Centro_dir_codigo_postal AS [V_AlbLiq.Centro_dir_codigo_postal], \r\n" +
                "            T.Centro_dir_provincia AS [V_AlbLiq.Centro_dir_provincia], \r\n" +
                "            T.Estado_desglose_albaranes AS [V_AlbLiq.Estado_desglose_albaranes], \r\n" +
                "            T.Corredor_socio AS [V_AlbLiq.Corredor_socio], \r\n" +
                "            T.Replica_serie AS [V_AlbLiq.Replica_serie], \r\n" +
                "            T.Replica_numero AS [V_AlbLiq.Replica_numero], \r\n" +
                "            T.Asociacion_compra AS [V_AlbLiq.Asociacion_compra], \r\n" +
                "            T.Venta_deposito_almacen AS [V_AlbLiq.Venta_deposito_almacen], \r\n" +
                "            T.Venta_deposito_fecha_almacen AS [V_AlbLiq.Venta_deposito_fecha_almacen], \r\n" +
                "            T.Venta_deposito_numero AS [V_AlbLiq.Venta_deposito_numero], \r\n" +
                "            T.Venta_deposito_numero_albaran AS [V_AlbLiq.Venta_deposito_numero_albaran], \r\n" +
                "            T.Venta_deposito_numero_linea_albaran AS [V_AlbLiq.Venta_deposito_numero_linea_albaran], \r\n" +
                "            T.Venta_deposito_seccion_albaran AS [V_AlbLiq.Venta_deposito_seccion_albaran], \r\n" +
                "            T.Venta_deposito_serie AS [V_AlbLiq.Venta_deposito_serie], \r\n" +
                "            True AS _from0\r\n" +
                "        FROM Entities.V_AlbLiq AS T\r\n" +
                "    ) AS T1");
            
            // The key is the container-qualified name of the set this query describes, which is
            // the store set. The FROM clause reads the other side, the model set
            // Entities.V_AlbLiq. GetView1333 swaps both names, so one method's key is the other's
            // source. ToString copies the finished text out of the builder. Each call builds a new
            // pair, and nothing here caches it.
            return new System.Collections.Generic.KeyValuePair<string, string>("SolrelorModelStoreContainer.V_AlbLiq", builder.ToString());
        }
        /// <summary>
        /// Builds the query view that yields model objects of SolrelorModel.V_AlbLiq from the store
        /// set SolrelorModelStoreContainer.V_AlbLiq, which is the direction used when records are
        /// read. Its argument list must stay in step with GetView1332, column for column, though
        /// not in the same order.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView1333()
        {
            // This method has the same two-level shape as GetView1332 but runs the other way. The
            // inner SELECT reads the store set SolrelorModelStoreContainer.V_AlbLiq, and the outer
            // constructor builds [SolrelorModel.V_AlbLiq] model objects. The aliases keep the same
            // [V_AlbLiq.Column] form, so each alias still names the same column in both methods.
            // Besides the returned key, the differences are the constructor type, the FROM set and
            // the place of Socio_doc_origen in both lists.
            System.Text.StringBuilder builder;
            // The capacity 8712 plays the same role as in GetView1332. It is a starting buffer
            // size in characters, and the builder grows past it if the text is longer. It affects
            // only how often the buffer resizes, never what the query says.
            builder = new System.Text.StringBuilder(8712);
            // This constructor targets the model type, so its 88 arguments follow that type's
            // property order. Socio_doc_origen is the 80th argument, after Replica_numero, while
            // GetView1332 passes it 20th, after Doc_origen. As a result, Observaciones is 20th
            // here and Replica_numero moves from 80th to 79th. Because binding is by position,
            // copying the other method's order would feed values into the wrong properties. The
            // inner SELECT uses the same order, although there only the aliases matter. The \r\n
            // after the -- comment keeps the constructor out of the comment, as in GetView1332.
            builder.Append("\r\n    SELECT VALUE -- Constructing V_AlbLiq\r\n        [SolrelorModel.V_AlbLiq](T1.[V_AlbLiq.Serie], T1.[V_AlbLiq.Numero], T1.[V_AlbLiq.Fk_seccion], T1.[V_AlbLiq.Desc_seccion], T1.[V_AlbLiq.Tipo_seccion], T1.[V_AlbLiq.Fk_campaña], T1.[V_AlbLiq.Desc_campaña], T1.[V_AlbLiq.Fecha], T1.[V_AlbLiq.Fecha_operacion], T1.[V_AlbLiq.Hora_entrada], T1.[V_AlbLiq.Hora_salida], T1.[V_AlbLiq.Portador_codigo], T1.[V_AlbLiq.Portador_nif], T1.[V_AlbLiq.Portador_nombre], T1.[V_AlbLiq.Fk_transportista], T1.[V_AlbLiq.Nombre_transportista], T1.[V_AlbLiq.Matricula], T1.[V_AlbLiq.Serie_doc_origen], T1.[V_AlbLiq.Doc_origen], T1.[V_AlbLiq.Observaciones], T1.[V_AlbLiq.Tipo_liq], T1.[V_AlbLiq.Tipo_liq_desc], T1.[V_AlbLiq.Fk_centro], T1.[V_AlbLiq.Desc_centro], T1.[V_AlbLiq.Tarjeta_rvc_no_socios], T1.[V_AlbLiq.Municipio_no_socios], T1.[V_AlbLiq.Desc_municipio_no_socios], T1.[V_AlbLiq.Id], T1.[V_AlbLiq.Socio2_codigo], T1.[V_AlbLiq.Safata], T1.[V_AlbLiq.Vector], T1.[V_AlbLiq.Su_referencia], T1.[V_AlbLiq.Fecha_validacion], T1.[V_AlbLiq.Usuario_validacion], T1.[V_AlbLiq.Cantidad_bruta], T1.[V_AlbLiq.Cantidad_neta], T1.[V_AlbLiq.Fecha_cerrado], T1.[V_AlbLiq.Visto_web], T1.[V_AlbLiq.Tipo], T1.[V_AlbLiq.Fk_serie_padre], T1.[V_AlbLiq.Fk_numero_padre], T1.[V_AlbLiq.Fecha_validacion_cooperativa], T1.[V_AlbLiq.Fk_empresa], T1.[V_AlbLiq.Desc_empresa], T1.[V_AlbLiq.Bascula], T1.[V_AlbLiq.Id_filtro], T1.[V_AlbLiq.Volante_eco], T1.[V_AlbLiq.Volante_otros], T1.[V_AlbLiq.Estado_liq_prov], T1.[V_AlbLiq.Estado_liq_def], T1.[V_AlbLiq.Estado_valor_campaña], T1.[V_AlbLiq.Estado_liq_trans], T1.[V_AlbLiq.No_requiere_rend], T1.[V_AlbLiq.Contrato], T1.[V_AlbLiq.Fk_corredor], T1.[V_AlbLiq.NombreCorredor], T1.[V_AlbLiq.Corredor_Fis_via_publica], T1.[V_AlbLiq.Corredor_Fis_direccion], T1.[V_AlbLiq.Corredor_Fis_numero], T1.[V_AlbLiq.Corredor_Fis_piso], T1.[V_AlbLiq.Corredor_Fis_puerta], T1.[V_AlbLiq.Corredor_Fis_municipio], T1.[V_AlbLiq.Corredor_Fis_codigo_postal], T1.[V_AlbLiq.Corredor_Fis_provincia], T1.[V_AlbLiq.Corredor_Identificacion], T1.[V_AlbLiq.Corredor_Fk_forma_pago_proveedor], T1.[V_AlbLiq.Corredor_DescFormaPagoProveedor], T1.[V_AlbLiq.Centro_dir_via_publica], T1.[V_AlbLiq.Centro_dir_direccion], T1.[V_AlbLiq.Centro_dir_numero], T1.[V_AlbLiq.Centro_dir_puerta], T1.[V_AlbLiq.Centro_dir_piso], T1.[V_AlbLiq.Centro_dir_municipio], T1.[V_AlbLiq.Centro_dir_codigo_postal], T1.[V_AlbLiq.Centro_dir_provincia], T1.[V_AlbLiq.Estado_desglose_albaranes], T1.[V_AlbLiq.Corredor_socio], T1.[V_AlbLiq.Replica_serie], T1.[V_AlbLiq.Replica_numero], T1.[V_AlbLiq.Socio_doc_origen], T1.[V_AlbLiq.Asociacion_compra], T1.[V_AlbLiq.Venta_deposito_almacen], T1.[V_AlbLiq.Venta_deposito_fecha_almacen], T1.[V_AlbLiq.Venta_deposito_numero], T1.[V_AlbLiq.Venta_deposito_numero_albaran], T1.[V_AlbLiq.Venta_deposito_numero_linea_albaran], T1.[V_AlbLiq.Venta_deposito_seccion_albaran], T1.[V_AlbLiq.Venta_deposito_serie])\r\n    FROM (\r\n        SELECT \r\n" +
                "            T.Serie AS [V_AlbLiq.Serie], \r\n" +
                "            T.Numero AS [V_AlbLiq.Numero], \r\n" +
                "            T.Fk_seccion AS [V_AlbLiq.Fk_seccion], \r\n" +
                "            T.Desc_seccion AS [V_AlbLiq.Desc_seccion], \r\n" +
                "            T.Tipo_seccion AS [V_AlbLiq.Tipo_seccion], \r\n" +
                "            T.[Fk_campaña] AS [V_AlbLiq.Fk_campaña], \r\n" +
                "            T.[Desc_campaña] AS [V_AlbLiq.Desc_campaña], \r\n" +
                "            T.Fecha AS [V_AlbLiq.Fecha], \r\n" +
                "            T.Fecha_operacion AS [V_AlbLiq.Fecha_operacion], \r\n" +
                "            T.Hora_entrada AS [V_AlbLiq.Hora_entrada], \r\n" +
                "            T.Hora_salida AS [V_AlbLiq.Hora_salida], \r\n" +
                "            T.Portador_codigo AS [V_AlbLiq.Portador_codigo], \r\n" +
                "            T.Portador_nif AS [V_AlbLiq.Portador_nif], \r\n" +
                "            T.Portador_nombre AS [V_AlbLiq.Portador_nombre], \r\n" +
                "            T.Fk_transportista AS [V_AlbLiq.Fk_transportista], \r\n" +
                "            T.Nombre_transportista AS [V_AlbLiq.Nombre_transportista], \r\n" +
                "            T.Matricula AS [V_AlbLiq.Matricula], \r\n" +
                "            T.Serie_doc_origen AS [V_AlbLiq.Serie_doc_origen], \r\n" +
                "            T.Doc_origen AS [V_AlbLiq.Doc_origen], \r\n" +
                "            T.Observaciones AS [V_AlbLiq.Observaciones], \r\n" +
                "            T.Tipo_liq AS [V_AlbLiq.Tipo_liq], \r\n" +
                "            T.Tipo_liq_desc AS [V_AlbLiq.Tipo_liq_desc], \r\n" +
                "            T.Fk_centro AS [V_AlbLiq.Fk_centro], \r\n" +
                "            T.Desc_centro AS [V_AlbLiq.Desc_centro], \r\n" +
                "            T.Tarjeta_rvc_no_socios AS [V_AlbLiq.Tarjeta_rvc_no_socios], \r\n" +
                "            T.Municipio_no_socios AS [V_AlbLiq.Municipio_no_socios], \r\n" +
                "            T.Desc_municipio_no_socios AS [V_AlbLiq.Desc_municipio_no_socios], \r\n" +
                "            T.Id AS [V_AlbLiq.Id], \r\n" +
                "            T.Socio2_codigo AS [V_AlbLiq.Socio2_codigo], \r\n" +
                "            T.Safata AS [V_AlbLiq.Safata], \r\n" +
                "            T.Vector AS [V_AlbLiq.Vector], \r\n" +
                "            T.Su_referencia AS [V_AlbLiq.Su_referencia], \r\n" +
                "            T.Fecha_validacion AS [V_AlbLiq.Fecha_validacion], \r\n" +
                "            T.Usuario_validacion AS [V_AlbLiq.Usuario_validacion], \r\n" +
                "            T.Cantidad_bruta AS [V_AlbLiq.Cantidad_bruta], \r\n" +
                "            T.Cantidad_neta AS [V_AlbLiq.Cantidad_neta], \r\n" +
                "            T.Fecha_cerrado AS [V_AlbLiq.Fecha_cerrado], \r\n" +
                "            T.Visto_web AS [V_AlbLiq.Visto_web], \r\n" +
                "            T.Tipo AS [V_AlbLiq.Tipo], \r\n" +
                "            T.Fk_serie_padre AS [V_AlbLiq.Fk_serie_padre], \r\n" +
                "            T.Fk_numero_padre AS [V_AlbLiq.Fk_numero_padre], \r\n" +
                "            T.Fecha_validacion_cooperativa AS [V_AlbLiq.Fecha_validacion_cooperativa], \r\n" +
                "            T.Fk_empresa AS [V_AlbLiq.Fk_empresa], \r\n" +
                "            T.Desc_empresa AS [V_AlbLiq.Desc_empresa], \r\n" +
                "            T.Bascula AS [V_AlbLiq.Bascula], \r\n" +
                "            T.Id_filtro AS [V_AlbLiq.Id_filtro], \r\n" +
                "            T.Volante_eco AS [V_AlbLiq.Volante_eco], \r\n" +
                "            T.Volante_otros AS [V_AlbLiq.Volante_otros], \r\n" +
                "            T.Estado_liq_prov AS [V_AlbLiq.Estado_liq_prov], \r\n" +
                "            T.Estado_liq_def AS [V_AlbLiq.Estado_liq_def], \r\n" +
                "            T.[Estado_valor_campaña] AS [V_AlbLiq.Estado_valor_campaña], \r\n" +
                "            T.Estado_liq_trans AS [V_AlbLiq.Estado_liq_trans], \r\n" +
                "            T.No_requiere_rend AS [V_AlbLiq.No_requiere_rend], \r\n" +
                "            T.Contrato AS [V_AlbLiq.Contrato], \r\n" +
                "            T.Fk_corredor AS [V_AlbLiq.Fk_corredor], \r\n" +
                "            T.NombreCorredor AS [V_AlbLiq.NombreCorredor], \r\n" +
                "            T.Corredor_Fis_via_publica AS [V_AlbLiq.Corredor_Fis_via_publica], \r\n" +
                "            T.Corredor_Fis_direccion AS [V_AlbLiq.Corredor_Fis_direccion], \r\n" +
                "            T.Corredor_Fis_numero AS [V_AlbLiq.Corredor_Fis_numero], \r\n" +
                "            T.Corredor_Fis_piso AS [V_AlbLiq.Corredor_Fis_piso], \r\n" +
                "            T.Corredor_Fis_puerta AS [V_AlbLiq.Corredor_Fis_puerta], \r\n" +
                "            T.Corredor_Fis_municipio AS [V_AlbLiq.Corredor_Fis_municipio], \r\n" +
                "            T.Corredor_Fis_codigo_postal AS [V_AlbLiq.Corredor_Fis_codigo_postal], \r\n" +
                "            T.Corredor_Fis_provincia AS [V_AlbLiq.Corredor_Fis_provincia], \r\n" +
                "            T.Corredor_Identificacion AS [V_AlbLiq.Corredor_Identificacion], \r\n" +
                "            T.Corredor_Fk_forma_pago_proveedor AS [V_AlbLiq.Corredor_Fk_forma_pago_proveedor], \r\n" +
                "            T.Corredor_DescFormaPagoProveedor AS [V_AlbLiq.Corredor_DescFormaPagoProveedor], \r\n" +
                "            T.Centro_dir_via_publica AS [V_AlbLiq.Centro_dir_via_publica], \r\n" +
                "            T.Centro_dir_direccion AS [V_AlbLiq.Centro_dir_direccion], \r\n" +
                "            T.Centro_dir_numero AS [V_AlbLiq.Centro_dir_numero], \r\n" +
                "            T.Centro_dir_puerta AS [V_AlbLiq.Centro_dir_puerta], \r\n" +
                "            T.Centro_dir_piso AS [V_AlbLiq.Centro_dir_piso], \r\n" +
                "            T.Centro_dir_municipio AS [V_AlbLiq.Centro_dir_municipio], \r\n" +
                "            T.Centro_dir_codigo_postal AS [V_AlbLiq.Centro_dir_codigo_postal], \r\n" +
                "            T.Centro_dir_provincia AS [V_AlbLiq.Centro_dir_provincia], \r\n" +
                "            T.Estado_desglose_albaranes AS [V_AlbLiq.Estado_desglose_albaranes], \r\n" +
                "            T.Corredor_socio AS [V_AlbLiq.Corredor_socio], \r\n" +
                "            T.Replica_serie AS [V_AlbLiq.Replica_serie], \r\n" +
                "            T.Replica_numero AS [V_AlbLiq.Replica_numero], \r\n" +
                "            T.Socio_doc_origen AS [V_AlbLiq.Socio_doc_origen], \r\n" +
                "            T.Asociacion_compra AS [V_AlbLiq.Asociacion_compra], \r\n" +
                "            T.Venta_deposito_almacen AS [V_AlbLiq.Venta_deposito_almacen], \r\n" +
                "            T.Venta_deposito_fecha_almacen AS [V_AlbLiq.Venta_deposito_fecha_almacen], \r\n" +
                "            T.Venta_deposito_numero AS [V_AlbLiq.Venta_deposito_numero], \r\n" +
                "            T.Venta_deposito_numero_albaran AS [V_AlbLiq.Venta_deposito_numero_albaran], \r\n" +
                "            T.Venta_deposito_numero_linea_albaran AS [V_AlbLiq.Venta_deposito_numero_linea_albaran], \r\n" +
                "            T.Venta_deposito_seccion_albaran AS [V_AlbLiq.Venta_deposito_seccion_albaran], \r\n" +
                "            T.Venta_deposito_serie AS [V_AlbLiq.Venta_deposito_serie], \r\n" +
                "            True AS _from0\r\n" +
                "        FROM SolrelorModelStoreContainer.V_AlbLiq AS T\r\n" +
                "    ) AS T1");
            
            // The key names the model set Entities.V_AlbLiq, which is the set this query rebuilds.
            // The FROM clause names the store set that GetView1332 returns as its key. If either
            // set is renamed, the key in one method and the FROM clause in the other must change
            // together, or the two views will name different sets. ToString here also yields a new
            // string on every call.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.V_AlbLiq", builder.ToString());
        }
    }
}
