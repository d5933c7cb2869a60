/*
 * Supplies ready-made read views for an Entity Framework view container: each private GetView
 * method returns a pair whose key names an entity set in the Entities container and whose value is
 * the Entity SQL query that reads that set from the store. Every query has the same two-level
 * shape. An inner SELECT over one store table renames each column to an alias, and the outer
 * SELECT VALUE passes those aliases, by position, to the entity type's constructor. The methods
 * share no state, so they can be called in any order, and each returns a new pair on every call.
 * Most views are single string literals, while two are assembled with a StringBuilder from
 * fixed-width chunks.
 */
namespace Edm_EntityMappingGeneratedViews
{
    public sealed partial class ViewsForBaseEntitySets5C849CBA7EC64DFC666C4B2AEA665B0C47F481B43BE073858B32E8F95BF11C17 : System.Data.Mapping.EntityViewContainer
    {
        
        /// <summary>
        /// Builds the read view for the Centros set as Entity SQL text that projects each column of
        /// the Centros store table into a SolrelorModel.Centro. The text is parsed only when the
        /// views are loaded, so a mistake in any chunk shows up then and not at compile time.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView815()
        {
            // The capacity only presizes the buffer. StringBuilder grows by itself when the
            // appended text is longer, so a stale number after editing the chunks costs an extra
            // allocation and never truncates the query.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(5616);
            // Chunks are cut at a fixed width, not at token boundaries. This chunk ends in T1.Ce
            // and the next one starts with ntro_Codigo, which together give T1.Centro_Codigo. A
            // search for a whole column name can therefore miss it, and any edit must keep the
            // joined text exact. The line break after "-- Constructing Centros" matters because
            // that text is an Entity SQL line comment. Without the break, the constructor call
            // that follows would be commented out.
            builder.Append("\r\n    SELECT VALUE -- Constructing Centros\r\n        [SolrelorModel.Centro](T1.Ce");
            // Worked trace of the first argument: the inner SELECT reads T.Codigo and names it
            // Centro_Codigo. The outer projection passes T1.Centro_Codigo as the first constructor
            // argument, so the store column Codigo fills the first property of
            // SolrelorModel.Centro.
            builder.Append("ntro_Codigo, T1.Centro_Descripcion, T1.[Centro.Via_publica], T1.Centro_Direccion");
            builder.Append(", T1.Centro_Numero, T1.Centro_Puerta, T1.[Centro.Codigo_municipio], T1.Centro_Mu");
            // Aliases come in two spellings. Some are joined with an underscore, such as
            // Centro_Municipio. Others contain a dot, such as Centro.Codigo_postal, and these need
            // square brackets because an unbracketed dot would be read as member access on T1. The
            // reference here must use exactly the spelling the inner SELECT gave.
            builder.Append("nicipio, T1.[Centro.Codigo_postal], T1.[Centro.Codigo_comarca], T1.Centro_Comarc");
            builder.Append("a, T1.[Centro.Codigo_provincia], T1.Centro_Provincia, T1.[Centro.Codigo_pais], T");
            // T1 columns are referenced by name, so the order of the inner SELECT does not affect
            // the result. Only the order of this argument list decides which property each value
            // fills. The Fk_serie_ run happens to appear in the same order in both lists, which
            // lets them be compared side by side.
            builder.Append("1.Centro_Pais, T1.[Centro.Fk_almacen_habitual], T1.[Centro.Fk_serie_fac_venta], ");
            builder.Append("T1.[Centro.Fk_serie_pres_venta], T1.[Centro.Fk_serie_ped_venta], T1.[Centro.Fk_s");
            builder.Append("erie_alb_venta], T1.[Centro.Fk_serie_ped_compra], T1.[Centro.Fk_serie_alb_compra");
            builder.Append("], T1.[Centro.Fk_serie_fac_compra], T1.[Centro.Fk_serie_rec_fac_venta], T1.[Cent");
            // Telefono_1 and Telefono_2 use dotted, bracketed aliases, while the neighbouring
            // Centro_Movil and Centro_Fax use underscore ones. Each reference must copy whichever
            // form its alias was given.
            builder.Append("ro.Fk_serie_op], T1.[Centro.Telefono_1], T1.[Centro.Telefono_2], T1.Centro_Movil");
            builder.Append(", T1.Centro_Fax, T1.Centro_Email1, T1.Centro_Email2, T1.Centro_Piso, T1.[Centro.");
            builder.Append("Fk_serie_alb_venta_tpv], T1.[Centro.Fk_serie_hoja_carga], T1.[Centro.Validar_alb");
            builder.Append("_venta_manual], T1.[Centro.gs1_indicador_extension], T1.[Centro.gs1_prefijo], T1");
            builder.Append(".[Centro.gs1_codigo_empresa], T1.[Centro.gs1_contador], T1.[Centro.Tipo_centro],");
            // Centro_Cae is an underscore alias between bracketed ones, so a reference written as
            // T1.[Centro.Cae] would not resolve.
            builder.Append(" T1.Centro_Cae, T1.[Centro.Letra_inicio_lote_automatico], T1.[Centro.Fk_plantill");
            builder.Append("a1], T1.[Centro.Fk_plantilla2], T1.[Centro.Rvc_punto_descarga], T1.[Centro.Rvc_u");
            builder.Append("suario], T1.[Centro.Rvc_password], T1.[Centro.Fk_serie_alb_liq], T1.[Centro.Fk_s");
            builder.Append("eccion], T1.[Centro.Envio_rvc], T1.[Centro.Fk_bascula_habitual], T1.[Centro.Codi");
            builder.Append("go_empresa_safata], T1.[Centro.habilitar_alta_componentes_op], T1.[Centro.Fk_emp");
            builder.Append("resa_habitual], T1.[Centro.Letra_ref_local_emcs], T1.Centro_Nif, T1.[Centro.Razo");
            builder.Append("n_social], T1.[Centro.Codigo_ropo], T1.[Centro.Fifo_almacen_habitual], T1.[Centr");
            // This chunk ends in the middle of Trasp_consumo_otros_centros. The rest of that name,
            // the last argument and the opening of the derived table all come from the next
            // Append.
            builder.Append("o.Dav_aut_comp_salida], T1.[Centro.Dav_autorizado_por], T1.[Centro.Trasp_consumo");
            // The constructor arguments are positional and must follow the declared property order
            // of SolrelorModel.Centro. Each T1 name must also match an alias given in the inner
            // SELECT, so adding or removing a column means changing both lists at the matching
            // position.
            builder.Append("_otros_centros], T1.[Centro.Dav_firma_nombre])\r\n    FROM (\r\n        SELECT \r\n   ");
            // The inner query is a derived table: T is the store row and T1 is the renamed row.
            // Each line reads one store column and gives it the alias that the outer projection
            // expects.
            builder.Append("         T.Codigo AS Centro_Codigo, \r\n            T.Descripcion AS Centro_Descri");
            // Via_publica shows the dotted form: T.Via_publica becomes [Centro.Via_publica] and is
            // read back as T1.[Centro.Via_publica], the third constructor argument after Codigo
            // and Descripcion.
            builder.Append("pcion, \r\n            T.Via_publica AS [Centro.Via_publica], \r\n            T.Dire");
            builder.Append("ccion AS Centro_Direccion, \r\n            T.Numero AS Centro_Numero, \r\n          ");
            builder.Append("  T.Puerta AS Centro_Puerta, \r\n            T.Codigo_municipio AS [Centro.Codigo_");
            builder.Append("municipio], \r\n            T.Municipio AS Centro_Municipio, \r\n            T.Codig");
            builder.Append("o_postal AS [Centro.Codigo_postal], \r\n            T.Codigo_comarca AS [Centro.Co");
            builder.Append("digo_comarca], \r\n            T.Comarca AS Centro_Comarca, \r\n            T.Codigo");
            builder.Append("_provincia AS [Centro.Codigo_provincia], \r\n            T.Provincia AS Centro_Pro");
            builder.Append("vincia, \r\n            T.Codigo_pais AS [Centro.Codigo_pais], \r\n            T.Pai");
            // An alias that the outer list references but that is not defined here leaves that
            // name unresolved when the query is parsed. A store column read here but never
            // referenced above does not reach the entity.
            builder.Append("s AS Centro_Pais, \r\n            T.Fk_almacen_habitual AS [Centro.Fk_almacen_habi");
            builder.Append("tual], \r\n            T.Fk_serie_fac_venta AS [Centro.Fk_serie_fac_venta], \r\n    ");
            builder.Append("        T.Fk_serie_pres_venta AS [Centro.Fk_serie_pres_venta], \r\n            T.F");
            builder.Append("k_serie_ped_venta AS [Centro.Fk_serie_ped_venta], \r\n            T.Fk_serie_alb_v");
            builder.Append("enta AS [Centro.Fk_serie_alb_venta], \r\n            T.Fk_serie_ped_compra AS [Cen");
            builder.Append("tro.Fk_serie_ped_compra], \r\n            T.Fk_serie_alb_compra AS [Centro.Fk_seri");
            builder.Append("e_alb_compra], \r\n            T.Fk_serie_fac_compra AS [Centro.Fk_serie_fac_compr");
            builder.Append("a], \r\n            T.Fk_serie_rec_fac_venta AS [Centro.Fk_serie_rec_fac_venta], \r");
            builder.Append("\n            T.Fk_serie_op AS [Centro.Fk_serie_op], \r\n            T.Telefono_1 A");
            builder.Append("S [Centro.Telefono_1], \r\n            T.Telefono_2 AS [Centro.Telefono_2], \r\n    ");
            builder.Append("        T.Movil AS Centro_Movil, \r\n            T.Fax AS Centro_Fax, \r\n          ");
            builder.Append("  T.Email1 AS Centro_Email1, \r\n            T.Email2 AS Centro_Email2, \r\n        ");
            builder.Append("    T.Piso AS Centro_Piso, \r\n            T.Fk_serie_alb_venta_tpv AS [Centro.Fk_");
            builder.Append("serie_alb_venta_tpv], \r\n            T.Fk_serie_hoja_carga AS [Centro.Fk_serie_ho");
            builder.Append("ja_carga], \r\n            T.Validar_alb_venta_manual AS [Centro.Validar_alb_venta");
            // The gs1_ columns keep their lower-case prefix in both the store name and the alias.
            // The outer list repeats the same spelling.
            builder.Append("_manual], \r\n            T.gs1_indicador_extension AS [Centro.gs1_indicador_exten");
            builder.Append("sion], \r\n            T.gs1_prefijo AS [Centro.gs1_prefijo], \r\n            T.gs1_");
            builder.Append("codigo_empresa AS [Centro.gs1_codigo_empresa], \r\n            T.gs1_contador AS [");
            builder.Append("Centro.gs1_contador], \r\n            T.Tipo_centro AS [Centro.Tipo_centro], \r\n   ");
            builder.Append("         T.Cae AS Centro_Cae, \r\n            T.Letra_inicio_lote_automatico AS [C");
            builder.Append("entro.Letra_inicio_lote_automatico], \r\n            T.Fk_plantilla1 AS [Centro.Fk");
            builder.Append("_plantilla1], \r\n            T.Fk_plantilla2 AS [Centro.Fk_plantilla2], \r\n       ");
            builder.Append("     T.Rvc_punto_descarga AS [Centro.Rvc_punto_descarga], \r\n            T.Rvc_us");
            builder.Append("uario AS [Centro.Rvc_usuario], \r\n            T.Rvc_password AS [Centro.Rvc_passw");
            builder.Append("ord], \r\n            T.Fk_serie_alb_liq AS [Centro.Fk_serie_alb_liq], \r\n         ");
            builder.Append("   T.Fk_seccion AS [Centro.Fk_seccion], \r\n            T.Envio_rvc AS [Centro.Env");
            builder.Append("io_rvc], \r\n            T.Fk_bascula_habitual AS [Centro.Fk_bascula_habitual], \r\n");
            builder.Append("            T.Codigo_empresa_safata AS [Centro.Codigo_empresa_safata], \r\n       ");
            builder.Append("     T.habilitar_alta_componentes_op AS [Centro.habilitar_alta_componentes_op], ");
            builder.Append("\r\n            T.Fk_empresa_habitual AS [Centro.Fk_empresa_habitual], \r\n         ");
            builder.Append("   T.Letra_ref_local_emcs AS [Centro.Letra_ref_local_emcs], \r\n            T.Nif ");
            builder.Append("AS Centro_Nif, \r\n            T.Razon_social AS [Centro.Razon_social], \r\n        ");
            builder.Append("    T.Codigo_ropo AS [Centro.Codigo_ropo], \r\n            T.Fifo_almacen_habitual");
            builder.Append(" AS [Centro.Fifo_almacen_habitual], \r\n            T.Dav_aut_comp_salida AS [Cent");
            builder.Append("ro.Dav_aut_comp_salida], \r\n            T.Dav_autorizado_por AS [Centro.Dav_autor");
            builder.Append("izado_por], \r\n            T.Trasp_consumo_otros_centros AS [Centro.Trasp_consumo");
            builder.Append("_otros_centros], \r\n            T.Dav_firma_nombre AS [Centro.Dav_firma_nombre], ");
            // The FROM clause reads the Centros table of SolrelorModelStoreContainer with no join
            // and no WHERE clause. Each store row therefore produces exactly one Centro.
            builder.Append("\r\n            True AS _from0\r\n        FROM SolrelorModelStoreContainer.Centros A");
            // The closing parenthesis ends the derived table and names it T1, the alias every
            // outer reference relies on.
            builder.Append("S T\r\n    ) AS T1");
            // The key joins the entity container name and the set name with a dot. The set is
            // Centros while the type constructed is the singular Centro, so the key and the type
            // name are two separate strings.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.Centros", builder.ToString());
        }
        
