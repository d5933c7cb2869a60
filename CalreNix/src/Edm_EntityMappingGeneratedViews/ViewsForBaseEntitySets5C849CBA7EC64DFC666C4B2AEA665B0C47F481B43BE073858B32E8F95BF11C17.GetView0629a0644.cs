/*
 * Supplies Entity Framework mapping views as Entity SQL text, for a class derived from
 * EntityViewContainer. Each GetView method returns a pair: the key names an entity set in the
 * Entities container, and the value is a query that reads one table of SolrelorModelStoreContainer
 * and builds SolrelorModel entities from it. Every query has the same two-level shape: an inner
 * SELECT renames each store column T.X to an alias, and an outer SELECT VALUE passes those aliases
 * to the entity type constructor. The methods share no state, can be called in any order and each
 * returns a new string. GetView629 and GetView633 build their text from StringBuilder fragments;
 * the others return one verbatim literal.
 */
namespace Edm_EntityMappingGeneratedViews
{
    using System.Data.Mapping;
    using System.Linq;
    
    public sealed partial class ViewsForBaseEntitySets5C849CBA7EC64DFC666C4B2AEA665B0C47F481B43BE073858B32E8F95BF11C17 : EntityViewContainer
    {
        /// <summary>
        /// Returns the view for the Entities.Empresas set, turning every row of the store Empresas
        /// table into one SolrelorModel.Empresa. The fragments are joined with no separator, so a
        /// fragment boundary can fall inside a name. Any edit must keep the joined text exact, not
        /// just each fragment.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView629()
        {
            // The capacity only pre-sizes the buffer. If the fragments are longer, the builder
            // grows on its own, so an outdated number changes allocation and never the resulting
            // query.
            System.Text.StringBuilder eSQL = new System.Text.StringBuilder(3566);
            // The leading newline and the "-- Constructing Empresas" line both matter. Entity SQL
            // ends a "--" comment at the line break, so the newline inside this verbatim literal
            // keeps "[SolrelorModel.Empresa](T1." as live query text. Without it, the constructor
            // call would become part of the comment.
            eSQL.Append(
                @"
    SELECT VALUE -- Constructing Empresas
        [SolrelorModel.Empresa](T1.");
            // Fragments split names mid-word: "T1.Empresa_Dir" at the end of the previous append
            // plus "eccion" here gives "T1.Empresa_Direccion". A space or newline added at such a
            // boundary would produce two unknown identifiers, and the view would fail to parse.
            eSQL.Append(
                @"Empresa_Codigo, T1.Empresa_Descripcion, T1.[Empresa.Via_publica], T1.Empresa_Dir");
            // Entity SQL matches constructor arguments to the entity type's properties by
            // position, not by name. The order of this list must therefore follow the property
            // order of SolrelorModel.Empresa. Swapping two arguments of the same type would still
            // parse but fill the wrong properties.
            eSQL.Append(
                @"eccion, T1.Empresa_Numero, T1.Empresa_Puerta, T1.[Empresa.Codigo_municipio], T1.");
            // Two alias styles sit side by side: plain names such as T1.Empresa_Municipio and
            // bracketed dotted names such as T1.[Empresa.Codigo_postal]. The brackets are required
            // because an unbracketed dot would be read as member access on T1. Each reference must
            // use exactly the spelling of its alias in the inner SELECT.
            eSQL.Append(
                @"Empresa_Municipio, T1.[Empresa.Codigo_postal], T1.[Empresa.Codigo_comarca], T1.E");
            eSQL.Append(
                @"mpresa_Comarca, T1.[Empresa.Codigo_provincia], T1.Empresa_Provincia, T1.[Empresa");
            eSQL.Append(
                @".Codigo_pais], T1.Empresa_Pais, T1.[Empresa.Telefono_1], T1.[Empresa.Telefono_2]");
            eSQL.Append(
                @", T1.Empresa_Movil, T1.Empresa_Fax, T1.Empresa_Email1, T1.Empresa_Email2, T1.Emp");
            eSQL.Append(
                @"resa_Piso, T1.Empresa_Logo, T1.[Empresa.Logo_largo], T1.[Empresa.Logo_pie_largo]");
            eSQL.Append(
                @", T1.[Empresa.Datos_registro], T1.[Empresa.Aragones_num_empresa], T1.[Empresa.Ar");
            eSQL.Append(
                @"agones_codigo_remitente], T1.Empresa_Cif, T1.Empresa_FDA, T1.[Empresa.Registro_o");
            eSQL.Append(
                @"ficial_materia_vegetal], T1.[Empresa.Redur_codigo_remitente], T1.[Empresa.Codigo");
            eSQL.Append(
                @"_autorizacion_eco], T1.Empresa_CCPAE, T1.[Empresa.Logo_etiqueta_palet], T1.[Empr");
            eSQL.Append(
                @"esa.alralia_codigo_empresa], T1.[Empresa.Num_serie_cert_aeat], T1.[Empresa.Emcs_a");
            eSQL.Append(
                @"utoridad_fiscal], T1.[Empresa.Sepa_id_acreedor], T1.[Empresa.Codigo_sage], T1.[E");
            // The "])" closes the last bracketed reference and then the constructor's argument
            // list. The rest of this fragment opens the derived table T1 whose aliases all the
            // arguments above refer to.
            eSQL.Append(
                @"mpresa.Registro_productores_producto])
    FROM (
        SELECT 
           ");
            // Each inner column renames a column of T, the store Empresas table, to the alias the
            // outer constructor reads. Renaming a store column means changing only the T.X side.
            // Renaming an alias means changing it here and in the outer argument list together.
            eSQL.Append(
                @" T.Codigo AS Empresa_Codigo, 
            T.Descripcion AS Empresa_Descripcion,");
            eSQL.Append(
                @" 
            T.Via_publica AS [Empresa.Via_publica], 
            T.Direccion");
            eSQL.Append(
                @" AS Empresa_Direccion, 
            T.Numero AS Empresa_Numero, 
            T");
            eSQL.Append(
                @".Puerta AS Empresa_Puerta, 
            T.Codigo_municipio AS [Empresa.Codigo_m");
            eSQL.Append(
                @"unicipio], 
            T.Municipio AS Empresa_Municipio, 
            T.Codig");
            eSQL.Append(
                @"o_postal AS [Empresa.Codigo_postal], 
            T.Codigo_comarca AS [Empresa.");
            eSQL.Append(
                @"Codigo_comarca], 
            T.Comarca AS Empresa_Comarca, 
            T.Cod");
            eSQL.Append(
                @"igo_provincia AS [Empresa.Codigo_provincia], 
            T.Provincia AS Empres");
            eSQL.Append(
                @"a_Provincia, 
            T.Codigo_pais AS [Empresa.Codigo_pais], 
           ");
            eSQL.Append(
                @" T.Pais AS Empresa_Pais, 
            T.Telefono_1 AS [Empresa.Telefono_1], 
 ");
            eSQL.Append(
                @"           T.Telefono_2 AS [Empresa.Telefono_2], 
            T.Movil AS Empres");
            eSQL.Append(
                @"a_Movil, 
            T.Fax AS Empresa_Fax, 
            T.Email1 AS Empresa_E");
            eSQL.Append(
                @"mail1, 
            T.Email2 AS Empresa_Email2, 
            T.Piso AS Empresa");
            eSQL.Append(
                @"_Piso, 
            T.Logo AS Empresa_Logo, 
            T.Logo_largo AS [Empr");
            eSQL.Append(
                @"esa.Logo_largo], 
            T.Logo_pie_largo AS [Empresa.Logo_pie_largo], 
 ");
            eSQL.Append(
                @"           T.Datos_registro AS [Empresa.Datos_registro], 
            T.Aragone");
            eSQL.Append(
                @"s_num_empresa AS [Empresa.Aragones_num_empresa], 
            T.Aragones_codigo");
            eSQL.Append(
                @"_remitente AS [Empresa.Aragones_codigo_remitente], 
            T.Cif AS Empres");
            eSQL.Append(
                @"a_Cif, 
            T.FDA AS Empresa_FDA, 
            T.Registro_oficial_mate");
            eSQL.Append(
                @"ria_vegetal AS [Empresa.Registro_oficial_materia_vegetal], 
            T.Redur");
            eSQL.Append(
                @"_codigo_remitente AS [Empresa.Redur_codigo_remitente], 
            T.Codigo_au");
            eSQL.Append(
                @"torizacion_eco AS [Empresa.Codigo_autorizacion_eco], 
            T.CCPAE AS Em");
            eSQL.Append(
                @"presa_CCPAE, 
            T.Logo_etiqueta_palet AS [Empresa.Logo_etiqueta_palet");
            eSQL.Append(
                @"], 
            T.alralia_codigo_empresa AS [Empresa.alralia_codigo_empresa], 
 ");
            eSQL.Append(
                @"           T.Num_serie_cert_aeat AS [Empresa.Num_serie_cert_aeat], 
           ");
            eSQL.Append(
                @" T.Emcs_autoridad_fiscal AS [Empresa.Emcs_autoridad_fiscal], 
            T.Sep");
            eSQL.Append(
                @"a_id_acreedor AS [Empresa.Sepa_id_acreedor], 
            T.Codigo_sage AS [Emp");
            eSQL.Append(
                @"resa.Codigo_sage], 
            T.Registro_productores_producto AS [Empresa.Reg");
            // True AS _from0 adds a constant column to each row. With a single source table, every
            // row carries the same True, and the outer constructor takes nothing from it. The
            // trailing "FROM Solrelor" is completed by the next fragment into "FROM
            // SolrelorModelStoreContainer.Empresas".
            eSQL.Append(
                @"istro_productores_producto], 
            True AS _from0
        FROM Solrelor");
            // T is the alias of the store table used by every inner column, and T1 names the whole
            // inner result that the outer constructor reads from. Both aliases must stay in step
            // with their uses above.
            eSQL.Append(
                @"ModelStoreContainer.Empresas AS T
    ) AS T1");
            // The key names the entity set Entities.Empresas, while the query constructs
            // SolrelorModel.Empresa, the singular type name, from the store table Empresas.
            // ToString joins all fragments once, so the returned value is one complete Entity SQL
            // statement.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.Empresas", eSQL.ToString());
        }
        /// <summary>
        /// Same two-level shape as the Empresas view, but the whole query is one verbatim literal,
        /// so newlines and indentation are kept as typed. The set, the entity type and the store
        /// table all use the name Expediente_no_conformidad_accion_correctora. Every alias is
        /// bracketed because it contains a dot.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView630()
        {
            // Adding a column to this entity takes two matching edits: a new T.X AS [...] line in
            // the inner SELECT, and a T1.[...] argument at the position of the new property in the
            // constructor list. The key stays unchanged.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.Expediente_no_conformidad_accion_correctora", @"
    SELECT VALUE -- Constructing Expediente_no_conformidad_accion_correctora
        [SolrelorModel.Expediente_no_conformidad_accion_correctora](T1.[Expediente_no_conformidad_accion_correctora.Id], T1.[Expediente_no_conformidad_accion_correctora.Propuesta], T1.[Expediente_no_conformidad_accion_correctora.Respuesta], T1.[Expediente_no_conformidad_accion_correctora.Aceptada], T1.[Expediente_no_conformidad_accion_correctora.Fecha_propuesta], T1.[Expediente_no_conformidad_accion_correctora.Fecha_respuesta], T1.[Expediente_no_conformidad_accion_correctora.Fk_expediente_no_conformidad])
    FROM (
        SELECT 
            T.Id AS [Expediente_no_conformidad_accion_correctora.Id], 
            T.Propuesta AS [Expediente_no_conformidad_accion_correctora.Propuesta], 
            T.Respuesta AS [Expediente_no_conformidad_accion_correctora.Respuesta], 
            T.Aceptada AS [Expediente_no_conformidad_accion_correctora.Aceptada], 
            T.Fecha_propuesta AS [Expediente_no_conformidad_accion_correctora.Fecha_propuesta], 
            T.Fecha_respuesta AS [Expediente_no_conformidad_accion_correctora.Fecha_respuesta], 
            T.Fk_expediente_no_conformidad AS [Expediente_no_conformidad_accion_correctora.Fk_expediente_no_conformidad], 
            True AS _from0
        FROM SolrelorModelStoreContainer.Expediente_no_conformidad_accion_correctora AS T
    ) AS T1");
        }
        /// <summary>
        /// Maps each Personas_terceros row to a SolrelorModel.Personas_terceros entity, copying the
        /// store columns one to one under bracketed aliases. Fk_persona and Fk_tercero are passed
        /// through as plain values. No join or filter is applied, so the view yields exactly the
        /// rows the table holds.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView631()
        {
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.Personas_terceros", @"
    SELECT VALUE -- Constructing Personas_terceros
        [SolrelorModel.Personas_terceros](T1.[Personas_terceros.Id], T1.[Personas_terceros.Fk_persona], T1.[Personas_terceros.Fk_tercero], T1.[Personas_terceros.Fecha_alta], T1.[Personas_terceros.Fecha_baja], T1.[Personas_terceros.Notas], T1.[Personas_terceros.Motivo])
    FROM (
        SELECT 
            T.Id AS [Personas_terceros.Id], 
            T.Fk_persona AS [Personas_terceros.Fk_persona], 
            T.Fk_tercero AS [Personas_terceros.Fk_tercero], 
            T.Fecha_alta AS [Personas_terceros.Fecha_alta], 
            T.Fecha_baja AS [Personas_terceros.Fecha_baja], 
            T.Notas AS [Personas_terceros.Notas], 
            T.Motivo AS [Personas_terceros.Motivo], 
            True AS _from0
        FROM SolrelorModelStoreContainer.Personas_terceros AS T
    ) AS T1");
        }
        /// <summary>
        /// Same one-to-one projection for Personas_terceros_articulos. Fk_personas_terceros is read
        /// as stored; the view does no lookup into the Personas_terceros table of GetView631, and
        /// Cantidad and the two dates are copied without conversion.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView632()
        {
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.Personas_terceros_articulos", @"
    SELECT VALUE -- Constructing Personas_terceros_articulos
        [SolrelorModel.Personas_terceros_articulos](T1.[Personas_terceros_articulos.Id], T1.[Personas_terceros_articulos.Fk_personas_terceros], T1.[Personas_terceros_articulos.Fk_articulo], T1.[Personas_terceros_articulos.Cantidad], T1.[Personas_terceros_articulos.Fecha_alta], T1.[Personas_terceros_articulos.Fecha_baja])
    FROM (
        SELECT 
            T.Id AS [Personas_terceros_articulos.Id], 
            T.Fk_personas_terceros AS [Personas_terceros_articulos.Fk_personas_terceros], 
            T.Fk_articulo AS [Personas_terceros_articulos.Fk_articulo], 
            T.Cantidad AS [Personas_terceros_articulos.Cantidad], 
            T.Fecha_alta AS [Personas_terceros_articulos.Fecha_alta], 
            T.Fecha_baja AS [Personas_terceros_articulos.Fecha_baja], 
            True AS _from0
        FROM SolrelorModelStoreContainer.Personas_terceros_articulos AS T
    ) AS T1");
        }
        /// <summary>
        /// Builds the Entities.Expedientes view from fragments, as GetView629 does. The store table
        /// is SolrelorModelStoreContainer.Expediente, while the set is Expedientes and the type
        /// SolrelorModel.Expediente, so these three names are not interchangeable when editing.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView633()
        {
            // As in GetView629, this number only sizes the first buffer. Appending more text than
            // it holds makes the builder grow; it never truncates the query.
            System.Text.StringBuilder eSQL = new System.Text.StringBuilder(4288);
            eSQL.Append(
                @"
    SELECT VALUE -- Constructing Expedientes
        [SolrelorModel.Expedient");
            // Brackets are split across fragments too: "T1.[Expediente.F" plus "echa_apertura]" in
            // the next append gives T1.[Expediente.Fecha_apertura]. Deleting or moving a single
            // fragment can therefore leave an unbalanced bracket.
            eSQL.Append(
                @"e](T1.Expediente_Id, T1.Expediente_Serie, T1.Expediente_Numero, T1.[Expediente.F");
            eSQL.Append(
                @"echa_apertura], T1.[Expediente.Fecha_finalizacion], T1.[Expediente.Fk_tipo_exped");
            eSQL.Append(
                @"iente], T1.[Expediente.Fk_persona], T1.[Expediente.Fk_representante1], T1.[Exped");
            eSQL.Append(
                @"iente.Fk_representante2], T1.[Expediente.Fk_estado], T1.[Expediente.Fk_do], T1.E");
            // The trailing comma after T1.[Expediente.Tiene_otras_referencias] separates it from
            // the next argument, which begins the following fragment. When moving an argument,
            // keep exactly one comma between neighbours and none before the closing parenthesis.
            eSQL.Append(
                @"xpediente_Notas, T1.Expediente_Volumen, T1.[Expediente.Tiene_otras_referencias],");
            eSQL.Append(
                @" T1.[Expediente.Notas_internas], T1.[Expediente.Id_alternativo], T1.[Expediente.");
            eSQL.Append(
                @"Numero_certificado], T1.[Expediente.Fecha_caducidad], T1.[Expediente.Fecha_limit");
            eSQL.Append(
                @"e_cierre], T1.[Expediente.Fk_expediente_relacionado], T1.[Expediente.Fecha_emisi");
            eSQL.Append(
                @"on_certificado], T1.[Expediente.Fecha_proxima_renovacion], T1.[Expediente.Fecha_");
            eSQL.Append(
                @"auditoria], T1.[Expediente.Tiempo_estimado], T1.[Expediente.Nombre_representante");
            eSQL.Append(
                @"_empresa], T1.[Expediente.Fk_direccion], T1.[Expediente.Fecha_prevista_auditoria");
            eSQL.Append(
                @"], T1.[Expediente.Fecha_contracte_us_marca], T1.[Expediente.Fecha_comite_certifi");
            eSQL.Append(
                @"cacion], T1.[Expediente.Fecha_plan_auditoria], T1.[Expediente.Volumen_granel], T");
            eSQL.Append(
                @"1.Expediente_Conforme, T1.[Expediente.Motivo_resolucion], T1.[Expediente.Fecha_m");
            eSQL.Append(
                @"odificacion], T1.[Expediente.Usiario_modificacion], T1.[Expediente.Texto_revisio");
            eSQL.Append(
                @"n], T1.[Expediente.Informe_fq], T1.[Expediente.Informe_org], T1.[Expediente.Vige");
            eSQL.Append(
                @"ncia_informe_fq], T1.[Expediente.Vigencia_informe_org], T1.[Expediente.Trazas_ad");
            // The constructor list ends here and the inner SELECT starts. Expediente_Id is a plain
            // alias, so the outer list refers to it as T1.Expediente_Id without brackets.
            eSQL.Append(
                @"icionales])
    FROM (
        SELECT 
            T.Id AS Expediente_Id, 
 ");
            // Fragments may also begin or end inside a run of indentation. That whitespace has no
            // effect on Entity SQL, unlike a split inside a name or a bracket.
            eSQL.Append(
                @"           T.Serie AS Expediente_Serie, 
            T.Numero AS Expediente_Num");
            eSQL.Append(
                @"ero, 
            T.Fecha_apertura AS [Expediente.Fecha_apertura], 
          ");
            eSQL.Append(
                @"  T.Fecha_finalizacion AS [Expediente.Fecha_finalizacion], 
            T.Fk_ti");
            eSQL.Append(
                @"po_expediente AS [Expediente.Fk_tipo_expediente], 
            T.Fk_persona AS ");
            eSQL.Append(
                @"[Expediente.Fk_persona], 
            T.Fk_representante1 AS [Expediente.Fk_rep");
            eSQL.Append(
                @"resentante1], 
            T.Fk_representante2 AS [Expediente.Fk_representante2");
            eSQL.Append(
                @"], 
            T.Fk_estado AS [Expediente.Fk_estado], 
            T.Fk_do AS");
            eSQL.Append(
                @" [Expediente.Fk_do], 
            T.Notas AS Expediente_Notas, 
            T.");
            eSQL.Append(
                @"Volumen AS Expediente_Volumen, 
            T.Tiene_otras_referencias AS [Exped");
            eSQL.Append(
                @"iente.Tiene_otras_referencias], 
            T.Notas_internas AS [Expediente.No");
            eSQL.Append(
                @"tas_internas], 
            T.Id_alternativo AS [Expediente.Id_alternativo], 
 ");
            eSQL.Append(
                @"           T.Numero_certificado AS [Expediente.Numero_certificado], 
  ");
            eSQL.Append(
                @"          T.Fecha_caducidad AS [Expediente.Fecha_caducidad], 
            T.Fecha_limi");
            eSQL.Append(
                @"te_cierre AS [Expediente.Fecha_limite_cierre], 
            T.Fk_expediente_rel");
            eSQL.Append(
                @"acionado AS [Expediente.Fk_expediente_relacionado], 
            T.Fecha_emisio");
            eSQL.Append(
                @"n_certificado AS [Expediente.Fecha_emision_certificado], 
            T.Fecha_p");
            eSQL.Append(
                @"roxima_renovacion AS [Expediente.Fecha_proxima_renovacion], 
            T.Fech");
            eSQL.Append(
                @"a_auditoria AS [Expediente.Fecha_auditoria], 
            T.Tiempo_estimado AS ");
            eSQL.Append(
                @"[Expediente.Tiempo_estimado], 
            T.Nombre_representante_empresa AS [E");
            eSQL.Append(
                @"xpediente.Nombre_representante_empresa], 
            T.Fk_direccion AS [Expedi");
            eSQL.Append(
                @"ente.Fk_direccion], 
            T.Fecha_prevista_auditoria AS [Expediente.Fech");
            eSQL.Append(
                @"a_prevista_auditoria], 
            T.Fecha_contracte_us_marca AS [Expediente.F");
            eSQL.Append(
                @"echa_contracte_us_marca], 
            T.Fecha_comite_certificacion AS [Expedie");
            eSQL.Append(
                @"nte.Fecha_comite_certificacion], 
            T.Fecha_plan_auditoria AS [Expedi");
            eSQL.Append(
                @"ente.Fecha_plan_auditoria], 
            T.Volumen_granel AS [Expediente.Volume");
            // Conforme gets the plain alias Expediente_Conforme while its neighbours get bracketed
            // ones. Either form works, as long as the outer reference T1.Expediente_Conforme uses
            // the same one.
            eSQL.Append(
                @"n_granel], 
            T.Conforme AS Expediente_Conforme, 
            T.Moti");
            eSQL.Append(
                @"vo_resolucion AS [Expediente.Motivo_resolucion], 
            T.Fecha_modificac");
            eSQL.Append(
                @"ion AS [Expediente.Fecha_modificacion], 
            T.Usiario_modificacion AS ");
            eSQL.Append(
                @"[Expediente.Usiario_modificacion], 
            T.Texto_revision AS [Expediente");
            eSQL.Append(
                @".Texto_revision], 
            T.Informe_fq AS [Expediente.Informe_fq], 
     ");
            eSQL.Append(
                @"       T.Informe_org AS [Expediente.Informe_org], 
            T.Vigencia_infor");
            eSQL.Append(
                @"me_fq AS [Expediente.Vigencia_informe_fq], 
            T.Vigencia_informe_org ");
            eSQL.Append(
                @"AS [Expediente.Vigencia_informe_org], 
            T.Trazas_adicionales AS [Exp");
            // As in GetView629, the constant _from0 column closes the inner list. The trailing
            // "FROM Solrelor" is completed by the next fragment into the store container name.
            eSQL.Append(
                @"ediente.Trazas_adicionales], 
            True AS _from0
        FROM Solrelor");
            eSQL.Append(
                @"ModelStoreContainer.Expediente AS T
    ) AS T1");
            // The key Entities.Expedientes is what ties this query to its set. The query text
            // itself names only the type and the table.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.Expedientes", eSQL.ToString());
        }
        /// <summary>
        /// Projects Expediente_marca rows. Unlike its neighbours, it has no Id column: the first
        /// two constructor arguments are Fk_expediente and Fk_marca. They are followed by the two
        /// volume columns and by Estado, Fecha_estado and Usuario_estado, all taken as stored.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView634()
        {
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.Expediente_marca", @"
    SELECT VALUE -- Constructing Expediente_marca
        [SolrelorModel.Expediente_marca](T1.[Expediente_marca.Fk_expediente], T1.[Expediente_marca.Fk_marca], T1.[Expediente_marca.Volumen_expediente], T1.[Expediente_marca.Volumen_expediente_granel], T1.[Expediente_marca.Estado], T1.[Expediente_marca.Fecha_estado], T1.[Expediente_marca.Usuario_estado])
    FROM (
        SELECT 
            T.Fk_expediente AS [Expediente_marca.Fk_expediente], 
            T.Fk_marca AS [Expediente_marca.Fk_marca], 
            T.Volumen_expediente AS [Expediente_marca.Volumen_expediente], 
            T.Volumen_expediente_granel AS [Expediente_marca.Volumen_expediente_granel], 
            T.Estado AS [Expediente_marca.Estado], 
            T.Fecha_estado AS [Expediente_marca.Fecha_estado], 
            T.Usuario_estado AS [Expediente_marca.Usuario_estado], 
            True AS _from0
        FROM SolrelorModelStoreContainer.Expediente_marca AS T
    ) AS T1");
        }
        /// <summary>
        /// Maps the store Almacenes table to SolrelorModel.Almacene entities in the
        /// Entities.Almacenes set. Codigo, Descripcion, Capacidad, Multiproducto and Tara use plain
        /// aliases such as Almacene_Tara; the rest use bracketed ones. The position of each
        /// argument in the constructor must match the type's property order, whichever alias style
        /// it uses.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView635()
        {
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.Almacenes", @"
    SELECT VALUE -- Constructing Almacenes
        [SolrelorModel.Almacene](T1.Almacene_Codigo, T1.Almacene_Descripcion, T1.Almacene_Capacidad, T1.Almacene_Multiproducto, T1.[Almacene.Fk_centro], T1.[Almacene.Excluir_de_excel_prod], T1.[Almacene.Tipo_almacen], T1.[Almacene.Clasificacion_ECO], T1.[Almacene.Fk_almacen_libros], T1.[Almacene.Tipo_almacen_analitico], T1.[Almacene.No_incluir_calculos_planificacion], T1.[Almacene.No_fifo_ops], T1.[Almacene.No_fifo_hojas_carga], T1.[Almacene.ubicacion_variable], T1.[Almacene.formato_almacen], T1.Almacene_Tara, T1.[Almacene.Fk_unidad_tara])
    FROM (
        SELECT 
            T.Codigo AS Almacene_Codigo, 
            T.Descripcion AS Almacene_Descripcion, 
            T.Capacidad AS Almacene_Capacidad, 
            T.Multiproducto AS Almacene_Multiproducto, 
            T.Fk_centro AS [Almacene.Fk_centro], 
            T.Excluir_de_excel_prod AS [Almacene.Excluir_de_excel_prod], 
            T.Tipo_almacen AS [Almacene.Tipo_almacen], 
            T.Clasificacion_ECO AS [Almacene.Clasificacion_ECO], 
            T.Fk_almacen_libros AS [Almacene.Fk_almacen_libros], 
            T.Tipo_almacen_analitico AS [Almacene.Tipo_almacen_analitico], 
            T.No_incluir_calculos_planificacion AS [Almacene.No_incluir_calculos_planificacion], 
            T.No_fifo_ops AS [Almacene.No_fifo_ops], 
            T.No_fifo_hojas_carga AS [Almacene.No_fifo_hojas_carga], 
            T.ubicacion_variable AS [Almacene.ubicacion_variable], 
            T.formato_almacen AS [Almacene.formato_almacen], 
            T.Tara AS Almacene_Tara, 
            T.Fk_unidad_tara AS [Almacene.Fk_unidad_tara], 
            True AS _from0
        FROM SolrelorModelStoreContainer.Almacenes AS T
    ) AS T1");
        }
        /// <summary>
        /// A direct projection of Escandallo_oper_comp. Orden is passed through as a value and the
        /// view imposes no sort, so any ordering by it must come from the query that reads the set.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView636()
        {
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.Escandallo_oper_comp", @"
    SELECT VALUE -- Constructing Escandallo_oper_comp
        [SolrelorModel.Escandallo_oper_comp](T1.[Escandallo_oper_comp.Id], T1.[Escandallo_oper_comp.Fk_escandallo_operaciones], T1.[Escandallo_oper_comp.Fk_articulo_operacion], T1.[Escandallo_oper_comp.Cantidad], T1.[Escandallo_oper_comp.Orden], T1.[Escandallo_oper_comp.Observaciones])
    FROM (
        SELECT 
            T.Id AS [Escandallo_oper_comp.Id], 
            T.Fk_escandallo_operaciones AS [Escandallo_oper_comp.Fk_escandallo_operaciones], 
            T.Fk_articulo_operacion AS [Escandallo_oper_comp.Fk_articulo_operacion], 
            T.Cantidad AS [Escandallo_oper_comp.Cantidad], 
            T.Orden AS [Escandallo_oper_comp.Orden], 
            T.Observaciones AS [Escandallo_oper_comp.Observaciones], 
            True AS _from0
        FROM SolrelorModelStoreContainer.Escandallo_oper_comp AS T
    ) AS T1");
        }
        /// <summary>
        /// Same pattern for Escandallo_operaciones, including Minutos, Tipo_tiempo,
        /// Fecha_modificacion and Usuario_modificacion. Each is copied under a bracketed alias with
        /// no conversion or default, so nulls in the table reach the entity unchanged.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView637()
        {
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.Escandallo_operaciones", @"
    SELECT VALUE -- Constructing Escandallo_operaciones
        [SolrelorModel.Escandallo_operaciones](T1.[Escandallo_operaciones.Id], T1.[Escandallo_operaciones.Fk_escandallo_cabecera], T1.[Escandallo_operaciones.Fk_operacion], T1.[Escandallo_operaciones.Desc_escandallo_operacion], T1.[Escandallo_operaciones.Orden], T1.[Escandallo_operaciones.Observaciones], T1.[Escandallo_operaciones.Minutos], T1.[Escandallo_operaciones.Tipo_tiempo], T1.[Escandallo_operaciones.Fecha_modificacion], T1.[Escandallo_operaciones.Usuario_modificacion])
    FROM (
        SELECT 
            T.Id AS [Escandallo_operaciones.Id], 
            T.Fk_escandallo_cabecera AS [Escandallo_operaciones.Fk_escandallo_cabecera], 
            T.Fk_operacion AS [Escandallo_operaciones.Fk_operacion], 
            T.Desc_escandallo_operacion AS [Escandallo_operaciones.Desc_escandallo_operacion], 
            T.Orden AS [Escandallo_operaciones.Orden], 
            T.Observaciones AS [Escandallo_operaciones.Observaciones], 
            T.Minutos AS [Escandallo_operaciones.Minutos], 
            T.Tipo_tiempo AS [Escandallo_operaciones.Tipo_tiempo], 
            T.Fecha_modificacion AS [Escandallo_operaciones.Fecha_modificacion], 
            T.Usuario_modificacion AS [Escandallo_operaciones.Usuario_modificacion], 
            True AS _from0
        FROM SolrelorModelStoreContainer.Escandallo_operaciones AS T
    ) AS T1");
        }
        /// <summary>
        /// Op_operaciones repeats several columns of Escandallo_operaciones from GetView637, such
        /// as Desc_escandallo_operacion, Orden, Minutos and Tipo_tiempo. It has Fk_op where that
        /// view has Fk_escandallo_cabecera, and Fecha_cerrada where it has the two modification
        /// columns. The two views read separate tables and share nothing at run time.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView638()
        {
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.Op_operaciones", @"
    SELECT VALUE -- Constructing Op_operaciones
        [SolrelorModel.Op_operaciones](T1.[Op_operaciones.Id], T1.[Op_operaciones.Fk_op], T1.[Op_operaciones.Fk_operacion], T1.[Op_operaciones.Desc_escandallo_operacion], T1.[Op_operaciones.Orden], T1.[Op_operaciones.Observaciones], T1.[Op_operaciones.Minutos], T1.[Op_operaciones.Tipo_tiempo], T1.[Op_operaciones.Fecha_cerrada])
    FROM (
        SELECT 
            T.Id AS [Op_operaciones.Id], 
            T.Fk_op AS [Op_operaciones.Fk_op], 
            T.Fk_operacion AS [Op_operaciones.Fk_operacion], 
            T.Desc_escandallo_operacion AS [Op_operaciones.Desc_escandallo_operacion], 
            T.Orden AS [Op_operaciones.Orden], 
            T.Observaciones AS [Op_operaciones.Observaciones], 
            T.Minutos AS [Op_operaciones.Minutos], 
            T.Tipo_tiempo AS [Op_operaciones.Tipo_tiempo], 
            T.Fecha_cerrada AS [Op_operaciones.Fecha_cerrada], 
            True AS _from0
        FROM SolrelorModelStoreContainer.Op_operaciones AS T
    ) AS T1");
        }
        /// <summary>
        /// Op_operaciones_comp carries Cantidad_unitaria and Cantidad_real beside Cantidad. The
        /// view copies all three as stored and computes none of them from the others.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView639()
        {
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.Op_operaciones_comp", @"
    SELECT VALUE -- Constructing Op_operaciones_comp
        [SolrelorModel.Op_operaciones_comp](T1.[Op_operaciones_comp.Id], T1.[Op_operaciones_comp.Fk_op_operaciones], T1.[Op_operaciones_comp.Fk_articulo_operacion], T1.[Op_operaciones_comp.Cantidad_unitaria], T1.[Op_operaciones_comp.Cantidad], T1.[Op_operaciones_comp.Orden], T1.[Op_operaciones_comp.Observaciones], T1.[Op_operaciones_comp.Cantidad_real])
    FROM (
        SELECT 
            T.Id AS [Op_operaciones_comp.Id], 
            T.Fk_op_operaciones AS [Op_operaciones_comp.Fk_op_operaciones], 
            T.Fk_articulo_operacion AS [Op_operaciones_comp.Fk_articulo_operacion], 
            T.Cantidad_unitaria AS [Op_operaciones_comp.Cantidad_unitaria], 
            T.Cantidad AS [Op_operaciones_comp.Cantidad], 
            T.Orden AS [Op_operaciones_comp.Orden], 
            T.Observaciones AS [Op_operaciones_comp.Observaciones], 
            T.Cantidad_real AS [Op_operaciones_comp.Cantidad_real], 
            True AS _from0
        FROM SolrelorModelStoreContainer.Op_operaciones_comp AS T
    ) AS T1");
        }
        /// <summary>
        /// The smallest form of the pattern: an Id and two foreign-key columns, Fk_op_operaciones
        /// and Fk_maquina, each renamed and passed to the constructor in that order.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView640()
        {
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.Op_operaciones_maquinas", @"
    SELECT VALUE -- Constructing Op_operaciones_maquinas
        [SolrelorModel.Op_operaciones_maquinas](T1.[Op_operaciones_maquinas.Id], T1.[Op_operaciones_maquinas.Fk_op_operaciones], T1.[Op_operaciones_maquinas.Fk_maquina])
    FROM (
        SELECT 
            T.Id AS [Op_operaciones_maquinas.Id], 
            T.Fk_op_operaciones AS [Op_operaciones_maquinas.Fk_op_operaciones], 
            T.Fk_maquina AS [Op_operaciones_maquinas.Fk_maquina], 
            True AS _from0
        FROM SolrelorModelStoreContainer.Op_operaciones_maquinas AS T
    ) AS T1");
        }
        /// <summary>
        /// Projects Op_operaciones_operarios rows, including Orden and Fecha_inicio, giving one
        /// entity per table row with no filter or sort.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView641()
        {
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.Op_operaciones_operarios", @"
    SELECT VALUE -- Constructing Op_operaciones_operarios
        [SolrelorModel.Op_operaciones_operarios](T1.[Op_operaciones_operarios.Id], T1.[Op_operaciones_operarios.Fk_op_operaciones], T1.[Op_operaciones_operarios.Fk_operario], T1.[Op_operaciones_operarios.Orden], T1.[Op_operaciones_operarios.Fecha_inicio])
    FROM (
        SELECT 
            T.Id AS [Op_operaciones_operarios.Id], 
            T.Fk_op_operaciones AS [Op_operaciones_operarios.Fk_op_operaciones], 
            T.Fk_operario AS [Op_operaciones_operarios.Fk_operario], 
            T.Orden AS [Op_operaciones_operarios.Orden], 
            T.Fecha_inicio AS [Op_operaciones_operarios.Fecha_inicio], 
            True AS _from0
        FROM SolrelorModelStoreContainer.Op_operaciones_operarios AS T
    ) AS T1");
        }
        /// <summary>
        /// Maps Operaciones to SolrelorModel.Operacione. As in GetView635, the type name drops the
        /// final s of the set name, so the constructor must name [SolrelorModel.Operacione] and not
        /// the set. SerieTipoDoc and Serie keep their mixed case in the aliases
        /// Operacione_SerieTipoDoc and Operacione_Serie.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView642()
        {
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.Operaciones", @"
    SELECT VALUE -- Constructing Operaciones
        [SolrelorModel.Operacione](T1.Operacione_Codigo, T1.Operacione_Descripcion, T1.[Operacione.Fk_grupo_operacion], T1.Operacione_Exclusiva, T1.Operacione_Libre, T1.[Operacione.No_parar_automaticamente], T1.Operacione_Incidencia, T1.[Operacione.Inicio_automatico], T1.[Operacione.Precio_hora], T1.Operacione_Productiva, T1.[Operacione.Crm_mantenimientos], T1.[Operacione.Unidades_hora], T1.[Operacione.No_mostrar_marcajes_fases], T1.Operacione_SerieTipoDoc, T1.Operacione_Serie)
    FROM (
        SELECT 
            T.Codigo AS Operacione_Codigo, 
            T.Descripcion AS Operacione_Descripcion, 
            T.Fk_grupo_operacion AS [Operacione.Fk_grupo_operacion], 
            T.Exclusiva AS Operacione_Exclusiva, 
            T.Libre AS Operacione_Libre, 
            T.No_parar_automaticamente AS [Operacione.No_parar_automaticamente], 
            T.Incidencia AS Operacione_Incidencia, 
            T.Inicio_automatico AS [Operacione.Inicio_automatico], 
            T.Precio_hora AS [Operacione.Precio_hora], 
            T.Productiva AS Operacione_Productiva, 
            T.Crm_mantenimientos AS [Operacione.Crm_mantenimientos], 
            T.Unidades_hora AS [Operacione.Unidades_hora], 
            T.No_mostrar_marcajes_fases AS [Operacione.No_mostrar_marcajes_fases], 
            T.SerieTipoDoc AS Operacione_SerieTipoDoc, 
            T.Serie AS Operacione_Serie, 
            True AS _from0
        FROM SolrelorModelStoreContainer.Operaciones AS T
    ) AS T1");
        }
        /// <summary>
        /// Same three-column shape as GetView640, here for Operarios_operaciones: Id, Fk_operario
        /// and Fk_operacion, copied one to one.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView643()
        {
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.Operarios_operaciones", @"
    SELECT VALUE -- Constructing Operarios_operaciones
        [SolrelorModel.Operarios_operaciones](T1.[Operarios_operaciones.Id], T1.[Operarios_operaciones.Fk_operario], T1.[Operarios_operaciones.Fk_operacion])
    FROM (
        SELECT 
            T.Id AS [Operarios_operaciones.Id], 
            T.Fk_operario AS [Operarios_operaciones.Fk_operario], 
            T.Fk_operacion AS [Operarios_operaciones.Fk_operacion], 
            True AS _from0
        FROM SolrelorModelStoreContainer.Operarios_operaciones AS T
    ) AS T1");
        }
        /// <summary>
        /// Operaciones_grupos has only Codigo and Descripcion. Like every other view here, it still
        /// goes through the inner SELECT with the constant _from0 column rather than building the
        /// entity directly from T.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView644()
        {
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.Operaciones_grupos", @"
    SELECT VALUE -- Constructing Operaciones_grupos
        [SolrelorModel.Operaciones_grupos](T1.[Operaciones_grupos.Codigo], T1.[Operaciones_grupos.Descripcion])
    FROM (
        SELECT 
            T.Codigo AS [Operaciones_grupos.Codigo], 
            T.Descripcion AS [Operaciones_grupos.Descripcion], 
            True AS _from0
        FROM SolrelorModelStoreContainer.Operaciones_grupos AS T
    ) AS T1");
        }
    }
}
