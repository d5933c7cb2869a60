/*
 * Builds an Entity SQL view that turns each row of the store table PedidosVentaLineas into a
 * SolrelorModel.PedidosVentaLinea entity, and returns it paired with the name of the entity set it
 * defines. The query has two layers: an inner SELECT renames every source column read from the
 * store extent to an alias, and an outer SELECT VALUE passes those aliases, in order, to the
 * entity type's constructor. The method keeps no state between calls; the StringBuilder is local,
 * so each call builds a fresh, identical string. It is private, so it can only be reached from
 * inside this partial class.
 */
namespace Edm_EntityMappingGeneratedViews
{
    using Edm_EntityMappingGeneratedViews;
    using System.Data.Common;
    using System.Data.Entity;
    using System.Data.Entity.Core.Common;
    using System.Data.Entity.Core.Common.Utils;
    using System.Data.Entity.Core.Mapping;
    using System.Data.Entity.Core.Metadata.Edm;
    using System.Data.Entity.Infrastructure;
    
    ///Mapping Views;
    public sealed partial class ViewsForBaseEntitySetsC2AD056715630F76D6DB8E0F7E3747FB095606C11CC14E308ED6854C6E643D43 : System.Data.Mapping.EntityViewContainer {

        /// <summary>
        /// <EntitySetMapping Name="PedidosVentaLineas"><EntityTypeMapping TypeName="SolrelorModel.PedidosVentaLinea"><MappingFragment StoreEntitySet="PedidosVentaLineas">
        /// <ScalarProperty Name="Fecha" ColumnName="PedidosVentaLinea_Fecha" />
        /// <ScalarProperty Name="Codigo_cliente" ColumnName="PedidosVentaLinea.Codigo_cliente" />
        /// <ScalarProperty Name="NombreCompleto" ColumnName="PedidosVentaLinea_NombreCompleto" />
        /// <ScalarProperty Name="Id" ColumnName="PedidosVentaLinea_Id" />
        /// <ScalarProperty Name="Fk_ficha_tecnica" ColumnName="PedidosVentaLinea.Fk_ficha_tecnica" />
        /// <ScalarProperty Name="Serie" ColumnName="PedidosVentaLinea_Serie" />
        /// <ScalarProperty Name="Numero" ColumnName="PedidosVentaLinea_Numero" />
        /// <ScalarProperty Name="Linea" ColumnName="PedidosVentaLinea_Linea" />
        /// <ScalarProperty Name="Fk_articulo" ColumnName="PedidosVentaLinea.Fk_articulo" />
        /// <ScalarProperty Name="Articulo_descripcion" ColumnName="PedidosVentaLinea.Articulo_descripcion" />
        /// <ScalarProperty Name="Precio_tarifa" ColumnName="PedidosVentaLinea.Precio_tarifa" />
        /// <ScalarProperty Name="Precio_con_dtos_linea" ColumnName="PedidosVentaLinea.Precio_con_dtos_linea" />
        /// <ScalarProperty Name="No_inventariable" ColumnName="PedidosVentaLinea.No_inventariable" />
        /// <ScalarProperty Name="Fk_articulo_kit" ColumnName="PedidosVentaLinea.Fk_articulo_kit" />
        /// <ScalarProperty Name="Linea_kit" ColumnName="PedidosVentaLinea.Linea_kit" />
        /// <ScalarProperty Name="Precio_coste_articulo" ColumnName="PedidosVentaLinea.Precio_coste_articulo" />
        /// <ScalarProperty Name="Precio_bruto" ColumnName="PedidosVentaLinea.Precio_bruto" />
        /// <ScalarProperty Name="Precio_neto" ColumnName="PedidosVentaLinea.Precio_neto" />
        /// <ScalarProperty Name="Bultos" ColumnName="PedidosVentaLinea_Bultos" />
        /// <ScalarProperty Name="Cantidad" ColumnName="PedidosVentaLinea_Cantidad" />
        /// <ScalarProperty Name="Importe_bruto" ColumnName="PedidosVentaLinea.Importe_bruto" />
        /// <ScalarProperty Name="Imp_dto_pp" ColumnName="PedidosVentaLinea.Imp_dto_pp" />
        /// <ScalarProperty Name="Imp_dto_esp" ColumnName="PedidosVentaLinea.Imp_dto_esp" />
        /// <ScalarProperty Name="Tipo_calculo_dto1" ColumnName="PedidosVentaLinea.Tipo_calculo_dto1" />
        /// <ScalarProperty Name="Valor_dto1" ColumnName="PedidosVentaLinea.Valor_dto1" />
        /// <ScalarProperty Name="Importe_dto1" ColumnName="PedidosVentaLinea.Importe_dto1" />
        /// <ScalarProperty Name="Tipo_calculo_dto2" ColumnName="PedidosVentaLinea.Tipo_calculo_dto2" />
        /// <ScalarProperty Name="Aplicacion_dto2" ColumnName="PedidosVentaLinea.Aplicacion_dto2" />
        /// <ScalarProperty Name="Valor_dto2" ColumnName="PedidosVentaLinea.Valor_dto2" />
        /// <ScalarProperty Name="Importe_dto2" ColumnName="PedidosVentaLinea.Importe_dto2" />
        /// <ScalarProperty Name="Tipo_calculo_comisiones" ColumnName="PedidosVentaLinea.Tipo_calculo_comisiones" />
        /// <ScalarProperty Name="Valor_comision1" ColumnName="PedidosVentaLinea.Valor_comision1" />
        /// <ScalarProperty Name="Importe_comision1" ColumnName="PedidosVentaLinea.Importe_comision1" />
        /// <ScalarProperty Name="Valor_comision2" ColumnName="PedidosVentaLinea.Valor_comision2" />
        /// <ScalarProperty Name="Importe_comision2" ColumnName="PedidosVentaLinea.Importe_comision2" />
        /// <ScalarProperty Name="Importe_base" ColumnName="PedidosVentaLinea.Importe_base" />
        /// <ScalarProperty Name="Valor_iva" ColumnName="PedidosVentaLinea.Valor_iva" />
        /// <ScalarProperty Name="Importe_iva" ColumnName="PedidosVentaLinea.Importe_iva" />
        /// <ScalarProperty Name="Valor_recargo" ColumnName="PedidosVentaLinea.Valor_recargo" />
        /// <ScalarProperty Name="Importe_recargo" ColumnName="PedidosVentaLinea.Importe_recargo" />
        /// <ScalarProperty Name="Valor_irpf" ColumnName="PedidosVentaLinea.Valor_irpf" />
        /// <ScalarProperty Name="Importe_irpf" ColumnName="PedidosVentaLinea.Importe_irpf" />
        /// <ScalarProperty Name="Importe_otros_impuestos" ColumnName="PedidosVentaLinea.Importe_otros_impuestos" />
        /// <ScalarProperty Name="Importe_total_linea" ColumnName="PedidosVentaLinea.Importe_total_linea" />
        /// <ScalarProperty Name="Centro_analitico1" ColumnName="PedidosVentaLinea.Centro_analitico1" />
        /// <ScalarProperty Name="Centro_analitico2" ColumnName="PedidosVentaLinea.Centro_analitico2" />
        /// <ScalarProperty Name="Codigo_iva" ColumnName="PedidosVentaLinea.Codigo_iva" />
        /// <ScalarProperty Name="Aplicacion_irpf" ColumnName="PedidosVentaLinea.Aplicacion_irpf" />
        /// <ScalarProperty Name="Tipo_doc_asociado" ColumnName="PedidosVentaLinea.Tipo_doc_asociado" />
        /// <ScalarProperty Name="Serie_doc_asociado" ColumnName="PedidosVentaLinea.Serie_doc_asociado" />
        /// <ScalarProperty Name="Numero_doc_asociado" ColumnName="PedidosVentaLinea.Numero_doc_asociado" />
        /// <ScalarProperty Name="Id_doc_asociado" ColumnName="PedidosVentaLinea.Id_doc_asociado" />
        /// <ScalarProperty Name="Cantidad_anulada" ColumnName="PedidosVentaLinea.Cantidad_anulada" />
        /// <ScalarProperty Name="Anular_restante" ColumnName="PedidosVentaLinea.Anular_restante" />
        /// <ScalarProperty Name="Observaciones" ColumnName="PedidosVentaLinea_Observaciones" />
        /// <ScalarProperty Name="Orden" ColumnName="PedidosVentaLinea_Orden" />
        /// <ScalarProperty Name="Peso_bruto" ColumnName="PedidosVentaLinea.Peso_bruto" />
        /// <ScalarProperty Name="Peso_neto" ColumnName="PedidosVentaLinea.Peso_neto" />
        /// <ScalarProperty Name="Descripcion_dto1" ColumnName="PedidosVentaLinea.Descripcion_dto1" />
        /// <ScalarProperty Name="Descripcion_dto2" ColumnName="PedidosVentaLinea.Descripcion_dto2" />
        /// <ScalarProperty Name="Promocion" ColumnName="PedidosVentaLinea_Promocion" />
        /// <ScalarProperty Name="PVP" ColumnName="PedidosVentaLinea_PVP" />
        /// <ScalarProperty Name="Importe_impuestos_incluidos" ColumnName="PedidosVentaLinea.Importe_impuestos_incluidos" />
        /// <ScalarProperty Name="Importe_neto" ColumnName="PedidosVentaLinea.Importe_neto" />
        /// <ScalarProperty Name="Fk_expediente" ColumnName="PedidosVentaLinea.Fk_expediente" />
        /// <ScalarProperty Name="Serie_expediente" ColumnName="PedidosVentaLinea.Serie_expediente" />
        /// <ScalarProperty Name="Capacidad" ColumnName="PedidosVentaLinea_Capacidad" />
        /// <ScalarProperty Name="Numero_expediente" ColumnName="PedidosVentaLinea.Numero_expediente" />
        /// <ScalarProperty Name="Tarifa_iva_incluido" ColumnName="PedidosVentaLinea.Tarifa_iva_incluido" />
        /// <ScalarProperty Name="Num_pales" ColumnName="PedidosVentaLinea.Num_pales" />
        /// <ScalarProperty Name="Num_pisos_pale" ColumnName="PedidosVentaLinea.Num_pisos_pale" />
        /// <ScalarProperty Name="Fk_codigo_arancelario" ColumnName="PedidosVentaLinea.Fk_codigo_arancelario" />
        /// <ScalarProperty Name="Desc_codigo_arancelario" ColumnName="PedidosVentaLinea.Desc_codigo_arancelario" />
        /// <ScalarProperty Name="Fk_color" ColumnName="PedidosVentaLinea.Fk_color" />
        /// <ScalarProperty Name="Desc_color" ColumnName="PedidosVentaLinea.Desc_color" />
        /// <ScalarProperty Name="Grado_alcoholico" ColumnName="PedidosVentaLinea.Grado_alcoholico" />
        /// <ScalarProperty Name="Aux_codigo" ColumnName="PedidosVentaLinea.Aux_codigo" />
        /// <ScalarProperty Name="Fk_articulo_tipo" ColumnName="PedidosVentaLinea.Fk_articulo_tipo" />
        /// <ScalarProperty Name="Fk_articulo_agrupacion" ColumnName="PedidosVentaLinea.Fk_articulo_agrupacion" />
        /// <ScalarProperty Name="Desc_art_agrupacion" ColumnName="PedidosVentaLinea.Desc_art_agrupacion" />
        /// <ScalarProperty Name="Fecha_doc_asociado" ColumnName="PedidosVentaLinea.Fecha_doc_asociado" />
        /// <ScalarProperty Name="Desc_articulo_traduccion" ColumnName="PedidosVentaLinea.Desc_articulo_traduccion" />
        /// <ScalarProperty Name="Ref_articulo_persona" ColumnName="PedidosVentaLinea.Ref_articulo_persona" />
        /// <ScalarProperty Name="Desc_ref_articulo_persona" ColumnName="PedidosVentaLinea.Desc_ref_articulo_persona" />
        /// <ScalarProperty Name="Desc_unidad_breve" ColumnName="PedidosVentaLinea.Desc_unidad_breve" />
        /// <ScalarProperty Name="Desc_do" ColumnName="PedidosVentaLinea.Desc_do" />
        /// <ScalarProperty Name="Fk_do" ColumnName="PedidosVentaLinea.Fk_do" />
        /// <ScalarProperty Name="Referencia" ColumnName="PedidosVentaLinea_Referencia" />
        /// <ScalarProperty Name="Descripcion_FT" ColumnName="PedidosVentaLinea.Descripcion_FT" />
        /// <ScalarProperty Name="Expediente_serie" ColumnName="PedidosVentaLinea.Expediente_serie" />
        /// <ScalarProperty Name="Expediente_numero" ColumnName="PedidosVentaLinea.Expediente_numero" />
        /// <ScalarProperty Name="Op_relacionada" ColumnName="PedidosVentaLinea.Op_relacionada" />
        /// <ScalarProperty Name="Representante1" ColumnName="PedidosVentaLinea_Representante1" />
        /// <ScalarProperty Name="Nombre_representante1" ColumnName="PedidosVentaLinea.Nombre_representante1" />
        /// <ScalarProperty Name="No_imprimir_caducidad_docs" ColumnName="PedidosVentaLinea.No_imprimir_caducidad_docs" />
        /// <ScalarProperty Name="Representante2" ColumnName="PedidosVentaLinea_Representante2" />
        /// <ScalarProperty Name="Nombre_representante2" ColumnName="PedidosVentaLinea.Nombre_representante2" />
        /// <ScalarProperty Name="Estado_asociado" ColumnName="PedidosVentaLinea.Estado_asociado" />
        /// <ScalarProperty Name="Fecha_prevista_entrega" ColumnName="PedidosVentaLinea.Fecha_prevista_entrega" />
        /// <ScalarProperty Name="Fecha_produccion" ColumnName="PedidosVentaLinea.Fecha_produccion" />
        /// <ScalarProperty Name="Obs_cabecera" ColumnName="PedidosVentaLinea.Obs_cabecera" />
        /// <ScalarProperty Name="Fk_centro" ColumnName="PedidosVentaLinea.Fk_centro" />
        /// <ScalarProperty Name="Desc_centro" ColumnName="PedidosVentaLinea.Desc_centro" />
        /// <ScalarProperty Name="Observaciones_internas" ColumnName="PedidosVentaLinea.Observaciones_internas" />
        /// <ScalarProperty Name="Fecha_creacion" ColumnName="PedidosVentaLinea.Fecha_creacion" />
        /// <ScalarProperty Name="No_mostrar_añada_en_docs" ColumnName="PedidosVentaLinea.No_mostrar_añada_en_docs" />
        /// <ScalarProperty Name="Importe_base_incrementado" ColumnName="PedidosVentaLinea.Importe_base_incrementado" />
        /// <ScalarProperty Name="$from0" ColumnName="_from0" />
        /// </MappingFragment></EntityTypeMapping></EntitySetMapping>
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView1157() {
            // The number is only a starting capacity for the builder. If the finished text is
            // longer, the builder grows on its own, so changing the query never needs this value
            // changed to stay correct; a closer value only saves reallocations.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(11965);
            // The leading line break is whitespace to Entity SQL and changes nothing in how the
            // view parses. It stays so the stored text keeps the same layout as the rest of the
            // query.
            builder.Append("\r\n");
            // SELECT VALUE yields the constructed entity itself for each row, not a one-column row
            // wrapping it. The text after -- is an Entity SQL comment that runs to the end of the
            // line, so the trailing \r\n is needed: without it the constructor on the next line
            // would be commented out and the query would fail to parse.
            builder.Append("    SELECT VALUE -- Constructing PedidosVentaLineas\r\n");
            // The constructor arguments are positional. Each argument fills the entity property in
            // the same position of the type's declared property order, so reordering, adding or
            // dropping an argument shifts every later value into the wrong property. The literals
            // are cut at fixed widths, even in the middle of names: here "T1.[P" joins with
            // "edidosVentaLinea.Codigo_cliente]" on the next line to form
            // T1.[PedidosVentaLinea.Codigo_cliente]. Any edit must keep the joined text exact.
            builder.Append("        [SolrelorModel.PedidosVentaLinea](T1.PedidosVentaLinea_Fecha, T1.[P");
            // Two alias styles appear and both must match the inner SELECT exactly. Aliases
            // containing a dot are written in square brackets so the dot is part of the name and
            // not read as member access. Aliases built with an underscore, such as
            // PedidosVentaLinea_NombreCompleto, are plain identifiers and need no brackets.
            builder.Append("edidosVentaLinea.Codigo_cliente], T1.PedidosVentaLinea_NombreCompleto, T1.Pe");
            builder.Append("didosVentaLinea_Id, T1.[PedidosVentaLinea.Fk_ficha_tecnica], T1.PedidosVenta");
            builder.Append("Linea_Serie, T1.PedidosVentaLinea_Numero, T1.PedidosVentaLinea_Linea, T1.[Ped");
            // This piece ends with "T1." and the next one begins with the opening bracket. The
            // qualifier and the bracketed alias still join into one reference,
            // T1.[PedidosVentaLinea.Precio_tarifa].
            builder.Append("idosVentaLinea.Fk_articulo], T1.[PedidosVentaLinea.Articulo_descripcion], T1.");
            builder.Append("[PedidosVentaLinea.Precio_tarifa], T1.[PedidosVentaLinea.Precio_con_dtos_line");
            builder.Append("a], T1.[PedidosVentaLinea.No_inventariable], T1.[PedidosVentaLinea.Fk_articulo");
            builder.Append("_kit], T1.[PedidosVentaLinea.Linea_kit], T1.[PedidosVentaLinea.Precio_coste_ar");
            builder.Append("ticulo], T1.[PedidosVentaLinea.Precio_bruto], T1.[PedidosVentaLinea.Precio_net");
            // Bultos and Cantidad are read through underscore aliases, so they appear here without
            // brackets, between bracketed neighbours. The separator is fixed by the inner SELECT,
            // not by the entity property name.
            builder.Append("o], T1.PedidosVentaLinea_Bultos, T1.PedidosVentaLinea_Cantidad, T1.[PedidosVen");
            builder.Append("taLinea.Importe_bruto], T1.[PedidosVentaLinea.Imp_dto_pp], T1.[PedidosVentaLin");
            builder.Append("ea.Imp_dto_esp], T1.[PedidosVentaLinea.Tipo_calculo_dto1], T1.[PedidosVentaLin");
            builder.Append("ea.Valor_dto1], T1.[PedidosVentaLinea.Importe_dto1], T1.[PedidosVentaLinea.Tip");
            builder.Append("o_calculo_dto2], T1.[PedidosVentaLinea.Aplicacion_dto2], T1.[PedidosVentaLinea");
            // The leading ".Valor_dto2]" completes the bracket opened at the end of the previous
            // piece. Splitting a bracketed name across two Append calls is harmless only while
            // both halves stay in order.
            builder.Append(".Valor_dto2], T1.[PedidosVentaLinea.Importe_dto2], T1.[PedidosVentaLinea.Tipo_");
            builder.Append("calculo_comisiones], T1.[PedidosVentaLinea.Valor_comision1], T1.[PedidosVentaL");
            builder.Append("inea.Importe_comision1], T1.[PedidosVentaLinea.Valor_comision2], T1.[PedidosVe");
            builder.Append("ntaLinea.Importe_comision2], T1.[PedidosVentaLinea.Importe_base], T1.[Pedidos");
            builder.Append("VentaLinea.Valor_iva], T1.[PedidosVentaLinea.Importe_iva], T1.[PedidosVentaLin");
            builder.Append("ea.Valor_recargo], T1.[PedidosVentaLinea.Importe_recargo], T1.[PedidosVentaLin");
            builder.Append("ea.Valor_irpf], T1.[PedidosVentaLinea.Importe_irpf], T1.[PedidosVentaLinea.Imp");
            builder.Append("orte_otros_impuestos], T1.[PedidosVentaLinea.Importe_total_linea], T1.[Pedidos");
            builder.Append("VentaLinea.Centro_analitico1], T1.[PedidosVentaLinea.Centro_analitico2], T1.[P");
            builder.Append("edidosVentaLinea.Codigo_iva], T1.[PedidosVentaLinea.Aplicacion_irpf], T1.[Pedi");
            builder.Append("dosVentaLinea.Tipo_doc_asociado], T1.[PedidosVentaLinea.Serie_doc_asociado], T");
            builder.Append("1.[PedidosVentaLinea.Numero_doc_asociado], T1.[PedidosVentaLinea.Id_doc_asoci");
            builder.Append("ado], T1.[PedidosVentaLinea.Cantidad_anulada], T1.[PedidosVentaLinea.Anular_re");
            // Observaciones and Orden switch back to underscore aliases. A maintainer renaming
            // either style must change the same alias in the inner SELECT, or the outer query
            // names a column that does not exist.
            builder.Append("stante], T1.PedidosVentaLinea_Observaciones, T1.PedidosVentaLinea_Orden, T1.[P");
            builder.Append("edidosVentaLinea.Peso_bruto], T1.[PedidosVentaLinea.Peso_neto], T1.[PedidosVen");
            builder.Append("taLinea.Descripcion_dto1], T1.[PedidosVentaLinea.Descripcion_dto2], T1.Pedidos");
            // Promocion and PVP both use underscore aliases. The second piece ends inside the
            // bracketed name Importe_impuestos_incluidos, which is completed on the next line.
            builder.Append("VentaLinea_Promocion, T1.PedidosVentaLinea_PVP, T1.[PedidosVentaLinea.Importe");
            builder.Append("_impuestos_incluidos], T1.[PedidosVentaLinea.Importe_neto], T1.[PedidosVentaLi");
            builder.Append("nea.Fk_expediente], T1.[PedidosVentaLinea.Serie_expediente], T1.PedidosVentaLi");
            builder.Append("nea_Capacidad, T1.[PedidosVentaLinea.Numero_expediente], T1.[PedidosVentaLinea");
            builder.Append(".Tarifa_iva_incluido], T1.[PedidosVentaLinea.Num_pales], T1.[PedidosVentaLinea");
            builder.Append(".Num_pisos_pale], T1.[PedidosVentaLinea.Fk_codigo_arancelario], T1.[PedidosVent");
            builder.Append("aLinea.Desc_codigo_arancelario], T1.[PedidosVentaLinea.Fk_color], T1.[PedidosVe");
            builder.Append("ntaLinea.Desc_color], T1.[PedidosVentaLinea.Grado_alcoholico], T1.[PedidosVent");
            builder.Append("aLinea.Aux_codigo], T1.[PedidosVentaLinea.Fk_articulo_tipo], T1.[PedidosVentaLi");
            builder.Append("nea.Fk_articulo_agrupacion], T1.[PedidosVentaLinea.Desc_art_agrupacion], T1.[Pe");
            builder.Append("didosVentaLinea.Fecha_doc_asociado], T1.[PedidosVentaLinea.Desc_articulo_traduc");
            builder.Append("cion], T1.[PedidosVentaLinea.Ref_articulo_persona], T1.[PedidosVentaLinea.Desc");
            builder.Append("_ref_articulo_persona], T1.[PedidosVentaLinea.Desc_unidad_breve], T1.[PedidosVe");
            // Referencia is cut after "PedidosVentaLinea_Referenci" and finished by the "a" that
            // opens the next piece. The two literals form one unbracketed alias only because
            // nothing is inserted between them.
            builder.Append("ntaLinea.Desc_do], T1.[PedidosVentaLinea.Fk_do], T1.PedidosVentaLinea_Referenci");
            builder.Append("a, T1.[PedidosVentaLinea.Descripcion_FT], T1.[PedidosVentaLinea.Expediente_seri");
            builder.Append("e], T1.[PedidosVentaLinea.Expediente_numero], T1.[PedidosVentaLinea.Op_relacio");
            builder.Append("nada], T1.PedidosVentaLinea_Representante1, T1.[PedidosVentaLinea.Nombre_repres");
            builder.Append("entante1], T1.[PedidosVentaLinea.No_imprimir_caducidad_docs], T1.PedidosVentaL");
            builder.Append("inea_Representante2, T1.[PedidosVentaLinea.Nombre_representante2], T1.[PedidosV");
            builder.Append("entaLinea.Estado_asociado], T1.[PedidosVentaLinea.Fecha_prevista_entrega], T1.[");
            builder.Append("PedidosVentaLinea.Fecha_produccion], T1.[PedidosVentaLinea.Obs_cabecera], T1.[P");
            builder.Append("edidosVentaLinea.Fk_centro], T1.[PedidosVentaLinea.Desc_centro], T1.[PedidosVen");
            builder.Append("taLinea.Observaciones_internas], T1.[PedidosVentaLinea.Fecha_creacion], T1.[Ped");
            // This alias contains the non-ASCII letter ñ inside brackets. The outer reference must
            // use the same characters as the alias defined in the inner SELECT.
            builder.Append("idosVentaLinea.No_mostrar_añada_en_docs], T1.[PedidosVentaLinea.Importe_base_in");
            // The closing parenthesis ends the argument list of the entity constructor. The last
            // argument is Importe_base_incrementado, so any new argument added after it needs a
            // comma before it and must match a property declared after that one.
            builder.Append("crementado])\r\n");
            // The FROM clause takes its rows from a parenthesised subquery, named T1 at the end.
            // Every column the constructor reads through T1 has to be produced by this subquery.
            builder.Append("    FROM (\r\n");
            // A plain SELECT, without VALUE, yields rows with named columns. Those column names
            // are exactly the aliases the outer constructor reads through T1.
            builder.Append("        SELECT \r\n");
            // Each line reads one column of the store row T and renames it. T.Fecha becomes
            // PedidosVentaLinea_Fecha, which the outer query passes as the first constructor
            // argument.
            builder.Append("            T.Fecha AS PedidosVentaLinea_Fecha, \r\n");
            // The bracketed alias keeps the dot inside the name. T.Codigo_cliente is exposed as
            // the single column [PedidosVentaLinea.Codigo_cliente], the second constructor
            // argument.
            builder.Append("            T.Codigo_cliente AS [PedidosVentaLinea.Codigo_cliente], \r\n");
            builder.Append("            T.NombreCompleto AS PedidosVentaLinea_NombreCompleto, \r\n");
            // Id is the source for the entity's Id property. As with every line here, the trailing
            // comma separates it from the next column of the select list.
            builder.Append("            T.Id AS PedidosVentaLinea_Id, \r\n");
            builder.Append("            T.Fk_ficha_tecnica AS [PedidosVentaLinea.Fk_ficha_tecnica], \r\n");
            builder.Append("            T.Serie AS PedidosVentaLinea_Serie, \r\n");
            builder.Append("            T.Numero AS PedidosVentaLinea_Numero, \r\n");
            builder.Append("            T.Linea AS PedidosVentaLinea_Linea, \r\n");
            builder.Append("            T.Fk_articulo AS [PedidosVentaLinea.Fk_articulo], \r\n");
            // Two literals joined by + inside one Append call form a single constant string in C#,
            // so this split costs nothing at run time. The alias still reads
            // [PedidosVentaLinea.Articulo_descripcion].
            builder.Append("            T.Articulo_descripcion AS [PedidosVentaLinea.Articulo_descripcion" +
                    "], \r\n");
            builder.Append("            T.Precio_tarifa AS [PedidosVentaLinea.Precio_tarifa], \r\n");
            builder.Append("            T.Precio_con_dtos_linea AS [PedidosVentaLinea.Precio_con_dtos_lin" +
                    "ea], \r\n");
            // Each source column appears once and is renamed once. A column missing here, or
            // misspelled against the store table, makes the view fail when it is validated against
            // the store schema.
            builder.Append("            T.No_inventariable AS [PedidosVentaLinea.No_inventariable], \r\n");
            builder.Append("            T.Fk_articulo_kit AS [PedidosVentaLinea.Fk_articulo_kit], \r\n");
            builder.Append("            T.Linea_kit AS [PedidosVentaLinea.Linea_kit], \r\n");
            builder.Append("            T.Precio_coste_articulo AS [PedidosVentaLinea.Precio_coste_articu" +
                    "lo], \r\n");
            builder.Append("            T.Precio_bruto AS [PedidosVentaLinea.Precio_bruto], \r\n");
            builder.Append("            T.Precio_neto AS [PedidosVentaLinea.Precio_neto], \r\n");
            // Bultos is renamed with an underscore alias, so the outer query reads it without
            // brackets as T1.PedidosVentaLinea_Bultos.
            builder.Append("            T.Bultos AS PedidosVentaLinea_Bultos, \r\n");
            builder.Append("            T.Cantidad AS PedidosVentaLinea_Cantidad, \r\n");
            builder.Append("            T.Importe_bruto AS [PedidosVentaLinea.Importe_bruto], \r\n");
            builder.Append("            T.Imp_dto_pp AS [PedidosVentaLinea.Imp_dto_pp], \r\n");
            builder.Append("            T.Imp_dto_esp AS [PedidosVentaLinea.Imp_dto_esp], \r\n");
            builder.Append("            T.Tipo_calculo_dto1 AS [PedidosVentaLinea.Tipo_calculo_dto1], \r\n");
            builder.Append("            T.Valor_dto1 AS [PedidosVentaLinea.Valor_dto1], \r\n");
            builder.Append("            T.Importe_dto1 AS [PedidosVentaLinea.Importe_dto1], \r\n");
            // The line break itself is split into "\r" and "\n" across a +. Joined, they give one
            // \r\n, so the text is the same as on the other lines.
            builder.Append("            T.Tipo_calculo_dto2 AS [PedidosVentaLinea.Tipo_calculo_dto2], \r" +
                    "\n");
            builder.Append("            T.Aplicacion_dto2 AS [PedidosVentaLinea.Aplicacion_dto2], \r\n");
            builder.Append("            T.Valor_dto2 AS [PedidosVentaLinea.Valor_dto2], \r\n");
            builder.Append("            T.Importe_dto2 AS [PedidosVentaLinea.Importe_dto2], \r\n");
            // The alias [PedidosVentaLinea.Tipo_calculo_comisiones] is rebuilt from two literals.
            // The bracketed name has to equal the reference in the outer constructor character for
            // character.
            builder.Append("            T.Tipo_calculo_comisiones AS [PedidosVentaLinea.Tipo_calculo_com" +
                    "isiones], \r\n");
            builder.Append("            T.Valor_comision1 AS [PedidosVentaLinea.Valor_comision1], \r\n");
            builder.Append("            T.Importe_comision1 AS [PedidosVentaLinea.Importe_comision1], \r\n");
            builder.Append("            T.Valor_comision2 AS [PedidosVentaLinea.Valor_comision2], \r\n");
            builder.Append("            T.Importe_comision2 AS [PedidosVentaLinea.Importe_comision2], \r\n");
            // Importe_base and the tax columns after it are passed through unchanged. This view
            // only renames columns and does no arithmetic, so any totals come from the stored
            // values as they are.
            builder.Append("            T.Importe_base AS [PedidosVentaLinea.Importe_base], \r\n");
            builder.Append("            T.Valor_iva AS [PedidosVentaLinea.Valor_iva], \r\n");
            builder.Append("            T.Importe_iva AS [PedidosVentaLinea.Importe_iva], \r\n");
            builder.Append("            T.Valor_recargo AS [PedidosVentaLinea.Valor_recargo], \r\n");
            builder.Append("            T.Importe_recargo AS [PedidosVentaLinea.Importe_recargo], \r\n");
            builder.Append("            T.Valor_irpf AS [PedidosVentaLinea.Valor_irpf], \r\n");
            builder.Append("            T.Importe_irpf AS [PedidosVentaLinea.Importe_irpf], \r\n");
            builder.Append("            T.Importe_otros_impuestos AS [PedidosVentaLinea.Importe_otros_im" +
                    "puestos], \r\n");
            // The ", \r\n" sits in the second literal. Dropping it while editing would merge this
            // column with the next and break the select list.
            builder.Append("            T.Importe_total_linea AS [PedidosVentaLinea.Importe_total_linea]" +
                    ", \r\n");
            builder.Append("            T.Centro_analitico1 AS [PedidosVentaLinea.Centro_analitico1], \r\n");
            builder.Append("            T.Centro_analitico2 AS [PedidosVentaLinea.Centro_analitico2], \r\n");
            builder.Append("            T.Codigo_iva AS [PedidosVentaLinea.Codigo_iva], \r\n");
            builder.Append("            T.Aplicacion_irpf AS [PedidosVentaLinea.Aplicacion_irpf], \r\n");
            // The group of columns describing an associated document goes through the same
            // one-to-one renaming, with dotted, bracketed aliases.
            builder.Append("            T.Tipo_doc_asociado AS [PedidosVentaLinea.Tipo_doc_asociado], \r\n");
            builder.Append("            T.Serie_doc_asociado AS [PedidosVentaLinea.Serie_doc_asociado], \r" +
                    "\n");
            builder.Append("            T.Numero_doc_asociado AS [PedidosVentaLinea.Numero_doc_asociado]" +
                    ", \r\n");
            builder.Append("            T.Id_doc_asociado AS [PedidosVentaLinea.Id_doc_asociado], \r\n");
            builder.Append("            T.Cantidad_anulada AS [PedidosVentaLinea.Cantidad_anulada], \r\n");
            builder.Append("            T.Anular_restante AS [PedidosVentaLinea.Anular_restante], \r\n");
            // Observaciones and Orden use underscore aliases here. This matches the unbracketed
            // references T1.PedidosVentaLinea_Observaciones and T1.PedidosVentaLinea_Orden in the
            // outer query.
            builder.Append("            T.Observaciones AS PedidosVentaLinea_Observaciones, \r\n");
            builder.Append("            T.Orden AS PedidosVentaLinea_Orden, \r\n");
            builder.Append("            T.Peso_bruto AS [PedidosVentaLinea.Peso_bruto], \r\n");
            builder.Append("            T.Peso_neto AS [PedidosVentaLinea.Peso_neto], \r\n");
            builder.Append("            T.Descripcion_dto1 AS [PedidosVentaLinea.Descripcion_dto1], \r\n");
            builder.Append("            T.Descripcion_dto2 AS [PedidosVentaLinea.Descripcion_dto2], \r\n");
            // Promocion and PVP, on the next line, are also underscore aliases, matching their
            // unbracketed use in the constructor.
            builder.Append("            T.Promocion AS PedidosVentaLinea_Promocion, \r\n");
            builder.Append("            T.PVP AS PedidosVentaLinea_PVP, \r\n");
            builder.Append("            T.Importe_impuestos_incluidos AS [PedidosVentaLinea.Importe_impu" +
                    "estos_incluidos], \r\n");
            builder.Append("            T.Importe_neto AS [PedidosVentaLinea.Importe_neto], \r\n");
            builder.Append("            T.Fk_expediente AS [PedidosVentaLinea.Fk_expediente], \r\n");
            builder.Append("            T.Serie_expediente AS [PedidosVentaLinea.Serie_expediente], \r\n");
            // Capacidad uses an underscore alias, placed between bracketed expediente columns. The
            // outer list keeps this same order.
            builder.Append("            T.Capacidad AS PedidosVentaLinea_Capacidad, \r\n");
            builder.Append("            T.Numero_expediente AS [PedidosVentaLinea.Numero_expediente], \r" +
                    "\n");
            builder.Append("            T.Tarifa_iva_incluido AS [PedidosVentaLinea.Tarifa_iva_incluido]" +
                    ", \r\n");
            builder.Append("            T.Num_pales AS [PedidosVentaLinea.Num_pales], \r\n");
            builder.Append("            T.Num_pisos_pale AS [PedidosVentaLinea.Num_pisos_pale], \r\n");
            // The alias is split mid-word across two literals. Only the joined text,
            // [PedidosVentaLinea.Fk_codigo_arancelario], is seen by the query parser.
            builder.Append("            T.Fk_codigo_arancelario AS [PedidosVentaLinea.Fk_codigo_arancelar" +
                    "io], \r\n");
            builder.Append("            T.Desc_codigo_arancelario AS [PedidosVentaLinea.Desc_codigo_aranc" +
                    "elario], \r\n");
            builder.Append("            T.Fk_color AS [PedidosVentaLinea.Fk_color], \r\n");
            builder.Append("            T.Desc_color AS [PedidosVentaLinea.Desc_color], \r\n");
            builder.Append("            T.Grado_alcoholico AS [PedidosVentaLinea.Grado_alcoholico], \r\n");
            builder.Append("            T.Aux_codigo AS [PedidosVentaLinea.Aux_codigo], \r\n");
            builder.Append("            T.Fk_articulo_tipo AS [PedidosVentaLinea.Fk_articulo_tipo], \r\n");
            builder.Append("            T.Fk_articulo_agrupacion AS [PedidosVentaLinea.Fk_articulo_agrup" +
                    "acion], \r\n");
            builder.Append("            T.Desc_art_agrupacion AS [PedidosVentaLinea.Desc_art_agrupacion]" +
                    ", \r\n");
            // Here only the trailing "\r\n" is moved to the second literal. The comma and space
            // before it stay in the first piece.
            builder.Append("            T.Fecha_doc_asociado AS [PedidosVentaLinea.Fecha_doc_asociado], " +
                    "\r\n");
            builder.Append("            T.Desc_articulo_traduccion AS [PedidosVentaLinea.Desc_articulo_t" +
                    "raduccion], \r\n");
            builder.Append("            T.Ref_articulo_persona AS [PedidosVentaLinea.Ref_articulo_persona]" +
                    ", \r\n");
            builder.Append("            T.Desc_ref_articulo_persona AS [PedidosVentaLinea.Desc_ref_articu" +
                    "lo_persona], \r\n");
            builder.Append("            T.Desc_unidad_breve AS [PedidosVentaLinea.Desc_unidad_breve], \r\n");
            builder.Append("            T.Desc_do AS [PedidosVentaLinea.Desc_do], \r\n");
            builder.Append("            T.Fk_do AS [PedidosVentaLinea.Fk_do], \r\n");
            // Referencia is one of the underscore aliases, read by the outer constructor as
            // T1.PedidosVentaLinea_Referencia.
            builder.Append("            T.Referencia AS PedidosVentaLinea_Referencia, \r\n");
            builder.Append("            T.Descripcion_FT AS [PedidosVentaLinea.Descripcion_FT], \r\n");
            builder.Append("            T.Expediente_serie AS [PedidosVentaLinea.Expediente_serie], \r\n");
            builder.Append("            T.Expediente_numero AS [PedidosVentaLinea.Expediente_numero], \r" +
                    "\n");
            builder.Append("            T.Op_relacionada AS [PedidosVentaLinea.Op_relacionada], \r\n");
            // Representante1 and, further down, Representante2 use underscore aliases. The name
            // columns beside them use dotted, bracketed aliases.
            builder.Append("            T.Representante1 AS PedidosVentaLinea_Representante1, \r\n");
            builder.Append("            T.Nombre_representante1 AS [PedidosVentaLinea.Nombre_representa" +
                    "nte1], \r\n");
            builder.Append("            T.No_imprimir_caducidad_docs AS [PedidosVentaLinea.No_imprimir_" +
                    "caducidad_docs], \r\n");
            builder.Append("            T.Representante2 AS PedidosVentaLinea_Representante2, \r\n");
            builder.Append("            T.Nombre_representante2 AS [PedidosVentaLinea.Nombre_representa" +
                    "nte2], \r\n");
            // Estado_asociado and the date columns that follow are copied straight from the store
            // row. The view does no conversion or defaulting.
            builder.Append("            T.Estado_asociado AS [PedidosVentaLinea.Estado_asociado], \r\n");
            builder.Append("            T.Fecha_prevista_entrega AS [PedidosVentaLinea.Fecha_prevista_en" +
                    "trega], \r\n");
            builder.Append("            T.Fecha_produccion AS [PedidosVentaLinea.Fecha_produccion], \r\n");
            builder.Append("            T.Obs_cabecera AS [PedidosVentaLinea.Obs_cabecera], \r\n");
            builder.Append("            T.Fk_centro AS [PedidosVentaLinea.Fk_centro], \r\n");
            builder.Append("            T.Desc_centro AS [PedidosVentaLinea.Desc_centro], \r\n");
            builder.Append("            T.Observaciones_internas AS [PedidosVentaLinea.Observaciones_int" +
                    "ernas], \r\n");
            builder.Append("            T.Fecha_creacion AS [PedidosVentaLinea.Fecha_creacion], \r\n");
            // The source column is written in square brackets, the only bracketed source column in
            // this subquery. A bracketed identifier is taken literally, so the ñ in the name
            // reaches the store lookup as written.
            builder.Append("            T.[No_mostrar_añada_en_docs] AS [PedidosVentaLinea.No_mostrar_aña" +
                    "da_en_docs], \r\n");
            // Importe_base_incrementado is the last real column. It keeps its trailing comma only
            // because the constant column below follows it.
            builder.Append("            T.Importe_base_incrementado AS [PedidosVentaLinea.Importe_base_in" +
                    "crementado], \r\n");
            // The select list ends with a constant True under the alias _from0, set on every row
            // produced here. It is the last item, so it has no trailing comma; any column added
            // after it needs a comma added on this line. The constructor above does not read it.
            builder.Append("            True AS _from0\r\n");
            // The rows come from the store container's PedidosVentaLineas extent, aliased T. Every
            // T.column reference above resolves against it.
            builder.Append("        FROM SolrelorModelStoreContainer.PedidosVentaLineas AS T\r\n");
            // This closes the subquery and names it T1, the alias every constructor argument is
            // qualified with. No line break follows, so the returned text ends exactly here.
            builder.Append("    ) AS T1");
            // The key is the entity set that the view defines, written as container name and set
            // name. The value is the finished query text built above.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.PedidosVentaLin" +
                    "eas", builder.ToString());
        }
    }
}
