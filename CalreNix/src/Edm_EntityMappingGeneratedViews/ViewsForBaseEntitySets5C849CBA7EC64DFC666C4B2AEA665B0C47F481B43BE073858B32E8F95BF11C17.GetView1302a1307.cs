/*
 * Supplies Entity Framework mapping views as text: each private method returns a pair whose key
 * names an entity set as "Container.Set" and whose value is an Entity SQL query producing that
 * set's rows. The methods come in pairs per set: the first, keyed on the store container, reads
 * the conceptual Entities set, and the second, keyed on Entities, reads the store container. Three
 * sets appear here: V_CalendariosOperariosLineas, V_MaquinasOperaciones and V_AlbaranesCompra.
 * Each query has the same two layers: an inner SELECT renames every column to a bracketed
 * "Set.Column" alias, and the outer SELECT VALUE passes those aliases to the target type's
 * constructor. The methods share no state, build their text fresh on each call and can be called
 * in any order.
 */
namespace Edm_EntityMappingGeneratedViews
{
    using System.Collections.Generic;
    using System.Data.Mapping;
    
    public sealed partial class ViewsForBaseEntitySets5C849CBA7EC64DFC666C4B2AEA665B0C47F481B43BE073858B32E8F95BF11C17 : EntityViewContainer
    {
        
