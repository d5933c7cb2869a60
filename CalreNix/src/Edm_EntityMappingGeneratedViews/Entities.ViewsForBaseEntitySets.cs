/*
 * Supplies the Entity Framework mapping layer with precomputed Entity SQL views, one per entity
 * set, through the EntityViewContainer base class from System.Data.Mapping. Each GetView method
 * returns a pair: the key is the entity set name with an Entities prefix, and the value is a
 * SELECT VALUE query. In that query an inner SELECT reads one store table from
 * SolrelorModelStoreContainer and gives every column an alias. The outer SELECT then passes those
 * aliases, by position, to a SolrelorModel type constructor. The methods share no fields and do
 * not call one another, so their order of use does not matter.
 */
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Data.Mapping;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Collections.Generic;

namespace Edm_EntityMappingGeneratedViews
{
    using System.Data.Mapping;
    
    public sealed partial class ViewsForBaseEntitySets5C849CBA7EC64DFC666C4B2AEA665B0C47F481B43BE073858B32E8F95BF11C17 : EntityViewContainer
    {
        /// <summary>
        /// Builds the Patron_lineas view. It has no WHERE, join or computed column, so each table
        /// row becomes exactly one entity, and every entity property is copied straight from the
        /// table column of the same name.
        /// </summary>
        private KeyValuePair<string, string> GetView535()
        {
            // The 5323 is only the builder's starting capacity. If the text grows past it, the
            // StringBuilder enlarges itself, so changing the query never requires changing this
            // number for the result to be right.
            System.Text.StringBuilder queryBuilder = new System.Text.StringBuilder(5323);
            // The constructor's argument list does not fit in one chunk and carries on into the
            // next Append. The final text is simply the chunks joined in order, so a split point
            // has no meaning in the query. Text may move between Append calls as long as the
            // joined string stays the same.
            queryBuilder.Append("\r\n    SELECT VALUE -- Constructing Patron_lineas\r\n        [SolrelorModel.Patron" +
                    "_lineas](T1.[Patron_lineas.Id], T1.[Patron_lineas.Fk_patron], T1.[Patron_lineas.S" +
                    "erie], T1.[Patron_lineas.Numero], T1.[Patron_lineas.Linea], T1.[Patron_lineas.Ar" +
                    "ticulo], T1.[Patron_lineas.Articulo_descripcion], T1.[Patron_lineas.No_inventari" +
                    "able], T1.[Patron_lineas.Articulo_kit], T1.[Patron_lineas.Linea_kit], T1.[Patron" +
                    "_lineas.Precio_coste_articulo], T1.[Patron_lineas.Precio_bruto], T1.[Patron_line" +
                    "as.Precio_neto], T1.[Patron_lineas.Bultos], T1.[Patron_lineas.Cantidad], T1.[Pat" +
                    "ron_lineas.Importe_bruto], T1.[Patron_lineas.Imp_dto_pp], T1.[Patron_lineas.Imp_" +
                    "dto_esp], T1.[Patron_lineas.Tipo_calculo_dto1], T1.[Patron_lineas.Valor_dto1], T" +
                    "1.[Patron_lineas.Importe_dto1], T1.[Patron_lineas.Tipo_calculo_dto2], T1.[Patron" +
                    "_lineas.Aplicacion_dto2], T1.[Patron_lineas.Valor_dto2], T1.[Patron_lineas.Impor" +
                    "te_dto2], T1.[Patron_lineas.Tipo_calculo_comisiones], T1.[Patron_lineas.Valor_co" +
                    "mision1], T1.[Patron_lineas.Importe_comision1], T1.[Patron_lineas.Valor_comision" +
                    "2], T1.[Patron_lineas.Importe_comision2], T1.[Patron_lineas.Importe_base], T1.[P" +
                    "atron_lineas.Valor_iva], T1.[Patron_lineas.Importe_iva], T1.[Patron_lineas.Valor" +
                    "_recar], T1.[Patron_lineas.Importe_recar], T1.[Patron_lineas.Valor_irpf], T1.[Pa" +
                    "tron_lineas.Importe_irpf], T1.[Patron_lineas.Importe_otros_impuestos], T1.[Patro" +
                    "n_lineas.Importe_total_linea], T1.[Patron_lineas.Centro_analitico1], T1.[Patron_" +
                    "lineas.Centro_analitico2], T1.[Patron_lineas.Codigo_iva], T1.[Patron_lineas.Apli" +
                    "cacion_irpf], T1.[Patron_lineas.Tipo_doc_asociado], T1.[Patron_lineas.Serie_doc_" +
                    "asociado], T1.[Patron_lineas.Numero_doc_asociado], T1.[Patron_lineas.Id_doc_asoc" +
                    "iado], T1.[Patron_lineas.Cantidad_anulada], T1.[Patron_lineas.Anular_restante], ");
            // Closes the constructor list and opens the inner SELECT. The aliases are written in
            // brackets, as in [Patron_lineas.Id], because a bare dot in Entity SQL would be read
            // as member access rather than as part of one name. The outer SELECT must use exactly
            // the same bracketed spelling to find each column.
            queryBuilder.Append("T1.[Patron_lineas.Observaciones], T1.[Patron_lineas.Fk_cuenta_contable], T1.[Pat" +
                    "ron_lineas.Orden])\r\n    FROM (\r\n        SELECT \r\n            T.Id AS [Patron_lin" +
                    "eas.Id], \r\n            T.Fk_patron AS [Patron_lineas.Fk_patron], \r\n            T" +
                    ".Serie AS [Patron_lineas.Serie], \r\n            T.Numero AS [Patron_lineas.Numero" +
                    "], \r\n            T.Linea AS [Patron_lineas.Linea], \r\n            T.Articulo AS [" +
                    "Patron_lineas.Articulo], \r\n            T.Articulo_descripcion AS [Patron_lineas." +
                    "Articulo_descripcion], \r\n            T.No_inventariable AS [Patron_lineas.No_inv" +
                    "entariable], \r\n            T.Articulo_kit AS [Patron_lineas.Articulo_kit], \r\n   " +
                    "         T.Linea_kit AS [Patron_lineas.Linea_kit], \r\n            T.Precio_coste_" +
                    "articulo AS [Patron_lineas.Precio_coste_articulo], \r\n            T.Precio_bruto " +
                    "AS [Patron_lineas.Precio_bruto], \r\n            T.Precio_neto AS [Patron_lineas.P" +
                    "recio_neto], \r\n            T.Bultos AS [Patron_lineas.Bultos], \r\n            T.C" +
                    "antidad AS [Patron_lineas.Cantidad], \r\n            T.Importe_bruto AS [Patron_li" +
                    "neas.Importe_bruto], \r\n            T.Imp_dto_pp AS [Patron_lineas.Imp_dto_pp], \r" +
                    "\n            T.Imp_dto_esp AS [Patron_lineas.Imp_dto_esp], \r\n            T.Tipo_" +
                    "calculo_dto1 AS [Patron_lineas.Tipo_calculo_dto1], \r\n            T.Valor_dto1 AS" +
                    " [Patron_lineas.Valor_dto1], \r\n            T.Importe_dto1 AS [Patron_lineas.Impo" +
                    "rte_dto1], \r\n            T.Tipo_calculo_dto2 AS [Patron_lineas.Tipo_calculo_dto2");
            // This chunk starts with the closing bracket of the alias begun at the end of the
            // previous chunk, [Patron_lineas.Tipo_calculo_dto2. Chunks can cut through a token, so
            // an edit at either edge must keep brackets and commas balanced across the two calls.
            queryBuilder.Append("], \r\n            T.Aplicacion_dto2 AS [Patron_lineas.Aplicacion_dto2], \r\n       " +
                    "     T.Valor_dto2 AS [Patron_lineas.Valor_dto2], \r\n            T.Importe_dto2 AS" +
                    " [Patron_lineas.Importe_dto2], \r\n            T.Tipo_calculo_comisiones AS [Patro" +
                    "n_lineas.Tipo_calculo_comisiones], \r\n            T.Valor_comision1 AS [Patron_li" +
                    "neas.Valor_comision1], \r\n            T.Importe_comision1 AS [Patron_lineas.Impor" +
                    "te_comision1], \r\n            T.Valor_comision2 AS [Patron_lineas.Valor_comision2" +
                    "], \r\n            T.Importe_comision2 AS [Patron_lineas.Importe_comision2], \r\n   " +
                    "         T.Importe_base AS [Patron_lineas.Importe_base], \r\n            T.Valor_i" +
                    "va AS [Patron_lineas.Valor_iva], \r\n            T.Importe_iva AS [Patron_lineas.I" +
                    "mporte_iva], \r\n            T.Valor_recar AS [Patron_lineas.Valor_recar], \r\n     " +
                    "       T.Importe_recar AS [Patron_lineas.Importe_recar], \r\n            T.Valor_i" +
                    "rpf AS [Patron_lineas.Valor_irpf], \r\n            T.Importe_irpf AS [Patron_linea" +
                    "s.Importe_irpf], \r\n            T.Importe_otros_impuestos AS [Patron_lineas.Impor" +
                    "te_otros_impuestos], \r\n            T.Importe_total_linea AS [Patron_lineas.Impor" +
                    "te_total_linea], \r\n            T.Centro_analitico1 AS [Patron_lineas.Centro_anal" +
                    "itico1], \r\n            T.Centro_analitico2 AS [Patron_lineas.Centro_analitico2],");
            // The last columns are followed by True AS _from0, a constant column that the outer
            // SELECT never reads. T names the store table, and T1 names the derived table whose
            // aliases the constructor reads.
            queryBuilder.Append(" \r\n            T.Codigo_iva AS [Patron_lineas.Codigo_iva], \r\n            T.Aplic" +
                    "acion_irpf AS [Patron_lineas.Aplicacion_irpf], \r\n            T.Tipo_doc_asociado" +
                    " AS [Patron_lineas.Tipo_doc_asociado], \r\n            T.Serie_doc_asociado AS [Pa" +
                    "tron_lineas.Serie_doc_asociado], \r\n            T.Numero_doc_asociado AS [Patron_" +
                    "lineas.Numero_doc_asociado], \r\n            T.Id_doc_asociado AS [Patron_lineas.I" +
                    "d_doc_asociado], \r\n            T.Cantidad_anulada AS [Patron_lineas.Cantidad_anu" +
                    "lada], \r\n            T.Anular_restante AS [Patron_lineas.Anular_restante], \r\n   " +
                    "         T.Observaciones AS [Patron_lineas.Observaciones], \r\n            T.Fk_cu" +
                    "enta_contable AS [Patron_lineas.Fk_cuenta_contable], \r\n            T.Orden AS [P" +
                    "atron_lineas.Orden], \r\n            True AS _from0\r\n        FROM SolrelorModelSto" +
                    "reContainer.Patron_lineas AS T\r\n    ) AS T1");
            // The key names the entity set this view builds, and ToString joins the four chunks
            // into the final query. The key and the set named in the query comment and constructor
            // must refer to the same set.
            return new KeyValuePair<string, string>("Entities.Patron_lineas", queryBuilder.ToString());
        }
        