        /// <summary>
        /// Names containing ñ appear in square brackets where they are used as identifiers in the
        /// query: the store table [Lotes_añadas] and the column [Añada]. The alias
        /// Lotes_añadas.Añada is bracketed because of its dot. The set name and the type name are
        /// both Lotes_añadas here.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView816()
        {
            // The view is one literal, so no building step is needed. It maps four columns to four
            // arguments, and as an example, T.Proporcion is aliased to Lotes_añadas.Proporcion and
            // passed third.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.Lotes_añadas", "\r\n    SELECT VALUE -- Constructing Lotes_añadas\r\n        [SolrelorModel.Lotes_añadas](T1.[Lotes_añadas.Id], T1.[Lotes_añadas.Fk_id_lote], T1.[Lotes_añadas.Proporcion], T1.[Lotes_añadas.Añada])\r\n    FROM (\r\n        SELECT \r\n            T.Id AS [Lotes_añadas.Id], \r\n            T.Fk_id_lote AS [Lotes_añadas.Fk_id_lote], \r\n            T.Proporcion AS [Lotes_añadas.Proporcion], \r\n            T.[Añada] AS [Lotes_añadas.Añada], \r\n            True AS _from0\r\n        FROM SolrelorModelStoreContainer.[Lotes_añadas] AS T\r\n    ) AS T1");
        }
        
