/*
 * Supplies ready-made Entity SQL mapping views for seven store-side extents, inside a partial
 * EntityViewContainer subclass. Each private GetView method returns a pair. The key is the
 * extent's full name in the store container. The value is query text that reads one conceptual
 * entity set from Entities, renames every property in an inner SELECT, and passes the renamed
 * columns by position to the store type's constructor in an outer SELECT VALUE. The methods share
 * no state, so they can be called in any order. Longer views are assembled with a StringBuilder;
 * shorter ones are returned as a single string expression.
 */
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Data.Common;
using System.Data.Mapping;
using System.Linq;
using System.Text;
namespace Edm_EntityMappingGeneratedViews
{
    public sealed partial class ViewsForBaseEntitySetsC2AD056715630F76D6DB8E0F7E3747FB095606C11CC14E308ED6854C6E643D43 : EntityViewContainer
    {
        /// <summary>
        /// Get view for extent AgrocoopModelStoreContainer.Safata
        /// </summary>
        private KeyValuePair<string,string> GetView350()
        {
            // The capacity argument only sets the builder's starting buffer. If the appended text
            // is longer, the builder grows, so the returned string is the same whatever this
            // number is.
            StringBuilder builder = new StringBuilder(3482);
            // Starts the outer query, whose SELECT VALUE with a type constructor yields instances
            // of the store type rather than plain rows. The text after the double dash up to the
            // line break is an Entity SQL comment. The constructor's opening parenthesis here is
            // closed only at the end of the argument list, after Safata_Serie_entrada.
            builder.Append("\r\n"
                + "    SELECT VALUE -- Constructing Safata\r\n"
                + "        [AgrocoopModel.Store.Safata](");
            // Constructor arguments are matched by position, so each T1 column lands in the store
            // property at the same place. Reordering or dropping one shifts every later value. The
            // chunks break inside names: this call ends with T1.[Safa and the next begins with
            // ta.Cooperativa_safata]. An edit to one chunk must therefore be checked against its
            // neighbours.
            builder.Append("T1.Safata_Codigo, T1.Safata_Safata, T1.Safata_Vector, T1.Safata_Fecha, T1.[Safa");
            // Two alias forms appear in this list. Plain ones such as T1.Safata_Socio need no
            // brackets, while ones containing a dot, such as T1.[Safata.Fk_persona_agrocoop], must
            // be bracketed. Each must be written exactly as it is defined in the inner SELECT.
            builder.Append("ta.Cooperativa_safata], T1.[Safata.Fk_persona_agrocoop], T1.Safata_Socio, T1.Saf");
            builder.Append("ata_Partida, T1.[Safata.Seca_rega], T1.[Safata.Num_entrada], T1.[Safata.Fecha_en");
            // Variedad_safata and Fk_articulo_agrocoop are referenced with the dotted, bracketed
            // form. Their inner aliases further down use the same form, which is what ties each
            // pair together.
            builder.Append("trada], T1.Safata_Kgs, T1.[Safata.Variedad_safata], T1.[Safata.Fk_articulo_agroc");
            builder.Append("oop], T1.[Safata.Peso_bruto], T1.Safata_Tara, T1.[Safata.Peso_seco], T1.[Safata.F");
            // Fecha_entrada1, Fecha_entrada2 and the numbered Num_entrada columns are separate
            // properties from Fecha_entrada and Num_entrada. Each keeps its own slot in the
            // argument order.
            builder.Append("echa_entrada1], T1.[Safata.Fecha_entrada2], T1.[Safata.Num_entrada1], T1.[Safata.");
            builder.Append("Num_entrada2], T1.[Safata.Rendimiento_industrial_coop], T1.[Safata.Num_entrada3],");
            // The five numbered Num_entrada arguments are not contiguous: Num_entrada1 and
            // Num_entrada2 sit before Rendimiento_industrial_coop, and Num_entrada3 to 5 after it.
            // Their positions follow the store type's property order, not the numbering.
            builder.Append(" T1.[Safata.Num_entrada4], T1.[Safata.Num_entrada5], T1.[Safata.Serie_albaran], ");
            builder.Append("T1.[Safata.Numero_albaran], T1.[Safata.Aceite_seco], T1.[Safata.Fk_centro], T1.Sa");
            builder.Append("fata_Rendimiento, T1.[Safata.Rendimiento_industrial], T1.Safata_Observaciones, T1");
            // Fk_campaña contains a non-ASCII letter. It appears bracketed both here and as the
            // source column T.[Fk_campaña] in the inner query.
            builder.Append(".[Safata.Observaciones_internas], T1.Safata_Serie, T1.[Safata.Fk_campaña], T1.[Sa");
            builder.Append("fata.Usuario_creacion], T1.[Safata.Usuario_modificacion], T1.[Safata.Fecha_creaci");
            // This chunk ends the argument list with Serie_entrada and the closing parenthesis of
            // the constructor. Anything appended after it belongs to the FROM clause.
            builder.Append("on], T1.[Safata.Fecha_modificacion], T1.Safata_Humedad, T1.[Safata.Serie_entrada])");
            // Opens the derived table that the outer query calls T1. Each line here renames one
            // conceptual property of the Safata entity to the alias the constructor reads. For
            // example, T.Codigo AS Safata_Codigo feeds the first argument, T1.Safata_Codigo.
            builder.Append("\r\n    FROM (\r\n        SELECT \r\n            T.Codigo AS Safata_Codigo, \r\n            T.Sa");
            // The conceptual property is Safata1, while the alias and the matching outer argument
            // are Safata_Safata. Only the alias links the two, so the source name can differ from
            // the store name.
            builder.Append("fata1 AS Safata_Safata, \r\n            T.Vector AS Safata_Vector, \r\n            T.Fecha AS");
            // The alias [Safata.Cooperativa_safata] contains a dot and so must stay bracketed. The
            // outer reference T1.[Safata.Cooperativa_safata] has to match it character for
            // character.
            builder.Append(" Safata_Fecha, \r\n            T.Cooperativa_safata AS [Safata.Cooperativa_safata], \r\n ");
            builder.Append("           T.Fk_persona_agrocoop AS [Safata.Fk_persona_agrocoop], \r\n            T.Soc");
            // Seca_rega is aliased in the dotted form, while Socio and Partida use the underscore
            // form. The choice of form per column has to match the outer list, not follow a single
            // rule.
            builder.Append("io AS Safata_Socio, \r\n            T.Partida AS Safata_Partida, \r\n            T.Seca_rega AS");
            builder.Append(" [Safata.Seca_rega], \r\n            T.Num_entrada AS [Safata.Num_entrada], \r\n            T.");
            // Kgs takes the plain alias Safata_Kgs, which matches T1.Safata_Kgs as the twelfth
            // constructor argument. Fecha_entrada before it uses the bracketed dotted alias.
            builder.Append("Fecha_entrada AS [Safata.Fecha_entrada], \r\n            T.Kgs AS Safata_Kgs, \r\n            T.");
            builder.Append("Variedad_safata AS [Safata.Variedad_safata], \r\n            T.Fk_articulo_agrocoop AS [S");
            // Peso_bruto and the following Tara, Peso_seco columns keep the same relative order
            // here as in the constructor list. The aliases are matched by name, though, so only
            // the outer list's order decides which store property each value fills.
            builder.Append("afata.Fk_articulo_agrocoop], \r\n            T.Peso_bruto AS [Safata.Peso_bruto], \r\n      ");
            builder.Append("      T.Tara AS Safata_Tara, \r\n            T.Peso_seco AS [Safata.Peso_seco], \r\n  ");
            // A single Append whose argument is one concatenated string. It carries the rest of
            // the column list, then a constant True aliased _from0 that is the same on every row.
            // It then adds the source set Entities.Safatas, named T, and the closing ") AS T1"
            // that names the derived table used by the outer query. The set is Safatas while the
            // store type is Safata; both names are used as the model defines them.
            builder.Append("          T.Fecha_entrada1 AS [Safata.Fecha_entrada1], \r\n            T.Fecha_entrada2 AS [Safat" +
                    "a.Fecha_entrada2], \r\n            T.Num_entrada1 AS [Safata.Num_entrada1], \r\n            T.Num_e" +
                    "ntrada2 AS [Safata.Num_entrada2], \r\n            T.Rendimiento_industrial_coop AS [Safata.Rendim" +
                    "iento_industrial_coop], \r\n            T.Num_entrada3 AS [Safata.Num_entrada3], \r\n          " +
                    "  T.Num_entrada4 AS [Safata.Num_entrada4], \r\n            T.Num_entrada5 AS [Safata.Num_en" +
                    "trada5], \r\n            T.Serie_albaran AS [Safata.Serie_albaran], \r\n            T.Numero_alb" +
                    "aran AS [Safata.Numero_albaran], \r\n            T.Aceite_seco AS [Safata.Aceite_seco], \r\n     " +
                    "       T.Fk_centro AS [Safata.Fk_centro], \r\n            T.Rendimiento AS Safata_Rendimiento" +
                    ", \r\n            T.Rendimiento_industrial AS [Safata.Rendimiento_industrial], \r\n            T" +
                    ".Observaciones AS Safata_Observaciones, \r\n            T.Observaciones_internas AS [Safata.O" +
                    "bservaciones_internas], \r\n            T.Serie AS Safata_Serie, \r\n            T.[Fk_campaña] AS [" +
                    "Safata.Fk_campaña], \r\n            T.Usuario_creacion AS [Safata.Usuario_creacion], \r\n       " +
                    "     T.Usuario_modificacion AS [Safata.Usuario_modificacion], \r\n            T.Fecha_creaci" +
                    "on AS [Safata.Fecha_creacion], \r\n            T.Fecha_modificacion AS [Safata.Fecha_modifica" +
                    "cion], \r\n            T.Humedad AS Safata_Humedad, \r\n            T.Serie_entrada AS [Safata" +
                    ".Serie_entrada], \r\n            True AS _from0\r\n        FROM Entities.Safatas AS T\r\n    ) A" +
                    "S T1");
            // ToString joins all the appended pieces into the finished query. The key names the
            // store extent this view builds, matching the type in the constructor call.
            return new KeyValuePair<string, string>("AgrocoopModelStoreContainer.Safata", builder.ToString());
        }
        /// <summary>
        /// Get view for extent AgrocoopModelStoreContainer.Clases_grupos_persona
        /// </summary>
        private KeyValuePair<string,string> GetView351()
        {
            // This view is short, so it is returned as one string expression without a builder.
            // Both columns use the bracketed dotted alias. The outer constructor receives Codigo
            // then Descripcion in that order, read from Entities.Clases_grupos_persona.
            return new KeyValuePair<string, string>("AgrocoopModelStoreContainer.Clases_grupos_persona", "\r\n"
                    + "    SELECT VALUE -- Constructing Clases_grupos_persona\r\n"
                    + "        [AgrocoopModel.Store.Clases_grupos_persona](T1" +
                    ".[Clases_grupos_persona.Codigo], T1.[Clases_grupos_persona.Descripcion])\r\n    FROM (\r\n        S" +
                    "ELECT \r\n            T.Codigo AS [Clases_grupos_persona.Codigo], \r\n            T.Descripcio" +
                    "n AS [Clases_grupos_persona.Descripcion], \r\n            True AS _from0\r\n        FROM Entitie" +
                    "s.Clases_grupos_persona AS T\r\n    ) AS T1"
            );
        }
        /// <summary>
        /// Get view for extent AgrocoopModelStoreContainer.Clases_grupos_articulos
        /// </summary>
        private KeyValuePair<string,string> GetView352()
        {
            // Follows the same two-column pattern as the previous view, with Codigo then
            // Descripcion. Here the entity set name Clases_grupos_articulos equals the extent
            // name, unlike the Safata and Safatas pair.
            return new KeyValuePair<string, string>("AgrocoopModelStoreContainer.Clases_grupos_articulos", "\r\n"
                    + "    SELECT VALUE -- Constructing Clases_grupos_articulos\r\n"
                    + "        [AgrocoopModel.Store.Clases_grupos_articulos](T1.[Clases_grupos_articulos.C" +
                    "odigo], T1.[Clases_grupos_articulos.Descripcion])\r\n    FROM (\r\n        SELECT \r\n            T." +
                    "Codigo AS [Clases_grupos_articulos.Codigo], \r\n            T.Descripcion AS [Clases_grupos_a" +
                    "rticulos.Descripcion], \r\n            True AS _from0\r\n        FROM Entities.Clases_grupos_art" +
                    "iculos AS T\r\n    ) AS T1"
            );
        }
        /// <summary>
        /// Get view for extent AgrocoopModelStoreContainer.Operarios
        /// </summary>
        private KeyValuePair<string,string> GetView353()
        {
            // The capacity only pre-sizes the buffer. The query text is the same whatever value is
            // given, and the builder grows past it if needed.
            StringBuilder builder = new StringBuilder(4596);
            // The Operarios constructor receives 46 arguments in a fixed order. Fk_tipo_indicencia
            // and Usuario_beldedex are spelled as the model has them. Because the names must
            // match exactly, the spellings must not be corrected here alone.
            builder.Append("\r\n"
                + "    SELECT VALUE -- Constructing Operarios\r\n"
                + "        [AgrocoopModel.Store.Operarios](T1.Operarios_Codigo, T1.O" +
                    "perarios_Nombre, T1.Operarios_Matricula, T1.[Operarios.Fecha_antiguedad], T1.Operarios_Identif" +
                    "icacion, T1.[Operarios.Fk_categoria_profesional], T1.Operarios_Contrasenya, T1.Operarios_Direc" +
                    "cion, T1.[Operarios.Fk_municipio], T1.[Operarios.Codigo_postal], T1.[Operarios.Fk_comarca], T" +
                    "1.[Operarios.Fk_provincia], T1.[Operarios.Fk_pais], T1.[Operarios.Telefono_empresa], T1.Operar" +
                    "ios_Extension, T1.[Operarios.Telefono_particular], T1.[Operarios.Email_empresa], T1.[Operarios." +
                    "Email_particular], T1.Operarios_Notas, T1.[Operarios.Notas_internas], T1.[Operarios.Fk_centro]" +
                    ", T1.[Operarios.Fk_empresa], T1.[Operarios.Fk_cargo], T1.[Operarios.Precio_hora], T1.[Operario" +
                    "s.Num_afiliacion_ss], T1.[Operarios.Fk_perfil_jornada], T1.[Operarios.Fk_proyecto], T1.[Operar" +
                    "ios.Fk_tipo_indicencia], T1.[Operarios.Id_fichaje], T1.[Operarios.Pwd_fichaje], T1.[Operarios." +
                    "Fk_tipo_contrato], T1.[Operarios.Card_id_fichaje], T1.[Operarios.Fk_departamento], T1.[Operari" +
                    "os.Fecha_baja], T1.[Operarios.Grupo_cotizacion], T1.[Operarios.Horas_semanales], T1.[Operarios" +
                    ".Horas_complementarias], T1.[Operarios.Horas_comp_voluntarias], T1.[Operarios.Usuario_beldedex" +
                    "], T1.Operarios_Taquilla, T1.Operarios_Supervisor, T1.[Operarios.Fecha_creacion], T1.[Operario" +
                    "s.Usuario_creacion], T1.[Operarios.Fecha_modificacion], T1.[Operarios.Usuario_modificacion], T" +
                    "1.[Operarios.Cp_fraccion_minutos], T1.[Operarios.Cp_desprecio_primeros_minutos], T1.[Operarios." +
                    "No_despreciar_minutos])");
            // The second Append opens the FROM subquery, and each alias defined here must match a
            // T1 reference in the first Append. For example, T.Contrasenya AS
            // Operarios_Contrasenya feeds T1.Operarios_Contrasenya, the seventh constructor
            // argument. The subquery also selects the constant _from0 and reads Entities.Operarios
            // as T.
            builder.Append("\r\n    FROM (\r\n        SELECT \r\n            T.Codigo AS Operarios_Codigo, \r\n  " +
                    "          T.Nombre AS Operarios_Nombre, \r\n            T.Matricula AS Operarios_Matricula, " +
                    "\r\n            T.Fecha_antiguedad AS [Operarios.Fecha_antiguedad], \r\n            T.Identificac" +
                    "ion AS Operarios_Identificacion, \r\n            T.Fk_categoria_profesional AS [Operarios.Fk_" +
                    "categoria_profesional], \r\n            T.Contrasenya AS Operarios_Contrasenya, \r\n           " +
                    " T.Direccion AS Operarios_Direccion, \r\n            T.Fk_municipio AS [Operarios.Fk_municipio]" +
                    ", \r\n            T.Codigo_postal AS [Operarios.Codigo_postal], \r\n            T.Fk_comarca AS" +
                    " [Operarios.Fk_comarca], \r\n            T.Fk_provincia AS [Operarios.Fk_provincia], \r\n       " +
                    "     T.Fk_pais AS [Operarios.Fk_pais], \r\n            T.Telefono_empresa AS [Operarios.Telefo" +
                    "no_empresa], \r\n            T.Extension AS Operarios_Extension, \r\n            T.Telefono_par" +
                    "ticular AS [Operarios.Telefono_particular], \r\n            T.Email_empresa AS [Operarios.Email" +
                    "_empresa], \r\n            T.Email_particular AS [Operarios.Email_particular], \r\n            T.N" +
                    "otas AS Operarios_Notas, \r\n            T.Notas_internas AS [Operarios.Notas_internas], \r\n   " +
                    "         T.Fk_centro AS [Operarios.Fk_centro], \r\n            T.Fk_empresa AS [Operarios.Fk_e" +
                    "mpresa], \r\n            T.Fk_cargo AS [Operarios.Fk_cargo], \r\n            T.Precio_hora AS [Op" +
                    "erarios.Precio_hora], \r\n            T.Num_afiliacion_ss AS [Operarios.Num_afiliacion_ss], \r" +
                    "\n            T.Fk_perfil_jornada AS [Operarios.Fk_perfil_jornada], \r\n            T.Fk_proyecto" +
                    " AS [Operarios.Fk_proyecto], \r\n            T.Fk_tipo_indicencia AS [Operarios.Fk_tipo_indicenci" +
                    "a], \r\n            T.Id_fichaje AS [Operarios.Id_fichaje], \r\n            T.Pwd_fichaje AS [Ope" +
                    "rarios.Pwd_fichaje], \r\n            T.Fk_tipo_contrato AS [Operarios.Fk_tipo_contrato], \r\n    " +
                    "        T.Card_id_fichaje AS [Operarios.Card_id_fichaje], \r\n            T.Fk_departamento AS" +
                    " [Operarios.Fk_departamento], \r\n            T.Fecha_baja AS [Operarios.Fecha_baja], \r\n          " +
                    "  T.Grupo_cotizacion AS [Operarios.Grupo_cotizacion], \r\n            T.Horas_semanales AS [Op" +
                    "erarios.Horas_semanales], \r\n            T.Horas_complementarias AS [Operarios.Horas_complem" +
                    "entarias], \r\n            T.Horas_comp_voluntarias AS [Operarios.Horas_comp_voluntarias], " +
                    "\r\n            T.Usuario_beldedex AS [Operarios.Usuario_beldedex], \r\n            T.Taquill" +
                    "a AS Operarios_Taquilla, \r\n            T.Supervisor AS Operarios_Supervisor, \r\n            T.F" +
                    "echa_creacion AS [Operarios.Fecha_creacion], \r\n            T.Usuario_creacion AS [Operari" +
                    "os.Usuario_creacion], \r\n            T.Fecha_modificacion AS [Operarios.Fecha_modificacion]" +
                    ", \r\n            T.Usuario_modificacion AS [Operarios.Usuario_modificacion], \r\n            T.C" +
                    "p_fraccion_minutos AS [Operarios.Cp_fraccion_minutos], \r\n            T.Cp_desprecio_primero" +
                    "s_minutos AS [Operarios.Cp_desprecio_primeros_minutos], \r\n            T.No_despreciar_minut" +
                    "os AS [Operarios.No_despreciar_minutos], \r\n            True AS _from0\r\n        FROM Entitie" +
                    "s.Operarios AS T\r\n    ) AS T1");
            // Returns the assembled Operarios view under its store extent name. The entity set
            // read inside the query, Entities.Operarios, carries the same name.
            return new KeyValuePair<string, string>("AgrocoopModelStoreContainer.Operarios", builder.ToString());
        }
        /// <summary>
        /// Get view for extent AgrocoopModelStoreContainer.Op
        /// </summary>
        private KeyValuePair<string,string> GetView354()
        {
            // Initial buffer size only; it has no effect on the resulting text.
            StringBuilder builder = new StringBuilder(5057);
            // Builds the Op constructor call, again mixing plain aliases such as T1.Op_Id with
            // dotted bracketed ones such as T1.[Op.Fk_serie]. T1.[Op_Añada] is bracketed even
            // though it uses an underscore. T1.Op_Km0 is the last argument and is followed by the
            // closing parenthesis.
            builder.Append("\r\n"
                + "    SELECT VALUE -- Constructing Op\r\n"
                + "        [AgrocoopModel.Store.Op](T1.Op_Id, T1.[Op.Fk_serie], T1.O" +
                    "p_Numero, T1.[Op.Fk_articulo], T1.Op_Cantidad, T1.[Op.Cantidad_real], T1.Op_Fecha, T1.[Op.Fech" +
                    "a_entrega], T1.[Op.Fk_persona], T1.[Op.Fecha_caducidad], T1.[Op.Hora_inicio], T1.[Op.Hora_fin]," +
                    " T1.[Op.Fecha_inicio], T1.[Op.Fecha_fin], T1.Op_Estado, T1.Op_Precio, T1.Op_Importe, T1.Op_Obs" +
                    "ervaciones, T1.Op_Bloqueo, T1.[Op.Fk_centro], T1.[Op.Fk_almacen], T1.[Op.Fecha_inicio_real], T" +
                    "1.[Op.Fecha_fin_real], T1.[Op.Tiempo_invertido], T1.Op_Prioridad, T1.[Op.Usuario_propuesta], T" +
                    "1.[Op.Usuario_lanzada], T1.[Op.Usuario_cerrada], T1.[Op.Fecha_propuesta], T1.[Op.Fecha_lanzada]" +
                    ", T1.[Op.Fecha_cerrada], T1.[Op.Lote_etiqueta], T1.[Op.Fk_ficha_tecnica], T1.[Op.Id_auxiliar], " +
                    "T1.[Op.Fk_ped_venta_linea], T1.[Op.Fk_calidad], T1.[Op_Añada], T1.Op_Lote, T1.[Op.Fk_maquina], " +
                    "T1.[Op.Fecha_consumo_preferente], T1.[Op.Tipo_op], T1.[Op.Ped_venta_serie], T1.[Op.Ped_venta_n" +
                    "umero], T1.[Op.Ped_venta_linea], T1.[Op.Control_materiales], T1.[Op.Lote_granel], T1.[Op.Codig" +
                    "o_articulo_tipo_palet], T1.[Op.Campo_filtro], T1.[Op.Ultimo_cierre_parcial], T1.[Op.Pdte_superv" +
                    "ision], T1.[Op.Dato_referencia], T1.[Op.Ref_numerica], T1.[Op.Grado_enologico], T1.[Op.Grado_e" +
                    "tiqueta], T1.[Op.Cierre_planificacion], T1.[Op.Usuario_cierre_planificacion], T1.[Op.Notas_plan" +
                    "ificacion], T1.[Op.Cantidad_proxima_produccion], T1.Op_Orden, T1.[Op.Usuario_modificacion], T1." +
                    "[Op.Fecha_modificacion], T1.[Op.Situacion_anterior], T1.[Op.Fk_operario], T1.[Op.Visible_etique" +
                    "tas], T1.Op_Km0)");
            // Reads the entity set Entities.Ops, not Op, and renames each property to the alias
            // used above. The source column T.[Añada] and its alias [Op_Añada] are both bracketed,
            // and the alias is spelled exactly as the outer reference T1.[Op_Añada].
            builder.Append("\r\n    FROM (\r\n        SELECT \r\n            T.Id AS Op_Id, \r\n            T.Fk_serie AS [Op" +
                    ".Fk_serie], \r\n            T.Numero AS Op_Numero, \r\n            T.Fk_articulo AS [Op.Fk_arti" +
                    "culo], \r\n            T.Cantidad AS Op_Cantidad, \r\n            T.Cantidad_real AS [Op.Cantid" +
                    "ad_real], \r\n            T.Fecha AS Op_Fecha, \r\n            T.Fecha_entrega AS [Op.Fecha_entr" +
                    "ega], \r\n            T.Fk_persona AS [Op.Fk_persona], \r\n            T.Fecha_caducidad AS [Op.F" +
                    "echa_caducidad], \r\n            T.Hora_inicio AS [Op.Hora_inicio], \r\n            T.Hora_fin AS" +
                    " [Op.Hora_fin], \r\n            T.Fecha_inicio AS [Op.Fecha_inicio], \r\n            T.Fecha_fin AS [O" +
                    "p.Fecha_fin], \r\n            T.Estado AS Op_Estado, \r\n            T.Precio AS Op_Precio, \r\n    " +
                    "        T.Importe AS Op_Importe, \r\n            T.Observaciones AS Op_Observaciones, \r\n          " +
                    "  T.Bloqueo AS Op_Bloqueo, \r\n            T.Fk_centro AS [Op.Fk_centro], \r\n            T.Fk_alm" +
                    "acen AS [Op.Fk_almacen], \r\n            T.Fecha_inicio_real AS [Op.Fecha_inicio_real], \r\n       " +
                    "     T.Fecha_fin_real AS [Op.Fecha_fin_real], \r\n            T.Tiempo_invertido AS [Op.Tiemp" +
                    "o_invertido], \r\n            T.Prioridad AS Op_Prioridad, \r\n            T.Usuario_propuesta " +
                    "AS [Op.Usuario_propuesta], \r\n            T.Usuario_lanzada AS [Op.Usuario_lanzada], \r\n         " +
                    "   T.Usuario_cerrada AS [Op.Usuario_cerrada], \r\n            T.Fecha_propuesta AS [Op.Fech" +
                    "a_propuesta], \r\n            T.Fecha_lanzada AS [Op.Fecha_lanzada], \r\n            T.Fecha_cer" +
                    "rada AS [Op.Fecha_cerrada], \r\n            T.Lote_etiqueta AS [Op.Lote_etiqueta], \r\n            " +
                    "T.Fk_ficha_tecnica AS [Op.Fk_ficha_tecnica], \r\n            T.Id_auxiliar AS [Op.Id_auxiliar]" +
                    ", \r\n            T.Fk_ped_venta_linea AS [Op.Fk_ped_venta_linea], \r\n            T.Fk_calidad AS" +
                    " [Op.Fk_calidad], \r\n            T.[Añada] AS [Op_Añada], \r\n            T.Lote AS Op_Lote, \r\n   " +
                    "         T.Fk_maquina AS [Op.Fk_maquina], \r\n            T.Fecha_consumo_preferente AS [Op.Fecha" +
                    "_consumo_preferente], \r\n            T.Tipo_op AS [Op.Tipo_op], \r\n            T.Ped_venta_serie AS" +
                    " [Op.Ped_venta_serie], \r\n            T.Ped_venta_numero AS [Op.Ped_venta_numero], \r\n            T" +
                    ".Ped_venta_linea AS [Op.Ped_venta_linea], \r\n            T.Control_materiales AS [Op.Control_mat" +
                    "eriales], \r\n            T.Lote_granel AS [Op.Lote_granel], \r\n            T.Codigo_articulo_ti" +
                    "po_palet AS [Op.Codigo_articulo_tipo_palet], \r\n            T.Campo_filtro AS [Op.Campo_filtro]" +
                    ", \r\n            T.Ultimo_cierre_parcial AS [Op.Ultimo_cierre_parcial], \r\n            T.Pdte_superv" +
                    "ision AS [Op.Pdte_supervision], \r\n            T.Dato_referencia AS [Op.Dato_referencia], \r\n     " +
                    "       T.Ref_numerica AS [Op.Ref_numerica], \r\n            T.Grado_enologico AS [Op.Grado_eno" +
                    "logico], \r\n            T.Grado_etiqueta AS [Op.Grado_etiqueta], \r\n            T.Cierre_plani" +
                    "ficacion AS [Op.Cierre_planificacion], \r\n            T.Usuario_cierre_planificacion AS [Op.U" +
                    "suario_cierre_planificacion], \r\n            T.Notas_planificacion AS [Op.Notas_planificacion" +
                    "], \r\n            T.Cantidad_proxima_produccion AS [Op.Cantidad_proxima_produccion], \r\n         " +
                    "   T.Orden AS Op_Orden, \r\n            T.Usuario_modificacion AS [Op.Usuario_modificacion], \r" +
                    "\n            T.Fecha_modificacion AS [Op.Fecha_modificacion], \r\n            T.Situacion_anteri" +
                    "or AS [Op.Situacion_anterior], \r\n            T.Fk_operario AS [Op.Fk_operario], \r\n            T.Vis" +
                    "ible_etiquetas AS [Op.Visible_etiquetas], \r\n            T.Km0 AS Op_Km0, \r\n            True AS" +
                    " _from0\r\n        FROM Entities.Ops AS T\r\n    ) AS T1");
            // The key is the store extent Op, while the query reads Entities.Ops. The pair ties
            // that extent to this query text.
            return new KeyValuePair<string, string>("AgrocoopModelStoreContainer.Op", builder.ToString());
        }
        /// <summary>
        /// Get view for extent AgrocoopModelStoreContainer.Calidad
        /// </summary>
        private KeyValuePair<string,string> GetView355()
        {
            // Starting capacity of the builder only. Longer text makes it grow, and shorter text
            // leaves the result unchanged.
            StringBuilder builder = new StringBuilder(2250);
            // Builds the Calidad constructor call. SerieTipoDoc, SerieTipoMov and NumeroMov use
            // plain aliases prefixed Calidad_, so they appear without brackets. Their positions
            // are fifth to seventh, after Fecha_hora.
            builder.Append("\r\n"
                + "    SELECT VALUE -- Constructing Calidad\r\n"
                + "        [AgrocoopModel.Store.Calidad](T1.Calidad_Id, T1.[Calidad.Fk_serie], T1.C" +
                    "alidad_Numero, T1.[Calidad.Fecha_hora], T1.Calidad_SerieTipoDoc, T1.Calidad_SerieTipoMov, T1." +
                    "Calidad_NumeroMov, T1.[Calidad.Fk_articulo], T1.[Calidad.Fk_almacen], T1.[Calidad.Fk_persona], " +
                    "T1.Calidad_Usuario, T1.[Calidad.Fecha_modif], T1.Calidad_Cantidad, T1.Calidad_Lote, T1.[Calidad" +
                    ".Fk_seccion], T1.[Calidad.Fk_tercero], T1.[Calidad.Fk_centro], T1.Calidad_Observaciones, T1.[Ca" +
                    "lidad.Id_lin_mov], T1.[Calidad.Num_lin_mov], T1.[Calidad.Fk_campaña], T1.[Calidad.Fk_marca], T" +
                    "1.[Calidad.Id_referencia], T1.[Calidad.Serie_doc_ext], T1.[Calidad.Numero_doc_ext], T1.[Calidad" +
                    ".Fecha_doc_ext], T1.[Calidad.Codigo_persona_doc_ext])");
            // The FROM subquery reads Entities.Calidad, whose set name equals the store type name.
            // T.[Fk_campaña] is bracketed on the source side, as in the Safata view, and is
            // aliased [Calidad.Fk_campaña] to match the outer reference.
            builder.Append("\r\n    FROM (\r\n        SELECT \r\n            T.Id AS Calidad_Id, \r\n            T.Fk_serie" +
                    " AS [Calidad.Fk_serie], \r\n            T.Numero AS Calidad_Numero, \r\n            T.Fecha_hora AS" +
                    " [Calidad.Fecha_hora], \r\n            T.SerieTipoDoc AS Calidad_SerieTipoDoc, \r\n            T.S" +
                    "erieTipoMov AS Calidad_SerieTipoMov, \r\n            T.NumeroMov AS Calidad_NumeroMov, \r\n         " +
                    "   T.Fk_articulo AS [Calidad.Fk_articulo], \r\n            T.Fk_almacen AS [Calidad.Fk_almacen]" +
                    ", \r\n            T.Fk_persona AS [Calidad.Fk_persona], \r\n            T.Usuario AS Calidad_Usua" +
                    "rio, \r\n            T.Fecha_modif AS [Calidad.Fecha_modif], \r\n            T.Cantidad AS Calidad" +
                    "_Cantidad, \r\n            T.Lote AS Calidad_Lote, \r\n            T.Fk_seccion AS [Calidad.Fk_s" +
                    "eccion], \r\n            T.Fk_tercero AS [Calidad.Fk_tercero], \r\n            T.Fk_centro AS [Cal" +
                    "idad.Fk_centro], \r\n            T.Observaciones AS Calidad_Observaciones, \r\n            T.Id_li" +
                    "n_mov AS [Calidad.Id_lin_mov], \r\n            T.Num_lin_mov AS [Calidad.Num_lin_mov], \r\n          " +
                    "  T.[Fk_campaña] AS [Calidad.Fk_campaña], \r\n            T.Fk_marca AS [Calidad.Fk_marca], \r\n  " +
                    "          T.Id_referencia AS [Calidad.Id_referencia], \r\n            T.Serie_doc_ext AS [Cal" +
                    "idad.Serie_doc_ext], \r\n            T.Numero_doc_ext AS [Calidad.Numero_doc_ext], \r\n           " +
                    " T.Fecha_doc_ext AS [Calidad.Fecha_doc_ext], \r\n            T.Codigo_persona_doc_ext AS [Calidad" +
                    ".Codigo_persona_doc_ext], \r\n            True AS _from0\r\n        FROM Entities.Calidad AS T\r\n" +
                    "    ) AS T1");
            // Returns the Calidad view keyed by its store extent name, which is the same name used
            // in the constructor.
            return new KeyValuePair<string, string>("AgrocoopModelStoreContainer.Calidad", builder.ToString());
        }
        /// <summary>
        /// Get view for extent AgrocoopModelStoreContainer.Firmas_digitales_docs
        /// </summary>
        private KeyValuePair<string,string> GetView356()
        {
            // Returned as a single string expression. Every one of its sixteen constructor
            // arguments uses the dotted, bracketed alias form, from [Firmas_digitales_docs.Id]
            // through [Firmas_digitales_docs.Fk_persona]. The lowercase pdf column is written the
            // same way in the source column, the alias and the outer reference.
            return new KeyValuePair<string, string>("AgrocoopModelStoreContainer.Firmas_digitales_docs", "\r\n"
                    + "    SELECT VALUE -- Constructing Firmas_digitales_" +
                    "docs\r\n        [AgrocoopModel.Store.Firmas_digitales_docs](T1.[Firmas_digitales_docs.Id], T1." +
                    "[Firmas_digitales_docs.SerieTipoDoc], T1.[Firmas_digitales_docs.Serie], T1.[Firmas_digitales_d" +
                    "ocs.Numero], T1.[Firmas_digitales_docs.Identificacion], T1.[Firmas_digitales_docs.Nombre], T1." +
                    "[Firmas_digitales_docs.Usuario], T1.[Firmas_digitales_docs.Fecha_hora], T1.[Firmas_digitales_d" +
                    "ocs.Observaciones], T1.[Firmas_digitales_docs.Firma], T1.[Firmas_digitales_docs.pdf], T1.[Firm" +
                    "as_digitales_docs.Pdf_hash], T1.[Firmas_digitales_docs.Fecha_invalidacion], T1.[Firmas_digitale" +
                    "s_docs.Usuario_invalidacion], T1.[Firmas_digitales_docs.Fk_doc_firmar], T1.[Firmas_digitales_do" +
                    "cs.Fk_persona])\r\n    FROM (\r\n        SELECT \r\n            T.Id AS [Firmas_digitales_docs.Id]" +
                    ", \r\n            T.SerieTipoDoc AS [Firmas_digitales_docs.SerieTipoDoc], \r\n            T.Serie " +
                    "AS [Firmas_digitales_docs.Serie], \r\n            T.Numero AS [Firmas_digitales_docs.Numero], " +
                    "\r\n            T.Identificacion AS [Firmas_digitales_docs.Identificacion], \r\n            T.Nom" +
                    "bre AS [Firmas_digitales_docs.Nombre], \r\n            T.Usuario AS [Firmas_digitales_docs.Usu" +
                    "ario], \r\n            T.Fecha_hora AS [Firmas_digitales_docs.Fecha_hora], \r\n            T.Obs" +
                    "ervaciones AS [Firmas_digitales_docs.Observaciones], \r\n            T.Firma AS [Firmas_digita" +
                    "les_docs.Firma], \r\n            T.pdf AS [Firmas_digitales_docs.pdf], \r\n            T.Pdf_h" +
                    "ash AS [Firmas_digitales_docs.Pdf_hash], \r\n            T.Fecha_invalidacion AS [Firmas_digita" +
                    "les_docs.Fecha_invalidacion], \r\n            T.Usuario_invalidacion AS [Firmas_digitales_do" +
                    "cs.Usuario_invalidacion], \r\n            T.Fk_doc_firmar AS [Firmas_digitales_docs.Fk_doc_fi" +
                    "rmar], \r\n            T.Fk_persona AS [Firmas_digitales_docs.Fk_persona], \r\n            Tru" +
                    "e AS _from0\r\n        FROM Entities.Firmas_digitales_docs AS T\r\n    ) AS T1"
             );
        }
    }
}