        /// <summary>
        /// Builds the Patron_lineas_impuestos view with the same one-row-to-one-entity shape as
        /// Patron_lineas, taken from its own table.
        /// </summary>
        private KeyValuePair<string, string> GetView536()
        {
            // The pieces joined with + are all string constants, so C# folds them into a single
            // literal when it compiles. Unlike GetView535, no StringBuilder work happens at run
            // time. The link column is spelled fk_Id_linea, with a lowercase prefix, and the alias
            // keeps that spelling.
            return new KeyValuePair<string, string>("Entities.Patron_lineas_impuestos", "\r\n    SELECT VALUE -- Constructing Patron_lineas_impuestos\r\n        [SolrelorModel." +
                    "Patron_lineas_impuestos](T1.[Patron_lineas_impuestos.Id], T1.[Patron_lineas_impu" +
                    "estos.fk_Id_linea], T1.[Patron_lineas_impuestos.Codigo_impuesto], T1.[Patron_lin" +
                    "eas_impuestos.Cantidad], T1.[Patron_lineas_impuestos.Tipo_valor], T1.[Patron_lin" +
                    "eas_impuestos.Valor_impuesto], T1.[Patron_lineas_impuestos.Importe_base], T1.[Pa" +
                    "tron_lineas_impuestos.Codigo_iva], T1.[Patron_lineas_impuestos.Valor_iva], T1.[P" +
                    "atron_lineas_impuestos.Importe_iva], T1.[Patron_lineas_impuestos.Valor_recar], T" +
                    "1.[Patron_lineas_impuestos.Importe_recar], T1.[Patron_lineas_impuestos.Valor_irpf" +
                    "], T1.[Patron_lineas_impuestos.Importe_irpf], T1.[Patron_lineas_impuestos.Aplicac" +
                    "ion_irpf], T1.[Patron_lineas_impuestos.Importe_total])\r\n    FROM (\r\n        SELE" +
                    "CT \r\n            T.Id AS [Patron_lineas_impuestos.Id], \r\n            T.fk_Id_l" +
                    "inea AS [Patron_lineas_impuestos.fk_Id_linea], \r\n            T.Codigo_impuesto AS" +
                    " [Patron_lineas_impuestos.Codigo_impuesto], \r\n            T.Cantidad AS [Patron_l" +
                    "ineas_impuestos.Cantidad], \r\n            T.Tipo_valor AS [Patron_lineas_impuestos" +
                    ".Tipo_valor], \r\n            T.Valor_impuesto AS [Patron_lineas_impuestos.Valor_impu" +
                    "esto], \r\n            T.Importe_base AS [Patron_lineas_impuestos.Importe_base], \r" +
                    "\n            T.Codigo_iva AS [Patron_lineas_impuestos.Codigo_iva], \r\n            T" +
                    ".Valor_iva AS [Patron_lineas_impuestos.Valor_iva], \r\n            T.Importe_iva AS" +
                    " [Patron_lineas_impuestos.Importe_iva], \r\n            T.Valor_recar AS [Patron_lin" +
                    "eas_impuestos.Valor_recar], \r\n            T.Importe_recar AS [Patron_lineas_impue" +
                    "stos.Importe_recar], \r\n            T.Valor_irpf AS [Patron_lineas_impuestos.Valor_i" +
                    "rpf], \r\n            T.Importe_irpf AS [Patron_lineas_impuestos.Importe_irpf], \r\n " +
                    "           T.Aplicacion_irpf AS [Patron_lineas_impuestos.Aplicacion_irpf], \r\n       " +
                    "     T.Importe_total AS [Patron_lineas_impuestos.Importe_total], \r\n            Tru" +
                    "e AS _from0\r\n        FROM SolrelorModelStoreContainer.Patron_lineas_impuestos AS T" +
                    "\r\n    ) AS T1");
        }
        
