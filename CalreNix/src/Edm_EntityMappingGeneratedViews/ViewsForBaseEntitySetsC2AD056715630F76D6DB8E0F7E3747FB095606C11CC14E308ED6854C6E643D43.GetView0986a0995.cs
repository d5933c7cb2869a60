/*
 * Holds Entity SQL mapping views for five entity sets, as private methods of a partial class that
 * derives from Entity Framework's EntityViewContainer. The methods come in consecutive pairs: the
 * even-numbered one returns the store-side view of a set, and the next odd-numbered one returns
 * the conceptual view of the same set, with both listing the same columns. Each method shares no
 * state, takes no input and builds its text from fixed literals, so it can be called in any order
 * and as often as needed with the same result. Every view has the same two-level shape. An inner
 * SELECT renames each source column to an alias, and an outer SELECT VALUE passes those aliases by
 * position to a type constructor.
 */
namespace Edm_EntityMappingGeneratedViews
{
    using System;
    using System.Data.Mapping;
    
    public sealed partial class ViewsForBaseEntitySetsC2AD056715630F76D6DB8E0F7E3747FB095606C11CC14E308ED6854C6E643D43 : EntityViewContainer
    {
        /// <summary>
        /// Each method returns a pair. The key is the full extent name and the value is the Entity
        /// SQL view for that extent. A key that reads "SolrelorModelStoreContainer.X" is the
        /// store-side view, built from the conceptual set "Entities.X". A key that reads
        /// "Entities.X" is the conceptual view, built from the store. The key text must match the
        /// container and set names exactly.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView986()
        {
            // The number is only a starting capacity for the buffer. If the appended text runs
            // longer, the builder grows, so editing the query does not require changing this
            // value.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(3082);
            // The text opens with a line break and an Entity SQL line comment. The "--" hides
            // everything up to the next line break, so the \r\n after "Constructing
            // V_Documentacion" is what keeps the type constructor in the query; removing it would
            // comment the constructor out.
            builder.Append("\r\n    SELECT VALUE -- Constructing V_Documentacion\r\n        [SolrelorModel.Store");
            // The appended pieces split names in the middle and only become valid once joined in
            // order. For example, "[SolrelorModel.Store" from the previous call plus
            // ".V_Documentacion](" here gives [SolrelorModel.Store.V_Documentacion](. Trimming or
            // reordering any piece breaks the identifiers.
            builder.Append(".V_Documentacion](T1.[V_Documentacion.Codigo], T1.[V_Documentacion.Fk_clien");
            // Entity SQL type constructors take their arguments by position, so this list of 28
            // follows the store type's property order. Here Lote is the 7th argument and
            // Mostrar_ficha_tecnica the 18th, ahead of NombreCompleto at 19th. GetView987 passes
            // the same 28 columns in a different order.
            builder.Append("te], T1.[V_Documentacion.Fk_articulo], T1.[V_Documentacion.Ruta_parcial], T" +
                    "1.[V_Documentacion.Nombre], T1.[V_Documentacion.Fecha_documento], T1.[V_Documentacion.L" +
                    "ote], T1.[V_Documentacion.Fecha_subida], T1.[V_Documentacion.Fk_tipo_documento], T1.[V_");
            // Square brackets let an alias contain a dot, so [V_Documentacion.Codigo] is read as
            // one name rather than a member access. Each alias defined in the inner SELECT is read
            // back as T1.[alias] by the constructor, so renaming it on only one side leaves the
            // outer query naming a column that does not exist.
            builder.Append("Documentacion.Descripcion], T1.[V_Documentacion.Fk_representante], T1.[V_Docu" +
                    "mentacion.Codigo_serie], T1.[V_Documentacion.Codigo_numero], T1.[V_Documentacion.Codigo" +
                    "_unique], T1.[V_Documentacion.Fecha_caducidad], T1.[V_Documentacion.SerieTipoDoc], T1.[" +
                    "V_Documentacion.TipoDocumentoDescripcion], T1.[V_Documentacion.Mostrar_ficha_tecnica], " +
                    "T1.[V_Documentacion.NombreCompleto], T1.[V_Documentacion.Desc_articulo], T1.[V_Document" +
                    "acion.Notas], T1.[V_Documentacion.Usuario_subida], T1.[V_Documentacion.Referencia], T1.[" +
                    "V_Documentacion.Fk_tipo_doc_secundario], T1.[V_Documentacion.TipoDocSecundarioDescripci" +
                    "on], T1.[V_Documentacion.Fk_centro], T1.[V_Documentacion.Desc_centro], T1.[V_Documentaci" +
                    "on.Codigo_string])\r\n    FROM (\r\n        SELECT \r\n            T.Codigo AS [V_Documentac" +
                    "ion.Codigo], \r\n            T.Fk_cliente AS [V_Documentacion.Fk_cliente], \r\n        " +
                    "    T.Fk_articulo AS [V_Documentacion.Fk_articulo], \r\n            T.Ruta_parcial " +
                    "AS [V_Documentacion.Ruta_parcial], \r\n            T.Nombre AS [V_Documentacion.Nombre" +
                    "], \r\n            T.Fecha_documento AS [V_Documentacion.Fecha_documento], \r\n         " +
                    "   T.Lote AS [V_Documentacion.Lote], \r\n            T.Fecha_subida AS [V_Documentacion" +
                    ".Fecha_subida], \r\n            T.Fk_tipo_documento AS [V_Documentacion.Fk_tipo_docume" +
                    "nto], \r\n            T.Descripcion AS [V_Documentacion.Descripcion], \r\n            " +
                    "T.Fk_representante AS [V_Documentacion.Fk_representante], \r\n            T.Codigo_se" +
                    "rie AS [V_Documentacion.Codigo_serie], \r\n            T.Codigo_numero AS [V_Documenta" +
                    "cion.Codigo_numero], \r\n            T.Codigo_unique AS [V_Documentacion.Codigo_uniqu" +
                    "e], \r\n            T.Fecha_caducidad AS [V_Documentacion.Fecha_caducidad], \r\n       " +
                    "     T.SerieTipoDoc AS [V_Documentacion.SerieTipoDoc], \r\n            T.TipoDocumento" +
                    "Descripcion AS [V_Documentacion.TipoDocumentoDescripcion], \r\n            T.Mostrar_fic" +
                    "ha_tecnica AS [V_Documentacion.Mostrar_ficha_tecnica], \r\n            T.NombreComple" +
                    "to AS [V_Documentacion.NombreCompleto], \r\n            T.Desc_articulo AS [V_Document" +
                    "acion.Desc_articulo], \r\n            T.Notas AS [V_Documentacion.Notas], \r\n          " +
                    "  T.Usuario_subida AS [V_Documentacion.Usuario_subida], \r\n            T.Referencia " +
                    "AS [V_Documentacion.Referencia], \r\n            T.Fk_tipo_doc_secundario AS [V_Docume" +
                    "ntacion.Fk_tipo_doc_secundario], \r\n            T.TipoDocSecundarioDescripcion AS [V_" +
                    "Documentacion.TipoDocSecundarioDescripcion], \r\n            T.Fk_centro AS [V_Documen" +
                    "tacion.Fk_centro], \r\n            T.Desc_centro AS [V_Documentacion.Desc_centro], \r\n  " +
                    "          T.Codigo_string AS [V_Documentacion.Codigo_string], \r\n            True AS" +
                    " _from0\r\n        FROM Entities.V_Documentacion AS T\r\n    ) AS T1");
            // ToString is called only after every piece has been appended, so the returned pair
            // carries the complete query.
            return new System.Collections.Generic.KeyValuePair<string, string>("SolrelorModelStoreContainer.V_Documentacion", builder.ToString());
        }
        /// <summary>
        /// Reverse of GetView986: it reads the store set
        /// SolrelorModelStoreContainer.V_Documentacion and constructs
        /// SolrelorModel.V_Documentacion, the conceptual type, instead of the store type.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView987()
        {
            // As in GetView986, this is only the builder's initial capacity and does not limit the
            // text length.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(3095);
            // The argument order here follows the conceptual type rather than the store type. Lote
            // moves from 7th to 25th place, and NombreCompleto (17th) now comes before
            // Mostrar_ficha_tecnica (18th). Every alias still carries the same column as in
            // GetView986, so only positions differ. Moving an argument here without the matching
            // property moving in the type would misalign every value after it.
            builder.Append("\r\n    SELECT VALUE -- Constructing V_Documentacion\r\n        [SolrelorModel.V_Doc" +
                    "umentacion](T1.[V_Documentacion.Codigo], T1.[V_Documentacion.Fk_cliente], T1.[V_");
            builder.Append("Documentacion.Fk_articulo], T1.[V_Documentacion.Ruta_parcial], T1.[V_Documenta" +
                    "cion.Nombre], T1.[V_Documentacion.Fecha_documento], T1.[V_Documentacion.Fecha_subida" +
                    "], T1.[V_Documentacion.Fk_tipo_documento], T1.[V_Documentacion.Descripcion], T1.[V_Do" +
                    "cumentacion.Fk_representante], T1.[V_Documentacion.Codigo_serie], T1.[V_Documentacion" +
                    ".Codigo_numero], T1.[V_Documentacion.Codigo_unique], T1.[V_Documentacion.Fecha_caduci" +
                    "dad], T1.[V_Documentacion.SerieTipoDoc], T1.[V_Documentacion.TipoDocumentoDescripcion" +
                    "], T1.[V_Documentacion.NombreCompleto], T1.[V_Documentacion.Mostrar_ficha_tecnica], T" +
                    "1.[V_Documentacion.Desc_articulo], T1.[V_Documentacion.Notas], T1.[V_Documentacion.Usu" +
                    "ario_subida], T1.[V_Documentacion.Referencia], T1.[V_Documentacion.Fk_tipo_doc_secunda" +
                    "rio], T1.[V_Documentacion.TipoDocSecundarioDescripcion], T1.[V_Documentacion.Lote], T1." +
                    "[V_Documentacion.Fk_centro], T1.[V_Documentacion.Desc_centro], T1.[V_Documentacion.Codi" +
                    "go_string])\r\n    FROM (\r\n        SELECT \r\n            T.Codigo AS [V_Documentacion.Co" +
                    "digo], \r\n            T.Fk_cliente AS [V_Documentacion.Fk_cliente], \r\n            T." +
                    "Fk_articulo AS [V_Documentacion.Fk_articulo], \r\n            T.Ruta_parcial AS [V_Docu" +
                    "mentacion.Ruta_parcial], \r\n            T.Nombre AS [V_Documentacion.Nombre], \r\n     " +
                    "       T.Fecha_documento AS [V_Documentacion.Fecha_documento], \r\n            T.Fecha_s" +
                    "ubida AS [V_Documentacion.Fecha_subida], \r\n            T.Fk_tipo_documento AS [V_Docum" +
                    "entacion.Fk_tipo_documento], \r\n            T.Descripcion AS [V_Documentacion.Descrip" +
                    "cion], \r\n            T.Fk_representante AS [V_Documentacion.Fk_representante], \r\n     " +
                    "       T.Codigo_serie AS [V_Documentacion.Codigo_serie], \r\n            T.Codigo_numero" +
                    " AS [V_Documentacion.Codigo_numero], \r\n            T.Codigo_unique AS [V_Documentacion" +
                    ".Codigo_unique], \r\n            T.Fecha_caducidad AS [V_Documentacion.Fecha_caducidad], " +
                    "\r\n            T.SerieTipoDoc AS [V_Documentacion.SerieTipoDoc], \r\n            T.TipoD" +
                    "ocumentoDescripcion AS [V_Documentacion.TipoDocumentoDescripcion], \r\n            T.Nomb" +
                    "reCompleto AS [V_Documentacion.NombreCompleto], \r\n            T.Mostrar_ficha_tecnica" +
                    " AS [V_Documentacion.Mostrar_ficha_tecnica], \r\n            T.Desc_articulo AS [V_Docum" +
                    "entacion.Desc_articulo], \r\n            T.Notas AS [V_Documentacion.Notas], \r\n         " +
                    "   T.Usuario_subida AS [V_Documentacion.Usuario_subida], \r\n            T.Referencia A" +
                    "S [V_Documentacion.Referencia], \r\n            T.Fk_tipo_doc_secundario AS [V_Document" +
                    "acion.Fk_tipo_doc_secundario], \r\n            T.TipoDocSecundarioDescripcion AS [V_Docum" +
                    "entacion.TipoDocSecundarioDescripcion], \r\n            T.Lote AS [V_Documentacion.Lote" +
                    "], \r\n            T.Fk_centro AS [V_Documentacion.Fk_centro], \r\n            T.Desc_cen" +
                    "tro AS [V_Documentacion.Desc_centro], \r\n            T.Codigo_string AS [V_Documentaci" +
                    "on.Codigo_string], \r\n            True AS _from0\r\n        FROM SolrelorModelStoreContain" +
                    "er.V_Documentacion AS T\r\n    ) AS T1");
            // The key is the conceptual set name, the same text that GetView986 reads in its FROM
            // clause, which ties the two methods together as one mapping in both directions.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.V_Documentacion", builder.ToString());
        }
        /// <summary>
        /// This set has six columns mapped one to one with no casts. Both directions keep the same
        /// argument order, with Codigo_cliente first and Cantidad sixth.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView988()
        {
            // All the pieces joined with + here are literals, so they form one constant string and
            // no StringBuilder is needed. The split points still fall inside names, for example
            // "T.Codigo_clie" followed by "nte AS", so the pieces must stay joined exactly as they
            // are.
            return new System.Collections.Generic.KeyValuePair<string, string>("SolrelorModelStoreContainer.V_VentasMesClienteArticulo", "\r\n    SELECT VALUE -- Constructing V_VentasMesClienteArticulo\r\n        [SolrelorModel.St" +
                    "ore.V_VentasMesClienteArticulo](T1.[V_VentasMesClienteArticulo.Codigo_cliente], T1.[" +
                    "V_VentasMesClienteArticulo.Articulo], T1.[V_VentasMesClienteArticulo.Year], T1.[V_Vent" +
                    "asMesClienteArticulo.Month], T1.[V_VentasMesClienteArticulo.Importe_Total], T1.[V_Vent" +
                    "asMesClienteArticulo.Cantidad])\r\n    FROM (\r\n        SELECT \r\n            T.Codigo_clie" +
                    "nte AS [V_VentasMesClienteArticulo.Codigo_cliente], \r\n            T.Articulo AS [V_Ve" +
                    "ntasMesClienteArticulo.Articulo], \r\n            T.Year AS [V_VentasMesClienteArticulo" +
                    ".Year], \r\n            T.Month AS [V_VentasMesClienteArticulo.Month], \r\n            T" +
                    ".Importe_Total AS [V_VentasMesClienteArticulo.Importe_Total], \r\n            T.Cantidad " +
                    "AS [V_VentasMesClienteArticulo.Cantidad], \r\n            True AS _from0\r\n        FROM Ent" +
                    "ities.V_VentasMesClienteArticulo AS T\r\n    ) AS T1");
        }
        /// <summary>
        /// Reverse of GetView988: the FROM clause reads
        /// SolrelorModelStoreContainer.V_VentasMesClienteArticulo, and the constructor is
        /// SolrelorModel.V_VentasMesClienteArticulo, without the Store segment.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView989()
        {
            // The aliases are identical to those in GetView988, so
            // T1.[V_VentasMesClienteArticulo.Year] and the others are read back the same way
            // whichever side the rows come from.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.V_VentasMesClienteArticulo", "\r\n    SELECT VALUE -- Constructing V_VentasMesClienteArticulo\r\n        [SolrelorModel.V_Ven" +
                    "tasMesClienteArticulo](T1.[V_VentasMesClienteArticulo.Codigo_cliente], T1.[V_Ventas" +
                    "MesClienteArticulo.Articulo], T1.[V_VentasMesClienteArticulo.Year], T1.[V_VentasMesCli" +
                    "enteArticulo.Month], T1.[V_VentasMesClienteArticulo.Importe_Total], T1.[V_VentasMesClien" +
                    "teArticulo.Cantidad])\r\n    FROM (\r\n        SELECT \r\n            T.Codigo_cliente AS [V" +
                    "_VentasMesClienteArticulo.Codigo_cliente], \r\n            T.Articulo AS [V_VentasMesC" +
                    "lienteArticulo.Articulo], \r\n            T.Year AS [V_VentasMesClienteArticulo.Year], \r\n " +
                    "           T.Month AS [V_VentasMesClienteArticulo.Month], \r\n            T.Importe_Tota" +
                    "l AS [V_VentasMesClienteArticulo.Importe_Total], \r\n            T.Cantidad AS [V_VentasMe" +
                    "sClienteArticulo.Cantidad], \r\n            True AS _from0\r\n        FROM SolrelorModelStoreCont" +
                    "ainer.V_VentasMesClienteArticulo AS T\r\n    ) AS T1");
        }
        /// <summary>
        /// The conceptual set is spelled Entities.Auditorias, in the plural. The store set
        /// SolrelorModelStoreContainer.Auditoria and both type names use the singular Auditoria, so
        /// the key and the FROM clause must each keep their own spelling.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView990()
        {
            // Two alias styles share this view. Names containing a dot need brackets, as in
            // [Auditoria.Fecha_hora], while underscore names such as Auditoria_Id are plain
            // identifiers and go unbracketed. The constructor takes 16 arguments, Id first and
            // ObjetoJson last, in the same order as GetView991.
            return new System.Collections.Generic.KeyValuePair<string, string>("SolrelorModelStoreContainer.Auditoria", "\r\n    SELECT VALUE -- Constructing Auditoria\r\n        [SolrelorModel.Store.Auditoria](T1.Audi" +
                    "toria_Id, T1.[Auditoria.Fecha_hora], T1.[Auditoria.Tipo_proceso], T1.[Auditoria.Tipo_obj" +
                    "eto], T1.[Auditoria.Tipo_accion], T1.Auditoria_Usuario, T1.Auditoria_Descripcion, T" +
                    "1.Auditoria_Objeto, T1.Auditoria_Articulo, T1.Auditoria_Persona, T1.Auditoria_SerieTip" +
                    "oDoc, T1.Auditoria_Serie, T1.Auditoria_Numero, T1.Auditoria_Observaciones, T1.Auditoria" +
                    "_Programa, T1.Auditoria_ObjetoJson)\r\n    FROM (\r\n        SELECT \r\n            T.Id AS A" +
                    "uditoria_Id, \r\n            T.Fecha_hora AS [Auditoria.Fecha_hora], \r\n            T." +
                    "Tipo_proceso AS [Auditoria.Tipo_proceso], \r\n            T.Tipo_objeto AS [Auditoria" +
                    ".Tipo_objeto], \r\n            T.Tipo_accion AS [Auditoria.Tipo_accion], \r\n            T" +
                    ".Usuario AS Auditoria_Usuario, \r\n            T.Descripcion AS Auditoria_Descripcion, " +
                    "\r\n            T.Objeto AS Auditoria_Objeto, \r\n            T.Articulo AS Auditoria_Ar" +
                    "ticulo, \r\n            T.Persona AS Auditoria_Persona, \r\n            T.SerieTipoDoc A" +
                    "S Auditoria_SerieTipoDoc, \r\n            T.Serie AS Auditoria_Serie, \r\n            T.Nume" +
                    "ro AS Auditoria_Numero, \r\n            T.Observaciones AS Auditoria_Observaciones, \r\n    " +
                    "        T.Programa AS Auditoria_Programa, \r\n            T.ObjetoJson AS Auditoria_Ob" +
                    "jetoJson, \r\n            True AS _from0\r\n        FROM Entities.Auditorias AS T\r\n     " +
                    ") AS T1");
        }
        /// <summary>
        /// Reverse of GetView990: it reads the store set SolrelorModelStoreContainer.Auditoria and
        /// builds SolrelorModel.Auditoria for the conceptual set Entities.Auditorias.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView991()
        {
            // The source column Id is renamed Auditoria_Id and passed as the first argument, the
            // same position it has in GetView990.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.Auditorias", "\r\n    SELECT VALUE -- Constructing Auditorias\r\n        [SolrelorModel.Audito" +
                    "ria](T1.Auditoria_Id, T1.[Auditoria.Fecha_hora], T1.[Auditoria.Tipo_proceso], T1.[Aud" +
                    "itoria.Tipo_objeto], T1.[Auditoria.Tipo_accion], T1.Auditoria_Usuario, T1.Auditoria_De" +
                    "scripcion, T1.Auditoria_Objeto, T1.Auditoria_Articulo, T1.Auditoria_Persona, T1.Auditori" +
                    "a_SerieTipoDoc, T1.Auditoria_Serie, T1.Auditoria_Numero, T1.Auditoria_Observaciones, T1" +
                    ".Auditoria_Programa, T1.Auditoria_ObjetoJson)\r\n    FROM (\r\n        SELECT \r\n            " +
                    "T.Id AS Auditoria_Id, \r\n            T.Fecha_hora AS [Auditoria.Fecha_hora], \r\n       " +
                    "     T.Tipo_proceso AS [Auditoria.Tipo_proceso], \r\n            T.Tipo_objeto AS [Aud" +
                    "itoria.Tipo_objeto], \r\n            T.Tipo_accion AS [Auditoria.Tipo_accion], \r\n       " +
                    "     T.Usuario AS Auditoria_Usuario, \r\n            T.Descripcion AS Auditoria_Descri" +
                    "pcion, \r\n            T.Objeto AS Auditoria_Objeto, \r\n            T.Articulo AS Audi" +
                    "toria_Articulo, \r\n            T.Persona AS Auditoria_Persona, \r\n            T.Serie" +
                    "TipoDoc AS Auditoria_SerieTipoDoc, \r\n            T.Serie AS Auditoria_Serie, \r\n       " +
                    "     T.Numero AS Auditoria_Numero, \r\n            T.Observaciones AS Auditoria_Observa" +
                    "ciones, \r\n            T.Programa AS Auditoria_Programa, \r\n            T.ObjetoJson A" +
                    "S Auditoria_ObjetoJson, \r\n            True AS _from0\r\n        FROM SolrelorModelStore" +
                    "Container.Auditoria AS T\r\n    ) AS T1");
        }
        /// <summary>
        /// This is the store-side view for V_DocLinAsociados. Unlike the other pairs, its two
        /// directions differ in one column's type as well as in argument order.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView992()
        {
            System.Text.StringBuilder builder = new System.Text.StringBuilder(2191);
            // As in GetView986, this first piece ends in the middle of a name.
            // "[SolrelorModel.Sto" plus "re.V_DocLinAsociados]" from the next call gives
            // [SolrelorModel.Store.V_DocLinAsociados].
            builder.Append("\r\n    SELECT VALUE -- Constructing V_DocLinAsociados\r\n        [SolrelorModel.Sto");
            // The store constructor takes 19 arguments with Fk_persona first, while GetView993
            // passes the same 19 with Fk_persona last. Bultos is cast to Edm.Decimal in the inner
            // SELECT, so the 10th argument reaches the store type as a decimal. For example, a
            // conceptual Bultos of 3 arrives as the decimal 3.
            builder.Append("re.V_DocLinAsociados](T1.[V_DocLinAsociados.Fk_persona], T1.[V_DocLinAsocia" +
                    "dos.Fk_centro], T1.[V_DocLinAsociados.Id], T1.[V_DocLinAsociados.Serie], T1.[V_Doc" +
                    "LinAsociados.Numero], T1.[V_DocLinAsociados.Fecha_hora], T1.[V_DocLinAsociados.Linea], " +
                    "T1.[V_DocLinAsociados.Fk_articulo], T1.[V_DocLinAsociados.Articulo_descripcion], T1.[V_" +
                    "DocLinAsociados.Bultos], T1.[V_DocLinAsociados.Cantidad], T1.[V_DocLinAsociados.Cantida" +
                    "d_anulada], T1.[V_DocLinAsociados.Id_doc_asociado], T1.[V_DocLinAsociados.Importe_total" +
                    "_linea], T1.[V_DocLinAsociados.Tipo_doc], T1.[V_DocLinAsociados.Tipo_doc_asociado], T1." +
                    "[V_DocLinAsociados.Serie_doc_asociado], T1.[V_DocLinAsociados.Numero_doc_asociado], T1.[" +
                    "V_DocLinAsociados.Su_referencia_cabecera])\r\n    FROM (\r\n        SELECT \r\n            " +
                    "T.Fk_persona AS [V_DocLinAsociados.Fk_persona], \r\n            T.Fk_centro AS [V_DocLin" +
                    "Asociados.Fk_centro], \r\n            T.Id AS [V_DocLinAsociados.Id], \r\n            T.S" +
                    "erie AS [V_DocLinAsociados.Serie], \r\n            T.Numero AS [V_DocLinAsociados.Numer" +
                    "o], \r\n            T.Fecha_hora AS [V_DocLinAsociados.Fecha_hora], \r\n            T.Lin" +
                    "ea AS [V_DocLinAsociados.Linea], \r\n            T.Fk_articulo AS [V_DocLinAsociados.Fk_ar" +
                    "ticulo], \r\n            T.Articulo_descripcion AS [V_DocLinAsociados.Articulo_descri" +
                    "pcion], \r\n            CAST(T.Bultos AS [Edm.Decimal]) AS [V_DocLinAsociados.Bultos], \r\n   " +
                    "         T.Cantidad AS [V_DocLinAsociados.Cantidad], \r\n            T.Cantidad_anulada A" +
                    "S [V_DocLinAsociados.Cantidad_anulada], \r\n            T.Id_doc_asociado AS [V_DocLinAso" +
                    "ciados.Id_doc_asociado], \r\n            T.Importe_total_linea AS [V_DocLinAsociados.Im" +
                    "porte_total_linea], \r\n            T.Tipo_doc AS [V_DocLinAsociados.Tipo_doc], \r\n     " +
                    "       T.Tipo_doc_asociado AS [V_DocLinAsociados.Tipo_doc_asociado], \r\n            T.S" +
                    "erie_doc_asociado AS [V_DocLinAsociados.Serie_doc_asociado], \r\n            T.Numero_doc" +
                    "_asociado AS [V_DocLinAsociados.Numero_doc_asociado], \r\n            T.Su_referencia_" +
                    "cabecera AS [V_DocLinAsociados.Su_referencia_cabecera], \r\n            True AS _from0\r\n  " +
                    "      FROM Entities.V_DocLinAsociados AS T\r\n    ) AS T1");
            // ToString runs only after both appends, so the key is paired with the complete query
            // text.
            return new System.Collections.Generic.KeyValuePair<string, string>("SolrelorModelStoreContainer.V_DocLinAsociados", builder.ToString());
        }
        /// <summary>
        /// Reverse of GetView992: it reads the store set and constructs
        /// SolrelorModel.V_DocLinAsociados, whose argument list starts with Fk_centro and ends with
        /// Fk_persona.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView993()
        {
            System.Text.StringBuilder builder = new System.Text.StringBuilder(2202);
            // Here Bultos goes the other way: the store column is cast to Edm.Int32 before being
            // passed as the 9th argument, one place earlier than in GetView992 because Fk_persona
            // has moved to the end. The two casts in this pair point in opposite directions, so a
            // change to the column's type affects both methods.
            builder.Append("\r\n    SELECT VALUE -- Constructing V_DocLinAsociados\r\n        [SolrelorModel.V_D" +
                    "ocLinAsociados](T1.[V_DocLinAsociados.Fk_centro], T1.[V_DocLinAsociados.Id], T1.[V_D" +
                    "ocLinAsociados.Serie], T1.[V_DocLinAsociados.Numero], T1.[V_DocLinAsociados.Fecha_hora" +
                    "], T1.[V_DocLinAsociados.Linea], T1.[V_DocLinAsociados.Fk_articulo], T1.[V_DocLinAso" +
                    "ciados.Articulo_descripcion], T1.[V_DocLinAsociados.Bultos], T1.[V_DocLinAsociados.Cantidad" +
                    "], T1.[V_DocLinAsociados.Cantidad_anulada], T1.[V_DocLinAsociados.Id_doc_asociado], T1.[" +
                    "V_DocLinAsociados.Importe_total_linea], T1.[V_DocLinAsociados.Tipo_doc], T1.[V_DocLinAso" +
                    "ciados.Tipo_doc_asociado], T1.[V_DocLinAsociados.Serie_doc_asociado], T1.[V_DocLinAsociado" +
                    "s.Numero_doc_asociado], T1.[V_DocLinAsociados.Su_referencia_cabecera], T1.[V_DocLinAsociado" +
                    "s.Fk_persona])\r\n    FROM (\r\n        SELECT \r\n            T.Fk_centro AS [V_DocLinAsociados" +
                    ".Fk_centro], \r\n            T.Id AS [V_DocLinAsociados.Id], \r\n            T.Serie AS" +
                    " [V_DocLinAsociados.Serie], \r\n            T.Numero AS [V_DocLinAsociados.Numero], \r\n   " +
                    "         T.Fecha_hora AS [V_DocLinAsociados.Fecha_hora], \r\n            T.Linea AS [V_D" +
                    "ocLinAsociados.Linea], \r\n            T.Fk_articulo AS [V_DocLinAsociados.Fk_articulo], " +
                    "\r\n            T.Articulo_descripcion AS [V_DocLinAsociados.Articulo_descripcion], \r\n    " +
                    "        CAST(T.Bultos AS [Edm.Int32]) AS [V_DocLinAsociados.Bultos], \r\n            T.C" +
                    "antidad AS [V_DocLinAsociados.Cantidad], \r\n            T.Cantidad_anulada AS [V_DocLi" +
                    "nAsociados.Cantidad_anulada], \r\n            T.Id_doc_asociado AS [V_DocLinAsociados.Id" +
                    "_doc_asociado], \r\n            T.Importe_total_linea AS [V_DocLinAsociados.Importe_tota" +
                    "l_linea], \r\n            T.Tipo_doc AS [V_DocLinAsociados.Tipo_doc], \r\n            T.Ti" +
                    "po_doc_asociado AS [V_DocLinAsociados.Tipo_doc_asociado], \r\n            T.Serie_doc_aso" +
                    "ciado AS [V_DocLinAsociados.Serie_doc_asociado], \r\n            T.Numero_doc_asociado A" +
                    "S [V_DocLinAsociados.Numero_doc_asociado], \r\n            T.Su_referencia_cabecera AS [V_" +
                    "DocLinAsociados.Su_referencia_cabecera], \r\n            T.Fk_persona AS [V_DocLinAsociados.Fk" +
                    "_persona], \r\n            True AS _from0\r\n        FROM SolrelorModelStoreContainer.V_Do" +
                    "cLinAsociados AS T\r\n    ) AS T1");
            // The key is the conceptual set name, the same text that GetView992 reads in its FROM
            // clause.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.V_DocLinAsociados", builder.ToString());
        }
        /// <summary>
        /// Store-side view for V_Articulos_Grupos_Centros. Its ten columns keep the same order in
        /// both directions, Codigo_articulo first and Desc_Grupo last, with no casts.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView994()
        {
            // The mixed casing in Codigo_Centro, Desc_Centro and Desc_Grupo is kept identical in
            // the source column, the alias and the constructor argument, so each T1.[...]
            // reference matches the alias defined in the inner SELECT.
            return new System.Collections.Generic.KeyValuePair<string, string>("SolrelorModelStoreContainer.V_Articulos_Grupos_Centros", "\r\n    SELECT VALUE -- Constructing V_Articulos_Grupos_Centros\r\n        [Solrelor" +
                    "Model.Store.V_Articulos_Grupos_Centros](T1.[V_Articulos_Grupos_Centros.Codigo_articu" +
                    "lo], T1.[V_Articulos_Grupos_Centros.Descripcion], T1.[V_Articulos_Grupos_Centros.Codigo" +
                    "_grupo], T1.[V_Articulos_Grupos_Centros.Estoc_minimo], T1.[V_Articulos_Grupos_Centros.Es" +
                    "toc_maximo], T1.[V_Articulos_Grupos_Centros.Cantidad_por_bulto], T1.[V_Articulos_Grupos_" +
                    "Centros.Codigo_Centro], T1.[V_Articulos_Grupos_Centros.Estoc], T1.[V_Articulos_Grupos_Ce" +
                    "ntros.Desc_Centro], T1.[V_Articulos_Grupos_Centros.Desc_Grupo])\r\n    FROM (\r\n        SELECT" +
                    " \r\n            T.Codigo_articulo AS [V_Articulos_Grupos_Centros.Codigo_articulo], \r\n   " +
                    "         T.Descripcion AS [V_Articulos_Grupos_Centros.Descripcion], \r\n            T.Codi" +
                    "go_grupo AS [V_Articulos_Grupos_Centros.Codigo_grupo], \r\n            T.Estoc_minimo AS [" +
                    "V_Articulos_Grupos_Centros.Estoc_minimo], \r\n            T.Estoc_maximo AS [V_Articulos_Gru" +
                    "pos_Centros.Estoc_maximo], \r\n            T.Cantidad_por_bulto AS [V_Articulos_Grupos_Centro" +
                    "s.Cantidad_por_bulto], \r\n            T.Codigo_Centro AS [V_Articulos_Grupos_Centros.Codigo_" +
                    "Centro], \r\n            T.Estoc AS [V_Articulos_Grupos_Centros.Estoc], \r\n            T.D" +
                    "esc_Centro AS [V_Articulos_Grupos_Centros.Desc_Centro], \r\n            T.Desc_Grupo AS [V_" +
                    "Articulos_Grupos_Centros.Desc_Grupo], \r\n            True AS _from0\r\n        FROM Entiti" +
                    "es.V_Articulos_Grupos_Centros AS T\r\n    ) AS T1");
        }
        /// <summary>
        /// Reverse of GetView994: it reads SolrelorModelStoreContainer.V_Articulos_Grupos_Centros
        /// and builds SolrelorModel.V_Articulos_Grupos_Centros.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView995()
        {
            // SELECT VALUE yields the constructed instances themselves rather than rows that wrap
            // them. T1 names the inner result so that the constructor can refer to its aliased
            // columns.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.V_Articulos_Grupos_Centros", "\r\n    SELECT VALUE -- Constructing V_Articulos_Grupos_Centros\r\n        [SolrelorModel.V_Artic" +
                    "ulos_Grupos_Centros](T1.[V_Articulos_Grupos_Centros.Codigo_articulo], T1.[V_Articulos_Gr" +
                    "upos_Centros.Descripcion], T1.[V_Articulos_Grupos_Centros.Codigo_grupo], T1.[V_Articulos_" +
                    "Grupos_Centros.Estoc_minimo], T1.[V_Articulos_Grupos_Centros.Estoc_maximo], T1.[V_Artic" +
                    "ulos_Grupos_Centros.Cantidad_por_bulto], T1.[V_Articulos_Grupos_Centros.Codigo_Centro], T" +
                    "1.[V_Articulos_Grupos_Centros.Estoc], T1.[V_Articulos_Grupos_Centros.Desc_Centro], T1.[V" +
                    "_Articulos_Grupos_Centros.Desc_Grupo])\r\n    FROM (\r\n        SELECT \r\n            T.Codigo_" +
                    "articulo AS [V_Articulos_Grupos_Centros.Codigo_articulo], \r\n            T.Descripcion " +
                    "AS [V_Articulos_Grupos_Centros.Descripcion], \r\n            T.Codigo_grupo AS [V_Articu" +
                    "los_Grupos_Centros.Codigo_grupo], \r\n            T.Estoc_minimo AS [V_Articulos_Grupos_Ce" +
                    "ntros.Estoc_minimo], \r\n            T.Estoc_maximo AS [V_Articulos_Grupos_Centros.Estoc_m" +
                    "aximo], \r\n            T.Cantidad_por_bulto AS [V_Articulos_Grupos_Centros.Cantidad_por_" +
                    "bulto], \r\n            T.Codigo_Centro AS [V_Articulos_Grupos_Centros.Codigo_Centro], \r\n   " +
                    "         T.Estoc AS [V_Articulos_Grupos_Centros.Estoc], \r\n            T.Desc_Centro AS [" +
                    "V_Articulos_Grupos_Centros.Desc_Centro], \r\n            T.Desc_Grupo AS [V_Articulos_G" +
                    "rupos_Centros.Desc_Grupo], \r\n            True AS _from0\r\n        FROM SolrelorModelS" +
                    "toreContainer.V_Articulos_Grupos_Centros AS T\r\n    ) AS T1");
        }
    }
}
