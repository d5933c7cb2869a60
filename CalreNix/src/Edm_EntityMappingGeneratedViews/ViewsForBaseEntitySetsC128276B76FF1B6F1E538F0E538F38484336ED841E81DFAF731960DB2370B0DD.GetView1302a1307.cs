/*
 * Builds Entity SQL view text for three entity sets and returns each view as a key/value pair. The
 * key names the extent the view is for. The methods come in pairs per set. The even-numbered one
 * is keyed by the store-side extent and reads from the Entities container. The odd-numbered one is
 * keyed by the Entities set and reads from the store container, so each set is mapped in both
 * directions, column for column. The methods share no state, can run in any order, and each view
 * is a plain projection with no filter or join.
 */
namespace Edm_EntityMappingGeneratedViews
{
    using System;
    using System.Data.Entity;
    
    public sealed partial class ViewsForBaseEntitySetsC128276B76FF1B6F1E538F0E538F38484336ED841E81DFAF731960DB2370B0DD : System.Data.Mapping.EntityViewContainer
    {
        /// <summary>
        /// Produces the view keyed by the store extent for the calendar lines set. The text reads
        /// Entities.V_CalendariosOperariosLineas and rebuilds each row as the store type, carrying
        /// 22 columns across unchanged. GetView1303 is its mirror over the same columns, so a
        /// column added or removed here must be added or removed there, at the same position.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<String, String> GetView1302()
        {
            // The capacity only presizes the buffer. If the appended text runs past 2852
            // characters the builder grows by itself, so editing the query never requires changing
            // this number for the result to be right.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(2852);
            // The text opens with an Entity SQL comment started by two dashes, which runs until
            // the next \r\n. Dropping that line break would turn the type constructor line into
            // comment text. The type name is split between this Append and the next one, so both
            // pieces must be edited together.
            builder.Append("\r\n    SELECT VALUE -- Constructing V_CalendariosOperariosLineas\r\n        [Agroco");
            // Type constructor arguments are positional: the first value fills the first property,
            // and so on through Fk_empresa. Reordering this list silently moves values into other
            // properties. Each alias is bracketed because it contains a dot, which unescaped would
            // be read as member access on T1.
            builder.Append("opModel.Store.V_CalendariosOperariosLineas](T1.[V_CalendariosOperariosLineas." +
                    "Id], T1.[V_CalendariosOperariosLineas.Fk_operario], T1.[V_CalendariosOperariosLinea" +
                    "s.Fecha], T1.[V_CalendariosOperariosLineas.Año], T1.[V_CalendariosOperariosLinea" +
                    "s.Mes], T1.[V_CalendariosOperariosLineas.Dia], T1.[V_CalendariosOperariosLineas." +
                    "DiaNombre], T1.[V_CalendariosOperariosLineas.MesNombre], T1.[V_CalendariosOperar" +
                    "iosLineas.SemanaNumero], T1.[V_CalendariosOperariosLineas.Fk_perfil_jornada], T1" +
                    ".[V_CalendariosOperariosLineas.Nombre], T1.[V_CalendariosOperariosLineas.Desc_pe" +
                    "rfil], T1.[V_CalendariosOperariosLineas.Color_referencia], T1.[V_CalendariosOper" +
                    "ariosLineas.Anyo], T1.[V_CalendariosOperariosLineas.Fk_departamento], T1.[V_Cale" +
                    "ndariosOperariosLineas.Desc_departamento], T1.[V_CalendariosOperariosLineas.Fk_c" +
                    "entro], T1.[V_CalendariosOperariosLineas.Desc_centro], T1.[V_CalendariosOperario" +
                    "sLineas.Horas_efectivas], T1.[V_CalendariosOperariosLineas.Horas_efectivas_ofi]," +
                    " T1.[V_CalendariosOperariosLineas.Desc_4d], T1.[V_CalendariosOperariosLineas.Fk_" +
                    "empresa])\r\n    FROM (\r\n        SELECT \r\n            T.Id AS [V_CalendariosOperar" +
                    "iosLineas.Id], \r\n            T.Fk_operario AS [V_CalendariosOperariosLineas.Fk_o" +
                    "perario], \r\n            T.Fecha AS [V_CalendariosOperariosLineas.Fecha], \r\n     " +
                    "       T.[Año] AS [V_CalendariosOperariosLineas.Año], \r\n            T.Mes AS [V_" +
                    "CalendariosOperariosLineas.Mes], \r\n            T.Dia AS [V_CalendariosOperariosL" +
                    "ineas.Dia], \r\n            T.DiaNombre AS [V_CalendariosOperariosLineas.DiaNombre" +
                    "], \r\n            T.MesNombre AS [V_CalendariosOperariosLineas.MesNombre], \r\n    " +
                    "        T.SemanaNumero AS [V_CalendariosOperariosLineas.SemanaNumero], \r\n       " +
                    "     T.Fk_perfil_jornada AS [V_CalendariosOperariosLineas.Fk_perfil_jornada], \r\n");
            // Continues the inner projection. Each alias here must match, character for character,
            // the name the outer constructor reads from T1, or that member cannot be resolved.
            builder.Append("            T.Nombre AS [V_CalendariosOperariosLineas.Nombre], \r\n            T.D" +
                    "esc_perfil AS [V_CalendariosOperariosLineas.Desc_perfil], \r\n            T.Color_" +
                    "referencia AS [V_CalendariosOperariosLineas.Color_referencia], \r\n            T.A" +
                    "nyo AS [V_CalendariosOperariosLineas.Anyo], \r\n            T.Fk_departamento AS [" +
                    "V_CalendariosOperariosLineas.Fk_departamento], \r\n            T.Desc_departamento" +
                    " AS [V_CalendariosOperariosLineas.Desc_departamento], \r\n            T.Fk_centro " +
                    "AS [V_CalendariosOperariosLineas.Fk_centro], \r\n            T.Desc_centro AS [V_C" +
                    "alendariosOperariosLineas.Desc_centro], \r\n            T.Horas_efectivas AS [V_Ca" +
                    "lendariosOperariosLineas.Horas_efectivas], \r\n            T.Horas_efectivas_ofi A" +
                    "S [V_CalendariosOperariosLineas.Horas_efectivas_ofi], \r\n            T.Desc_4d AS");
            // Besides the 22 data columns, the constant True AS _from0 adds one more column to T1.
            // The outer constructor names its arguments explicitly, so this extra column does not
            // shift any of them. With no WHERE clause, every row of the source set yields exactly
            // one constructed row.
            builder.Append(" [V_CalendariosOperariosLineas.Desc_4d], \r\n            T.Fk_empresa AS [V_Calend" +
                    "ariosOperariosLineas.Fk_empresa], \r\n            True AS _from0\r\n        FROM Ent" +
                    "ities.V_CalendariosOperariosLineas AS T\r\n    ) AS T1");
            // The key's container is the opposite of the one in the FROM clause above. That
            // pairing is what makes this the view producing the store extent from the Entities
            // set.
            return new System.Collections.Generic.KeyValuePair<string, string>("SolrelorModelStoreContainer.V_CalendariosOperariosLineas", builder.ToString());
        }
        