        /// <summary>
        /// Builds the Patron_lineas_lotes view: one entity per row of the Patron_lineas_lotes
        /// table, with fk_Id_linea carried through unchanged.
        /// </summary>
        private KeyValuePair<string, string> GetView537()
        {
            // Entity SQL type constructors take their arguments by position. The order Id,
            // fk_Id_linea, Almacen, Lote, Lote_etiqueta, Precio_coste_lote, Cantidad, Pmp must
            // therefore follow the property order of SolrelorModel.Patron_lineas_lotes. Swapping
            // two arguments of the same type would put values into the wrong properties without
            // any error.
            return new KeyValuePair<string, string>("Entities.Patron_lineas_lotes", "\r\n    SELECT VALUE -- Constructing Patron_lineas_lotes\r\n        [SolrelorModel.P" +
                    "atron_lineas_lotes](T1.[Patron_lineas_lotes.Id], T1.[Patron_lineas_lotes.fk_Id_l" +
                    "inea], T1.[Patron_lineas_lotes.Almacen], T1.[Patron_lineas_lotes.Lote], T1.[Patr" +
                    "on_lineas_lotes.Lote_etiqueta], T1.[Patron_lineas_lotes.Precio_coste_lote], T1.[" +
                    "Patron_lineas_lotes.Cantidad], T1.[Patron_lineas_lotes.Pmp])\r\n    FROM (\r\n     " +
                    "   SELECT \r\n            T.Id AS [Patron_lineas_lotes.Id], \r\n            T.fk_Id" +
                    "_linea AS [Patron_lineas_lotes.fk_Id_linea], \r\n            T.Almacen AS [Patron_l" +
                    "ineas_lotes.Almacen], \r\n            T.Lote AS [Patron_lineas_lotes.Lote], \r\n     " +
                    "       T.Lote_etiqueta AS [Patron_lineas_lotes.Lote_etiqueta], \r\n            T.Pre" +
                    "cio_coste_lote AS [Patron_lineas_lotes.Precio_coste_lote], \r\n            T.Cantid" +
                    "ad AS [Patron_lineas_lotes.Cantidad], \r\n            T.Pmp AS [Patron_lineas_lotes." +
                    "Pmp], \r\n            True AS _from0\r\n        FROM SolrelorModelStoreContainer.Patro" +
                    "n_lineas_lotes AS T\r\n    ) AS T1");
        }
        