        /// <summary>
        /// Op_lotes_cargados serves as both the set name and the type name, so the key, the type
        /// and the store table all use the same word.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView817()
        {
            // The view passes eight arguments. For example, T.SSCC becomes
            // [Op_lotes_cargados.SSCC] and fills the fourth property, after Id, Fk_op and
            // Fk_articulo_componente.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.Op_lotes_cargados", "\r\n    SELECT VALUE -- Constructing Op_lotes_cargados\r\n        [SolrelorModel.Op_lotes_cargados](T1.[Op_lotes_cargados.Id], T1.[Op_lotes_cargados.Fk_op], T1.[Op_lotes_cargados.Fk_articulo_componente], T1.[Op_lotes_cargados.SSCC], T1.[Op_lotes_cargados.Cantidad], T1.[Op_lotes_cargados.Lote], T1.[Op_lotes_cargados.Fecha_hora], T1.[Op_lotes_cargados.Fk_almacen])\r\n    FROM (\r\n        SELECT \r\n            T.Id AS [Op_lotes_cargados.Id], \r\n            T.Fk_op AS [Op_lotes_cargados.Fk_op], \r\n            T.Fk_articulo_componente AS [Op_lotes_cargados.Fk_articulo_componente], \r\n            T.SSCC AS [Op_lotes_cargados.SSCC], \r\n            T.Cantidad AS [Op_lotes_cargados.Cantidad], \r\n            T.Lote AS [Op_lotes_cargados.Lote], \r\n            T.Fecha_hora AS [Op_lotes_cargados.Fecha_hora], \r\n            T.Fk_almacen AS [Op_lotes_cargados.Fk_almacen], \r\n            True AS _from0\r\n        FROM SolrelorModelStoreContainer.Op_lotes_cargados AS T\r\n    ) AS T1");
        }
        
