#pragma warning disable 1591
namespace Edm_EntityMappingGeneratedViews
{
    public sealed partial class ViewsForBaseEntitySetsC2AD056715630F76D6DB8E0F7E3747FB095606C11CC14E308ED6854C6E643D43 : System.Data.Mapping.EntityViewContainer
    {
        /// <summary>
        /// Builds the view for the Fac_compra entity set. The query is assembled in a StringBuilder
        /// from many fixed fragments. Every call therefore produces equal text but a new string
        /// instance.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView806()
        {
            // The argument is only the builder's starting capacity. If the appended text is
            // longer, the builder grows, so the returned query is the same either way.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(7141);
            // Fragments break in the middle of identifiers. For example,
            // "[AgrocoopModel.Fac_compr" plus "a](" joins into "[AgrocoopModel.Fac_compra](". An
            // edit has to keep the joined text valid, not each piece. The constructor's arguments
            // are positional, so their order decides which entity property each column fills.
            // Every T1.[Fac_compra.X] reference must match an alias defined in the inner SELECT
            // below.
            builder.Append("\r\n    SELECT VALUE -- Constructing Fac_compra\r\n        [AgrocoopModel.Fac_compr");
            builder.Append("a](T1.[Fac_compra.Serie], T1.[Fac_compra.Numero], T1.[Fac_compra.Fecha_hora");
            builder.Append("], T1.[Fac_compra.Fecha_hora_real], T1.[Fac_compra.Codigo_persona], T1.[Fac_");
            builder.Append("compra.Divisa], T1.[Fac_compra.Forma_pago], T1.[Fac_compra.Forma_envio], T1");
            builder.Append(".[Fac_compra.Dia_pago1], T1.[Fac_compra.Dia_pago2], T1.[Fac_compra.Dia_pago");
            builder.Append("3], T1.[Fac_compra.Codigo_transportista], T1.[Fac_compra.Matricula], T1.[Fac");
            builder.Append("_compra.Representante1], T1.[Fac_compra.Representante2], T1.[Fac_compra.Dto_");
            builder.Append("pp], T1.[Fac_compra.Dto_esp], T1.[Fac_compra.Su_referencia], T1.[Fac_compra.");
            builder.Append("Notas_internas], T1.[Fac_compra.Notas_factura], T1.[Fac_compra.Bloqueo], T1");
            builder.Append(".[Fac_compra.Porte], T1.[Fac_compra.Ivas_modificados], T1.[Fac_compra.Impues");
            builder.Append("tos_modificados], T1.[Fac_compra.Total_factura], T1.[Fac_compra.Total_cobrar");
            builder.Append("_pagar], T1.[Fac_compra.Codigo_direccion_fiscal], T1.[Fac_compra.Codigo_dire");
            builder.Append("ccion_envio], T1.[Fac_compra.Ultima_fecha_impresion], T1.[Fac_compra.Fk_cent");
            builder.Append("ro], T1.[Fac_compra.Dev_serie], T1.[Fac_compra.Dev_numero], T1.[Fac_compra.D");
            builder.Append("ev_descripcion], T1.[Fac_compra.Fk_mot_devolucion], T1.[Fac_compra.Fecha_inte");
            builder.Append("gracion], T1.[Fac_compra.Fk_c_contable_integrada], T1.[Fac_compra.Contador],");
            builder.Append(" T1.[Fac_compra.Fk_cuenta_banco_empresa], T1.[Fac_compra.Fecha_cierre_inv], T");
            builder.Append("1.[Fac_compra.Id], T1.[Fac_compra.Cae], T1.[Fac_compra.Usuario_creacion], T1");
            builder.Append(".[Fac_compra.Usuario_modificacion], T1.[Fac_compra.Fecha_creacion], T1.[Fac_c");
            builder.Append("ompra.Tarifa], T1.[Fac_compra.Dev_fecha], T1.[Fac_compra.Fecha_recepcion], T1");
            builder.Append(".[Fac_compra.Tipo_factura], T1.[Fac_compra.Serie_fac_proveedor], T1.[Fac_comp");
            builder.Append("ra.Numero_fac_proveedor], T1.[Fac_compra.Tarifa_iva_incluido], T1.[Fac_compr");
            builder.Append("a.Fecha_consolidacion_inventario], T1.[Fac_compra.Observaciones], T1.[Fac_com");
            builder.Append("pra.Observaciones_internas], T1.[Fac_compra.Fecha_operacion], T1.[Fac_compra.");
            builder.Append("Fecha_ultimo_envio], T1.[Fac_compra.Estado_SII], T1.[Fac_compra.Justificante_");
            builder.Append("SII], T1.[Fac_compra.Mencion_factura], T1.[Fac_compra.Iva_criterio_caja], T1.");
            builder.Append("[Fac_compra.Numero_autofactura_persona], T1.[Fac_compra.Regimen_ss], T1.[Fac_");
            builder.Append("compra.Persona_contacto], T1.[Fac_compra.Fecha_modificacion], T1.[Fac_compra.");
            builder.Append("Fk_buzon_documentos], T1.[Fac_compra.Numero_EMCS], T1.[Fac_compra.Numero_rem");
            builder.Append("esa], T1.[Fac_compra.Fk_seccion], T1.[Fac_compra.Fk_campanya], T1.[Fac_compra");
            builder.Append(".Fk_empresa], T1.[Fac_compra.Fecha_validar_integracion], T1.[Fac_compra.Id_fi");
            // This call closes the constructor's argument list and appends the whole subquery. The
            // + operands form one string argument. Each store column T.X is aliased as
            // [Fac_compra.X]. The dot sits inside the brackets, so it is part of the alias name,
            // not member access. The outer list reads aliases by name, so the order of the inner
            // list does not matter. Adding or removing a property means editing both lists.
            builder.Append("ltro], T1.[Fac_compra.Serie_numero_factura_sii])\r\n    FROM (\r\n        SELECT \r\n" +
                    "            T.Serie AS [Fac_compra.Serie], \r\n            T.Numero AS [Fac_compra.Nu" +
                    "mero], \r\n            T.Fecha_hora AS [Fac_compra.Fecha_hora], \r\n            T.Fecha_" +
                    "hora_real AS [Fac_compra.Fecha_hora_real], \r\n            T.Codigo_persona AS [Fac_co" +
                    "mpra.Codigo_persona], \r\n            T.Divisa AS [Fac_compra.Divisa], \r\n            T.For" +
                    "ma_pago AS [Fac_compra.Forma_pago], \r\n            T.Forma_envio AS [Fac_compra.Forma_e" +
                    "nvio], \r\n            T.Dia_pago1 AS [Fac_compra.Dia_pago1], \r\n            T.Dia_pago2 AS [" +
                    "Fac_compra.Dia_pago2], \r\n            T.Dia_pago3 AS [Fac_compra.Dia_pago3], \r\n           " +
                    " T.Codigo_transportista AS [Fac_compra.Codigo_transportista], \r\n            T.Matricul" +
                    "a AS [Fac_compra.Matricula], \r\n            T.Representante1 AS [Fac_compra.Representa" +
                    "nte1], \r\n            T.Representante2 AS [Fac_compra.Representante2], \r\n            T.D" +
                    "to_pp AS [Fac_compra.Dto_pp], \r\n            T.Dto_esp AS [Fac_compra.Dto_esp], \r\n        " +
                    "    T.Su_referencia AS [Fac_compra.Su_referencia], \r\n            T.Notas_internas AS " +
                    "[Fac_compra.Notas_internas], \r\n            T.Notas_factura AS [Fac_compra.Notas_factura" +
                    "], \r\n            T.Bloqueo AS [Fac_compra.Bloqueo], \r\n            T.Porte AS [Fac_compra.Por" +
                    "te], \r\n            T.Ivas_modificados AS [Fac_compra.Ivas_modificados], \r\n            T." +
                    "Impuestos_modificados AS [Fac_compra.Impuestos_modificados], \r\n            T.Total_fa" +
                    "ctura AS [Fac_compra.Total_factura], \r\n            T.Total_cobrar_pagar AS [Fac_compra." +
                    "Total_cobrar_pagar], \r\n            T.Codigo_direccion_fiscal AS [Fac_compra.Codigo_dire" +
                    "ccion_fiscal], \r\n            T.Codigo_direccion_envio AS [Fac_compra.Codigo_direccion_" +
                    "envio], \r\n            T.Ultima_fecha_impresion AS [Fac_compra.Ultima_fecha_impresion]" +
                    ", \r\n            T.Fk_centro AS [Fac_compra.Fk_centro], \r\n            T.Dev_serie AS [" +
                    "Fac_compra.Dev_serie], \r\n            T.Dev_numero AS [Fac_compra.Dev_numero], \r\n      " +
                    "      T.Dev_descripcion AS [Fac_compra.Dev_descripcion], \r\n            T.Fk_mot_devolu" +
                    "cion AS [Fac_compra.Fk_mot_devolucion], \r\n            T.Fecha_integracion AS [Fac_comp" +
                    "ra.Fecha_integracion], \r\n            T.Fk_c_contable_integrada AS [Fac_compra.Fk_c_conta" +
                    "ble_integrada], \r\n            T.Contador AS [Fac_compra.Contador], \r\n            T.Fk_" +
                    "cuenta_banco_empresa AS [Fac_compra.Fk_cuenta_banco_empresa], \r\n            T.Fecha_c" +
                    "ierre_inv AS [Fac_compra.Fecha_cierre_inv], \r\n            T.Id AS [Fac_compra.Id], \r\n     " +
                    "       T.Cae AS [Fac_compra.Cae], \r\n            T.Usuario_creacion AS [Fac_compra.Usua" +
                    "rio_creacion], \r\n            T.Usuario_modificacion AS [Fac_compra.Usuario_modificaci" +
                    "on], \r\n            T.Fecha_creacion AS [Fac_compra.Fecha_creacion], \r\n            T.Tar" +
                    "ifa AS [Fac_compra.Tarifa], \r\n            T.Dev_fecha AS [Fac_compra.Dev_fecha], \r\n      " +
                    "      T.Fecha_recepcion AS [Fac_compra.Fecha_recepcion], \r\n            T.Tipo_factura" +
                    " AS [Fac_compra.Tipo_factura], \r\n            T.Serie_fac_proveedor AS [Fac_compra.Serie" +
                    "_fac_proveedor], \r\n            T.Numero_fac_proveedor AS [Fac_compra.Numero_fac_prove" +
                    "edor], \r\n            T.Tarifa_iva_incluido AS [Fac_compra.Tarifa_iva_incluido], \r\n      " +
                    "      T.Fecha_consolidacion_inventario AS [Fac_compra.Fecha_consolidacion_inventario" +
                    "], \r\n            T.Observaciones AS [Fac_compra.Observaciones], \r\n            T.Observ" +
                    "aciones_internas AS [Fac_compra.Observaciones_internas], \r\n            T.Fecha_operac" +
                    "ion AS [Fac_compra.Fecha_operacion], \r\n            T.Fecha_ultimo_envio AS [Fac_compra" +
                    ".Fecha_ultimo_envio], \r\n            T.Estado_SII AS [Fac_compra.Estado_SII], \r\n       " +
                    "     T.Justificante_SII AS [Fac_compra.Justificante_SII], \r\n            T.Mencion_fac" +
                    "tura AS [Fac_compra.Mencion_factura], \r\n            T.Iva_criterio_caja AS [Fac_compra" +
                    ".Iva_criterio_caja], \r\n            T.Numero_autofactura_persona AS [Fac_compra.Numero_a" +
                    "utofactura_persona], \r\n            T.Regimen_ss AS [Fac_compra.Regimen_ss], \r\n         " +
                    "   T.Persona_contacto AS [Fac_compra.Persona_contacto], \r\n            T.Fecha_modificac" +
                    "ion AS [Fac_compra.Fecha_modificacion], \r\n            T.Fk_buzon_documentos AS [Fac_com" +
                    "pra.Fk_buzon_documentos], \r\n            T.Numero_EMCS AS [Fac_compra.Numero_EMCS], \r\n       " +
                    "     T.Numero_remesa AS [Fac_compra.Numero_remesa], \r\n            T.Fk_seccion AS [Fac" +
                    "_compra.Fk_seccion], \r\n            T.Fk_campanya AS [Fac_compra.Fk_campanya], \r\n        " +
                    "    T.Fk_empresa AS [Fac_compra.Fk_empresa], \r\n            T.Fecha_validar_integracion" +
                    " AS [Fac_compra.Fecha_validar_integracion], \r\n            T.Id_filtro AS [Fac_compra.I" +
                    "d_filtro], \r\n            T.Serie_numero_factura_sii AS [Fac_compra.Serie_numero_factura" +
                    "_sii], \r\n            True AS _from0\r\n        FROM AgrocoopModelStoreContainer.Fac_comp" +
                    "ra AS T\r\n    ) AS T1");
            // The key is "Entities." followed by the entity set name. It has to name the set this
            // query builds entities for. ToString joins all appended fragments into the final
            // Entity SQL text.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.Fac_compra", builder.ToString());
        }
        /// <summary>
        /// Builds the view for the Fincas entity set. The view constructs instances of the Finca
        /// entity type, so the set name and the type name differ by design of the model.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView807()
        {
            // This is a starting capacity hint only. The builder expands if the query text runs
            // past it.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(2770);
            // Aliases come in two spellings. Some are unbracketed, such as Finca_Codigo. Others
            // are bracketed with a dot, such as [Finca.Id_finca]. Both are ordinary names resolved
            // by exact match, so each outer reference must be spelled exactly like its inner
            // alias. The Año_plantacion source column is bracketed too, and Entity SQL accepts
            // brackets around any identifier. The constructor lists 33 values in positional order.
            builder.Append("\r\n    SELECT VALUE -- Constructing Fincas\r\n        [AgrocoopModel.Finca](T1.Fin" +
                    "ca_Codigo, T1.[Finca.Id_finca], T1.Finca_Descripcion, T1.Finca_Paraje, T1.[Finca.Fecha_ba" +
                    "ja], T1.Finca_Observaciones, T1.Finca_Poligono, T1.Finca_Parcela, T1.[Finca.Direccion_sigp" +
                    "ac], T1.[Finca.Codigo_postal], T1.[Finca.Codigo_municipio], T1.[Finca.Sup_catastro], T1.[F" +
                    "inca.Sup_secano], T1.[Finca.Sup_regadio], T1.[Finca.Zona_vitinicola], T1.[Finca.Parcela_vit" +
                    "ivinicola], T1.[Finca.Tipo_agricultura], T1.Finca_Estado, T1.[Finca.Secano_regadio], T1.Fin" +
                    "ca_Sigpac, T1.Finca_Recinto, T1.Finca_Dun, T1.[Finca.Fk_entidad], T1.Finca_Paraje2, T1.[Fin" +
                    "ca.Estado_bodega], T1.[Finca.Codigo_pv_rvc], T1.[Finca.Ref_catastral_urbana], T1.[Finca.Año" +
                    "_plantacion], T1.[Finca.Cava_guarda_superior], T1.[Finca.Usuario_creacion], T1.[Finca.Usuari" +
                    "o_modificacion], T1.[Finca.Fecha_creacion], T1.[Finca.Fecha_modificacion])\r\n    FROM (\r\n " +
                    "       SELECT \r\n            T.Codigo AS Finca_Codigo, \r\n            T.Id_finca AS [F" +
                    "inca.Id_finca], \r\n            T.Descripcion AS Finca_Descripcion, \r\n            T.P" +
                    "araje AS Finca_Paraje, \r\n            T.Fecha_baja AS [Finca.Fecha_baja], \r\n            T.Obs" +
                    "ervaciones AS Finca_Observaciones, \r\n            T.Poligono AS Finca_Poligono, \r\n        " +
                    "    T.Parcela AS Finca_Parcela, \r\n            T.Direccion_sigpac AS [Finca.Direccion_sigp" +
                    "ac], \r\n            T.Codigo_postal AS [Finca.Codigo_postal], \r\n            T.Codigo_m" +
                    "unicipio AS [Finca.Codigo_municipio], \r\n            T.Sup_catastro AS [Finca.Sup_catastro" +
                    "], \r\n            T.Sup_secano AS [Finca.Sup_secano], \r\n            T.Sup_regadio AS [Fi" +
                    "nca.Sup_regadio], \r\n            T.Zona_vitinicola AS [Finca.Zona_vitinicola], \r\n        " +
                    "    T.Parcela_vitivinicola AS [Finca.Parcela_vitivinicola], \r\n            T.Tipo_agricult" +
                    "ura AS [Finca.Tipo_agricultura], \r\n            T.Estado AS Finca_Estado, \r\n            T" +
                    ".Secano_regadio AS [Finca.Secano_regadio], \r\n            T.Sigpac AS Finca_Sigpac, " +
                    "\r\n            T.Recinto AS Finca_Recinto, \r\n            T.Dun AS Finca_Dun, \r\n            T.F" +
                    "k_entidad AS [Finca.Fk_entidad], \r\n            T.Paraje2 AS Finca_Paraje2, \r\n            T" +
                    ".Estado_bodega AS [Finca.Estado_bodega], \r\n            T.Codigo_pv_rvc AS [Finca.Codigo_" +
                    "pv_rvc], \r\n            T.Ref_catastral_urbana AS [Finca.Ref_catastral_urbana], \r\n        " +
                    "    T.[Año_plantacion] AS [Finca.Año_plantacion], \r\n            T.Cava_guarda_superior " +
                    "AS [Finca.Cava_guarda_superior], \r\n            T.Usuario_creacion AS [Finca.Usuario_crea" +
                    "cion], \r\n            T.Usuario_modificacion AS [Finca.Usuario_modificacion], \r\n        " +
                    "    T.Fecha_creacion AS [Finca.Fecha_creacion], \r\n            T.Fecha_modificacion AS" +
                    " [Finca.Fecha_modificacion], \r\n            True AS _from0\r\n        FROM AgrocoopModelSt" +
                    "oreContainer.Fincas AS T\r\n    ) AS T1");
            // The key uses the set name Fincas, while the constructor above uses the type name
            // Finca. The two must not be swapped.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.Fincas", builder.ToString());
        }
        /// <summary>
        /// Builds the view for Fincas_do. The query is short, so it is returned directly as one
        /// literal without a builder.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView808()
        {
            // Three store columns, Fk_finca, Fk_do and Orden, are renamed to bracketed aliases.
            // They are passed in that order to the Fincas_do constructor. The entity set and the
            // type share the name Fincas_do, so the key and the constructor name match.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.Fincas_do", "\r\n    SELECT VALUE -- Constructing Fincas_do\r\n        [AgrocoopModel.Fincas_do](T1.[Fi" +
                    "ncas_do.Fk_finca], T1.[Fincas_do.Fk_do], T1.[Fincas_do.Orden])\r\n    FROM (\r\n        SEL" +
                    "ECT \r\n            T.Fk_finca AS [Fincas_do.Fk_finca], \r\n            T.Fk_do AS [Fincas" +
                    "_do.Fk_do], \r\n            T.Orden AS [Fincas_do.Orden], \r\n            True AS _from0" +
                    "\r\n        FROM AgrocoopModelStoreContainer.Fincas_do AS T\r\n    ) AS T1");
        }
        /// <summary>
        /// Builds the view for Maquinas_operaciones, returning the literal directly like the other
        /// short views.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView809()
        {
            // Eleven columns are copied one to one, from Id through Notas. Each alias is the set
            // name, a dot, and the column name, all inside brackets. The outer list order,
            // starting with Id, Fk_maquina and Fk_operacion, decides which constructor argument
            // receives each column.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.Maquinas_operaciones", "\r\n    SELECT VALUE -- Constructing Maquinas_operaciones\r\n        [AgrocoopModel.Maquinas_oper" +
                    "aciones](T1.[Maquinas_operaciones.Id], T1.[Maquinas_operaciones.Fk_maquina], T1.[Maqui" +
                    "nas_operaciones.Fk_operacion], T1.[Maquinas_operaciones.Periodo_mant_horas_funcionamie" +
                    "nto], T1.[Maquinas_operaciones.Periodo_mant_dias], T1.[Maquinas_operaciones.Duracion], " +
                    "T1.[Maquinas_operaciones.Coste], T1.[Maquinas_operaciones.Numero_personas], T1.[Maquina" +
                    "s_operaciones.Operacion_externa], T1.[Maquinas_operaciones.Fk_externo_habitual], T1.[Ma" +
                    "quinas_operaciones.Notas])\r\n    FROM (\r\n        SELECT \r\n            T.Id AS [Maquina" +
                    "s_operaciones.Id], \r\n            T.Fk_maquina AS [Maquinas_operaciones.Fk_maquina], \r\n" +
                    "            T.Fk_operacion AS [Maquinas_operaciones.Fk_operacion], \r\n            T.Perio" +
                    "do_mant_horas_funcionamiento AS [Maquinas_operaciones.Periodo_mant_horas_funcionamient" +
                    "o], \r\n            T.Periodo_mant_dias AS [Maquinas_operaciones.Periodo_mant_dias], \r\n  " +
                    "          T.Duracion AS [Maquinas_operaciones.Duracion], \r\n            T.Coste AS [Maqu" +
                    "inas_operaciones.Coste], \r\n            T.Numero_personas AS [Maquinas_operaciones.Numero_" +
                    "personas], \r\n            T.Operacion_externa AS [Maquinas_operaciones.Operacion_extern" +
                    "a], \r\n            T.Fk_externo_habitual AS [Maquinas_operaciones.Fk_externo_habitual], \r\n  " +
                    "          T.Notas AS [Maquinas_operaciones.Notas], \r\n            True AS _from0\r\n        " +
                    "FROM AgrocoopModelStoreContainer.Maquinas_operaciones AS T\r\n    ) AS T1");
        }
        /// <summary>
        /// Builds the view for the Terminales entity set. The entity type it constructs is named
        /// Terminale.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView810()
        {
            // Codigo, Descripcion and Notas use unbracketed aliases with a Terminale_ prefix. The
            // other three columns use bracketed Terminale.X aliases. All six are passed to the
            // constructor in the order shown, and each reference must equal its alias exactly.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.Terminales", "\r\n    SELECT VALUE -- Constructing Terminales\r\n        [AgrocoopModel.Terminale](T1.Te" +
                    "rminale_Codigo, T1.Terminale_Descripcion, T1.Terminale_Notas, T1.[Terminale.Sufijo_cc_cier" +
                    "re_caja], T1.[Terminale.Fk_cc_caja_movimientos], T1.[Terminale.Codigo_icg])\r\n    FROM (\r" +
                    "\n        SELECT \r\n            T.Codigo AS Terminale_Codigo, \r\n            T.Descripci" +
                    "on AS Terminale_Descripcion, \r\n            T.Notas AS Terminale_Notas, \r\n            T.S" +
                    "ufijo_cc_cierre_caja AS [Terminale.Sufijo_cc_cierre_caja], \r\n            T.Fk_cc_caja_m" +
                    "ovimientos AS [Terminale.Fk_cc_caja_movimientos], \r\n            T.Codigo_icg AS [Termin" +
                    "ale.Codigo_icg], \r\n            True AS _from0\r\n        FROM AgrocoopModelStoreContaine" +
                    "r.Terminales AS T\r\n    ) AS T1");
        }
        /// <summary>
        /// Builds the view for Zonas_vinicolas_campanyas. It returns a single literal like the
        /// other short views.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView811()
        {
            // Five columns are mapped straight across in the order Id, Fk_zona, Fk_campanya,
            // Grado_minimo and Factor_correccion. The entity set and the type share one name, so
            // the key suffix and the constructor name are identical. Each outer reference must
            // match its inner alias for the query to resolve.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.Zonas_vinicolas_campanyas", "\r\n    SELECT VALUE -- Constructing Zonas_vinicolas_campanyas\r\n        [AgrocoopModel.Zonas_vinicolas" +
                    "_campanyas](T1.[Zonas_vinicolas_campanyas.Id], T1.[Zonas_vinicolas_campanyas.Fk_zona]," +
                    " T1.[Zonas_vinicolas_campanyas.Fk_campanya], T1.[Zonas_vinicolas_campanyas.Grado_minim" +
                    "o], T1.[Zonas_vinicolas_campanyas.Factor_correccion])\r\n    FROM (\r\n        SELECT \r\n  " +
                    "          T.Id AS [Zonas_vinicolas_campanyas.Id], \r\n            T.Fk_zona AS [Zonas_v" +
                    "inicolas_campanyas.Fk_zona], \r\n            T.Fk_campanya AS [Zonas_vinicolas_campanyas." +
                    "Fk_campanya], \r\n            T.Grado_minimo AS [Zonas_vinicolas_campanyas.Grado_minimo], " +
                    "\r\n            T.Factor_correccion AS [Zonas_vinicolas_campanyas.Factor_correccion], \r\n  " +
                    "          True AS _from0\r\n        FROM AgrocoopModelStoreContainer.Zonas_vinicolas_cam" +
                    "panyas AS T\r\n    ) AS T1");
        }
    }
}
#pragma warning restore 1591
