/*
 * Supplies Entity SQL view text for three store entity sets of the SolrelorModel mapping, as
 * members of a sealed partial EntityViewContainer subclass. Each private method fills its own
 * StringBuilder with fixed string pieces. It then returns a KeyValuePair whose key is a set name
 * in SolrelorModelStoreContainer and whose value is the finished query. Every query has the same
 * two-level shape. An inner SELECT reads a set of the Entities container and renames each property
 * to an alias. An outer SELECT VALUE then passes those aliases, in order, to the constructor of
 * the matching SolrelorModel.Store type. The methods share no fields, so they can be called in any
 * order, and each call builds and returns a new string.
 */
namespace Edm_EntityMappingGeneratedViews
{
    using System.Data.Mapping;
    
    public sealed partial class ViewsForBaseEntitySets5C849CBA7EC64DFC666C4B2AEA665B0C47F481B43BE073858B32E8F95BF11C17 : EntityViewContainer
    {
        /// <summary>
        /// Builds the view for the Facturas_venta store set as a query over
        /// Entities.Facturas_venta. The inner SELECT is wrapped in parentheses and named T1, and
        /// the outer constructor reads only from T1, never from T directly. The method takes no
        /// input and reads no field, so every call yields equal text. It only concatenates literals
        /// in order; nothing here checks that the result parses, so a typo is not caught in this
        /// method.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView369()
        {
            // The capacity argument only sizes the first buffer. If the appended text is longer,
            // the builder grows; if it is shorter, the spare room is not part of ToString. Editing
            // the query text therefore never requires touching this number.
            System.Text.StringBuilder builder1 = new System.Text.StringBuilder(10889);
            // The text opens with a line break and an Entity SQL line comment that starts with --.
            // The \r\n right after the comment words is what ends that comment. If it were
            // removed, the rest of that line, including the constructed type name, would be read
            // as comment and the query would lose its constructor.
            builder1.Append("\r\n    SELECT VALUE -- Constructing Facturas_venta\r\n        [SolrelorMod" +
                    "el.Store.");
            // The closing bracket ends the escaped type name, and the parenthesis opens the
            // constructor's argument list. That list stays open across many pieces and is closed
            // only in the long piece that also begins the FROM clause, so any edit in between must
            // keep the brackets and parentheses balanced.
            builder1.Append("Facturas_venta](T1.[Facturas_venta.Serie], T1.[Facturas_venta.Numero], T1.[" +
                    "Factu");
            // Pieces are cut at arbitrary points, often inside a name, and Append adds nothing
            // between them. For example, the previous piece ends with T1.[ followed by Factu, and
            // this one starts with ras_venta.Fecha_hora], giving T1.[Facturas_venta.Fecha_hora]. A
            // space or line break added at such a seam would split the identifier and break the
            // query.
            builder1.Append("ras_venta.Fecha_hora], T1.[Facturas_venta.Fecha_hora_real], T1.[Facturas_ve" +
                    "nta.C");
            // Commas and spaces between arguments also fall on seams; this piece ends with a
            // comma, a space and T1.[, and the next piece finishes that reference. Dropping the
            // comma while editing either piece would run two arguments together.
            builder1.Append("odigo_cliente], T1.[Facturas_venta.Divisa], T1.[Facturas_venta.Forma_pago]," +
                    " T1.[");
            builder1.Append("Facturas_venta.Forma_envio], T1.[Facturas_venta.Dia_pago1], T1.[Facturas_ven" +
                    "ta.D");
            builder1.Append("ia_pago2], T1.[Facturas_venta.Dia_pago3], T1.[Facturas_venta.Codigo_transpor" +
                    "tist");
            // Representante1 and Representante2 differ only in their last digit, as do Dia_pago1
            // to Dia_pago3 earlier. If two of them swap positions, the query still parses and the
            // values simply go to each other's columns, so compare these names with care when
            // editing.
            builder1.Append("a], T1.[Facturas_venta.Matricula], T1.[Facturas_venta.Representante1], T1.[F" +
                    "actu");
            builder1.Append("ras_venta.Representante2], T1.[Facturas_venta.Dto_pp], T1.[Facturas_venta.Dt" +
                    "o_es");
            builder1.Append("p], T1.[Facturas_venta.Su_referencia], T1.[Facturas_venta.Notas_internas], T" +
                    "1.[F");
            builder1.Append("acturas_venta.Notas_factura], T1.[Facturas_venta.Bloqueo], T1.[Facturas_venta" +
                    ".Po");
            builder1.Append("rte], T1.[Facturas_venta.Ivas_modificados], T1.[Facturas_venta.Impuestos_mod" +
                    "ific");
            builder1.Append("ados], T1.[Facturas_venta.Total_factura], T1.[Facturas_venta.Total_cobrar_pag" +
                    "ar],");
            builder1.Append(" T1.[Facturas_venta.Codigo_direccion_fiscal], T1.[Facturas_venta.Codigo_direc" +
                    "ci");
            builder1.Append("on_envio], T1.[Facturas_venta.Ultima_fecha_impresion], T1.[Facturas_venta.Fk" +
                    "_cen");
            builder1.Append("tro], T1.[Facturas_venta.Dev_serie], T1.[Facturas_venta.Dev_numero], T1.[Fac" +
                    "tura");
            builder1.Append("s_venta.Dev_descripcion], T1.[Facturas_venta.Fk_mot_devolucion], T1.[Facturas_" +
                    "ve");
            builder1.Append("nta.Fecha_integracion], T1.[Facturas_venta.Fk_c_contable_integrada], T1.[Fac" +
                    "tura");
            builder1.Append("s_venta.Contador], T1.[Facturas_venta.Dev_fecha], T1.[Facturas_venta.Fk_cuen" +
                    "ta_b");
            builder1.Append("anco_empresa], T1.[Facturas_venta.Fecha_cierre_inv], T1.[Facturas_venta.Id]," +
                    " T1.");
            builder1.Append("[Facturas_venta.Cae], T1.[Facturas_venta.Usuario_creacion], T1.[Facturas_vent" +
                    "a.U");
            builder1.Append("suario_modificacion], T1.[Facturas_venta.Fecha_creacion], T1.[Facturas_venta" +
                    ".Fk_");
            builder1.Append("incoterm], T1.[Facturas_venta.Peso_bruto], T1.[Facturas_venta.Peso_neto], T1" +
                    ".[Fa");
            builder1.Append("cturas_venta.Cae_destinatario], T1.[Facturas_venta.Fk_destinatario], T1.[Fact" +
                    "uras_v");
            builder1.Append("enta.Fk_direccion_destinatario], T1.[Facturas_venta.Tarifa], T1.[Facturas_ven" +
                    "ta.");
            builder1.Append("Importe_entrega_cuenta], T1.[Facturas_venta.Serie_factura_final], T1.[Facturas" +
                    "_");
            builder1.Append("venta.Numero_factura_final], T1.[Facturas_venta.Factura_cobro_anticipado], T" +
                    "1.[");
            builder1.Append("Facturas_venta.Tarifa_iva_incluido], T1.[Facturas_venta.Fecha_consolidacion_i" +
                    "nven");
            builder1.Append("tario], T1.[Facturas_venta.Horario_entrega], T1.[Facturas_venta.Fecha_recogid" +
                    "a],");
            builder1.Append(" T1.[Facturas_venta.Fecha_limite_entrega], T1.[Facturas_venta.Fecha_entrega_c" +
                    "onc");
            builder1.Append("reta], T1.[Facturas_venta.Dias_entrega], T1.[Facturas_venta.Ref_alternativa]" +
                    ", ");
            builder1.Append("T1.[Facturas_venta.Fk_empresa], T1.[Facturas_venta.Desc_incoterm_extension], " +
                    "T1.");
            builder1.Append("[Facturas_venta.Contenedores], T1.[Facturas_venta.Precintos], T1.[Facturas_ve" +
                    "nta");
            builder1.Append(".Total_pales], T1.[Facturas_venta.Total_bultos], T1.[Facturas_venta.Total_can" +
                    "tid");
            // num_carnet_aplicador starts with a lowercase letter, unlike its neighbours. The same
            // spelling appears both in the outer reference and in the inner alias and column name,
            // so keep it exactly as written on both sides.
            builder1.Append("ad], T1.[Facturas_venta.num_carnet_aplicador], T1.[Facturas_venta.Dni_propiet" +
                    "ario");
            builder1.Append("_carnet_aplicador], T1.[Facturas_venta.Nombre_cliente], T1.[Facturas_venta.Id" +
                    "enti");
            // The \r\n sequences and runs of spaces inside the query only lay out the text. Apart
            // from the line break that ends the opening -- comment, they carry no meaning, so
            // reflowing them does not change the view.
            builder1.Append("ficacion_cliente], T1.[Facturas_venta.Direccion_completa], T1.[Facturas_venta" +
                    ".");
            builder1.Append("Municipio], T1.[Facturas_venta.Codigo_postal], T1.[Facturas_venta.Provincia]," +
                    " T");
            builder1.Append("1.[Facturas_venta.Pais], T1.[Facturas_venta.Contenido_neto], T1.[Facturas_ven" +
                    "ta.N");
            builder1.Append("umero_EMCS], T1.[Facturas_venta.Fecha_modificacion], T1.[Facturas_venta.Fecha" +
                    "_op");
            builder1.Append("eracion], T1.[Facturas_venta.Fecha_ultimo_envio], T1.[Facturas_venta.Estado_S" +
                    "II]");
            builder1.Append(", T1.[Facturas_venta.Justificante_SII], T1.[Facturas_venta.Iva_criterio_caja" +
                    "], T");
            // This piece ends with T1, and the next piece begins with the dot and bracket of the
            // same reference, T1.[Facturas_venta.SerieTipoDoc_link]. A column inserted at this
            // seam must go after that full reference, not between T1 and its dot.
            builder1.Append("1.[Facturas_venta.Persona_contacto], T1.[Facturas_venta.Fk_buzon_documentos]," +
                    " T1");
            // The constructor arguments are positional. They must follow the declared property
            // order of the store type SolrelorModel.Store.Facturas_venta. Each T1 reference must
            // also match, letter for letter, an alias in the inner SELECT that starts a few lines
            // below. To add or remove a column, change both lists at the matching position, or
            // values land in the wrong store columns. The aliases contain a dot, so they need the
            // square brackets; without them "Facturas_venta.Serie" would be read as member access
            // on a variable.
            builder1.Append(".[Facturas_venta.SerieTipoDoc_link], T1.[Facturas_venta.Serie_link], T1.[Fact" +
                    "uras_venta.Numero_link], T1.[Facturas_venta.Fk_campana], T1.[Facturas_venta.Numero_remes" +
                    "a], T1.[Facturas_venta.Fecha_validar_integracion], T1.[Facturas_venta.Id_filtro], T1.[" +
                    "Facturas_venta.Peso_bruto_arc], T1.[Facturas_venta.Gen_otra_empresa], T1.[Facturas_venta" +
                    ".Codigo_ropo], T1.[Facturas_venta.Fk_seccion], T1.[Facturas_venta.Fk_divisa_cliente], T1" +
                    ".[Facturas_venta.Cambio_divisa_cliente])\r\n    FROM (\r\n        SELECT \r\n         " +
                    "   T.Serie AS [Facturas_venta.Serie], \r\n            T.Numero AS [Facturas_venta" +
                    ".Numero], \r\n            T.Fecha_hora AS [Facturas_venta.Fecha_hora], \r\n         " +
                    "   T.Fecha_hora_real AS [Facturas_venta.Fecha_hora_real], \r\n            T.Codigo_" +
                    "cliente AS [Facturas_venta.Codigo_cliente], \r\n            T.Divisa AS [Facturas_v" +
                    "enta.Divisa], \r\n            T.Forma_pago AS [Facturas_venta.Forma_pago], \r\n     " +
                    "       T.Forma_envio AS [Facturas_venta.Forma_envio], \r\n            T.Dia_pago1" +
                    " AS [Facturas_venta.Dia_pago1], \r\n            T.Dia_pago2 AS [Facturas_venta.Dia_" +
                    "pago2], \r\n            T.Dia_pago3 AS [Facturas_venta.Dia_pago3], \r\n            T." +
                    "Codigo_transportista AS [Facturas_venta.Codigo_transportista], \r\n            T.Matri" +
                    "cula AS [Facturas_venta.Matricula], \r\n            T.Representante1 AS [Facturas_ve" +
                    "nta.Representante1], \r\n            T.Representante2 AS [Facturas_venta.Representa" +
                    "nte2], \r\n            T.Dto_pp AS [Facturas_venta.Dto_pp], \r\n            T.Dto_esp " +
                    "AS [Facturas_venta.Dto_esp], \r\n            T.Su_referencia AS [Facturas_venta.Su_re" +
                    "ferencia], \r\n            T.Notas_internas AS [Facturas_venta.Notas_internas], \r\n " +
                    "           T.Notas_factura AS [Facturas_venta.Notas_factura], \r\n            T.Blo" +
                    "queo AS [Facturas_venta.Bloqueo], \r\n            T.Porte AS [Facturas_venta.Porte]," +
                    " \r\n            T.Ivas_modificados AS [Facturas_venta.Ivas_modificados], \r\n       " +
                    "     T.Impuestos_modificados AS [Facturas_venta.Impuestos_modificados], \r\n        " +
                    "    T.Total_factura AS [Facturas_venta.Total_factura], \r\n            T.Total_cobrar" +
                    "_pagar AS [Facturas_venta.Total_cobrar_pagar], \r\n            T.Codigo_direccion_fi" +
                    "scal AS [Facturas_venta.Codigo_direccion_fiscal], \r\n            T.Codigo_direccion_" +
                    "envio AS [Facturas_venta.Codigo_direccion_envio], \r\n            T.Ultima_fecha_impre" +
                    "sion AS [Facturas_venta.Ultima_fecha_impresion], \r\n            T.Fk_centro AS [Fact" +
                    "uras_venta.Fk_centro], \r\n            T.Dev_serie AS [Facturas_venta.Dev_serie], \r\n    " +
                    "        T.Dev_numero AS [Facturas_venta.Dev_numero], \r\n            T.Dev_descripcio" +
                    "n AS [Facturas_venta.Dev_descripcion], \r\n            T.Fk_mot_devolucion AS [Facturas" +
                    "_venta.Fk_mot_devolucion], \r\n            T.Fecha_integracion AS [Facturas_venta.Fech" +
                    "a_integracion], \r\n            T.Fk_c_contable_integrada AS [Facturas_venta.Fk_c_conta" +
                    "ble_integrada], \r\n            T.Contador AS [Facturas_venta.Contador], \r\n            " +
                    "T.Dev_fecha AS [Facturas_venta.Dev_fecha], \r\n            T.Fk_cuenta_banco_empresa AS" +
                    " [Facturas_venta.Fk_cuenta_banco_empresa], \r\n            T.Fecha_cierre_inv AS [Factur" +
                    "as_venta.Fecha_cierre_inv], \r\n            T.Id AS [Facturas_venta.Id], \r\n           " +
                    " T.Cae AS [Facturas_venta.Cae], \r\n            T.Usuario_creacion AS [Facturas_venta.U" +
                    "suario_creacion], \r\n            T.Usuario_modificacion AS [Facturas_venta.Usuario_mo" +
                    "dificacion], \r\n            T.Fecha_creacion AS [Facturas_venta.Fecha_creacion], \r\n  " +
                    "          T.Fk_incoterm AS [Facturas_venta.Fk_incoterm], \r\n            T.Peso_bruto" +
                    " AS [Facturas_venta.Peso_bruto], \r\n            T.Peso_neto AS [Facturas_venta.Peso_ne" +
                    "to], \r\n            T.Cae_destinatario AS [Facturas_venta.Cae_destinatario], \r\n           " +
                    " T.Fk_destinatario AS [Facturas_venta.Fk_destinatario], \r\n            T.Fk_direccion_d" +
                    "estinatario AS [Facturas_venta.Fk_direccion_destinatario], \r\n            T.Tarifa AS " +
                    "[Facturas_venta.Tarifa], \r\n            T.Importe_entrega_cuenta AS [Facturas_venta.Imp" +
                    "orte_entrega_cuenta], \r\n            T.Serie_factura_final AS [Facturas_venta.Serie_fac" +
                    "tura_final], \r\n            T.Numero_factura_final AS [Facturas_venta.Numero_factura_f" +
                    "inal], \r\n            T.Factura_cobro_anticipado AS [Facturas_venta.Factura_cobro_antici" +
                    "pado], \r\n            T.Tarifa_iva_incluido AS [Facturas_venta.Tarifa_iva_incluido], \r\n  " +
                    "          T.Fecha_consolidacion_inventario AS [Facturas_venta.Fecha_consolidacion_inventa" +
                    "rio], \r\n            T.Horario_entrega AS [Facturas_venta.Horario_entrega], \r\n           " +
                    " T.Fecha_recogida AS [Facturas_venta.Fecha_recogida], \r\n            T.Fecha_limite_entr" +
                    "ega AS [Facturas_venta.Fecha_limite_entrega], \r\n            T.Fecha_entrega_concreta " +
                    "AS [Facturas_venta.Fecha_entrega_concreta], \r\n            T.Dias_entrega AS [Fact" +
                    "uras_venta.Dias_entrega], \r\n            T.Ref_alternativa AS [Facturas_venta.Ref_altern" +
                    "ativa], \r\n            T.Fk_empresa AS [Facturas_venta.Fk_empresa], \r\n            T." +
                    "Desc_incoterm_extension AS [Facturas_venta.Desc_incoterm_extension], \r\n            T" +
                    ".Contenedores AS [Facturas_venta.Contenedores], \r\n            T.Precintos AS [Facturas" +
                    "_venta.Precintos], \r\n            T.Total_pales AS [Facturas_venta.Total_pales], \r\n      " +
                    "      T.Total_bultos AS [Facturas_venta.Total_bultos], \r\n            T.Total_cantida" +
                    "d AS [Facturas_venta.Total_cantidad], \r\n            T.num_carnet_aplicador AS [Facturas_v" +
                    "enta.num_carnet_aplicador], \r\n            T.Dni_propietario_carnet_aplicador AS [Fact" +
                    "uras_venta.Dni_propietario_carnet_aplicador], \r\n            T.Nombre_cliente AS [Fact" +
                    "uras_venta.Nombre_cliente], \r\n            T.Identificacion_cliente AS [Facturas_venta" +
                    ".Identificacion_cliente], \r\n            T.Direccion_completa AS [Facturas_venta.Direc" +
                    "cion_completa], \r\n            T.Municipio AS [Facturas_venta.Municipio], \r\n           " +
                    " T.Codigo_postal AS [Facturas_venta.Codigo_postal], \r\n            T.Provincia AS [Fact" +
                    "uras_venta.Provincia], \r\n            T.Pais AS [Facturas_venta.Pais], \r\n            T." +
                    "Contenido_neto AS [Facturas_venta.Contenido_neto], \r\n            T.Numero_EMCS AS [Factu" +
                    "ras_venta.Numero_EMCS], \r\n            T.Fecha_modificacion AS [Facturas_venta.Fecha_modif" +
                    "icacion], \r\n            T.Fecha_operacion AS [Facturas_venta.Fecha_operacion], \r\n        " +
                    "    T.Fecha_ultimo_envio AS [Facturas_venta.Fecha_ultimo_envio], \r\n            T.Estado_S" +
                    "II AS [Facturas_venta.Estado_SII], \r\n            T.Justificante_SII AS [Facturas_venta.Ju" +
                    "stificante_SII], \r\n            T.Iva_criterio_caja AS [Facturas_venta.Iva_criterio_caja], \r\n  " +
                    "          T.Persona_contacto AS [Facturas_venta.Persona_contacto], \r\n            T.Fk_" +
                    "buzon_documentos AS [Facturas_venta.Fk_buzon_documentos], \r\n            T.SerieTipoDoc_li" +
                    "nk AS [Facturas_venta.SerieTipoDoc_link], \r\n            T.Serie_link AS [Facturas_ve" +
                    "nta.Serie_link], \r\n            T.Numero_link AS [Facturas_venta.Numero_link], \r\n       " +
                    "     T.Fk_campana AS [Facturas_venta.Fk_campana], \r\n            T.Numero_remesa AS [F" +
                    "acturas_venta.Numero_remesa], \r\n            T.Fecha_validar_integracion AS [Facturas_ve" +
                    "nta.Fecha_validar_integracion], \r\n            T.Id_filtro AS [Facturas_venta.Id_filtro" +
                    "], \r\n            T.Peso_bruto_arc AS [Facturas_venta.Peso_bruto_arc], \r\n            T.Ge" +
                    "n_otra_empresa AS [Facturas_venta.Gen_otra_empresa], \r\n            T.Codigo_ropo AS [Fa" +
                    "cturas_venta.Codigo_ropo], \r\n            T.Fk_seccion AS [Facturas_venta.Fk_seccion], \r\n  " +
                    "          T.Fk_divisa_cliente AS [Facturas_venta.Fk_divisa_cliente], \r\n            T.Ca" +
                    "mbio_divisa_cliente AS [Facturas_venta.Cambio_divisa_cliente], \r\n            True A" +
                    "S _from0\r\n        FROM Entities.Facturas_venta AS T\r\n    ) AS T1");
            // The key pairs this view with the store entity set
            // SolrelorModelStoreContainer.Facturas_venta. The value is the joined Entity SQL text.
            // The key and the constructed type [SolrelorModel.Store.Facturas_venta] refer to the
            // same table, so renaming one without the other leaves the view attached to the wrong
            // set.
            return new System.Collections.Generic.KeyValuePair<string, string>("SolrelorModelStoreContainer.Facturas_venta", builder1.ToString());
        }
        /// <summary>
        /// Builds the view for the Patron store set from the conceptual set Entities.Patrons. It
        /// keeps the same layout as the Facturas_venta view: a commented header, a positional
        /// constructor over T1, and an inner SELECT that adds True AS _from0 after the last
        /// property.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView370()
        {
            // Starting size only; the returned text is whatever the Append calls produce, whatever
            // its length.
            System.Text.StringBuilder builder1 = new System.Text.StringBuilder(3936);
            // The type name is split across this piece and the next: Pat here and ron] there.
            // Together they form [SolrelorModel.Store.Patron], and T1 begins straight after its
            // opening parenthesis.
            builder1.Append("\r\n    SELECT VALUE -- Constructing Patron\r\n        [SolrelorModel.Store.Pat" +
                    "ron](T1");
            // Aliases here come in two forms. Plain names such as Patron_Codigo or Patron_Serie
            // are referenced without brackets, while dotted names such as [Patron.Fecha_hora] need
            // them. Each outer reference must use the exact alias text from the inner SELECT.
            // T1.[Patron_Codigo] names the same alias as T1.Patron_Codigo, but T1.[Patron.Codigo]
            // would name one that the inner SELECT never defines.
            builder1.Append(".Patron_Codigo, T1.Patron_Serie, T1.Patron_Numero, T1.[Patron.Fecha_hora], T" +
                    "1.");
            builder1.Append("[Patron.Fecha_hora_real], T1.[Patron.Codigo_cliente], T1.Patron_Divisa, T1.[P" +
                    "atr");
            builder1.Append("on.Forma_pago], T1.[Patron.Forma_envio], T1.[Patron.Dia_pago1], T1.[Patron.Di" +
                    "a_p");
            // Patron_Matricula is spread over three pieces: Patron_Mat here, ric at the end of
            // this literal, and ula at the start of the next Append. Because this plain alias has
            // no brackets, a break inside it would not be obvious when reading the code.
            builder1.Append("ago2], T1.[Patron.Dia_pago3], T1.[Patron.Codigo_transportista], T1.Patron_Mat" +
                    "ric");
            builder1.Append("ula, T1.Patron_Representante1, T1.Patron_Representante2, T1.[Patron.Dto_pp], " +
                    "T1.");
            builder1.Append("[Patron.Dto_esp], T1.[Patron.Su_referencia], T1.[Patron.Notas_internas], T1.[" +
                    "Patr");
            // Patron_Bloqueo and Patron_Porte are further plain-form aliases in the middle of
            // bracketed ones. Converting one to the dotted form means changing both the reference
            // here and its AS clause in the inner SELECT.
            builder1.Append("on.Notas_factura], T1.Patron_Bloqueo, T1.Patron_Porte, T1.[Patron.Ivas_modifi" +
                    "cado");
            builder1.Append("s], T1.[Patron.Impuestos_modificados], T1.[Patron.Total_factura], T1.[Patron." +
                    "Tot");
            builder1.Append("al_cobrar_pagar], T1.[Patron.Codigo_direccion_fiscal], T1.[Patron.Codigo_dire" +
                    "cci");
            builder1.Append("on_envio], T1.[Patron.Ultima_fecha_impresion], T1.[Patron.Fk_centro], T1.[Pat" +
                    "ron");
            builder1.Append(".Dev_serie], T1.[Patron.Dev_numero], T1.[Patron.Dev_descripcion], T1.[Patron.F" +
                    "k_mo");
            builder1.Append("t_devolucion], T1.[Patron.Fecha_integracion], T1.[Patron.Fk_c_contable_integ" +
                    "rad");
            // The fields that follow, from Fecha_inicio_periodo to Tipo_documento, appear in
            // neither of the other two views in this class. They are the last constructor
            // arguments, and the inner SELECT lists them in the same order, right before _from0.
            builder1.Append("a], T1.Patron_Contador, T1.[Patron.Dev_fecha], T1.[Patron.Fk_cuenta_banco_emp" +
                    "resa], ");
            // This last piece closes the argument list with a parenthesis and holds the whole
            // inner SELECT as one literal. A column added near the end of the list therefore needs
            // edits in this single piece: once among the arguments and once among the AS clauses.
            builder1.Append("T1.[Patron.Fecha_inicio_periodo], T1.[Patron.Fecha_fin_periodo], T1.[Patron.F" +
                    "echa_ultima_factura], T1.Patron_Periodicidad, T1.[Patron.Tipo_documento])\r\n    FRO" +
                    "M (\r\n        SELECT \r\n            T.Codigo AS Patron_Codigo, \r\n            T.Serie" +
                    " AS Patron_Serie, \r\n            T.Numero AS Patron_Numero, \r\n            T.Fecha_h" +
                    "ora AS [Patron.Fecha_hora], \r\n            T.Fecha_hora_real AS [Patron.Fecha_hora_rea" +
                    "l], \r\n            T.Codigo_cliente AS [Patron.Codigo_cliente], \r\n            T.Divis" +
                    "a AS Patron_Divisa, \r\n            T.Forma_pago AS [Patron.Forma_pago], \r\n           " +
                    " T.Forma_envio AS [Patron.Forma_envio], \r\n            T.Dia_pago1 AS [Patron.Dia_pago" +
                    "1], \r\n            T.Dia_pago2 AS [Patron.Dia_pago2], \r\n            T.Dia_pago3 AS [P" +
                    "atron.Dia_pago3], \r\n            T.Codigo_transportista AS [Patron.Codigo_transportis" +
                    "ta], \r\n            T.Matricula AS Patron_Matricula, \r\n            T.Representante1 AS P" +
                    "atron_Representante1, \r\n            T.Representante2 AS Patron_Representante2, \r\n       " +
                    "     T.Dto_pp AS [Patron.Dto_pp], \r\n            T.Dto_esp AS [Patron.Dto_esp], \r\n            T" +
                    ".Su_referencia AS [Patron.Su_referencia], \r\n            T.Notas_internas AS [Patron.Nota" +
                    "s_internas], \r\n            T.Notas_factura AS [Patron.Notas_factura], \r\n            T.Blo" +
                    "queo AS Patron_Bloqueo, \r\n            T.Porte AS Patron_Porte, \r\n            T.Ivas_modif" +
                    "icados AS [Patron.Ivas_modificados], \r\n            T.Impuestos_modificados AS [Patron." +
                    "Impuestos_modificados], \r\n            T.Total_factura AS [Patron.Total_factura], \r\n " +
                    "           T.Total_cobrar_pagar AS [Patron.Total_cobrar_pagar], \r\n            T.Codigo_dir" +
                    "eccion_fiscal AS [Patron.Codigo_direccion_fiscal], \r\n            T.Codigo_direccion_envi" +
                    "o AS [Patron.Codigo_direccion_envio], \r\n            T.Ultima_fecha_impresion AS [Patron" +
                    ".Ultima_fecha_impresion], \r\n            T.Fk_centro AS [Patron.Fk_centro], \r\n          " +
                    "  T.Dev_serie AS [Patron.Dev_serie], \r\n            T.Dev_numero AS [Patron.Dev_numero], " +
                    "\r\n            T.Dev_descripcion AS [Patron.Dev_descripcion], \r\n            T.Fk_m" +
                    "ot_devolucion AS [Patron.Fk_mot_devolucion], \r\n            T.Fecha_integracion AS [P" +
                    "atron.Fecha_integracion], \r\n            T.Fk_c_contable_integrada AS [Patron.Fk_c_conta" +
                    "ble_integrada], \r\n            T.Contador AS Patron_Contador, \r\n            T.Dev_fec" +
                    "ha AS [Patron.Dev_fecha], \r\n            T.Fk_cuenta_banco_empresa AS [Patron.Fk_cuenta_ba" +
                    "nco_empresa], \r\n            T.Fecha_inicio_periodo AS [Patron.Fecha_inicio_periodo], " +
                    "\r\n            T.Fecha_fin_periodo AS [Patron.Fecha_fin_periodo], \r\n            T.Fecha_ul" +
                    "tima_factura AS [Patron.Fecha_ultima_factura], \r\n            T.Periodicidad AS Patron_P" +
                    "eriodicidad, \r\n            T.Tipo_documento AS [Patron.Tipo_documento], \r\n            True " +
                    "AS _from0\r\n        FROM Entities.Patrons AS T\r\n    ) AS T1");
            // The key names the store side, Patron, while the inner FROM reads the conceptual set
            // Entities.Patrons, so the key and the FROM name differ. Renaming the conceptual set
            // affects only the FROM text, and renaming the store set affects only this key and the
            // constructed type.
            return new System.Collections.Generic.KeyValuePair<string, string>("SolrelorModelStoreContainer.Patron", builder1.ToString());
        }
        /// <summary>
        /// Builds the view for the Ped_compra store set. Here the conceptual set
        /// Entities.Ped_compra, the store type and the key all use the name Ped_compra, and every
        /// alias uses the bracketed dotted form, so the shape matches the Facturas_venta view.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView371()
        {
            // Starting buffer size only; it has no effect on the text returned.
            System.Text.StringBuilder builder1 = new System.Text.StringBuilder(5396);
            // The cut falls inside the type name: Stor ends the first literal, then e.Ped_ and
            // compra] follow across pieces to form [SolrelorModel.Store.Ped_compra]. An edit at
            // either seam changes which type the constructor names.
            builder1.Append("\r\n    SELECT VALUE -- Constructing Ped_compra\r\n        [SolrelorModel.Stor" +
                    "e.Ped_");
            // The field list belongs to this store type and is not a copy of the Facturas_venta
            // list. For example, Codigo_persona stands where that view has Codigo_cliente. Lists
            // therefore cannot be copied between methods, even where the two views share names
            // such as Dto_pp or Fk_incoterm.
            builder1.Append("compra](T1.[Ped_compra.Serie], T1.[Ped_compra.Numero], T1.[Ped_compra.Fecha_" +
                    "hora");
            builder1.Append("], T1.[Ped_compra.Fecha_hora_real], T1.[Ped_compra.Codigo_persona], T1.[Ped_" +
                    "comp");
            builder1.Append("ra.Divisa], T1.[Ped_compra.Forma_pago], T1.[Ped_compra.Forma_envio], T1.[Ped" +
                    "_com");
            builder1.Append("pra.Dia_pago1], T1.[Ped_compra.Dia_pago2], T1.[Ped_compra.Dia_pago3], T1.[Pe" +
                    "d_co");
            builder1.Append("mpra.Codigo_transportista], T1.[Ped_compra.Matricula], T1.[Ped_compra.Represe" +
                    "ntan");
            builder1.Append("te1], T1.[Ped_compra.Representante2], T1.[Ped_compra.Dto_pp], T1.[Ped_compra." +
                    "Dto_");
            builder1.Append("esp], T1.[Ped_compra.Su_referencia], T1.[Ped_compra.Notas_internas], T1.[Ped_" +
                    "comp");
            builder1.Append("ra.Notas_factura], T1.[Ped_compra.Bloqueo], T1.[Ped_compra.Porte], T1.[Ped_co" +
                    "mpra.Iva");
            builder1.Append("s_modificados], T1.[Ped_compra.Impuestos_modificados], T1.[Ped_compra.Total_fa" +
                    "ctur");
            builder1.Append("a], T1.[Ped_compra.Total_cobrar_pagar], T1.[Ped_compra.Codigo_direccion_fiscal" +
                    "], T");
            // Id sits between Fk_centro and Cae here, so its position is set by this type's
            // argument order and not by any name. Inserting a column before it shifts every later
            // argument by one.
            builder1.Append("1.[Ped_compra.Codigo_direccion_envio], T1.[Ped_compra.Fk_centro], T1.[Ped_comp" +
                    "ra.Id]");
            builder1.Append(", T1.[Ped_compra.Cae], T1.[Ped_compra.Usuario_creacion], T1.[Ped_compra.Usuari" +
                    "o_mo");
            builder1.Append("dificacion], T1.[Ped_compra.Fecha_creacion], T1.[Ped_compra.Tarifa], T1.[Ped_" +
                    "compr");
            builder1.Append("a.Fecha_prevista_entrega], T1.[Ped_compra.Valorado], T1.[Ped_compra.Tarifa_iv" +
                    "a_in");
            builder1.Append("cluido], T1.[Ped_compra.Codigo_persona_destino], T1.[Ped_compra.Tipo_precio], " +
                    "T1.");
            builder1.Append("[Ped_compra.Codigo_direccion_destino], T1.[Ped_compra.Fk_calidad], T1.[Ped_com" +
                    "pra.F");
            builder1.Append("k_incoterm], T1.[Ped_compra.Desc_incoterm_extension], T1.[Ped_compra.Acta_m_o" +
                    "bserv");
            builder1.Append("aciones], T1.[Ped_compra.Acta_m_rep_vendedor], T1.[Ped_compra.Acta_m_rep_compr" +
                    "ador]");
            builder1.Append(", T1.[Ped_compra.Acta_m_fecha], T1.[Ped_compra.Conductor_nombre], T1.[Ped_comp" +
                    "ra.Co");
            builder1.Append("nductor_dni], T1.[Ped_compra.Persona_contacto], T1.[Ped_compra.Fk_prepedido]," +
                    " T1.[");
            builder1.Append("Ped_compra.Fecha_modificacion], T1.[Ped_compra.Fecha_confirm_prov], T1.[Ped_co" +
                    "mpra.");
            // This piece closes the constructor with a parenthesis and carries the inner SELECT.
            // That SELECT ends with True AS _from0, so every property alias, including the last
            // one, Fk_empresa, is followed by a comma. Adding a property means adding the AS
            // clause before _from0 and adding its T1 reference here, right before the closing
            // parenthesis.
            builder1.Append("Numero_EMCS], T1.[Ped_compra.Fk_empresa])\r\n    FROM (\r\n        SELECT \r\n  " +
                    "          T.Serie AS [Ped_compra.Serie], \r\n            T.Numero AS [Ped_compra.Num" +
                    "ero], \r\n            T.Fecha_hora AS [Ped_compra.Fecha_hora], \r\n            T.Fecha" +
                    "_hora_real AS [Ped_compra.Fecha_hora_real], \r\n            T.Codigo_persona AS [Ped_co" +
                    "mpra.Codigo_persona], \r\n            T.Divisa AS [Ped_compra.Divisa], \r\n            T.F" +
                    "orma_pago AS [Ped_compra.Forma_pago], \r\n            T.Forma_envio AS [Ped_compra.For" +
                    "ma_envio], \r\n            T.Dia_pago1 AS [Ped_compra.Dia_pago1], \r\n            T.Dia_pa" +
                    "go2 AS [Ped_compra.Dia_pago2], \r\n            T.Dia_pago3 AS [Ped_compra.Dia_pago3], \r\n    " +
                    "        T.Codigo_transportista AS [Ped_compra.Codigo_transportista], \r\n            T.Matr" +
                    "icula AS [Ped_compra.Matricula], \r\n            T.Representante1 AS [Ped_compra.Represe" +
                    "ntante1], \r\n            T.Representante2 AS [Ped_compra.Representante2], \r\n            " +
                    "T.Dto_pp AS [Ped_compra.Dto_pp], \r\n            T.Dto_esp AS [Ped_compra.Dto_esp], \r\n        " +
                    "    T.Su_referencia AS [Ped_compra.Su_referencia], \r\n            T.Notas_internas AS [" +
                    "Ped_compra.Notas_internas], \r\n            T.Notas_factura AS [Ped_compra.Notas_factura], " +
                    "\r\n            T.Bloqueo AS [Ped_compra.Bloqueo], \r\n            T.Porte AS [Ped_compra.Port" +
                    "e], \r\n            T.Ivas_modificados AS [Ped_compra.Ivas_modificados], \r\n            T.Impue" +
                    "stos_modificados AS [Ped_compra.Impuestos_modificados], \r\n            T.Total_factura AS" +
                    " [Ped_compra.Total_factura], \r\n            T.Total_cobrar_pagar AS [Ped_compra.Total_cobrar" +
                    "_pagar], \r\n            T.Codigo_direccion_fiscal AS [Ped_compra.Codigo_direccion_fiscal], \r\n" +
                    "            T.Codigo_direccion_envio AS [Ped_compra.Codigo_direccion_envio], \r\n            T." +
                    "Fk_centro AS [Ped_compra.Fk_centro], \r\n            T.Id AS [Ped_compra.Id], \r\n            T.Cae " +
                    "AS [Ped_compra.Cae], \r\n            T.Usuario_creacion AS [Ped_compra.Usuario_creacion], \r\n         " +
                    "   T.Usuario_modificacion AS [Ped_compra.Usuario_modificacion], \r\n            T.Fecha_creacion AS [Pe" +
                    "d_compra.Fecha_creacion], \r\n            T.Tarifa AS [Ped_compra.Tarifa], \r\n            T." +
                    "Fecha_prevista_entrega AS [Ped_compra.Fecha_prevista_entrega], \r\n            T.Valorado AS [" +
                    "Ped_compra.Valorado], \r\n            T.Tarifa_iva_incluido AS [Ped_compra.Tarifa_iva_incluido]," +
                    " \r\n            T.Codigo_persona_destino AS [Ped_compra.Codigo_persona_destino], \r\n          " +
                    "  T.Tipo_precio AS [Ped_compra.Tipo_precio], \r\n            T.Codigo_direccion_destino A" +
                    "S [Ped_compra.Codigo_direccion_destino], \r\n            T.Fk_calidad AS [Ped_compra.Fk_calida" +
                    "d], \r\n            T.Fk_incoterm AS [Ped_compra.Fk_incoterm], \r\n            T.Desc_incote" +
                    "rm_extension AS [Ped_compra.Desc_incoterm_extension], \r\n            T.Acta_m_observaciones" +
                    " AS [Ped_compra.Acta_m_observaciones], \r\n            T.Acta_m_rep_vendedor AS [Ped_comp" +
                    "ra.Acta_m_rep_vendedor], \r\n            T.Acta_m_rep_comprador AS [Ped_compra.Acta_m_rep_c" +
                    "omprador], \r\n            T.Acta_m_fecha AS [Ped_compra.Acta_m_fecha], \r\n            T.Cond" +
                    "uctor_nombre AS [Ped_compra.Conductor_nombre], \r\n            T.Conductor_dni AS [Ped_com" +
                    "pra.Conductor_dni], \r\n            T.Persona_contacto AS [Ped_compra.Persona_contacto], \r\n    " +
                    "        T.Fk_prepedido AS [Ped_compra.Fk_prepedido], \r\n            T.Fecha_modificacion" +
                    " AS [Ped_compra.Fecha_modificacion], \r\n            T.Fecha_confirm_prov AS [Ped_compra.Fecha" +
                    "_confirm_prov], \r\n            T.Numero_EMCS AS [Ped_compra.Numero_EMCS], \r\n            " +
                    "T.Fk_empresa AS [Ped_compra.Fk_empresa], \r\n            True AS _from0\r\n        FROM " +
                    "Entities.Ped_compra AS T\r\n    ) AS T1");
            // The key names the store set SolrelorModelStoreContainer.Ped_compra, and the value is
            // the finished view text.
            return new System.Collections.Generic.KeyValuePair<string, string>("SolrelorModelStoreContainer.Ped_compra", builder1.ToString());
        }
    }
}