        /// <summary>
        /// Update view for the store-side set
        /// SolrelorModelStoreContainer.V_CalendariosOperariosLineas. It builds each store row from
        /// the conceptual set Entities.V_CalendariosOperariosLineas. The key of the returned pair
        /// is the extent name the view is looked up by, so it must match the container and set
        /// names of the mapping exactly.
        /// </summary>
        private KeyValuePair<string, string> GetView1302()
        {
            // The capacity is only the builder's initial buffer size; if the query text grows past
            // it the builder enlarges itself, so a stale number costs an extra allocation but
            // never cuts the view short.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(2852);
            // The query is split into fixed-width pieces that cut through identifiers, for example
            // "T1.[V_CalendariosOperariosLinea" followed by "s.Fecha]" joins into
            // "T1.[V_CalendariosOperariosLineas.Fecha]"; only the joined text matters, so an edit
            // must change the joined string and keep every piece adjacent and in order.
            builder.Append("\r\n    SELECT VALUE -- Constructing V_CalendariosOperariosLineas\r\n        [Agroco");
            // The outer constructor takes 22 arguments from T1; Entity SQL binds constructor
            // arguments by position, so this list must follow the type's property order, and a new
            // column has to be added both here and in the inner projection.
            builder.Append("opModel.Store.V_CalendariosOperariosLineas](T1.[V_CalendariosOperariosLineas.Id]");
            builder.Append(", T1.[V_CalendariosOperariosLineas.Fk_operario], T1.[V_CalendariosOperariosLinea");
            builder.Append("s.Fecha], T1.[V_CalendariosOperariosLineas.Año], T1.[V_CalendariosOperariosLinea");
            builder.Append("s.Mes], T1.[V_CalendariosOperariosLineas.Dia], T1.[V_CalendariosOperariosLineas.");
            builder.Append("DiaNombre], T1.[V_CalendariosOperariosLineas.MesNombre], T1.[V_CalendariosOperar");
            builder.Append("iosLineas.SemanaNumero], T1.[V_CalendariosOperariosLineas.Fk_perfil_jornada], T1");
            builder.Append(".[V_CalendariosOperariosLineas.Nombre], T1.[V_CalendariosOperariosLineas.Desc_pe");
            builder.Append("rfil], T1.[V_CalendariosOperariosLineas.Color_referencia], T1.[V_CalendariosOper");
            builder.Append("ariosLineas.Anyo], T1.[V_CalendariosOperariosLineas.Fk_departamento], T1.[V_Cale");
            builder.Append("ndariosOperariosLineas.Desc_departamento], T1.[V_CalendariosOperariosLineas.Fk_c");
            builder.Append("entro], T1.[V_CalendariosOperariosLineas.Desc_centro], T1.[V_CalendariosOperario");
            builder.Append("sLineas.Horas_efectivas], T1.[V_CalendariosOperariosLineas.Horas_efectivas_ofi],");
            builder.Append(" T1.[V_CalendariosOperariosLineas.Desc_4d], T1.[V_CalendariosOperariosLineas.Fk_");
            // The inner SELECT renames each source column T.X to [V_CalendariosOperariosLineas.X];
            // since the alias is bracketed, its dot is part of one identifier, so
            // T1.[V_CalendariosOperariosLineas.Id] reads that aliased column rather than a member
            // of some V_CalendariosOperariosLineas value.
            builder.Append("empresa])\r\n    FROM (\r\n        SELECT \r\n            T.Id AS [V_CalendariosOperar");
            builder.Append("iosLineas.Id], \r\n            T.Fk_operario AS [V_CalendariosOperariosLineas.Fk_o");
            builder.Append("perario], \r\n            T.Fecha AS [V_CalendariosOperariosLineas.Fecha], \r\n     ");
            // Año and Anyo are two separate columns, each carried on its own; the source name Año
            // is written as an escaped identifier in brackets.
            builder.Append("       T.[Año] AS [V_CalendariosOperariosLineas.Año], \r\n            T.Mes AS [V_");
            builder.Append("CalendariosOperariosLineas.Mes], \r\n            T.Dia AS [V_CalendariosOperariosL");
            builder.Append("ineas.Dia], \r\n            T.DiaNombre AS [V_CalendariosOperariosLineas.DiaNombre");
            builder.Append("], \r\n            T.MesNombre AS [V_CalendariosOperariosLineas.MesNombre], \r\n    ");
            builder.Append("        T.SemanaNumero AS [V_CalendariosOperariosLineas.SemanaNumero], \r\n       ");
            builder.Append("     T.Fk_perfil_jornada AS [V_CalendariosOperariosLineas.Fk_perfil_jornada], \r\n");
            builder.Append("            T.Nombre AS [V_CalendariosOperariosLineas.Nombre], \r\n            T.D");
            builder.Append("esc_perfil AS [V_CalendariosOperariosLineas.Desc_perfil], \r\n            T.Color_");
            builder.Append("referencia AS [V_CalendariosOperariosLineas.Color_referencia], \r\n            T.A");
            builder.Append("nyo AS [V_CalendariosOperariosLineas.Anyo], \r\n            T.Fk_departamento AS [");
            builder.Append("V_CalendariosOperariosLineas.Fk_departamento], \r\n            T.Desc_departamento");
            builder.Append(" AS [V_CalendariosOperariosLineas.Desc_departamento], \r\n            T.Fk_centro ");
            builder.Append("AS [V_CalendariosOperariosLineas.Fk_centro], \r\n            T.Desc_centro AS [V_C");
            builder.Append("alendariosOperariosLineas.Desc_centro], \r\n            T.Horas_efectivas AS [V_Ca");
            builder.Append("lendariosOperariosLineas.Horas_efectivas], \r\n            T.Horas_efectivas_ofi A");
            builder.Append("S [V_CalendariosOperariosLineas.Horas_efectivas_ofi], \r\n            T.Desc_4d AS");
            builder.Append(" [V_CalendariosOperariosLineas.Desc_4d], \r\n            T.Fk_empresa AS [V_Calend");
            builder.Append("ariosOperariosLineas.Fk_empresa], \r\n            True AS _from0\r\n        FROM Ent");
            builder.Append("ities.V_CalendariosOperariosLineas AS T\r\n    ) AS T1");
            // The view is assembled as plain text and is not parsed or checked here, so a typo in
            // any piece only shows up where the returned string is used.
            return new KeyValuePair<string, string>("SolrelorModelStoreContainer.V_CalendariosOperariosLineas", builder.ToString());
        }
        