        /// <summary>
        /// The view maps thirteen columns. Id_finca, Id_parcela and Id_operacion come first and are
        /// read like every other column; nothing in the query treats them differently.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView818()
        {
            // As a trace, T.TiempoMinutos becomes [Fincas_parcelas_operaciones.TiempoMinutos] and
            // is the tenth constructor argument, after Cantidad and before Notas.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.Fincas_parcelas_operaciones", "\r\n    SELECT VALUE -- Constructing Fincas_parcelas_operaciones\r\n        [SolrelorModel.Fincas_parcelas_operaciones](T1.[Fincas_parcelas_operaciones.Id_finca], T1.[Fincas_parcelas_operaciones.Id_parcela], T1.[Fincas_parcelas_operaciones.Id_operacion], T1.[Fincas_parcelas_operaciones.Fecha], T1.[Fincas_parcelas_operaciones.Fk_tarea], T1.[Fincas_parcelas_operaciones.Fk_operario], T1.[Fincas_parcelas_operaciones.Fk_maquina], T1.[Fincas_parcelas_operaciones.Fk_articulo], T1.[Fincas_parcelas_operaciones.Cantidad], T1.[Fincas_parcelas_operaciones.TiempoMinutos], T1.[Fincas_parcelas_operaciones.Notas], T1.[Fincas_parcelas_operaciones.Fk_usuario_creacion], T1.[Fincas_parcelas_operaciones.Fecha_creacion])\r\n    FROM (\r\n        SELECT \r\n            T.Id_finca AS [Fincas_parcelas_operaciones.Id_finca], \r\n            T.Id_parcela AS [Fincas_parcelas_operaciones.Id_parcela], \r\n            T.Id_operacion AS [Fincas_parcelas_operaciones.Id_operacion], \r\n            T.Fecha AS [Fincas_parcelas_operaciones.Fecha], \r\n            T.Fk_tarea AS [Fincas_parcelas_operaciones.Fk_tarea], \r\n            T.Fk_operario AS [Fincas_parcelas_operaciones.Fk_operario], \r\n            T.Fk_maquina AS [Fincas_parcelas_operaciones.Fk_maquina], \r\n            T.Fk_articulo AS [Fincas_parcelas_operaciones.Fk_articulo], \r\n            T.Cantidad AS [Fincas_parcelas_operaciones.Cantidad], \r\n            T.TiempoMinutos AS [Fincas_parcelas_operaciones.TiempoMinutos], \r\n            T.Notas AS [Fincas_parcelas_operaciones.Notas], \r\n            T.Fk_usuario_creacion AS [Fincas_parcelas_operaciones.Fk_usuario_creacion], \r\n            T.Fecha_creacion AS [Fincas_parcelas_operaciones.Fecha_creacion], \r\n            True AS _from0\r\n        FROM SolrelorModelStoreContainer.Fincas_parcelas_operaciones AS T\r\n    ) AS T1");
        }
        
