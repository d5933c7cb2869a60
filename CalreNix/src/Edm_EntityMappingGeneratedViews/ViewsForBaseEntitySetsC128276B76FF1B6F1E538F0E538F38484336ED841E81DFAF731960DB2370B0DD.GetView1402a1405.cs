/*
 * Supplies Entity SQL mapping views for two sets, V_ExpDirAmp and V_ExpedientesDirecciones, one
 * view per set for each side of the mapping: the conceptual container Entities and the store
 * container SolrelorModelStoreContainer. Every method returns a KeyValuePair whose key is the
 * container-qualified name of the set the view is for, and whose value is a query that builds that
 * set's type from the matching set on the other side. In each query, an inner SELECT renames the
 * source columns to bracketed aliases, and an outer SELECT VALUE passes those aliases to a type
 * constructor. The methods read and write no fields, so they can be called in any order and as
 * often as needed.
 */
namespace Edm_EntityMappingGeneratedViews
{
    using System.Collections.Generic;
    using System.Data.Mapping;

    /// <summary>
    /// Specialized view generation context, used to generate views for entity sets and association sets
    /// of the model's containers.
    /// </summary>
    public sealed partial class ViewsForBaseEntitySetsC128276B76FF1B6F1E538F0E538F38484336ED841E81DFAF731960DB2370B0DD : EntityViewContainer
    {
        /// <summary>
        /// Gets view corresponding to 'SolrelorModel.Store.V_ExpDirAmp' entity set, extent or association set.
        /// </summary>
        /// <returns>View for 'SolrelorModel.Store.V_ExpDirAmp' entity set.</returns>
        private KeyValuePair<string, string> GetView1402()
        {
            // The number is only the builder's starting capacity, not a limit. If the appended
            // text is longer, the builder grows by itself; if it is shorter, the spare room goes
            // unused. A wrong value changes memory use but never the query that comes back. The
            // builder gets a single Append, so ToString returns exactly that verbatim literal. The
            // literal includes its leading newline and indentation, which Entity SQL treats as
            // ordinary whitespace. GetView1404 and GetView1405 return their literals directly and
            // get the same kind of result without a builder.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(6291);
            // The constructor arguments are positional. They must follow the property order of the
            // store type SolrelorModel.Store.V_ExpDirAmp, which puts Trazas_adicionales fourth,
            // right after Tiempo_estimado. Moving a column here without changing the type would
            // put values into the wrong properties, or fail where the types differ. The inner
            // SELECT only gives aliases, so its order does not matter, but every alias used above
            // must exist in it. The _from0 column is never passed to the constructor, so it does
            // not change the shape of the result.
            builder.Append(@"
    SELECT VALUE -- Constructing V_ExpDirAmp
        [SolrelorModel.Store.V_ExpDirAmp](T1.[V_ExpDirAmp.Id], T1.[V_ExpDirAmp.Conforme], T1.[V_ExpDirAmp.Tiempo_estimado], T1.[V_ExpDirAmp.Trazas_adicionales], T1.[V_ExpDirAmp.Serie], T1.[V_ExpDirAmp.Numero], T1.[V_ExpDirAmp.Fecha_finalizacion], T1.[V_ExpDirAmp.Fk_persona], T1.[V_ExpDirAmp.Fk_do], T1.[V_ExpDirAmp.Id_alternativo], T1.[V_ExpDirAmp.Numero_certificado], T1.[V_ExpDirAmp.Fecha_auditoria], T1.[V_ExpDirAmp.Fecha_apertura], T1.[V_ExpDirAmp.Fecha_caducidad], T1.[V_ExpDirAmp.Fecha_limite_cierre], T1.[V_ExpDirAmp.Fecha_emision_certificado], T1.[V_ExpDirAmp.Fecha_proxima_renovacion], T1.[V_ExpDirAmp.Fecha_prevista_auditoria], T1.[V_ExpDirAmp.Fecha_contracte_us_marca], T1.[V_ExpDirAmp.Fecha_comite_certificacion], T1.[V_ExpDirAmp.Fecha_plan_auditoria], T1.[V_ExpDirAmp.Fecha_modificacion], T1.[V_ExpDirAmp.Desc_do], T1.[V_ExpDirAmp.NombreCompleto], T1.[V_ExpDirAmp.Estado_descripcion], T1.[V_ExpDirAmp.IdExpDir], T1.[V_ExpDirAmp.Usuario_alta], T1.[V_ExpDirAmp.Fecha_alta], T1.[V_ExpDirAmp.Usuario_baja], T1.[V_ExpDirAmp.Fecha_baja], T1.[V_ExpDirAmp.Codigo], T1.[V_ExpDirAmp.Codigo_persona], T1.[V_ExpDirAmp.Descripcion], T1.[V_ExpDirAmp.Via_publica], T1.[V_ExpDirAmp.Direccion], T1.[V_ExpDirAmp.DirNumero], T1.[V_ExpDirAmp.Piso], T1.[V_ExpDirAmp.Puerta], T1.[V_ExpDirAmp.Municipio], T1.[V_ExpDirAmp.Codigo_postal], T1.[V_ExpDirAmp.Comarca], T1.[V_ExpDirAmp.Provincia], T1.[V_ExpDirAmp.Pais], T1.[V_ExpDirAmp.Fiscal_habitual], T1.[V_ExpDirAmp.Envio_habitual], T1.[V_ExpDirAmp.Predeterminada], T1.[V_ExpDirAmp.fk_comarca], T1.[V_ExpDirAmp.fk_provincia], T1.[V_ExpDirAmp.fk_pais], T1.[V_ExpDirAmp.fk_municipio], T1.[V_ExpDirAmp.Cae], T1.[V_ExpDirAmp.Telefono], T1.[V_ExpDirAmp.email], T1.[V_ExpDirAmp.Notas], T1.[V_ExpDirAmp.Direccion2], T1.[V_ExpDirAmp.Descripcion2], T1.[V_ExpDirAmp.Warehouse], T1.[V_ExpDirAmp.Rc], T1.[V_ExpDirAmp.Tipo_direccion], T1.[V_ExpDirAmp.Vat], T1.[V_ExpDirAmp.Inactiva], T1.[V_ExpDirAmp.Dir_postal_facturas], T1.[V_ExpDirAmp.Id_auxiliar], T1.[V_ExpDirAmp.Codigo_chep], T1.[V_ExpDirAmp.Id_numero], T1.[V_ExpDirAmp.Codigos_ean], T1.[V_ExpDirAmp.Actividades], T1.[V_ExpDirAmp.DOs])
    FROM (
        SELECT 
            T.Id AS [V_ExpDirAmp.Id], 
            T.Conforme AS [V_ExpDirAmp.Conforme], 
            T.Tiempo_estimado AS [V_ExpDirAmp.Tiempo_estimado], 
            T.Trazas_adicionales AS [V_ExpDirAmp.Trazas_adicionales], 
            T.Serie AS [V_ExpDirAmp.Serie], 
            T.Numero AS [V_ExpDirAmp.Numero], 
            T.Fecha_finalizacion AS [V_ExpDirAmp.Fecha_finalizacion], 
            T.Fk_persona AS [V_ExpDirAmp.Fk_persona], 
            T.Fk_do AS [V_ExpDirAmp.Fk_do], 
            T.Id_alternativo AS [V_ExpDirAmp.Id_alternativo], 
            T.Numero_certificado AS [V_ExpDirAmp.Numero_certificado], 
            T.Fecha_auditoria AS [V_ExpDirAmp.Fecha_auditoria], 
            T.Fecha_apertura AS [V_ExpDirAmp.Fecha_apertura], 
            T.Fecha_caducidad AS [V_ExpDirAmp.Fecha_caducidad], 
            T.Fecha_limite_cierre AS [V_ExpDirAmp.Fecha_limite_cierre], 
            T.Fecha_emision_certificado AS [V_ExpDirAmp.Fecha_emision_certificado], 
            T.Fecha_proxima_renovacion AS [V_ExpDirAmp.Fecha_proxima_renovacion], 
            T.Fecha_prevista_auditoria AS [V_ExpDirAmp.Fecha_prevista_auditoria], 
            T.Fecha_contracte_us_marca AS [V_ExpDirAmp.Fecha_contracte_us_marca], 
            T.Fecha_comite_certificacion AS [V_ExpDirAmp.Fecha_comite_certificacion], 
            T.Fecha_plan_auditoria AS [V_ExpDirAmp.Fecha_plan_auditoria], 
            T.Fecha_modificacion AS [V_ExpDirAmp.Fecha_modificacion], 
            T.Desc_do AS [V_ExpDirAmp.Desc_do], 
            T.NombreCompleto AS [V_ExpDirAmp.NombreCompleto], 
            T.Estado_descripcion AS [V_ExpDirAmp.Estado_descripcion], 
            T.IdExpDir AS [V_ExpDirAmp.IdExpDir], 
            T.Usuario_alta AS [V_ExpDirAmp.Usuario_alta], 
            T.Fecha_alta AS [V_ExpDirAmp.Fecha_alta], 
            T.Usuario_baja AS [V_ExpDirAmp.Usuario_baja], 
            T.Fecha_baja AS [V_ExpDirAmp.Fecha_baja], 
            T.Codigo AS [V_ExpDirAmp.Codigo], 
            T.Codigo_persona AS [V_ExpDirAmp.Codigo_persona], 
            T.Descripcion AS [V_ExpDirAmp.Descripcion], 
            T.Via_publica AS [V_ExpDirAmp.Via_publica], 
            T.Direccion AS [V_ExpDirAmp.Direccion], 
            T.DirNumero AS [V_ExpDirAmp.DirNumero], 
            T.Piso AS [V_ExpDirAmp.Piso], 
            T.Puerta AS [V_ExpDirAmp.Puerta], 
            T.Municipio AS [V_ExpDirAmp.Municipio], 
            T.Codigo_postal AS [V_ExpDirAmp.Codigo_postal], 
            T.Comarca AS [V_ExpDirAmp.Comarca], 
            T.Provincia AS [V_ExpDirAmp.Provincia], 
            T.Pais AS [V_ExpDirAmp.Pais], 
            T.Fiscal_habitual AS [V_ExpDirAmp.Fiscal_habitual], 
            T.Envio_habitual AS [V_ExpDirAmp.Envio_habitual], 
            T.Predeterminada AS [V_ExpDirAmp.Predeterminada], 
            T.fk_comarca AS [V_ExpDirAmp.fk_comarca], 
            T.fk_provincia AS [V_ExpDirAmp.fk_provincia], 
            T.fk_pais AS [V_ExpDirAmp.fk_pais], 
            T.fk_municipio AS [V_ExpDirAmp.fk_municipio], 
            T.Cae AS [V_ExpDirAmp.Cae], 
            T.Telefono AS [V_ExpDirAmp.Telefono], 
            T.email AS [V_ExpDirAmp.email], 
            T.Notas AS [V_ExpDirAmp.Notas], 
            T.Direccion2 AS [V_ExpDirAmp.Direccion2], 
            T.Descripcion2 AS [V_ExpDirAmp.Descripcion2], 
            T.Warehouse AS [V_ExpDirAmp.Warehouse], 
            T.Rc AS [V_ExpDirAmp.Rc], 
            T.Tipo_direccion AS [V_ExpDirAmp.Tipo_direccion], 
            T.Vat AS [V_ExpDirAmp.Vat], 
            T.Inactiva AS [V_ExpDirAmp.Inactiva], 
            T.Dir_postal_facturas AS [V_ExpDirAmp.Dir_postal_facturas], 
            T.Id_auxiliar AS [V_ExpDirAmp.Id_auxiliar], 
            T.Codigo_chep AS [V_ExpDirAmp.Codigo_chep], 
            T.Id_numero AS [V_ExpDirAmp.Id_numero], 
            T.Codigos_ean AS [V_ExpDirAmp.Codigos_ean], 
            T.Actividades AS [V_ExpDirAmp.Actividades], 
            T.DOs AS [V_ExpDirAmp.DOs], 
            True AS _from0
        FROM Entities.V_ExpDirAmp AS T
    ) AS T1");
            // The key names the store set, SolrelorModelStoreContainer.V_ExpDirAmp, while the
            // query reads from the conceptual set Entities.V_ExpDirAmp. A view is therefore looked
            // up under the set it produces, not the set it reads. The key must be the container
            // name, a dot, then the set name. The text after -- in the query is an Entity SQL line
            // comment that runs to the end of its line, so the type constructor has to stay on the
            // following line; joining the two lines would comment it out. The brackets make each
            // alias, such as [V_ExpDirAmp.Id], a single identifier, so T1.[V_ExpDirAmp.Id] reads
            // one column of T1 rather than a member path.
            return new KeyValuePair<string, string>("SolrelorModelStoreContainer.V_ExpDirAmp", builder.ToString());
        }

        /// <summary>
        /// Gets view corresponding to 'SolrelorModel.V_ExpDirAmp' entity set, extent or association set.
        /// </summary>
        /// <returns>View for 'SolrelorModel.V_ExpDirAmp' entity set.</returns>
        private KeyValuePair<string, string> GetView1403()
        {
            // This capacity is 13 more than the one in GetView1402, which is the same as the
            // difference in text length between the two queries. The constructed type name loses
            // .Store, which is 6 characters. The FROM source grows from Entities (8 characters) to
            // SolrelorModelStoreContainer (27 characters), a gain of 19. 19 − 6 = 13. The column
            // names are the same in both queries and only their order differs, so they add nothing
            // to the gap. If the query text is edited, the capacity can stay as it is, because the
            // builder resizes itself.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(6304);
            // The same entity is built here for the conceptual type SolrelorModel.V_ExpDirAmp,
            // whose properties end with Trazas_adicionales. That is why the column sits last in
            // this list and fourth in the store view. Each list follows its own type, and the two
            // must not be made the same unless the model types are changed to match. The source is
            // the store container set, which is the opposite direction from the view above. If a
            // column is added to the database view, it needs an alias in both inner SELECTs and an
            // argument in both constructor lists.
            builder.Append(@"
    SELECT VALUE -- Constructing V_ExpDirAmp
        [SolrelorModel.V_ExpDirAmp](T1.[V_ExpDirAmp.Id], T1.[V_ExpDirAmp.Conforme], T1.[V_ExpDirAmp.Tiempo_estimado], T1.[V_ExpDirAmp.Serie], T1.[V_ExpDirAmp.Numero], T1.[V_ExpDirAmp.Fecha_finalizacion], T1.[V_ExpDirAmp.Fk_persona], T1.[V_ExpDirAmp.Fk_do], T1.[V_ExpDirAmp.Id_alternativo], T1.[V_ExpDirAmp.Numero_certificado], T1.[V_ExpDirAmp.Fecha_auditoria], T1.[V_ExpDirAmp.Fecha_apertura], T1.[V_ExpDirAmp.Fecha_caducidad], T1.[V_ExpDirAmp.Fecha_limite_cierre], T1.[V_ExpDirAmp.Fecha_emision_certificado], T1.[V_ExpDirAmp.Fecha_proxima_renovacion], T1.[V_ExpDirAmp.Fecha_prevista_auditoria], T1.[V_ExpDirAmp.Fecha_contracte_us_marca], T1.[V_ExpDirAmp.Fecha_comite_certificacion], T1.[V_ExpDirAmp.Fecha_plan_auditoria], T1.[V_ExpDirAmp.Fecha_modificacion], T1.[V_ExpDirAmp.Desc_do], T1.[V_ExpDirAmp.NombreCompleto], T1.[V_ExpDirAmp.Estado_descripcion], T1.[V_ExpDirAmp.IdExpDir], T1.[V_ExpDirAmp.Usuario_alta], T1.[V_ExpDirAmp.Fecha_alta], T1.[V_ExpDirAmp.Usuario_baja], T1.[V_ExpDirAmp.Fecha_baja], T1.[V_ExpDirAmp.Codigo], T1.[V_ExpDirAmp.Codigo_persona], T1.[V_ExpDirAmp.Descripcion], T1.[V_ExpDirAmp.Via_publica], T1.[V_ExpDirAmp.Direccion], T1.[V_ExpDirAmp.DirNumero], T1.[V_ExpDirAmp.Piso], T1.[V_ExpDirAmp.Puerta], T1.[V_ExpDirAmp.Municipio], T1.[V_ExpDirAmp.Codigo_postal], T1.[V_ExpDirAmp.Comarca], T1.[V_ExpDirAmp.Provincia], T1.[V_ExpDirAmp.Pais], T1.[V_ExpDirAmp.Fiscal_habitual], T1.[V_ExpDirAmp.Envio_habitual], T1.[V_ExpDirAmp.Predeterminada], T1.[V_ExpDirAmp.fk_comarca], T1.[V_ExpDirAmp.fk_provincia], T1.[V_ExpDirAmp.fk_pais], T1.[V_ExpDirAmp.fk_municipio], T1.[V_ExpDirAmp.Cae], T1.[V_ExpDirAmp.Telefono], T1.[V_ExpDirAmp.email], T1.[V_ExpDirAmp.Notas], T1.[V_ExpDirAmp.Direccion2], T1.[V_ExpDirAmp.Descripcion2], T1.[V_ExpDirAmp.Warehouse], T1.[V_ExpDirAmp.Rc], T1.[V_ExpDirAmp.Tipo_direccion], T1.[V_ExpDirAmp.Vat], T1.[V_ExpDirAmp.Inactiva], T1.[V_ExpDirAmp.Dir_postal_facturas], T1.[V_ExpDirAmp.Id_auxiliar], T1.[V_ExpDirAmp.Codigo_chep], T1.[V_ExpDirAmp.Id_numero], T1.[V_ExpDirAmp.Codigos_ean], T1.[V_ExpDirAmp.Actividades], T1.[V_ExpDirAmp.DOs], T1.[V_ExpDirAmp.Trazas_adicionales])
    FROM (
        SELECT 
            T.Id AS [V_ExpDirAmp.Id], 
            T.Conforme AS [V_ExpDirAmp.Conforme], 
            T.Tiempo_estimado AS [V_ExpDirAmp.Tiempo_estimado], 
            T.Serie AS [V_ExpDirAmp.Serie], 
            T.Numero AS [V_ExpDirAmp.Numero], 
            T.Fecha_finalizacion AS [V_ExpDirAmp.Fecha_finalizacion], 
            T.Fk_persona AS [V_ExpDirAmp.Fk_persona], 
            T.Fk_do AS [V_ExpDirAmp.Fk_do], 
            T.Id_alternativo AS [V_ExpDirAmp.Id_alternativo], 
            T.Numero_certificado AS [V_ExpDirAmp.Numero_certificado], 
            T.Fecha_auditoria AS [V_ExpDirAmp.Fecha_auditoria], 
            T.Fecha_apertura AS [V_ExpDirAmp.Fecha_apertura], 
            T.Fecha_caducidad AS [V_ExpDirAmp.Fecha_caducidad], 
            T.Fecha_limite_cierre AS [V_ExpDirAmp.Fecha_limite_cierre], 
            T.Fecha_emision_certificado AS [V_ExpDirAmp.Fecha_emision_certificado], 
            T.Fecha_proxima_renovacion AS [V_ExpDirAmp.Fecha_proxima_renovacion], 
            T.Fecha_prevista_auditoria AS [V_ExpDirAmp.Fecha_prevista_auditoria], 
            T.Fecha_contracte_us_marca AS [V_ExpDirAmp.Fecha_contracte_us_marca], 
            T.Fecha_comite_certificacion AS [V_ExpDirAmp.Fecha_comite_certificacion], 
            T.Fecha_plan_auditoria AS [V_ExpDirAmp.Fecha_plan_auditoria], 
            T.Fecha_modificacion AS [V_ExpDirAmp.Fecha_modificacion], 
            T.Desc_do AS [V_ExpDirAmp.Desc_do], 
            T.NombreCompleto AS [V_ExpDirAmp.NombreCompleto], 
            T.Estado_descripcion AS [V_ExpDirAmp.Estado_descripcion], 
            T.IdExpDir AS [V_ExpDirAmp.IdExpDir], 
            T.Usuario_alta AS [V_ExpDirAmp.Usuario_alta], 
            T.Fecha_alta AS [V_ExpDirAmp.Fecha_alta], 
            T.Usuario_baja AS [V_ExpDirAmp.Usuario_baja], 
            T.Fecha_baja AS [V_ExpDirAmp.Fecha_baja], 
            T.Codigo AS [V_ExpDirAmp.Codigo], 
            T.Codigo_persona AS [V_ExpDirAmp.Codigo_persona], 
            T.Descripcion AS [V_ExpDirAmp.Descripcion], 
            T.Via_publica AS [V_ExpDirAmp.Via_publica], 
            T.Direccion AS [V_ExpDirAmp.Direccion], 
            T.DirNumero AS [V_ExpDirAmp.DirNumero], 
            T.Piso AS [V_ExpDirAmp.Piso], 
            T.Puerta AS [V_ExpDirAmp.Puerta], 
            T.Municipio AS [V_ExpDirAmp.Municipio], 
            T.Codigo_postal AS [V_ExpDirAmp.Codigo_postal], 
            T.Comarca AS [V_ExpDirAmp.Comarca], 
            T.Provincia AS [V_ExpDirAmp.Provincia], 
            T.Pais AS [V_ExpDirAmp.Pais], 
            T.Fiscal_habitual AS [V_ExpDirAmp.Fiscal_habitual], 
            T.Envio_habitual AS [V_ExpDirAmp.Envio_habitual], 
            T.Predeterminada AS [V_ExpDirAmp.Predeterminada], 
            T.fk_comarca AS [V_ExpDirAmp.fk_comarca], 
            T.fk_provincia AS [V_ExpDirAmp.fk_provincia], 
            T.fk_pais AS [V_ExpDirAmp.fk_pais], 
            T.fk_municipio AS [V_ExpDirAmp.fk_municipio], 
            T.Cae AS [V_ExpDirAmp.Cae], 
            T.Telefono AS [V_ExpDirAmp.Telefono], 
            T.email AS [V_ExpDirAmp.email], 
            T.Notas AS [V_ExpDirAmp.Notas], 
            T.Direccion2 AS [V_ExpDirAmp.Direccion2], 
            T.Descripcion2 AS [V_ExpDirAmp.Descripcion2], 
            T.Warehouse AS [V_ExpDirAmp.Warehouse], 
            T.Rc AS [V_ExpDirAmp.Rc], 
            T.Tipo_direccion AS [V_ExpDirAmp.Tipo_direccion], 
            T.Vat AS [V_ExpDirAmp.Vat], 
            T.Inactiva AS [V_ExpDirAmp.Inactiva], 
            T.Dir_postal_facturas AS [V_ExpDirAmp.Dir_postal_facturas], 
            T.Id_auxiliar AS [V_ExpDirAmp.Id_auxiliar], 
            T.Codigo_chep AS [V_ExpDirAmp.Codigo_chep], 
            T.Id_numero AS [V_ExpDirAmp.Id_numero], 
            T.Codigos_ean AS [V_ExpDirAmp.Codigos_ean], 
            T.Actividades AS [V_ExpDirAmp.Actividades], 
            T.DOs AS [V_ExpDirAmp.DOs], 
            T.Trazas_adicionales AS [V_ExpDirAmp.Trazas_adicionales], 
            True AS _from0
        FROM SolrelorModelStoreContainer.V_ExpDirAmp AS T
    ) AS T1");
            // The key Entities.V_ExpDirAmp is the conceptual container and set, the reverse of the
            // pair in GetView1402. Together the two methods give this set one view on each side,
            // under different keys. Neither query has a WHERE clause or DISTINCT. Every row of the
            // source set yields exactly one constructed instance, duplicate rows stay duplicated,
            // and an empty source gives an empty result rather than an error. Adding a filter here
            // would hide rows from this side of the mapping, while the view in GetView1402 would
            // still expose them.
            return new KeyValuePair<string, string>("Entities.V_ExpDirAmp", builder.ToString());
        }

        /// <summary>
        /// Gets view corresponding to 'SolrelorModel.Store.V_ExpedientesDirecciones' entity set, extent or association set.
        /// </summary>
        /// <returns>View for 'SolrelorModel.Store.V_ExpedientesDirecciones' entity set.</returns>
        private KeyValuePair<string, string> GetView1404()
        {
            // This method returns the literal directly, with no builder, so nothing is allocated
            // beyond the string itself. The key is the store set, and the query reads the
            // conceptual set Entities.V_ExpedientesDirecciones. It passes 12 aliases to the store
            // type's constructor, in the same order in which the inner SELECT lists them. This
            // type uses its own column names; for example, it has Numero_direccion where
            // V_ExpDirAmp has DirNumero. Id is its last constructor argument, whereas it is the
            // first argument for V_ExpDirAmp. Argument lists therefore cannot be copied between
            // the two views without being checked against each type's property order.
            return new KeyValuePair<string, string>("SolrelorModelStoreContainer.V_ExpedientesDirecciones", @"
    SELECT VALUE -- Constructing V_ExpedientesDirecciones
        [SolrelorModel.Store.V_ExpedientesDirecciones](T1.[V_ExpedientesDirecciones.Serie], T1.[V_ExpedientesDirecciones.Numero], T1.[V_ExpedientesDirecciones.Fk_persona], T1.[V_ExpedientesDirecciones.Direccion], T1.[V_ExpedientesDirecciones.Via_publica], T1.[V_ExpedientesDirecciones.Numero_direccion], T1.[V_ExpedientesDirecciones.Municipio], T1.[V_ExpedientesDirecciones.Codigo_postal], T1.[V_ExpedientesDirecciones.Fiscal_habitual], T1.[V_ExpedientesDirecciones.Provincia], T1.[V_ExpedientesDirecciones.Descripcion], T1.[V_ExpedientesDirecciones.Id])
    FROM (
        SELECT 
            T.Serie AS [V_ExpedientesDirecciones.Serie], 
            T.Numero AS [V_ExpedientesDirecciones.Numero], 
            T.Fk_persona AS [V_ExpedientesDirecciones.Fk_persona], 
            T.Direccion AS [V_ExpedientesDirecciones.Direccion], 
            T.Via_publica AS [V_ExpedientesDirecciones.Via_publica], 
            T.Numero_direccion AS [V_ExpedientesDirecciones.Numero_direccion], 
            T.Municipio AS [V_ExpedientesDirecciones.Municipio], 
            T.Codigo_postal AS [V_ExpedientesDirecciones.Codigo_postal], 
            T.Fiscal_habitual AS [V_ExpedientesDirecciones.Fiscal_habitual], 
            T.Provincia AS [V_ExpedientesDirecciones.Provincia], 
            T.Descripcion AS [V_ExpedientesDirecciones.Descripcion], 
            T.Id AS [V_ExpedientesDirecciones.Id], 
            True AS _from0
        FROM Entities.V_ExpedientesDirecciones AS T
    ) AS T1");
        }

        /// <summary>
        /// Gets view corresponding to 'SolrelorModel.V_ExpedientesDirecciones' entity set, extent or association set.
        /// </summary>
        /// <returns>View for 'SolrelorModel.V_ExpedientesDirecciones' entity set.</returns>
        private KeyValuePair<string, string> GetView1405()
        {
            // This view maps the conceptual set back from the store set
            // SolrelorModelStoreContainer.V_ExpedientesDirecciones. Its argument order is the same
            // as in the store view because both types list their properties in the same order. If
            // one type is reordered, only the constructor list for that type changes. The key
            // Entities.V_ExpedientesDirecciones has to match the conceptual container and set
            // names.
            return new KeyValuePair<string, string>("Entities.V_ExpedientesDirecciones", @"
    SELECT VALUE -- Constructing V_ExpedientesDirecciones
        [SolrelorModel.V_ExpedientesDirecciones](T1.[V_ExpedientesDirecciones.Serie], T1.[V_ExpedientesDirecciones.Numero], T1.[V_ExpedientesDirecciones.Fk_persona], T1.[V_ExpedientesDirecciones.Direccion], T1.[V_ExpedientesDirecciones.Via_publica], T1.[V_ExpedientesDirecciones.Numero_direccion], T1.[V_ExpedientesDirecciones.Municipio], T1.[V_ExpedientesDirecciones.Codigo_postal], T1.[V_ExpedientesDirecciones.Fiscal_habitual], T1.[V_ExpedientesDirecciones.Provincia], T1.[V_ExpedientesDirecciones.Descripcion], T1.[V_ExpedientesDirecciones.Id])
    FROM (
        SELECT 
            T.Serie AS [V_ExpedientesDirecciones.Serie], 
            T.Numero AS [V_ExpedientesDirecciones.Numero], 
            T.Fk_persona AS [V_ExpedientesDirecciones.Fk_persona], 
            T.Direccion AS [V_ExpedientesDirecciones.Direccion], 
            T.Via_publica AS [V_ExpedientesDirecciones.Via_publica], 
            T.Numero_direccion AS [V_ExpedientesDirecciones.Numero_direccion], 
            T.Municipio AS [V_ExpedientesDirecciones.Municipio], 
            T.Codigo_postal AS [V_ExpedientesDirecciones.Codigo_postal], 
            T.Fiscal_habitual AS [V_ExpedientesDirecciones.Fiscal_habitual], 
            T.Provincia AS [V_ExpedientesDirecciones.Provincia], 
            T.Descripcion AS [V_ExpedientesDirecciones.Descripcion], 
            T.Id AS [V_ExpedientesDirecciones.Id], 
            True AS _from0
        FROM SolrelorModelStoreContainer.V_ExpedientesDirecciones AS T
    ) AS T1");
        }
    }
}