        /// <summary>
        /// Mirror of GetView1302 for the calendar lines set. It reads the store container and
        /// constructs the conceptual type, so it is keyed by the Entities set name.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<String, String> GetView1303()
        {
            // As in GetView1302, the capacity only sets the starting buffer size and has no effect
            // on the returned text.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(2865);
            // Same opening comment and line break as GetView1302. Here the name continued in the
            // next Append has no Store segment, so the constructed type is the conceptual one
            // rather than the store one.
            builder.Append("\r\n    SELECT VALUE -- Constructing V_CalendariosOperariosLineas\r\n        [Agroco");
            // Same 22 arguments and aliases in the same order as GetView1302. Keeping the two
            // lists aligned position by position is what lets each column round-trip between the
            // two sides.
            builder.Append("opModel.V_CalendariosOperariosLineas](T1.[V_CalendariosOperariosLineas.Id], T1." +
                    "[V_CalendariosOperariosLineas.Fk_operario], T1.[V_CalendariosOperariosLineas.Fech" +
                    "a], T1.[V_CalendariosOperariosLineas.Año], T1.[V_CalendariosOperariosLineas.Mes]" +
                    ", T1.[V_CalendariosOperariosLineas.Dia], T1.[V_CalendariosOperariosLineas.DiaNom" +
                    "bre], T1.[V_CalendariosOperariosLineas.MesNombre], T1.[V_CalendariosOperariosLin" +
                    "eas.SemanaNumero], T1.[V_CalendariosOperariosLineas.Fk_perfil_jornada], T1.[V_Ca" +
                    "lendariosOperariosLineas.Nombre], T1.[V_CalendariosOperariosLineas.Desc_perfil]," +
                    " T1.[V_CalendariosOperariosLineas.Color_referencia], T1.[V_CalendariosOperariosL" +
                    "ineas.Anyo], T1.[V_CalendariosOperariosLineas.Fk_departamento], T1.[V_Calendario" +
                    "sOperariosLineas.Desc_departamento], T1.[V_CalendariosOperariosLineas.Fk_centro]" +
                    ", T1.[V_CalendariosOperariosLineas.Desc_centro], T1.[V_CalendariosOperariosLinea" +
                    "s.Horas_efectivas], T1.[V_CalendariosOperariosLineas.Horas_efectivas_ofi], T1.[V" +
                    "_CalendariosOperariosLineas.Desc_4d], T1.[V_CalendariosOperariosLineas.Fk_empres" +
                    "a])\r\n    FROM (\r\n        SELECT \r\n            T.Id AS [V_CalendariosOperariosLin" +
                    "eas.Id], \r\n            T.Fk_operario AS [V_CalendariosOperariosLineas.Fk_operari" +
                    "o], \r\n            T.Fecha AS [V_CalendariosOperariosLineas.Fecha], \r\n           " +
                    " T.[Año] AS [V_CalendariosOperariosLineas.Año], \r\n            T.Mes AS [V_Calend" +
                    "ariosOperariosLineas.Mes], \r\n            T.Dia AS [V_CalendariosOperariosLineas." +
                    "Dia], \r\n            T.DiaNombre AS [V_CalendariosOperariosLineas.DiaNombre], \r\n " +
                    "           T.MesNombre AS [V_CalendariosOperariosLineas.MesNombre], \r\n          " +
                    "  T.SemanaNumero AS [V_CalendariosOperariosLineas.SemanaNumero], \r\n            T" +
                    ".Fk_perfil_jornada AS [V_CalendariosOperariosLineas.Fk_perfil_jornada], \r\n      " +
                    "      T.Nombre AS [V_CalendariosOperariosLineas.Nombre], \r\n            T.Desc_pe" +
                    "rfil AS [V_CalendariosOperariosLineas.Desc_perfil], \r\n            T.Color_refere" +
                    "ncia AS [V_CalendariosOperariosLineas.Color_referencia], \r\n            T.Anyo AS" +
                    " [V_CalendariosOperariosLineas.Anyo], \r\n            T.Fk_departamento AS [V_Cale" +
                    "ndariosOperariosLineas.Fk_departamento], \r\n            T.Desc_departamento AS [V" +
                    "_CalendariosOperariosLineas.Desc_departamento], \r\n            T.Fk_centro AS [V_" +
                    "CalendariosOperariosLineas.Fk_centro], \r\n            T.Desc_centro AS [V_Calenda" +
                    "riosOperariosLineas.Desc_centro], \r\n            T.Horas_efectivas AS [V_Calendar" +
                    "iosOperariosLineas.Horas_efectivas], \r\n            T.Horas_efectivas_ofi AS [V_C" +
                    "alendariosOperariosLineas.Horas_efectivas_ofi], \r\n            T.Desc_4d AS [V_Ca");
            // FROM names the store container, the reverse of GetView1302. The alias T is visible
            // only inside the parenthesized subquery, which is why the outer constructor reads
            // every value through T1.
            builder.Append("lendariosOperariosLineas.Desc_4d], \r\n            T.Fk_empresa AS [V_CalendariosO" +
                    "perariosLineas.Fk_empresa], \r\n            True AS _from0\r\n        FROM SolrelorM" +
                    "odelStoreContainer.V_CalendariosOperariosLineas AS T\r\n    ) AS T1");
            // Keyed by the Entities set, which is the extent this view yields.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.V_CalendariosOperariosLineas", builder.ToString());
        }
        