        /// <summary>
        /// Builds the Patron_repartos view from the Patron_repartos table with no filtering.
        /// </summary>
        private KeyValuePair<string, string> GetView538()
        {
            // Lowercase column names (id, importe, fk_linea) sit beside Porcentaje, and each alias
            // copies the column's spelling exactly. A column rename has to be made both in the
            // inner T.column reference and, if the alias changes, in the matching T1 argument.
            return new KeyValuePair<string, string>("Entities.Patron_repartos", "\r\n    SELECT VALUE -- Constructing Patron_repartos\r\n        [SolrelorModel.Patr" +
                    "on_repartos](T1.[Patron_repartos.id], T1.[Patron_repartos.fk_Codigo_reparto], T1" +
                    ".[Patron_repartos.importe], T1.[Patron_repartos.fk_linea], T1.[Patron_repartos.P" +
                    "orcentaje])\r\n    FROM (\r\n        SELECT \r\n            T.id AS [Patron_reparto" +
                    "s.id], \r\n            T.fk_Codigo_reparto AS [Patron_repartos.fk_Codigo_reparto], " +
                    "\r\n            T.importe AS [Patron_repartos.importe], \r\n            T.fk_linea" +
                    " AS [Patron_repartos.fk_linea], \r\n            T.Porcentaje AS [Patron_repartos.Por" +
                    "centaje], \r\n            True AS _from0\r\n        FROM SolrelorModelStoreContainer" +
                    ".Patron_repartos AS T\r\n    ) AS T1");
        }
        
        /// <summary>
        /// Builds the Personas_articulos view. No Id column is read here; the constructor's first
        /// two arguments are Fk_persona and Fk_articulo, followed by Codigo_externo, Descripcion
        /// and Cantidad_facturar.
        /// </summary>
        private KeyValuePair<string, string> GetView539()
        {
            // Each row of Personas_articulos becomes one entity, and the columns are passed in the
            // order in which the inner SELECT lists them.
            return new KeyValuePair<string, string>("Entities.Personas_articulos", "\r\n    SELECT VALUE -- Constructing Personas_articulos\r\n        [SolrelorModel.P" +
                    "ersonas_articulos](T1.[Personas_articulos.Fk_persona], T1.[Personas_articulos.Fk" +
                    "_articulo], T1.[Personas_articulos.Codigo_externo], T1.[Personas_articulos.Descr" +
                    "ipcion], T1.[Personas_articulos.Cantidad_facturar])\r\n    FROM (\r\n        SELECT " +
                    "\r\n            T.Fk_persona AS [Personas_articulos.Fk_persona], \r\n            T.F" +
                    "k_articulo AS [Personas_articulos.Fk_articulo], \r\n            T.Codigo_externo AS" +
                    " [Personas_articulos.Codigo_externo], \r\n            T.Descripcion AS [Personas_ar" +
                    "ticulos.Descripcion], \r\n            T.Cantidad_facturar AS [Personas_articulos.Ca" +
                    "ntidad_facturar], \r\n            True AS _from0\r\n        FROM SolrelorModelStore" +
                    "Container.Personas_articulos AS T\r\n    ) AS T1");
        }
        
        /// <summary>
        /// Builds the Personas_contactos view, which maps only two columns, Fk_persona and
        /// Fk_contacto.
        /// </summary>
        private KeyValuePair<string, string> GetView540()
        {
            // With only the two Fk columns projected, the entity holds nothing but the pair
            // itself. One table row still produces one entity, because there is no DISTINCT or
            // grouping.
            return new KeyValuePair<string, string>("Entities.Personas_contactos", "\r\n    SELECT VALUE -- Constructing Personas_contactos\r\n        [SolrelorModel.P" +
                    "ersonas_contactos](T1.[Personas_contactos.Fk_persona], T1.[Personas_contactos.Fk" +
                    "_contacto])\r\n    FROM (\r\n        SELECT \r\n            T.Fk_persona AS [Personas" +
                    "_contactos.Fk_persona], \r\n            T.Fk_contacto AS [Personas_contactos.Fk_conta" +
                    "cto], \r\n            True AS _from0\r\n        FROM SolrelorModelStoreContainer.Pers" +
                    "onas_contactos AS T\r\n    ) AS T1");
        }
        
