/*
 * Produces the mapping view for one entity set as an Entity SQL string, projecting every row of
 * the store set SolrelorModelStoreContainer.V_AlbLiq into a SolrelorModel.V_AlbLiq entity.
 * GetView1345 fills a StringBuilder with a single query literal and pairs that text with the
 * conceptual set name Entities.V_AlbLiq. The class derives from EntityViewContainer, the Entity
 * Framework type that holds mapping views as name/text pairs, and the method is private, so only
 * members of this partial class can call it. It reads no fields and changes no state: each call
 * builds a new builder and returns a new pair, so it can run any number of times in any order.
 */
using System.Collections.Generic;
using System.Data.Mapping;
using System.Runtime.CompilerServices;
using System.Text;

namespace Edm_EntityMappingGeneratedViews
{
    public sealed partial class ViewsForBaseEntitySetsC2AD056715630F76D6DB8E0F7E3747FB095606C11CC14E308ED6854C6E643D43
        : EntityViewContainer
    {
        /// <summary>
        /// Builds the view in two layers. The inner SELECT reads each store column once and renames
        /// it to an alias of the form V_AlbLiq.Property. The outer SELECT VALUE then reads those
        /// aliases from T1 and passes them to the entity constructor. The inner query has no WHERE,
        /// JOIN or GROUP BY, so every row of the store set becomes one row of the view. The text
        /// "-- Constructing V_AlbLiq" is an Entity SQL line comment that runs to the end of its
        /// line. The constructor call must therefore stay on the line after it, or it would be
        /// commented out. The constant column _from0 is projected in the inner query but is not
        /// among the constructor's arguments.
        /// </summary>
        private KeyValuePair<string, string> GetView1345()
        {
            // The number is only the builder's starting capacity, not a limit. If the query text
            // grows past it, the StringBuilder enlarges itself and the Append still succeeds. If
            // the text shrinks, the unused room is simply left empty. Editing the query therefore
            // never requires changing this value for correctness. Three store references,
            // Fk_campaña, Desc_campaña and Estado_valor_campaña, are bracketed while the other
            // columns are bare. Bracketed identifiers are always valid in Entity SQL, so keep the
            // brackets on any column name that is edited to include characters outside plain ASCII
            // letters, digits and underscores.
            StringBuilder builder = new StringBuilder(9971);
        
            // The entity constructor takes its arguments by position, in the declared property
            // order of SolrelorModel.V_AlbLiq, while the inner SELECT names each column by alias.
            // Adding, removing or reordering a property in the model means updating both lists
            // together. Otherwise values land in the wrong properties, or the view fails to
            // validate against the mapping.
            builder.Append(@"
    SELECT VALUE -- Constructing V_AlbLiq
        [SolrelorModel.V_AlbLiq](T1.[V_AlbLiq.Serie], T1.[V_AlbLiq.Numero], T1.[V_AlbLiq.Fk_seccion], T1.[V_AlbLiq.Desc_seccion], T1.[V_AlbLiq.Tipo_seccion], T1.[V_AlbLiq.Fk_campaña], T1.[V_AlbLiq.Desc_campaña], T1.[V_AlbLiq.Fecha], T1.[V_AlbLiq.Fecha_operacion], T1.[V_AlbLiq.Hora_entrada], T1.[V_AlbLiq.Hora_salida], T1.[V_AlbLiq.Portador_codigo], T1.[V_AlbLiq.Portador_nif], T1.[V_AlbLiq.Portador_nombre], T1.[V_AlbLiq.Fk_transportista], T1.[V_AlbLiq.Nombre_transportista], T1.[V_AlbLiq.Matricula], T1.[V_AlbLiq.Serie_doc_origen], T1.[V_AlbLiq.Doc_origen], T1.[V_AlbLiq.Observaciones], T1.[V_AlbLiq.Tipo_liq], T1.[V_AlbLiq.Tipo_liq_desc], T1.[V_AlbLiq.Fk_centro], T1.[V_AlbLiq.Desc_centro], T1.[V_AlbLiq.Tarjeta_rvc_no_socios], T1.[V_AlbLiq.Municipio_no_socios], T1.[V_AlbLiq.Desc_municipio_no_socios], T1.[V_AlbLiq.Id], T1.[V_AlbLiq.Socio2_codigo], T1.[V_AlbLiq.Safata], T1.[V_AlbLiq.Vector], T1.[V_AlbLiq.Su_referencia], T1.[V_AlbLiq.Fecha_validacion], T1.[V_AlbLiq.Usuario_validacion], T1.[V_AlbLiq.Cantidad_bruta], T1.[V_AlbLiq.Cantidad_neta], T1.[V_AlbLiq.Fecha_cerrado], T1.[V_AlbLiq.Visto_web], T1.[V_AlbLiq.Tipo], T1.[V_AlbLiq.Fk_serie_padre], T1.[V_AlbLiq.Fk_numero_padre], T1.[V_AlbLiq.Fecha_validacion_cooperativa], T1.[V_AlbLiq.Fk_empresa], T1.[V_AlbLiq.Desc_empresa], T1.[V_AlbLiq.Bascula], T1.[V_AlbLiq.Id_filtro], T1.[V_AlbLiq.Volante_eco], T1.[V_AlbLiq.Volante_otros], T1.[V_AlbLiq.Estado_liq_prov], T1.[V_AlbLiq.Estado_liq_def], T1.[V_AlbLiq.Estado_valor_campaña], T1.[V_AlbLiq.Estado_liq_trans], T1.[V_AlbLiq.No_requiere_rend], T1.[V_AlbLiq.Contrato], T1.[V_AlbLiq.Fk_corredor], T1.[V_AlbLiq.NombreCorredor], T1.[V_AlbLiq.Corredor_Fis_via_publica], T1.[V_AlbLiq.Corredor_Fis_direccion], T1.[V_AlbLiq.Corredor_Fis_numero], T1.[V_AlbLiq.Corredor_Fis_piso], T1.[V_AlbLiq.Corredor_Fis_puerta], T1.[V_AlbLiq.Corredor_Fis_municipio], T1.[V_AlbLiq.Corredor_Fis_codigo_postal], T1.[V_AlbLiq.Corredor_Fis_provincia], T1.[V_AlbLiq.Corredor_Identificacion], T1.[V_AlbLiq.Corredor_Fk_forma_pago_proveedor], T1.[V_AlbLiq.Corredor_DescFormaPagoProveedor], T1.[V_AlbLiq.Centro_dir_via_publica], T1.[V_AlbLiq.Centro_dir_direccion], T1.[V_AlbLiq.Centro_dir_numero], T1.[V_AlbLiq.Centro_dir_puerta], T1.[V_AlbLiq.Centro_dir_piso], T1.[V_AlbLiq.Centro_dir_municipio], T1.[V_AlbLiq.Centro_dir_codigo_postal], T1.[V_AlbLiq.Centro_dir_provincia], T1.[V_AlbLiq.Estado_desglose_albaranes], T1.[V_AlbLiq.Corredor_socio], T1.[V_AlbLiq.Replica_serie], T1.[V_AlbLiq.Replica_numero], T1.[V_AlbLiq.Socio_doc_origen], T1.[V_AlbLiq.Asociacion_compra], T1.[V_AlbLiq.Venta_deposito_almacen], T1.[V_AlbLiq.Venta_deposito_fecha_almacen], T1.[V_AlbLiq.Venta_deposito_numero], T1.[V_AlbLiq.Venta_deposito_numero_albaran], T1.[V_AlbLiq.Venta_deposito_numero_linea_albaran], T1.[V_AlbLiq.Venta_deposito_seccion_albaran], T1.[V_AlbLiq.Venta_deposito_serie], T1.[V_AlbLiq.Numero_EMCS], T1.[V_AlbLiq.Id_gen_otra_empresa], T1.[V_AlbLiq.Matricula2], T1.[V_AlbLiq.Desc_serie], T1.[V_AlbLiq.Precio_transportista], T1.[V_AlbLiq.Estado], T1.[V_AlbLiq.Usuario_anulacion], T1.[V_AlbLiq.Fecha_anulacion], T1.[V_AlbLiq.Usuario_creacion], T1.[V_AlbLiq.Fecha_creacion], T1.[V_AlbLiq.Usuario_modificacion], T1.[V_AlbLiq.Fecha_modificacion], T1.[V_AlbLiq.Repartido], T1.[V_AlbLiq.HayECO])
    FROM (
        SELECT 
            T.Serie AS [V_AlbLiq.Serie], 
            T.Numero AS [V_AlbLiq.Numero], 
            T.Fk_seccion AS [V_AlbLiq.Fk_seccion], 
            T.Desc_seccion AS [V_AlbLiq.Desc_seccion], 
            T.Tipo_seccion AS [V_AlbLiq.Tipo_seccion], 
            T.[Fk_campaña] AS [V_AlbLiq.Fk_campaña], 
            T.[Desc_campaña] AS [V_AlbLiq.Desc_campaña], 
            T.Fecha AS [V_AlbLiq.Fecha], 
            T.Fecha_operacion AS [V_AlbLiq.Fecha_operacion], 
            T.Hora_entrada AS [V_AlbLiq.Hora_entrada], 
            T.Hora_salida AS [V_AlbLiq.Hora_salida], 
            T.Portador_codigo AS [V_AlbLiq.Portador_codigo], 
            T.Portador_nif AS [V_AlbLiq.Portador_nif], 
            T.Portador_nombre AS [V_AlbLiq.Portador_nombre], 
            T.Fk_transportista AS [V_AlbLiq.Fk_transportista], 
            T.Nombre_transportista AS [V_AlbLiq.Nombre_transportista], 
            T.Matricula AS [V_AlbLiq.Matricula], 
            T.Serie_doc_origen AS [V_AlbLiq.Serie_doc_origen], 
            T.Doc_origen AS [V_AlbLiq.Doc_origen], 
            T.Observaciones AS [V_AlbLiq.Observaciones], 
            T.Tipo_liq AS [V_AlbLiq.Tipo_liq], 
            T.Tipo_liq_desc AS [V_AlbLiq.Tipo_liq_desc], 
            T.Fk_centro AS [V_AlbLiq.Fk_centro], 
            T.Desc_centro AS [V_AlbLiq.Desc_centro], 
            T.Tarjeta_rvc_no_socios AS [V_AlbLiq.Tarjeta_rvc_no_socios], 
            T.Municipio_no_socios AS [V_AlbLiq.Municipio_no_socios], 
            T.Desc_municipio_no_socios AS [V_AlbLiq.Desc_municipio_no_socios], 
            T.Id AS [V_AlbLiq.Id], 
            T.Socio2_codigo AS [V_AlbLiq.Socio2_codigo], 
            T.Safata AS [V_AlbLiq.Safata], 
            T.Vector AS [V_AlbLiq.Vector], 
            T.Su_referencia AS [V_AlbLiq.Su_referencia], 
            T.Fecha_validacion AS [V_AlbLiq.Fecha_validacion], 
            T.Usuario_validacion AS [V_AlbLiq.Usuario_validacion], 
            T.Cantidad_bruta AS [V_AlbLiq.Cantidad_bruta], 
            T.Cantidad_neta AS [V_AlbLiq.Cantidad_neta], 
            T.Fecha_cerrado AS [V_AlbLiq.Fecha_cerrado], 
            T.Visto_web AS [V_AlbLiq.Visto_web], 
            T.Tipo AS [V_AlbLiq.Tipo], 
            T.Fk_serie_padre AS [V_AlbLiq.Fk_serie_padre], 
            T.Fk_numero_padre AS [V_AlbLiq.Fk_numero_padre], 
            T.Fecha_validacion_cooperativa AS [V_AlbLiq.Fecha_validacion_cooperativa], 
            T.Fk_empresa AS [V_AlbLiq.Fk_empresa], 
            T.Desc_empresa AS [V_AlbLiq.Desc_empresa], 
            T.Bascula AS [V_AlbLiq.Bascula], 
            T.Id_filtro AS [V_AlbLiq.Id_filtro], 
            T.Volante_eco AS [V_AlbLiq.Volante_eco], 
            T.Volante_otros AS [V_AlbLiq.Volante_otros], 
            T.Estado_liq_prov AS [V_AlbLiq.Estado_liq_prov], 
            T.Estado_liq_def AS [V_AlbLiq.Estado_liq_def], 
            T.[Estado_valor_campaña] AS [V_AlbLiq.Estado_valor_campaña], 
            T.Estado_liq_trans AS [V_AlbLiq.Estado_liq_trans], 
            T.No_requiere_rend AS [V_AlbLiq.No_requiere_rend], 
            T.Contrato AS [V_AlbLiq.Contrato], 
            T.Fk_corredor AS [V_AlbLiq.Fk_corredor], 
            T.NombreCorredor AS [V_AlbLiq.NombreCorredor], 
            T.Corredor_Fis_via_publica AS [V_AlbLiq.Corredor_Fis_via_publica], 
            T.Corredor_Fis_direccion AS [V_AlbLiq.Corredor_Fis_direccion], 
            T.Corredor_Fis_numero AS [V_AlbLiq.Corredor_Fis_numero], 
            T.Corredor_Fis_piso AS [V_AlbLiq.Corredor_Fis_piso], 
            T.Corredor_Fis_puerta AS [V_AlbLiq.Corredor_Fis_puerta], 
            T.Corredor_Fis_municipio AS [V_AlbLiq.Corredor_Fis_municipio], 
            T.Corredor_Fis_codigo_postal AS [V_AlbLiq.Corredor_Fis_codigo_postal], 
            T.Corredor_Fis_provincia AS [V_AlbLiq.Corredor_Fis_provincia], 
            T.Corredor_Identificacion AS [V_AlbLiq.Corredor_Identificacion], 
            T.Corredor_Fk_forma_pago_proveedor AS [V_AlbLiq.Corredor_Fk_forma_pago_proveedor], 
            T.Corredor_DescFormaPagoProveedor AS [V_AlbLiq.Corredor_DescFormaPagoProveedor], 
            T.Centro_dir_via_publica AS [V_AlbLiq.Centro_dir_via_publica], 
            T.Centro_dir_direccion AS [V_AlbLiq.Centro_dir_direccion], 
            T.Centro_dir_numero AS [V_AlbLiq.Centro_dir_numero], 
            T.Centro_dir_puerta AS [V_AlbLiq.Centro_dir_puerta], 
            T.Centro_dir_piso AS [V_AlbLiq.Centro_dir_piso], 
            T.Centro_dir_municipio AS [V_AlbLiq.Centro_dir_municipio], 
            T.Centro_dir_codigo_postal AS [V_AlbLiq.Centro_dir_codigo_postal], 
            T.Centro_dir_provincia AS [V_AlbLiq.Centro_dir_provincia], 
            T.Estado_desglose_albaranes AS [V_AlbLiq.Estado_desglose_albaranes], 
            T.Corredor_socio AS [V_AlbLiq.Corredor_socio], 
            T.Replica_serie AS [V_AlbLiq.Replica_serie], 
            T.Replica_numero AS [V_AlbLiq.Replica_numero], 
            T.Socio_doc_origen AS [V_AlbLiq.Socio_doc_origen], 
            T.Asociacion_compra AS [V_AlbLiq.Asociacion_compra], 
            T.Venta_deposito_almacen AS [V_AlbLiq.Venta_deposito_almacen], 
            T.Venta_deposito_fecha_almacen AS [V_AlbLiq.Venta_deposito_fecha_almacen], 
            T.Venta_deposito_numero AS [V_AlbLiq.Venta_deposito_numero], 
            T.Venta_deposito_numero_albaran AS [V_AlbLiq.Venta_deposito_numero_albaran], 
            T.Venta_deposito_numero_linea_albaran AS [V_AlbLiq.Venta_deposito_numero_linea_albaran], 
            T.Venta_deposito_seccion_albaran AS [V_AlbLiq.Venta_deposito_seccion_albaran], 
            T.Venta_deposito_serie AS [V_AlbLiq.Venta_deposito_serie], 
            T.Numero_EMCS AS [V_AlbLiq.Numero_EMCS], 
            T.Id_gen_otra_empresa AS [V_AlbLiq.Id_gen_otra_empresa], 
            T.Matricula2 AS [V_AlbLiq.Matricula2], 
            T.Desc_serie AS [V_AlbLiq.Desc_serie], 
            T.Precio_transportista AS [V_AlbLiq.Precio_transportista], 
            T.Estado AS [V_AlbLiq.Estado], 
            T.Usuario_anulacion AS [V_AlbLiq.Usuario_anulacion], 
            T.Fecha_anulacion AS [V_AlbLiq.Fecha_anulacion], 
            T.Usuario_creacion AS [V_AlbLiq.Usuario_creacion], 
            T.Fecha_creacion AS [V_AlbLiq.Fecha_creacion], 
            T.Usuario_modificacion AS [V_AlbLiq.Usuario_modificacion], 
            T.Fecha_modificacion AS [V_AlbLiq.Fecha_modificacion], 
            T.Repartido AS [V_AlbLiq.Repartido], 
            T.HayECO AS [V_AlbLiq.HayECO], 
            True AS _from0
        FROM SolrelorModelStoreContainer.V_AlbLiq AS T
    ) AS T1");
            // The key names the entity set in container.set form, Entities.V_AlbLiq. It must match
            // the set that the mapping expects this view for. The value is the builder's entire
            // contents. Only one Append happens, so ToString returns exactly the verbatim literal,
            // including its leading line break and indentation, which Entity SQL reads as
            // whitespace. A new pair is returned on every call, so a caller that changes its copy
            // does not affect later calls.
            return new KeyValuePair<string, string>("Entities.V_AlbLiq", builder.ToString());
        }
    }
}