        /// <summary>
        /// Store-bound view for the machine operations set, with 14 columns from Id through Notas.
        /// The whole text is one concatenated literal passed straight into the pair, without a
        /// builder, so there is no buffer size to keep in step with it.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<String, String> GetView1304()
        {
            // The literal pieces often break in the middle of a word, as in Operacione followed by
            // s. A search for a column name in the source can therefore miss it, so read and edit
            // the joined text rather than single pieces.
            return new System.Collections.Generic.KeyValuePair<string, string>("SolrelorModelStoreContainer.V_MaquinasOperaciones", "\r\n    SELECT VALUE -- Constructing V_MaquinasOperaciones\r\n        [SolrelorModel.Sto" +
                    "re.V_MaquinasOperaciones](T1.[V_MaquinasOperaciones.Id], T1.[V_MaquinasOperacione" +
                    "s.Fk_maquina], T1.[V_MaquinasOperaciones.Desc_maquina], T1.[V_MaquinasOperacione" +
                    "s.Fk_operacion], T1.[V_MaquinasOperaciones.Desc_operacion], T1.[V_MaquinasOperac" +
                    "iones.Periodo_mant_horas_funcionamiento], T1.[V_MaquinasOperaciones.Periodo_mant" +
                    "_dias], T1.[V_MaquinasOperaciones.Duracion], T1.[V_MaquinasOperaciones.Coste], T" +
                    "1.[V_MaquinasOperaciones.Numero_personas], T1.[V_MaquinasOperaciones.Operacion_e" +
                    "xterna], T1.[V_MaquinasOperaciones.Fk_externo_habitual], T1.[V_MaquinasOperacion" +
                    "es.NombreCompleto], T1.[V_MaquinasOperaciones.Notas])\r\n    FROM (\r\n        SELECT" +
                    " \r\n            T.Id AS [V_MaquinasOperaciones.Id], \r\n            T.Fk_maquina " +
                    "AS [V_MaquinasOperaciones.Fk_maquina], \r\n            T.Desc_maquina AS [V_Maqui" +
                    "nasOperaciones.Desc_maquina], \r\n            T.Fk_operacion AS [V_MaquinasOperacio" +
                    "nes.Fk_operacion], \r\n            T.Desc_operacion AS [V_MaquinasOperaciones.Desc" +
                    "_operacion], \r\n            T.Periodo_mant_horas_funcionamiento AS [V_MaquinasOpera" +
                    "ciones.Periodo_mant_horas_funcionamiento], \r\n            T.Periodo_mant_dias AS [" +
                    "V_MaquinasOperaciones.Periodo_mant_dias], \r\n            T.Duracion AS [V_Maquinas" +
                    "Operaciones.Duracion], \r\n            T.Coste AS [V_MaquinasOperaciones.Coste], \r\n    " +
                    "        T.Numero_personas AS [V_MaquinasOperaciones.Numero_personas], \r\n            T" +
                    ".Operacion_externa AS [V_MaquinasOperaciones.Operacion_externa], \r\n            T." +
                    "Fk_externo_habitual AS [" +
                    "V_MaquinasOperaciones.Fk_externo_habitual], \r\n            T.NombreCompleto AS [V" +
                    "_MaquinasOperaciones.NombreCompleto], \r\n            T.Notas AS [V_MaquinasOperacio" +
                    "nes.Notas], \r\n            True AS _from0\r\n        FROM Entities.V_MaquinasOperacio" +
                    "nes AS T\r\n    ) AS T1");
        }
        