        /// <summary>
        /// Reverse of GetView1302 for the same set: builds each conceptual
        /// V_CalendariosOperariosLineas entity from a row of the store container's set, with the
        /// same 22 columns in the same order.
        /// </summary>
        private KeyValuePair<string, string> GetView1303()
        {
            // The text differs from GetView1302's only in the FROM source, 19 characters longer
            // (SolrelorModelStoreContainer versus Entities), and in the type name, 6 shorter (no
            // ".Store"), a net 13 that matches the capacity gap from 2852 to 2865.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(2865);
            builder.Append("\r\n    SELECT VALUE -- Constructing V_CalendariosOperariosLineas\r\n        [Agroco");
            // The constructed type here is the conceptual one, and its argument list mirrors the
            // inner projection column for column, as in GetView1302.
            builder.Append("opModel.V_CalendariosOperariosLineas](T1.[V_CalendariosOperariosLineas.Id], T1.[");
            builder.Append("V_CalendariosOperariosLineas.Fk_operario], T1.[V_CalendariosOperariosLineas.Fech");
            builder.Append("a], T1.[V_CalendariosOperariosLineas.Año], T1.[V_CalendariosOperariosLineas.Mes]");
            builder.Append(", T1.[V_CalendariosOperariosLineas.Dia], T1.[V_CalendariosOperariosLineas.DiaNom");
            builder.Append("bre], T1.[V_CalendariosOperariosLineas.MesNombre], T1.[V_CalendariosOperariosLin");
            builder.Append("eas.SemanaNumero], T1.[V_CalendariosOperariosLineas.Fk_perfil_jornada], T1.[V_Ca");
            builder.Append("lendariosOperariosLineas.Nombre], T1.[V_CalendariosOperariosLineas.Desc_perfil],");
            builder.Append(" T1.[V_CalendariosOperariosLineas.Color_referencia], T1.[V_CalendariosOperariosL");
            builder.Append("ineas.Anyo], T1.[V_CalendariosOperariosLineas.Fk_departamento], T1.[V_Calendario");
            builder.Append("sOperariosLineas.Desc_departamento], T1.[V_CalendariosOperariosLineas.Fk_centro]");
            builder.Append(", T1.[V_CalendariosOperariosLineas.Desc_centro], T1.[V_CalendariosOperariosLinea");
            builder.Append("s.Horas_efectivas], T1.[V_CalendariosOperariosLineas.Horas_efectivas_ofi], T1.[V");
            builder.Append("_CalendariosOperariosLineas.Desc_4d], T1.[V_CalendariosOperariosLineas.Fk_empres");
            // Each inner line renames a store column to the same bracketed alias used in
            // GetView1302, so both directions share one set of column names.
            builder.Append("a])\r\n    FROM (\r\n        SELECT \r\n            T.Id AS [V_CalendariosOperariosLin");
            builder.Append("eas.Id], \r\n            T.Fk_operario AS [V_CalendariosOperariosLineas.Fk_operari");
            builder.Append("o], \r\n            T.Fecha AS [V_CalendariosOperariosLineas.Fecha], \r\n           ");
            builder.Append(" T.[Año] AS [V_CalendariosOperariosLineas.Año], \r\n            T.Mes AS [V_Calend");
            builder.Append("ariosOperariosLineas.Mes], \r\n            T.Dia AS [V_CalendariosOperariosLineas.");
            builder.Append("Dia], \r\n            T.DiaNombre AS [V_CalendariosOperariosLineas.DiaNombre], \r\n ");
            builder.Append("           T.MesNombre AS [V_CalendariosOperariosLineas.MesNombre], \r\n          ");
            builder.Append("  T.SemanaNumero AS [V_CalendariosOperariosLineas.SemanaNumero], \r\n            T");
            builder.Append(".Fk_perfil_jornada AS [V_CalendariosOperariosLineas.Fk_perfil_jornada], \r\n      ");
            builder.Append("      T.Nombre AS [V_CalendariosOperariosLineas.Nombre], \r\n            T.Desc_pe");
            builder.Append("rfil AS [V_CalendariosOperariosLineas.Desc_perfil], \r\n            T.Color_refere");
            builder.Append("ncia AS [V_CalendariosOperariosLineas.Color_referencia], \r\n            T.Anyo AS");
            builder.Append(" [V_CalendariosOperariosLineas.Anyo], \r\n            T.Fk_departamento AS [V_Cale");
            builder.Append("ndariosOperariosLineas.Fk_departamento], \r\n            T.Desc_departamento AS [V");
            builder.Append("_CalendariosOperariosLineas.Desc_departamento], \r\n            T.Fk_centro AS [V_");
            builder.Append("CalendariosOperariosLineas.Fk_centro], \r\n            T.Desc_centro AS [V_Calenda");
            builder.Append("riosOperariosLineas.Desc_centro], \r\n            T.Horas_efectivas AS [V_Calendar");
            builder.Append("iosOperariosLineas.Horas_efectivas], \r\n            T.Horas_efectivas_ofi AS [V_C");
            builder.Append("alendariosOperariosLineas.Horas_efectivas_ofi], \r\n            T.Desc_4d AS [V_Ca");
            builder.Append("lendariosOperariosLineas.Desc_4d], \r\n            T.Fk_empresa AS [V_CalendariosO");
            // The FROM source name is split between this piece and the next, so the two must stay
            // adjacent for the container name to come out whole.
            builder.Append("perariosLineas.Fk_empresa], \r\n            True AS _from0\r\n        FROM SolrelorM");
            // Reading from SolrelorModelStoreContainer here, and from Entities in the update view,
            // is what makes one view the reverse of the other.
            builder.Append("odelStoreContainer.V_CalendariosOperariosLineas AS T\r\n    ) AS T1");
            // The conceptual container name Entities appears as this key's prefix and as the FROM
            // source in GetView1302, so renaming that container means changing both places.
            return new KeyValuePair<string, string>("Entities.V_CalendariosOperariosLineas", builder.ToString());
        }
        
