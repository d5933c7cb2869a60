#pragma warning disable 1591

namespace Edm_EntityMappingGeneratedViews
{
    public sealed partial class ViewsForBaseEntitySetsC2AD056715630F76D6DB8E0F7E3747FB095606C11CC14E308ED6854C6E643D43 : System.Data.Mapping.EntityViewContainer
    {
        /// <summary>
        /// Query view for the conceptual set Entities.V_PersonaSocio. The inner SELECT reads each
        /// column of the store set SolrelorModelStoreContainer.V_PersonaSocio and renames it to a
        /// dotted alias of the form V_PersonaSocio.Column. The outer SELECT VALUE then passes those
        /// aliases to the SolrelorModel.V_PersonaSocio constructor. Store and conceptual columns
        /// carry the same names, so the view only copies values. It applies no filter, join or
        /// computed value.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView1191()
        {
            // The number is only the builder's starting capacity. If the appended text is longer,
            // StringBuilder grows on its own, so editing the query never breaks on this value. A
            // poor value costs an extra allocation, not a wrong result.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(3003);
            // Constructor arguments are positional. They must follow the property order of
            // SolrelorModel.V_PersonaSocio, with 28 values here, one for each column aliased below.
            // Swapping two entries would put values into the wrong properties, or fail type
            // checking when the view is parsed.
            builder.Append(@"
    SELECT VALUE -- Constructing V_PersonaSocio
        [SolrelorModel.V_PersonaSocio](T1.[V_PersonaSocio.Id], T1.[V_PersonaSocio.Fk_persona], T1.[V_PersonaSocio.NombreCompleto], T1.[V_PersonaSocio.Fk_persona_relacionada], T1.[V_PersonaSocio.NombreCompletoRelacionada], T1.[V_PersonaSocio.Num_socio], T1.[V_PersonaSocio.Fk_seccion], T1.[V_PersonaSocio.Desc_seccion], T1.[V_PersonaSocio.Tipo_socio], T1.[V_PersonaSocio.Importe_aportacion], T1.[V_PersonaSocio.Fecha_alta], T1.[V_PersonaSocio.Fecha_baja], T1.[V_PersonaSocio.Motivo_baja], T1.[V_PersonaSocio.Notas], T1.[V_PersonaSocio.Fis_direccion], T1.[V_PersonaSocio.Fis_municipio], T1.[V_PersonaSocio.Identificacion], T1.[V_PersonaSocio.Estado_codigo], T1.[V_PersonaSocio.Estado_descripcion], T1.[V_PersonaSocio.Desc_motivo_baja], T1.[V_PersonaSocio.Email1], T1.[V_PersonaSocio.Email2], T1.[V_PersonaSocio.Telefono_particular], T1.[V_PersonaSocio.Telefono_trabajo], T1.[V_PersonaSocio.Movil], T1.[V_PersonaSocio.Tipo_identificacion], T1.[V_PersonaSocio.No_confidencial], T1.[V_PersonaSocio.Fk_representante1])
    FROM (
        SELECT 
            T.Id AS [V_PersonaSocio.Id], 
            T.Fk_persona AS [V_PersonaSocio.Fk_persona], 
            T.NombreCompleto AS [V_PersonaSocio.NombreCompleto], 
            T.Fk_persona_relacionada AS [V_PersonaSocio.Fk_persona_relacionada], 
            T.NombreCompletoRelacionada AS [V_PersonaSocio.NombreCompletoRelacionada], 
            T.Num_socio AS [V_PersonaSocio.Num_socio], 
            T.Fk_seccion AS [V_PersonaSocio.Fk_seccion], 
            T.Desc_seccion AS [V_PersonaSocio.Desc_seccion], 
            T.Tipo_socio AS [V_PersonaSocio.Tipo_socio], 
            T.Importe_aportacion AS [V_PersonaSocio.Importe_aportacion], 
            T.Fecha_alta AS [V_PersonaSocio.Fecha_alta], 
            T.Fecha_baja AS [V_PersonaSocio.Fecha_baja], 
            T.Motivo_baja AS [V_PersonaSocio.Motivo_baja], 
            T.Notas AS [V_PersonaSocio.Notas], 
            T.Fis_direccion AS [V_PersonaSocio.Fis_direccion], 
            T.Fis_municipio AS [V_PersonaSocio.Fis_municipio], 
            T.Identificacion AS [V_PersonaSocio.Identificacion], 
            T.Estado_codigo AS [V_PersonaSocio.Estado_codigo], 
            T.Estado_descripcion AS [V_PersonaSocio.Estado_descripcion], 
            T.Desc_motivo_baja AS [V_PersonaSocio.Desc_motivo_baja], 
            T.Email1 AS [V_PersonaSocio.Email1], 
            T.Email2 AS [V_PersonaSocio.Email2], 
            T.Telefono_particular AS [V_PersonaSocio.Telefono_particular], 
            T.Telefono_trabajo AS [V_PersonaSocio.Telefono_trabajo], 
            T.Movil AS [V_PersonaSocio.Movil], 
            T.Tipo_identificacion AS [V_PersonaSocio.Tipo_identificacion], 
            T.No_confidencial AS [V_PersonaSocio.No_confidencial], 
            T.Fk_representante1 AS [V_PersonaSocio.Fk_representante1], 
            True AS _from0
        FROM SolrelorModelStoreContainer.V_PersonaSocio AS T
    ) AS T1");
            // The key must name the extent this view defines. For a query view that is the
            // conceptual set, Entities.V_PersonaSocio, and not the store set named in the FROM
            // clause. A key naming another extent would attach this text to that extent.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.V_PersonaSocio", builder.ToString());
        }
        /// <summary>
        /// Update view for the store set SolrelorModelStoreContainer.V_Mov_albaranes_venta. Its
        /// direction is the reverse of a query view: it reads the conceptual set
        /// Entities.V_Mov_albaranes_venta and constructs the store type
        /// SolrelorModel.Store.V_Mov_albaranes_venta. GetView1193 maps the same 30 columns the other
        /// way, in the same order, so adding or renaming a column means changing both methods.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView1192()
        {
            // Starting capacity for the builder. As in the other methods, it affects only how much
            // memory is reserved up front and has no effect on the text that is produced.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(3577);
            // The aliases such as [V_Mov_albaranes_venta.Id] are written in square brackets
            // because they contain a dot. Entity SQL reads an unescaped dot as member access, so
            // without the brackets T1.V_Mov_albaranes_venta.Id would be parsed as a path and not
            // as one column name. The source here is the conceptual set, and the constructed type
            // carries the .Store segment. That pairing is what makes this an update view.
            builder.Append(@"
    SELECT VALUE -- Constructing V_Mov_albaranes_venta
        [SolrelorModel.Store.V_Mov_albaranes_venta](T1.[V_Mov_albaranes_venta.Id], T1.[V_Mov_albaranes_venta.SerieTipoDoc], T1.[V_Mov_albaranes_venta.Serie], T1.[V_Mov_albaranes_venta.Numero], T1.[V_Mov_albaranes_venta.Linea], T1.[V_Mov_albaranes_venta.Fk_articulo], T1.[V_Mov_albaranes_venta.Articulo_descripcion], T1.[V_Mov_albaranes_venta.Precio_coste_articulo], T1.[V_Mov_albaranes_venta.Precio_bruto], T1.[V_Mov_albaranes_venta.Precio_neto], T1.[V_Mov_albaranes_venta.Almacen], T1.[V_Mov_albaranes_venta.Lote], T1.[V_Mov_albaranes_venta.Lote_etiqueta], T1.[V_Mov_albaranes_venta.Precio_coste_lote], T1.[V_Mov_albaranes_venta.Cantidad], T1.[V_Mov_albaranes_venta.Importe_base], T1.[V_Mov_albaranes_venta.Fecha_hora], T1.[V_Mov_albaranes_venta.Fecha_hora_real], T1.[V_Mov_albaranes_venta.No_inventariable], T1.[V_Mov_albaranes_venta.Tipo_doc_asociado], T1.[V_Mov_albaranes_venta.Serie_doc_asociado], T1.[V_Mov_albaranes_venta.Numero_doc_asociado], T1.[V_Mov_albaranes_venta.Pmp], T1.[V_Mov_albaranes_venta.Pmp_lote], T1.[V_Mov_albaranes_venta.Codigo_cliente], T1.[V_Mov_albaranes_venta.Fk_centro], T1.[V_Mov_albaranes_venta.Fecha_consolidacion_inventario], T1.[V_Mov_albaranes_venta.Fecha_cierre_inv], T1.[V_Mov_albaranes_venta.Fk_pais], T1.[V_Mov_albaranes_venta.Fecha_modificacion])
    FROM (
        SELECT 
            T.Id AS [V_Mov_albaranes_venta.Id], 
            T.SerieTipoDoc AS [V_Mov_albaranes_venta.SerieTipoDoc], 
            T.Serie AS [V_Mov_albaranes_venta.Serie], 
            T.Numero AS [V_Mov_albaranes_venta.Numero], 
            T.Linea AS [V_Mov_albaranes_venta.Linea], 
            T.Fk_articulo AS [V_Mov_albaranes_venta.Fk_articulo], 
            T.Articulo_descripcion AS [V_Mov_albaranes_venta.Articulo_descripcion], 
            T.Precio_coste_articulo AS [V_Mov_albaranes_venta.Precio_coste_articulo], 
            T.Precio_bruto AS [V_Mov_albaranes_venta.Precio_bruto], 
            T.Precio_neto AS [V_Mov_albaranes_venta.Precio_neto], 
            T.Almacen AS [V_Mov_albaranes_venta.Almacen], 
            T.Lote AS [V_Mov_albaranes_venta.Lote], 
            T.Lote_etiqueta AS [V_Mov_albaranes_venta.Lote_etiqueta], 
            T.Precio_coste_lote AS [V_Mov_albaranes_venta.Precio_coste_lote], 
            T.Cantidad AS [V_Mov_albaranes_venta.Cantidad], 
            T.Importe_base AS [V_Mov_albaranes_venta.Importe_base], 
            T.Fecha_hora AS [V_Mov_albaranes_venta.Fecha_hora], 
            T.Fecha_hora_real AS [V_Mov_albaranes_venta.Fecha_hora_real], 
            T.No_inventariable AS [V_Mov_albaranes_venta.No_inventariable], 
            T.Tipo_doc_asociado AS [V_Mov_albaranes_venta.Tipo_doc_asociado], 
            T.Serie_doc_asociado AS [V_Mov_albaranes_venta.Serie_doc_asociado], 
            T.Numero_doc_asociado AS [V_Mov_albaranes_venta.Numero_doc_asociado], 
            T.Pmp AS [V_Mov_albaranes_venta.Pmp], 
            T.Pmp_lote AS [V_Mov_albaranes_venta.Pmp_lote], 
            T.Codigo_cliente AS [V_Mov_albaranes_venta.Codigo_cliente], 
            T.Fk_centro AS [V_Mov_albaranes_venta.Fk_centro], 
            T.Fecha_consolidacion_inventario AS [V_Mov_albaranes_venta.Fecha_consolidacion_inventario], 
            T.Fecha_cierre_inv AS [V_Mov_albaranes_venta.Fecha_cierre_inv], 
            T.Fk_pais AS [V_Mov_albaranes_venta.Fk_pais], 
            T.Fecha_modificacion AS [V_Mov_albaranes_venta.Fecha_modificacion], 
            True AS _from0
        FROM Entities.V_Mov_albaranes_venta AS T
    ) AS T1");
            // An update view is keyed by the store set it produces,
            // SolrelorModelStoreContainer.V_Mov_albaranes_venta. Its query-view counterpart in
            // GetView1193 is keyed by Entities.V_Mov_albaranes_venta, so the two methods never
            // claim the same extent.
            return new System.Collections.Generic.KeyValuePair<string, string>("SolrelorModelStoreContainer.V_Mov_albaranes_venta", builder.ToString());
        }
        /// <summary>
        /// Query view for Entities.V_Mov_albaranes_venta. It reads the store set and builds the
        /// conceptual type SolrelorModel.V_Mov_albaranes_venta with the same 30 columns as
        /// GetView1192. Every row is mapped, and none are filtered out.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView1193()
        {
            // This capacity is 13 more than GetView1192's 3577, which fits the only textual
            // differences between the two views. The source container SolrelorModelStoreContainer
            // is 27 characters against 8 for Entities, adding 19. The type loses its Store.
            // prefix, removing 6. 19 − 6 = 13, and 3577 + 13 = 3590.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(3590);
            // The text matches GetView1192 column for column. Only the constructed type,
            // SolrelorModel.V_Mov_albaranes_venta, and the source set,
            // SolrelorModelStoreContainer.V_Mov_albaranes_venta, are switched. A column added to
            // one view without the other leaves the two directions out of step.
            builder.Append(@"
    SELECT VALUE -- Constructing V_Mov_albaranes_venta
        [SolrelorModel.V_Mov_albaranes_venta](T1.[V_Mov_albaranes_venta.Id], T1.[V_Mov_albaranes_venta.SerieTipoDoc], T1.[V_Mov_albaranes_venta.Serie], T1.[V_Mov_albaranes_venta.Numero], T1.[V_Mov_albaranes_venta.Linea], T1.[V_Mov_albaranes_venta.Fk_articulo], T1.[V_Mov_albaranes_venta.Articulo_descripcion], T1.[V_Mov_albaranes_venta.Precio_coste_articulo], T1.[V_Mov_albaranes_venta.Precio_bruto], T1.[V_Mov_albaranes_venta.Precio_neto], T1.[V_Mov_albaranes_venta.Almacen], T1.[V_Mov_albaranes_venta.Lote], T1.[V_Mov_albaranes_venta.Lote_etiqueta], T1.[V_Mov_albaranes_venta.Precio_coste_lote], T1.[V_Mov_albaranes_venta.Cantidad], T1.[V_Mov_albaranes_venta.Importe_base], T1.[V_Mov_albaranes_venta.Fecha_hora], T1.[V_Mov_albaranes_venta.Fecha_hora_real], T1.[V_Mov_albaranes_venta.No_inventariable], T1.[V_Mov_albaranes_venta.Tipo_doc_asociado], T1.[V_Mov_albaranes_venta.Serie_doc_asociado], T1.[V_Mov_albaranes_venta.Numero_doc_asociado], T1.[V_Mov_albaranes_venta.Pmp], T1.[V_Mov_albaranes_venta.Pmp_lote], T1.[V_Mov_albaranes_venta.Codigo_cliente], T1.[V_Mov_albaranes_venta.Fk_centro], T1.[V_Mov_albaranes_venta.Fecha_consolidacion_inventario], T1.[V_Mov_albaranes_venta.Fecha_cierre_inv], T1.[V_Mov_albaranes_venta.Fk_pais], T1.[V_Mov_albaranes_venta.Fecha_modificacion])
    FROM (
        SELECT 
            T.Id AS [V_Mov_albaranes_venta.Id], 
            T.SerieTipoDoc AS [V_Mov_albaranes_venta.SerieTipoDoc], 
            T.Serie AS [V_Mov_albaranes_venta.Serie], 
            T.Numero AS [V_Mov_albaranes_venta.Numero], 
            T.Linea AS [V_Mov_albaranes_venta.Linea], 
            T.Fk_articulo AS [V_Mov_albaranes_venta.Fk_articulo], 
            T.Articulo_descripcion AS [V_Mov_albaranes_venta.Articulo_descripcion], 
            T.Precio_coste_articulo AS [V_Mov_albaranes_venta.Precio_coste_articulo], 
            T.Precio_bruto AS [V_Mov_albaranes_venta.Precio_bruto], 
            T.Precio_neto AS [V_Mov_albaranes_venta.Precio_neto], 
            T.Almacen AS [V_Mov_albaranes_venta.Almacen], 
            T.Lote AS [V_Mov_albaranes_venta.Lote], 
            T.Lote_etiqueta AS [V_Mov_albaranes_venta.Lote_etiqueta], 
            T.Precio_coste_lote AS [V_Mov_albaranes_venta.Precio_coste_lote], 
            T.Cantidad AS [V_Mov_albaranes_venta.Cantidad], 
            T.Importe_base AS [V_Mov_albaranes_venta.Importe_base], 
            T.Fecha_hora AS [V_Mov_albaranes_venta.Fecha_hora], 
            T.Fecha_hora_real AS [V_Mov_albaranes_venta.Fecha_hora_real], 
            T.No_inventariable AS [V_Mov_albaranes_venta.No_inventariable], 
            T.Tipo_doc_asociado AS [V_Mov_albaranes_venta.Tipo_doc_asociado], 
            T.Serie_doc_asociado AS [V_Mov_albaranes_venta.Serie_doc_asociado], 
            T.Numero_doc_asociado AS [V_Mov_albaranes_venta.Numero_doc_asociado], 
            T.Pmp AS [V_Mov_albaranes_venta.Pmp], 
            T.Pmp_lote AS [V_Mov_albaranes_venta.Pmp_lote], 
            T.Codigo_cliente AS [V_Mov_albaranes_venta.Codigo_cliente], 
            T.Fk_centro AS [V_Mov_albaranes_venta.Fk_centro], 
            T.Fecha_consolidacion_inventario AS [V_Mov_albaranes_venta.Fecha_consolidacion_inventario], 
            T.Fecha_cierre_inv AS [V_Mov_albaranes_venta.Fecha_cierre_inv], 
            T.Fk_pais AS [V_Mov_albaranes_venta.Fk_pais], 
            T.Fecha_modificacion AS [V_Mov_albaranes_venta.Fecha_modificacion], 
            True AS _from0
        FROM SolrelorModelStoreContainer.V_Mov_albaranes_venta AS T
    ) AS T1");
            // The key is the conceptual set, as for every query view here. It matches the
            // container named Entities that GetView1192 reads from.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.V_Mov_albaranes_venta", builder.ToString());
        }
        /// <summary>
        /// Update view for the store set
        /// SolrelorModelStoreContainer.V_OpsAcabadoCantidadMatPrimaOSemiGastada. It reads the
        /// conceptual set Entities.V_OpsAcabadoCantidadMatPrimaOSemiGastada and constructs the
        /// SolrelorModel.Store type of the same name from 26 positional values. Unlike the other
        /// three views, this one has no Id column, and its list starts with Fecha_hora. The
        /// constructor arguments still have to follow the store type's property order, because each
        /// one is matched by position and not by name.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView1194()
        {
            // Starting capacity only. It is larger than in the other methods because the entity
            // name is longer and repeats in every alias.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(4378);
            // Values such as DiferenciaLitros, DiferenciaKilos and the Pc_ columns are copied as
            // they come from the source set. Nothing in this view computes them. The column Añada
            // is written as T.[Añada], in brackets, and its alias keeps the same spelling. Any
            // rename has to change the source reference, the alias and the constructor argument
            // together.
            builder.Append(@"
    SELECT VALUE -- Constructing V_OpsAcabadoCantidadMatPrimaOSemiGastada
        [SolrelorModel.Store.V_OpsAcabadoCantidadMatPrimaOSemiGastada](T1.[V_OpsAcabadoCantidadMatPrimaOSemiGastada.Fecha_hora], T1.[V_OpsAcabadoCantidadMatPrimaOSemiGastada.Serie], T1.[V_OpsAcabadoCantidadMatPrimaOSemiGastada.Numero], T1.[V_OpsAcabadoCantidadMatPrimaOSemiGastada.Articulo], T1.[V_OpsAcabadoCantidadMatPrimaOSemiGastada.Descripcion], T1.[V_OpsAcabadoCantidadMatPrimaOSemiGastada.CantidadFabricada], T1.[V_OpsAcabadoCantidadMatPrimaOSemiGastada.Fk_op_cierre], T1.[V_OpsAcabadoCantidadMatPrimaOSemiGastada.Desc_tipo_articulo], T1.[V_OpsAcabadoCantidadMatPrimaOSemiGastada.Fk_articulo_tipo], T1.[V_OpsAcabadoCantidadMatPrimaOSemiGastada.LitrosFabricados], T1.[V_OpsAcabadoCantidadMatPrimaOSemiGastada.KilosFabricados], T1.[V_OpsAcabadoCantidadMatPrimaOSemiGastada.CuentaMatPrimaOSemi], T1.[V_OpsAcabadoCantidadMatPrimaOSemiGastada.Cantidad_mat_prima_gastada], T1.[V_OpsAcabadoCantidadMatPrimaOSemiGastada.Cantidad_semi_gastada], T1.[V_OpsAcabadoCantidadMatPrimaOSemiGastada.Litros_mat_prima_gastados], T1.[V_OpsAcabadoCantidadMatPrimaOSemiGastada.Litros_semi_gastados], T1.[V_OpsAcabadoCantidadMatPrimaOSemiGastada.CantidadTotalGastada], T1.[V_OpsAcabadoCantidadMatPrimaOSemiGastada.LitrosGastados], T1.[V_OpsAcabadoCantidadMatPrimaOSemiGastada.KilosGastados], T1.[V_OpsAcabadoCantidadMatPrimaOSemiGastada.DiferenciaLitros], T1.[V_OpsAcabadoCantidadMatPrimaOSemiGastada.DiferenciaKilos], T1.[V_OpsAcabadoCantidadMatPrimaOSemiGastada.Pc_DiferenciaKilos], T1.[V_OpsAcabadoCantidadMatPrimaOSemiGastada.Pc_DiferenciaLitros], T1.[V_OpsAcabadoCantidadMatPrimaOSemiGastada.Tipo_op], T1.[V_OpsAcabadoCantidadMatPrimaOSemiGastada.Ref_numerica], T1.[V_OpsAcabadoCantidadMatPrimaOSemiGastada.Añada])
    FROM (
        SELECT 
            T.Fecha_hora AS [V_OpsAcabadoCantidadMatPrimaOSemiGastada.Fecha_hora], 
            T.Serie AS [V_OpsAcabadoCantidadMatPrimaOSemiGastada.Serie], 
            T.Numero AS [V_OpsAcabadoCantidadMatPrimaOSemiGastada.Numero], 
            T.Articulo AS [V_OpsAcabadoCantidadMatPrimaOSemiGastada.Articulo], 
            T.Descripcion AS [V_OpsAcabadoCantidadMatPrimaOSemiGastada.Descripcion], 
            T.CantidadFabricada AS [V_OpsAcabadoCantidadMatPrimaOSemiGastada.CantidadFabricada], 
            T.Fk_op_cierre AS [V_OpsAcabadoCantidadMatPrimaOSemiGastada.Fk_op_cierre], 
            T.Desc_tipo_articulo AS [V_OpsAcabadoCantidadMatPrimaOSemiGastada.Desc_tipo_articulo], 
            T.Fk_articulo_tipo AS [V_OpsAcabadoCantidadMatPrimaOSemiGastada.Fk_articulo_tipo], 
            T.LitrosFabricados AS [V_OpsAcabadoCantidadMatPrimaOSemiGastada.LitrosFabricados], 
            T.KilosFabricados AS [V_OpsAcabadoCantidadMatPrimaOSemiGastada.KilosFabricados], 
            T.CuentaMatPrimaOSemi AS [V_OpsAcabadoCantidadMatPrimaOSemiGastada.CuentaMatPrimaOSemi], 
            T.Cantidad_mat_prima_gastada AS [V_OpsAcabadoCantidadMatPrimaOSemiGastada.Cantidad_mat_prima_gastada], 
            T.Cantidad_semi_gastada AS [V_OpsAcabadoCantidadMatPrimaOSemiGastada.Cantidad_semi_gastada], 
            T.Litros_mat_prima_gastados AS [V_OpsAcabadoCantidadMatPrimaOSemiGastada.Litros_mat_prima_gastados], 
            T.Litros_semi_gastados AS [V_OpsAcabadoCantidadMatPrimaOSemiGastada.Litros_semi_gastados], 
            T.CantidadTotalGastada AS [V_OpsAcabadoCantidadMatPrimaOSemiGastada.CantidadTotalGastada], 
            T.LitrosGastados AS [V_OpsAcabadoCantidadMatPrimaOSemiGastada.LitrosGastados], 
            T.KilosGastados AS [V_OpsAcabadoCantidadMatPrimaOSemiGastada.KilosGastados], 
            T.DiferenciaLitros AS [V_OpsAcabadoCantidadMatPrimaOSemiGastada.DiferenciaLitros], 
            T.DiferenciaKilos AS [V_OpsAcabadoCantidadMatPrimaOSemiGastada.DiferenciaKilos], 
            T.Pc_DiferenciaKilos AS [V_OpsAcabadoCantidadMatPrimaOSemiGastada.Pc_DiferenciaKilos], 
            T.Pc_DiferenciaLitros AS [V_OpsAcabadoCantidadMatPrimaOSemiGastada.Pc_DiferenciaLitros], 
            T.Tipo_op AS [V_OpsAcabadoCantidadMatPrimaOSemiGastada.Tipo_op], 
            T.Ref_numerica AS [V_OpsAcabadoCantidadMatPrimaOSemiGastada.Ref_numerica], 
            T.[Añada] AS [V_OpsAcabadoCantidadMatPrimaOSemiGastada.Añada], 
            True AS _from0
        FROM Entities.V_OpsAcabadoCantidadMatPrimaOSemiGastada AS T
    ) AS T1");
            // The key is the store set, matching the SolrelorModel.Store type built above. That
            // pairing marks this method as an update view, like GetView1192.
            return new System.Collections.Generic.KeyValuePair<string, string>("SolrelorModelStoreContainer.V_OpsAcabadoCantidadMatPrimaOSemiGastada", builder.ToString());
        }
    }
}