        /// <summary>
        /// Conceptual-side counterpart of GetView1304. It reads
        /// SolrelorModelStoreContainer.V_MaquinasOperaciones and constructs
        /// SolrelorModel.V_MaquinasOperaciones, keyed by the Entities set.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<String, String> GetView1305()
        {
            // The argument list must match GetView1304 in count and order, because both directions
            // carry the same 14 values position by position. Every alias here is dotted and
            // bracketed, exactly as on the store side.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.V_MaquinasOperaciones", "\r\n    SELECT VALUE -- Constructing V_MaquinasOperaciones\r\n        [SolrelorModel.V_M" +
                    "aquinasOperaciones](T1.[V_MaquinasOperaciones.Id], T1.[V_MaquinasOperaciones.Fk_m" +
                    "aquina], T1.[V_MaquinasOperaciones.Desc_maquina], T1.[V_MaquinasOperaciones.Fk_op" +
                    "eracion], T1.[V_MaquinasOperaciones.Desc_operacion], T1.[V_MaquinasOperaciones.Pe" +
                    "riodo_mant_horas_funcionamiento], T1.[V_MaquinasOperaciones.Periodo_mant_dias], T" +
                    "1.[V_MaquinasOperaciones.Duracion], T1.[V_MaquinasOperaciones.Coste], T1.[V_Maqui" +
                    "nasOperaciones.Numero_personas], T1.[V_MaquinasOperaciones.Operacion_externa], T1" +
                    ".[V_MaquinasOperaciones.Fk_externo_habitual], T1.[V_MaquinasOperaciones.NombreCom" +
                    "pleto], T1.[V_MaquinasOperaciones.Notas])\r\n    FROM (\r\n        SELECT \r\n            T" +
                    ".Id AS [V_MaquinasOperaciones.Id], \r\n            T.Fk_maquina AS [V_MaquinasOperac" +
                    "iones.Fk_maquina], \r\n            T.Desc_maquina AS [V_MaquinasOperaciones.Desc_maq" +
                    "uina], \r\n            T.Fk_operacion AS [V_MaquinasOperaciones.Fk_operacion], \r\n    " +
                    "        T.Desc_operacion AS [V_MaquinasOperaciones.Desc_operacion], \r\n            " +
                    "T.Periodo_mant_horas_funcionamiento AS [V_MaquinasOperaciones.Periodo_mant_horas_fun" +
                    "cionamiento], \r\n            T.Periodo_mant_dias AS [V_MaquinasOperaciones.Periodo_" +
                    "mant_dias], \r\n            T.Duracion AS [V_MaquinasOperaciones.Duracion], \r\n      " +
                    "      T.Coste AS [V_MaquinasOperaciones.Coste], \r\n            T.Numero_personas " +
                    "AS [V_MaquinasOperaciones.Numero_personas], \r\n            T.Operacion_externa AS [" +
                    "V_MaquinasOperaciones.Operacion_externa], \r\n            T.Fk_externo_habitual AS" +
                    " [V_MaquinasOperaciones.Fk_externo_habitual], \r\n            T.NombreCompleto " +
                    "AS [V_MaquinasOperaciones.NombreCompleto], \r\n            T.Notas AS [V_MaquinasOpe" +
                    "raciones.Notas], \r\n            True AS _from0\r\n        FROM SolrelorModelStoreContaine" +
                    "r.V_MaquinasOperaciones AS T\r\n    ) AS T1");
        }
        