        /// <summary>
        /// Update view for the store set V_MaquinasOperaciones, filled from
        /// Entities.V_MaquinasOperaciones with 14 columns, the first being Id.
        /// </summary>
        private KeyValuePair<string, string> GetView1304()
        {
            // Every operand of + is a string literal, so the whole value is one constant
            // expression and needs no builder at run time; cut points still fall inside
            // identifiers, as in "[SolrelorModel.S" followed by "tore.V_MaquinasOperaciones]",
            // which joins into the Store type name.
            return new KeyValuePair<string, string>("SolrelorModelStoreContainer.V_MaquinasOperaciones", "\r\n    SELECT VALUE -- Constructing V_MaquinasOperaciones\r\n        [SolrelorModel.S" +
                    "tore.V_MaquinasOperaciones](T1.[V_MaquinasOperaciones.Id], T1.[V_MaquinasOperaci" +
                    "ones.Fk_maquina], T1.[V_MaquinasOperaciones.Desc_maquina], T1.[V_MaquinasOperaci" +
                    "ones.Fk_operacion], T1.[V_MaquinasOperaciones.Desc_operacion], T1.[V_MaquinasOpe" +
                    "raciones.Periodo_mant_horas_funcionamiento], T1.[V_MaquinasOperaciones.Periodo_m" +
                    "ant_dias], T1.[V_MaquinasOperaciones.Duracion], T1.[V_MaquinasOperaciones.Coste]" +
                    ", T1.[V_MaquinasOperaciones.Numero_personas], T1.[V_MaquinasOperaciones.Operacion" +
                    "_externa], T1.[V_MaquinasOperaciones.Fk_externo_habitual], T1.[V_MaquinasOperacio" +
                    "nes.NombreCompleto], T1.[V_MaquinasOperaciones.Notas])\r\n    FROM (\r\n        SELECT " +
                    "\r\n            T.Id AS [V_MaquinasOperaciones.Id], \r\n            T.Fk_maquina AS [" +
                    "V_MaquinasOperaciones.Fk_maquina], \r\n            T.Desc_maquina AS [V_MaquinasOper" +
                    "aciones.Desc_maquina], \r\n            T.Fk_operacion AS [V_MaquinasOperaciones.Fk_op" +
                    "eracion], \r\n            T.Desc_operacion AS [V_MaquinasOperaciones.Desc_operacion" +
                    "], \r\n            T.Periodo_mant_horas_funcionamiento AS [V_MaquinasOperaciones.Per" +
                    "iodo_mant_horas_funcionamiento], \r\n            T.Periodo_mant_dias AS [V_MaquinasOp" +
                    "eraciones.Periodo_mant_dias], \r\n            T.Duracion AS [V_MaquinasOperaciones.D" +
                    "uracion], \r\n            T.Coste AS [V_MaquinasOperaciones.Coste], \r\n            T" +
                    ".Numero_personas AS [V_MaquinasOperaciones.Numero_personas], \r\n            T.Opera" +
                    "cion_externa AS [V_MaquinasOperaciones.Operacion_externa], \r\n            T.Fk_extern" +
                    "o_habitual AS [V_MaquinasOperaciones.Fk_externo_habitual], \r\n            T.NombreC" +
                    "ompleto AS [V_MaquinasOperaciones.NombreCompleto], \r\n            T.Notas AS [V_Maqui" +
                    "nasOperaciones.Notas], \r\n            True AS _from0\r\n        FROM Entities.V_Maquinas" +
                    "Operaciones AS T\r\n    ) AS T1");
        }
        
