/*
 * Supplies fixed Entity SQL view definitions to Entity Framework's EntityViewContainer, one per
 * private method, each returned as a pair of an entity-set name and the query text for that set. A
 * key with the SolrelorModelStoreContainer prefix holds text that reads the Entities set of the
 * same name and builds the SolrelorModel.Store type. A key with the Entities prefix holds the
 * reverse, reading the store set and building the SolrelorModel type. Every text has the same
 * shape: an inner SELECT renames each source column to a Set.Column alias, and an outer SELECT
 * VALUE passes those aliases by position to the target type's constructor. The methods share no
 * state and may be called in any order.
 */
namespace Edm_EntityMappingGeneratedViews
{
    using System.Collections.Generic;
    using System.Data.Mapping;
    
    /// <summary>
    /// The type representing the EntityContainerEntitySetMapping for the Conceptual Entity Container.
    /// </summary>
    public sealed partial class ViewsForBaseEntitySetsC128276B76FF1B6F1E538F0E538F38484336ED841E81DFAF731960DB2370B0DD : EntityViewContainer
    {
        /// <summary>
        /// Query view for the conceptual set V_PlantillasPreciosLiquidacion. The key starts with
        /// "Entities.", and the text reads the SolrelorModelStoreContainer set of the same name and
        /// builds SolrelorModel.V_PlantillasPreciosLiquidacion, so rows read from the store become
        /// conceptual objects.
        /// </summary>
        private KeyValuePair<string, string> GetView915()
        {
            // The six values reach the type constructor by position, not by name: Codigo is first
            // and Parametro is sixth. Reordering the outer list without matching the type would
            // put values into the wrong members. Renaming an alias in only one of the two SELECT
            // clauses would leave an outer reference with nothing to resolve against.
            return new KeyValuePair<string, string>("Entities.V_PlantillasPreciosLiquidacion", @"
    SELECT VALUE -- Constructing V_PlantillasPreciosLiquidacion
        [SolrelorModel.V_PlantillasPreciosLiquidacion](T1.[V_PlantillasPreciosLiquidacion.Codigo], T1.[V_PlantillasPreciosLiquidacion.Descripcion], T1.[V_PlantillasPreciosLiquidacion.Campana], T1.[V_PlantillasPreciosLiquidacion.Seccion], T1.[V_PlantillasPreciosLiquidacion.Articulo], T1.[V_PlantillasPreciosLiquidacion.Parametro])
    FROM (
        SELECT 
            T.Codigo AS [V_PlantillasPreciosLiquidacion.Codigo], 
            T.Descripcion AS [V_PlantillasPreciosLiquidacion.Descripcion], 
            T.Campana AS [V_PlantillasPreciosLiquidacion.Campana], 
            T.Seccion AS [V_PlantillasPreciosLiquidacion.Seccion], 
            T.Articulo AS [V_PlantillasPreciosLiquidacion.Articulo], 
            T.Parametro AS [V_PlantillasPreciosLiquidacion.Parametro], 
            True AS _from0
        FROM SolrelorModelStoreContainer.V_PlantillasPreciosLiquidacion AS T
    ) AS T1");
        }
        /// <summary>
        /// Update view for V_AlmacenesGraficos, paired with GetView917, which carries the same five
        /// columns in the same order in the opposite direction. The two column lists are kept in
        /// step.
        /// </summary>
        private KeyValuePair<string, string> GetView916()
        {
            // The "SolrelorModelStoreContainer." prefix marks this key as the store side; the
            // SELECT reads from "Entities." and builds the "SolrelorModel.Store." type, the mirror
            // image of the query view.
            return new KeyValuePair<string, string>("SolrelorModelStoreContainer.V_AlmacenesGraficos", @"
    SELECT VALUE -- Constructing V_AlmacenesGraficos
        [SolrelorModel.Store.V_AlmacenesGraficos](T1.[V_AlmacenesGraficos.Id], T1.[V_AlmacenesGraficos.Codigo], T1.[V_AlmacenesGraficos.Descripcion], T1.[V_AlmacenesGraficos.Fk_centro], T1.[V_AlmacenesGraficos.DescripcionCentro])
    FROM (
        SELECT 
            T.Id AS [V_AlmacenesGraficos.Id], 
            T.Codigo AS [V_AlmacenesGraficos.Codigo], 
            T.Descripcion AS [V_AlmacenesGraficos.Descripcion], 
            T.Fk_centro AS [V_AlmacenesGraficos.Fk_centro], 
            T.DescripcionCentro AS [V_AlmacenesGraficos.DescripcionCentro], 
            True AS _from0
        FROM Entities.V_AlmacenesGraficos AS T
    ) AS T1");
        }
        /// <summary>
        /// Query view for V_AlmacenesGraficos, reading the store set and building
        /// SolrelorModel.V_AlmacenesGraficos. It differs from GetView916 only in the key prefix,
        /// the FROM source and the namespace of the constructed type.
        /// </summary>
        private KeyValuePair<string, string> GetView917()
        {
            // Example of the positional mapping: store column T.Fk_centro is renamed to
            // [V_AlmacenesGraficos.Fk_centro] in the inner SELECT and arrives as the fourth
            // constructor argument, between Descripcion and DescripcionCentro.
            return new KeyValuePair<string, string>("Entities.V_AlmacenesGraficos", @"
    SELECT VALUE -- Constructing V_AlmacenesGraficos
        [SolrelorModel.V_AlmacenesGraficos](T1.[V_AlmacenesGraficos.Id], T1.[V_AlmacenesGraficos.Codigo], T1.[V_AlmacenesGraficos.Descripcion], T1.[V_AlmacenesGraficos.Fk_centro], T1.[V_AlmacenesGraficos.DescripcionCentro])
    FROM (
        SELECT 
            T.Id AS [V_AlmacenesGraficos.Id], 
            T.Codigo AS [V_AlmacenesGraficos.Codigo], 
            T.Descripcion AS [V_AlmacenesGraficos.Descripcion], 
            T.Fk_centro AS [V_AlmacenesGraficos.Fk_centro], 
            T.DescripcionCentro AS [V_AlmacenesGraficos.DescripcionCentro], 
            True AS _from0
        FROM SolrelorModelStoreContainer.V_AlmacenesGraficos AS T
    ) AS T1");
        }
        /// <summary>
        /// Update view for Cierres_inventario, turning rows of Entities.Cierres_inventario into the
        /// store type SolrelorModel.Store.Cierres_inventario. GetView919 below runs the other way
        /// over the same columns.
        /// </summary>
        private KeyValuePair<string, string> GetView918()
        {
            // Three columns flow through, Id, Fecha_cierre_inv and Observaciones, in that order in
            // both the inner alias list and the constructor call. Each alias contains a dot, so
            // the brackets are needed for Entity SQL to read it as one identifier rather than a
            // member access.
            return new KeyValuePair<string, string>("SolrelorModelStoreContainer.Cierres_inventario", @"
    SELECT VALUE -- Constructing Cierres_inventario
        [SolrelorModel.Store.Cierres_inventario](T1.[Cierres_inventario.Id], T1.[Cierres_inventario.Fecha_cierre_inv], T1.[Cierres_inventario.Observaciones])
    FROM (
        SELECT 
            T.Id AS [Cierres_inventario.Id], 
            T.Fecha_cierre_inv AS [Cierres_inventario.Fecha_cierre_inv], 
            T.Observaciones AS [Cierres_inventario.Observaciones], 
            True AS _from0
        FROM Entities.Cierres_inventario AS T
    ) AS T1");
        }
        /// <summary>
        /// Query view for Cierres_inventario, reading the store set and building
        /// SolrelorModel.Cierres_inventario.
        /// </summary>
        private KeyValuePair<string, string> GetView919()
        {
            // Apart from the key, the FROM source and the type namespace, this text matches
            // GetView918 exactly, so a change to the column list belongs in both.
            return new KeyValuePair<string, string>("Entities.Cierres_inventario", @"
    SELECT VALUE -- Constructing Cierres_inventario
        [SolrelorModel.Cierres_inventario](T1.[Cierres_inventario.Id], T1.[Cierres_inventario.Fecha_cierre_inv], T1.[Cierres_inventario.Observaciones])
    FROM (
        SELECT 
            T.Id AS [Cierres_inventario.Id], 
            T.Fecha_cierre_inv AS [Cierres_inventario.Fecha_cierre_inv], 
            T.Observaciones AS [Cierres_inventario.Observaciones], 
            True AS _from0
        FROM SolrelorModelStoreContainer.Cierres_inventario AS T
    ) AS T1");
        }
        /// <summary>
        /// Update view for Tipos_movimientos: it reads Entities.Tipos_movimientos and builds
        /// SolrelorModel.Store.Tipos_movimientos from four columns.
        /// </summary>
        private KeyValuePair<string, string> GetView920()
        {
            // Codigo, Descripcion, Ultimo_numero and Bloqueado are aliased and then passed in that
            // same order. The verbatim string opens with a line break, so the returned text starts
            // with whitespace before SELECT VALUE.
            return new KeyValuePair<string, string>("SolrelorModelStoreContainer.Tipos_movimientos", @"
    SELECT VALUE -- Constructing Tipos_movimientos
        [SolrelorModel.Store.Tipos_movimientos](T1.[Tipos_movimientos.Codigo], T1.[Tipos_movimientos.Descripcion], T1.[Tipos_movimientos.Ultimo_numero], T1.[Tipos_movimientos.Bloqueado])
    FROM (
        SELECT 
            T.Codigo AS [Tipos_movimientos.Codigo], 
            T.Descripcion AS [Tipos_movimientos.Descripcion], 
            T.Ultimo_numero AS [Tipos_movimientos.Ultimo_numero], 
            T.Bloqueado AS [Tipos_movimientos.Bloqueado], 
            True AS _from0
        FROM Entities.Tipos_movimientos AS T
    ) AS T1");
        }
        /// <summary>
        /// Query view for the conceptual set Tipos_movimientos, the inverse of the update view
        /// above; the four columns must appear in the same order as the constructor arguments of
        /// SolrelorModel.Tipos_movimientos.
        /// </summary>
        private KeyValuePair<string, string> GetView921()
        {
            // Inside the @ verbatim literal, the line breaks and indentation become part of the
            // returned text. Only a double quote would need doubling, and none appears in this
            // query.
            return new KeyValuePair<string, string>("Entities.Tipos_movimientos", @"
    SELECT VALUE -- Constructing Tipos_movimientos
        [SolrelorModel.Tipos_movimientos](T1.[Tipos_movimientos.Codigo], T1.[Tipos_movimientos.Descripcion], T1.[Tipos_movimientos.Ultimo_numero], T1.[Tipos_movimientos.Bloqueado])
    FROM (
        SELECT 
            T.Codigo AS [Tipos_movimientos.Codigo], 
            T.Descripcion AS [Tipos_movimientos.Descripcion], 
            T.Ultimo_numero AS [Tipos_movimientos.Ultimo_numero], 
            T.Bloqueado AS [Tipos_movimientos.Bloqueado], 
            True AS _from0
        FROM SolrelorModelStoreContainer.Tipos_movimientos AS T
    ) AS T1");
        }
        /// <summary>
        /// Update view for V_IncidenciasDescripciones: the key names the store container set, and
        /// the text reads Entities.V_IncidenciasDescripciones and builds
        /// SolrelorModel.Store.V_IncidenciasDescripciones. Unlike the other methods, it assembles
        /// the text with a StringBuilder rather than a single literal, but the result has the same
        /// two-level SELECT shape.
        /// </summary>
        private KeyValuePair<string, string> GetView922()
        {
            // 8184 is only the starting capacity of the buffer. If the appended text is longer,
            // StringBuilder grows on its own, and ToString returns only the characters actually
            // appended. Changing the number therefore affects allocation only, never the returned
            // query.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(8184);
            // The query is split into fixed-width pieces purely to keep each source line short;
            // piece boundaries fall mid-identifier (for example "Solrelor" + "Model"), so an edit
            // must keep the concatenated text exactly intact, including the "\r\n" line breaks and
            // spacing, or the Entity SQL will no longer parse.
            builder.Append("\r\n    SELECT VALUE -- Constructing V_IncidenciasDescripciones\r\n        [Solrelor");
            // The outer SELECT VALUE begins here. Each T1.[...] reference that follows is one
            // constructor argument, passed by position, starting with Tipo_registro and ending
            // with Desc_proceso_tiquet.
            builder.Append("Model.Store.V_IncidenciasDescripciones](T1.[V_IncidenciasDescripciones.Tipo_regi");
            builder.Append("stro], T1.[V_IncidenciasDescripciones.Desc_tipo_Registro], T1.[V_IncidenciasDesc");
            builder.Append("ripciones.Id], T1.[V_IncidenciasDescripciones.Fk_cliente], T1.[V_IncidenciasDesc");
            builder.Append("ripciones.Municipio], T1.[V_IncidenciasDescripciones.Fecha_inicio], T1.[V_Incide");
            builder.Append("nciasDescripciones.Fecha_fin], T1.[V_IncidenciasDescripciones.Fk_usuario], T1.[V");
            builder.Append("_IncidenciasDescripciones.Fk_proyecto], T1.[V_IncidenciasDescripciones.Fk_tipo_i");
            builder.Append("ncidencia], T1.[V_IncidenciasDescripciones.Visita], T1.[V_IncidenciasDescripcion");
            builder.Append("es.Fecha_aviso], T1.[V_IncidenciasDescripciones.Nota], T1.[V_IncidenciasDescripc");
            builder.Append("iones.Nota_interna], T1.[V_IncidenciasDescripciones.Tiempo_facturado], T1.[V_Inc");
            builder.Append("idenciasDescripciones.Tags], T1.[V_IncidenciasDescripciones.Importe], T1.[V_Inci");
            builder.Append("denciasDescripciones.ProyectoDescripcion], T1.[V_IncidenciasDescripciones.TipoIn");
            builder.Append("cidenciaDescripcion], T1.[V_IncidenciasDescripciones.Username], T1.[V_Incidencia");
            builder.Append("sDescripciones.NombreCompleto], T1.[V_IncidenciasDescripciones.Tiempo_actividad]");
            // This piece begins with the comma that separates Tiempo_actividad from Tiempo_visita.
            // Commas and spaces between arguments fall wherever the fixed width cuts, so no piece
            // can be moved or dropped on its own.
            builder.Append(", T1.[V_IncidenciasDescripciones.Tiempo_visita], T1.[V_IncidenciasDescripciones.");
            builder.Append("Facturado], T1.[V_IncidenciasDescripciones.Tiempo_hotline], T1.[V_IncidenciasDes");
            builder.Append("cripciones.Fk_codigo_reparto], T1.[V_IncidenciasDescripciones.Cerrado], T1.[V_In");
            builder.Append("cidenciasDescripciones.Documento], T1.[V_IncidenciasDescripciones.Fecha_cierre],");
            builder.Append(" T1.[V_IncidenciasDescripciones.Kilometros], T1.[V_IncidenciasDescripciones.Diet");
            builder.Append("as], T1.[V_IncidenciasDescripciones.Peajes], T1.[V_IncidenciasDescripciones.Fech");
            builder.Append("a_control], T1.[V_IncidenciasDescripciones.Notificar], T1.[V_IncidenciasDescripc");
            builder.Append("iones.Persona_contacto], T1.[V_IncidenciasDescripciones.RepartoDescripcion], T1.");
            builder.Append("[V_IncidenciasDescripciones.Fk_cliente2], T1.[V_IncidenciasDescripciones.NombreC");
            builder.Append("ompleto2], T1.[V_IncidenciasDescripciones.Fk_usuario2], T1.[V_IncidenciasDescrip");
            builder.Append("ciones.Nombre_usuario2], T1.[V_IncidenciasDescripciones.No_mostrar_en_calendario");
            builder.Append("], T1.[V_IncidenciasDescripciones.SerieTipoDoc], T1.[V_IncidenciasDescripciones.");
            builder.Append("Tipo_doc], T1.[V_IncidenciasDescripciones.Numero_doc], T1.[V_IncidenciasDescripc");
            builder.Append("iones.Resolucion], T1.[V_IncidenciasDescripciones.Fk_tipo_resolucion], T1.[V_Inc");
            builder.Append("idenciasDescripciones.Desc_tipo_resolucion], T1.[V_IncidenciasDescripciones.Cant");
            builder.Append("idad], T1.[V_IncidenciasDescripciones.Bultos], T1.[V_IncidenciasDescripciones.Us");
            builder.Append("uario_creacion], T1.[V_IncidenciasDescripciones.Usuario_modificacion], T1.[V_Inc");
            builder.Append("idenciasDescripciones.Fecha_creacion], T1.[V_IncidenciasDescripciones.Fecha_ulti");
            builder.Append("ma_modificacion], T1.[V_IncidenciasDescripciones.Fk_articulo], T1.[V_Incidencias");
            builder.Append("Descripciones.Desc_articulo], T1.[V_IncidenciasDescripciones.Fk_maquina], T1.[V_");
            builder.Append("IncidenciasDescripciones.Desc_maquina], T1.[V_IncidenciasDescripciones.Fk_operac");
            builder.Append("ion], T1.[V_IncidenciasDescripciones.Desc_operacion], T1.[V_IncidenciasDescripci");
            builder.Append("ones.Desc_prioridad], T1.[V_IncidenciasDescripciones.Fk_centro], T1.[V_Incidenci");
            builder.Append("asDescripciones.Desc_Centro], T1.[V_IncidenciasDescripciones.Interna], T1.[V_Inc");
            builder.Append("idenciasDescripciones.Fk_proceso_tiquet], T1.[V_IncidenciasDescripciones.Desc_pr");
            // This piece closes the constructor argument list after Desc_proceso_tiquet and opens
            // the FROM subquery. From here on, each entry renames a column of T to a
            // [V_IncidenciasDescripciones.Name] alias, which one of the T1 references above must
            // match in spelling.
            builder.Append("oceso_tiquet])\r\n    FROM (\r\n        SELECT \r\n            T.Tipo_registro AS [V_I");
            builder.Append("ncidenciasDescripciones.Tipo_registro], \r\n            T.Desc_tipo_Registro AS [V");
            builder.Append("_IncidenciasDescripciones.Desc_tipo_Registro], \r\n            T.Id AS [V_Incidenc");
            builder.Append("iasDescripciones.Id], \r\n            T.Fk_cliente AS [V_IncidenciasDescripciones.");
            builder.Append("Fk_cliente], \r\n            T.Municipio AS [V_IncidenciasDescripciones.Municipio]");
            // The indentation before T.Fecha_fin is split between the end of this piece and the
            // start of the next. Whitespace in Entity SQL is insignificant, but keeping it intact
            // keeps the text identical to the layout of the other views.
            builder.Append(", \r\n            T.Fecha_inicio AS [V_IncidenciasDescripciones.Fecha_inicio], \r\n ");
            builder.Append("           T.Fecha_fin AS [V_IncidenciasDescripciones.Fecha_fin], \r\n            ");
            builder.Append("T.Fk_usuario AS [V_IncidenciasDescripciones.Fk_usuario], \r\n            T.Fk_proy");
            builder.Append("ecto AS [V_IncidenciasDescripciones.Fk_proyecto], \r\n            T.Fk_tipo_incide");
            builder.Append("ncia AS [V_IncidenciasDescripciones.Fk_tipo_incidencia], \r\n            T.Visita ");
            builder.Append("AS [V_IncidenciasDescripciones.Visita], \r\n            T.Fecha_aviso AS [V_Incide");
            builder.Append("nciasDescripciones.Fecha_aviso], \r\n            T.Nota AS [V_IncidenciasDescripci");
            builder.Append("ones.Nota], \r\n            T.Nota_interna AS [V_IncidenciasDescripciones.Nota_int");
            builder.Append("erna], \r\n            T.Tiempo_facturado AS [V_IncidenciasDescripciones.Tiempo_fa");
            builder.Append("cturado], \r\n            T.Tags AS [V_IncidenciasDescripciones.Tags], \r\n         ");
            builder.Append("   T.Importe AS [V_IncidenciasDescripciones.Importe], \r\n            T.ProyectoDe");
            builder.Append("scripcion AS [V_IncidenciasDescripciones.ProyectoDescripcion], \r\n            T.T");
            // The alias TipoIncidenciaDescripcion is cut after "Descripcio", and its final "n]"
            // opens the next piece. Searching the source for a full alias can therefore miss it.
            builder.Append("ipoIncidenciaDescripcion AS [V_IncidenciasDescripciones.TipoIncidenciaDescripcio");
            builder.Append("n], \r\n            T.Username AS [V_IncidenciasDescripciones.Username], \r\n       ");
            builder.Append("     T.NombreCompleto AS [V_IncidenciasDescripciones.NombreCompleto], \r\n        ");
            builder.Append("    T.Tiempo_actividad AS [V_IncidenciasDescripciones.Tiempo_actividad], \r\n     ");
            builder.Append("       T.Tiempo_visita AS [V_IncidenciasDescripciones.Tiempo_visita], \r\n        ");
            builder.Append("    T.Facturado AS [V_IncidenciasDescripciones.Facturado], \r\n            T.Tiemp");
            builder.Append("o_hotline AS [V_IncidenciasDescripciones.Tiempo_hotline], \r\n            T.Fk_cod");
            builder.Append("igo_reparto AS [V_IncidenciasDescripciones.Fk_codigo_reparto], \r\n            T.C");
            builder.Append("errado AS [V_IncidenciasDescripciones.Cerrado], \r\n            T.Documento AS [V_");
            builder.Append("IncidenciasDescripciones.Documento], \r\n            T.Fecha_cierre AS [V_Incidenc");
            builder.Append("iasDescripciones.Fecha_cierre], \r\n            T.Kilometros AS [V_IncidenciasDesc");
            builder.Append("ripciones.Kilometros], \r\n            T.Dietas AS [V_IncidenciasDescripciones.Die");
            builder.Append("tas], \r\n            T.Peajes AS [V_IncidenciasDescripciones.Peajes], \r\n         ");
            builder.Append("   T.Fecha_control AS [V_IncidenciasDescripciones.Fecha_control], \r\n            ");
            builder.Append("T.Notificar AS [V_IncidenciasDescripciones.Notificar], \r\n            T.Persona_c");
            builder.Append("ontacto AS [V_IncidenciasDescripciones.Persona_contacto], \r\n            T.Repart");
            builder.Append("oDescripcion AS [V_IncidenciasDescripciones.RepartoDescripcion], \r\n            T");
            builder.Append(".Fk_cliente2 AS [V_IncidenciasDescripciones.Fk_cliente2], \r\n            T.Nombre");
            builder.Append("Completo2 AS [V_IncidenciasDescripciones.NombreCompleto2], \r\n            T.Fk_us");
            builder.Append("uario2 AS [V_IncidenciasDescripciones.Fk_usuario2], \r\n            T.Nombre_usuar");
            builder.Append("io2 AS [V_IncidenciasDescripciones.Nombre_usuario2], \r\n            T.No_mostrar_");
            builder.Append("en_calendario AS [V_IncidenciasDescripciones.No_mostrar_en_calendario], \r\n      ");
            builder.Append("      T.SerieTipoDoc AS [V_IncidenciasDescripciones.SerieTipoDoc], \r\n           ");
            builder.Append(" T.Tipo_doc AS [V_IncidenciasDescripciones.Tipo_doc], \r\n            T.Numero_doc");
            builder.Append(" AS [V_IncidenciasDescripciones.Numero_doc], \r\n            T.Resolucion AS [V_In");
            builder.Append("cidenciasDescripciones.Resolucion], \r\n            T.Fk_tipo_resolucion AS [V_Inc");
            builder.Append("idenciasDescripciones.Fk_tipo_resolucion], \r\n            T.Desc_tipo_resolucion ");
            builder.Append("AS [V_IncidenciasDescripciones.Desc_tipo_resolucion], \r\n            T.Cantidad A");
            builder.Append("S [V_IncidenciasDescripciones.Cantidad], \r\n            T.Bultos AS [V_Incidencia");
            builder.Append("sDescripciones.Bultos], \r\n            T.Usuario_creacion AS [V_IncidenciasDescri");
            builder.Append("pciones.Usuario_creacion], \r\n            T.Usuario_modificacion AS [V_Incidencia");
            builder.Append("sDescripciones.Usuario_modificacion], \r\n            T.Fecha_creacion AS [V_Incid");
            builder.Append("enciasDescripciones.Fecha_creacion], \r\n            T.Fecha_ultima_modificacion A");
            builder.Append("S [V_IncidenciasDescripciones.Fecha_ultima_modificacion], \r\n            T.Fk_art");
            builder.Append("iculo AS [V_IncidenciasDescripciones.Fk_articulo], \r\n            T.Desc_articulo");
            builder.Append(" AS [V_IncidenciasDescripciones.Desc_articulo], \r\n            T.Fk_maquina AS [V");
            builder.Append("_IncidenciasDescripciones.Fk_maquina], \r\n            T.Desc_maquina AS [V_Incide");
            builder.Append("nciasDescripciones.Desc_maquina], \r\n            T.Fk_operacion AS [V_Incidencias");
            builder.Append("Descripciones.Fk_operacion], \r\n            T.Desc_operacion AS [V_IncidenciasDes");
            builder.Append("cripciones.Desc_operacion], \r\n            T.Desc_prioridad AS [V_IncidenciasDesc");
            builder.Append("ripciones.Desc_prioridad], \r\n            T.Fk_centro AS [V_IncidenciasDescripcio");
            builder.Append("nes.Fk_centro], \r\n            T.Desc_Centro AS [V_IncidenciasDescripciones.Desc_");
            builder.Append("Centro], \r\n            T.Interna AS [V_IncidenciasDescripciones.Interna], \r\n    ");
            // This piece ends with "\r" and the next begins with "\n", so the line break after the
            // Fk_proceso_tiquet alias is itself split across two calls.
            builder.Append("        T.Fk_proceso_tiquet AS [V_IncidenciasDescripciones.Fk_proceso_tiquet], \r");
            builder.Append("\n            T.Desc_proceso_tiquet AS [V_IncidenciasDescripciones.Desc_proceso_t");
            // After the last alias come the constant column and the source set
            // Entities.V_IncidenciasDescripciones. Reading from the Entities container is what
            // puts this view in the update direction, as in GetView916.
            builder.Append("iquet], \r\n            True AS _from0\r\n        FROM Entities.V_IncidenciasDescrip");
            // Closes the subquery and names it T1, the alias that every T1.[...] reference in the
            // outer projection resolves against.
            builder.Append("ciones AS T\r\n    ) AS T1");
            // The key carries the store container prefix, matching the SolrelorModel.Store type
            // built in the text. ToString turns the assembled buffer into the string that becomes
            // the pair's value.
            return new KeyValuePair<string, string>("SolrelorModelStoreContainer.V_IncidenciasDescripciones", builder.ToString());
        }
    }
}