        /// <summary>
        /// Store-bound view for V_AlbaranesCompra, with 21 columns. Unlike the other two sets it
        /// has no Id column: its list starts at Fk_centro and ends at Id_filtro, and these values
        /// pass through unchanged.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<String, String> GetView1306()
        {
            // Starting capacity for the builder only. Text longer than 2401 characters still
            // appends correctly, because the builder enlarges itself.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(2401);
            // The store type name is cut after Sto and finished by the next Append, so the
            // bracketed name only reads as one identifier once both strings are joined.
            builder.Append("\r\n    SELECT VALUE -- Constructing V_AlbaranesCompra\r\n        [SolrelorModel.Sto");
            // This literal ends on the Numero_EMCS alias without a trailing comma. The separator
            // comes from the comma that opens the next Append, and dropping that comma would run
            // two select items together into a parse error.
            builder.Append("re.V_AlbaranesCompra](T1.[V_AlbaranesCompra.Fk_centro], T1.[V_AlbaranesCompra.Se" +
                    "rie], T1.[V_AlbaranesCompra.Numero], T1.[V_AlbaranesCompra.Fecha], T1.[V_Albaran" +
                    "esCompra.Fecha_alb_proveedor], T1.[V_AlbaranesCompra.Total_factura], T1.[V_Albar" +
                    "anesCompra.Codigo_persona], T1.[V_AlbaranesCompra.EstadoAsociado], T1.[V_Albaran" +
                    "esCompra.Su_referencia], T1.[V_AlbaranesCompra.Notas_factura], T1.[V_AlbaranesCo" +
                    "mpra.Notas_internas], T1.[V_AlbaranesCompra.Codigo_transportista], T1.[V_Albaran" +
                    "esCompra.Representante1], T1.[V_AlbaranesCompra.Numero_EMCS], T1.[V_AlbaranesCom" +
                    "pra.NombreCompleto], T1.[V_AlbaranesCompra.Cantidad_asociada], T1.[V_AlbaranesCo" +
                    "mpra.Cantidad_anulada], T1.[V_AlbaranesCompra.Fk_empresa], T1.[V_AlbaranesCompra" +
                    ".Importe_base], T1.[V_AlbaranesCompra.Importe_iva], T1.[V_AlbaranesCompra.Id_fil" +
                    "tro])\r\n    FROM (\r\n        SELECT \r\n            T.Fk_centro AS [V_AlbaranesCompr" +
                    "a.Fk_centro], \r\n            T.Serie AS [V_AlbaranesCompra.Serie], \r\n            " +
                    "T.Numero AS [V_AlbaranesCompra.Numero], \r\n            T.Fecha AS [V_AlbaranesCom" +
                    "pra.Fecha], \r\n            T.Fecha_alb_proveedor AS [V_AlbaranesCompra.Fecha_alb_" +
                    "proveedor], \r\n            T.Total_factura AS [V_AlbaranesCompra.Total_factura], " +
                    "\r\n            T.Codigo_persona AS [V_AlbaranesCompra.Codigo_persona], \r\n        " +
                    "    T.EstadoAsociado AS [V_AlbaranesCompra.EstadoAsociado], \r\n            T.Su_r" +
                    "eferencia AS [V_AlbaranesCompra.Su_referencia], \r\n            T.Notas_factura AS" +
                    " [V_AlbaranesCompra.Notas_factura], \r\n            T.Notas_internas AS [V_Albaran" +
                    "esCompra.Notas_internas], \r\n            T.Codigo_transportista AS [V_AlbaranesCo" +
                    "mpra.Codigo_transportista], \r\n            T.Representante1 AS [V_AlbaranesCompra" +
                    ".Representante1], \r\n            T.Numero_EMCS AS [V_AlbaranesCompra.Numero_EMCS]");
            // Finishes the inner SELECT with the last seven data columns and the constant _from0
            // column. The FROM clause reads the Entities set, which makes this the store-producing
            // direction.
            builder.Append(", \r\n            T.NombreCompleto AS [V_AlbaranesCompra.NombreCompleto], \r\n      " +
                    "      T.Cantidad_asociada AS [V_AlbaranesCompra.Cantidad_asociada], \r\n          " +
                    "  T.Cantidad_anulada AS [V_AlbaranesCompra.Cantidad_anulada], \r\n            T.Fk" +
                    "_empresa AS [V_AlbaranesCompra.Fk_empresa], \r\n            T.Importe_base AS [V_A" +
                    "lbaranesCompra.Importe_base], \r\n            T.Importe_iva AS [V_AlbaranesCompra." +
                    "Importe_iva], \r\n            T.Id_filtro AS [V_AlbaranesCompra.Id_filtro], \r\n    " +
                    "        True AS _from0\r\n        FROM Entities.V_AlbaranesCompra AS T\r\n    ) AS T" +
                    "1");
            // Keyed by the store extent, the opposite container from the FROM clause above.
            return new System.Collections.Generic.KeyValuePair<string, string>("SolrelorModelStoreContainer.V_AlbaranesCompra", builder.ToString());
        }
        
