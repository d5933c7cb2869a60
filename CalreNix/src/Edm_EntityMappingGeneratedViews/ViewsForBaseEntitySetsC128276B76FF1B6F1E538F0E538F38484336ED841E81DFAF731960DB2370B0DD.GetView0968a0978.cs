/*
 * Supplies fixed Entity SQL mapping views for an EntityViewContainer, one per entity set and
 * direction. Each method takes no input and returns a pair: the key names the set the query
 * describes, and the value is a query that builds that set's rows from its counterpart on the
 * other side of the mapping. GetView968 through GetView977 come in pairs. The even-numbered method
 * builds a SolrelorModelStoreContainer store set from the Entities conceptual set, and the
 * odd-numbered one reverses it. Every query has the same shape: an inner SELECT gives each source
 * column an alias, and an outer SELECT VALUE passes those aliases by position to the target type's
 * constructor. The methods share no state, so call order does not matter, and each call returns
 * the same text.
 */
namespace Edm_EntityMappingGeneratedViews
{
        using System;
        using System.Collections.Generic;
        using System.Data.Mapping;
    
        public sealed partial class ViewsForBaseEntitySetsC128276B76FF1B6F1E538F0E538F38484336ED841E81DFAF731960DB2370B0DD : EntityViewContainer
        {
            /// <summary>
            /// Builds the store-side V_Documentacion rows from the conceptual set. All 28 columns
            /// are copied one to one with no cast or filter, so each conceptual row yields exactly
            /// one store row with the same values. Only the constructor argument order makes this
            /// query differ from GetView969.
            /// </summary>
            private System.Collections.Generic.KeyValuePair<String, String> GetView968()
            {
                // The query text is a single compile-time constant, because every piece is a
                // string literal joined with +, and the builder only wraps it. The capacity is an
                // initial buffer size, not a limit. If the text grows past it, Append enlarges the
                // buffer, so editing the query never truncates it.
                System.Text.StringBuilder builder = new System.Text.StringBuilder(3082);
                // The constructor arguments are positional, so they must follow the property order
                // of the store type SolrelorModel.Store.V_Documentacion. Here Lote comes seventh,
                // after Fecha_documento. The conceptual view below places it later, and the two
                // orders must not be copied across. The constant True AS _from0 column is produced
                // in the inner select but never read by the outer SELECT VALUE.
                builder.Append("\r\n    SELECT VALUE -- Constructing V_Documentacion\r\n        [SolrelorMode" +
                "l.Store.V_Documentacion](T1.[V_Documentacion.Codigo], T1.[V_Documentacion.Fk_cliente],"
                 + " T1.[V_Documentacion.Fk_articulo], T1.[V_Documentacion.Ruta_parcial], T1.[V_Docum" +
                "entacion.Nombre], T1.[V_Documentacion.Fecha_documento], T1.[V_Documentacion.Lote], T" +
                "1.[V_Documentacion.Fecha_subida], T1.[V_Documentacion.Fk_tipo_documento], T1.[V_Docum" +
                "entacion.Descripcion], T1.[V_Documentacion.Fk_representante], T1.[V_Documentacion.Cod" +
                "igo_serie], T1.[V_Documentacion.Codigo_numero], T1.[V_Documentacion.Codigo_unique], T" +
                "1.[V_Documentacion.Fecha_caducidad], T1.[V_Documentacion.SerieTipoDoc], T1.[V_Documen" +
                "tacion.TipoDocumentoDescripcion], T1.[V_Documentacion.Mostrar_ficha_tecnica], T1.[V_D" +
                "ocumentacion.NombreCompleto], T1.[V_Documentacion.Desc_articulo], T1.[V_Documentacion" +
                ".Notas], T1.[V_Documentacion.Usuario_subida], T1.[V_Documentacion.Referencia], T1.[V_" +
                "Documentacion.Fk_tipo_doc_secundario], T1.[V_Documentacion.TipoDocSecundarioDescripci" +
                "on], T1.[V_Documentacion.Fk_centro], T1.[V_Documentacion.Desc_centro], T1.[V_Document" +
                "acion.Codigo_string])\r\n    FROM (\r\n        SELECT \r\n            T.Codigo AS [V_Docum" +
                "entacion.Codigo], \r\n            T.Fk_cliente AS [V_Documentacion.Fk_cliente], \r\n   " +
                "         T.Fk_articulo AS [V_Documentacion.Fk_articulo], \r\n            T.Ruta_parcial" +
                " AS [V_Documentacion.Ruta_parcial], \r\n            T.Nombre AS [V_Documentacion.Nombre]" +
                ", \r\n            T.Fecha_documento AS [V_Documentacion.Fecha_documento], \r\n          " +
                "  T.Lote AS [V_Documentacion.Lote], \r\n            T.Fecha_subida AS [V_Documentacion" +
                ".Fecha_subida], \r\n            T.Fk_tipo_documento AS [V_Documentacion.Fk_tipo_documen" +
                "to], \r\n            T.Descripcion AS [V_Documentacion.Descripcion], \r\n            T.F" +
                "k_representante AS [V_Documentacion.Fk_representante], \r\n            T.Codigo_serie A" +
                "S [V_Documentacion.Codigo_serie], \r\n            T.Codigo_numero AS [V_Documentacion.C" +
                "odigo_numero], \r\n            T.Codigo_unique AS [V_Documentacion.Codigo_unique], \r\n  " +
                "          T.Fecha_caducidad AS [V_Documentacion.Fecha_caducidad], \r\n            T.Se" +
                "rieTipoDoc AS [V_Documentacion.SerieTipoDoc], \r\n            T.TipoDocumentoDescripcion " +
                "AS [V_Documentacion.TipoDocumentoDescripcion], \r\n            T.Mostrar_ficha_tecnica AS" +
                " [V_Documentacion.Mostrar_ficha_tecnica], \r\n            T.NombreCompleto AS [V_Document" +
                "acion.NombreCompleto], \r\n            T.Desc_articulo AS [V_Documentacion.Desc_articul" +
                "o], \r\n            T.Notas AS [V_Documentacion.Notas], \r\n            T.Usuario_subida A" +
                "S [V_Documentacion.Usuario_subida], \r\n            T.Referencia AS [V_Documentacion.Refere" +
                "ncia], \r\n            T.Fk_tipo_doc_secundario AS [V_Documentacion.Fk_tipo_doc_secundario]" +
                ", \r\n            T.TipoDocSecundarioDescripcion AS [V_Documentacion.TipoDocSecundarioD" +
                "escripcion], \r\n            T.Fk_centro AS [V_Documentacion.Fk_centro], \r\n            T." +
                "Desc_centro AS [V_Documentacion.Desc_centro], \r\n            T.Codigo_string AS [V_Docu" +
                "mentacion.Codigo_string], \r\n            True AS _from0\r\n        FROM Entities.V_Docume" +
                "ntacion AS T\r\n    ) AS T1");
                // The key is the storage set SolrelorModelStoreContainer.V_Documentacion, which is
                // the target this query describes. Its companion, GetView969, returns the opposite
                // direction under the key Entities.V_Documentacion.
                return new System.Collections.Generic.KeyValuePair<System.String, System.String>("SolrelorModelStoreContainer.V_Documentacion", builder.ToString());
            }
            /// <summary>
            /// Builds the conceptual Entities.V_Documentacion rows from the store set. As in
            /// GetView968, there are no casts or filters, so each store row becomes one entity
            /// whose properties carry the store values unchanged.
            /// </summary>
            private System.Collections.Generic.KeyValuePair<String, String> GetView969()
            {
                // Only a starting size for the buffer. The whole query below is one literal
                // appended once.
                System.Text.StringBuilder builder = new System.Text.StringBuilder(3095);
                // The arguments follow the property order of the conceptual type
                // SolrelorModel.V_Documentacion. That order differs from the store type:
                // Fecha_subida directly follows Fecha_documento, NombreCompleto comes before
                // Mostrar_ficha_tecnica, and Lote comes after TipoDocSecundarioDescripcion.
                // Swapping two arguments of the same type would compile, but it would silently
                // fill the wrong properties.
                builder.Append("\r\n    SELECT VALUE -- Constructing V_Documentacion\r\n        [SolrelorMode" +
                "l.V_Documentacion](T1.[V_Documentacion.Codigo], T1.[V_Documentacion.Fk_cliente], T1" +
                ".[V_Documentacion.Fk_articulo], T1.[V_Documentacion.Ruta_parcial], T1.[V_Documentaci" +
                "on.Nombre], T1.[V_Documentacion.Fecha_documento], T1.[V_Documentacion.Fecha_subida],"
                 + " T1.[V_Documentacion.Fk_tipo_documento], T1.[V_Documentacion.Descripcion], T1.[V_D" +
                "ocumentacion.Fk_representante], T1.[V_Documentacion.Codigo_serie], T1.[V_Documentacio" +
                "n.Codigo_numero], T1.[V_Documentacion.Codigo_unique], T1.[V_Documentacion.Fecha_caduc" +
                "idad], T1.[V_Documentacion.SerieTipoDoc], T1.[V_Documentacion.TipoDocumentoDescripcio" +
                "n], T1.[V_Documentacion.NombreCompleto], T1.[V_Documentacion.Mostrar_ficha_tecnica], " +
                "T1.[V_Documentacion.Desc_articulo], T1.[V_Documentacion.Notas], T1.[V_Documentacion.U" +
                "suario_subida], T1.[V_Documentacion.Referencia], T1.[V_Documentacion.Fk_tipo_doc_secu" +
                "ndario], T1.[V_Documentacion.TipoDocSecundarioDescripcion], T1.[V_Documentacion.Lote], " +
                "T1.[V_Documentacion.Fk_centro], T1.[V_Documentacion.Desc_centro], T1.[V_Documentacion" +
                ".Codigo_string])\r\n    FROM (\r\n        SELECT \r\n            T.Codigo AS [V_Documenta" +
                "cion.Codigo], \r\n            T.Fk_cliente AS [V_Documentacion.Fk_cliente], \r\n            " +
                "T.Fk_articulo AS [V_Documentacion.Fk_articulo], \r\n            T.Ruta_parcial AS [V_Doc" +
                "umentacion.Ruta_parcial], \r\n            T.Nombre AS [V_Documentacion.Nombre], \r\n         " +
                "   T.Fecha_documento AS [V_Documentacion.Fecha_documento], \r\n            T.Fecha_subida" +
                " AS [V_Documentacion.Fecha_subida], \r\n            T.Fk_tipo_documento AS [V_Documentac" +
                "ion.Fk_tipo_documento], \r\n            T.Descripcion AS [V_Documentacion.Descripcion], \r\n " +
                "           T.Fk_representante AS [V_Documentacion.Fk_representante], \r\n            T.Co" +
                "digo_serie AS [V_Documentacion.Codigo_serie], \r\n            T.Codigo_numero AS [V_Docu" +
                "mentacion.Codigo_numero], \r\n            T.Codigo_unique AS [V_Documentacion.Codigo_unique], " +
                "\r\n            T.Fecha_caducidad AS [V_Documentacion.Fecha_caducidad], \r\n            T.Se" +
                "rieTipoDoc AS [V_Documentacion.SerieTipoDoc], \r\n            T.TipoDocumentoDescripcion A" +
                "S [V_Documentacion.TipoDocumentoDescripcion], \r\n            T.NombreCompleto AS [V_Docume" +
                "ntacion.NombreCompleto], \r\n            T.Mostrar_ficha_tecnica AS [V_Documentacion.Mostra" +
                "r_ficha_tecnica], \r\n            T.Desc_articulo AS [V_Documentacion.Desc_articulo], \r\n  " +
                "          T.Notas AS [V_Documentacion.Notas], \r\n            T.Usuario_subida AS [V_Docume" +
                "ntacion.Usuario_subida], \r\n            T.Referencia AS [V_Documentacion.Referencia], \r\n      " +
                "      T.Fk_tipo_doc_secundario AS [V_Documentacion.Fk_tipo_doc_secundario], \r\n           " +
                " T.TipoDocSecundarioDescripcion AS [V_Documentacion.TipoDocSecundarioDescripcion], \r\n      " +
                "      T.Lote AS [V_Documentacion.Lote], \r\n            T.Fk_centro AS [V_Documentacion.Fk_" +
                "centro], \r\n            T.Desc_centro AS [V_Documentacion.Desc_centro], \r\n            T.Cod" +
                "igo_string AS [V_Documentacion.Codigo_string], \r\n            True AS _from0\r\n        FROM " +
                "SolrelorModelStoreContainer.V_Documentacion AS T\r\n    ) AS T1");
                // The key is the conceptual set this query produces, while the FROM clause reads
                // the store set. GetView968 is the exact inverse: the store set is its key and the
                // conceptual set is its source. Keeping key and source on opposite sides in each
                // method is what distinguishes the two directions.
                return new System.Collections.Generic.KeyValuePair<System.String, System.String>("Entities.V_Documentacion", builder.ToString());
            }
            /// <summary>
            /// Store-side view of V_VentasMesClienteArticulo. It passes the query string straight
            /// to the pair constructor instead of going through a StringBuilder, and the result is
            /// the same kind of pair. All six columns keep their names and order on both sides, so
            /// the argument list matches GetView971 apart from the constructed type.
            /// </summary>
            private System.Collections.Generic.KeyValuePair<String, String> GetView970()
            {
                // Each inner alias, such as [V_VentasMesClienteArticulo.Year], is referenced
                // verbatim by the outer constructor call. Renaming an alias in one SELECT but not
                // the other leaves the outer query pointing at a column the inner query no longer
                // produces.
                return new System.Collections.Generic.KeyValuePair<System.String, System.String>("SolrelorModelStoreContainer.V_VentasMesClienteArticulo", "\r\n    SELECT VALUE -- Constructing V_VentasMesClienteArticulo\r\n        [SolrelorModel.Store" +
                ".V_VentasMesClienteArticulo](T1.[V_VentasMesClienteArticulo.Codigo_cliente], T1.[V_Ve" +
                "ntasMesClienteArticulo.Articulo], T1.[V_VentasMesClienteArticulo.Year], T1.[V_VentasMe" +
                "sClienteArticulo.Month], T1.[V_VentasMesClienteArticulo.Importe_Total], T1.[V_VentasMe" +
                "sClienteArticulo.Cantidad])\r\n    FROM (\r\n        SELECT \r\n            T.Codigo_clien" +
                "te AS [V_VentasMesClienteArticulo.Codigo_cliente], \r\n            T.Articulo AS [V_Ventas" +
                "MesClienteArticulo.Articulo], \r\n            T.Year AS [V_VentasMesClienteArticulo.Year]" +
                ", \r\n            T.Month AS [V_VentasMesClienteArticulo.Month], \r\n            T.Importe_" +
                "Total AS [V_VentasMesClienteArticulo.Importe_Total], \r\n            T.Cantidad AS [V_Vent" +
                "asMesClienteArticulo.Cantidad], \r\n            True AS _from0\r\n        FROM Entities.V_Ve" +
                "ntasMesClienteArticulo AS T\r\n    ) AS T1");
            }
            /// <summary>
            /// No column is cast in either direction, so each store property and its conceptual
            /// counterpart must have compatible types. If one side's type changed, this query would
            /// need a CAST, as GetView974 and GetView975 have for Bultos.
            /// </summary>
            private System.Collections.Generic.KeyValuePair<String, String> GetView971()
            {
                // The key is Entities.V_VentasMesClienteArticulo, and the query reads FROM
                // SolrelorModelStoreContainer.V_VentasMesClienteArticulo. This is the reverse
                // direction of the key and source in GetView970.
                return new System.Collections.Generic.KeyValuePair<System.String, System.String>("Entities.V_VentasMesClienteArticulo", "\r\n    SELECT VALUE -- Constructing V_VentasMesClienteArticulo\r\n        [SolrelorModel.V_Vent" +
                "asMesClienteArticulo](T1.[V_VentasMesClienteArticulo.Codigo_cliente], T1.[V_VentasMesCli" +
                "enteArticulo.Articulo], T1.[V_VentasMesClienteArticulo.Year], T1.[V_VentasMesClienteArticu" +
                "lo.Month], T1.[V_VentasMesClienteArticulo.Importe_Total], T1.[V_VentasMesClienteArticulo.Can" +
                "tidad])\r\n    FROM (\r\n        SELECT \r\n            T.Codigo_cliente AS [V_VentasMesClie" +
                "nteArticulo.Codigo_cliente], \r\n            T.Articulo AS [V_VentasMesClienteArticulo.Arti" +
                "culo], \r\n            T.Year AS [V_VentasMesClienteArticulo.Year], \r\n            T.Month AS " +
                "[V_VentasMesClienteArticulo.Month], \r\n            T.Importe_Total AS [V_VentasMesClienteArtic" +
                "ulo.Importe_Total], \r\n            T.Cantidad AS [V_VentasMesClienteArticulo.Cantidad], \r\n      " +
                "      True AS _from0\r\n        FROM SolrelorModelStoreContainer.V_VentasMesClienteArticulo AS T" +
                "\r\n    ) AS T1");
            }
            /// <summary>
            /// Store-side view of Auditoria. Its source is the plural conceptual set
            /// Entities.Auditorias, while its key is the singular store set
            /// SolrelorModelStoreContainer.Auditoria. Neither name can be derived from the other,
            /// so renaming either set means editing both this query and GetView973.
            /// </summary>
            private System.Collections.Generic.KeyValuePair<String, String> GetView972()
            {
                // Aliases come in two spellings. Id, Usuario, Descripcion and the later columns
                // become bare names like Auditoria_Id, while Fecha_hora and the Tipo_ columns are
                // bracketed, as in [Auditoria.Fecha_hora]. Either form works as long as the outer
                // SELECT VALUE uses exactly the inner spelling. The fifteen arguments follow the
                // same order as in GetView973.
                return new System.Collections.Generic.KeyValuePair<System.String, System.String>("SolrelorModelStoreContainer.Auditoria", "\r\n    SELECT VALUE -- Constructing Auditoria\r\n        [SolrelorModel.Store.Audito" +
                "ria](T1.Auditoria_Id, T1.[Auditoria.Fecha_hora], T1.[Auditoria.Tipo_proceso], T1.[Auditor" +
                "ia.Tipo_objeto], T1.[Auditoria.Tipo_accion], T1.Auditoria_Usuario, T1.Auditoria_Descripcio" +
                "n, T1.Auditoria_Objeto, T1.Auditoria_Articulo, T1.Auditoria_Persona, T1.Auditoria_SerieTip" +
                "oDoc, T1.Auditoria_Serie, T1.Auditoria_Numero, T1.Auditoria_Observaciones, T1.Auditoria_Pro" +
                "grama)\r\n    FROM (\r\n        SELECT \r\n            T.Id AS Auditoria_Id, \r\n            T" +
                ".Fecha_hora AS [Auditoria.Fecha_hora], \r\n            T.Tipo_proceso AS [Auditoria.Tipo_proce" +
                "so], \r\n            T.Tipo_objeto AS [Auditoria.Tipo_objeto], \r\n            T.Tipo_accion AS " +
                "[Auditoria.Tipo_accion], \r\n            T.Usuario AS Auditoria_Usuario, \r\n            T.Desc" +
                "ripcion AS Auditoria_Descripcion, \r\n            T.Objeto AS Auditoria_Objeto, \r\n            T.A" +
                "rticulo AS Auditoria_Articulo, \r\n            T.Persona AS Auditoria_Persona, \r\n            T.Se" +
                "rieTipoDoc AS Auditoria_SerieTipoDoc, \r\n            T.Serie AS Auditoria_Serie, \r\n            T.N" +
                "umero AS Auditoria_Numero, \r\n            T.Observaciones AS Auditoria_Observaciones, \r\n            T.Pro" +
                "grama AS Auditoria_Programa, \r\n            True AS _from0\r\n        FROM Entities.Auditori" +
                "as AS T\r\n    ) AS T1");
            }
            /// <summary>
            /// Reads the singular store set and fills the plural conceptual set. Its aliases and
            /// argument order match GetView972 exactly. A column added to the model must appear in
            /// both queries, in the position its type's property order requires.
            /// </summary>
            private System.Collections.Generic.KeyValuePair<String, String> GetView973()
            {
                // The entity type is SolrelorModel.Auditoria (singular), even though the set it
                // fills is Entities.Auditorias. The type name and the set name are separate
                // identifiers in the model.
                return new System.Collections.Generic.KeyValuePair<System.String, System.String>("Entities.Auditorias", "\r\n    SELECT VALUE -- Constructing Auditorias\r\n        [SolrelorModel.Auditoria](T1" +
                ".Auditoria_Id, T1.[Auditoria.Fecha_hora], T1.[Auditoria.Tipo_proceso], T1.[Auditoria.Tipo_ob" +
                "jeto], T1.[Auditoria.Tipo_accion], T1.Auditoria_Usuario, T1.Auditoria_Descripcion, T1.Audito" +
                "ria_Objeto, T1.Auditoria_Articulo, T1.Auditoria_Persona, T1.Auditoria_SerieTipoDoc, T1.Audi" +
                "toria_Serie, T1.Auditoria_Numero, T1.Auditoria_Observaciones, T1.Auditoria_Programa)\r\n   " +
                " FROM (\r\n        SELECT \r\n            T.Id AS Auditoria_Id, \r\n            T.Fecha_hora A" +
                "S [Auditoria.Fecha_hora], \r\n            T.Tipo_proceso AS [Auditoria.Tipo_proceso], \r\n     " +
                "       T.Tipo_objeto AS [Auditoria.Tipo_objeto], \r\n            T.Tipo_accion AS [Audito" +
                "ria.Tipo_accion], \r\n            T.Usuario AS Auditoria_Usuario, \r\n            T.Descripc" +
                "ion AS Auditoria_Descripcion, \r\n            T.Objeto AS Auditoria_Objeto, \r\n            T.A" +
                "rticulo AS Auditoria_Articulo, \r\n            T.Persona AS Auditoria_Persona, \r\n            " +
                "T.SerieTipoDoc AS Auditoria_SerieTipoDoc, \r\n            T.Serie AS Auditoria_Serie, \r\n   " +
                "         T.Numero AS Auditoria_Numero, \r\n            T.Observaciones AS Auditoria_Observa" +
                "ciones, \r\n            T.Programa AS Auditoria_Programa, \r\n            True AS _from0\r\n    " +
                "    FROM SolrelorModelStoreContainer.Auditoria AS T\r\n    ) AS T1");
            }
            /// <summary>
            /// Store-side view of V_DocLinAsociados. Unlike the other pairs here, the two
            /// directions disagree on a column type and on argument order, so this query is not a
            /// mirror copy of GetView975.
            /// </summary>
            private System.Collections.Generic.KeyValuePair<String, String> GetView974()
            {
                // Starting buffer size only. The single Append below supplies the whole query.
                System.Text.StringBuilder builder = new System.Text.StringBuilder(2191);
                // Bultos is the only converted column. The conceptual value is cast to Edm.Decimal
                // before it reaches the store type, and GetView975 casts the store value back to
                // Edm.Int32. In this direction an integer such as 12 becomes the decimal 12 with
                // nothing lost. Fk_persona is the first of the nineteen store arguments, while the
                // conceptual type takes it last.
                builder.Append("\r\n    SELECT VALUE -- Constructing V_DocLinAsociados\r\n        [SolrelorMode" +
                "l.Store.V_DocLinAsociados](T1.[V_DocLinAsociados.Fk_persona], T1.[V_DocLinAsociados.F" +
                "k_centro], T1.[V_DocLinAsociados.Id], T1.[V_DocLinAsociados.Serie], T1.[V_DocLin" +
                "Asociados.Numero], T1.[V_DocLinAsociados.Fecha_hora], T1.[V_DocLinAsociados.Linea], T" +
                "1.[V_DocLinAsociados.Fk_articulo], T1.[V_DocLinAsociados.Articulo_descripci" +
                "on], T1.[V_DocLinAsociados.Bultos], T1.[V_DocLinAsociados.Cantidad], T1.[V_DocLi" +
                "nAsociados.Cantidad_anulada], T1.[V_DocLinAsociados.Id_doc_asociado], T1.[V_DocL" +
                "inAsociados.Importe_total_linea], T1.[V_DocLinAsociados.Tipo_doc], T1.[V_DocLinA" +
                "sociados.Tipo_doc_asociado], T1.[V_DocLinAsociados.Serie_doc_asociado], T1.[V_Do" +
                "cLinAsociados.Numero_doc_asociado], T1.[V_DocLinAsociados.Su_referencia_cabecera])" +
                "\r\n    FROM (\r\n        SELECT \r\n            T.Fk_persona AS [V_DocLinAsociados." +
                "Fk_persona], \r\n            T.Fk_centro AS [V_DocLinAsociados.Fk_centro], \r\n          " +
                "  T.Id AS [V_DocLinAsociados.Id], \r\n            T.Serie AS [V_DocLinAsociad" +
                "os.Serie], \r\n            T.Numero AS [V_DocLinAsociados.Numero], \r\n            T" +
                ".Fecha_hora AS [V_DocLinAsociados.Fecha_hora], \r\n            T.Linea AS [V_DocLi" +
                "nAsociados.Linea], \r\n            T.Fk_articulo AS [V_DocLinAsociados.Fk_articulo" +
                "], \r\n            T.Articulo_descripcion AS [V_DocLinAsociados.Articulo_descripci" +
                "on], \r\n            CAST(T.Bultos AS [Edm.Decimal]) AS [V_DocLinAsociados.Bultos]" +
                ", \r\n            T.Cantidad AS [V_DocLinAsociados.Cantidad], \r\n            T.Cant" +
                "idad_anulada AS [V_DocLinAsociados.Cantidad_anulada], \r\n            T.Id_doc_aso" +
                "ciado AS [V_DocLinAsociados.Id_doc_asociado], \r\n            T.Importe_total_line" +
                "a AS [V_DocLinAsociados.Importe_total_linea], \r\n            T.Tipo_doc AS [V_Doc" +
                "LinAsociados.Tipo_doc], \r\n            T.Tipo_doc_asociado AS [V_DocLinAsociados.Tip" +
                "o_doc_asociado], \r\n            T.Serie_doc_asociado AS [V_DocLinAsociados.Serie_do" +
                "c_asociado], \r\n            T.Numero_doc_asociado AS [V_DocLinAsociados.Numero_doc_as" +
                "ociado], \r\n            T.Su_referencia_cabecera AS [V_DocLinAsociados.Su_referencia" +
                "_cabecera], \r\n            True AS _from0\r\n        FROM Entities.V_DocLinAsociados " +
                "AS T\r\n    ) AS T1");
                // The key SolrelorModelStoreContainer.V_DocLinAsociados pairs this query with the
                // storage set. It reads from Entities.V_DocLinAsociados.
                return new System.Collections.Generic.KeyValuePair<System.String, System.String>("SolrelorModelStoreContainer.V_DocLinAsociados", builder.ToString());
            }
            /// <summary>
            /// Conceptual-side view of V_DocLinAsociados. It reads the store set and fills
            /// Entities.V_DocLinAsociados, converting one column and copying the rest.
            /// </summary>
            private System.Collections.Generic.KeyValuePair<String, String> GetView975()
            {
                // As in GetView974, this only sizes the initial buffer for the one literal
                // appended below.
                System.Text.StringBuilder builder = new System.Text.StringBuilder(2202);
                // The CAST to Edm.Int32 narrows the store's decimal Bultos to the integer the
                // conceptual type takes. An Int32 has no fractional part and a limited range, so a
                // store value such as 2.5, or one beyond that range, cannot arrive unchanged in
                // the entity. Only whole numbers within range round-trip through this view and
                // GetView974. Every other column is copied without conversion.
                builder.Append("\r\n    SELECT VALUE -- Constructing V_DocLinAsociados\r\n        [SolrelorMode" +
                "l.V_DocLinAsociados](T1.[V_DocLinAsociados.Fk_centro], T1.[V_DocLinAsociados.Id],"
                 + " T1.[V_DocLinAsociados.Serie], T1.[V_DocLinAsociados.Numero], T1.[V_DocLinAsociados" +
                ".Fecha_hora], T1.[V_DocLinAsociados.Linea], T1.[V_DocLinAsociados.Fk_articulo], T1.[V_" +
                "DocLinAsociados.Articulo_descripcion], T1.[V_DocLinAsociados.Bultos], T1.[V_DocLinAsoci" +
                "ados.Cantidad], T1.[V_DocLinAsociados.Cantidad_anulada], T1.[V_DocLinAsociados.Id_doc_a" +
                "sociado], T1.[V_DocLinAsociados.Importe_total_linea], T1.[V_DocLinAsociados.Tipo_doc], " +
                "T1.[V_DocLinAsociados.Tipo_doc_asociado], T1.[V_DocLinAsociados.Serie_doc_asociado], T1" +
                ".[V_DocLinAsociados.Numero_doc_asociado], T1.[V_DocLinAsociados.Su_referencia_cabecera]" +
                ", T1.[V_DocLinAsociados.Fk_persona])\r\n    FROM (\r\n        SELECT \r\n            T.Fk_ce" +
                "ntro AS [V_DocLinAsociados.Fk_centro], \r\n            T.Id AS [V_DocLinAsociados.Id], \r\n   " +
                "         T.Serie AS [V_DocLinAsociados.Serie], \r\n            T.Numero AS [V_DocLinAso" +
                "ciados.Numero], \r\n            T.Fecha_hora AS [V_DocLinAsociados.Fecha_hora], \r\n      " +
                "      T.Linea AS [V_DocLinAsociados.Linea], \r\n            T.Fk_articulo AS [V_DocLinAs" +
                "ociados.Fk_articulo], \r\n            T.Articulo_descripcion AS [V_DocLinAsociados.Artic" +
                "ulo_descripcion], \r\n            CAST(T.Bultos AS [Edm.Int32]) AS [V_DocLinAsociados.Bu" +
                "ltos], \r\n            T.Cantidad AS [V_DocLinAsociados.Cantidad], \r\n            T.Cant" +
                "idad_anulada AS [V_DocLinAsociados.Cantidad_anulada], \r\n            T.Id_doc_asociado A" +
                "S [V_DocLinAsociados.Id_doc_asociado], \r\n            T.Importe_total_linea AS [V_DocLin" +
                "Asociados.Importe_total_linea], \r\n            T.Tipo_doc AS [V_DocLinAsociados.Tipo_doc]" +
                ", \r\n            T.Tipo_doc_asociado AS [V_DocLinAsociados.Tipo_doc_asociado], \r\n         " +
                "   T.Serie_doc_asociado AS [V_DocLinAsociados.Serie_doc_asociado], \r\n            T.Numero" +
                "_doc_asociado AS [V_DocLinAsociados.Numero_doc_asociado], \r\n            T.Su_referencia" +
                "_cabecera AS [V_DocLinAsociados.Su_referencia_cabecera], \r\n            T.Fk_persona AS [" +
                "V_DocLinAsociados.Fk_persona], \r\n            True AS _from0\r\n        FROM SolrelorModelSto" +
                "reContainer.V_DocLinAsociados AS T\r\n    ) AS T1");
                // Keyed by the conceptual set. GetView974 uses the store set as its key and reads
                // from this one.
                return new System.Collections.Generic.KeyValuePair<System.String, System.String>("Entities.V_DocLinAsociados", builder.ToString());
            }
            /// <summary>
            /// Store-side view of V_Articulos_Grupos_Centros. Its ten columns keep one order and
            /// one set of names on both sides, so this query and GetView977 differ only in the
            /// constructed type, the source set and the key.
            /// </summary>
            private System.Collections.Generic.KeyValuePair<String, String> GetView976()
            {
                // The literal pieces are joined at compile time, so the value is one constant
                // string and no buffer is built when the method runs. The constructed row takes
                // Codigo_Centro and Desc_Centro as the seventh and ninth arguments, in the same
                // positions as in the inner SELECT.
                return new System.Collections.Generic.KeyValuePair<System.String, System.String>("SolrelorModelStoreContainer.V_Articulos_Grupos_Centros", "\r\n    SELECT VALUE -- Constructing V_Articulos_Grupos_Centros\r\n        [SolrelorMode" +
                "l.Store.V_Articulos_Grupos_Centros](T1.[V_Articulos_Grupos_Centros.Codigo_articulo" +
                "], T1.[V_Articulos_Grupos_Centros.Descripcion], T1.[V_Articulos_Grupos_Centros.Codigo_gru" +
                "po], T1.[V_Articulos_Grupos_Centros.Estoc_minimo], T1.[V_Articulos_Grupos_Centros.Estoc_m" +
                "aximo], T1.[V_Articulos_Grupos_Centros.Cantidad_por_bulto], T1.[V_Articulos_Grupos_Centro" +
                "s.Codigo_Centro], T1.[V_Articulos_Grupos_Centros.Estoc], T1.[V_Articulos_Grupos_Centros.De" +
                "sc_Centro], T1.[V_Articulos_Grupos_Centros.Desc_Grupo])\r\n    FROM (\r\n        SELECT \r\n     " +
                "       T.Codigo_articulo AS [V_Articulos_Grupos_Centros.Codigo_articulo], \r\n           " +
                " T.Descripcion AS [V_Articulos_Grupos_Centros.Descripcion], \r\n            T.Codigo_grupo" +
                " AS [V_Articulos_Grupos_Centros.Codigo_grupo], \r\n            T.Estoc_minimo AS [V_Articul" +
                "os_Grupos_Centros.Estoc_minimo], \r\n            T.Estoc_maximo AS [V_Articulos_Grupos_Centro" +
                "s.Estoc_maximo], \r\n            T.Cantidad_por_bulto AS [V_Articulos_Grupos_Centros.Cantid" +
                "ad_por_bulto], \r\n            T.Codigo_Centro AS [V_Articulos_Grupos_Centros.Codigo_Centro" +
                "], \r\n            T.Estoc AS [V_Articulos_Grupos_Centros.Estoc], \r\n            T.Desc_Centro " +
                "AS [V_Articulos_Grupos_Centros.Desc_Centro], \r\n            T.Desc_Grupo AS [V_Articulos_Grup" +
                "os_Centros.Desc_Grupo], \r\n            True AS _from0\r\n        FROM Entities.V_Articulos_" +
                "Grupos_Centros AS T\r\n    ) AS T1");
            }
            /// <summary>
            /// Conceptual-side view of V_Articulos_Grupos_Centros. It reads the store set and fills
            /// Entities.V_Articulos_Grupos_Centros with an unchanged copy of each row's ten values.
            /// </summary>
            private System.Collections.Generic.KeyValuePair<String, String> GetView977()
            {
                // The FROM clause names SolrelorModelStoreContainer.V_Articulos_Grupos_Centros,
                // which is the key of GetView976. Each direction's source must be the other
                // direction's key, or the view would read from the same set it describes.
                return new System.Collections.Generic.KeyValuePair<System.String, System.String>("Entities.V_Articulos_Grupos_Centros", "\r\n    SELECT VALUE -- Constructing V_Articulos_Grupos_Centros\r\n        [SolrelorMode" +
                "l.V_Articulos_Grupos_Centros](T1.[V_Articulos_Grupos_Centros.Codigo_articulo], T1.[V_Art" +
                "iculos_Grupos_Centros.Descripcion], T1.[V_Articulos_Grupos_Centros.Codigo_grupo], T1.[V_A" +
                "rticulos_Grupos_Centros.Estoc_minimo], T1.[V_Articulos_Grupos_Centros.Estoc_maximo], T1.[" +
                "V_Articulos_Grupos_Centros.Cantidad_por_bulto], T1.[V_Articulos_Grupos_Centros.Codigo_Cen" +
                "tro], T1.[V_Articulos_Grupos_Centros.Estoc], T1.[V_Articulos_Grupos_Centros.Desc_Centro], " +
                "T1.[V_Articulos_Grupos_Centros.Desc_Grupo])\r\n    FROM (\r\n        SELECT \r\n            T.C" +
                "odigo_articulo AS [V_Articulos_Grupos_Centros.Codigo_articulo], \r\n            T.Descripci" +
                "on AS [V_Articulos_Grupos_Centros.Descripcion], \r\n            T.Codigo_grupo AS [V_Articu" +
                "los_Grupos_Centros.Codigo_grupo], \r\n            T.Estoc_minimo AS [V_Articulos_Grupos_Cen" +
                "tros.Estoc_minimo], \r\n            T.Estoc_maximo AS [V_Articulos_Grupos_Centros.Estoc_max" +
                "imo], \r\n            T.Cantidad_por_bulto AS [V_Articulos_Grupos_Centros.Cantidad_por_bulto]" +
                ", \r\n            T.Codigo_Centro AS [V_Articulos_Grupos_Centros.Codigo_Centro], \r\n          " +
                "  T.Estoc AS [V_Articulos_Grupos_Centros.Estoc], \r\n            T.Desc_Centro AS [V_Articu" +
                "los_Grupos_Centros.Desc_Centro], \r\n            T.Desc_Grupo AS [V_Articulos_Grupos_Centro" +
                "s.Desc_Grupo], \r\n            True AS _from0\r\n        FROM SolrelorModelStoreContainer.V" +
                "_Articulos_Grupos_Centros AS T\r\n    ) AS T1");
            }
            /// <summary>
            /// Returns the store-side view for the current stock of register books. It reads the
            /// conceptual set Entities.V_LibrosEstocActual and builds
            /// SolrelorModel.Store.V_LibrosEstocActual.
            /// </summary>
            private System.Collections.Generic.KeyValuePair<String, String> GetView978()
            {
                // All seventeen columns are copied without a cast, in the same order in the inner
                // SELECT and the constructor call. The inner aliases all use the
                // [V_LibrosEstocActual.X] form, and the outer argument list must keep the store
                // type's property order, since the constructor matches arguments by position.
                return new System.Collections.Generic.KeyValuePair<System.String, System.String>("SolrelorModelStoreContainer.V_LibrosEstocActual", "\r\n    SELECT VALUE -- Constructing V_LibrosEstocActual\r\n        [SolrelorModel.Store.V_Libro" +
                "sEstocActual](T1.[V_LibrosEstocActual.Id], T1.[V_LibrosEstocActual.Fk_centro], T1.[V_Libr" +
                "osEstocActual.Desc_centro], T1.[V_LibrosEstocActual.Fk_libro], T1.[V_LibrosEstocActual.De" +
                "sc_libro], T1.[V_LibrosEstocActual.Fk_denom_origen], T1.[V_LibrosEstocActual.Desc_denom_or" +
                "igen], T1.[V_LibrosEstocActual.Fk_color], T1.[V_LibrosEstocActual.Desc_color], T1.[V_Libro" +
                "sEstocActual.Anyada], T1.[V_LibrosEstocActual.Fk_variedad], T1.[V_LibrosEstocActual.Desc_v" +
                "ariedad], T1.[V_LibrosEstocActual.Fk_tipo_producto], T1.[V_LibrosEstocActual.Desc_tipo_pro" +
                "ducto], T1.[V_LibrosEstocActual.Fk_almacen], T1.[V_LibrosEstocActual.Desc_almacen], T1.[V_" +
                "LibrosEstocActual.Cantidad_estoc])\r\n    FROM (\r\n        SELECT \r\n            T.Id AS [V_Libro" +
                "sEstocActual.Id], \r\n            T.Fk_centro AS [V_LibrosEstocActual.Fk_centro], \r\n         " +
                "   T.Desc_centro AS [V_LibrosEstocActual.Desc_centro], \r\n            T.Fk_libro AS [V_Libr" +
                "osEstocActual.Fk_libro], \r\n            T.Desc_libro AS [V_LibrosEstocActual.Desc_libro], " +
                "\r\n            T.Fk_denom_origen AS [V_LibrosEstocActual.Fk_denom_origen], \r\n            T.D" +
                "esc_denom_origen AS [V_LibrosEstocActual.Desc_denom_origen], \r\n            T.Fk_color AS" +
                " [V_LibrosEstocActual.Fk_color], \r\n            T.Desc_color AS [V_LibrosEstocActual.Desc_c" +
                "olor], \r\n            T.Anyada AS [V_LibrosEstocActual.Anyada], \r\n            T.Fk_variedad A" +
                "S [V_LibrosEstocActual.Fk_variedad], \r\n            T.Desc_variedad AS [V_LibrosEstocActual." +
                "Desc_variedad], \r\n            T.Fk_tipo_producto AS [V_LibrosEstocActual.Fk_tipo_producto]" +
                ", \r\n            T.Desc_tipo_producto AS [V_LibrosEstocActual.Desc_tipo_producto], \r\n       " +
                "     T.Fk_almacen AS [V_LibrosEstocActual.Fk_almacen], \r\n            T.Desc_almacen AS [V_" +
                "LibrosEstocActual.Desc_almacen], \r\n            T.Cantidad_estoc AS [V_LibrosEstocActual." +
                "Cantidad_estoc], \r\n            True AS _from0\r\n        FROM Entities.V_LibrosEstocActual AS" +
                " T\r\n    ) AS T1");
            }
        }
}