        /// <summary>
        /// Reverse of GetView1304: builds V_MaquinasOperaciones entities from the store container's
        /// rows, with the same 14 columns in the same order, so a column change must be made in
        /// both methods.
        /// </summary>
        private KeyValuePair<string, string> GetView1305()
        {
            // The constructed type has no .Store segment and FROM reads
            // SolrelorModelStoreContainer; these are the only two differences from GetView1304's
            // text.
            return new KeyValuePair<string, string>("Entities.V_MaquinasOperaciones", "\r\n    SELECT VALUE -- Constructing V_MaquinasOperaciones\r\n        [SolrelorModel." +
                    "V_MaquinasOperaciones](T1.[V_MaquinasOperaciones.Id], T1.[V_MaquinasOperaciones.F" +
                    "k_maquina], T1.[V_MaquinasOperaciones.Desc_maquina], T1.[V_MaquinasOperaciones.Fk" +
                    "_operacion], T1.[V_MaquinasOperaciones.Desc_operacion], T1.[V_MaquinasOperaciones" +
                    ".Periodo_mant_horas_funcionamiento], T1.[V_MaquinasOperaciones.Periodo_mant_dias]" +
                    ", T1.[V_MaquinasOperaciones.Duracion], T1.[V_MaquinasOperaciones.Coste], T1.[V_Ma" +
                    "quinasOperaciones.Numero_personas], T1.[V_MaquinasOperaciones.Operacion_externa]," +
                    " T1.[V_MaquinasOperaciones.Fk_externo_habitual], T1.[V_MaquinasOperaciones.Nombre" +
                    "Completo], T1.[V_MaquinasOperaciones.Notas])\r\n    FROM (\r\n        SELECT \r\n      " +
                    "      T.Id AS [V_MaquinasOperaciones.Id], \r\n            T.Fk_maquina AS [V_Maquin" +
                    "asOperaciones.Fk_maquina], \r\n            T.Desc_maquina AS [V_MaquinasOperaciones." +
                    "Desc_maquina], \r\n            T.Fk_operacion AS [V_MaquinasOperaciones.Fk_operacio" +
                    "n], \r\n            T.Desc_operacion AS [V_MaquinasOperaciones.Desc_operacion], \r\n " +
                    "           T.Periodo_mant_horas_funcionamiento AS [V_MaquinasOperaciones.Periodo_ma" +
                    "nt_horas_funcionamiento], \r\n            T.Periodo_mant_dias AS [V_MaquinasOperacio" +
                    "nes.Periodo_mant_dias], \r\n            T.Duracion AS [V_MaquinasOperaciones.Duracion" +
                    "], \r\n            T.Coste AS [V_MaquinasOperaciones.Coste], \r\n            T.Numero" +
                    "_personas AS [V_MaquinasOperaciones.Numero_personas], \r\n            T.Operacion_ext" +
                    "erna AS [V_MaquinasOperaciones.Operacion_externa], \r\n            T.Fk_externo_habitu" +
                    "al AS [V_MaquinasOperaciones.Fk_externo_habitual], \r\n            T.NombreCompleto A" +
                    "S [V_MaquinasOperaciones.NombreCompleto], \r\n            T.Notas AS [V_MaquinasOper" +
                    "aciones.Notas], \r\n            True AS _from0\r\n        FROM SolrelorModelStoreConta" +
                    "iner.V_MaquinasOperaciones AS T\r\n    ) AS T1");
        }
        