        /// <summary>
        /// The store column Fk_campaña is written T.[Fk_campaña] because of its ñ, while its dotted
        /// alias is bracketed as usual. The view maps nineteen columns.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView819()
        {
            // Amounts such as Importe_iva, Importe_irpf and Importe_final are read exactly as
            // stored. The query computes nothing from Iva, Irpf or Importe_base, so any relation
            // between them depends on what was written to the table.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.Irpf_externos", "\r\n    SELECT VALUE -- Constructing Irpf_externos\r\n        [SolrelorModel.Irpf_externos](T1.[Irpf_externos.Id], T1.[Irpf_externos.Fecha], T1.[Irpf_externos.Fk_persona], T1.[Irpf_externos.Fk_seccion], T1.[Irpf_externos.Fk_campaña], T1.[Irpf_externos.Serie], T1.[Irpf_externos.Importe_base], T1.[Irpf_externos.Iva], T1.[Irpf_externos.Importe_iva], T1.[Irpf_externos.Irpf], T1.[Irpf_externos.Importe_irpf], T1.[Irpf_externos.Retencion_ss], T1.[Irpf_externos.M190_clave], T1.[Irpf_externos.M190_subclave], T1.[Irpf_externos.Observaciones], T1.[Irpf_externos.Numero], T1.[Irpf_externos.Importe_base_irpf], T1.[Irpf_externos.Importe_final], T1.[Irpf_externos.Regimen_ss])\r\n    FROM (\r\n        SELECT \r\n            T.Id AS [Irpf_externos.Id], \r\n            T.Fecha AS [Irpf_externos.Fecha], \r\n            T.Fk_persona AS [Irpf_externos.Fk_persona], \r\n            T.Fk_seccion AS [Irpf_externos.Fk_seccion], \r\n            T.[Fk_campaña] AS [Irpf_externos.Fk_campaña], \r\n            T.Serie AS [Irpf_externos.Serie], \r\n            T.Importe_base AS [Irpf_externos.Importe_base], \r\n            T.Iva AS [Irpf_externos.Iva], \r\n            T.Importe_iva AS [Irpf_externos.Importe_iva], \r\n            T.Irpf AS [Irpf_externos.Irpf], \r\n            T.Importe_irpf AS [Irpf_externos.Importe_irpf], \r\n            T.Retencion_ss AS [Irpf_externos.Retencion_ss], \r\n            T.M190_clave AS [Irpf_externos.M190_clave], \r\n            T.M190_subclave AS [Irpf_externos.M190_subclave], \r\n            T.Observaciones AS [Irpf_externos.Observaciones], \r\n            T.Numero AS [Irpf_externos.Numero], \r\n            T.Importe_base_irpf AS [Irpf_externos.Importe_base_irpf], \r\n            T.Importe_final AS [Irpf_externos.Importe_final], \r\n            T.Regimen_ss AS [Irpf_externos.Regimen_ss], \r\n            True AS _from0\r\n        FROM SolrelorModelStoreContainer.Irpf_externos AS T\r\n    ) AS T1");
        }
        
        /// <summary>
        /// The view has four columns in the usual two-level shape, with Codigo passed first and
        /// No_suma_a_horas_laborables last.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView820()
        {
            // The store table is read in full with no filter, so every row appears, whatever the
            // value of Por_defecto.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.Conceptos_control_presencia", "\r\n    SELECT VALUE -- Constructing Conceptos_control_presencia\r\n        [SolrelorModel.Conceptos_control_presencia](T1.[Conceptos_control_presencia.Codigo], T1.[Conceptos_control_presencia.Descripcion], T1.[Conceptos_control_presencia.Por_defecto], T1.[Conceptos_control_presencia.No_suma_a_horas_laborables])\r\n    FROM (\r\n        SELECT \r\n            T.Codigo AS [Conceptos_control_presencia.Codigo], \r\n            T.Descripcion AS [Conceptos_control_presencia.Descripcion], \r\n            T.Por_defecto AS [Conceptos_control_presencia.Por_defecto], \r\n            T.No_suma_a_horas_laborables AS [Conceptos_control_presencia.No_suma_a_horas_laborables], \r\n            True AS _from0\r\n        FROM SolrelorModelStoreContainer.Conceptos_control_presencia AS T\r\n    ) AS T1");
        }
        