        /// <summary>
        /// Reverse of GetView1306. It reads the store container and builds
        /// SolrelorModel.V_AlbaranesCompra over the same 21 columns, keyed by the Entities set.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<String, String> GetView1307()
        {
            // The capacity is a buffer presize only and changes nothing in the text that is
            // returned.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(2414);
            // The conceptual type name is split after V_A and completed by the next Append.
            builder.Append("\r\n    SELECT VALUE -- Constructing V_AlbaranesCompra\r\n        [SolrelorModel.V_A");
            // Same 21 constructor arguments, in the same order as GetView1306. A change to one
            // list must be mirrored in the other at the same position.
            builder.Append("lbaranesCompra](T1.[V_AlbaranesCompra.Fk_centro], T1.[V_AlbaranesCompra.Serie], " +
                    "T1.[V_AlbaranesCompra.Numero], T1.[V_AlbaranesCompra.Fecha], T1.[V_AlbaranesComp" +
                    "ra.Fecha_alb_proveedor], T1.[V_AlbaranesCompra.Total_factura], T1.[V_AlbaranesCo" +
                    "mpra.Codigo_persona], T1.[V_AlbaranesCompra.EstadoAsociado], T1.[V_AlbaranesComp" +
                    "ra.Su_referencia], T1.[V_AlbaranesCompra.Notas_factura], T1.[V_AlbaranesCompra.N" +
                    "otas_internas], T1.[V_AlbaranesCompra.Codigo_transportista], T1.[V_AlbaranesComp" +
                    "ra.Representante1], T1.[V_AlbaranesCompra.Numero_EMCS], T1.[V_AlbaranesCompra.No" +
                    "mbreCompleto], T1.[V_AlbaranesCompra.Cantidad_asociada], T1.[V_AlbaranesCompra.C" +
                    "antidad_anulada], T1.[V_AlbaranesCompra.Fk_empresa], T1.[V_AlbaranesCompra.Impor" +
                    "te_base], T1.[V_AlbaranesCompra.Importe_iva], T1.[V_AlbaranesCompra.Id_filtro])\r" +
                    "\n    FROM (\r\n        SELECT \r\n            T.Fk_centro AS [V_AlbaranesCompra.Fk_c" +
                    "entro], \r\n            T.Serie AS [V_AlbaranesCompra.Serie], \r\n            T.Nume" +
                    "ro AS [V_AlbaranesCompra.Numero], \r\n            T.Fecha AS [V_AlbaranesCompra.Fe" +
                    "cha], \r\n            T.Fecha_alb_proveedor AS [V_AlbaranesCompra.Fecha_alb_provee" +
                    "dor], \r\n            T.Total_factura AS [V_AlbaranesCompra.Total_factura], \r\n    " +
                    "        T.Codigo_persona AS [V_AlbaranesCompra.Codigo_persona], \r\n            T.");
            // The previous literal ended with T. and this one supplies EstadoAsociado, so that
            // alias only exists after the strings join. The FROM clause at the end reads the store
            // container.
            builder.Append("EstadoAsociado AS [V_AlbaranesCompra.EstadoAsociado], \r\n            T.Su_referen" +
                    "cia AS [V_AlbaranesCompra.Su_referencia], \r\n            T.Notas_factura AS [V_Al" +
                    "baranesCompra.Notas_factura], \r\n            T.Notas_internas AS [V_AlbaranesComp" +
                    "ra.Notas_internas], \r\n            T.Codigo_transportista AS [V_AlbaranesCompra.C" +
                    "odigo_transportista], \r\n            T.Representante1 AS [V_AlbaranesCompra.Repre" +
                    "sentante1], \r\n            T.Numero_EMCS AS [V_AlbaranesCompra.Numero_EMCS], \r\n  " +
                    "          T.NombreCompleto AS [V_AlbaranesCompra.NombreCompleto], \r\n            " +
                    "T.Cantidad_asociada AS [V_AlbaranesCompra.Cantidad_asociada], \r\n            T.Ca" +
                    "ntidad_anulada AS [V_AlbaranesCompra.Cantidad_anulada], \r\n            T.Fk_empre" +
                    "sa AS [V_AlbaranesCompra.Fk_empresa], \r\n            T.Importe_base AS [V_Albaran" +
                    "esCompra.Importe_base], \r\n            T.Importe_iva AS [V_AlbaranesCompra.Import" +
                    "e_iva], \r\n            T.Id_filtro AS [V_AlbaranesCompra.Id_filtro], \r\n          " +
                    "  True AS _from0\r\n        FROM SolrelorModelStoreContainer.V_AlbaranesCompra AS " +
                    "T\r\n    ) AS T1");
            // Keyed by the Entities set, the extent this view yields from the store rows.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.V_AlbaranesCompra", builder.ToString());
        }
    }
}
