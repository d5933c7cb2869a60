/*
 * Supplies eight fixed Entity SQL view definitions, one per store set, as members of an
 * EntityViewContainer subclass whose other members live in other partial files. Each method
 * returns a pair: the key names a set in AgrocoopModelStoreContainer, and the value is a query
 * that reads every row of the same-named set under Entities and rebuilds it as the matching
 * AgrocoopModel.Store row type. The methods hold no fields and read no shared state, so they can
 * be called in any order and as often as needed. Every query has the same two levels. An inner
 * SELECT renames each source column to a bracketed Set.Property alias. An outer SELECT VALUE then
 * passes those aliases, by position, to the store type constructor.
 */
namespace Edm_EntityMappingGeneratedViews
{
    using System;
    using System.Data.Mapping;
    using System.Collections.Generic;

    #region ElementaryViews
	
    public sealed partial class ViewsForBaseEntitySetsC128276B76FF1B6F1E538F0E538F38484336ED841E81DFAF731960DB2370B0DD : EntityViewContainer
    {
        /// <summary>
        /// Returns the view for the Contratos_compra_lineas store set, the longest query in this
        /// file. It is built in a StringBuilder from a single Append and then copied out with
        /// ToString, so the returned text is exactly the literal below. Because the method is
        /// private, only other members of this partial class can call it.
        /// </summary>
        private KeyValuePair<string,string> GetView257()
        {
            // 8356 is only the builder's starting capacity. If the appended text is longer, the
            // builder grows; if it is shorter, the spare room goes unused. Editing the query
            // therefore never needs this number changed for the result to be correct; the number
            // only affects how often the buffer is reallocated.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(8356);
            // The outer SELECT VALUE calls the store type constructor with T1 columns by position.
            // The argument list must keep the count and order of the store type's properties. For
            // example, the 13th argument, T1.[Contratos_compra_lineas.Bultos], fills the 13th
            // property. Bultos is the only column in this file wrapped in CAST to Edm.Decimal, so
            // it reaches the constructor as that type; every other column is copied unchanged. All
            // the + pieces are constant strings, so they join into one string before Append runs.
            builder.Append("\r\n    SELECT VALUE -- Constructing Contratos_compra_lineas\r\n        [AgrocoopMode" +
                    "l.Store.Contratos_compra_lineas](T1.[Contratos_compra_lineas.Id], T1.[Contratos" +
                    "_compra_lineas.Serie], T1.[Contratos_compra_lineas.Numero], T1.[Contratos_compra" +
                    "_lineas.Linea], T1.[Contratos_compra_lineas.Fk_articulo], T1.[Contratos_compra_l" +
                    "ineas.Articulo_descripcion], T1.[Contratos_compra_lineas.No_inventariable], T1.[" +
                    "Contratos_compra_lineas.Fk_articulo_kit], T1.[Contratos_compra_lineas.Linea_kit]" +
                    ", T1.[Contratos_compra_lineas.Precio_coste_articulo], T1.[Contratos_compra_linea" +
                    "s.Precio_bruto], T1.[Contratos_compra_lineas.Precio_neto], T1.[Contratos_compra_" +
                    "lineas.Bultos], T1.[Contratos_compra_lineas.Cantidad], T1.[Contratos_compra_line" +
                    "as.Importe_bruto], T1.[Contratos_compra_lineas.Imp_dto_pp], T1.[Contratos_compra" +
                    "_lineas.Imp_dto_esp], T1.[Contratos_compra_lineas.Tipo_calculo_dto1], T1.[Contra" +
                    "tos_compra_lineas.Valor_dto1], T1.[Contratos_compra_lineas.Importe_dto1], T1.[Co" +
                    "ntratos_compra_lineas.Tipo_calculo_dto2], T1.[Contratos_compra_lineas.Aplicacion" +
                    "_dto2], T1.[Contratos_compra_lineas.Valor_dto2], T1.[Contratos_compra_lineas.Imp" +
                    "orte_dto2], T1.[Contratos_compra_lineas.Tipo_calculo_comisiones], T1.[Contratos_" +
                    "compra_lineas.Valor_comision1], T1.[Contratos_compra_lineas.Importe_comision1], " +
                    "T1.[Contratos_compra_lineas.Valor_comision2], T1.[Contratos_compra_lineas.Import" +
                    "e_comision2], T1.[Contratos_compra_lineas.Importe_base], T1.[Contratos_compra_li" +
                    "neas.Valor_iva], T1.[Contratos_compra_lineas.Importe_iva], T1.[Contratos_compra_" +
                    "lineas.Valor_recargo], T1.[Contratos_compra_lineas.Importe_recargo], T1.[Contrat" +
                    "os_compra_lineas.Valor_irpf], T1.[Contratos_compra_lineas.Importe_irpf], T1.[Con" +
                    "tratos_compra_lineas.Importe_otros_impuestos], T1.[Contratos_compra_lineas.Impor" +
                    "te_total_linea], T1.[Contratos_compra_lineas.Centro_analitico1], T1.[Contratos_c" +
                    "ompra_lineas.Centro_analitico2], T1.[Contratos_compra_lineas.Codigo_iva], T1.[Co" +
                    "ntratos_compra_lineas.Aplicacion_irpf], T1.[Contratos_compra_lineas.Tipo_doc_aso" +
                    "ciado], T1.[Contratos_compra_lineas.Serie_doc_asociado], T1.[Contratos_compra_li" +
                    "neas.Numero_doc_asociado], T1.[Contratos_compra_lineas.Id_doc_asociado], T1.[Con" +
                    "tratos_compra_lineas.Cantidad_anulada], T1.[Contratos_compra_lineas.Anular_resta" +
                    "nte], T1.[Contratos_compra_lineas.Observaciones], T1.[Contratos_compra_lineas.Or" +
                    "den], T1.[Contratos_compra_lineas.Promocion], T1.[Contratos_compra_lineas.PVP], " +
                    "T1.[Contratos_compra_lineas.Importe_impuestos_incluidos], T1.[Contratos_compra_l" +
                    "ineas.Importe_neto], T1.[Contratos_compra_lineas.Tarifa_iva_incluido], T1.[Contr" +
                    "atos_compra_lineas.Precio_tarifa], T1.[Contratos_compra_lineas.Precio_con_dtos_l" +
                    "inea], T1.[Contratos_compra_lineas.Grado], T1.[Contratos_compra_lineas.Añada], T" +
                    "1.[Contratos_compra_lineas.Grado_oficial], T1.[Contratos_compra_lineas.Observaci" +
                    "ones_internas], T1.[Contratos_compra_lineas.TinaAlmacenaje], T1.[Contratos_compr" +
                    "a_lineas.NumCualificacion], T1.[Contratos_compra_lineas.SistemaExtraccion], T1.[" +
                    "Contratos_compra_lineas.Procedencia], T1.[Contratos_compra_lineas.OtrosBaixos], " +
                    "T1.[Contratos_compra_lineas.OtrosOlivaMorta], T1.[Contratos_compra_lineas.OtrosC" +
                    "orrecte])\r\n    FROM (\r\n        SELECT \r\n            T.Id AS [Contratos_compra_li" +
                    "neas.Id], \r\n            T.Serie AS [Contratos_compra_lineas.Serie], \r\n          " +
                    "  T.Numero AS [Contratos_compra_lineas.Numero], \r\n            T.Linea AS [Contra" +
                    "tos_compra_lineas.Linea], \r\n            T.Fk_articulo AS [Contratos_compra_linea" +
                    "s.Fk_articulo], \r\n            T.Articulo_descripcion AS [Contratos_compra_lineas" +
                    ".Articulo_descripcion], \r\n            T.No_inventariable AS [Contratos_compra_li" +
                    "neas.No_inventariable], \r\n            T.Fk_articulo_kit AS [Contratos_compra_lin" +
                    "eas.Fk_articulo_kit], \r\n            T.Linea_kit AS [Contratos_compra_lineas.Line" +
                    "a_kit], \r\n            T.Precio_coste_articulo AS [Contratos_compra_lineas.Precio" +
                    "_coste_articulo], \r\n            T.Precio_bruto AS [Contratos_compra_lineas.Preci" +
                    "o_bruto], \r\n            T.Precio_neto AS [Contratos_compra_lineas.Precio_neto], " +
                    "\r\n            CAST(T.Bultos AS [Edm.Decimal]) AS [Contratos_compra_lineas.Bultos" +
                    "], \r\n            T.Cantidad AS [Contratos_compra_lineas.Cantidad], \r\n           " +
                    " T.Importe_bruto AS [Contratos_compra_lineas.Importe_bruto], \r\n            T.Imp" +
                    "_dto_pp AS [Contratos_compra_lineas.Imp_dto_pp], \r\n            T.Imp_dto_esp AS " +
                    "[Contratos_compra_lineas.Imp_dto_esp], \r\n            T.Tipo_calculo_dto1 AS [Con" +
                    "tratos_compra_lineas.Tipo_calculo_dto1], \r\n            T.Valor_dto1 AS [Contrato" +
                    "s_compra_lineas.Valor_dto1], \r\n            T.Importe_dto1 AS [Contratos_compra_l" +
                    "ineas.Importe_dto1], \r\n            T.Tipo_calculo_dto2 AS [Contratos_compra_line" +
                    "as.Tipo_calculo_dto2], \r\n            T.Aplicacion_dto2 AS [Contratos_compra_line" +
                    "as.Aplicacion_dto2], \r\n            T.Valor_dto2 AS [Contratos_compra_lineas.Valo" +
                    "r_dto2], \r\n            T.Importe_dto2 AS [Contratos_compra_lineas.Importe_dto2]," +
                    " \r\n            T.Tipo_calculo_comisiones AS [Contratos_compra_lineas.Tipo_calcul" +
                    "o_comisiones], \r\n            T.Valor_comision1 AS [Contratos_compra_lineas.Valor" +
                    "_comision1], \r\n            T.Importe_comision1 AS [Contratos_compra_lineas.Impor" +
                    "te_comision1], \r\n            T.Valor_comision2 AS [Contratos_compra_lineas.Valor" +
                    "_comision2], \r\n            T.Importe_comision2 AS [Contratos_compra_lineas.Impor" +
                    "te_comision2], \r\n            T.Importe_base AS [Contratos_compra_lineas.Importe_" +
                    "base], \r\n            T.Valor_iva AS [Contratos_compra_lineas.Valor_iva], \r\n     " +
                    "       T.Importe_iva AS [Contratos_compra_lineas.Importe_iva], \r\n            T.V" +
                    "alor_recargo AS [Contratos_compra_lineas.Valor_recargo], \r\n            T.Importe" +
                    "_recargo AS [Contratos_compra_lineas.Importe_recargo], \r\n            T.Valor_irp" +
                    "f AS [Contratos_compra_lineas.Valor_irpf], \r\n            T.Importe_irpf AS [Cont" +
                    "ratos_compra_lineas.Importe_irpf], \r\n            T.Importe_otros_impuestos AS [C" +
                    "ontratos_compra_lineas.Importe_otros_impuestos], \r\n            T.Importe_total_l" +
                    "inea AS [Contratos_compra_lineas.Importe_total_linea], \r\n            T.Centro_an" +
                    "alitico1 AS [Contratos_compra_lineas.Centro_analitico1], \r\n            T.Centro_" +
                    "analitico2 AS [Contratos_compra_lineas.Centro_analitico2], \r\n            T.Codig" +
                    "o_iva AS [Contratos_compra_lineas.Codigo_iva], \r\n            T.Aplicacion_irpf A" +
                    "S [Contratos_compra_lineas.Aplicacion_irpf], \r\n            T.Tipo_doc_asociado A" +
                    "S [Contratos_compra_lineas.Tipo_doc_asociado], \r\n            T.Serie_doc_asociad" +
                    "o AS [Contratos_compra_lineas.Serie_doc_asociado], \r\n            T.Numero_doc_as" +
                    "ociado AS [Contratos_compra_lineas.Numero_doc_asociado], \r\n            T.Id_doc_" +
                    "asociado AS [Contratos_compra_lineas.Id_doc_asociado], \r\n            T.Cantidad_" +
                    "anulada AS [Contratos_compra_lineas.Cantidad_anulada], \r\n            T.Anular_re" +
                    "stante AS [Contratos_compra_lineas.Anular_restante], \r\n            T.Observacion" +
                    "es AS [Contratos_compra_lineas.Observaciones], \r\n            T.Orden AS [Contrat" +
                    "os_compra_lineas.Orden], \r\n            T.Promocion AS [Contratos_compra_lineas.P" +
                    "romocion], \r\n            T.PVP AS [Contratos_compra_lineas.PVP], \r\n            T" +
                    ".Importe_impuestos_incluidos AS [Contratos_compra_lineas.Importe_impuestos_inclu" +
                    "idos], \r\n            T.Importe_neto AS [Contratos_compra_lineas.Importe_neto], \r" +
                    "\n            T.Tarifa_iva_incluido AS [Contratos_compra_lineas.Tarifa_iva_inclui" +
                    "do], \r\n            T.Precio_tarifa AS [Contratos_compra_lineas.Precio_tarifa], \r" +
                    "\n            T.Precio_con_dtos_linea AS [Contratos_compra_lineas.Precio_con_dtos" +
                    "_linea], \r\n            T.Grado AS [Contratos_compra_lineas.Grado], \r\n           " +
                    " T.[Añada] AS [Contratos_compra_lineas.Añada], \r\n            T.Grado_oficial AS " +
                    "[Contratos_compra_lineas.Grado_oficial], \r\n            T.Observaciones_internas " +
                    "AS [Contratos_compra_lineas.Observaciones_internas], \r\n            T.TinaAlmacen" +
                    "aje AS [Contratos_compra_lineas.TinaAlmacenaje], \r\n            T.NumCualificacio" +
                    "n AS [Contratos_compra_lineas.NumCualificacion], \r\n            T.SistemaExtracci" +
                    "on AS [Contratos_compra_lineas.SistemaExtraccion], \r\n            T.Procedencia A" +
                    "S [Contratos_compra_lineas.Procedencia], \r\n            T.OtrosBaixos AS [Contrat" +
                    "os_compra_lineas.OtrosBaixos], \r\n            T.OtrosOlivaMorta AS [Contratos_com" +
                    "pra_lineas.OtrosOlivaMorta], \r\n            T.OtrosCorrecte AS [Contratos_compra_" +
                    "lineas.OtrosCorrecte], \r\n            True AS _from0\r\n        FROM Entities.Contr" +
                    "atos_compra_lineas AS T\r\n    ) AS T1");
            // The key is the container name and the set name joined by a dot. It names the same
            // set the query constructs, Contratos_compra_lineas, and the pairing is what links
            // this query text to that set. If the set is renamed, the key, the constructor type
            // name and the FROM set all have to change together.
            return new KeyValuePair<string,string>("AgrocoopModelStoreContainer.Contratos_compra_lineas", builder.ToString());
        }
        /// <summary>
        /// Returns the view for the Contratos_compra_lineas_impuestos store set. It follows the
        /// same builder pattern as GetView257, but none of its sixteen columns is cast. Each source
        /// property is copied straight into the constructor argument with the same name.
        /// </summary>
        private KeyValuePair<string,string> GetView258()
        {
            // 2389 is just the initial buffer size for the text appended next. A longer query
            // still works because the builder expands; the value carries no meaning beyond
            // avoiding early reallocation.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(2389);
            // The text after -- on the first line is an Entity SQL comment, and the parser ignores
            // it. The \r\n breaks and indentation only lay out the text. Every alias contains a
            // dot, such as Contratos_compra_lineas_impuestos.fk_Id_linea, so it has to be
            // bracketed. Otherwise the dot would be read as member access. The outer query reads
            // the aliases back through T1 with the same bracketed spelling.
            builder.Append("\r\n    SELECT VALUE -- Constructing Contratos_compra_lineas_impuestos\r\n        [A" +
                    "grocoopModel.Store.Contratos_compra_lineas_impuestos](T1.[Contratos_compra_linea" +
                    "s_impuestos.Id], T1.[Contratos_compra_lineas_impuestos.fk_Id_linea], T1.[Contrat" +
                    "os_compra_lineas_impuestos.Codigo_impuesto], T1.[Contratos_compra_lineas_impuest" +
                    "os.Cantidad], T1.[Contratos_compra_lineas_impuestos.Tipo_valor], T1.[Contratos_c" +
                    "ompra_lineas_impuestos.Valor_impuesto], T1.[Contratos_compra_lineas_impuestos.Im" +
                    "porte_base], T1.[Contratos_compra_lineas_impuestos.Codigo_iva], T1.[Contratos_co" +
                    "mpra_lineas_impuestos.Valor_iva], T1.[Contratos_compra_lineas_impuestos.Importe_" +
                    "iva], T1.[Contratos_compra_lineas_impuestos.Valor_recargo], T1.[Contratos_compra" +
                    "_lineas_impuestos.Importe_recargo], T1.[Contratos_compra_lineas_impuestos.Valor_" +
                    "irpf], T1.[Contratos_compra_lineas_impuestos.Importe_irpf], T1.[Contratos_compra" +
                    "_lineas_impuestos.Aplicacion_irpf], T1.[Contratos_compra_lineas_impuestos.Import" +
                    "e_total])\r\n    FROM (\r\n        SELECT \r\n            T.Id AS [Contratos_compra_li" +
                    "neas_impuestos.Id], \r\n            T.fk_Id_linea AS [Contratos_compra_lineas_impu" +
                    "estos.fk_Id_linea], \r\n            T.Codigo_impuesto AS [Contratos_compra_lineas_" +
                    "impuestos.Codigo_impuesto], \r\n            T.Cantidad AS [Contratos_compra_lineas" +
                    "_impuestos.Cantidad], \r\n            T.Tipo_valor AS [Contratos_compra_lineas_imp" +
                    "uestos.Tipo_valor], \r\n            T.Valor_impuesto AS [Contratos_compra_lineas_i" +
                    "mpuestos.Valor_impuesto], \r\n            T.Importe_base AS [Contratos_compra_line" +
                    "as_impuestos.Importe_base], \r\n            T.Codigo_iva AS [Contratos_compra_line" +
                    "as_impuestos.Codigo_iva], \r\n            T.Valor_iva AS [Contratos_compra_lineas_" +
                    "impuestos.Valor_iva], \r\n            T.Importe_iva AS [Contratos_compra_lineas_im" +
                    "puestos.Importe_iva], \r\n            T.Valor_recargo AS [Contratos_compra_lineas_" +
                    "impuestos.Valor_recargo], \r\n            T.Importe_recargo AS [Contratos_compra_l" +
                    "ineas_impuestos.Importe_recargo], \r\n            T.Valor_irpf AS [Contratos_compr" +
                    "a_lineas_impuestos.Valor_irpf], \r\n            T.Importe_irpf AS [Contratos_compr" +
                    "a_lineas_impuestos.Importe_irpf], \r\n            T.Aplicacion_irpf AS [Contratos_" +
                    "compra_lineas_impuestos.Aplicacion_irpf], \r\n            T.Importe_total AS [Cont" +
                    "ratos_compra_lineas_impuestos.Importe_total], \r\n            True AS _from0\r\n    " +
                    "    FROM Entities.Contratos_compra_lineas_impuestos AS T\r\n    ) AS T1");
            // The key repeats the set name that appears in the constructor type and in the FROM
            // clause. The three must stay in step, or the query would be attached to one set while
            // building rows of another.
            return new KeyValuePair<string,string>("AgrocoopModelStoreContainer.Contratos_compra_lineas_impuestos", builder.ToString());
        }
        /// <summary>
        /// Unlike the two methods above, this one returns the query as a single string literal with
        /// no StringBuilder. The caller receives a pair of the same form either way, so the two
        /// styles can be swapped without any effect on the result.
        /// </summary>
        private KeyValuePair<string,string> GetView259()
        {
            // This is the shortest view here, with five columns. It is also the only one whose
            // first constructor argument is Serie rather than an Id column. Like every view in
            // this file it has no WHERE clause, so each row of Entities.Series_contratos_compra
            // becomes one store row.
            return new KeyValuePair<string,string>("AgrocoopModelStoreContainer.Series_contratos_compra", "\r\n    SELECT VALUE -- Constructing Series_contratos_compra\r\n        [AgrocoopModel.Store.Series_contratos_compra](T1.[Series_contratos_compra.Serie], T1.[Series_contratos_compra.Descripcion], T1.[Series_contratos_compra.Ultimo_numero], T1.[Series_contratos_compra.Cerrada], T1.[Series_contratos_compra.Report_habitual])\r\n    FROM (\r\n        SELECT \r\n            T.Serie AS [Series_contratos_compra.Serie], \r\n            T.Descripcion AS [Series_contratos_compra.Descripcion], \r\n            T.Ultimo_numero AS [Series_contratos_compra.Ultimo_numero], \r\n            T.Cerrada AS [Series_contratos_compra.Cerrada], \r\n            T.Report_habitual AS [Series_contratos_compra.Report_habitual], \r\n            True AS _from0\r\n        FROM Entities.Series_contratos_compra AS T\r\n    ) AS T1");
        }
        /// <summary>
        /// Returns the view for the Expediente_accion store set as a literal pair, with no builder
        /// step. The structure is the same two-level select as the other methods.
        /// </summary>
        private KeyValuePair<string,string> GetView260()
        {
            // The eleven constructor arguments, from T1.[Expediente_accion.Id] to
            // T1.[Expediente_accion.Fk_id_opcion], match the eleven aliases of the inner select
            // one for one. Adding a property to the store type means adding it in both lists at
            // the same position. A column added only to the inner select would not reach the
            // constructor.
            return new KeyValuePair<string,string>("AgrocoopModelStoreContainer.Expediente_accion", "\r\n    SELECT VALUE -- Constructing Expediente_accion\r\n        [AgrocoopModel.Store.Expediente_accion](T1.[Expediente_accion.Id], T1.[Expediente_accion.Fk_accion], T1.[Expediente_accion.Valor], T1.[Expediente_accion.Evidencia_na_nc], T1.[Expediente_accion.Comentario_status], T1.[Expediente_accion.Notas_auditor], T1.[Expediente_accion.Usuario_modificacion], T1.[Expediente_accion.Fecha_modificacion], T1.[Expediente_accion.Fk_expediente_seccion_especifica], T1.[Expediente_accion.Genera_nc], T1.[Expediente_accion.Fk_id_opcion])\r\n    FROM (\r\n        SELECT \r\n            T.Id AS [Expediente_accion.Id], \r\n            T.Fk_accion AS [Expediente_accion.Fk_accion], \r\n            T.Valor AS [Expediente_accion.Valor], \r\n            T.Evidencia_na_nc AS [Expediente_accion.Evidencia_na_nc], \r\n            T.Comentario_status AS [Expediente_accion.Comentario_status], \r\n            T.Notas_auditor AS [Expediente_accion.Notas_auditor], \r\n            T.Usuario_modificacion AS [Expediente_accion.Usuario_modificacion], \r\n            T.Fecha_modificacion AS [Expediente_accion.Fecha_modificacion], \r\n            T.Fk_expediente_seccion_especifica AS [Expediente_accion.Fk_expediente_seccion_especifica], \r\n            T.Genera_nc AS [Expediente_accion.Genera_nc], \r\n            T.Fk_id_opcion AS [Expediente_accion.Fk_id_opcion], \r\n            True AS _from0\r\n        FROM Entities.Expediente_accion AS T\r\n    ) AS T1");
        }
        /// <summary>
        /// Returns the view for the Asientos_linea store set. Its property names mix lower-case
        /// forms (id, importe, fk_divisa) with capitalized ones (Saldo, Num_linea, SerieTipoDoc).
        /// Each alias spells the name exactly as it appears in the query, so an edit should copy
        /// that spelling rather than normalize it.
        /// </summary>
        private KeyValuePair<string,string> GetView261()
        {
            // 2342 sets the first buffer size for the 22-column query below. If the query outgrows
            // it, the builder reallocates; the returned string is the same either way.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(2342);
            // This query passes 22 arguments, from T1.[Asientos_linea.id] to
            // T1.[Asientos_linea.importe_regularizacion], in the same order as the inner aliases.
            // Because the store constructor binds by position, swapping two lines of the outer
            // list would silently assign values to the wrong store columns. This matters most
            // where neighbouring columns may share a type, such as fk_cuenta_debe and
            // fk_cuenta_haber.
            builder.Append("\r\n    SELECT VALUE -- Constructing Asientos_linea\r\n        [AgrocoopModel.Store." +
                    "Asientos_linea](T1.[Asientos_linea.id], T1.[Asientos_linea.importe], T1.[Asiento" +
                    "s_linea.fk_asientos_cabecera], T1.[Asientos_linea.fk_cuenta_debe], T1.[Asientos_" +
                    "linea.fk_cuenta_haber], T1.[Asientos_linea.concepto], T1.[Asientos_linea.serie]," +
                    " T1.[Asientos_linea.num_documento], T1.[Asientos_linea.fk_divisa], T1.[Asientos_" +
                    "linea.cambio], T1.[Asientos_linea.efectivo], T1.[Asientos_linea.fecha], T1.[Asie" +
                    "ntos_linea.importe_origen], T1.[Asientos_linea.fk_asiento_contra_auto], T1.[Asie" +
                    "ntos_linea.fk_asiento_contra_manual], T1.[Asientos_linea.id_punteo], T1.[Asiento" +
                    "s_linea.Saldo], T1.[Asientos_linea.Num_linea], T1.[Asientos_linea.fk_tipo_docume" +
                    "ntacion], T1.[Asientos_linea.SerieTipoDoc], T1.[Asientos_linea.regularizacion], " +
                    "T1.[Asientos_linea.importe_regularizacion])\r\n    FROM (\r\n        SELECT \r\n      " +
                    "      T.id AS [Asientos_linea.id], \r\n            T.importe AS [Asientos_linea.im" +
                    "porte], \r\n            T.fk_asientos_cabecera AS [Asientos_linea.fk_asientos_cabe" +
                    "cera], \r\n            T.fk_cuenta_debe AS [Asientos_linea.fk_cuenta_debe], \r\n    " +
                    "        T.fk_cuenta_haber AS [Asientos_linea.fk_cuenta_haber], \r\n            T.c" +
                    "oncepto AS [Asientos_linea.concepto], \r\n            T.serie AS [Asientos_linea.s" +
                    "erie], \r\n            T.num_documento AS [Asientos_linea.num_documento], \r\n      " +
                    "      T.fk_divisa AS [Asientos_linea.fk_divisa], \r\n            T.cambio AS [Asie" +
                    "ntos_linea.cambio], \r\n            T.efectivo AS [Asientos_linea.efectivo], \r\n   " +
                    "         T.fecha AS [Asientos_linea.fecha], \r\n            T.importe_origen AS [A" +
                    "sientos_linea.importe_origen], \r\n            T.fk_asiento_contra_auto AS [Asient" +
                    "os_linea.fk_asiento_contra_auto], \r\n            T.fk_asiento_contra_manual AS [A" +
                    "sientos_linea.fk_asiento_contra_manual], \r\n            T.id_punteo AS [Asientos_" +
                    "linea.id_punteo], \r\n            T.Saldo AS [Asientos_linea.Saldo], \r\n           " +
                    " T.Num_linea AS [Asientos_linea.Num_linea], \r\n            T.fk_tipo_documentacio" +
                    "n AS [Asientos_linea.fk_tipo_documentacion], \r\n            T.SerieTipoDoc AS [As" +
                    "ientos_linea.SerieTipoDoc], \r\n            T.regularizacion AS [Asientos_linea.re" +
                    "gularizacion], \r\n            T.importe_regularizacion AS [Asientos_linea.importe" +
                    "_regularizacion], \r\n            True AS _from0\r\n        FROM Entities.Asientos_l" +
                    "inea AS T\r\n    ) AS T1");
            // The key pairs this query with the Asientos_linea set of AgrocoopModelStoreContainer.
            // The builder's only content is the literal appended above, so ToString returns that
            // text unchanged.
            return new KeyValuePair<string,string>("AgrocoopModelStoreContainer.Asientos_linea", builder.ToString());
        }
        /// <summary>
        /// Returns the view for the Op_componentes_lotes store set. It builds the value as a
        /// concatenation of constant pieces passed straight to the pair constructor, with no
        /// StringBuilder in between.
        /// </summary>
        private KeyValuePair<string,string> GetView262()
        {
            // The + pieces are all constants, so they combine into one string before the
            // constructor is called. The result is the same text a builder would produce, without
            // allocating one. The query maps fourteen columns, Id through Fuera_escandallo, with
            // no cast or filter. Each row of Entities.Op_componentes_lotes yields one store row.
            return new KeyValuePair<string,string>("AgrocoopModelStoreContainer.Op_componentes_lotes", "\r\n    SELECT VALUE -- Constructing Op_componentes_lotes\r\n        [AgrocoopModel" +
                    ".Store.Op_componentes_lotes](T1.[Op_componentes_lotes.Id], T1.[Op_componentes_lo" +
                    "tes.Fk_op_componentes], T1.[Op_componentes_lotes.Fk_articulo_componente], T1.[Op" +
                    "_componentes_lotes.Fk_almacen], T1.[Op_componentes_lotes.Lote], T1.[Op_component" +
                    "es_lotes.Fecha], T1.[Op_componentes_lotes.Cantidad], T1.[Op_componentes_lotes.Pr" +
                    "ecio], T1.[Op_componentes_lotes.Orden], T1.[Op_componentes_lotes.Fk_op], T1.[Op_" +
                    "componentes_lotes.Num_eti_desde], T1.[Op_componentes_lotes.Num_eti_hasta], T1.[O" +
                    "p_componentes_lotes.Lote_etiqueta], T1.[Op_componentes_lotes.Fuera_escandallo])" +
                    "\r\n    FROM (\r\n        SELECT \r\n            T.Id AS [Op_componentes_lotes.Id], \r\n" +
                    "            T.Fk_op_componentes AS [Op_componentes_lotes.Fk_op_componentes], \r\n  " +
                    "          T.Fk_articulo_componente AS [Op_componentes_lotes.Fk_articulo_componente]" +
                    ", \r\n            T.Fk_almacen AS [Op_componentes_lotes.Fk_almacen], \r\n            T" +
                    ".Lote AS [Op_componentes_lotes.Lote], \r\n            T.Fecha AS [Op_componentes_l" +
                    "otes.Fecha], \r\n            T.Cantidad AS [Op_componentes_lotes.Cantidad], \r\n      " +
                    "      T.Precio AS [Op_componentes_lotes.Precio], \r\n            T.Orden AS [Op_co" +
                    "mponentes_lotes.Orden], \r\n            T.Fk_op AS [Op_componentes_lotes.Fk_op], \r\n  " +
                    "          T.Num_eti_desde AS [Op_componentes_lotes.Num_eti_desde], \r\n            T" +
                    ".Num_eti_hasta AS [Op_componentes_lotes.Num_eti_hasta], \r\n            T.Lote_etique" +
                    "ta AS [Op_componentes_lotes.Lote_etiqueta], \r\n            T.Fuera_escandallo AS [O" +
                    "p_componentes_lotes.Fuera_escandallo], \r\n            True AS _from0\r\n        FROM En" +
                    "tities.Op_componentes_lotes AS T\r\n    ) AS T1");
        }
        /// <summary>
        /// Returns the view for Op_componentes_lotes_real. It has nineteen columns: the fourteen
        /// used by GetView262 plus Num_cierre, Fecha_cierre, Fk_cierre, Fk_do and Cantidad_teorica.
        /// The shared columns do not sit at the same positions. For example, Fk_op is the 10th
        /// constructor argument in GetView262 but the 12th here, after Num_cierre and Fecha_cierre.
        /// Lines copied between the two views must therefore be placed by position, not pasted in
        /// the same order.
        /// </summary>
        private KeyValuePair<string,string> GetView263()
        {
            // 2391 is only the builder's starting capacity for the query below. Text longer than
            // this is still appended in full, because the builder grows as needed.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(2391);
            // The inner select copies all nineteen source columns under
            // Op_componentes_lotes_real.* aliases without conversion. The outer select passes them
            // in that same order to the AgrocoopModel.Store.Op_componentes_lotes_real constructor.
            // Every argument has a matching alias and none is repeated. The trailing ) AS T1
            // closes the inner select and gives it the name that the outer list reads from.
            builder.Append("\r\n    SELECT VALUE -- Constructing Op_componentes_lotes_real\r\n        [AgrocoopM" +
                    "odel.Store.Op_componentes_lotes_real](T1.[Op_componentes_lotes_real.Id], T1.[Op_" +
                    "componentes_lotes_real.Fk_op_componentes], T1.[Op_componentes_lotes_real.Fk_arti" +
                    "culo_componente], T1.[Op_componentes_lotes_real.Fk_almacen], T1.[Op_componentes_" +
                    "lotes_real.Lote], T1.[Op_componentes_lotes_real.Fecha], T1.[Op_componentes_lotes" +
                    "_real.Cantidad], T1.[Op_componentes_lotes_real.Precio], T1.[Op_componentes_lotes" +
                    "_real.Orden], T1.[Op_componentes_lotes_real.Num_cierre], T1.[Op_componentes_lote" +
                    "s_real.Fecha_cierre], T1.[Op_componentes_lotes_real.Fk_op], T1.[Op_componentes_l" +
                    "otes_real.Fk_cierre], T1.[Op_componentes_lotes_real.Num_eti_desde], T1.[Op_compo" +
                    "nentes_lotes_real.Num_eti_hasta], T1.[Op_componentes_lotes_real.Fk_do], T1.[Op_c" +
                    "omponentes_lotes_real.Lote_etiqueta], T1.[Op_componentes_lotes_real.Cantidad_teo" +
                    "rica], T1.[Op_componentes_lotes_real.Fuera_escandallo])\r\n    FROM (\r\n        SEL" +
                    "ECT \r\n            T.Id AS [Op_componentes_lotes_real.Id], \r\n            T.Fk_op_" +
                    "componentes AS [Op_componentes_lotes_real.Fk_op_componentes], \r\n            T.Fk" +
                    "_articulo_componente AS [Op_componentes_lotes_real.Fk_articulo_componente], \r\n  " +
                    "          T.Fk_almacen AS [Op_componentes_lotes_real.Fk_almacen], \r\n            " +
                    "T.Lote AS [Op_componentes_lotes_real.Lote], \r\n            T.Fecha AS [Op_compone" +
                    "ntes_lotes_real.Fecha], \r\n            T.Cantidad AS [Op_componentes_lotes_real.C" +
                    "antidad], \r\n            T.Precio AS [Op_componentes_lotes_real.Precio], \r\n      " +
                    "      T.Orden AS [Op_componentes_lotes_real.Orden], \r\n            T.Num_cierre A" +
                    "S [Op_componentes_lotes_real.Num_cierre], \r\n            T.Fecha_cierre AS [Op_co" +
                    "mponentes_lotes_real.Fecha_cierre], \r\n            T.Fk_op AS [Op_componentes_lot" +
                    "es_real.Fk_op], \r\n            T.Fk_cierre AS [Op_componentes_lotes_real.Fk_cierr" +
                    "e], \r\n            T.Num_eti_desde AS [Op_componentes_lotes_real.Num_eti_desde], " +
                    "\r\n            T.Num_eti_hasta AS [Op_componentes_lotes_real.Num_eti_hasta], \r\n  " +
                    "          T.Fk_do AS [Op_componentes_lotes_real.Fk_do], \r\n            T.Lote_eti" +
                    "queta AS [Op_componentes_lotes_real.Lote_etiqueta], \r\n            T.Cantidad_teo" +
                    "rica AS [Op_componentes_lotes_real.Cantidad_teorica], \r\n            T.Fuera_esca" +
                    "ndallo AS [Op_componentes_lotes_real.Fuera_escandallo], \r\n            True AS _f" +
                    "rom0\r\n        FROM Entities.Op_componentes_lotes_real AS T\r\n    ) AS T1");
            // The key names the Op_componentes_lotes_real set, the same set the query constructs.
            // This keeps the view distinct from the Op_componentes_lotes entry returned by
            // GetView262, even though their columns largely overlap.
            return new KeyValuePair<string,string>("AgrocoopModelStoreContainer.Op_componentes_lotes_real", builder.ToString());
        }
        /// <summary>
        /// Returns the view for the Contratos_venta_impuestos store set as one string literal, with
        /// no StringBuilder. It is the last of the eight views in this file and follows the same
        /// pair shape as the others.
        /// </summary>
        private KeyValuePair<string,string> GetView264()
        {
            // Thirteen columns, Id through Repercutir_total_documento, are each copied unchanged
            // and passed by position to the store constructor. Unlike GetView258, this set has
            // Serie and Numero columns and no fk_Id_linea. Code written against one of the two tax
            // sets therefore cannot rely on the other's argument positions.
            return new KeyValuePair<string,string>("AgrocoopModelStoreContainer.Contratos_venta_impuestos", "\r\n    SELECT VALUE -- Constructing Contratos_venta_impuestos\r\n        [AgrocoopModel.Store.Contratos_venta_impuestos](T1.[Contratos_venta_impuestos.Id], T1.[Contratos_venta_impuestos.Serie], T1.[Contratos_venta_impuestos.Numero], T1.[Contratos_venta_impuestos.Codigo_impuesto], T1.[Contratos_venta_impuestos.Importe_base], T1.[Contratos_venta_impuestos.Valor_iva], T1.[Contratos_venta_impuestos.Importe_iva], T1.[Contratos_venta_impuestos.Valor_recargo], T1.[Contratos_venta_impuestos.Importe_recargo], T1.[Contratos_venta_impuestos.Valor_irpf], T1.[Contratos_venta_impuestos.Importe_irpf], T1.[Contratos_venta_impuestos.Importe_total], T1.[Contratos_venta_impuestos.Repercutir_total_documento])\r\n    FROM (\r\n        SELECT \r\n            T.Id AS [Contratos_venta_impuestos.Id], \r\n            T.Serie AS [Contratos_venta_impuestos.Serie], \r\n            T.Numero AS [Contratos_venta_impuestos.Numero], \r\n            T.Codigo_impuesto AS [Contratos_venta_impuestos.Codigo_impuesto], \r\n            T.Importe_base AS [Contratos_venta_impuestos.Importe_base], \r\n            T.Valor_iva AS [Contratos_venta_impuestos.Valor_iva], \r\n            T.Importe_iva AS [Contratos_venta_impuestos.Importe_iva], \r\n            T.Valor_recargo AS [Contratos_venta_impuestos.Valor_recargo], \r\n            T.Importe_recargo AS [Contratos_venta_impuestos.Importe_recargo], \r\n            T.Valor_irpf AS [Contratos_venta_impuestos.Valor_irpf], \r\n            T.Importe_irpf AS [Contratos_venta_impuestos.Importe_irpf], \r\n            T.Importe_total AS [Contratos_venta_impuestos.Importe_total], \r\n            T.Repercutir_total_documento AS [Contratos_venta_impuestos.Repercutir_total_documento], \r\n            True AS _from0\r\n        FROM Entities.Contratos_venta_impuestos AS T\r\n    ) AS T1");
        }
    }

    #endregion
}