        /// <summary>
        /// Besides Estado and Notas, the fields Id, Serie and Numero are also read through
        /// underscore aliases (Oferta_Id, Oferta_Serie, Oferta_Numero), so those three references
        /// carry no brackets either.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView821()
        {
            // The key uses the set name Ofertas while the constructor uses the singular type
            // SolrelorModel.Oferta. These two names are separate, so renaming one does not rename
            // the other. Estado and Notas use underscore aliases, while the other columns use
            // bracketed dotted ones.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.Ofertas", "\r\n    SELECT VALUE -- Constructing Ofertas\r\n        [SolrelorModel.Oferta](T1.Oferta_Id, T1.Oferta_Serie, T1.Oferta_Numero, T1.[Oferta.Fecha_propuesta], T1.[Oferta.Fecha_inicio_validez], T1.[Oferta.Fecha_fin_validez], T1.[Oferta.Fecha_aprobacion], T1.[Oferta.Fk_articulo], T1.[Oferta.Fk_cliente], T1.[Oferta.Cantidad_por_entrega_minima], T1.[Oferta.Cantidad_consumo_anual_minimo], T1.Oferta_Estado, T1.Oferta_Notas, T1.[Oferta.Fecha_creacion], T1.[Oferta.Usuario_Creacion], T1.[Oferta.Fecha_modificacion], T1.[Oferta.Usuario_modificacion], T1.[Oferta.Fk_empresa], T1.[Oferta.Importe_final])\r\n    FROM (\r\n        SELECT \r\n            T.Id AS Oferta_Id, \r\n            T.Serie AS Oferta_Serie, \r\n            T.Numero AS Oferta_Numero, \r\n            T.Fecha_propuesta AS [Oferta.Fecha_propuesta], \r\n            T.Fecha_inicio_validez AS [Oferta.Fecha_inicio_validez], \r\n            T.Fecha_fin_validez AS [Oferta.Fecha_fin_validez], \r\n            T.Fecha_aprobacion AS [Oferta.Fecha_aprobacion], \r\n            T.Fk_articulo AS [Oferta.Fk_articulo], \r\n            T.Fk_cliente AS [Oferta.Fk_cliente], \r\n            T.Cantidad_por_entrega_minima AS [Oferta.Cantidad_por_entrega_minima], \r\n            T.Cantidad_consumo_anual_minimo AS [Oferta.Cantidad_consumo_anual_minimo], \r\n            T.Estado AS Oferta_Estado, \r\n            T.Notas AS Oferta_Notas, \r\n            T.Fecha_creacion AS [Oferta.Fecha_creacion], \r\n            T.Usuario_Creacion AS [Oferta.Usuario_Creacion], \r\n            T.Fecha_modificacion AS [Oferta.Fecha_modificacion], \r\n            T.Usuario_modificacion AS [Oferta.Usuario_modificacion], \r\n            T.Fk_empresa AS [Oferta.Fk_empresa], \r\n            T.Importe_final AS [Oferta.Importe_final], \r\n            True AS _from0\r\n        FROM SolrelorModelStoreContainer.Ofertas AS T\r\n    ) AS T1");
        }
        
        /// <summary>
        /// The view has nineteen columns, from Id through Observaciones, in the usual two-level
        /// shape.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView822()
        {
            // Importe is read as stored rather than worked out from Cantidad and Precio_oferta.
            // Pmp and Precio_ultima_entrada are likewise plain columns, so the view performs no
            // pricing.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.Ofertas_lineas", "\r\n    SELECT VALUE -- Constructing Ofertas_lineas\r\n        [SolrelorModel.Ofertas_lineas](T1.[Ofertas_lineas.Id], T1.[Ofertas_lineas.Fk_id_cabecera], T1.[Ofertas_lineas.Orden], T1.[Ofertas_lineas.Grupo], T1.[Ofertas_lineas.Desc_grupo], T1.[Ofertas_lineas.Fk_articulo_linea], T1.[Ofertas_lineas.Articulo_descripcion], T1.[Ofertas_lineas.Desc_unidad], T1.[Ofertas_lineas.Cantidad], T1.[Ofertas_lineas.Fecha_modificacion], T1.[Ofertas_lineas.Usuario_modificacion], T1.[Ofertas_lineas.Pmp], T1.[Ofertas_lineas.Precio_ultima_entrada], T1.[Ofertas_lineas.Precio_oferta], T1.[Ofertas_lineas.Pc_incremento], T1.[Ofertas_lineas.Pc_merma], T1.[Ofertas_lineas.Importe], T1.[Ofertas_lineas.Precio_Base], T1.[Ofertas_lineas.Observaciones])\r\n    FROM (\r\n        SELECT \r\n            T.Id AS [Ofertas_lineas.Id], \r\n            T.Fk_id_cabecera AS [Ofertas_lineas.Fk_id_cabecera], \r\n            T.Orden AS [Ofertas_lineas.Orden], \r\n            T.Grupo AS [Ofertas_lineas.Grupo], \r\n            T.Desc_grupo AS [Ofertas_lineas.Desc_grupo], \r\n            T.Fk_articulo_linea AS [Ofertas_lineas.Fk_articulo_linea], \r\n            T.Articulo_descripcion AS [Ofertas_lineas.Articulo_descripcion], \r\n            T.Desc_unidad AS [Ofertas_lineas.Desc_unidad], \r\n            T.Cantidad AS [Ofertas_lineas.Cantidad], \r\n            T.Fecha_modificacion AS [Ofertas_lineas.Fecha_modificacion], \r\n            T.Usuario_modificacion AS [Ofertas_lineas.Usuario_modificacion], \r\n            T.Pmp AS [Ofertas_lineas.Pmp], \r\n            T.Precio_ultima_entrada AS [Ofertas_lineas.Precio_ultima_entrada], \r\n            T.Precio_oferta AS [Ofertas_lineas.Precio_oferta], \r\n            T.Pc_incremento AS [Ofertas_lineas.Pc_incremento], \r\n            T.Pc_merma AS [Ofertas_lineas.Pc_merma], \r\n            T.Importe AS [Ofertas_lineas.Importe], \r\n            T.Precio_Base AS [Ofertas_lineas.Precio_Base], \r\n            T.Observaciones AS [Ofertas_lineas.Observaciones], \r\n            True AS _from0\r\n        FROM SolrelorModelStoreContainer.Ofertas_lineas AS T\r\n    ) AS T1");
        }
        
