/*
 * Supplies precompiled Entity SQL mapping views for an Entity Framework model, one private method
 * per view, in a partial class derived from EntityViewContainer. Each method returns a pair whose
 * key is an extent name and whose value is the Entity SQL that builds that extent's rows from the
 * other side of the mapping. Keys under SolrelorModelStoreContainer read from the matching
 * Entities set, and keys under Entities read from SolrelorModelStoreContainer. The methods share
 * no state and can run in any order, since each builds its text from scratch. Most views here come
 * in pairs that map the same data in both directions.
 */
namespace Edm_EntityMappingGeneratedViews
{
    using System;
    using System.Collections.Generic;
    using System.Data.Mapping;

    public sealed partial class ViewsForBaseEntitySets5C849CBA7EC64DFC666C4B2AEA665B0C47F481B43BE073858B32E8F95BF11C17 : System.Data.Mapping.EntityViewContainer
    {
        /// <summary>
        /// Builds the store-side view of V_Documentacion by reading the conceptual set
        /// Entities.V_Documentacion. The inner SELECT renames each of the 28 columns to a dotted
        /// alias, and the outer SELECT VALUE passes those aliases into the store type's
        /// constructor.
        /// </summary>
        private KeyValuePair<string, string> GetView966()
        {
            // The capacity only presizes the buffer, so a longer query still builds because the
            // builder grows. The conceptual-side twin asks for 3095, which is 13 more: FROM
            // SolrelorModelStoreContainer is 19 characters longer than FROM Entities, and dropping
            // ".Store" from the type name takes away 6 (3082 + 19 - 6 = 3095).
            System.Text.StringBuilder builder = new System.Text.StringBuilder(3082);
            // The fragments break in the middle of names, so "Stor" and "e.V_Documentacion" join
            // into SolrelorModel.Store.V_Documentacion. An edit has to be made on the joined text.
            // The "-- Constructing" part is an Entity SQL line comment, and the parser ignores it.
            builder.Append("\r\n    SELECT VALUE -- Constructing V_Documentacion\r\n        [SolrelorModel.Stor");
            builder.Append("e.V_Documentacion](T1.[V_Documentacion.Codigo], T1.[V_Documentacion.Fk_clien");
            builder.Append("te], T1.[V_Documentacion.Fk_articulo], T1.[V_Documentacion.Ruta_parcial], T1");
            // Constructor arguments are positional and follow the property order of
            // SolrelorModel.Store.V_Documentacion. Here Lote is seventh, while the conceptual view
            // places it near the end because that type declares its properties in a different
            // order.
            builder.Append(".[V_Documentacion.Nombre], T1.[V_Documentacion.Fecha_documento], T1.[V_Docum");
            // Each T1.[...] reference must spell an alias that the inner SELECT defines, including
            // the square brackets. The brackets are needed because the aliases contain a dot.
            builder.Append("entacion.Lote], T1.[V_Documentacion.Fecha_subida], T1.[V_Documentacion.Fk_ti");
            builder.Append("po_documento], T1.[V_Documentacion.Descripcion], T1.[V_Documentacion.Fk_repre");
            builder.Append("sentante], T1.[V_Documentacion.Codigo_serie], T1.[V_Documentacion.Codigo_numer");
            builder.Append("o], T1.[V_Documentacion.Codigo_unique], T1.[V_Documentacion.Fecha_caducidad],");
            builder.Append(" T1.[V_Documentacion.SerieTipoDoc], T1.[V_Documentacion.TipoDocumentoDescripci");
            builder.Append("on], T1.[V_Documentacion.Mostrar_ficha_tecnica], T1.[V_Documentacion.NombreCo");
            builder.Append("mpleto], T1.[V_Documentacion.Desc_articulo], T1.[V_Documentacion.Notas], T1.[V");
            builder.Append("_Documentacion.Usuario_subida], T1.[V_Documentacion.Referencia], T1.[V_Docume");
            builder.Append("ntacion.Fk_tipo_doc_secundario], T1.[V_Documentacion.TipoDocSecundarioDescrip");
            builder.Append("cion], T1.[V_Documentacion.Fk_centro], T1.[V_Documentacion.Desc_centro], T1.[");
            // Here the constructor argument list ends and the inner query opens. Its column list
            // defines the T1 aliases used above, and the order of that list does not have to match
            // the constructor order.
            builder.Append("V_Documentacion.Codigo_string])\r\n    FROM (\r\n        SELECT \r\n            T.C");
            builder.Append("odigo AS [V_Documentacion.Codigo], \r\n            T.Fk_cliente AS [V_Document");
            builder.Append("acion.Fk_cliente], \r\n            T.Fk_articulo AS [V_Documentacion.Fk_articul");
            builder.Append("o], \r\n            T.Ruta_parcial AS [V_Documentacion.Ruta_parcial], \r\n       ");
            builder.Append("     T.Nombre AS [V_Documentacion.Nombre], \r\n            T.Fecha_documento A");
            builder.Append("S [V_Documentacion.Fecha_documento], \r\n            T.Lote AS [V_Documentacion");
            builder.Append(".Lote], \r\n            T.Fecha_subida AS [V_Documentacion.Fecha_subida], \r\n    ");
            builder.Append("        T.Fk_tipo_documento AS [V_Documentacion.Fk_tipo_documento], \r\n      ");
            builder.Append("      T.Descripcion AS [V_Documentacion.Descripcion], \r\n            T.Fk_r");
            builder.Append("epresentante AS [V_Documentacion.Fk_representante], \r\n            T.Codigo_se");
            builder.Append("rie AS [V_Documentacion.Codigo_serie], \r\n            T.Codigo_numero AS [V_Do");
            builder.Append("cumentacion.Codigo_numero], \r\n            T.Codigo_unique AS [V_Documentacion");
            builder.Append(".Codigo_unique], \r\n            T.Fecha_caducidad AS [V_Documentacion.Fecha_ca");
            builder.Append("ducidad], \r\n            T.SerieTipoDoc AS [V_Documentacion.SerieTipoDoc], ");
            builder.Append("\r\n            T.TipoDocumentoDescripcion AS [V_Documentacion.TipoDocumentoDescr");
            builder.Append("ipcion], \r\n            T.Mostrar_ficha_tecnica AS [V_Documentacion.Mostrar_f");
            builder.Append("icha_tecnica], \r\n            T.NombreCompleto AS [V_Documentacion.NombreComple");
            builder.Append("to], \r\n            T.Desc_articulo AS [V_Documentacion.Desc_articulo], \r\n  ");
            builder.Append("          T.Notas AS [V_Documentacion.Notas], \r\n            T.Usuario_subid");
            builder.Append("a AS [V_Documentacion.Usuario_subida], \r\n            T.Referencia AS [V_Documentacio");
            builder.Append("n.Referencia], \r\n            T.Fk_tipo_doc_secundario AS [V_Documentacion.F");
            builder.Append("k_tipo_doc_secundario], \r\n            T.TipoDocSecundarioDescripcion AS [V_Do");
            builder.Append("cumentacion.TipoDocSecundarioDescripcion], \r\n            T.Fk_centro AS [V_Doc");
            builder.Append("umentacion.Fk_centro], \r\n            T.Desc_centro AS [V_Documentacion.Desc_c");
            builder.Append("entro], \r\n            T.Codigo_string AS [V_Documentacion.Codigo_string], ");
            // The inner query also projects a constant True column named _from0, and T1 is the
            // alias the outer SELECT reads from.
            builder.Append("\r\n            True AS _from0\r\n        FROM Entities.V_Documentacion AS T\r\n    ");
            builder.Append(") AS T1");
            // The key is the store extent name, and the value is the fully joined query string.
            return new KeyValuePair<string, string>("SolrelorModelStoreContainer.V_Documentacion", builder.ToString());
        }
        /// <summary>
        /// Builds the conceptual-side view of V_Documentacion by reading the store extent
        /// SolrelorModelStoreContainer.V_Documentacion. It has the same 28 columns as GetView966,
        /// passed in the conceptual type's property order.
        /// </summary>
        private KeyValuePair<string, string> GetView967()
        {
            // The capacity differs from GetView966 only by the length change in the two names. The
            // column text itself is the same.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(3095);
            // The constructed type here is SolrelorModel.V_Documentacion, not the .Store type.
            // Swapping the two names would build the wrong kind of object for this extent.
            builder.Append("\r\n    SELECT VALUE -- Constructing V_Documentacion\r\n        [SolrelorModel.V_Docum");
            builder.Append("entacion](T1.[V_Documentacion.Codigo], T1.[V_Documentacion.Fk_cliente], T1.[V");
            builder.Append("_Documentacion.Fk_articulo], T1.[V_Documentacion.Ruta_parcial], T1.[V_Documen");
            builder.Append("tacion.Nombre], T1.[V_Documentacion.Fecha_documento], T1.[V_Documentacion.Fec");
            builder.Append("ha_subida], T1.[V_Documentacion.Fk_tipo_documento], T1.[V_Documentacion.Descri");
            builder.Append("pcion], T1.[V_Documentacion.Fk_representante], T1.[V_Documentacion.Codigo_seri");
            builder.Append("e], T1.[V_Documentacion.Codigo_numero], T1.[V_Documentacion.Codigo_unique], T1");
            builder.Append(".[V_Documentacion.Fecha_caducidad], T1.[V_Documentacion.SerieTipoDoc], T1.[V_D");
            // NombreCompleto comes before Mostrar_ficha_tecnica in this list, which is the reverse
            // of the store-side view. This is another spot where the two types order their
            // properties differently.
            builder.Append("ocumentacion.TipoDocumentoDescripcion], T1.[V_Documentacion.NombreCompleto], T");
            builder.Append("1.[V_Documentacion.Mostrar_ficha_tecnica], T1.[V_Documentacion.Desc_articulo], ");
            builder.Append("T1.[V_Documentacion.Notas], T1.[V_Documentacion.Usuario_subida], T1.[V_Document");
            builder.Append("acion.Referencia], T1.[V_Documentacion.Fk_tipo_doc_secundario], T1.[V_Documenta");
            builder.Append("cion.TipoDocSecundarioDescripcion], T1.[V_Documentacion.Lote], T1.[V_Documentac");
            builder.Append("ion.Fk_centro], T1.[V_Documentacion.Desc_centro], T1.[V_Documentacion.Codigo_st");
            builder.Append("ring])\r\n    FROM (\r\n        SELECT \r\n            T.Codigo AS [V_Documentacion");
            builder.Append(".Codigo], \r\n            T.Fk_cliente AS [V_Documentacion.Fk_cliente], \r\n      ");
            builder.Append("      T.Fk_articulo AS [V_Documentacion.Fk_articulo], \r\n            T.Ruta_pa");
            builder.Append("rcial AS [V_Documentacion.Ruta_parcial], \r\n            T.Nombre AS [V_Documentac");
            builder.Append("ion.Nombre], \r\n            T.Fecha_documento AS [V_Documentacion.Fecha_docume");
            builder.Append("nto], \r\n            T.Fecha_subida AS [V_Documentacion.Fecha_subida], \r\n       ");
            builder.Append("     T.Fk_tipo_documento AS [V_Documentacion.Fk_tipo_documento], \r\n          ");
            builder.Append("  T.Descripcion AS [V_Documentacion.Descripcion], \r\n            T.Fk_represen");
            builder.Append("tante AS [V_Documentacion.Fk_representante], \r\n            T.Codigo_serie AS [");
            builder.Append("V_Documentacion.Codigo_serie], \r\n            T.Codigo_numero AS [V_Documenta");
            builder.Append("cion.Codigo_numero], \r\n            T.Codigo_unique AS [V_Documentacion.Codigo_un");
            builder.Append("ique], \r\n            T.Fecha_caducidad AS [V_Documentacion.Fecha_caducidad], ");
            builder.Append("\r\n            T.SerieTipoDoc AS [V_Documentacion.SerieTipoDoc], \r\n            T.");
            builder.Append("TipoDocumentoDescripcion AS [V_Documentacion.TipoDocumentoDescripcion], \r\n      ");
            builder.Append("      T.NombreCompleto AS [V_Documentacion.NombreCompleto], \r\n            T.Mo");
            builder.Append("strar_ficha_tecnica AS [V_Documentacion.Mostrar_ficha_tecnica], \r\n            T.");
            builder.Append("Desc_articulo AS [V_Documentacion.Desc_articulo], \r\n            T.Notas AS [V_D");
            builder.Append("ocumentacion.Notas], \r\n            T.Usuario_subida AS [V_Documentacion.Usuario_s");
            builder.Append("ubida], \r\n            T.Referencia AS [V_Documentacion.Referencia], \r\n         ");
            builder.Append("   T.Fk_tipo_doc_secundario AS [V_Documentacion.Fk_tipo_doc_secundario], \r\n        ");
            builder.Append("    T.TipoDocSecundarioDescripcion AS [V_Documentacion.TipoDocSecundarioDescripcion");
            // In this inner list Lote comes after TipoDocSecundarioDescripcion, which matches its
            // position in this view's constructor call.
            builder.Append("], \r\n            T.Lote AS [V_Documentacion.Lote], \r\n            T.Fk_centro ");
            builder.Append("AS [V_Documentacion.Fk_centro], \r\n            T.Desc_centro AS [V_Documentacion.Des");
            builder.Append("c_centro], \r\n            T.Codigo_string AS [V_Documentacion.Codigo_string], \r");
            // The source is the store container's extent, while GetView966 reads from the Entities
            // set. The direction of the mapping rests on this FROM clause and the key.
            builder.Append("\n            True AS _from0\r\n        FROM SolrelorModelStoreContainer.V_Docum");
            builder.Append("entacion AS T\r\n    ) AS T1");
            // The key names the conceptual entity set. The store-side pair uses the
            // SolrelorModelStoreContainer name for the same data.
            return new KeyValuePair<string, string>("Entities.V_Documentacion", builder.ToString());
        }
        /// <summary>
        /// Builds the store-side view of V_VentasMesClienteArticulo from the conceptual set as a
        /// single concatenated literal, with no StringBuilder. All six columns are passed through
        /// in the same order on both sides.
        /// </summary>
        private KeyValuePair<string, string> GetView968()
        {
            // The C# compiler joins the + chain of string literals into one constant. The breaks
            // inside names such as "S" + "tore" have no effect on the query text.
            return new KeyValuePair<string, string>("SolrelorModelStoreContainer.V_VentasMesClienteArticulo", "\r\n    SELECT VALUE -- Constructing V_VentasMesClienteArticulo\r\n        [SolrelorModel.S" +
                    "tore.V_VentasMesClienteArticulo](T1.[V_VentasMesClienteArticulo.Codigo_cliente]" +
                    ", T1.[V_VentasMesClienteArticulo.Articulo], T1.[V_VentasMesClienteArticulo.Year]" +
                    ", T1.[V_VentasMesClienteArticulo.Month], T1.[V_VentasMesClienteArticulo.Importe_" +
                    "Total], T1.[V_VentasMesClienteArticulo.Cantidad])\r\n    FROM (\r\n        SELECT" +
                    " \r\n            T.Codigo_cliente AS [V_VentasMesClienteArticulo.Codigo_clien" +
                    "te], \r\n            T.Articulo AS [V_VentasMesClienteArticulo.Articulo], \r\n     " +
                    "       T.Year AS [V_VentasMesClienteArticulo.Year], \r\n            T.Month AS" +
                    " [V_VentasMesClienteArticulo.Month], \r\n            T.Importe_Total AS [V_Ventas" +
                    "MesClienteArticulo.Importe_Total], \r\n            T.Cantidad AS [V_VentasMesClie" +
                    "nteArticulo.Cantidad], \r\n            True AS _from0\r\n        FROM Entities.V_Ven" +
                    "tasMesClienteArticulo AS T\r\n    ) AS T1");
        }
        /// <summary>
        /// Builds the conceptual-side view of V_VentasMesClienteArticulo from the store extent. Its
        /// constructor order is the same as GetView968, so the two views differ only in the type
        /// name, the source and the key.
        /// </summary>
        private KeyValuePair<string, string> GetView969()
        {
            // Year and Month are passed as plain columns under dotted aliases, in the same way as
            // the other four columns.
            return new KeyValuePair<string, string>("Entities.V_VentasMesClienteArticulo", "\r\n    SELECT VALUE -- Constructing V_VentasMesClienteArticulo\r\n        [SolrelorModel.V" +
                    "_VentasMesClienteArticulo](T1.[V_VentasMesClienteArticulo.Codigo_cliente], T1.[" +
                    "V_VentasMesClienteArticulo.Articulo], T1.[V_VentasMesClienteArticulo.Year], T1.[" +
                    "V_VentasMesClienteArticulo.Month], T1.[V_VentasMesClienteArticulo.Importe_Total]" +
                    ", T1.[V_VentasMesClienteArticulo.Cantidad])\r\n    FROM (\r\n        SELECT \r\n       " +
                    "     T.Codigo_cliente AS [V_VentasMesClienteArticulo.Codigo_cliente], \r\n          " +
                    "  T.Articulo AS [V_VentasMesClienteArticulo.Articulo], \r\n            T.Year A" +
                    "S [V_VentasMesClienteArticulo.Year], \r\n            T.Month AS [V_VentasMesClien" +
                    "teArticulo.Month], \r\n            T.Importe_Total AS [V_VentasMesClienteArticulo.I" +
                    "mporte_Total], \r\n            T.Cantidad AS [V_VentasMesClienteArticulo.Cantidad]" +
                    ", \r\n            True AS _from0\r\n        FROM SolrelorModelStoreContainer.V_Ven" +
                    "tasMesClienteArticulo AS T\r\n    ) AS T1");
        }
        /// <summary>
        /// Builds the store-side view of Auditoria, with 14 constructor arguments, from the
        /// conceptual set Entities.Auditorias.
        /// </summary>
        private KeyValuePair<string, string> GetView970()
        {
            // Two alias styles are mixed here. Id, Usuario, Descripcion and the columns after them
            // use bare names such as Auditoria_Id, while Fecha_hora and the three Tipo_ columns
            // use bracketed dotted names. Each outer reference must use the same form its inner
            // alias was given. The store key is the singular Auditoria, while the source set is
            // the plural Auditorias.
            return new KeyValuePair<string, string>("SolrelorModelStoreContainer.Auditoria", "\r\n    SELECT VALUE -- Constructing Auditoria\r\n        [SolrelorModel.Store.Auditoria](" +
                    "T1.Auditoria_Id, T1.[Auditoria.Fecha_hora], T1.[Auditoria.Tipo_proceso], T1.[Aud" +
                    "itoria.Tipo_objeto], T1.[Auditoria.Tipo_accion], T1.Auditoria_Usuario, T1.Audito" +
                    "ria_Descripcion, T1.Auditoria_Objeto, T1.Auditoria_Articulo, T1.Auditoria_Person" +
                    "a, T1.Auditoria_SerieTipoDoc, T1.Auditoria_Serie, T1.Auditoria_Numero, T1.Auditor" +
                    "ia_Observaciones)\r\n    FROM (\r\n        SELECT \r\n            T.Id AS Auditoria_" +
                    "Id, \r\n            T.Fecha_hora AS [Auditoria.Fecha_hora], \r\n            T.Tipo_" +
                    "proceso AS [Auditoria.Tipo_proceso], \r\n            T.Tipo_objeto AS [Auditoria." +
                    "Tipo_objeto], \r\n            T.Tipo_accion AS [Auditoria.Tipo_accion], \r\n         " +
                    "   T.Usuario AS Auditoria_Usuario, \r\n            T.Descripcion AS Auditoria_Descrip" +
                    "cion, \r\n            T.Objeto AS Auditoria_Objeto, \r\n            T.Articulo AS Audit" +
                    "oria_Articulo, \r\n            T.Persona AS Auditoria_Persona, \r\n            T.SerieT" +
                    "ipoDoc AS Auditoria_SerieTipoDoc, \r\n            T.Serie AS Auditoria_Serie, \r\n      " +
                    "      T.Numero AS Auditoria_Numero, \r\n            T.Observaciones AS Auditoria_Obse" +
                    "rvaciones, \r\n            True AS _from0\r\n        FROM Entities.Auditorias AS T\r\n    )" +
                    " AS T1");
        }
        /// <summary>
        /// Builds the conceptual-side view of Auditorias from the store extent
        /// SolrelorModelStoreContainer.Auditoria. Its 14 arguments are in the same order as
        /// GetView970, so only the type, the source and the key change.
        /// </summary>
        private KeyValuePair<string, string> GetView971()
        {
            // The constructed type is SolrelorModel.Auditoria, singular, even though the entity set
            // name is plural.
            return new KeyValuePair<string, string>("Entities.Auditorias", "\r\n    SELECT VALUE -- Constructing Auditorias\r\n        [SolrelorModel.Auditoria](T1." +
                    "Auditoria_Id, T1.[Auditoria.Fecha_hora], T1.[Auditoria.Tipo_proceso], T1.[Auditor" +
                    "ia.Tipo_objeto], T1.[Auditoria.Tipo_accion], T1.Auditoria_Usuario, T1.Auditoria_D" +
                    "escripcion, T1.Auditoria_Objeto, T1.Auditoria_Articulo, T1.Auditoria_Persona, T1." +
                    "Auditoria_SerieTipoDoc, T1.Auditoria_Serie, T1.Auditoria_Numero, T1.Auditoria_Obs" +
                    "ervaciones)\r\n    FROM (\r\n        SELECT \r\n            T.Id AS Auditoria_Id," +
                    " \r\n            T.Fecha_hora AS [Auditoria.Fecha_hora], \r\n            T.Tipo_proc" +
                    "eso AS [Auditoria.Tipo_proceso], \r\n            T.Tipo_objeto AS [Auditoria.Tipo_o" +
                    "bjeto], \r\n            T.Tipo_accion AS [Auditoria.Tipo_accion], \r\n            T.Us" +
                    "uario AS Auditoria_Usuario, \r\n            T.Descripcion AS Auditoria_Descripcion, " +
                    "\r\n            T.Objeto AS Auditoria_Objeto, \r\n            T.Articulo AS Auditoria_A" +
                    "rticulo, \r\n            T.Persona AS Auditoria_Persona, \r\n            T.SerieTipo" +
                    "Doc AS Auditoria_SerieTipoDoc, \r\n            T.Serie AS Auditoria_Serie, \r\n         " +
                    "   T.Numero AS Auditoria_Numero, \r\n            T.Observaciones AS Auditoria_Observac" +
                    "iones, \r\n            True AS _from0\r\n        FROM SolrelorModelStoreContainer.Aud" +
                    "itoria AS T\r\n    ) AS T1");
        }
        /// <summary>
        /// Builds the store-side view of V_DocLinAsociados, with 19 columns, from the conceptual
        /// set. Bultos is the only column that gets a type conversion on the way.
        /// </summary>
        private KeyValuePair<string, string> GetView972()
        {
            // The capacity is 11 below the conceptual twin's 2202. The names account for 13 of
            // that (+19 for the longer container name, -6 for ".Store"). The cast adds back 2,
            // because "[Edm.Decimal]" is 2 characters longer than "[Edm.Int32]".
            System.Text.StringBuilder builder = new System.Text.StringBuilder(2191);
            // Fk_persona is the first constructor argument here, following the store type's
            // declared order.
            builder.Append("\r\n    SELECT VALUE -- Constructing V_DocLinAsociados\r\n        [SolrelorModel.Stor");
            builder.Append("e.V_DocLinAsociados](T1.[V_DocLinAsociados.Fk_persona], T1.[V_DocLinAsociados.F");
            builder.Append("k_centro], T1.[V_DocLinAsociados.Id], T1.[V_DocLinAsociados.Serie], T1.[V_DocLin");
            builder.Append("Asociados.Numero], T1.[V_DocLinAsociados.Fecha_hora], T1.[V_DocLinAsociados.Line");
            builder.Append("a], T1.[V_DocLinAsociados.Fk_articulo], T1.[V_DocLinAsociados.Articulo_descripci");
            builder.Append("on], T1.[V_DocLinAsociados.Bultos], T1.[V_DocLinAsociados.Cantidad], T1.[V_DocLi");
            builder.Append("nAsociados.Cantidad_anulada], T1.[V_DocLinAsociados.Id_doc_asociado], T1.[V_DocL");
            builder.Append("inAsociados.Importe_total_linea], T1.[V_DocLinAsociados.Tipo_doc], T1.[V_DocLinA");
            builder.Append("sociados.Tipo_doc_asociado], T1.[V_DocLinAsociados.Serie_doc_asociado], T1.[V_Do");
            builder.Append("cLinAsociados.Numero_doc_asociado], T1.[V_DocLinAsociados.Su_referencia_cabecera");
            builder.Append("])\r\n    FROM (\r\n        SELECT \r\n            T.Fk_persona AS [V_DocLinAsociados.");
            builder.Append("Fk_persona], \r\n            T.Fk_centro AS [V_DocLinAsociados.Fk_centro], \r\n     ");
            builder.Append("       T.Id AS [V_DocLinAsociados.Id], \r\n            T.Serie AS [V_DocLinAsociad");
            builder.Append("os.Serie], \r\n            T.Numero AS [V_DocLinAsociados.Numero], \r\n            T");
            builder.Append(".Fecha_hora AS [V_DocLinAsociados.Fecha_hora], \r\n            T.Linea AS [V_DocLi");
            builder.Append("nAsociados.Linea], \r\n            T.Fk_articulo AS [V_DocLinAsociados.Fk_articulo");
            builder.Append("], \r\n            T.Articulo_descripcion AS [V_DocLinAsociados.Articulo_descripci");
            // Bultos is cast to Edm.Decimal when it goes toward the store, and GetView973 casts it
            // back to Edm.Int32 when it reads from the store. Every other column passes through
            // without a cast, so those columns have the same types on both sides.
            builder.Append("on], \r\n            CAST(T.Bultos AS [Edm.Decimal]) AS [V_DocLinAsociados.Bultos]");
            builder.Append(", \r\n            T.Cantidad AS [V_DocLinAsociados.Cantidad], \r\n            T.Cant");
            builder.Append("idad_anulada AS [V_DocLinAsociados.Cantidad_anulada], \r\n            T.Id_doc_aso");
            builder.Append("ciado AS [V_DocLinAsociados.Id_doc_asociado], \r\n            T.Importe_total_line");
            builder.Append("a AS [V_DocLinAsociados.Importe_total_linea], \r\n            T.Tipo_doc AS [V_Doc");
            builder.Append("LinAsociados.Tipo_doc], \r\n            T.Tipo_doc_asociado AS [V_DocLinAsociados.");
            builder.Append("Tipo_doc_asociado], \r\n            T.Serie_doc_asociado AS [V_DocLinAsociados.Ser");
            builder.Append("ie_doc_asociado], \r\n            T.Numero_doc_asociado AS [V_DocLinAsociados.Nume");
            builder.Append("ro_doc_asociado], \r\n            T.Su_referencia_cabecera AS [V_DocLinAsociados.S");
            builder.Append("u_referencia_cabecera], \r\n            True AS _from0\r\n        FROM Entities.V_Do");
            builder.Append("cLinAsociados AS T\r\n    ) AS T1");
            // The key names the store extent, and the query text comes from joining all the Append
            // fragments in order.
            return new KeyValuePair<string, string>("SolrelorModelStoreContainer.V_DocLinAsociados", builder.ToString());
        }
        /// <summary>
        /// Builds the conceptual-side view of V_DocLinAsociados from the store extent. It has the
        /// same 19 columns as GetView972, but the constructor order is different.
        /// </summary>
        private KeyValuePair<string, string> GetView973()
        {
            // The StringBuilder starts with this capacity but can still grow if the query text
            // becomes longer.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(2202);
            builder.Append("\r\n    SELECT VALUE -- Constructing V_DocLinAsociados\r\n        [SolrelorModel.V_Doc");
            // Fk_centro comes first here, and Fk_persona moves to the last argument, matching
            // where the conceptual type declares it.
            builder.Append("LinAsociados](T1.[V_DocLinAsociados.Fk_centro], T1.[V_DocLinAsociados.Id], T1.");
            builder.Append("[V_DocLinAsociados.Serie], T1.[V_DocLinAsociados.Numero], T1.[V_DocLinAsociados.");
            builder.Append("Fecha_hora], T1.[V_DocLinAsociados.Linea], T1.[V_DocLinAsociados.Fk_articulo], T");
            builder.Append("1.[V_DocLinAsociados.Articulo_descripcion], T1.[V_DocLinAsociados.Bultos], T1.[V");
            builder.Append("_DocLinAsociados.Cantidad], T1.[V_DocLinAsociados.Cantidad_anulada], T1.[V_DocLi");
            builder.Append("nAsociados.Id_doc_asociado], T1.[V_DocLinAsociados.Importe_total_linea], T1.[V_D");
            builder.Append("ocLinAsociados.Tipo_doc], T1.[V_DocLinAsociados.Tipo_doc_asociado], T1.[V_DocLin");
            builder.Append("Asociados.Serie_doc_asociado], T1.[V_DocLinAsociados.Numero_doc_asociado], T1.[V");
            builder.Append("_DocLinAsociados.Su_referencia_cabecera], T1.[V_DocLinAsociados.Fk_persona])\r\n  ");
            builder.Append("  FROM (\r\n        SELECT \r\n            T.Fk_centro AS [V_DocLinAsociados.Fk_cent");
            builder.Append("ro], \r\n            T.Id AS [V_DocLinAsociados.Id], \r\n            T.Serie AS [V_D");
            builder.Append("ocLinAsociados.Serie], \r\n            T.Numero AS [V_DocLinAsociados.Numero], \r\n ");
            builder.Append("           T.Fecha_hora AS [V_DocLinAsociados.Fecha_hora], \r\n            T.Linea");
            builder.Append(" AS [V_DocLinAsociados.Linea], \r\n            T.Fk_articulo AS [V_DocLinAsociados");
            builder.Append(".Fk_articulo], \r\n            T.Articulo_descripcion AS [V_DocLinAsociados.Articu");
            // This is the reverse of the Decimal cast in GetView972. The store value is converted
            // to Edm.Int32 so that it fits the conceptual Bultos property.
            builder.Append("lo_descripcion], \r\n            CAST(T.Bultos AS [Edm.Int32]) AS [V_DocLinAsociad");
            builder.Append("os.Bultos], \r\n            T.Cantidad AS [V_DocLinAsociados.Cantidad], \r\n        ");
            builder.Append("    T.Cantidad_anulada AS [V_DocLinAsociados.Cantidad_anulada], \r\n            T.");
            builder.Append("Id_doc_asociado AS [V_DocLinAsociados.Id_doc_asociado], \r\n            T.Importe_");
            builder.Append("total_linea AS [V_DocLinAsociados.Importe_total_linea], \r\n            T.Tipo_doc");
            builder.Append(" AS [V_DocLinAsociados.Tipo_doc], \r\n            T.Tipo_doc_asociado AS [V_DocLin");
            builder.Append("Asociados.Tipo_doc_asociado], \r\n            T.Serie_doc_asociado AS [V_DocLinAso");
            builder.Append("ciados.Serie_doc_asociado], \r\n            T.Numero_doc_asociado AS [V_DocLinAsoc");
            builder.Append("iados.Numero_doc_asociado], \r\n            T.Su_referencia_cabecera AS [V_DocLinA");
            builder.Append("sociados.Su_referencia_cabecera], \r\n            T.Fk_persona AS [V_DocLinAsociad");
            builder.Append("os.Fk_persona], \r\n            True AS _from0\r\n        FROM SolrelorModelStoreCon");
            builder.Append("tainer.V_DocLinAsociados AS T\r\n    ) AS T1");
            // The key is the conceptual entity set name, so this is the read direction for
            // V_DocLinAsociados.
            return new KeyValuePair<string, string>("Entities.V_DocLinAsociados", builder.ToString());
        }
        /// <summary>
        /// Builds the store-side view of V_Articulos_Grupos_Centros from the conceptual set, as a
        /// single concatenated literal.
        /// </summary>
        private KeyValuePair<string, string> GetView974()
        {
            // The ten constructor arguments follow the declared order of
            // SolrelorModel.Store.V_Articulos_Grupos_Centros. Codigo_Centro keeps its capital C,
            // and it has to match the property name exactly as written.
            return new KeyValuePair<string, string>("SolrelorModelStoreContainer.V_Articulos_Grupos_Centros", "\r\n    SELECT VALUE -- Constructing V_Articulos_Grupos_Centros\r\n        [SolrelorModel.Sto" +
                    "re.V_Articulos_Grupos_Centros](T1.[V_Articulos_Grupos_Centros.Codigo_articulo], " +
                    "T1.[V_Articulos_Grupos_Centros.Descripcion], T1.[V_Articulos_Grupos_Centros.Codi" +
                    "go_grupo], T1.[V_Articulos_Grupos_Centros.Estoc_minimo], T1.[V_Articulos_Grupos_C" +
                    "entros.Estoc_maximo], T1.[V_Articulos_Grupos_Centros.Cantidad_por_bulto], T1.[V_A" +
                    "rticulos_Grupos_Centros.Codigo_Centro], T1.[V_Articulos_Grupos_Centros.Estoc], T1" +
                    ".[V_Articulos_Grupos_Centros.Desc_Centro], T1.[V_Articulos_Grupos_Centros.Desc_Gr" +
                    "upo])\r\n    FROM (\r\n        SELECT \r\n            T.Codigo_articulo AS [V_Articul" +
                    "os_Grupos_Centros.Codigo_articulo], \r\n            T.Descripcion AS [V_Articulos_G" +
                    "rupos_Centros.Descripcion], \r\n            T.Codigo_grupo AS [V_Articulos_Grupos_Ce" +
                    "ntros.Codigo_grupo], \r\n            T.Estoc_minimo AS [V_Articulos_Grupos_Centros.Es" +
                    "toc_minimo], \r\n            T.Estoc_maximo AS [V_Articulos_Grupos_Centros.Estoc_maxi" +
                    "mo], \r\n            T.Cantidad_por_bulto AS [V_Articulos_Grupos_Centros.Cantidad_po" +
                    "r_bulto], \r\n            T.Codigo_Centro AS [V_Articulos_Grupos_Centros.Codigo_Cent" +
                    "ro], \r\n            T.Estoc AS [V_Articulos_Grupos_Centros.Estoc], \r\n            T.Des" +
                    "c_Centro AS [V_Articulos_Grupos_Centros.Desc_Centro], \r\n            T.Desc_Grupo AS" +
                    " [V_Articulos_Grupos_Centros.Desc_Grupo], \r\n            True AS _from0\r\n        FROM" +
                    " Entities.V_Articulos_Grupos_Centros AS T\r\n    ) AS T1");
        }
        /// <summary>
        /// Builds the conceptual-side view of V_Articulos_Grupos_Centros from the store extent. It
        /// has the same ten columns, in the same order as GetView974.
        /// </summary>
        private KeyValuePair<string, string> GetView975()
        {
            // Desc_Centro and Desc_Grupo also keep their capital letters, both in the alias and in
            // the constructor reference, so that they match the property names.
            return new KeyValuePair<string, string>("Entities.V_Articulos_Grupos_Centros", "\r\n    SELECT VALUE -- Constructing V_Articulos_Grupos_Centros\r\n        [SolrelorModel.V_" +
                    "Articulos_Grupos_Centros](T1.[V_Articulos_Grupos_Centros.Codigo_articulo], T1.[V" +
                    "_Articulos_Grupos_Centros.Descripcion], T1.[V_Articulos_Grupos_Centros.Codigo_gr" +
                    "upo], T1.[V_Articulos_Grupos_Centros.Estoc_minimo], T1.[V_Articulos_Grupos_Centro" +
                    "s.Estoc_maximo], T1.[V_Articulos_Grupos_Centros.Cantidad_por_bulto], T1.[V_Articu" +
                    "los_Grupos_Centros.Codigo_Centro], T1.[V_Articulos_Grupos_Centros.Estoc], T1.[V_A" +
                    "rticulos_Grupos_Centros.Desc_Centro], T1.[V_Articulos_Grupos_Centros.Desc_Grupo])" +
                    "\r\n    FROM (\r\n        SELECT \r\n            T.Codigo_articulo AS [V_Articulos_G" +
                    "rupos_Centros.Codigo_articulo], \r\n            T.Descripcion AS [V_Articulos_Grupos" +
                    "_Centros.Descripcion], \r\n            T.Codigo_grupo AS [V_Articulos_Grupos_Centros" +
                    ".Codigo_grupo], \r\n            T.Estoc_minimo AS [V_Articulos_Grupos_Centros.Estoc_mi" +
                    "nimo], \r\n            T.Estoc_maximo AS [V_Articulos_Grupos_Centros.Estoc_maximo], " +
                    "\r\n            T.Cantidad_por_bulto AS [V_Articulos_Grupos_Centros.Cantidad_por_bul" +
                    "to], \r\n            T.Codigo_Centro AS [V_Articulos_Grupos_Centros.Codigo_Centro], \r" +
                    "\n            T.Estoc AS [V_Articulos_Grupos_Centros.Estoc], \r\n            T.Desc_Ce" +
                    "ntro AS [V_Articulos_Grupos_Centros.Desc_Centro], \r\n            T.Desc_Grupo AS [V" +
                    "_Articulos_Grupos_Centros.Desc_Grupo], \r\n            True AS _from0\r\n        FROM " +
                    "SolrelorModelStoreContainer.V_Articulos_Grupos_Centros AS T\r\n    ) AS T1");
        }
        /// <summary>
        /// Builds the store-side view of V_LibrosEstocActual from the conceptual set, with 17
        /// constructor arguments.
        /// </summary>
        private KeyValuePair<string, string> GetView976()
        {
            // Every Fk_ column is followed by its Desc_ partner in both the constructor and the
            // inner SELECT. Anyada is the only column in the middle that has no partner. The
            // arguments must stay in the store type's declared order.
            return new KeyValuePair<string, string>("SolrelorModelStoreContainer.V_LibrosEstocActual", "\r\n    SELECT VALUE -- Constructing V_LibrosEstocActual\r\n        [SolrelorModel.Store.V_" +
                    "LibrosEstocActual](T1.[V_LibrosEstocActual.Id], T1.[V_LibrosEstocActual.Fk_centr" +
                    "o], T1.[V_LibrosEstocActual.Desc_centro], T1.[V_LibrosEstocActual.Fk_libro], T1.[" +
                    "V_LibrosEstocActual.Desc_libro], T1.[V_LibrosEstocActual.Fk_denom_origen], T1.[V_" +
                    "LibrosEstocActual.Desc_denom_origen], T1.[V_LibrosEstocActual.Fk_color], T1.[V_Li" +
                    "brosEstocActual.Desc_color], T1.[V_LibrosEstocActual.Anyada], T1.[V_LibrosEstocAc" +
                    "tual.Fk_variedad], T1.[V_LibrosEstocActual.Desc_variedad], T1.[V_LibrosEstocActua" +
                    "l.Fk_tipo_producto], T1.[V_LibrosEstocActual.Desc_tipo_producto], T1.[V_LibrosEst" +
                    "ocActual.Fk_almacen], T1.[V_LibrosEstocActual.Desc_almacen], T1.[V_LibrosEstocActu" +
                    "al.Cantidad_estoc])\r\n    FROM (\r\n        SELECT \r\n            T.Id AS [V_Libros" +
                    "EstocActual.Id], \r\n            T.Fk_centro AS [V_LibrosEstocActual.Fk_centro], \r\n " +
                    "           T.Desc_centro AS [V_LibrosEstocActual.Desc_centro], \r\n            T.Fk_" +
                    "libro AS [V_LibrosEstocActual.Fk_libro], \r\n            T.Desc_libro AS [V_LibrosE" +
                    "stocActual.Desc_libro], \r\n            T.Fk_denom_origen AS [V_LibrosEstocActual.Fk_" +
                    "denom_origen], \r\n            T.Desc_denom_origen AS [V_LibrosEstocActual.Desc_den" +
                    "om_origen], \r\n            T.Fk_color AS [V_LibrosEstocActual.Fk_color], \r\n       " +
                    "     T.Desc_color AS [V_LibrosEstocActual.Desc_color], \r\n            T.Anyada AS [V_" +
                    "LibrosEstocActual.Anyada], \r\n            T.Fk_variedad AS [V_LibrosEstocActual.Fk_vari" +
                    "edad], \r\n            T.Desc_variedad AS [V_LibrosEstocActual.Desc_variedad], \r\n       " +
                    "     T.Fk_tipo_producto AS [V_LibrosEstocActual.Fk_tipo_producto], \r\n            T.Desc" +
                    "_tipo_producto AS [V_LibrosEstocActual.Desc_tipo_producto], \r\n            T.Fk_almacen" +
                    " AS [V_LibrosEstocActual.Fk_almacen], \r\n            T.Desc_almacen AS [V_LibrosEstocA" +
                    "ctual.Desc_almacen], \r\n            T.Cantidad_estoc AS [V_LibrosEstocActual.Cantidad_es" +
                    "toc], \r\n            True AS _from0\r\n        FROM Entities.V_LibrosEstocActual AS T\r" +
                    "\n    ) AS T1");
        }
    }
}