        /// <summary>
        /// Update view for the store set V_AlbaranesCompra, read from Entities.V_AlbaranesCompra;
        /// unlike the other two sets it has no Id column, and its 21 columns start with Fk_centro,
        /// Serie and Numero.
        /// </summary>
        private KeyValuePair<string, string> GetView1306()
        {
            // As in GetView1302, the capacity is an initial buffer size only; the paired query
            // view uses 2414, 13 more, for the same FROM and type-name differences.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(2401);
            // "[SolrelorModel.Sto" and "re.V_AlbaranesCompra]" join into the store type that
            // receives the 21 arguments listed next.
            builder.Append("\r\n    SELECT VALUE -- Constructing V_AlbaranesCompra\r\n        [SolrelorModel.Sto");
            builder.Append("re.V_AlbaranesCompra](T1.[V_AlbaranesCompra.Fk_centro], T1.[V_AlbaranesCompra.Se");
            builder.Append("rie], T1.[V_AlbaranesCompra.Numero], T1.[V_AlbaranesCompra.Fecha], T1.[V_Albaran");
            builder.Append("esCompra.Fecha_alb_proveedor], T1.[V_AlbaranesCompra.Total_factura], T1.[V_Albar");
            builder.Append("anesCompra.Codigo_persona], T1.[V_AlbaranesCompra.EstadoAsociado], T1.[V_Albaran");
            builder.Append("esCompra.Su_referencia], T1.[V_AlbaranesCompra.Notas_factura], T1.[V_AlbaranesCo");
            builder.Append("mpra.Notas_internas], T1.[V_AlbaranesCompra.Codigo_transportista], T1.[V_Albaran");
            builder.Append("esCompra.Representante1], T1.[V_AlbaranesCompra.Numero_EMCS], T1.[V_AlbaranesCom");
            builder.Append("pra.NombreCompleto], T1.[V_AlbaranesCompra.Cantidad_asociada], T1.[V_AlbaranesCo");
            builder.Append("mpra.Cantidad_anulada], T1.[V_AlbaranesCompra.Fk_empresa], T1.[V_AlbaranesCompra");
            builder.Append(".Importe_base], T1.[V_AlbaranesCompra.Importe_iva], T1.[V_AlbaranesCompra.Id_fil");
            // The inner SELECT aliases each of the 21 columns as [V_AlbaranesCompra.X], which the
            // outer constructor above reads back by the same names in the same order.
            builder.Append("tro])\r\n    FROM (\r\n        SELECT \r\n            T.Fk_centro AS [V_AlbaranesCompr");
            builder.Append("a.Fk_centro], \r\n            T.Serie AS [V_AlbaranesCompra.Serie], \r\n            ");
            builder.Append("T.Numero AS [V_AlbaranesCompra.Numero], \r\n            T.Fecha AS [V_AlbaranesCom");
            builder.Append("pra.Fecha], \r\n            T.Fecha_alb_proveedor AS [V_AlbaranesCompra.Fecha_alb_");
            builder.Append("proveedor], \r\n            T.Total_factura AS [V_AlbaranesCompra.Total_factura], ");
            builder.Append("\r\n            T.Codigo_persona AS [V_AlbaranesCompra.Codigo_persona], \r\n        ");
            builder.Append("    T.EstadoAsociado AS [V_AlbaranesCompra.EstadoAsociado], \r\n            T.Su_r");
            builder.Append("eferencia AS [V_AlbaranesCompra.Su_referencia], \r\n            T.Notas_factura AS");
            builder.Append(" [V_AlbaranesCompra.Notas_factura], \r\n            T.Notas_internas AS [V_Albaran");
            builder.Append("esCompra.Notas_internas], \r\n            T.Codigo_transportista AS [V_AlbaranesCo");
            builder.Append("mpra.Codigo_transportista], \r\n            T.Representante1 AS [V_AlbaranesCompra");
            builder.Append(".Representante1], \r\n            T.Numero_EMCS AS [V_AlbaranesCompra.Numero_EMCS]");
            builder.Append(", \r\n            T.NombreCompleto AS [V_AlbaranesCompra.NombreCompleto], \r\n      ");
            builder.Append("      T.Cantidad_asociada AS [V_AlbaranesCompra.Cantidad_asociada], \r\n          ");
            builder.Append("  T.Cantidad_anulada AS [V_AlbaranesCompra.Cantidad_anulada], \r\n            T.Fk");
            builder.Append("_empresa AS [V_AlbaranesCompra.Fk_empresa], \r\n            T.Importe_base AS [V_A");
            builder.Append("lbaranesCompra.Importe_base], \r\n            T.Importe_iva AS [V_AlbaranesCompra.");
            builder.Append("Importe_iva], \r\n            T.Id_filtro AS [V_AlbaranesCompra.Id_filtro], \r\n    ");
            builder.Append("        True AS _from0\r\n        FROM Entities.V_AlbaranesCompra AS T\r\n    ) AS T");
            // This single character completes the subquery alias T1; without it the subquery would
            // be named T and every T1.[...] reference in the outer SELECT would have nothing to
            // bind to.
            builder.Append("1");
            // Keyed on the store set, so this text describes store rows in terms of the conceptual
            // Entities set.
            return new KeyValuePair<string, string>("SolrelorModelStoreContainer.V_AlbaranesCompra", builder.ToString());
        }
        
