/*
 * Supplies prebuilt Entity SQL mapping views for three entity sets. Each method pairs a set's
 * qualified name with the query text that builds its entities from one store table. The methods
 * share no state and can be called in any order, and each returns a new pair on every call. Every
 * view has the same two-level shape: an inner SELECT renames each column of one store table to an
 * alias and adds a constant True column, and the outer SELECT VALUE passes those aliases to the
 * entity type's constructor. With no WHERE or JOIN, each store row yields exactly one entity.
 */
namespace Edm_EntityMappingGeneratedViews
{
    using System.Data.Mapping;
    using System.Collections.Generic;

    public sealed partial class ViewsForBaseEntitySetsC2AD056715630F76D6DB8E0F7E3747FB095606C11CC14E308ED6854C6E643D43 : EntityViewContainer
        {
            /// <summary>
            /// Returns the view for the Entities.Documentacions set, read from the
            /// SolrelorModelStoreContainer.Documentacion table. The key is the entity set name and
            /// the value is the Entity SQL text, so renaming either one breaks the pairing between
            /// set and view. The constructor takes 22 arguments, one per selected column, in the
            /// order the inner SELECT lists them. For example, the Nombre column is aliased as
            /// Documentacion_Nombre in T1 and then becomes the fifth constructor argument.
            /// </summary>
            private KeyValuePair<string, string> GetView793()
            {
                // The number passed is only the starting capacity. If the appended text is longer,
                // the builder grows by itself, and any spare room never appears in ToString, so
                // editing the query text does not require changing this number.
                System.Text.StringBuilder builder = new System.Text.StringBuilder(2263);
                // Arguments are matched to the properties of SolrelorModel.Documentacion by
                // position, not by name. Unbracketed aliases such as Documentacion_Codigo and
                // bracketed ones such as [Documentacion.Fk_cliente] must be written in the outer
                // list exactly as they are aliased below.
                builder.Append("\r\n    SELECT VALUE -- Constructing Documentacions\r\n        [SolrelorModel.Docume" +
                        "ntacion](T1.Documentacion_Codigo, T1.[Documentacion.Fk_cliente], T1.[Documentaci" +
                        "on.Fk_articulo], T1.[Documentacion.Ruta_parcial], T1.Documentacion_Nombre, T1.[D" +
                        "ocumentacion.Fecha_documento], T1.[Documentacion.Fecha_subida], T1.[Documentacio" +
                        "n.Fk_tipo_documento], T1.Documentacion_Descripcion, T1.[Documentacion.Fk_represe" +
                        "ntante], T1.[Documentacion.Codigo_serie], T1.[Documentacion.Codigo_numero], T1.[" +
                        "Documentacion.Codigo_unique], T1.[Documentacion.Fecha_caducidad], T1.Documentaci" +
                        "on_SerieTipoDoc, T1.[Documentacion.Codigo_string], T1.Documentacion_Notas, T1.[D" +
                        "ocumentacion.Usuario_subida], T1.[Documentacion.Fk_tipo_doc_secundario], T1.Docu" +
                        "mentacion_Referencia, T1.Documentacion_Lote, T1.[Documentacion.Fk_centro])\r\n    " +
                        "FROM (\r\n        SELECT \r\n            T.Codigo AS Documentacion_Codigo, \r\n       " +
                        "     T.Fk_cliente AS [Documentacion.Fk_cliente], \r\n            T.Fk_articulo AS " +
                        "[Documentacion.Fk_articulo], \r\n            T.Ruta_parcial AS [Documentacion.Ruta" +
                        "_parcial], \r\n            T.Nombre AS Documentacion_Nombre, \r\n            T.Fecha" +
                        "_documento AS [Documentacion.Fecha_documento], \r\n            T.Fecha_subida AS [" +
                        "Documentacion.Fecha_subida], \r\n            T.Fk_tipo_documento AS [Documentacion" +
                        ".Fk_tipo_documento], \r\n            T.Descripcion AS Documentacion_Descripcion, \r" +
                        "\n            T.Fk_representante AS [Documentacion.Fk_representante], \r\n         " +
                        "   T.Codigo_serie AS [Documentacion.Codigo_serie], \r\n            T.Codigo_numero" +
                        " AS [Documentacion.Codigo_numero], \r\n            T.Codigo_unique AS [Documentaci" +
                        "on.Codigo_unique], \r\n            T.Fecha_caducidad AS [Documentacion.Fecha_caduc" +
                        "idad], \r\n            T.SerieTipoDoc AS Documentacion_SerieTipoDoc, \r\n           " +
                        " T.Codigo_string AS [Documentacion.Codigo_string], \r\n            T.Notas AS Docu" +
                        "mentacion_Notas, \r\n            T.Usuario_subida AS [Documentacion.Usuario_subida" +
                        "], \r\n            T.Fk_tipo_doc_secundario AS [Documentacion.Fk_tipo_doc_secundar" +
                        "io], \r\n            T.Referencia AS Documentacion_Referencia, \r\n            T.Lot" +
                        "e AS Documentacion_Lote, \r\n            T.Fk_centro AS [Documentacion.Fk_centro]," +
                        " \r\n            True AS _from0\r\n        FROM SolrelorModelStoreContainer.Document" +
                        "acion AS T\r\n    ) AS T1");
                // ToString returns exactly the appended text, including the leading line break and
                // indentation, which Entity SQL treats as whitespace. A new string is produced on
                // every call, so callers never share one result.
                return new KeyValuePair<string, string>("Entities.Documentacions", builder.ToString());
            }
            /// <summary>
            /// Returns the view for Entities.Documentacion_hist_accesos from the
            /// Documentacion_hist_accesos store table, mapping five columns one to one:
            /// Fk_documentacion, Id, Usuario, Fecha_hora and Nombre_equipo. It uses one
            /// concatenated literal instead of a StringBuilder. Because every part is a constant,
            /// C# joins them into a single string constant, and the call allocates only the
            /// returned pair.
            /// </summary>
            private KeyValuePair<string, string> GetView794()
            {
                // The text after -- is an Entity SQL line comment, so the line break that follows
                // it is required to end the comment; without it the constructor call on the same
                // line would be commented out. Every alias here contains a dot and so must stay
                // bracketed, and the outer list must repeat each one exactly, or the name would be
                // read as member access on T1.
                return new KeyValuePair<string, string>("Entities.Documentacion_hist_accesos", "\r\n    SELECT VALUE -- Constructing Documentacion_hist_accesos\r\n        [Agr" +
                        "ocoopModel.Documentacion_hist_accesos](T1.[Documentacion_hist_accesos.Fk_documen" +
                        "tacion], T1.[Documentacion_hist_accesos.Id], T1.[Documentacion_hist_accesos.Usua" +
                        "rio], T1.[Documentacion_hist_accesos.Fecha_hora], T1.[Documentacion_hist_accesos" +
                        ".Nombre_equipo])\r\n    FROM (\r\n        SELECT \r\n            T.Fk_documentacion A" +
                        "S [Documentacion_hist_accesos.Fk_documentacion], \r\n            T.Id AS [Documen" +
                        "tacion_hist_accesos.Id], \r\n            T.Usuario AS [Documentacion_hist_accesos" +
                        ".Usuario], \r\n            T.Fecha_hora AS [Documentacion_hist_accesos.Fecha_hora" +
                        "], \r\n            T.Nombre_equipo AS [Documentacion_hist_accesos.Nombre_equipo]," +
                        " \r\n            True AS _from0\r\n        FROM SolrelorModelStoreContainer.Document" +
                        "acion_hist_accesos AS T\r\n    ) AS T1");
            }
            /// <summary>
            /// Returns the view for Entities.Alb_compra from the
            /// SolrelorModelStoreContainer.Alb_compra table, the widest of the three views. Its 69
            /// columns pass straight through, from Serie first to Asociacion_cosecha last, with no
            /// computed values; only the Alb_compra. alias prefix is added. For example, T.Id
            /// becomes [Alb_compra.Id] and then the 36th constructor argument. Adding or removing a
            /// property means editing the constructor list and the inner SELECT at the same
            /// position.
            /// </summary>
            private KeyValuePair<string, string> GetView795()
            {
                // As in GetView793, the capacity is a sizing hint only. A longer query still
                // builds correctly because StringBuilder expands when it needs to, so the hint can
                // go stale after edits without changing the result.
                System.Text.StringBuilder builder = new System.Text.StringBuilder(6686);
                // The constructor arguments are positional, so their order must follow the
                // declared property order of SolrelorModel.Alb_compra. Each T1 reference must equal
                // an alias in the inner SELECT, including the bracketed dotted aliases, or the
                // view text will not parse.
                builder.Append("\r\n    SELECT VALUE -- Constructing Alb_compra\r\n        [SolrelorModel.Alb_compra" +
                        "](T1.[Alb_compra.Serie], T1.[Alb_compra.Numero], T1.[Alb_compra.Fecha_hora], T1." +
                        "[Alb_compra.Fecha_hora_real], T1.[Alb_compra.Codigo_persona], T1.[Alb_compra.Div" +
                        "isa], T1.[Alb_compra.Forma_pago], T1.[Alb_compra.Forma_envio], T1.[Alb_compra.Di" +
                        "a_pago1], T1.[Alb_compra.Dia_pago2], T1.[Alb_compra.Dia_pago3], T1.[Alb_compra.C" +
                        "odigo_transportista], T1.[Alb_compra.Matricula], T1.[Alb_compra.Representante1]," +
                        " T1.[Alb_compra.Representante2], T1.[Alb_compra.Dto_pp], T1.[Alb_compra.Dto_esp]" +
                        ", T1.[Alb_compra.Su_referencia], T1.[Alb_compra.Notas_internas], T1.[Alb_compra." +
                        "Notas_factura], T1.[Alb_compra.Bloqueo], T1.[Alb_compra.Porte], T1.[Alb_compra.I" +
                        "vas_modificados], T1.[Alb_compra.Impuestos_modificados], T1.[Alb_compra.Total_fa" +
                        "ctura], T1.[Alb_compra.Total_cobrar_pagar], T1.[Alb_compra.Codigo_direccion_fisc" +
                        "al], T1.[Alb_compra.Codigo_direccion_envio], T1.[Alb_compra.Ultima_fecha_impresi" +
                        "on], T1.[Alb_compra.Fk_centro], T1.[Alb_compra.Dev_serie], T1.[Alb_compra.Dev_nu" +
                        "mero], T1.[Alb_compra.Dev_descripcion], T1.[Alb_compra.Fk_mot_devolucion], T1.[A" +
                        "lb_compra.Fecha_cierre_inv], T1.[Alb_compra.Id], T1.[Alb_compra.Cae], T1.[Alb_co" +
                        "mpra.Usuario_creacion], T1.[Alb_compra.Usuario_modificacion], T1.[Alb_compra.Fec" +
                        "ha_creacion], T1.[Alb_compra.Tarifa], T1.[Alb_compra.Estado_facturacion], T1.[Al" +
                        "b_compra.Destino_salida_aceite], T1.[Alb_compra.Tarifa_iva_incluido], T1.[Alb_co" +
                        "mpra.Fecha_consolidacion_inventario], T1.[Alb_compra.Fk_calidad], T1.[Alb_compra" +
                        ".Acta_m_observaciones], T1.[Alb_compra.Acta_m_rep_vendedor], T1.[Alb_compra.Acta" +
                        "_m_rep_comprador], T1.[Alb_compra.Acta_m_fecha], T1.[Alb_compra.Conductor_nombre" +
                        "], T1.[Alb_compra.Conductor_dni], T1.[Alb_compra.Fecha_modificacion], T1.[Alb_co" +
                        "mpra.Tipo_precio], T1.[Alb_compra.Fk_alb_compra_previo], T1.[Alb_compra.Fk_carga" +
                        "_descarga], T1.[Alb_compra.Persona_contacto], T1.[Alb_compra.Numero_EMCS], T1.[A" +
                        "lb_compra.Precintos], T1.[Alb_compra.Contenedores], T1.[Alb_compra.Bascula], T1." +
                        "[Alb_compra.Fecha_alb_proveedor], T1.[Alb_compra.Provisional], T1.[Alb_compra.Fk" +
                        "_empresa], T1.[Alb_compra.Codigo_persona_destino], T1.[Alb_compra.Codigo_direcci" +
                        "on_destino], T1.[Alb_compra.Fecha_reto], T1.[Alb_compra.Id_filtro], T1.[Alb_comp" +
                        "ra.Asociacion_cosecha])\r\n    FROM (\r\n        SELECT \r\n            T.Serie AS [Al" +
                        "b_compra.Serie], \r\n            T.Numero AS [Alb_compra.Numero], \r\n            T." +
                        "Fecha_hora AS [Alb_compra.Fecha_hora], \r\n            T.Fecha_hora_real AS [Alb_c" +
                        "ompra.Fecha_hora_real], \r\n            T.Codigo_persona AS [Alb_compra.Codigo_per" +
                        "sona], \r\n            T.Divisa AS [Alb_compra.Divisa], \r\n            T.Forma_pago" +
                        " AS [Alb_compra.Forma_pago], \r\n            T.Forma_envio AS [Alb_compra.Forma_en" +
                        "vio], \r\n            T.Dia_pago1 AS [Alb_compra.Dia_pago1], \r\n            T.Dia_p" +
                        "ago2 AS [Alb_compra.Dia_pago2], \r\n            T.Dia_pago3 AS [Alb_compra.Dia_pag" +
                        "o3], \r\n            T.Codigo_transportista AS [Alb_compra.Codigo_transportista], " +
                        "\r\n            T.Matricula AS [Alb_compra.Matricula], \r\n            T.Representan" +
                        "te1 AS [Alb_compra.Representante1], \r\n            T.Representante2 AS [Alb_compr" +
                        "a.Representante2], \r\n            T.Dto_pp AS [Alb_compra.Dto_pp], \r\n            " +
                        "T.Dto_esp AS [Alb_compra.Dto_esp], \r\n            T.Su_referencia AS [Alb_compra." +
                        "Su_referencia], \r\n            T.Notas_internas AS [Alb_compra.Notas_internas], \r" +
                        "\n            T.Notas_factura AS [Alb_compra.Notas_factura], \r\n            T.Bloq" +
                        "ueo AS [Alb_compra.Bloqueo], \r\n            T.Porte AS [Alb_compra.Porte], \r\n    " +
                        "        T.Ivas_modificados AS [Alb_compra.Ivas_modificados], \r\n            T.Imp" +
                        "uestos_modificados AS [Alb_compra.Impuestos_modificados], \r\n            T.Total_" +
                        "factura AS [Alb_compra.Total_factura], \r\n            T.Total_cobrar_pagar AS [Al" +
                        "b_compra.Total_cobrar_pagar], \r\n            T.Codigo_direccion_fiscal AS [Alb_co" +
                        "mpra.Codigo_direccion_fiscal], \r\n            T.Codigo_direccion_envio AS [Alb_co" +
                        "mpra.Codigo_direccion_envio], \r\n            T.Ultima_fecha_impresion AS [Alb_com" +
                        "pra.Ultima_fecha_impresion], \r\n            T.Fk_centro AS [Alb_compra.Fk_centro]" +
                        ", \r\n            T.Dev_serie AS [Alb_compra.Dev_serie], \r\n            T.Dev_numer" +
                        "o AS [Alb_compra.Dev_numero], \r\n            T.Dev_descripcion AS [Alb_compra.Dev" +
                        "_descripcion], \r\n            T.Fk_mot_devolucion AS [Alb_compra.Fk_mot_devolucio" +
                        "n], \r\n            T.Fecha_cierre_inv AS [Alb_compra.Fecha_cierre_inv], \r\n       " +
                        "     T.Id AS [Alb_compra.Id], \r\n            T.Cae AS [Alb_compra.Cae], \r\n       " +
                        "     T.Usuario_creacion AS [Alb_compra.Usuario_creacion], \r\n            T.Usuari" +
                        "o_modificacion AS [Alb_compra.Usuario_modificacion], \r\n            T.Fecha_creac" +
                        "ion AS [Alb_compra.Fecha_creacion], \r\n            T.Tarifa AS [Alb_compra.Tarifa" +
                        "], \r\n            T.Estado_facturacion AS [Alb_compra.Estado_facturacion], \r\n    " +
                        "        T.Destino_salida_aceite AS [Alb_compra.Destino_salida_aceite], \r\n       " +
                        "     T.Tarifa_iva_incluido AS [Alb_compra.Tarifa_iva_incluido], \r\n            T." +
                        "Fecha_consolidacion_inventario AS [Alb_compra.Fecha_consolidacion_inventario], \r" +
                        "\n            T.Fk_calidad AS [Alb_compra.Fk_calidad], \r\n            T.Acta_m_obs" +
                        "ervaciones AS [Alb_compra.Acta_m_observaciones], \r\n            T.Acta_m_rep_vend" +
                        "edor AS [Alb_compra.Acta_m_rep_vendedor], \r\n            T.Acta_m_rep_comprador A" +
                        "S [Alb_compra.Acta_m_rep_comprador], \r\n            T.Acta_m_fecha AS [Alb_compra" +
                        ".Acta_m_fecha], \r\n            T.Conductor_nombre AS [Alb_compra.Conductor_nombre" +
                        "], \r\n            T.Conductor_dni AS [Alb_compra.Conductor_dni], \r\n            T." +
                        "Fecha_modificacion AS [Alb_compra.Fecha_modificacion], \r\n            T.Tipo_prec" +
                        "io AS [Alb_compra.Tipo_precio], \r\n            T.Fk_alb_compra_previo AS [Alb_com" +
                        "pra.Fk_alb_compra_previo], \r\n            T.Fk_carga_descarga AS [Alb_compra.Fk_c" +
                        "arga_descarga], \r\n            T.Persona_contacto AS [Alb_compra.Persona_contacto" +
                        "], \r\n            T.Numero_EMCS AS [Alb_compra.Numero_EMCS], \r\n            T.Prec" +
                        "intos AS [Alb_compra.Precintos], \r\n            T.Contenedores AS [Alb_compra.Con" +
                        "tenedores], \r\n            T.Bascula AS [Alb_compra.Bascula], \r\n            T.Fec" +
                        "ha_alb_proveedor AS [Alb_compra.Fecha_alb_proveedor], \r\n            T.Provisiona" +
                        "l AS [Alb_compra.Provisional], \r\n            T.Fk_empresa AS [Alb_compra.Fk_empr" +
                        "esa], \r\n            T.Codigo_persona_destino AS [Alb_compra.Codigo_persona_desti" +
                        "no], \r\n            T.Codigo_direccion_destino AS [Alb_compra.Codigo_direccion_de" +
                        "stino], \r\n            T.Fecha_reto AS [Alb_compra.Fecha_reto], \r\n            T.I" +
                        "d_filtro AS [Alb_compra.Id_filtro], \r\n            T.Asociacion_cosecha AS [Alb_c" +
                        "ompra.Asociacion_cosecha], \r\n            True AS _from0\r\n        FROM SolrelorMo" +
                        "delStoreContainer.Alb_compra AS T\r\n    ) AS T1");
                // Returns the set name paired with the finished text. The key uses the same
                // container-qualified form as the other two methods, and must match the entity set
                // it describes for this view to be chosen for that set.
                return new KeyValuePair<string, string>("Entities.Alb_compra", builder.ToString());
            }
    }
}