        /// <summary>
        /// The set is named Cargoes, the type is SolrelorModel.Cargo and the table is Cargo. The key
        /// carries the set name and the constructor carries the type name, and they do not have to
        /// match each other.
        /// </summary>
        private KeyValuePair<string, string> GetView541()
        {
            // Two alias styles are mixed here. Codigo and Descripcion become underscore names
            // without brackets, Cargo_Codigo and Cargo_Descripcion, while Desc_corta becomes the
            // bracketed [Cargo.Desc_corta]. For example, T.Codigo AS Cargo_Codigo is read back as
            // T1.Cargo_Codigo and becomes the first constructor argument. Either style works as
            // long as the inner and outer SELECT agree.
            return new KeyValuePair<string, string>("Entities.Cargoes", "\r\n    SELECT VALUE -- Constructing Cargoes\r\n        [SolrelorModel.Cargo](T1.Cargo_Codigo, T1.[Cargo.Desc_corta], T1.Cargo_Descripcion)\r\n    FROM (\r\n        SELECT \r\n            T.Codigo AS Cargo_Codigo, \r\n            T.Desc_corta AS [Cargo.Desc_corta], \r\n            T.Descripcion AS Cargo_Descripcion, \r\n            True AS _from0\r\n        FROM SolrelorModelStoreContainer.Cargo AS T\r\n    ) AS T1");
        }
        
        /// <summary>
        /// Builds the Op_Componentes view, one entity per row of the Op_Componentes table.
        /// </summary>
        private KeyValuePair<string, string> GetView542()
        {
            // Eleven columns go from Id through Fuera_escandallo, in the same order in the inner
            // SELECT and in the constructor. Adding a column means adding it at the matching
            // position in both lists, or the positional constructor will misalign.
            return new KeyValuePair<string, string>("Entities.Op_Componentes", "\r\n    SELECT VALUE -- Constructing Op_Componentes\r\n        [SolrelorModel.Op_Comp" +
                    "onentes](T1.[Op_Componentes.Id], T1.[Op_Componentes.Fk_op], T1.[Op_Componentes.F" +
                    "k_articulo_componente], T1.[Op_Componentes.Precio], T1.[Op_Componentes.Cantidad_" +
                    "unitaria], T1.[Op_Componentes.Cantidad], T1.[Op_Componentes.Cantidad_real], T1.[" +
                    "Op_Componentes.Importe], T1.[Op_Componentes.Tipo_producto], T1.[Op_Componentes.O" +
                    "rden], T1.[Op_Componentes.Fuera_escandallo])\r\n    FROM (\r\n        SELECT \r\n    " +
                    "        T.Id AS [Op_Componentes.Id], \r\n            T.Fk_op AS [Op_Componentes.Fk_" +
                    "op], \r\n            T.Fk_articulo_componente AS [Op_Componentes.Fk_articulo_compone" +
                    "nte], \r\n            T.Precio AS [Op_Componentes.Precio], \r\n            T.Cantida" +
                    "d_unitaria AS [Op_Componentes.Cantidad_unitaria], \r\n            T.Cantidad AS [Op" +
                    "_Componentes.Cantidad], \r\n            T.Cantidad_real AS [Op_Componentes.Cantidad" +
                    "_real], \r\n            T.Importe AS [Op_Componentes.Importe], \r\n            T.Tip" +
                    "o_producto AS [Op_Componentes.Tipo_producto], \r\n            T.Orden AS [Op_Componen" +
                    "tes.Orden], \r\n            T.Fuera_escandallo AS [Op_Componentes.Fuera_escandallo], \r" +
                    "\n            True AS _from0\r\n        FROM SolrelorModelStoreContainer.Op_Componente" +
                    "s AS T\r\n    ) AS T1");
        }
        
        /// <summary>
        /// The set is Calibres, the type is SolrelorModel.Calibre and the table is Calibres. As with
        /// Cargoes, the set name and the type name differ.
        /// </summary>
        private KeyValuePair<string, string> GetView543()
        {
            // Uses the underscore alias style, as in Cargoes: T.Codigo becomes Calibre_Codigo and
            // then the first argument of SolrelorModel.Calibre, and T.Descripcion becomes
            // Calibre_Descripcion and then the second.
            return new KeyValuePair<string, string>("Entities.Calibres", "\r\n    SELECT VALUE -- Constructing Calibres\r\n        [SolrelorModel.Calibre](T1.Calibre_Codigo, T1.Calibre_Descripcion)\r\n    FROM (\r\n        SELECT \r\n            T.Codigo AS Calibre_Codigo, \r\n            T.Descripcion AS Calibre_Descripcion, \r\n            True AS _from0\r\n        FROM SolrelorModelStoreContainer.Calibres AS T\r\n    ) AS T1");
        }
        
