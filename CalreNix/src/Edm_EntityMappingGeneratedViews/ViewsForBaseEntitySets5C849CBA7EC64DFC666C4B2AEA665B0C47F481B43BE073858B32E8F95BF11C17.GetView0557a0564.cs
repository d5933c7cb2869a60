/*
 * Supplies Entity SQL mapping views for eight entity sets, each as a key-value pair whose key
 * names the set as "Entities.<name>" and whose value is the query text. Every query has the same
 * two-level shape: an inner SELECT reads one table from SolrelorModelStoreContainer and renames
 * each column to an alias of the form [Set.Column]. An outer SELECT VALUE then passes those
 * aliases, through T1, to the matching SolrelorModel type constructor. The methods share no state
 * and can run in any order, each building its text fresh, either in a presized local StringBuilder
 * or as one literal joined with +. Being private, they can only be called from within this sealed
 * partial EntityViewContainer class, including its other partial parts.
 */
namespace Edm_EntityMappingGeneratedViews
{
    using System;
    using System.Linq;
    using System.Collections.Generic;
    using System.Data.Mapping;
    
    using System.Data.Metadata.Edm;

    #pragma warning disable 1591
    
    public sealed partial class ViewsForBaseEntitySets5C849CBA7EC64DFC666C4B2AEA665B0C47F481B43BE073858B32E8F95BF11C17 : EntityViewContainer
    {
        /// <summary>
        /// Builds the view for Hoja_carga_cabecera by appending fixed fragments in order and
        /// returns the set key with the finished text. Entity SQL matches type constructor
        /// arguments by position, so the order of the T1 references in the outer list decides which
        /// member each column fills. The inner aliases are referenced by name, so their own order
        /// matters less. Adding, removing or reordering a column means editing both lists and
        /// keeping the outer one aligned with the members of SolrelorModel.Hoja_carga_cabecera.
        /// </summary>
        private KeyValuePair<String, String> GetView557()
        {
            // The capacity reserves room up front so the appends below do not keep regrowing the
            // buffer; if the text ever runs longer, StringBuilder just grows and the resulting
            // string is the same.
            System.Text.StringBuilder queryBuilder = new System.Text.StringBuilder(4207);
            // The query opens with a line comment, "-- Constructing ...", that runs to the next
            // \r\n. That line break is what ends the comment, so dropping it would turn the
            // constructor call after it into comment text and break the query.
            queryBuilder.Append("\r\n    SELECT VALUE -- Constructing Hoja_carga_cabecera\r\n        [SolrelorModel.H");
            // Fragments are cut at a fixed width without regard to tokens, so one name can
            // straddle two appends: "[SolrelorModel.H" on the line above plus
            // "oja_carga_cabecera]" here form a single bracketed type name. When editing a name,
            // change every fragment it spans.
            queryBuilder.Append("oja_carga_cabecera](T1.[Hoja_carga_cabecera.Id], T1.[Hoja_carga_cabecera.Serie],");
            queryBuilder.Append(" T1.[Hoja_carga_cabecera.Numero], T1.[Hoja_carga_cabecera.Fk_centro], T1.[Hoja_c");
            queryBuilder.Append("arga_cabecera.Fecha_hora], T1.[Hoja_carga_cabecera.Fecha_carga], T1.[Hoja_carga_");
            queryBuilder.Append("cabecera.Fk_transportista], T1.[Hoja_carga_cabecera.Matricula1], T1.[Hoja_carga_");
            queryBuilder.Append("cabecera.Matricula2], T1.[Hoja_carga_cabecera.Fk_forma_envio], T1.[Hoja_carga_ca");
            queryBuilder.Append("becera.Notas], T1.[Hoja_carga_cabecera.Notas_internas], T1.[Hoja_carga_cabecera.");
            queryBuilder.Append("Estado], T1.[Hoja_carga_cabecera.Total_palets], T1.[Hoja_carga_cabecera.Cantidad");
            queryBuilder.Append("_total], T1.[Hoja_carga_cabecera.Peso_total], T1.[Hoja_carga_cabecera.Fk_portes]");
            queryBuilder.Append(", T1.[Hoja_carga_cabecera.Fk_incoterm], T1.[Hoja_carga_cabecera.Peso_bruto], T1.");
            queryBuilder.Append("[Hoja_carga_cabecera.Peso_neto], T1.[Hoja_carga_cabecera.Prioridad], T1.[Hoja_ca");
            queryBuilder.Append("rga_cabecera.Impreso], T1.[Hoja_carga_cabecera.Fecha_hora_carga_fin], T1.[Hoja_c");
            queryBuilder.Append("arga_cabecera.Usuario_fin], T1.[Hoja_carga_cabecera.Emcs_aduana], T1.[Hoja_carga");
            queryBuilder.Append("_cabecera.Emcs_precintos], T1.[Hoja_carga_cabecera.Pais_emcs], T1.[Hoja_carga_ca");
            queryBuilder.Append("becera.Fk_destinatario], T1.[Hoja_carga_cabecera.Fk_direccion_destinatario], T1.");
            queryBuilder.Append("[Hoja_carga_cabecera.Usuario_creacion], T1.[Hoja_carga_cabecera.Usuario_modifica");
            queryBuilder.Append("cion], T1.[Hoja_carga_cabecera.Fecha_creacion], T1.[Hoja_carga_cabecera.Fecha_mo");
            queryBuilder.Append("dificacion], T1.[Hoja_carga_cabecera.Estado_control_carga], T1.[Hoja_carga_cabec");
            queryBuilder.Append("era.Notas_para_albaran], T1.[Hoja_carga_cabecera.Total_pales], T1.[Hoja_carga_ca");
            // After the constructor's closing parenthesis the text opens the inner SELECT, which
            // reads each store column through alias T and renames it. For example, T.Id becomes
            // [Hoja_carga_cabecera.Id], the exact name the outer call reads as
            // T1.[Hoja_carga_cabecera.Id].
            queryBuilder.Append("becera.Fk_perfil_jornada])\r\n    FROM (\r\n        SELECT \r\n            T.Id AS [Ho");
            queryBuilder.Append("ja_carga_cabecera.Id], \r\n            T.Serie AS [Hoja_carga_cabecera.Serie], \r\n ");
            queryBuilder.Append("           T.Numero AS [Hoja_carga_cabecera.Numero], \r\n            T.Fk_centro A");
            queryBuilder.Append("S [Hoja_carga_cabecera.Fk_centro], \r\n            T.Fecha_hora AS [Hoja_carga_cab");
            queryBuilder.Append("ecera.Fecha_hora], \r\n            T.Fecha_carga AS [Hoja_carga_cabecera.Fecha_car");
            queryBuilder.Append("ga], \r\n            T.Fk_transportista AS [Hoja_carga_cabecera.Fk_transportista],");
            queryBuilder.Append(" \r\n            T.Matricula1 AS [Hoja_carga_cabecera.Matricula1], \r\n            T");
            queryBuilder.Append(".Matricula2 AS [Hoja_carga_cabecera.Matricula2], \r\n            T.Fk_forma_envio ");
            queryBuilder.Append("AS [Hoja_carga_cabecera.Fk_forma_envio], \r\n            T.Notas AS [Hoja_carga_ca");
            queryBuilder.Append("becera.Notas], \r\n            T.Notas_internas AS [Hoja_carga_cabecera.Notas_inte");
            queryBuilder.Append("rnas], \r\n            T.Estado AS [Hoja_carga_cabecera.Estado], \r\n            T.T");
            queryBuilder.Append("otal_palets AS [Hoja_carga_cabecera.Total_palets], \r\n            T.Cantidad_tota");
            queryBuilder.Append("l AS [Hoja_carga_cabecera.Cantidad_total], \r\n            T.Peso_total AS [Hoja_c");
            queryBuilder.Append("arga_cabecera.Peso_total], \r\n            T.Fk_portes AS [Hoja_carga_cabecera.Fk_");
            queryBuilder.Append("portes], \r\n            T.Fk_incoterm AS [Hoja_carga_cabecera.Fk_incoterm], \r\n   ");
            queryBuilder.Append("         T.Peso_bruto AS [Hoja_carga_cabecera.Peso_bruto], \r\n            T.Peso_");
            queryBuilder.Append("neto AS [Hoja_carga_cabecera.Peso_neto], \r\n            T.Prioridad AS [Hoja_carg");
            queryBuilder.Append("a_cabecera.Prioridad], \r\n            T.Impreso AS [Hoja_carga_cabecera.Impreso],");
            queryBuilder.Append(" \r\n            T.Fecha_hora_carga_fin AS [Hoja_carga_cabecera.Fecha_hora_carga_f");
            queryBuilder.Append("in], \r\n            T.Usuario_fin AS [Hoja_carga_cabecera.Usuario_fin], \r\n       ");
            queryBuilder.Append("     T.Emcs_aduana AS [Hoja_carga_cabecera.Emcs_aduana], \r\n            T.Emcs_pr");
            queryBuilder.Append("ecintos AS [Hoja_carga_cabecera.Emcs_precintos], \r\n            T.Pais_emcs AS [H");
            queryBuilder.Append("oja_carga_cabecera.Pais_emcs], \r\n            T.Fk_destinatario AS [Hoja_carga_ca");
            queryBuilder.Append("becera.Fk_destinatario], \r\n            T.Fk_direccion_destinatario AS [Hoja_carg");
            queryBuilder.Append("a_cabecera.Fk_direccion_destinatario], \r\n            T.Usuario_creacion AS [Hoja");
            queryBuilder.Append("_carga_cabecera.Usuario_creacion], \r\n            T.Usuario_modificacion AS [Hoja");
            queryBuilder.Append("_carga_cabecera.Usuario_modificacion], \r\n            T.Fecha_creacion AS [Hoja_c");
            queryBuilder.Append("arga_cabecera.Fecha_creacion], \r\n            T.Fecha_modificacion AS [Hoja_carga");
            queryBuilder.Append("_cabecera.Fecha_modificacion], \r\n            T.Estado_control_carga AS [Hoja_car");
            queryBuilder.Append("ga_cabecera.Estado_control_carga], \r\n            T.Notas_para_albaran AS [Hoja_c");
            queryBuilder.Append("arga_cabecera.Notas_para_albaran], \r\n            T.Total_pales AS [Hoja_carga_ca");
            queryBuilder.Append("becera.Total_pales], \r\n            T.Fk_perfil_jornada AS [Hoja_carga_cabecera.F");
            queryBuilder.Append("k_perfil_jornada], \r\n            True AS _from0\r\n        FROM SolrelorModelStore");
            // The store-side source is the table of the same name inside
            // SolrelorModelStoreContainer; since this is plain string content, renaming the table
            // or the container in the store model is not picked up here unless the text is changed
            // to match.
            queryBuilder.Append("Container.Hoja_carga_cabecera AS T\r\n    ) AS T1");
            // Both the key and the constructed type name are literal text, so renaming the set or
            // the type in the model does not update them.
            return new KeyValuePair<String, String>("Entities.Hoja_carga_cabecera", queryBuilder.ToString());
        }
        /// <summary>
        /// Returns the view for Op_cierres as one literal joined with +, so no builder is involved
        /// and every call yields identical text. The outer list passes sixteen arguments, from Id
        /// to Coste_maximo, positionally to SolrelorModel.Op_cierres.
        /// </summary>
        private KeyValuePair<String, String> GetView558()
        {
            // Here is how one value travels. Store column T.Fecha is aliased [Op_cierres.Fecha] in
            // the inner SELECT and read back as T1.[Op_cierres.Fecha], the second constructor
            // argument. The column Añada is bracket-quoted as T.[Añada] in the inner SELECT,
            // unlike the other column names, so keep those brackets if the text is edited.
            return new KeyValuePair<String, String>("Entities.Op_cierres", "\r\n    SELECT VALUE -- Constructing Op_cierres\r\n        [SolrelorModel.Op_cierres](T1.[Op_cier" +
                    "res.Id], T1.[Op_cierres.Fecha], T1.[Op_cierres.Cantidad], T1.[Op_cierres.Fk_op], T1" +
                    ".[Op_cierres.Lote], T1.[Op_cierres.Lote_etiqueta], T1.[Op_cierres.Ref_interna], T1" +
                    ".[Op_cierres.Añada], T1.[Op_cierres.Observaciones], T1.[Op_cierres.Precio], T1.[Op" +
                    "_cierres.Fecha_inicio], T1.[Op_cierres.Hora_inicio], T1.[Op_cierres.Hora_fin], T1.[" +
                    "Op_cierres.Numero_personas], T1.[Op_cierres.Coste_minimo], T1.[Op_cierres.Coste_ma" +
                    "ximo])\r\n    FROM (\r\n        SELECT \r\n            T.Id AS [Op_cierres.Id], \r\n      " +
                    "      T.Fecha AS [Op_cierres.Fecha], \r\n            T.Cantidad AS [Op_cierres.Canti" +
                    "dad], \r\n            T.Fk_op AS [Op_cierres.Fk_op], \r\n            T.Lote AS [Op_cie" +
                    "rres.Lote], \r\n            T.Lote_etiqueta AS [Op_cierres.Lote_etiqueta], \r\n       " +
                    "     T.Ref_interna AS [Op_cierres.Ref_interna], \r\n            T.[Añada] AS [Op_cier" +
                    "res.Añada], \r\n            T.Observaciones AS [Op_cierres.Observaciones], \r\n        " +
                    "    T.Precio AS [Op_cierres.Precio], \r\n            T.Fecha_inicio AS [Op_cierres.Fech" +
                    "a_inicio], \r\n            T.Hora_inicio AS [Op_cierres.Hora_inicio], \r\n            T.Hora_" +
                    "fin AS [Op_cierres.Hora_fin], \r\n            T.Numero_personas AS [Op_cierres.Numero_" +
                    "personas], \r\n            T.Coste_minimo AS [Op_cierres.Coste_minimo], \r\n            T" +
                    ".Coste_maximo AS [Op_cierres.Coste_maximo], \r\n            True AS _from0\r\n        FRO" +
                    "M SolrelorModelStoreContainer.Op_cierres AS T\r\n    ) AS T1");
        }
        /// <summary>
        /// Returns the view for Personas_TPV. Its constructor takes eight arguments in this order:
        /// Id, Nombre, Direccion, Codigo_postal, Fk_municipio, Municipio, Telefono and Email, each
        /// read from the matching alias in T1.
        /// </summary>
        private KeyValuePair<String, String> GetView559()
        {
            // The literal is cut mid-name here too, as in "[SolrelorModel.Person" + "as_TPV]". A
            // text search for a full name such as Personas_TPV.Nombre can therefore miss
            // occurrences that straddle a + boundary.
            return new KeyValuePair<String, String>("Entities.Personas_TPV", "\r\n    SELECT VALUE -- Constructing Personas_TPV\r\n        [SolrelorModel.Person" +
                    "as_TPV](T1.[Personas_TPV.Id], T1.[Personas_TPV.Nombre], T1.[Personas_TPV.Direccion" +
                    "], T1.[Personas_TPV.Codigo_postal], T1.[Personas_TPV.Fk_municipio], T1.[Personas_TP" +
                    "V.Municipio], T1.[Personas_TPV.Telefono], T1.[Personas_TPV.Email])\r\n    FROM (\r\n     " +
                    "   SELECT \r\n            T.Id AS [Personas_TPV.Id], \r\n            T.Nombre AS [Person" +
                    "as_TPV.Nombre], \r\n            T.Direccion AS [Personas_TPV.Direccion], \r\n            T" +
                    ".Codigo_postal AS [Personas_TPV.Codigo_postal], \r\n            T.Fk_municipio AS [Perso" +
                    "nas_TPV.Fk_municipio], \r\n            T.Municipio AS [Personas_TPV.Municipio], \r\n          " +
                    "  T.Telefono AS [Personas_TPV.Telefono], \r\n            T.Email AS [Personas_TPV.Email" +
                    "], \r\n            True AS _from0\r\n        FROM SolrelorModelStoreContainer.Personas_TPV " +
                    "AS T\r\n    ) AS T1");
        }
        /// <summary>
        /// Returns the view for Movimientos_caja. Its first constructor argument is Codigo, not Id,
        /// and the outer list carries thirteen arguments from Codigo to
        /// Fk_cc_contrapartida_contable, matched by position to the members of
        /// SolrelorModel.Movimientos_caja.
        /// </summary>
        private KeyValuePair<String, String> GetView560()
        {
            // Renaming a field means updating both its alias in the inner SELECT and its T1
            // reference in the outer list. The C# build cannot catch a mismatch between the two,
            // because both are only string contents.
            return new KeyValuePair<String, String>("Entities.Movimientos_caja", "\r\n    SELECT VALUE -- Constructing Movimientos_caja\r\n        [SolrelorModel.Mov" +
                    "imientos_caja](T1.[Movimientos_caja.Codigo], T1.[Movimientos_caja.Terminal], T1.[M" +
                    "ovimientos_caja.Fecha], T1.[Movimientos_caja.E_S], T1.[Movimientos_caja.Importe], T" +
                    "1.[Movimientos_caja.Cerrado_TPV], T1.[Movimientos_caja.Fk_cierre_caja], T1.[Movimie" +
                    "ntos_caja.Serie_factura], T1.[Movimientos_caja.Numero_factura], T1.[Movimientos_ca" +
                    "ja.Concepto], T1.[Movimientos_caja.Usuario], T1.[Movimientos_caja.Fecha_real], T1.[" +
                    "Movimientos_caja.Fk_cc_contrapartida_contable])\r\n    FROM (\r\n        SELECT \r\n      " +
                    "      T.Codigo AS [Movimientos_caja.Codigo], \r\n            T.Terminal AS [Movimient" +
                    "os_caja.Terminal], \r\n            T.Fecha AS [Movimientos_caja.Fecha], \r\n            T" +
                    ".E_S AS [Movimientos_caja.E_S], \r\n            T.Importe AS [Movimientos_caja.Importe" +
                    "], \r\n            T.Cerrado_TPV AS [Movimientos_caja.Cerrado_TPV], \r\n            T.Fk_" +
                    "cierre_caja AS [Movimientos_caja.Fk_cierre_caja], \r\n            T.Serie_factura AS [" +
                    "Movimientos_caja.Serie_factura], \r\n            T.Numero_factura AS [Movimientos_caja" +
                    ".Numero_factura], \r\n            T.Concepto AS [Movimientos_caja.Concepto], \r\n            " +
                    "T.Usuario AS [Movimientos_caja.Usuario], \r\n            T.Fecha_real AS [Movimientos_c" +
                    "aja.Fecha_real], \r\n            T.Fk_cc_contrapartida_contable AS [Movimientos_caja.Fk_" +
                    "cc_contrapartida_contable], \r\n            True AS _from0\r\n        FROM SolrelorModel" +
                    "StoreContainer.Movimientos_caja AS T\r\n    ) AS T1");
        }
        /// <summary>
        /// Builds the view for Cierres_caja with a presized StringBuilder, in the same way as
        /// GetView557, and returns it under Entities.Cierres_caja. The constructor receives twenty
        /// positional arguments, from Id through Fk_asiento_contabilizacion.
        /// </summary>
        private KeyValuePair<String, String> GetView561()
        {
            // The initial capacity for this query affects only allocation, never the text that
            // ToString returns.
            System.Text.StringBuilder queryBuilder = new System.Text.StringBuilder(2462);
            queryBuilder.Append("\r\n    SELECT VALUE -- Constructing Cierres_caja\r\n        [SolrelorModel.Cierres_");
            queryBuilder.Append("caja](T1.[Cierres_caja.Id], T1.[Cierres_caja.Usuario_inicia], T1.[Cierres_caja.U");
            queryBuilder.Append("suario_cierra], T1.[Cierres_caja.Fecha_apertura_caja], T1.[Cierres_caja.Fecha_ci");
            queryBuilder.Append("erre_caja], T1.[Cierres_caja.Importe_inicial], T1.[Cierres_caja.Fecha_operacion]");
            queryBuilder.Append(", T1.[Cierres_caja.Terminal], T1.[Cierres_caja.Importe_cierre_entradas], T1.[Cie");
            queryBuilder.Append("rres_caja.Importe_cierre_salidas], T1.[Cierres_caja.Importe_final_caja], T1.[Cie");
            queryBuilder.Append("rres_caja.Importe_total_efectivo], T1.[Cierres_caja.Importe_diferencia_esperado_");
            queryBuilder.Append("efectivo], T1.[Cierres_caja.Modificado_importe_inicial], T1.[Cierres_caja.Usuari");
            queryBuilder.Append("o_modifica], T1.[Cierres_caja.Fecha_modificacion], T1.[Cierres_caja.Fk_centro], ");
            // Usuario_Contabilizacion is spelled with a capital C in the outer reference, the
            // inner alias and the store column; keep the spelling consistent across all three
            // places when editing.
            queryBuilder.Append("T1.[Cierres_caja.Fecha_hora_contabilizacion], T1.[Cierres_caja.Usuario_Contabili");
            // The "\r\n    FROM (" here closes the outer projection list and opens the derived
            // table; everything from here to ") AS T1" is the inner SELECT over the Cierres_caja
            // table.
            queryBuilder.Append("zacion], T1.[Cierres_caja.Fk_asiento_contabilizacion])\r\n    FROM (\r\n        SELE");
            queryBuilder.Append("CT \r\n            T.Id AS [Cierres_caja.Id], \r\n            T.Usuario_inicia AS [C");
            queryBuilder.Append("ierres_caja.Usuario_inicia], \r\n            T.Usuario_cierra AS [Cierres_caja.Usu");
            queryBuilder.Append("ario_cierra], \r\n            T.Fecha_apertura_caja AS [Cierres_caja.Fecha_apertur");
            queryBuilder.Append("a_caja], \r\n            T.Fecha_cierre_caja AS [Cierres_caja.Fecha_cierre_caja], ");
            queryBuilder.Append("\r\n            T.Importe_inicial AS [Cierres_caja.Importe_inicial], \r\n           ");
            queryBuilder.Append(" T.Fecha_operacion AS [Cierres_caja.Fecha_operacion], \r\n            T.Terminal A");
            queryBuilder.Append("S [Cierres_caja.Terminal], \r\n            T.Importe_cierre_entradas AS [Cierres_c");
            queryBuilder.Append("aja.Importe_cierre_entradas], \r\n            T.Importe_cierre_salidas AS [Cierres");
            queryBuilder.Append("_caja.Importe_cierre_salidas], \r\n            T.Importe_final_caja AS [Cierres_ca");
            queryBuilder.Append("ja.Importe_final_caja], \r\n            T.Importe_total_efectivo AS [Cierres_caja.");
            queryBuilder.Append("Importe_total_efectivo], \r\n            T.Importe_diferencia_esperado_efectivo AS");
            queryBuilder.Append(" [Cierres_caja.Importe_diferencia_esperado_efectivo], \r\n            T.Modificado");
            queryBuilder.Append("_importe_inicial AS [Cierres_caja.Modificado_importe_inicial], \r\n            T.U");
            queryBuilder.Append("suario_modifica AS [Cierres_caja.Usuario_modifica], \r\n            T.Fecha_modifi");
            queryBuilder.Append("cacion AS [Cierres_caja.Fecha_modificacion], \r\n            T.Fk_centro AS [Cierr");
            queryBuilder.Append("es_caja.Fk_centro], \r\n            T.Fecha_hora_contabilizacion AS [Cierres_caja.");
            queryBuilder.Append("Fecha_hora_contabilizacion], \r\n            T.Usuario_Contabilizacion AS [Cierres");
            queryBuilder.Append("_caja.Usuario_Contabilizacion], \r\n            T.Fk_asiento_contabilizacion AS [C");
            queryBuilder.Append("ierres_caja.Fk_asiento_contabilizacion], \r\n            True AS _from0\r\n        F");
            queryBuilder.Append("ROM SolrelorModelStoreContainer.Cierres_caja AS T\r\n    ) AS T1");
            // ToString runs once, after every fragment has been appended, so the returned pair
            // always carries the complete query.
            return new KeyValuePair<String, String>("Entities.Cierres_caja", queryBuilder.ToString());
        }
        /// <summary>
        /// Builds the view for Movimientos_temporales; the outer call passes twenty-five positional
        /// arguments, from Id to Lote_etiqueta.
        /// </summary>
        private KeyValuePair<String, String> GetView562()
        {
            // The builder is a local, so each call gets its own buffer and calls never share
            // partial text.
            System.Text.StringBuilder queryBuilder = new System.Text.StringBuilder(3016);
            queryBuilder.Append("\r\n    SELECT VALUE -- Constructing Movimientos_temporales\r\n        [SolrelorMode");
            queryBuilder.Append("l.Movimientos_temporales](T1.[Movimientos_temporales.Id], T1.[Movimientos_tempor");
            queryBuilder.Append("ales.E_S_N], T1.[Movimientos_temporales.Fecha_hora], T1.[Movimientos_temporales.");
            queryBuilder.Append("Fecha_hora_real], T1.[Movimientos_temporales.SerieTipoDoc], T1.[Movimientos_temp");
            queryBuilder.Append("orales.Tipo_movimiento], T1.[Movimientos_temporales.Movimiento], T1.[Movimientos");
            queryBuilder.Append("_temporales.Linea], T1.[Movimientos_temporales.Articulo], T1.[Movimientos_tempor");
            queryBuilder.Append("ales.Articulo_descripcion], T1.[Movimientos_temporales.Almacen], T1.[Movimientos");
            queryBuilder.Append("_temporales.Lote], T1.[Movimientos_temporales.No_inventariable], T1.[Movimientos");
            // Precio_coste_articulo, Precio and Precio_coste_lote sit side by side with similar
            // names. Because matching is by position, swapping two of them in the outer list could
            // still produce a valid query that silently puts each value into the other member when
            // their types agree.
            queryBuilder.Append("_temporales.Precio_coste_articulo], T1.[Movimientos_temporales.Precio], T1.[Movi");
            queryBuilder.Append("mientos_temporales.Precio_coste_lote], T1.[Movimientos_temporales.Bultos], T1.[M");
            queryBuilder.Append("ovimientos_temporales.Cantidad], T1.[Movimientos_temporales.Importe_base], T1.[M");
            queryBuilder.Append("ovimientos_temporales.Usuario], T1.[Movimientos_temporales.Tipo_doc_asociado], T");
            queryBuilder.Append("1.[Movimientos_temporales.Serie_doc_asociado], T1.[Movimientos_temporales.Numero");
            queryBuilder.Append("_doc_asociado], T1.[Movimientos_temporales.Fk_centro], T1.[Movimientos_temporale");
            queryBuilder.Append("s.Lote_etiqueta])\r\n    FROM (\r\n        SELECT \r\n            T.Id AS [Movimientos");
            queryBuilder.Append("_temporales.Id], \r\n            T.E_S_N AS [Movimientos_temporales.E_S_N], \r\n    ");
            queryBuilder.Append("        T.Fecha_hora AS [Movimientos_temporales.Fecha_hora], \r\n            T.Fec");
            queryBuilder.Append("ha_hora_real AS [Movimientos_temporales.Fecha_hora_real], \r\n            T.SerieT");
            queryBuilder.Append("ipoDoc AS [Movimientos_temporales.SerieTipoDoc], \r\n            T.Tipo_movimiento");
            queryBuilder.Append(" AS [Movimientos_temporales.Tipo_movimiento], \r\n            T.Movimiento AS [Mov");
            queryBuilder.Append("imientos_temporales.Movimiento], \r\n            T.Linea AS [Movimientos_temporale");
            queryBuilder.Append("s.Linea], \r\n            T.Articulo AS [Movimientos_temporales.Articulo], \r\n     ");
            queryBuilder.Append("       T.Articulo_descripcion AS [Movimientos_temporales.Articulo_descripcion], ");
            queryBuilder.Append("\r\n            T.Almacen AS [Movimientos_temporales.Almacen], \r\n            T.Lot");
            queryBuilder.Append("e AS [Movimientos_temporales.Lote], \r\n            T.No_inventariable AS [Movimie");
            queryBuilder.Append("ntos_temporales.No_inventariable], \r\n            T.Precio_coste_articulo AS [Mov");
            queryBuilder.Append("imientos_temporales.Precio_coste_articulo], \r\n            T.Precio AS [Movimient");
            queryBuilder.Append("os_temporales.Precio], \r\n            T.Precio_coste_lote AS [Movimientos_tempora");
            queryBuilder.Append("les.Precio_coste_lote], \r\n            T.Bultos AS [Movimientos_temporales.Bultos");
            queryBuilder.Append("], \r\n            T.Cantidad AS [Movimientos_temporales.Cantidad], \r\n            ");
            queryBuilder.Append("T.Importe_base AS [Movimientos_temporales.Importe_base], \r\n            T.Usuario");
            queryBuilder.Append(" AS [Movimientos_temporales.Usuario], \r\n            T.Tipo_doc_asociado AS [Movi");
            queryBuilder.Append("mientos_temporales.Tipo_doc_asociado], \r\n            T.Serie_doc_asociado AS [Mo");
            queryBuilder.Append("vimientos_temporales.Serie_doc_asociado], \r\n            T.Numero_doc_asociado AS");
            queryBuilder.Append(" [Movimientos_temporales.Numero_doc_asociado], \r\n            T.Fk_centro AS [Mov");
            queryBuilder.Append("imientos_temporales.Fk_centro], \r\n            T.Lote_etiqueta AS [Movimientos_te");
            queryBuilder.Append("mporales.Lote_etiqueta], \r\n            True AS _from0\r\n        FROM SolrelorMode");
            // The inner SELECT reads only from Movimientos_temporales, so each constructed entity
            // corresponds to one row of that table.
            queryBuilder.Append("lStoreContainer.Movimientos_temporales AS T\r\n    ) AS T1");
            return new KeyValuePair<String, String>("Entities.Movimientos_temporales", queryBuilder.ToString());
        }
        /// <summary>
        /// Returns the view for Facturas_simpl_formas_pago, the smallest query here. Its four
        /// constructor arguments are Serie, Numero, Fk_forma_pago and Importe, and it has no Id
        /// column.
        /// </summary>
        private KeyValuePair<String, String> GetView563()
        {
            // In this view, T.Importe is renamed [Facturas_simpl_formas_pago.Importe] inside T1
            // and passed fourth to the constructor, so it fills the member in the fourth position
            // of SolrelorModel.Facturas_simpl_formas_pago.
            return new KeyValuePair<String, String>("Entities.Facturas_simpl_formas_pago", "\r\n    SELECT VALUE -- Constructing Facturas_simpl_formas_pago\r\n        [SolrelorMod" +
                    "el.Facturas_simpl_formas_pago](T1.[Facturas_simpl_formas_pago.Serie], T1.[Factura" +
                    "s_simpl_formas_pago.Numero], T1.[Facturas_simpl_formas_pago.Fk_forma_pago], T1.[Fac" +
                    "turas_simpl_formas_pago.Importe])\r\n    FROM (\r\n        SELECT \r\n            T.Serie AS" +
                    " [Facturas_simpl_formas_pago.Serie], \r\n            T.Numero AS [Facturas_simpl_formas" +
                    "_pago.Numero], \r\n            T.Fk_forma_pago AS [Facturas_simpl_formas_pago.Fk_forma_p" +
                    "ago], \r\n            T.Importe AS [Facturas_simpl_formas_pago.Importe], \r\n            T" +
                    "rue AS _from0\r\n        FROM SolrelorModelStoreContainer.Facturas_simpl_formas_pago AS " +
                    "T\r\n    ) AS T1");
        }
        /// <summary>
        /// Builds the largest view here, for Formas_de_pago, with the biggest initial capacity and
        /// fifty-four positional constructor arguments running from Codigo to
        /// Maquina_automatica_efectivo. Twelve Venc/Venc_pc pairs make up the middle of the list.
        /// </summary>
        private KeyValuePair<String, String> GetView564()
        {
            System.Text.StringBuilder queryBuilder = new System.Text.StringBuilder(5513);
            // As in the other views, the leading comment line ends at the \r\n that follows it,
            // and the constructor call starts on the next line.
            queryBuilder.Append("\r\n    SELECT VALUE -- Constructing Formas_de_pago\r\n        [SolrelorModel.Formas");
            queryBuilder.Append("_de_pago](T1.[Formas_de_pago.Codigo], T1.[Formas_de_pago.Descripcion], T1.[Forma");
            queryBuilder.Append("s_de_pago.Numero_vencimientos], T1.[Formas_de_pago.Dias_al_1_vencimiento], T1.[F");
            queryBuilder.Append("ormas_de_pago.Dias_meses], T1.[Formas_de_pago.Venc_1_final_mes], T1.[Formas_de_p");
            queryBuilder.Append("ago.Periodo_proporcional], T1.[Formas_de_pago.Cadencia_vencimientos], T1.[Formas");
            queryBuilder.Append("_de_pago.Importes_proporcionales], T1.[Formas_de_pago.Integrar_agrobanc], T1.[Fo");
            queryBuilder.Append("rmas_de_pago.Efectivo], T1.[Formas_de_pago.No_dias_cli_prov], T1.[Formas_de_pago");
            queryBuilder.Append(".Accion_cierre_tiquet_tpv], T1.[Formas_de_pago.Abrir_cajon], T1.[Formas_de_pago.");
            // The outer list alternates the Venc1 to Venc12 columns with their Venc_pc partners
            // (Venc1, Venc1_pc, Venc2, Venc2_pc and so on), and the inner SELECT aliases them in
            // the same pattern. Adding or removing a pair shifts every later argument by two
            // positions, so both lists and the model type must change together.
            queryBuilder.Append("Habilitar_tpv], T1.[Formas_de_pago.Venc_extra_pc], T1.[Formas_de_pago.Venc1], T1");
            queryBuilder.Append(".[Formas_de_pago.Venc1_pc], T1.[Formas_de_pago.Venc2], T1.[Formas_de_pago.Venc2_");
            queryBuilder.Append("pc], T1.[Formas_de_pago.Venc3], T1.[Formas_de_pago.Venc3_pc], T1.[Formas_de_pago");
            queryBuilder.Append(".Venc4], T1.[Formas_de_pago.Venc4_pc], T1.[Formas_de_pago.Venc5], T1.[Formas_de_");
            queryBuilder.Append("pago.Venc5_pc], T1.[Formas_de_pago.Venc6], T1.[Formas_de_pago.Venc6_pc], T1.[For");
            queryBuilder.Append("mas_de_pago.Venc7], T1.[Formas_de_pago.Venc7_pc], T1.[Formas_de_pago.Venc8], T1.");
            queryBuilder.Append("[Formas_de_pago.Venc8_pc], T1.[Formas_de_pago.Venc9], T1.[Formas_de_pago.Venc9_p");
            queryBuilder.Append("c], T1.[Formas_de_pago.Venc10], T1.[Formas_de_pago.Venc10_pc], T1.[Formas_de_pag");
            queryBuilder.Append("o.Venc11], T1.[Formas_de_pago.Venc11_pc], T1.[Formas_de_pago.Venc12], T1.[Formas");
            queryBuilder.Append("_de_pago.Venc12_pc], T1.[Formas_de_pago.Contrapartida_cobros], T1.[Formas_de_pag");
            queryBuilder.Append("o.Contrapartida_pagos], T1.[Formas_de_pago.Codigo_efactura], T1.[Formas_de_pago.");
            queryBuilder.Append("Vencimientos_final_mes], T1.[Formas_de_pago.Aux_codigo], T1.[Formas_de_pago.Cobr");
            queryBuilder.Append("ado], T1.[Formas_de_pago.Fk_cuenta_empresa], T1.[Formas_de_pago.Recoger_banco_cl");
            queryBuilder.Append("iente], T1.[Formas_de_pago.Efectos_pendientes], T1.[Formas_de_pago.Calculo_vales");
            queryBuilder.Append("_sorteo], T1.[Formas_de_pago.Texto_relacion_codigo], T1.[Formas_de_pago.Recoger_");
            queryBuilder.Append("banco_empresa], T1.[Formas_de_pago.Firma_digital_tpv], T1.[Formas_de_pago.Maquin");
            // The outer list ends at Maquina_automatica_efectivo; from here the inner SELECT
            // renames each Formas_de_pago column, starting with T.Codigo as
            // [Formas_de_pago.Codigo].
            queryBuilder.Append("a_automatica_efectivo])\r\n    FROM (\r\n        SELECT \r\n            T.Codigo AS [F");
            queryBuilder.Append("ormas_de_pago.Codigo], \r\n            T.Descripcion AS [Formas_de_pago.Descripcio");
            queryBuilder.Append("n], \r\n            T.Numero_vencimientos AS [Formas_de_pago.Numero_vencimientos],");
            queryBuilder.Append(" \r\n            T.Dias_al_1_vencimiento AS [Formas_de_pago.Dias_al_1_vencimiento]");
            queryBuilder.Append(", \r\n            T.Dias_meses AS [Formas_de_pago.Dias_meses], \r\n            T.Ven");
            queryBuilder.Append("c_1_final_mes AS [Formas_de_pago.Venc_1_final_mes], \r\n            T.Periodo_prop");
            queryBuilder.Append("orcional AS [Formas_de_pago.Periodo_proporcional], \r\n            T.Cadencia_venc");
            queryBuilder.Append("imientos AS [Formas_de_pago.Cadencia_vencimientos], \r\n            T.Importes_pro");
            queryBuilder.Append("porcionales AS [Formas_de_pago.Importes_proporcionales], \r\n            T.Integra");
            queryBuilder.Append("r_agrobanc AS [Formas_de_pago.Integrar_agrobanc], \r\n            T.Efectivo AS [F");
            queryBuilder.Append("ormas_de_pago.Efectivo], \r\n            T.No_dias_cli_prov AS [Formas_de_pago.No_");
            queryBuilder.Append("dias_cli_prov], \r\n            T.Accion_cierre_tiquet_tpv AS [Formas_de_pago.Acci");
            queryBuilder.Append("on_cierre_tiquet_tpv], \r\n            T.Abrir_cajon AS [Formas_de_pago.Abrir_cajo");
            queryBuilder.Append("n], \r\n            T.Habilitar_tpv AS [Formas_de_pago.Habilitar_tpv], \r\n         ");
            queryBuilder.Append("   T.Venc_extra_pc AS [Formas_de_pago.Venc_extra_pc], \r\n            T.Venc1 AS [");
            queryBuilder.Append("Formas_de_pago.Venc1], \r\n            T.Venc1_pc AS [Formas_de_pago.Venc1_pc], \r\n");
            queryBuilder.Append("            T.Venc2 AS [Formas_de_pago.Venc2], \r\n            T.Venc2_pc AS [Form");
            queryBuilder.Append("as_de_pago.Venc2_pc], \r\n            T.Venc3 AS [Formas_de_pago.Venc3], \r\n       ");
            queryBuilder.Append("     T.Venc3_pc AS [Formas_de_pago.Venc3_pc], \r\n            T.Venc4 AS [Formas_d");
            queryBuilder.Append("e_pago.Venc4], \r\n            T.Venc4_pc AS [Formas_de_pago.Venc4_pc], \r\n        ");
            queryBuilder.Append("    T.Venc5 AS [Formas_de_pago.Venc5], \r\n            T.Venc5_pc AS [Formas_de_pa");
            queryBuilder.Append("go.Venc5_pc], \r\n            T.Venc6 AS [Formas_de_pago.Venc6], \r\n            T.V");
            queryBuilder.Append("enc6_pc AS [Formas_de_pago.Venc6_pc], \r\n            T.Venc7 AS [Formas_de_pago.V");
            queryBuilder.Append("enc7], \r\n            T.Venc7_pc AS [Formas_de_pago.Venc7_pc], \r\n            T.Ve");
            queryBuilder.Append("nc8 AS [Formas_de_pago.Venc8], \r\n            T.Venc8_pc AS [Formas_de_pago.Venc8");
            queryBuilder.Append("_pc], \r\n            T.Venc9 AS [Formas_de_pago.Venc9], \r\n            T.Venc9_pc ");
            queryBuilder.Append("AS [Formas_de_pago.Venc9_pc], \r\n            T.Venc10 AS [Formas_de_pago.Venc10],");
            queryBuilder.Append(" \r\n            T.Venc10_pc AS [Formas_de_pago.Venc10_pc], \r\n            T.Venc11");
            queryBuilder.Append(" AS [Formas_de_pago.Venc11], \r\n            T.Venc11_pc AS [Formas_de_pago.Venc11");
            queryBuilder.Append("_pc], \r\n            T.Venc12 AS [Formas_de_pago.Venc12], \r\n            T.Venc12_");
            queryBuilder.Append("pc AS [Formas_de_pago.Venc12_pc], \r\n            T.Contrapartida_cobros AS [Forma");
            queryBuilder.Append("s_de_pago.Contrapartida_cobros], \r\n            T.Contrapartida_pagos AS [Formas_");
            queryBuilder.Append("de_pago.Contrapartida_pagos], \r\n            T.Codigo_efactura AS [Formas_de_pago");
            queryBuilder.Append(".Codigo_efactura], \r\n            T.Vencimientos_final_mes AS [Formas_de_pago.Ven");
            queryBuilder.Append("cimientos_final_mes], \r\n            T.Aux_codigo AS [Formas_de_pago.Aux_codigo],");
            queryBuilder.Append(" \r\n            T.Cobrado AS [Formas_de_pago.Cobrado], \r\n            T.Fk_cuenta_");
            queryBuilder.Append("empresa AS [Formas_de_pago.Fk_cuenta_empresa], \r\n            T.Recoger_banco_cli");
            queryBuilder.Append("ente AS [Formas_de_pago.Recoger_banco_cliente], \r\n            T.Efectos_pendient");
            queryBuilder.Append("es AS [Formas_de_pago.Efectos_pendientes], \r\n            T.Calculo_vales_sorteo ");
            queryBuilder.Append("AS [Formas_de_pago.Calculo_vales_sorteo], \r\n            T.Texto_relacion_codigo ");
            queryBuilder.Append("AS [Formas_de_pago.Texto_relacion_codigo], \r\n            T.Recoger_banco_empresa");
            queryBuilder.Append(" AS [Formas_de_pago.Recoger_banco_empresa], \r\n            T.Firma_digital_tpv AS");
            queryBuilder.Append(" [Formas_de_pago.Firma_digital_tpv], \r\n            T.Maquina_automatica_efectivo");
            // The constant True column is the last item of the inner SELECT list. A mapped column
            // added at the end of the list needs its own trailing comma before this item.
            queryBuilder.Append(" AS [Formas_de_pago.Maquina_automatica_efectivo], \r\n            True AS _from0\r\n");
            // ") AS T1" names the derived table, and every argument in the outer list reads
            // through that alias, so renaming it means renaming every T1 reference above.
            queryBuilder.Append("        FROM SolrelorModelStoreContainer.Formas_de_pago AS T\r\n    ) AS T1");
            // Registered under "Entities.Formas_de_pago". The key and the constructed type name
            // SolrelorModel.Formas_de_pago refer to the same set and type in the model.
            return new KeyValuePair<String, String>("Entities.Formas_de_pago", queryBuilder.ToString());
        }
    }
}
