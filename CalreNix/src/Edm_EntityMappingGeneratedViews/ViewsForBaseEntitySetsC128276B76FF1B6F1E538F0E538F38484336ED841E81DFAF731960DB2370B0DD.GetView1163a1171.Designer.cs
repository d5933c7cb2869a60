#pragma warning disable 1591

#region Designer generated code

using System.Data.Common;
using System.Collections.Generic;

namespace Edm_EntityMappingGeneratedViews
{
    public sealed partial class ViewsForBaseEntitySetsC128276B76FF1B6F1E538F0E538F38484336ED841E81DFAF731960DB2370B0DD : global::System.Data.Mapping.EntityViewContainer
    {
        private System.Collections.Generic.KeyValuePair<string, string> GetView1163()
        {
          return new System.Collections.Generic.KeyValuePair<string, string>("Entities.V_AlbCompraPrevio", @"
    SELECT VALUE -- Constructing V_AlbCompraPrevio
        [SolrelorModel.V_AlbCompraPrevio](T1.[V_AlbCompraPrevio.Codigo], T1.[V_AlbCompraPrevio.NombreCompleto], T1.[V_AlbCompraPrevio.Descripcion], T1.[V_AlbCompraPrevio.Nombre_proveedor], T1.[V_AlbCompraPrevio.Id], T1.[V_AlbCompraPrevio.Fecha_hora], T1.[V_AlbCompraPrevio.Fk_proveedor], T1.[V_AlbCompraPrevio.Fk_persona], T1.[V_AlbCompraPrevio.Observaciones], T1.[V_AlbCompraPrevio.Estado], T1.[V_AlbCompraPrevio.Tramitar], T1.[V_AlbCompraPrevio.Pedido_proveedor], T1.[V_AlbCompraPrevio.Fk_empresa], T1.[V_AlbCompraPrevio.Serie_pedido], T1.[V_AlbCompraPrevio.Numero_pedido], T1.[V_AlbCompraPrevio.Estado_descripcion])
    FROM (
        SELECT 
            T.Codigo AS [V_AlbCompraPrevio.Codigo], 
            T.NombreCompleto AS [V_AlbCompraPrevio.NombreCompleto], 
            T.Descripcion AS [V_AlbCompraPrevio.Descripcion], 
            T.Nombre_proveedor AS [V_AlbCompraPrevio.Nombre_proveedor], 
            T.Id AS [V_AlbCompraPrevio.Id], 
            T.Fecha_hora AS [V_AlbCompraPrevio.Fecha_hora], 
            T.Fk_proveedor AS [V_AlbCompraPrevio.Fk_proveedor], 
            T.Fk_persona AS [V_AlbCompraPrevio.Fk_persona], 
            T.Observaciones AS [V_AlbCompraPrevio.Observaciones], 
            T.Estado AS [V_AlbCompraPrevio.Estado], 
            T.Tramitar AS [V_AlbCompraPrevio.Tramitar], 
            T.Pedido_proveedor AS [V_AlbCompraPrevio.Pedido_proveedor], 
            T.Fk_empresa AS [V_AlbCompraPrevio.Fk_empresa], 
            T.Serie_pedido AS [V_AlbCompraPrevio.Serie_pedido], 
            T.Numero_pedido AS [V_AlbCompraPrevio.Numero_pedido], 
            T.Estado_descripcion AS [V_AlbCompraPrevio.Estado_descripcion], 
            True AS _from0
        FROM SolrelorModelStoreContainer.V_AlbCompraPrevio AS T
    ) AS T1");
        }
        private System.Collections.Generic.KeyValuePair<string, string> GetView1164()
        {
          return new System.Collections.Generic.KeyValuePair<string, string>("SolrelorModelStoreContainer.V_AlbCompraPrevioLineas", @"
    SELECT VALUE -- Constructing V_AlbCompraPrevioLineas
        [SolrelorModel.Store.V_AlbCompraPrevioLineas](T1.[V_AlbCompraPrevioLineas.Id], T1.[V_AlbCompraPrevioLineas.Dto_adic1], T1.[V_AlbCompraPrevioLineas.Dto_adic2], T1.[V_AlbCompraPrevioLineas.Promocion], T1.[V_AlbCompraPrevioLineas.Fk_ped_venta_previo], T1.[V_AlbCompraPrevioLineas.Fk_articulo], T1.[V_AlbCompraPrevioLineas.Desc_articulo], T1.[V_AlbCompraPrevioLineas.Cantidad], T1.[V_AlbCompraPrevioLineas.Dto], T1.[V_AlbCompraPrevioLineas.Observaciones], T1.[V_AlbCompraPrevioLineas.Precio], T1.[V_AlbCompraPrevioLineas.Cajas])
    FROM (
        SELECT 
            T.Id AS [V_AlbCompraPrevioLineas.Id], 
            T.Dto_adic1 AS [V_AlbCompraPrevioLineas.Dto_adic1], 
            T.Dto_adic2 AS [V_AlbCompraPrevioLineas.Dto_adic2], 
            T.Promocion AS [V_AlbCompraPrevioLineas.Promocion], 
            T.Fk_ped_venta_previo AS [V_AlbCompraPrevioLineas.Fk_ped_venta_previo], 
            T.Fk_articulo AS [V_AlbCompraPrevioLineas.Fk_articulo], 
            T.Desc_articulo AS [V_AlbCompraPrevioLineas.Desc_articulo], 
            T.Cantidad AS [V_AlbCompraPrevioLineas.Cantidad], 
            T.Dto AS [V_AlbCompraPrevioLineas.Dto], 
            T.Observaciones AS [V_AlbCompraPrevioLineas.Observaciones], 
            T.Precio AS [V_AlbCompraPrevioLineas.Precio], 
            T.Cajas AS [V_AlbCompraPrevioLineas.Cajas], 
            True AS _from0
        FROM Entities.V_AlbCompraPrevioLineas AS T
    ) AS T1");
        }
        private System.Collections.Generic.KeyValuePair<string, string> GetView1165()
        {
          return new System.Collections.Generic.KeyValuePair<string, string>("Entities.V_AlbCompraPrevioLineas", @"
    SELECT VALUE -- Constructing V_AlbCompraPrevioLineas
        [SolrelorModel.V_AlbCompraPrevioLineas](T1.[V_AlbCompraPrevioLineas.Id], T1.[V_AlbCompraPrevioLineas.Dto_adic1], T1.[V_AlbCompraPrevioLineas.Dto_adic2], T1.[V_AlbCompraPrevioLineas.Promocion], T1.[V_AlbCompraPrevioLineas.Fk_ped_venta_previo], T1.[V_AlbCompraPrevioLineas.Fk_articulo], T1.[V_AlbCompraPrevioLineas.Desc_articulo], T1.[V_AlbCompraPrevioLineas.Cantidad], T1.[V_AlbCompraPrevioLineas.Dto], T1.[V_AlbCompraPrevioLineas.Observaciones], T1.[V_AlbCompraPrevioLineas.Precio], T1.[V_AlbCompraPrevioLineas.Cajas])
    FROM (
        SELECT 
            T.Id AS [V_AlbCompraPrevioLineas.Id], 
            T.Dto_adic1 AS [V_AlbCompraPrevioLineas.Dto_adic1], 
            T.Dto_adic2 AS [V_AlbCompraPrevioLineas.Dto_adic2], 
            T.Promocion AS [V_AlbCompraPrevioLineas.Promocion], 
            T.Fk_ped_venta_previo AS [V_AlbCompraPrevioLineas.Fk_ped_venta_previo], 
            T.Fk_articulo AS [V_AlbCompraPrevioLineas.Fk_articulo], 
            T.Desc_articulo AS [V_AlbCompraPrevioLineas.Desc_articulo], 
            T.Cantidad AS [V_AlbCompraPrevioLineas.Cantidad], 
            T.Dto AS [V_AlbCompraPrevioLineas.Dto], 
            T.Observaciones AS [V_AlbCompraPrevioLineas.Observaciones], 
            T.Precio AS [V_AlbCompraPrevioLineas.Precio], 
            T.Cajas AS [V_AlbCompraPrevioLineas.Cajas], 
            True AS _from0
        FROM SolrelorModelStoreContainer.V_AlbCompraPrevioLineas AS T
    ) AS T1");
        }
        private System.Collections.Generic.KeyValuePair<string, string> GetView1166()
        {
System.Text.StringBuilder builder = new System.Text.StringBuilder(4415);
         builder.Append(@"
    SELECT VALUE -- Constructing V_LiqPlantillasLineas
        [SolrelorModel");
         builder.Append(@".Store.V_LiqPlantillasLineas](T1.[V_LiqPlantillasLineas.Id], T1.[V_LiqPlantillas");
         builder.Append(@"Lineas.Fk_seccion], T1.[V_LiqPlantillasLineas.Desc_seccion], T1.[V_LiqPlantillas");
         builder.Append(@"Lineas.Fk_campaña], T1.[V_LiqPlantillasLineas.Desc_campaña], T1.[V_LiqPlantillas");
         builder.Append(@"Lineas.Desc_plantilla], T1.[V_LiqPlantillasLineas.Tipo_seccion], T1.[V_LiqPlanti");
         builder.Append(@"llasLineas.Id_liq_plantillas_lineas], T1.[V_LiqPlantillasLineas.Fk_articulo], T1");
         builder.Append(@".[V_LiqPlantillasLineas.Desc_articulo], T1.[V_LiqPlantillasLineas.Fk_parametro],");
         builder.Append(@" T1.[V_LiqPlantillasLineas.Desc_liq_plantillas_lineas], T1.[V_LiqPlantillasLinea");
         builder.Append(@"s.Desc_parametro], T1.[V_LiqPlantillasLineas.Fecha_alb_desde], T1.[V_LiqPlantill");
         builder.Append(@"asLineas.Fecha_alb_hasta], T1.[V_LiqPlantillasLineas.Penal_bonif], T1.[V_LiqPlan");
         builder.Append(@"tillasLineas.Quilos_importe], T1.[V_LiqPlantillasLineas.Tipo_valor], T1.[V_LiqPl");
         builder.Append(@"antillasLineas.Valor], T1.[V_LiqPlantillasLineas.Tipo_aplicacion], T1.[V_LiqPlan");
         builder.Append(@"tillasLineas.Param_desde], T1.[V_LiqPlantillasLineas.Param_hasta], T1.[V_LiqPlan");
         builder.Append(@"tillasLineas.Linea], T1.[V_LiqPlantillasLineas.Fk_param_cond_no_aplicar], T1.[V_");
         builder.Append(@"LiqPlantillasLineas.Param_condicion_operador], T1.[V_LiqPlantillasLineas.Param_c");
         builder.Append(@"ondicion_valor], T1.[V_LiqPlantillasLineas.Limite], T1.[V_LiqPlantillasLineas.Co");
         builder.Append(@"ef_corrector], T1.[V_LiqPlantillasLineas.Fk_articulo_transformacion], T1.[V_LiqP");
         builder.Append(@"lantillasLineas.Desc_articulo_transformacion], T1.[V_LiqPlantillasLineas.No_boni");
         builder.Append(@"ficar_si_transforma], T1.[V_LiqPlantillasLineas.Orden], T1.[V_LiqPlantillasLinea");
         builder.Append(@"s.Desc_do], T1.[V_LiqPlantillasLineas.Desc_color], T1.[V_LiqPlantillasLineas.Fk_");
         builder.Append(@"color], T1.[V_LiqPlantillasLineas.Param_texto])
    FROM (
        SELECT 
            T.Id AS [V_LiqPlantillasLineas.Id], 
            T.Fk_seccion AS [V_LiqPlantillasLineas.Fk_seccion], 
            T.Desc_seccion AS [V_LiqPlantillasLineas.Desc_seccion], 
            T.[Fk_campaña] AS [V_LiqPlantillasLineas.Fk_campaña], 
            T.[Desc_campaña] AS [V_LiqPlantillasLineas.Desc_campaña], 
            T.Desc_plantilla AS [V_LiqPlantillasLineas.Desc_plantilla], 
            T.Tipo_seccion AS [V_LiqPlantillasLineas.Tipo_seccion], 
            T.Id_liq_plantillas_lineas AS [V_LiqPlantillasLineas.Id_liq_plantillas_lineas], 
            T.Fk_articulo AS [V_LiqPlantillasLineas.Fk_articulo], 
            T.Desc_articulo AS [V_LiqPlantillasLineas.Desc_articulo], 
            T.Fk_parametro AS [V_LiqPlantillasLineas.Fk_parametro], 
            T.Desc_liq_plantillas_lineas AS [V_LiqPlantillasLineas.Desc_liq_plantillas_lineas], 
            T.Desc_parametro AS [V_LiqPlantillasLineas.Desc_parametro], 
            T.Fecha_alb_desde AS [V_LiqPlantillasLineas.Fecha_alb_desde], 
            T.Fecha_alb_hasta AS [V_LiqPlantillasLineas.Fecha_alb_hasta], 
            T.Penal_bonif AS [V_LiqPlantillasLineas.Penal_bonif], 
            T.Quilos_importe AS [V_LiqPlantillasLineas.Quilos_importe], 
            T.Tipo_valor AS [V_LiqPlantillasLineas.Tipo_valor], 
            T.Valor AS [V_LiqPlantillasLineas.Valor], 
            T.Tipo_aplicacion AS [V_LiqPlantillasLineas.Tipo_aplicacion], 
            T.Param_desde AS [V_LiqPlantillasLineas.Param_desde], 
            T.Param_hasta AS [V_LiqPlantillasLineas.Param_hasta], 
            T.Linea AS [V_LiqPlantillasLineas.Linea], 
            T.Fk_param_cond_no_aplicar AS [V_LiqPlantillasLineas.Fk_param_cond_no_aplicar], 
            T.Param_condicion_operador AS [V_LiqPlantillasLineas.Param_condicion_operador], 
            T.Param_condicion_valor AS [V_LiqPlantillasLineas.Param_condicion_valor], 
            T.Limite AS [V_LiqPlantillasLineas.Limite], 
            T.Coef_corrector AS [V_LiqPlantillasLineas.Coef_corrector], 
            T.Fk_articulo_transformacion AS [V_LiqPlantillasLineas.Fk_articulo_transformacion], 
            T.Desc_articulo_transformacion AS [V_LiqPlantillasLineas.Desc_articulo_transformacion], 
            T.No_bonificar_si_transforma AS [V_LiqPlantillasLineas.No_bonificar_si_transforma], 
            T.Orden AS [V_LiqPlantillasLineas.Orden], 
            T.Desc_do AS [V_LiqPlantillasLineas.Desc_do], 
            T.Desc_color AS [V_LiqPlantillasLineas.Desc_color], 
            T.Fk_color AS [V_LiqPlantillasLineas.Fk_color], 
            T.Param_texto AS [V_LiqPlantillasLineas.Param_texto], 
            True AS _from0
        FROM Entities.V_LiqPlantillasLineas AS T
    ) AS T1");
      return new System.Collections.Generic.KeyValuePair<string, string>("SolrelorModelStoreContainer.V_LiqPlantillasLineas", builder.ToString());
        }
        private System.Collections.Generic.KeyValuePair<string, string> GetView1167()
        {
System.Text.StringBuilder builder = new System.Text.StringBuilder(4428);
         builder.Append(@"
    SELECT VALUE -- Constructing V_LiqPlantillasLineas
        [SolrelorModel");
         builder.Append(@".V_LiqPlantillasLineas](T1.[V_LiqPlantillasLineas.Id], T1.[V_LiqPlantillasLineas");
         builder.Append(@".Fk_seccion], T1.[V_LiqPlantillasLineas.Desc_seccion], T1.[V_LiqPlantillasLineas");
         builder.Append(@".Fk_campaña], T1.[V_LiqPlantillasLineas.Desc_campaña], T1.[V_LiqPlantillasLineas");
         builder.Append(@".Desc_plantilla], T1.[V_LiqPlantillasLineas.Tipo_seccion], T1.[V_LiqPlantillasLi");
         builder.Append(@"neas.Id_liq_plantillas_lineas], T1.[V_LiqPlantillasLineas.Fk_articulo], T1.[V_Li");
         builder.Append(@"qPlantillasLineas.Desc_articulo], T1.[V_LiqPlantillasLineas.Fk_parametro], T1.[V");
         builder.Append(@"_LiqPlantillasLineas.Desc_liq_plantillas_lineas], T1.[V_LiqPlantillasLineas.Desc");
         builder.Append(@"_parametro], T1.[V_LiqPlantillasLineas.Fecha_alb_desde], T1.[V_LiqPlantillasLine");
         builder.Append(@"as.Fecha_alb_hasta], T1.[V_LiqPlantillasLineas.Penal_bonif], T1.[V_LiqPlantillas");
         builder.Append(@"Lineas.Quilos_importe], T1.[V_LiqPlantillasLineas.Tipo_valor], T1.[V_LiqPlantill");
         builder.Append(@"asLineas.Valor], T1.[V_LiqPlantillasLineas.Tipo_aplicacion], T1.[V_LiqPlantillas");
         builder.Append(@"Lineas.Param_desde], T1.[V_LiqPlantillasLineas.Param_hasta], T1.[V_LiqPlantillas");
         builder.Append(@"Lineas.Linea], T1.[V_LiqPlantillasLineas.Fk_param_cond_no_aplicar], T1.[V_LiqPla");
         builder.Append(@"ntillasLineas.Param_condicion_operador], T1.[V_LiqPlantillasLineas.Param_condici");
         builder.Append(@"on_valor], T1.[V_LiqPlantillasLineas.Limite], T1.[V_LiqPlantillasLineas.Coef_cor");
         builder.Append(@"rector], T1.[V_LiqPlantillasLineas.Fk_articulo_transformacion], T1.[V_LiqPlantil");
         builder.Append(@"lasLineas.Desc_articulo_transformacion], T1.[V_LiqPlantillasLineas.No_bonificar_");
         builder.Append(@"si_transforma], T1.[V_LiqPlantillasLineas.Orden], T1.[V_LiqPlantillasLineas.Desc");
         builder.Append(@"_do], T1.[V_LiqPlantillasLineas.Desc_color], T1.[V_LiqPlantillasLineas.Fk_color]");
         builder.Append(@", T1.[V_LiqPlantillasLineas.Param_texto])
    FROM (
        SELECT 
            T.Id AS [V_LiqPlantillasLineas.Id], 
            T.Fk_seccion AS [V_LiqPlantillasLineas.Fk_seccion], 
            T.Desc_seccion AS [V_LiqPlantillasLineas.Desc_seccion], 
            T.[Fk_campaña] AS [V_LiqPlantillasLineas.Fk_campaña], 
            T.[Desc_campaña] AS [V_LiqPlantillasLineas.Desc_campaña], 
            T.Desc_plantilla AS [V_LiqPlantillasLineas.Desc_plantilla], 
            T.Tipo_seccion AS [V_LiqPlantillasLineas.Tipo_seccion], 
            T.Id_liq_plantillas_lineas AS [V_LiqPlantillasLineas.Id_liq_plantillas_lineas], 
            T.Fk_articulo AS [V_LiqPlantillasLineas.Fk_articulo], 
            T.Desc_articulo AS [V_LiqPlantillasLineas.Desc_articulo], 
            T.Fk_parametro AS [V_LiqPlantillasLineas.Fk_parametro], 
            T.Desc_liq_plantillas_lineas AS [V_LiqPlantillasLineas.Desc_liq_plantillas_lineas], 
            T.Desc_parametro AS [V_LiqPlantillasLineas.Desc_parametro], 
            T.Fecha_alb_desde AS [V_LiqPlantillasLineas.Fecha_alb_desde], 
            T.Fecha_alb_hasta AS [V_LiqPlantillasLineas.Fecha_alb_hasta], 
            T.Penal_bonif AS [V_LiqPlantillasLineas.Penal_bonif], 
            T.Quilos_importe AS [V_LiqPlantillasLineas.Quilos_importe], 
            T.Tipo_valor AS [V_LiqPlantillasLineas.Tipo_valor], 
            T.Valor AS [V_LiqPlantillasLineas.Valor], 
            T.Tipo_aplicacion AS [V_LiqPlantillasLineas.Tipo_aplicacion], 
            T.Param_desde AS [V_LiqPlantillasLineas.Param_desde], 
            T.Param_hasta AS [V_LiqPlantillasLineas.Param_hasta], 
            T.Linea AS [V_LiqPlantillasLineas.Linea], 
            T.Fk_param_cond_no_aplicar AS [V_LiqPlantillasLineas.Fk_param_cond_no_aplicar], 
            T.Param_condicion_operador AS [V_LiqPlantillasLineas.Param_condicion_operador], 
            T.Param_condicion_valor AS [V_LiqPlantillasLineas.Param_condicion_valor], 
            T.Limite AS [V_LiqPlantillasLineas.Limite], 
            T.Coef_corrector AS [V_LiqPlantillasLineas.Coef_corrector], 
            T.Fk_articulo_transformacion AS [V_LiqPlantillasLineas.Fk_articulo_transformacion], 
            T.Desc_articulo_transformacion AS [V_LiqPlantillasLineas.Desc_articulo_transformacion], 
            T.No_bonificar_si_transforma AS [V_LiqPlantillasLineas.No_bonificar_si_transforma], 
            T.Orden AS [V_LiqPlantillasLineas.Orden], 
            T.Desc_do AS [V_LiqPlantillasLineas.Desc_do], 
            T.Desc_color AS [V_LiqPlantillasLineas.Desc_color], 
            T.Fk_color AS [V_LiqPlantillasLineas.Fk_color], 
            T.Param_texto AS [V_LiqPlantillasLineas.Param_texto], 
            True AS _from0
        FROM SolrelorModelStoreContainer.V_LiqPlantillasLineas AS T
    ) AS T1");
      return new System.Collections.Generic.KeyValuePair<string, string>("Entities.V_LiqPlantillasLineas", builder.ToString());
        }
        private System.Collections.Generic.KeyValuePair<string, string> GetView1168()
        {
          return new System.Collections.Generic.KeyValuePair<string, string>("SolrelorModelStoreContainer.V_PlantillasCalidad", @"
    SELECT VALUE -- Constructing V_PlantillasCalidad
        [SolrelorModel.Store.V_PlantillasCalidad](T1.[V_PlantillasCalidad.Codigo], T1.[V_PlantillasCalidad.Descripcion], T1.[V_PlantillasCalidad.Fk_articulo], T1.[V_PlantillasCalidad.DescArticulo], T1.[V_PlantillasCalidad.Fk_persona], T1.[V_PlantillasCalidad.DescPersona], T1.[V_PlantillasCalidad.Serie_tipo_doc], T1.[V_PlantillasCalidad.Fk_almacen], T1.[V_PlantillasCalidad.DescAlmacen], T1.[V_PlantillasCalidad.Tipo_plantilla], T1.[V_PlantillasCalidad.Serie], T1.[V_PlantillasCalidad.Imprimir_junto_a_docs])
    FROM (
        SELECT 
            T.Codigo AS [V_PlantillasCalidad.Codigo], 
            T.Descripcion AS [V_PlantillasCalidad.Descripcion], 
            T.Fk_articulo AS [V_PlantillasCalidad.Fk_articulo], 
            T.DescArticulo AS [V_PlantillasCalidad.DescArticulo], 
            T.Fk_persona AS [V_PlantillasCalidad.Fk_persona], 
            T.DescPersona AS [V_PlantillasCalidad.DescPersona], 
            T.Serie_tipo_doc AS [V_PlantillasCalidad.Serie_tipo_doc], 
            T.Fk_almacen AS [V_PlantillasCalidad.Fk_almacen], 
            T.DescAlmacen AS [V_PlantillasCalidad.DescAlmacen], 
            T.Tipo_plantilla AS [V_PlantillasCalidad.Tipo_plantilla], 
            T.Serie AS [V_PlantillasCalidad.Serie], 
            T.Imprimir_junto_a_docs AS [V_PlantillasCalidad.Imprimir_junto_a_docs], 
            True AS _from0
        FROM Entities.V_PlantillasCalidad AS T
    ) AS T1");
        }
        private System.Collections.Generic.KeyValuePair<string, string> GetView1169()
        {
          return new System.Collections.Generic.KeyValuePair<string, string>("Entities.V_PlantillasCalidad", @"
    SELECT VALUE -- Constructing V_PlantillasCalidad
        [SolrelorModel.V_PlantillasCalidad](T1.[V_PlantillasCalidad.Codigo], T1.[V_PlantillasCalidad.Descripcion], T1.[V_PlantillasCalidad.Fk_articulo], T1.[V_PlantillasCalidad.DescArticulo], T1.[V_PlantillasCalidad.Fk_persona], T1.[V_PlantillasCalidad.DescPersona], T1.[V_PlantillasCalidad.Serie_tipo_doc], T1.[V_PlantillasCalidad.Fk_almacen], T1.[V_PlantillasCalidad.DescAlmacen], T1.[V_PlantillasCalidad.Tipo_plantilla], T1.[V_PlantillasCalidad.Serie], T1.[V_PlantillasCalidad.Imprimir_junto_a_docs])
    FROM (
        SELECT 
            T.Codigo AS [V_PlantillasCalidad.Codigo], 
            T.Descripcion AS [V_PlantillasCalidad.Descripcion], 
            T.Fk_articulo AS [V_PlantillasCalidad.Fk_articulo], 
            T.DescArticulo AS [V_PlantillasCalidad.DescArticulo], 
            T.Fk_persona AS [V_PlantillasCalidad.Fk_persona], 
            T.DescPersona AS [V_PlantillasCalidad.DescPersona], 
            T.Serie_tipo_doc AS [V_PlantillasCalidad.Serie_tipo_doc], 
            T.Fk_almacen AS [V_PlantillasCalidad.Fk_almacen], 
            T.DescAlmacen AS [V_PlantillasCalidad.DescAlmacen], 
            T.Tipo_plantilla AS [V_PlantillasCalidad.Tipo_plantilla], 
            T.Serie AS [V_PlantillasCalidad.Serie], 
            T.Imprimir_junto_a_docs AS [V_PlantillasCalidad.Imprimir_junto_a_docs], 
            True AS _from0
        FROM SolrelorModelStoreContainer.V_PlantillasCalidad AS T
    ) AS T1");
        }

        private System.Collections.Generic.KeyValuePair<string, string> GetView1170()
        {
          return new System.Collections.Generic.KeyValuePair<string, string>("SolrelorModelStoreContainer.V_ReservasLotesPorDocumento", @"
    SELECT VALUE -- Constructing V_ReservasLotesPorDocumento
        [SolrelorModel.Store.V_ReservasLotesPorDocumento](T1.[V_ReservasLotesPorDocumento.SerieTipoDoc], T1.[V_ReservasLotesPorDocumento.Serie], T1.[V_ReservasLotesPorDocumento.Numero], T1.[V_ReservasLotesPorDocumento.Fecha], T1.[V_ReservasLotesPorDocumento.Centro], T1.[V_ReservasLotesPorDocumento.Articulo], T1.[V_ReservasLotesPorDocumento.Almacen], T1.[V_ReservasLotesPorDocumento.Lote], T1.[V_ReservasLotesPorDocumento.Cantidad_reservada], T1.[V_ReservasLotesPorDocumento.Desc_articulo], T1.[V_ReservasLotesPorDocumento.Desc_centro])
    FROM (
        SELECT 
            T.SerieTipoDoc AS [V_ReservasLotesPorDocumento.SerieTipoDoc], 
            T.Serie AS [V_ReservasLotesPorDocumento.Serie], 
            T.Numero AS [V_ReservasLotesPorDocumento.Numero], 
            T.Fecha AS [V_ReservasLotesPorDocumento.Fecha], 
            T.Centro AS [V_ReservasLotesPorDocumento.Centro], 
            T.Articulo AS [V_ReservasLotesPorDocumento.Articulo], 
            T.Almacen AS [V_ReservasLotesPorDocumento.Almacen], 
            T.Lote AS [V_ReservasLotesPorDocumento.Lote], 
            T.Cantidad_reservada AS [V_ReservasLotesPorDocumento.Cantidad_reservada], 
            T.Desc_articulo AS [V_ReservasLotesPorDocumento.Desc_articulo], 
            T.Desc_centro AS [V_ReservasLotesPorDocumento.Desc_centro], 
            True AS _from0
        FROM Entities.V_ReservasLotesPorDocumento AS T
    ) AS T1");
        }
        private System.Collections.Generic.KeyValuePair<string, string> GetView1171()
        {
          return new System.Collections.Generic.KeyValuePair<string, string>("Entities.V_ReservasLotesPorDocumento", @"
    SELECT VALUE -- Constructing V_ReservasLotesPorDocumento
        [SolrelorModel.V_ReservasLotesPorDocumento](T1.[V_ReservasLotesPorDocumento.SerieTipoDoc], T1.[V_ReservasLotesPorDocumento.Serie], T1.[V_ReservasLotesPorDocumento.Numero], T1.[V_ReservasLotesPorDocumento.Fecha], T1.[V_ReservasLotesPorDocumento.Centro], T1.[V_ReservasLotesPorDocumento.Articulo], T1.[V_ReservasLotesPorDocumento.Almacen], T1.[V_ReservasLotesPorDocumento.Lote], T1.[V_ReservasLotesPorDocumento.Cantidad_reservada], T1.[V_ReservasLotesPorDocumento.Desc_articulo], T1.[V_ReservasLotesPorDocumento.Desc_centro])
    FROM (
        SELECT 
            T.SerieTipoDoc AS [V_ReservasLotesPorDocumento.SerieTipoDoc], 
            T.Serie AS [V_ReservasLotesPorDocumento.Serie], 
            T.Numero AS [V_ReservasLotesPorDocumento.Numero], 
            T.Fecha AS [V_ReservasLotesPorDocumento.Fecha], 
            T.Centro AS [V_ReservasLotesPorDocumento.Centro], 
            T.Articulo AS [V_ReservasLotesPorDocumento.Articulo], 
            T.Almacen AS [V_ReservasLotesPorDocumento.Almacen], 
            T.Lote AS [V_ReservasLotesPorDocumento.Lote], 
            T.Cantidad_reservada AS [V_ReservasLotesPorDocumento.Cantidad_reservada], 
            T.Desc_articulo AS [V_ReservasLotesPorDocumento.Desc_articulo], 
            T.Desc_centro AS [V_ReservasLotesPorDocumento.Desc_centro], 
            True AS _from0
        FROM SolrelorModelStoreContainer.V_ReservasLotesPorDocumento AS T
    ) AS T1");
        }    }
}
#endregion