        /// <summary>
        /// Builds the Calibres_grupos view from the Calibres_grupos table.
        /// </summary>
        private KeyValuePair<string, string> GetView544()
        {
            // Unlike GetView543, this view uses bracketed dotted aliases such as
            // [Calibres_grupos.Codigo]. Both columns are passed straight through, Codigo first and
            // Descripcion second.
            return new KeyValuePair<string, string>("Entities.Calibres_grupos", "\r\n    SELECT VALUE -- Constructing Calibres_grupos\r\n        [SolrelorModel.Cali" +
                    "bres_grupos](T1.[Calibres_grupos.Codigo], T1.[Calibres_grupos.Descripcion])\r\n   " +
                    " FROM (\r\n        SELECT \r\n            T.Codigo AS [Calibres_grupos.Codigo], \r\n    " +
                    "        T.Descripcion AS [Calibres_grupos.Descripcion], \r\n            True AS _fr" +
                    "om0\r\n        FROM SolrelorModelStoreContainer.Calibres_grupos AS T\r\n    ) AS T1");
        }
        
        /// <summary>
        /// Builds the Precios_campañas view: one entity per row, with every column copied as is.
        /// </summary>
        private KeyValuePair<string, string> GetView545()
        {
            // The store references T.[Fk_campaña] and [Precios_campañas] are written in brackets,
            // while the other columns, such as T.Fecha_desde, are bare. Edits that touch these
            // names should keep the same bracketed form. The eleven constructor arguments run from
            // Id to Codigo_plantilla_precios_persona in the same order as the inner SELECT.
            return new KeyValuePair<string, string>("Entities.Precios_campañas", "\r\n    SELECT VALUE -- Constructing Precios_campañas\r\n        [SolrelorModel.Pre" +
                    "cios_campañas](T1.[Precios_campañas.Id], T1.[Precios_campañas.Fk_seccion], T1.[" +
                    "Precios_campañas.Fk_campaña], T1.[Precios_campañas.Fecha_desde], T1.[Precios_cam" +
                    "pañas.Fecha_hasta], T1.[Precios_campañas.Tipo_liq], T1.[Precios_campañas.Descrip" +
                    "cion], T1.[Precios_campañas.Tipo_prov_def], T1.[Precios_campañas.Id_auxiliar], T" +
                    "1.[Precios_campañas.Desactivado], T1.[Precios_campañas.Codigo_plantilla_precios_p" +
                    "ersona])\r\n    FROM (\r\n        SELECT \r\n            T.Id AS [Precios_campañas.Id], " +
                    "\r\n            T.Fk_seccion AS [Precios_campañas.Fk_seccion], \r\n            T.[F" +
                    "k_campaña] AS [Precios_campañas.Fk_campaña], \r\n            T.Fecha_desde AS [Precio" +
                    "s_campañas.Fecha_desde], \r\n            T.Fecha_hasta AS [Precios_campañas.Fecha_ha" +
                    "sta], \r\n            T.Tipo_liq AS [Precios_campañas.Tipo_liq], \r\n            T.Des" +
                    "cripcion AS [Precios_campañas.Descripcion], \r\n            T.Tipo_prov_def AS [Precio" +
                    "s_campañas.Tipo_prov_def], \r\n            T.Id_auxiliar AS [Precios_campañas.Id_aux" +
                    "iliar], \r\n            T.Desactivado AS [Precios_campañas.Desactivado], \r\n         " +
                    "   T.Codigo_plantilla_precios_persona AS [Precios_campañas.Codigo_plantilla_precio" +
                    "s_persona], \r\n            True AS _from0\r\n        FROM SolrelorModelStoreContainer" +
                    ".[Precios_campañas] AS T\r\n    ) AS T1");
        }
        
        /// <summary>
        /// Builds the Precios_campañas_lineas view from the bracketed table
        /// [Precios_campañas_lineas].
        /// </summary>
        private KeyValuePair<string, string> GetView546()
        {
            // Seven columns are read: Id, Fk_Id, Fk_articulo, Fk_calibre, Precio,
            // Precio_autoconsumo and Rendimiento_medio. They are passed by position, so their
            // order in the constructor must stay aligned with the entity type's properties.
            return new KeyValuePair<string, string>("Entities.Precios_campañas_lineas", "\r\n    SELECT VALUE -- Constructing Precios_campañas_lineas\r\n        [SolrelorModel.Pr" +
                    "ecios_campañas_lineas](T1.[Precios_campañas_lineas.Id], T1.[Precios_campañas_lin" +
                    "eas.Fk_Id], T1.[Precios_campañas_lineas.Fk_articulo], T1.[Precios_campañas_linea" +
                    "s.Fk_calibre], T1.[Precios_campañas_lineas.Precio], T1.[Precios_campañas_lineas." +
                    "Precio_autoconsumo], T1.[Precios_campañas_lineas.Rendimiento_medio])\r\n    FROM (" +
                    "\r\n        SELECT \r\n            T.Id AS [Precios_campañas_lineas.Id], \r\n        " +
                    "    T.Fk_Id AS [Precios_campañas_lineas.Fk_Id], \r\n            T.Fk_articulo AS [P" +
                    "recios_campañas_lineas.Fk_articulo], \r\n            T.Fk_calibre AS [Precios_campa" +
                    "ñas_lineas.Fk_calibre], \r\n            T.Precio AS [Precios_campañas_lineas.Precio" +
                    "], \r\n            T.Precio_autoconsumo AS [Precios_campañas_lineas.Precio_autoconsu" +
                    "mo], \r\n            T.Rendimiento_medio AS [Precios_campañas_lineas.Rendimiento_medio" +
                    "], \r\n            True AS _from0\r\n        FROM SolrelorModelStoreContainer.[Precios_c" +
                    "ampañas_lineas] AS T\r\n    ) AS T1");
        }
        
