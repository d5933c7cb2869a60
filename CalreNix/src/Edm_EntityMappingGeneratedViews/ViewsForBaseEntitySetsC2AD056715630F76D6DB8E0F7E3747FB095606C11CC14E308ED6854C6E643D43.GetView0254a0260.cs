/*
 * Supplies Entity SQL view text for seven store extents of SolrelorModelStoreContainer, with one
 * private method per extent, inside a partial EntityViewContainer class. Each method returns a
 * KeyValuePair: the key is the container-qualified extent name, and the value is a query that
 * rebuilds rows of a SolrelorModel.Store type from the same-named set in the Entities container.
 * Every query has the same two-level shape. An inner SELECT renames each property of T to an
 * alias, and an outer SELECT VALUE passes those aliases, in order, to the store type's
 * constructor. The methods share no state, so any of them can be called in any order and more than
 * once.
 */
namespace Edm_EntityMappingGeneratedViews {
    
    
    /// <summary>
    /// Pre-Compiled Views for EntitySetBase Extents
    /// </summary>
    public sealed partial class ViewsForBaseEntitySetsC2AD056715630F76D6DB8E0F7E3747FB095606C11CC14E308ED6854C6E643D43 : System.Data.Mapping.EntityViewContainer {
        
        /// <summary>
        /// Gets the view for SolrelorModelStoreContainer.Fichajes.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling", Justification="Generated code")]
        [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
        private System.Collections.Generic.KeyValuePair<string, string> GetView254() {
            // The 2594 passed here is only the builder's starting capacity. If the appended text
            // grows past it, the StringBuilder enlarges itself, so editing the query never
            // requires changing this number for the result to be correct; the number only affects
            // allocation. Within the text, "-- Constructing Fichajes" is an Entity SQL line
            // comment that ends at the following \r\n. That line break is what keeps the
            // [SolrelorModel.Store.Fichajes](...) constructor call live. If the break were
            // removed, the constructor call would become part of the comment and the query would
            // no longer parse as a projection.
            System.Text.StringBuilder viewQueryBuilder = new System.Text.StringBuilder(2594);

            // Constructing Fichajes
            // elementQuery
            viewQueryBuilder.Append("\r\n    SELECT VALUE -- Constructing Fichajes\r\n        [SolrelorModel.Store.Fichaj" +
                    "es](T1.Fichajes_id, T1.[Fichajes.Fk_operario], T1.[Fichajes.Fecha_entrada], T1.[" +
                    "Fichajes.Fecha_salida], T1.[Fichajes.Salida_obligada], T1.[Fichajes.Fk_centro], " +
                    "T1.Fichajes_Observaciones, T1.Fichajes_Incidencia, T1.[Fichajes.Tipo_incidencia]" +
                    ", T1.[Fichajes.Origen_huella], T1.[Fichajes.Fk_concepto], T1.[Fichajes.Fecha_ent" +
                    "rada_ofi], T1.[Fichajes.Fecha_salida_ofi], T1.[Fichajes.Incidencia_historica], T" +
                    "1.[Fichajes.Usuario_creacion], T1.[Fichajes.Fecha_creacion], T1.[Fichajes.Usuari" +
                    "o_modificacion], T1.[Fichajes.Fecha_modificacion], T1.Fichajes_Supervisado, T1.F" +
                    "ichajes_Origen, T1.[Fichajes.Fk_persona], T1.[Fichajes.Metodo_fichaje], T1.[Fich" +
                    "ajes.Origen_s], T1.[Fichajes.Metodo_fichaje_s], T1.[Fichajes.Maquina_e], T1.[Fic" +
                    "hajes.Maquina_s], T1.[Fichajes.Fk_perfil_calculo], T1.Fichajes_Cerrado)\r\n    FRO" +
                    "M (\r\n        SELECT \r\n            T.id AS Fichajes_id, \r\n            T.Fk_operar" +
                    "io AS [Fichajes.Fk_operario], \r\n            T.Fecha_entrada AS [Fichajes.Fecha_e" +
                    "ntrada], \r\n            T.Fecha_salida AS [Fichajes.Fecha_salida], \r\n            " +
                    "T.Salida_obligada AS [Fichajes.Salida_obligada], \r\n            T.Fk_centro AS [F" +
                    "ichajes.Fk_centro], \r\n            T.Observaciones AS Fichajes_Observaciones, \r\n " +
                    "           T.Incidencia AS Fichajes_Incidencia, \r\n            T.Tipo_incidencia " +
                    "AS [Fichajes.Tipo_incidencia], \r\n            T.Origen_huella AS [Fichajes.Origen" +
                    "_huella], \r\n            T.Fk_concepto AS [Fichajes.Fk_concepto], \r\n            T");
            // This second Append continues the first one in the middle of a token. The previous
            // piece ends with "T" and this one begins with ".Fecha_entrada_ofi", so together they
            // read "T.Fecha_entrada_ofi". The two calls must therefore stay in this order with
            // nothing appended between them. The inner SELECT closes with "FROM Entities.Fichajes
            // AS T" and the alias ") AS T1", which is the name every outer argument is read
            // through. The extra "True AS _from0" column is a constant true on every row, because
            // there is only one source set.
            viewQueryBuilder.Append(".Fecha_entrada_ofi AS [Fichajes.Fecha_entrada_ofi], \r\n            T.Fecha_salida" +
                    "_ofi AS [Fichajes.Fecha_salida_ofi], \r\n            T.Incidencia_historica AS [Fi" +
                    "chajes.Incidencia_historica], \r\n            T.Usuario_creacion AS [Fichajes.Usua" +
                    "rio_creacion], \r\n            T.Fecha_creacion AS [Fichajes.Fecha_creacion], \r\n  " +
                    "          T.Usuario_modificacion AS [Fichajes.Usuario_modificacion], \r\n         " +
                    "   T.Fecha_modificacion AS [Fichajes.Fecha_modificacion], \r\n            T.Superv" +
                    "isado AS Fichajes_Supervisado, \r\n            T.Origen AS Fichajes_Origen, \r\n    " +
                    "        T.Fk_persona AS [Fichajes.Fk_persona], \r\n            T.Metodo_fichaje AS" +
                    " [Fichajes.Metodo_fichaje], \r\n            T.Origen_s AS [Fichajes.Origen_s], \r\n " +
                    "           T.Metodo_fichaje_s AS [Fichajes.Metodo_fichaje_s], \r\n            T.Ma" +
                    "quina_e AS [Fichajes.Maquina_e], \r\n            T.Maquina_s AS [Fichajes.Maquina_" +
                    "s], \r\n            T.Fk_perfil_calculo AS [Fichajes.Fk_perfil_calculo], \r\n       " +
                    "     T.Cerrado AS Fichajes_Cerrado, \r\n            True AS _from0\r\n        FROM E" +
                    "ntities.Fichajes AS T\r\n    ) AS T1");

            // The constructor receives 28 arguments by position, so the order of the T1 references
            // must match the property order of SolrelorModel.Store.Fichajes. Two alias styles are
            // mixed here. Six properties (id, Observaciones, Incidencia, Supervisado, Origen,
            // Cerrado) use plain names such as Fichajes_id. The rest use dotted names such as
            // [Fichajes.Fk_operario], which need square brackets because of the dot. An outer
            // reference must spell its alias exactly as the inner SELECT does; for example,
            // T1.Fichajes_id would not find [Fichajes.id]. ToString turns the two appended pieces
            // into the value paired with the key.
            return new System.Collections.Generic.KeyValuePair<string, string>("SolrelorModelStoreContainer.Fichajes", viewQueryBuilder.ToString());
        }
        
        /// <summary>
        /// Gets the view for SolrelorModelStoreContainer.Contratos_compra_impuestos.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling", Justification="Generated code")]
        [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
        private System.Collections.Generic.KeyValuePair<string, string> GetView255() {
            // Unlike GetView254, this method needs no StringBuilder. Every piece joined with + is
            // a constant string, so the C# language folds them into a single constant and the call
            // does no concatenation work at run time. The store type Contratos_compra_impuestos
            // receives 13 positional arguments, from Id through Repercutir_total_documento. Adding
            // or reordering a property therefore means changing both the constructor list and the
            // inner SELECT together, in the same position. The key and the FROM clause both name
            // Contratos_compra_impuestos; the key addresses the store container and the FROM
            // clause addresses the Entities container.
            return new System.Collections.Generic.KeyValuePair<string, string>("SolrelorModelStoreContainer.Contratos_compra_impuestos", "\r\n    SELECT VALUE -- Constructing Contratos_compra_impuestos\r\n        [SolrelorModel.Store." +
                    "Contratos_compra_impuestos](T1.[Contratos_compra_impuestos.Id], T1.[Contratos_co" +
                    "mpra_impuestos.Serie], T1.[Contratos_compra_impuestos.Numero], T1.[Contratos_com" +
                    "pra_impuestos.Codigo_impuesto], T1.[Contratos_compra_impuestos.Importe_base], T1" +
                    ".[Contratos_compra_impuestos.Valor_iva], T1.[Contratos_compra_impuestos.Importe_" +
                    "iva], T1.[Contratos_compra_impuestos.Valor_recargo], T1.[Contratos_compra_impues" +
                    "tos.Importe_recargo], T1.[Contratos_compra_impuestos.Valor_irpf], T1.[Contratos_" +
                    "compra_impuestos.Importe_irpf], T1.[Contratos_compra_impuestos.Importe_total], " +
                    "T1.[Contratos_compra_impuestos.Repercutir_total_documento])\r\n    FROM (\r\n       " +
                    " SELECT \r\n            T.Id AS [Contratos_compra_impuestos.Id], \r\n            T.S" +
                    "erie AS [Contratos_compra_impuestos.Serie], \r\n            T.Numero AS [Contratos" +
                    "_compra_impuestos.Numero], \r\n            T.Codigo_impuesto AS [Contratos_compra_i" +
                    "mpuestos.Codigo_impuesto], \r\n            T.Importe_base AS [Contratos_compra_impu" +
                    "estos.Importe_base], \r\n            T.Valor_iva AS [Contratos_compra_impuestos.Va" +
                    "lor_iva], \r\n            T.Importe_iva AS [Contratos_compra_impuestos.Importe_iv" +
                    "a], \r\n            T.Valor_recargo AS [Contratos_compra_impuestos.Valor_recargo]," +
                    " \r\n            T.Importe_recargo AS [Contratos_compra_impuestos.Importe_recargo" +
                    "], \r\n            T.Valor_irpf AS [Contratos_compra_impuestos.Valor_irpf], \r\n     " +
                    "       T.Importe_irpf AS [Contratos_compra_impuestos.Importe_irpf], \r\n           " +
                    " T.Importe_total AS [Contratos_compra_impuestos.Importe_total], \r\n            T.R" +
                    "epercutir_total_documento AS [Contratos_compra_impuestos.Repercutir_total_documen" +
                    "to], \r\n            True AS _from0\r\n        FROM Entities.Contratos_compra_impuest" +
                    "os AS T\r\n    ) AS T1");
        }
        
        /// <summary>
        /// Gets the view for SolrelorModelStoreContainer.Contratos_compra_ivas.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling", Justification="Generated code")]
        [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
        private System.Collections.Generic.KeyValuePair<string, string> GetView256() {
            // The 16 constructor arguments are assigned by position. Importe_base_irpf comes last,
            // after Importe_total, rather than beside Importe_base. That placement follows the
            // store type's declared property order, not alphabetical or grouping order, so it must
            // not be moved on its own. In this method, every alias uses the bracketed dotted form
            // [Contratos_compra_ivas.X], so each outer reference T1.[...] repeats that exact form.
            // Like GetView255, the whole query is one constant expression joined with +, so the
            // method simply wraps it with its key and returns it.
            return new System.Collections.Generic.KeyValuePair<string, string>("SolrelorModelStoreContainer.Contratos_compra_ivas", "\r\n    SELECT VALUE -- Constructing Contratos_compra_ivas\r\n        [SolrelorModel.Store.Cont" +
                    "ratos_compra_ivas](T1.[Contratos_compra_ivas.Id], T1.[Contratos_compra_ivas.Seri" +
                    "e], T1.[Contratos_compra_ivas.Numero], T1.[Contratos_compra_ivas.Codigo_iva], T1" +
                    ".[Contratos_compra_ivas.Importe_neto], T1.[Contratos_compra_ivas.Imp_dto_pp], T1" +
                    ".[Contratos_compra_ivas.Imp_dto_esp], T1.[Contratos_compra_ivas.Importe_base], T" +
                    "1.[Contratos_compra_ivas.Valor_iva], T1.[Contratos_compra_ivas.Importe_iva], T1.[" +
                    "Contratos_compra_ivas.Valor_recargo], T1.[Contratos_compra_ivas.Importe_recargo]" +
                    ", T1.[Contratos_compra_ivas.Valor_irpf], T1.[Contratos_compra_ivas.Importe_irpf]" +
                    ", T1.[Contratos_compra_ivas.Importe_total], T1.[Contratos_compra_ivas.Importe_bas" +
                    "e_irpf])\r\n    FROM (\r\n        SELECT \r\n            T.Id AS [Contratos_compra_iva" +
                    "s.Id], \r\n            T.Serie AS [Contratos_compra_ivas.Serie], \r\n            T.Nu" +
                    "mero AS [Contratos_compra_ivas.Numero], \r\n            T.Codigo_iva AS [Contratos" +
                    "_compra_ivas.Codigo_iva], \r\n            T.Importe_neto AS [Contratos_compra_ivas." +
                    "Importe_neto], \r\n            T.Imp_dto_pp AS [Contratos_compra_ivas.Imp_dto_pp], " +
                    "\r\n            T.Imp_dto_esp AS [Contratos_compra_ivas.Imp_dto_esp], \r\n          " +
                    "  T.Importe_base AS [Contratos_compra_ivas.Importe_base], \r\n            T.Valor_i" +
                    "va AS [Contratos_compra_ivas.Valor_iva], \r\n            T.Importe_iva AS [Contratos" +
                    "_compra_ivas.Importe_iva], \r\n            T.Valor_recargo AS [Contratos_compra_iva" +
                    "s.Valor_recargo], \r\n            T.Importe_recargo AS [Contratos_compra_ivas.Importe" +
                    "_recargo], \r\n            T.Valor_irpf AS [Contratos_compra_ivas.Valor_irpf], \r\n  " +
                    "          T.Importe_irpf AS [Contratos_compra_ivas.Importe_irpf], \r\n            T.I" +
                    "mporte_total AS [Contratos_compra_ivas.Importe_total], \r\n            T.Importe_bas" +
                    "e_irpf AS [Contratos_compra_ivas.Importe_base_irpf], \r\n            True AS _from0\r\n   " +
                    "     FROM Entities.Contratos_compra_ivas AS T\r\n    ) AS T1");
        }
        
        /// <summary>
        /// Gets the view for SolrelorModelStoreContainer.Contratos_compra_lineas.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling", Justification="Generated code")]
        [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
        private System.Collections.Generic.KeyValuePair<string, string> GetView257() {
            // With a capacity of 8356, this is the largest view in the file, and its text is again
            // split across two Append calls. Bultos is the only property in the file that is
            // wrapped in CAST(... AS [Edm.Decimal]) before reaching the constructor. Every other
            // property, here and in the other views, passes through unchanged. If the type of
            // Bultos changes on either side, this cast is the place that reconciles it. Removing
            // the cast while the types still differ would leave the argument's type out of step
            // with the store type's Bultos property.
            System.Text.StringBuilder viewQueryBuilder = new System.Text.StringBuilder(8356);

            // Constructing Contratos_compra_lineas
            // elementQuery
            viewQueryBuilder.Append("\r\n    SELECT VALUE -- Constructing Contratos_compra_lineas\r\n        [SolrelorMod" +
                    "el.Store.Contratos_compra_lineas](T1.[Contratos_compra_lineas.Id], T1.[Contratos" +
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
                    "stante AS [Contratos_compra_lineas.Anular_restante], \r\n            T.Observacion");
            // Here the split falls inside "T.Observaciones": the first piece ends with
            // "T.Observacion" and this one begins with "es AS [...]", so the Append order is
            // required for a valid identifier. The Añada property appears as T.[Añada] on the
            // source side and as [Contratos_compra_lineas.Añada] in the alias. It is kept in
            // escaped form in both places, and the outer constructor refers to the same bracketed
            // alias. The final properties (TinaAlmacenaje through OtrosCorrecte) close the list in
            // the same positions they hold in the constructor call.
            viewQueryBuilder.Append("es AS [Contratos_compra_lineas.Observaciones], \r\n            T.Orden AS [Contrat" +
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

            // The key is the store extent name, which matches the name used after "Constructing"
            // and in FROM Entities.Contratos_compra_lineas. The value is the complete query from
            // both Append calls, produced by one ToString. Because the builder is a local variable
            // created on each call, every call produces a fresh, independent string. Nothing from
            // an earlier call carries over, so repeated calls return equal text.
            return new System.Collections.Generic.KeyValuePair<string, string>("SolrelorModelStoreContainer.Contratos_compra_lineas", viewQueryBuilder.ToString());
        }
        
        /// <summary>
        /// Gets the view for SolrelorModelStoreContainer.Contratos_compra_lineas_impuestos.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling", Justification="Generated code")]
        [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
        private System.Collections.Generic.KeyValuePair<string, string> GetView258() {
            // The capacity is sized for this view's text. The key returned below names the
            // SolrelorModelStoreContainer extent, and it is the key, not the type name in the
            // query, that decides which extent this view is registered for.
            System.Text.StringBuilder viewQueryBuilder = new System.Text.StringBuilder(2389);

            // Constructing Contratos_compra_lineas_impuestos
            // elementQuery
            viewQueryBuilder.Append("\r\n    SELECT VALUE -- Constructing Contratos_compra_lineas_impuestos\r\n        [S" +
                    "olrelorModel.Store.Contratos_compra_lineas_impuestos](T1.[Contratos_compra_linea" +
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

            // This view passes 16 positional arguments, from Id through Importe_total. The second
            // one, fk_Id_linea, starts with a lowercase "fk", unlike the Fk_ prefix used elsewhere
            // in the file. It is spelled that way in the source column, the alias and the outer
            // reference, so all three must stay consistent if it is renamed. Aplicacion_irpf comes
            // just before Importe_total here, which is a different position from the one it holds
            // in the Contratos_compra_lineas view. Each store type has its own order, and that
            // order governs each call.
            return new System.Collections.Generic.KeyValuePair<string, string>("SolrelorModelStoreContainer.Contratos_compra_lineas_impuestos", viewQueryBuilder.ToString());
        }
        
        /// <summary>
        /// Gets the view for SolrelorModelStoreContainer.Series_contratos_compra.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling", Justification="Generated code")]
        [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
        private System.Collections.Generic.KeyValuePair<string, string> GetView259() {
            // This is the smallest view in the file: Series_contratos_compra has five properties,
            // passed positionally as Serie, Descripcion, Ultimo_numero, Cerrada and
            // Report_habitual. Unlike the other views here, it has no Id column, and Serie is the
            // first constructor argument. Like the other one-piece views, the query is a single
            // constant string joined at compile time, so the method only builds the KeyValuePair
            // and returns it.
            return new System.Collections.Generic.KeyValuePair<string, string>("SolrelorModelStoreContainer.Series_contratos_compra", "\r\n    SELECT VALUE -- Constructing Series_contratos_compra\r\n        [SolrelorModel.Store.Ser" +
                    "ies_contratos_compra](T1.[Series_contratos_compra.Serie], T1.[Series_contratos_c" +
                    "ompra.Descripcion], T1.[Series_contratos_compra.Ultimo_numero], T1.[Series_contr" +
                    "atos_compra.Cerrada], T1.[Series_contratos_compra.Report_habitual])\r\n    FROM (\r" +
                    "\n        SELECT \r\n            T.Serie AS [Series_contratos_compra.Serie], \r\n        " +
                    "    T.Descripcion AS [Series_contratos_compra.Descripcion], \r\n            T.Ultim" +
                    "o_numero AS [Series_contratos_compra.Ultimo_numero], \r\n            T.Cerrada AS [S" +
                    "eries_contratos_compra.Cerrada], \r\n            T.Report_habitual AS [Series_contr" +
                    "atos_compra.Report_habitual], \r\n            True AS _from0\r\n        FROM Entities" +
                    ".Series_contratos_compra AS T\r\n    ) AS T1");
        }
        
        /// <summary>
        /// Gets the view for SolrelorModelStoreContainer.Expediente_accion.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling", Justification="Generated code")]
        [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
        private System.Collections.Generic.KeyValuePair<string, string> GetView260() {
            // The 11 constructor arguments run from Id to Fk_id_opcion in the store type's order.
            // Every alias uses the bracketed form [Expediente_accion.X], because each contains a
            // dot. As in every method here, the key and the FROM clause use the same extent name,
            // Expediente_accion, in their respective containers. The inner T1 subquery projects
            // exactly the columns the constructor reads, plus the constant _from0 flag.
            return new System.Collections.Generic.KeyValuePair<string, string>("SolrelorModelStoreContainer.Expediente_accion", "\r\n    SELECT VALUE -- Constructing Expediente_accion\r\n        [SolrelorModel.Store.Expe" +
                    "diente_accion](T1.[Expediente_accion.Id], T1.[Expediente_accion.Fk_accion], T1.[" +
                    "Expediente_accion.Valor], T1.[Expediente_accion.Evidencia_na_nc], T1.[Expediente" +
                    "_accion.Comentario_status], T1.[Expediente_accion.Notas_auditor], T1.[Expediente" +
                    "_accion.Usuario_modificacion], T1.[Expediente_accion.Fecha_modificacion], T1.[Ex" +
                    "pediente_accion.Fk_expediente_seccion_especifica], T1.[Expediente_accion.Genera_n" +
                    "c], T1.[Expediente_accion.Fk_id_opcion])\r\n    FROM (\r\n        SELECT \r\n            " +
                    "T.Id AS [Expediente_accion.Id], \r\n            T.Fk_accion AS [Expediente_accion" +
                    ".Fk_accion], \r\n            T.Valor AS [Expediente_accion.Valor], \r\n            T" +
                    ".Evidencia_na_nc AS [Expediente_accion.Evidencia_na_nc], \r\n            T.Comentar" +
                    "io_status AS [Expediente_accion.Comentario_status], \r\n            T.Notas_auditor A" +
                    "S [Expediente_accion.Notas_auditor], \r\n            T.Usuario_modificacion AS [Expedi" +
                    "ente_accion.Usuario_modificacion], \r\n            T.Fecha_modificacion AS [Expediente" +
                    "_accion.Fecha_modificacion], \r\n            T.Fk_expediente_seccion_especifica AS [" +
                    "Expediente_accion.Fk_expediente_seccion_especifica], \r\n            T.Genera_nc AS " +
                    "[Expediente_accion.Genera_nc], \r\n            T.Fk_id_opcion AS [Expediente_accion." +
                    "Fk_id_opcion], \r\n            True AS _from0\r\n        FROM Entities.Expediente_accio" +
                    "n AS T\r\n    ) AS T1");
        }
    }
}