        /// <summary>
        /// Reverse of GetView1306: builds V_AlbaranesCompra entities from the store container's
        /// set, with the same 21 columns in the same order.
        /// </summary>
        private KeyValuePair<string, string> GetView1307()
        {
            // 2414 is 2401 plus 13, the same gap as between GetView1302 and GetView1303, since the
            // texts differ in the same two places.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(2414);
            builder.Append("\r\n    SELECT VALUE -- Constructing V_AlbaranesCompra\r\n        [SolrelorModel.V_A");
            builder.Append("lbaranesCompra](T1.[V_AlbaranesCompra.Fk_centro], T1.[V_AlbaranesCompra.Serie], ");
            builder.Append("T1.[V_AlbaranesCompra.Numero], T1.[V_AlbaranesCompra.Fecha], T1.[V_AlbaranesComp");
            builder.Append("ra.Fecha_alb_proveedor], T1.[V_AlbaranesCompra.Total_factura], T1.[V_AlbaranesCo");
            builder.Append("mpra.Codigo_persona], T1.[V_AlbaranesCompra.EstadoAsociado], T1.[V_AlbaranesComp");
            builder.Append("ra.Su_referencia], T1.[V_AlbaranesCompra.Notas_factura], T1.[V_AlbaranesCompra.N");
            builder.Append("otas_internas], T1.[V_AlbaranesCompra.Codigo_transportista], T1.[V_AlbaranesComp");
            builder.Append("ra.Representante1], T1.[V_AlbaranesCompra.Numero_EMCS], T1.[V_AlbaranesCompra.No");
            builder.Append("mbreCompleto], T1.[V_AlbaranesCompra.Cantidad_asociada], T1.[V_AlbaranesCompra.C");
            builder.Append("antidad_anulada], T1.[V_AlbaranesCompra.Fk_empresa], T1.[V_AlbaranesCompra.Impor");
            // Here one piece ends with \r and the next starts with \n, so even the CR LF line
            // break is split; it is whitespace only, and the pieces can be rejoined or moved
            // without changing the query.
            builder.Append("te_base], T1.[V_AlbaranesCompra.Importe_iva], T1.[V_AlbaranesCompra.Id_filtro])\r");
            builder.Append("\n    FROM (\r\n        SELECT \r\n            T.Fk_centro AS [V_AlbaranesCompra.Fk_c");
            builder.Append("entro], \r\n            T.Serie AS [V_AlbaranesCompra.Serie], \r\n            T.Nume");
            builder.Append("ro AS [V_AlbaranesCompra.Numero], \r\n            T.Fecha AS [V_AlbaranesCompra.Fe");
            builder.Append("cha], \r\n            T.Fecha_alb_proveedor AS [V_AlbaranesCompra.Fecha_alb_provee");
            builder.Append("dor], \r\n            T.Total_factura AS [V_AlbaranesCompra.Total_factura], \r\n    ");
            builder.Append("        T.Codigo_persona AS [V_AlbaranesCompra.Codigo_persona], \r\n            T.");
            builder.Append("EstadoAsociado AS [V_AlbaranesCompra.EstadoAsociado], \r\n            T.Su_referen");
            builder.Append("cia AS [V_AlbaranesCompra.Su_referencia], \r\n            T.Notas_factura AS [V_Al");
            builder.Append("baranesCompra.Notas_factura], \r\n            T.Notas_internas AS [V_AlbaranesComp");
            builder.Append("ra.Notas_internas], \r\n            T.Codigo_transportista AS [V_AlbaranesCompra.C");
            builder.Append("odigo_transportista], \r\n            T.Representante1 AS [V_AlbaranesCompra.Repre");
            builder.Append("sentante1], \r\n            T.Numero_EMCS AS [V_AlbaranesCompra.Numero_EMCS], \r\n  ");
            builder.Append("          T.NombreCompleto AS [V_AlbaranesCompra.NombreCompleto], \r\n            ");
            builder.Append("T.Cantidad_asociada AS [V_AlbaranesCompra.Cantidad_asociada], \r\n            T.Ca");
            builder.Append("ntidad_anulada AS [V_AlbaranesCompra.Cantidad_anulada], \r\n            T.Fk_empre");
            builder.Append("sa AS [V_AlbaranesCompra.Fk_empresa], \r\n            T.Importe_base AS [V_Albaran");
            builder.Append("esCompra.Importe_base], \r\n            T.Importe_iva AS [V_AlbaranesCompra.Import");
            builder.Append("e_iva], \r\n            T.Id_filtro AS [V_AlbaranesCompra.Id_filtro], \r\n          ");
            builder.Append("  True AS _from0\r\n        FROM SolrelorModelStoreContainer.V_AlbaranesCompra AS ");
            builder.Append("T\r\n    ) AS T1");
            // Keyed on the conceptual set, this completes the pair with GetView1306, and both
            // sides must list the same 21 columns for the mapping to round-trip.
            return new KeyValuePair<string, string>("Entities.V_AlbaranesCompra", builder.ToString());
        }
    }
}