        /// <summary>
        /// The view is built from chunks like GetView815, and the same rule applies: neighbouring
        /// chunks must join into exact text, since names such as Añada and
        /// Contratos_compra_lineas_lotes are split across them.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView823()
        {
            // As in GetView815, the capacity is only an initial size, and StringBuilder expands
            // past it if the text grows.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(2068);
            // The entity type here is AgrocoopModel.Contratos_compra_lineas_lotes, and the FROM
            // clause reads AgrocoopModelStoreContainer, while the key still lies in the Entities
            // container. Both qualified names are split across chunks, so each must be edited as a
            // whole.
            builder.Append("\r\n    SELECT VALUE -- Constructing Contratos_compra_lineas_lotes\r\n        [Agroc");
            builder.Append("oopModel.Contratos_compra_lineas_lotes](T1.[Contratos_compra_lineas_lotes.Id], T");
            builder.Append("1.[Contratos_compra_lineas_lotes.fk_Id_linea], T1.[Contratos_compra_lineas_lotes");
            builder.Append(".Almacen], T1.[Contratos_compra_lineas_lotes.Lote], T1.[Contratos_compra_lineas_");
            builder.Append("lotes.Lote_etiqueta], T1.[Contratos_compra_lineas_lotes.Precio_coste_lote], T1.[");
            builder.Append("Contratos_compra_lineas_lotes.Cantidad], T1.[Contratos_compra_lineas_lotes.Pmp],");
            // Tracing a split name: this chunk ends in "lotes." and the next begins "Añada]", so
            // the tenth argument is T1.[Contratos_compra_lineas_lotes.Añada].
            builder.Append(" T1.[Contratos_compra_lineas_lotes.Pmp_lote], T1.[Contratos_compra_lineas_lotes.");
            builder.Append("Añada], T1.[Contratos_compra_lineas_lotes.Grado], T1.[Contratos_compra_lineas_lo");
            builder.Append("tes.Fecha_caducidad], T1.[Contratos_compra_lineas_lotes.Fecha_consumo_preferente");
            builder.Append("], T1.[Contratos_compra_lineas_lotes.Fecha_lote], T1.[Contratos_compra_lineas_lo");
            // This chunk holds the end of the constructor call, the FROM keyword and the start of
            // the inner SELECT. The projection and the derived table meet inside one Append.
            builder.Append("tes.Grado_oficial])\r\n    FROM (\r\n        SELECT \r\n            T.Id AS [Contratos");
            builder.Append("_compra_lineas_lotes.Id], \r\n            T.fk_Id_linea AS [Contratos_compra_linea");
            builder.Append("s_lotes.fk_Id_linea], \r\n            T.Almacen AS [Contratos_compra_lineas_lotes.");
            builder.Append("Almacen], \r\n            T.Lote AS [Contratos_compra_lineas_lotes.Lote], \r\n      ");
            builder.Append("      T.Lote_etiqueta AS [Contratos_compra_lineas_lotes.Lote_etiqueta], \r\n      ");
            builder.Append("      T.Precio_coste_lote AS [Contratos_compra_lineas_lotes.Precio_coste_lote], ");
            builder.Append("\r\n            T.Cantidad AS [Contratos_compra_lineas_lotes.Cantidad], \r\n        ");
            builder.Append("    T.Pmp AS [Contratos_compra_lineas_lotes.Pmp], \r\n            T.Pmp_lote AS [C");
            // The store column Añada is bracketed as T.[Añada], in the same way as in GetView816
            // and GetView826.
            builder.Append("ontratos_compra_lineas_lotes.Pmp_lote], \r\n            T.[Añada] AS [Contratos_co");
            builder.Append("mpra_lineas_lotes.Añada], \r\n            T.Grado AS [Contratos_compra_lineas_lote");
            builder.Append("s.Grado], \r\n            T.Fecha_caducidad AS [Contratos_compra_lineas_lotes.Fech");
            builder.Append("a_caducidad], \r\n            T.Fecha_consumo_preferente AS [Contratos_compra_line");
            builder.Append("as_lotes.Fecha_consumo_preferente], \r\n            T.Fecha_lote AS [Contratos_com");
            builder.Append("pra_lineas_lotes.Fecha_lote], \r\n            T.Grado_oficial AS [Contratos_compra");
            // The store container name starts at the end of this chunk as Agrocoo and finishes in
            // the next one.
            builder.Append("_lineas_lotes.Grado_oficial], \r\n            True AS _from0\r\n        FROM Agrocoo");
            builder.Append("pModelStoreContainer.Contratos_compra_lineas_lotes AS T\r\n    ) AS T1");
            // The key comes from a literal, while the value is the joined builder text, produced
            // once per call.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.Contratos_compra_lineas_lotes", builder.ToString());
        }
        