        /// <summary>
        /// Builds the Liq_plantillas view from the Liq_plantillas table.
        /// </summary>
        private KeyValuePair<string, string> GetView547()
        {
            // Here the column reference T.[Fk_campaña] is bracketed, but the table name
            // Liq_plantillas is bare. Its alias [Liq_plantillas.Fk_campaña] is read back in the
            // second-to-last constructor position, between Fk_seccion and Descripcion.
            return new KeyValuePair<string, string>("Entities.Liq_plantillas", "\r\n    SELECT VALUE -- Constructing Liq_plantillas\r\n        [SolrelorModel.Liq_p" +
                    "lantillas](T1.[Liq_plantillas.Id], T1.[Liq_plantillas.Fk_seccion], T1.[Liq_planti" +
                    "llas.Fk_campaña], T1.[Liq_plantillas.Descripcion], T1.[Liq_plantillas.Codigo_plan" +
                    "tilla_precios_persona])\r\n    FROM (\r\n        SELECT \r\n            T.Id AS [Liq_p" +
                    "lantillas.Id], \r\n            T.Fk_seccion AS [Liq_plantillas.Fk_seccion], \r\n      " +
                    "      T.[Fk_campaña] AS [Liq_plantillas.Fk_campaña], \r\n            T.Descripcion" +
                    " AS [Liq_plantillas.Descripcion], \r\n            T.Codigo_plantilla_precios_persona " +
                    "AS [Liq_plantillas.Codigo_plantilla_precios_persona], \r\n            True AS _from" +
                    "0\r\n        FROM SolrelorModelStoreContainer.Liq_plantillas AS T\r\n    ) AS T1");
        }
        
        /// <summary>
        /// Builds the Liq_plantillas_lineas view, using a StringBuilder in the same way as
        /// GetView535.
        /// </summary>
        private KeyValuePair<string, string> GetView548()
        {
            // The 2972 sets only the starting capacity. A longer query still builds correctly,
            // because the builder grows as needed.
            System.Text.StringBuilder queryBuilder = new System.Text.StringBuilder(2972);
            // This chunk ends with FROM and a trailing space, and the next chunk begins with the
            // opening parenthesis of the derived table. The keyword and its subquery therefore
            // meet only once the chunks are joined.
            queryBuilder.Append("\r\n    SELECT VALUE -- Constructing Liq_plantillas_lineas\r\n        [SolrelorModel" +
                    ".Liq_plantillas_lineas](T1.[Liq_plantillas_lineas.Id], T1.[Liq_plantillas_lineas" +
                    ".Fk_id], T1.[Liq_plantillas_lineas.Fk_articulo], T1.[Liq_plantillas_lineas.Fk_pa" +
                    "rametro], T1.[Liq_plantillas_lineas.Descripcion], T1.[Liq_plantillas_lineas.Fech" +
                    "a_alb_desde], T1.[Liq_plantillas_lineas.Fecha_alb_hasta], T1.[Liq_plantillas_lin" +
                    "eas.Penal_bonif], T1.[Liq_plantillas_lineas.Quilos_importe], T1.[Liq_plantillas_" +
                    "lineas.Tipo_valor], T1.[Liq_plantillas_lineas.Valor], T1.[Liq_plantillas_lineas." +
                    "Tipo_aplicacion], T1.[Liq_plantillas_lineas.Param_desde], T1.[Liq_plantillas_lin" +
                    "eas.Param_hasta], T1.[Liq_plantillas_lineas.Linea], T1.[Liq_plantillas_lineas.Fk" +
                    "_param_cond_no_aplicar], T1.[Liq_plantillas_lineas.Param_condicion_operador], T1" +
                    ".[Liq_plantillas_lineas.Param_condicion_valor], T1.[Liq_plantillas_lineas.Limite" +
                    "], T1.[Liq_plantillas_lineas.Coef_corrector], T1.[Liq_plantillas_lineas.Fk_artic" +
                    "ulo_transformacion], T1.[Liq_plantillas_lineas.No_bonificar_si_transforma], T1.[" +
                    "Liq_plantillas_lineas.Orden], T1.[Liq_plantillas_lineas.Param_texto])\r\n    FROM ");
            // The inner SELECT lists the same twenty-four columns as the constructor above, from
            // Id to Param_texto, in the same order. Adding or removing a column means changing
            // both lists at the same position.
            queryBuilder.Append("(\r\n        SELECT \r\n            T.Id AS [Liq_plantillas_lineas.Id], \r\n          " +
                    "  T.Fk_id AS [Liq_plantillas_lineas.Fk_id], \r\n            T.Fk_articulo AS [Liq_" +
                    "plantillas_lineas.Fk_articulo], \r\n            T.Fk_parametro AS [Liq_plantillas_" +
                    "lineas.Fk_parametro], \r\n            T.Descripcion AS [Liq_plantillas_lineas.Desc" +
                    "ripcion], \r\n            T.Fecha_alb_desde AS [Liq_plantillas_lineas.Fecha_alb_de" +
                    "sde], \r\n            T.Fecha_alb_hasta AS [Liq_plantillas_lineas.Fecha_alb_hasta]" +
                    ", \r\n            T.Penal_bonif AS [Liq_plantillas_lineas.Penal_bonif], \r\n        " +
                    "    T.Quilos_importe AS [Liq_plantillas_lineas.Quilos_importe], \r\n            T." +
                    "Tipo_valor AS [Liq_plantillas_lineas.Tipo_valor], \r\n            T.Valor AS [Liq_" +
                    "plantillas_lineas.Valor], \r\n            T.Tipo_aplicacion AS [Liq_plantillas_lin" +
                    "eas.Tipo_aplicacion], \r\n            T.Param_desde AS [Liq_plantillas_lineas.Para" +
                    "m_desde], \r\n            T.Param_hasta AS [Liq_plantillas_lineas.Param_hasta], \r\n" +
                    "            T.Linea AS [Liq_plantillas_lineas.Linea], \r\n            T.Fk_param_c" +
                    "ond_no_aplicar AS [Liq_plantillas_lineas.Fk_param_cond_no_aplicar], \r\n          " +
                    "  T.Param_condicion_operador AS [Liq_plantillas_lineas.Param_condicion_operador]" +
                    ", \r\n            T.Param_condicion_valor AS [Liq_plantillas_lineas.Param_condicio" +
                    "n_valor], \r\n            T.Limite AS [Liq_plantillas_lineas.Limite], \r\n          " +
                    "  T.Coef_corrector AS [Liq_plantillas_lineas.Coef_corrector], \r\n            T.Fk" +
                    "_articulo_transformacion AS [Liq_plantillas_lineas.Fk_articulo_transformacion], " +
                    "\r\n            T.No_bonificar_si_transforma AS [Liq_plantillas_lineas.No_bonifica" +
                    "r_si_transforma], \r\n            T.Orden AS [Liq_plantillas_lineas.Orden], \r\n    " +
                    "        T.Param_texto AS [Liq_plantillas_lineas.Param_texto], \r\n            True" +
                    " AS _from0\r\n        FROM SolrelorModelStoreContainer.Liq_plantillas_lineas AS T\r" +
                    "\n    ) AS T1");
            // Joins the two chunks and pairs the result with the Liq_plantillas_lineas set name.
            return new KeyValuePair<string, string>("Entities.Liq_plantillas_lineas", queryBuilder.ToString());
        }
        
