/*
 * Supplies Entity Framework with precomputed mapping views. Each private method pairs the name of
 * a store entity set in AgrocoopModelStoreContainer with an Entity SQL query that builds that
 * set's rows from the matching conceptual set in the Entities container. All six queries have the
 * same two-level shape: an inner SELECT reads each conceptual property under an alias, and an
 * outer SELECT VALUE passes those aliases, in order, to the constructor of the AgrocoopModel.Store
 * type. Each column takes the property of the same name, with no WHERE clause or join, so each
 * conceptual row yields one store row. The methods share no state and need no call order.
 */
namespace Edm_EntityMappingGeneratedViews
{
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    public sealed partial class ViewsForBaseEntitySetsC2AD056715630F76D6DB8E0F7E3747FB095606C11CC14E308ED6854C6E643D43 : System.Data.Mapping.EntityViewContainer
    {
        /// <summary>
        /// Builds the view for the Fac_compra store set. The query text is appended in pieces and
        /// joined by ToString, and the result is returned with the set name as the key. Any column
        /// added to or removed from the store type must change in both halves of the query: the
        /// outer constructor list and the inner SELECT list.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView374()
        {
            // 7128 is only the starting capacity. If the appended text is longer, StringBuilder
            // grows, so an edit that lengthens the query stays correct without changing this
            // number.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(7128);
            // The pieces break in the middle of words and identifiers. This piece ends with
            // "[AgrocoopModel.Store.Fac_" and the next begins with "compra](", which join into
            // "[AgrocoopModel.Store.Fac_compra](", so edit the joined text rather than single
            // pieces. The "-- Constructing" text is an Entity SQL line comment that ends at the
            // following \r\n. If that line break is dropped, the constructor call after it becomes
            // part of the comment.
            builder.Append("\r\n    SELECT VALUE -- Constructing Fac_compra\r\n        [AgrocoopModel.Store.Fac_");
            // Entity SQL constructor arguments are positional, so this list follows the property
            // order of the store type, not the alias names. Aliases such as [Fac_compra.Serie] are
            // bracketed because they contain a dot, and each one must be spelled exactly as the
            // alias the inner SELECT gives it.
            builder.Append("compra](T1.[Fac_compra.Serie], T1.[Fac_compra.Numero], T1.[Fac_compra.Fecha_hora");
            builder.Append("], T1.[Fac_compra.Fecha_hora_real], T1.[Fac_compra.Codigo_persona], T1.[Fac_comp");
            builder.Append("ra.Divisa], T1.[Fac_compra.Forma_pago], T1.[Fac_compra.Forma_envio], T1.[Fac_com");
            builder.Append("pra.Dia_pago1], T1.[Fac_compra.Dia_pago2], T1.[Fac_compra.Dia_pago3], T1.[Fac_co");
            builder.Append("mpra.Codigo_transportista], T1.[Fac_compra.Matricula], T1.[Fac_compra.Representa");
            builder.Append("nte1], T1.[Fac_compra.Representante2], T1.[Fac_compra.Dto_pp], T1.[Fac_compra.Dt");
            builder.Append("o_esp], T1.[Fac_compra.Su_referencia], T1.[Fac_compra.Notas_internas], T1.[Fac_c");
            builder.Append("ompra.Notas_factura], T1.[Fac_compra.Bloqueo], T1.[Fac_compra.Porte], T1.[Fac_co");
            builder.Append("mpra.Ivas_modificados], T1.[Fac_compra.Impuestos_modificados], T1.[Fac_compra.To");
            builder.Append("tal_factura], T1.[Fac_compra.Total_cobrar_pagar], T1.[Fac_compra.Codigo_direccio");
            builder.Append("n_fiscal], T1.[Fac_compra.Codigo_direccion_envio], T1.[Fac_compra.Ultima_fecha_i");
            builder.Append("mpresion], T1.[Fac_compra.Fk_centro], T1.[Fac_compra.Dev_serie], T1.[Fac_compra.");
            builder.Append("Dev_numero], T1.[Fac_compra.Dev_descripcion], T1.[Fac_compra.Fk_mot_devolucion],");
            builder.Append(" T1.[Fac_compra.Fecha_integracion], T1.[Fac_compra.Fk_c_contable_integrada], T1.");
            builder.Append("[Fac_compra.Contador], T1.[Fac_compra.Fk_cuenta_banco_empresa], T1.[Fac_compra.F");
            builder.Append("echa_cierre_inv], T1.[Fac_compra.Id], T1.[Fac_compra.Cae], T1.[Fac_compra.Usuari");
            builder.Append("o_creacion], T1.[Fac_compra.Usuario_modificacion], T1.[Fac_compra.Fecha_creacion");
            builder.Append("], T1.[Fac_compra.Tarifa], T1.[Fac_compra.Dev_fecha], T1.[Fac_compra.Fecha_recep");
            builder.Append("cion], T1.[Fac_compra.Tipo_factura], T1.[Fac_compra.Serie_fac_proveedor], T1.[Fa");
            builder.Append("c_compra.Numero_fac_proveedor], T1.[Fac_compra.Tarifa_iva_incluido], T1.[Fac_com");
            builder.Append("pra.Fecha_consolidacion_inventario], T1.[Fac_compra.Observaciones], T1.[Fac_comp");
            builder.Append("ra.Observaciones_internas], T1.[Fac_compra.Fecha_operacion], T1.[Fac_compra.Fech");
            builder.Append("a_ultimo_envio], T1.[Fac_compra.Estado_SII], T1.[Fac_compra.Justificante_SII], T");
            builder.Append("1.[Fac_compra.Mencion_factura], T1.[Fac_compra.Iva_criterio_caja], T1.[Fac_compr");
            builder.Append("a.Numero_autofactura_persona], T1.[Fac_compra.Regimen_ss], T1.[Fac_compra.Person");
            builder.Append("a_contacto], T1.[Fac_compra.Fecha_modificacion], T1.[Fac_compra.Fk_buzon_documen");
            builder.Append("tos], T1.[Fac_compra.Numero_EMCS], T1.[Fac_compra.Numero_remesa], T1.[Fac_compra");
            builder.Append(".Fk_seccion], T1.[Fac_compra.Fk_campanya], T1.[Fac_compra.Fk_empresa], T1.[Fac_c");
            builder.Append("ompra.Fecha_validar_integracion], T1.[Fac_compra.Id_filtro], T1.[Fac_compra.Seri");
            // From here the inner query begins. It reads Entities.Fac_compra as T and renames each
            // property, for example T.Serie becomes [Fac_compra.Serie], which the outer list above
            // refers to through T1. The line breaks and indentation inside the strings only lay
            // out the text; Entity SQL ignores them.
            builder.Append("e_numero_factura_sii])\r\n    FROM (\r\n        SELECT \r\n            T.Serie AS [Fac");
            builder.Append("_compra.Serie], \r\n            T.Numero AS [Fac_compra.Numero], \r\n            T.F");
            builder.Append("echa_hora AS [Fac_compra.Fecha_hora], \r\n            T.Fecha_hora_real AS [Fac_co");
            builder.Append("mpra.Fecha_hora_real], \r\n            T.Codigo_persona AS [Fac_compra.Codigo_pers");
            builder.Append("ona], \r\n            T.Divisa AS [Fac_compra.Divisa], \r\n            T.Forma_pago ");
            builder.Append("AS [Fac_compra.Forma_pago], \r\n            T.Forma_envio AS [Fac_compra.Forma_env");
            builder.Append("io], \r\n            T.Dia_pago1 AS [Fac_compra.Dia_pago1], \r\n            T.Dia_pa");
            builder.Append("go2 AS [Fac_compra.Dia_pago2], \r\n            T.Dia_pago3 AS [Fac_compra.Dia_pago");
            builder.Append("3], \r\n            T.Codigo_transportista AS [Fac_compra.Codigo_transportista], \r");
            builder.Append("\n            T.Matricula AS [Fac_compra.Matricula], \r\n            T.Representant");
            builder.Append("e1 AS [Fac_compra.Representante1], \r\n            T.Representante2 AS [Fac_compra");
            builder.Append(".Representante2], \r\n            T.Dto_pp AS [Fac_compra.Dto_pp], \r\n            T");
            builder.Append(".Dto_esp AS [Fac_compra.Dto_esp], \r\n            T.Su_referencia AS [Fac_compra.S");
            builder.Append("u_referencia], \r\n            T.Notas_internas AS [Fac_compra.Notas_internas], \r\n");
            builder.Append("            T.Notas_factura AS [Fac_compra.Notas_factura], \r\n            T.Bloqu");
            builder.Append("eo AS [Fac_compra.Bloqueo], \r\n            T.Porte AS [Fac_compra.Porte], \r\n     ");
            builder.Append("       T.Ivas_modificados AS [Fac_compra.Ivas_modificados], \r\n            T.Impu");
            builder.Append("estos_modificados AS [Fac_compra.Impuestos_modificados], \r\n            T.Total_f");
            builder.Append("actura AS [Fac_compra.Total_factura], \r\n            T.Total_cobrar_pagar AS [Fac");
            builder.Append("_compra.Total_cobrar_pagar], \r\n            T.Codigo_direccion_fiscal AS [Fac_com");
            builder.Append("pra.Codigo_direccion_fiscal], \r\n            T.Codigo_direccion_envio AS [Fac_com");
            builder.Append("pra.Codigo_direccion_envio], \r\n            T.Ultima_fecha_impresion AS [Fac_comp");
            builder.Append("ra.Ultima_fecha_impresion], \r\n            T.Fk_centro AS [Fac_compra.Fk_centro],");
            builder.Append(" \r\n            T.Dev_serie AS [Fac_compra.Dev_serie], \r\n            T.Dev_numero");
            builder.Append(" AS [Fac_compra.Dev_numero], \r\n            T.Dev_descripcion AS [Fac_compra.Dev_");
            builder.Append("descripcion], \r\n            T.Fk_mot_devolucion AS [Fac_compra.Fk_mot_devolucion");
            builder.Append("], \r\n            T.Fecha_integracion AS [Fac_compra.Fecha_integracion], \r\n      ");
            builder.Append("      T.Fk_c_contable_integrada AS [Fac_compra.Fk_c_contable_integrada], \r\n     ");
            builder.Append("       T.Contador AS [Fac_compra.Contador], \r\n            T.Fk_cuenta_banco_empr");
            builder.Append("esa AS [Fac_compra.Fk_cuenta_banco_empresa], \r\n            T.Fecha_cierre_inv AS");
            builder.Append(" [Fac_compra.Fecha_cierre_inv], \r\n            T.Id AS [Fac_compra.Id], \r\n       ");
            builder.Append("     T.Cae AS [Fac_compra.Cae], \r\n            T.Usuario_creacion AS [Fac_compra.");
            builder.Append("Usuario_creacion], \r\n            T.Usuario_modificacion AS [Fac_compra.Usuario_m");
            builder.Append("odificacion], \r\n            T.Fecha_creacion AS [Fac_compra.Fecha_creacion], \r\n ");
            builder.Append("           T.Tarifa AS [Fac_compra.Tarifa], \r\n            T.Dev_fecha AS [Fac_co");
            builder.Append("mpra.Dev_fecha], \r\n            T.Fecha_recepcion AS [Fac_compra.Fecha_recepcion]");
            builder.Append(", \r\n            T.Tipo_factura AS [Fac_compra.Tipo_factura], \r\n            T.Ser");
            builder.Append("ie_fac_proveedor AS [Fac_compra.Serie_fac_proveedor], \r\n            T.Numero_fac");
            builder.Append("_proveedor AS [Fac_compra.Numero_fac_proveedor], \r\n            T.Tarifa_iva_incl");
            builder.Append("uido AS [Fac_compra.Tarifa_iva_incluido], \r\n            T.Fecha_consolidacion_in");
            builder.Append("ventario AS [Fac_compra.Fecha_consolidacion_inventario], \r\n            T.Observa");
            builder.Append("ciones AS [Fac_compra.Observaciones], \r\n            T.Observaciones_internas AS ");
            builder.Append("[Fac_compra.Observaciones_internas], \r\n            T.Fecha_operacion AS [Fac_com");
            builder.Append("pra.Fecha_operacion], \r\n            T.Fecha_ultimo_envio AS [Fac_compra.Fecha_ul");
            builder.Append("timo_envio], \r\n            T.Estado_SII AS [Fac_compra.Estado_SII], \r\n          ");
            builder.Append("  T.Justificante_SII AS [Fac_compra.Justificante_SII], \r\n            T.Mencion_f");
            builder.Append("actura AS [Fac_compra.Mencion_factura], \r\n            T.Iva_criterio_caja AS [Fa");
            builder.Append("c_compra.Iva_criterio_caja], \r\n            T.Numero_autofactura_persona AS [Fac_");
            builder.Append("compra.Numero_autofactura_persona], \r\n            T.Regimen_ss AS [Fac_compra.Re");
            builder.Append("gimen_ss], \r\n            T.Persona_contacto AS [Fac_compra.Persona_contacto], \r\n");
            builder.Append("            T.Fecha_modificacion AS [Fac_compra.Fecha_modificacion], \r\n         ");
            builder.Append("   T.Fk_buzon_documentos AS [Fac_compra.Fk_buzon_documentos], \r\n            T.Nu");
            builder.Append("mero_EMCS AS [Fac_compra.Numero_EMCS], \r\n            T.Numero_remesa AS [Fac_com");
            builder.Append("pra.Numero_remesa], \r\n            T.Fk_seccion AS [Fac_compra.Fk_seccion], \r\n   ");
            builder.Append("         T.Fk_campanya AS [Fac_compra.Fk_campanya], \r\n            T.Fk_empresa A");
            builder.Append("S [Fac_compra.Fk_empresa], \r\n            T.Fecha_validar_integracion AS [Fac_com");
            builder.Append("pra.Fecha_validar_integracion], \r\n            T.Id_filtro AS [Fac_compra.Id_filt");
            builder.Append("ro], \r\n            T.Serie_numero_factura_sii AS [Fac_compra.Serie_numero_factur");
            // Each row of the inner query also carries the constant True under _from0. The inner
            // query's source, Entities.Fac_compra, is named in this same piece, and its closing
            // parenthesis and T1 alias follow in the last append.
            builder.Append("a_sii], \r\n            True AS _from0\r\n        FROM Entities.Fac_compra AS T\r\n   ");
            builder.Append(" ) AS T1");
            // The key has the form container.set, here AgrocoopModelStoreContainer.Fac_compra, and
            // names the store set the query produces. The value is the full query text built
            // above.
            return new System.Collections.Generic.KeyValuePair<string, string>("AgrocoopModelStoreContainer.Fac_compra", builder.ToString());
        }
        
        /// <summary>
        /// Builds the view for the Fincas store set with the same two-level query as Fac_compra.
        /// The only difference is that some columns use plain underscore aliases instead of
        /// bracketed dotted ones.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView375()
        {
            // 2824 is the starting capacity for this shorter query. As with Fac_compra, a longer
            // result only makes the builder grow.
            System.Text.StringBuilder builder1 = new System.Text.StringBuilder(2824);
            builder1.Append("\r\n    SELECT VALUE -- Constructing Fincas\r\n        [AgrocoopModel.Store.Fincas](");
            // Two alias styles are mixed here: Fincas_Codigo needs no brackets, while
            // [Fincas.Id_finca] needs them for its dot. Either style works as long as the outer
            // reference matches the inner AS name character for character. For example, the inner
            // SELECT produces T.Codigo AS Fincas_Codigo, which is read here as T1.Fincas_Codigo.
            builder1.Append("T1.Fincas_Codigo, T1.[Fincas.Id_finca], T1.Fincas_Descripcion, T1.Fincas_Paraje,");
            builder1.Append(" T1.[Fincas.Fecha_baja], T1.Fincas_Observaciones, T1.Fincas_Poligono, T1.Fincas_");
            builder1.Append("Parcela, T1.[Fincas.Direccion_sigpac], T1.[Fincas.Codigo_postal], T1.[Fincas.Cod");
            builder1.Append("igo_municipio], T1.[Fincas.Sup_catastro], T1.[Fincas.Sup_secano], T1.[Fincas.Sup");
            builder1.Append("_regadio], T1.[Fincas.Zona_vitinicola], T1.[Fincas.Parcela_vitivinicola], T1.[Fi");
            builder1.Append("ncas.Tipo_agricultura], T1.Fincas_Estado, T1.[Fincas.Secano_regadio], T1.Fincas_");
            builder1.Append("Sigpac, T1.Fincas_Recinto, T1.Fincas_Dun, T1.[Fincas.Fk_entidad], T1.Fincas_Para");
            builder1.Append("je2, T1.[Fincas.Estado_bodega], T1.[Fincas.Codigo_pv_rvc], T1.[Fincas.Ref_catast");
            // [Fincas.Año_plantacion] holds a non-ASCII letter. The inner query brackets both the
            // source column T.[Año_plantacion] and its alias, so any edit must keep that character
            // intact in both places.
            builder1.Append("ral_urbana], T1.[Fincas.Año_plantacion], T1.[Fincas.Cava_guarda_superior], T1.[F");
            builder1.Append("incas.Usuario_creacion], T1.[Fincas.Usuario_modificacion], T1.[Fincas.Fecha_crea");
            builder1.Append("cion], T1.[Fincas.Fecha_modificacion])\r\n    FROM (\r\n        SELECT \r\n           ");
            builder1.Append(" T.Codigo AS Fincas_Codigo, \r\n            T.Id_finca AS [Fincas.Id_finca], \r\n   ");
            builder1.Append("         T.Descripcion AS Fincas_Descripcion, \r\n            T.Paraje AS Fincas_P");
            builder1.Append("araje, \r\n            T.Fecha_baja AS [Fincas.Fecha_baja], \r\n            T.Observ");
            builder1.Append("aciones AS Fincas_Observaciones, \r\n            T.Poligono AS Fincas_Poligono, \r\n");
            builder1.Append("            T.Parcela AS Fincas_Parcela, \r\n            T.Direccion_sigpac AS [Fi");
            builder1.Append("ncas.Direccion_sigpac], \r\n            T.Codigo_postal AS [Fincas.Codigo_postal],");
            builder1.Append(" \r\n            T.Codigo_municipio AS [Fincas.Codigo_municipio], \r\n            T.");
            builder1.Append("Sup_catastro AS [Fincas.Sup_catastro], \r\n            T.Sup_secano AS [Fincas.Sup");
            builder1.Append("_secano], \r\n            T.Sup_regadio AS [Fincas.Sup_regadio], \r\n            T.Z");
            builder1.Append("ona_vitinicola AS [Fincas.Zona_vitinicola], \r\n            T.Parcela_vitivinicola");
            builder1.Append(" AS [Fincas.Parcela_vitivinicola], \r\n            T.Tipo_agricultura AS [Fincas.T");
            builder1.Append("ipo_agricultura], \r\n            T.Estado AS Fincas_Estado, \r\n            T.Secan");
            builder1.Append("o_regadio AS [Fincas.Secano_regadio], \r\n            T.Sigpac AS Fincas_Sigpac, \r");
            builder1.Append("\n            T.Recinto AS Fincas_Recinto, \r\n            T.Dun AS Fincas_Dun, \r\n ");
            builder1.Append("           T.Fk_entidad AS [Fincas.Fk_entidad], \r\n            T.Paraje2 AS Finca");
            builder1.Append("s_Paraje2, \r\n            T.Estado_bodega AS [Fincas.Estado_bodega], \r\n          ");
            builder1.Append("  T.Codigo_pv_rvc AS [Fincas.Codigo_pv_rvc], \r\n            T.Ref_catastral_urban");
            // Here the property name itself is bracketed as T.[Año_plantacion], unlike its
            // neighbours, which are written bare. Keep both sides of this alias in step with the
            // outer reference.
            builder1.Append("a AS [Fincas.Ref_catastral_urbana], \r\n            T.[Año_plantacion] AS [Fincas.");
            builder1.Append("Año_plantacion], \r\n            T.Cava_guarda_superior AS [Fincas.Cava_guarda_sup");
            builder1.Append("erior], \r\n            T.Usuario_creacion AS [Fincas.Usuario_creacion], \r\n       ");
            builder1.Append("     T.Usuario_modificacion AS [Fincas.Usuario_modificacion], \r\n            T.Fe");
            builder1.Append("cha_creacion AS [Fincas.Fecha_creacion], \r\n            T.Fecha_modificacion AS [");
            // The constant _from0 and the source set Entities.Fincas follow the same pattern as in
            // the Fac_compra view, and the FROM target is split across this piece and the next.
            builder1.Append("Fincas.Fecha_modificacion], \r\n            True AS _from0\r\n        FROM Entities.");
            builder1.Append("Fincas AS T\r\n    ) AS T1");
            // Pairs the set name AgrocoopModelStoreContainer.Fincas with the assembled query text.
            return new System.Collections.Generic.KeyValuePair<string, string>("AgrocoopModelStoreContainer.Fincas", builder1.ToString());
        }
        
        /// <summary>
        /// Returns the Fincas_do view as a single literal, with no builder. It has three columns,
        /// Fk_finca, Fk_do and Orden, each copied from the property of the same name in
        /// Entities.Fincas_do and passed in that order to the store constructor.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView376()
        {
            return new System.Collections.Generic.KeyValuePair<string, string>("AgrocoopModelStoreContainer.Fincas_do", "\r\n    SELECT VALUE -- Constructing Fincas_do\r\n        [AgrocoopModel.Store.Fincas_do](T1.[Fincas_do.Fk_finca], T1.[Fincas_do.Fk_do], T1.[Fincas_do.Orden])\r\n    FROM (\r\n        SELECT \r\n            T.Fk_finca AS [Fincas_do.Fk_finca], \r\n            T.Fk_do AS [Fincas_do.Fk_do], \r\n            T.Orden AS [Fincas_do.Orden], \r\n            True AS _from0\r\n        FROM Entities.Fincas_do AS T\r\n    ) AS T1");
        }
        
        /// <summary>
        /// Returns the Maquinas_operaciones view as one literal. Its eleven columns, from Id
        /// through Notas, all use bracketed dotted aliases. The constructor list and the inner
        /// SELECT list name them in the same order, so a new column has to be added at the matching
        /// position in both lists.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView377()
        {
            return new System.Collections.Generic.KeyValuePair<string, string>("AgrocoopModelStoreContainer.Maquinas_operaciones", "\r\n    SELECT VALUE -- Constructing Maquinas_operaciones\r\n        [AgrocoopModel.Store.Maquinas_operaciones](T1.[Maquinas_operaciones.Id], T1.[Maquinas_operaciones.Fk_maquina], T1.[Maquinas_operaciones.Fk_operacion], T1.[Maquinas_operaciones.Periodo_mant_horas_funcionamiento], T1.[Maquinas_operaciones.Periodo_mant_dias], T1.[Maquinas_operaciones.Duracion], T1.[Maquinas_operaciones.Coste], T1.[Maquinas_operaciones.Numero_personas], T1.[Maquinas_operaciones.Operacion_externa], T1.[Maquinas_operaciones.Fk_externo_habitual], T1.[Maquinas_operaciones.Notas])\r\n    FROM (\r\n        SELECT \r\n            T.Id AS [Maquinas_operaciones.Id], \r\n            T.Fk_maquina AS [Maquinas_operaciones.Fk_maquina], \r\n            T.Fk_operacion AS [Maquinas_operaciones.Fk_operacion], \r\n            T.Periodo_mant_horas_funcionamiento AS [Maquinas_operaciones.Periodo_mant_horas_funcionamiento], \r\n            T.Periodo_mant_dias AS [Maquinas_operaciones.Periodo_mant_dias], \r\n            T.Duracion AS [Maquinas_operaciones.Duracion], \r\n            T.Coste AS [Maquinas_operaciones.Coste], \r\n            T.Numero_personas AS [Maquinas_operaciones.Numero_personas], \r\n            T.Operacion_externa AS [Maquinas_operaciones.Operacion_externa], \r\n            T.Fk_externo_habitual AS [Maquinas_operaciones.Fk_externo_habitual], \r\n            T.Notas AS [Maquinas_operaciones.Notas], \r\n            True AS _from0\r\n        FROM Entities.Maquinas_operaciones AS T\r\n    ) AS T1");
        }
        
        /// <summary>
        /// Returns the Terminales view with six columns. Codigo, Descripcion and Notas use plain
        /// aliases such as Terminales_Codigo. Sufijo_cc_cierre_caja, Fk_cc_caja_movimientos and
        /// Codigo_icg use bracketed dotted aliases. Each outer reference must match its inner alias
        /// exactly.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView378()
        {
            return new System.Collections.Generic.KeyValuePair<string, string>("AgrocoopModelStoreContainer.Terminales", "\r\n    SELECT VALUE -- Constructing Terminales\r\n        [AgrocoopModel.Store.Terminales](T1.Terminales_Codigo, T1.Terminales_Descripcion, T1.Terminales_Notas, T1.[Terminales.Sufijo_cc_cierre_caja], T1.[Terminales.Fk_cc_caja_movimientos], T1.[Terminales.Codigo_icg])\r\n    FROM (\r\n        SELECT \r\n            T.Codigo AS Terminales_Codigo, \r\n            T.Descripcion AS Terminales_Descripcion, \r\n            T.Notas AS Terminales_Notas, \r\n            T.Sufijo_cc_cierre_caja AS [Terminales.Sufijo_cc_cierre_caja], \r\n            T.Fk_cc_caja_movimientos AS [Terminales.Fk_cc_caja_movimientos], \r\n            T.Codigo_icg AS [Terminales.Codigo_icg], \r\n            True AS _from0\r\n        FROM Entities.Terminales AS T\r\n    ) AS T1");
        }
        
        /// <summary>
        /// Returns the Zonas_vinicolas_campanyas view with five columns: Id, Fk_zona, Fk_campanya,
        /// Grado_minimo and Factor_correccion. Each is copied unchanged from the conceptual
        /// property of the same name and passed in that order to the store type's constructor.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView379()
        {
            return new System.Collections.Generic.KeyValuePair<string, string>("AgrocoopModelStoreContainer.Zonas_vinicolas_campanyas", "\r\n    SELECT VALUE -- Constructing Zonas_vinicolas_campanyas\r\n        [AgrocoopModel.Store.Zonas_vinicolas_campanyas](T1.[Zonas_vinicolas_campanyas.Id], T1.[Zonas_vinicolas_campanyas.Fk_zona], T1.[Zonas_vinicolas_campanyas.Fk_campanya], T1.[Zonas_vinicolas_campanyas.Grado_minimo], T1.[Zonas_vinicolas_campanyas.Factor_correccion])\r\n    FROM (\r\n        SELECT \r\n            T.Id AS [Zonas_vinicolas_campanyas.Id], \r\n            T.Fk_zona AS [Zonas_vinicolas_campanyas.Fk_zona], \r\n            T.Fk_campanya AS [Zonas_vinicolas_campanyas.Fk_campanya], \r\n            T.Grado_minimo AS [Zonas_vinicolas_campanyas.Grado_minimo], \r\n            T.Factor_correccion AS [Zonas_vinicolas_campanyas.Factor_correccion], \r\n            True AS _from0\r\n        FROM Entities.Zonas_vinicolas_campanyas AS T\r\n    ) AS T1");
        }
    }
}