        /// <summary>
        /// The view maps eight columns. Usuario_desativado is spelled the same way in the store
        /// column, the alias and the reference, and all three must keep matching.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView824()
        {
            // No row is excluded by Fecha_desactivado or by the date range Fecha_desde to
            // Fecha_hasta. The view returns every stored row.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.Personas_mensajes", "\r\n    SELECT VALUE -- Constructing Personas_mensajes\r\n        [SolrelorModel.Personas_mensajes](T1.[Personas_mensajes.Id], T1.[Personas_mensajes.Fk_persona], T1.[Personas_mensajes.Fk_mensaje], T1.[Personas_mensajes.Fecha_desde], T1.[Personas_mensajes.Fecha_hasta], T1.[Personas_mensajes.Fecha_desactivado], T1.[Personas_mensajes.Usuario_desativado], T1.[Personas_mensajes.Series_tipo_doc])\r\n    FROM (\r\n        SELECT \r\n            T.Id AS [Personas_mensajes.Id], \r\n            T.Fk_persona AS [Personas_mensajes.Fk_persona], \r\n            T.Fk_mensaje AS [Personas_mensajes.Fk_mensaje], \r\n            T.Fecha_desde AS [Personas_mensajes.Fecha_desde], \r\n            T.Fecha_hasta AS [Personas_mensajes.Fecha_hasta], \r\n            T.Fecha_desactivado AS [Personas_mensajes.Fecha_desactivado], \r\n            T.Usuario_desativado AS [Personas_mensajes.Usuario_desativado], \r\n            T.Series_tipo_doc AS [Personas_mensajes.Series_tipo_doc], \r\n            True AS _from0\r\n        FROM SolrelorModelStoreContainer.Personas_mensajes AS T\r\n    ) AS T1");
        }
        
        /// <summary>
        /// The view has seven columns, with the alta and baja pairs each carrying a user and a
        /// date.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView825()
        {
            // There is no WHERE clause, so rows with a Fecha_baja are returned alongside active
            // ones. Any filtering on that date has to happen in a query over the entity set.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.Expedientes_direcciones", "\r\n    SELECT VALUE -- Constructing Expedientes_direcciones\r\n        [SolrelorModel.Expedientes_direcciones](T1.[Expedientes_direcciones.Id], T1.[Expedientes_direcciones.Fk_expediente], T1.[Expedientes_direcciones.Fk_direccion], T1.[Expedientes_direcciones.Usuario_alta], T1.[Expedientes_direcciones.Fecha_alta], T1.[Expedientes_direcciones.Usuario_baja], T1.[Expedientes_direcciones.Fecha_baja])\r\n    FROM (\r\n        SELECT \r\n            T.Id AS [Expedientes_direcciones.Id], \r\n            T.Fk_expediente AS [Expedientes_direcciones.Fk_expediente], \r\n            T.Fk_direccion AS [Expedientes_direcciones.Fk_direccion], \r\n            T.Usuario_alta AS [Expedientes_direcciones.Usuario_alta], \r\n            T.Fecha_alta AS [Expedientes_direcciones.Fecha_alta], \r\n            T.Usuario_baja AS [Expedientes_direcciones.Usuario_baja], \r\n            T.Fecha_baja AS [Expedientes_direcciones.Fecha_baja], \r\n            True AS _from0\r\n        FROM SolrelorModelStoreContainer.Expedientes_direcciones AS T\r\n    ) AS T1");
        }
        
        /// <summary>
        /// The view maps six columns: Id, Fk_do, Fecha_solicitud, Añada, Cantidad_hecto and Notas,
        /// in that constructor order.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView826()
        {
            // Añada is bracketed as T.[Añada] in the store read and is passed fourth, after
            // Fecha_solicitud and before Cantidad_hecto.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.Do_cualificacion", "\r\n    SELECT VALUE -- Constructing Do_cualificacion\r\n        [SolrelorModel.Do_cualificacion](T1.[Do_cualificacion.Id], T1.[Do_cualificacion.Fk_do], T1.[Do_cualificacion.Fecha_solicitud], T1.[Do_cualificacion.Añada], T1.[Do_cualificacion.Cantidad_hecto], T1.[Do_cualificacion.Notas])\r\n    FROM (\r\n        SELECT \r\n            T.Id AS [Do_cualificacion.Id], \r\n            T.Fk_do AS [Do_cualificacion.Fk_do], \r\n            T.Fecha_solicitud AS [Do_cualificacion.Fecha_solicitud], \r\n            T.[Añada] AS [Do_cualificacion.Añada], \r\n            T.Cantidad_hecto AS [Do_cualificacion.Cantidad_hecto], \r\n            T.Notas AS [Do_cualificacion.Notas], \r\n            True AS _from0\r\n        FROM SolrelorModelStoreContainer.Do_cualificacion AS T\r\n    ) AS T1");
        }
    }
}