        /// <summary>
        /// The set is Retenciones and the type is SolrelorModel.Retencione, read from the table
        /// Retenciones. The set name and the type name need not match.
        /// </summary>
        private KeyValuePair<string, string> GetView549()
        {
            // Again mixes alias styles. Id, Descripcion, Valor, AuxCodigo and Unidades become
            // Retencione_Id, Retencione_Descripcion, Retencione_Valor, Retencione_AuxCodigo and
            // Retencione_Unidades, while the rest use bracketed names such as
            // [Retencione.Fk_seccion]. For example, T.AuxCodigo is read back as
            // T1.Retencione_AuxCodigo in the twelfth constructor position.
            return new KeyValuePair<string, string>("Entities.Retenciones", "\r\n    SELECT VALUE -- Constructing Retenciones\r\n        [SolrelorModel.Reten" +
                    "cione](T1.Retencione_Id, T1.[Retencione.Fk_seccion], T1.[Retencione.Tipo_liq" +
                    "], T1.[Retencione.Fk_persona], T1.Retencione_Descripcion, T1.[Retencione.Tipo" +
                    "_valor], T1.Retencione_Valor, T1.[Retencione.Tipo_aplicacion], T1.[Retencione." +
                    "Capital_social], T1.[Retencione.Fk_cuenta_contable], T1.[Retencione.Pc_despues_" +
                    "pago_cuenta], T1.Retencione_AuxCodigo, T1.Retencione_Unidades, T1.[Retencione." +
                    "Fk_campaña], T1.[Retencione.Codigo_retencion])\r\n    FROM (\r\n        SELECT \r\n " +
                    "           T.Id AS Retencione_Id, \r\n            T.Fk_seccion AS [Retencione.Fk_s" +
                    "eccion], \r\n            T.Tipo_liq AS [Retencione.Tipo_liq], \r\n            T.Fk_p" +
                    "ersona AS [Retencione.Fk_persona], \r\n            T.Descripcion AS Retencione_Des" +
                    "cripcion, \r\n            T.Tipo_valor AS [Retencione.Tipo_valor], \r\n            T" +
                    ".Valor AS Retencione_Valor, \r\n            T.Tipo_aplicacion AS [Retencione.Tipo_" +
                    "aplicacion], \r\n            T.Capital_social AS [Retencione.Capital_social], \r\n   " +
                    "         T.Fk_cuenta_contable AS [Retencione.Fk_cuenta_contable], \r\n            T.P" +
                    "c_despues_pago_cuenta AS [Retencione.Pc_despues_pago_cuenta], \r\n            T.Aux" +
                    "Codigo AS Retencione_AuxCodigo, \r\n            T.Unidades AS Retencione_Unidades, " +
                    "\r\n            T.[Fk_campaña] AS [Retencione.Fk_campaña], \r\n            T.Codigo_re" +
                    "tencion AS [Retencione.Codigo_retencion], \r\n            True AS _from0\r\n        FROM" +
                    " SolrelorModelStoreContainer.Retenciones AS T\r\n    ) AS T1");
        }
    }
}
