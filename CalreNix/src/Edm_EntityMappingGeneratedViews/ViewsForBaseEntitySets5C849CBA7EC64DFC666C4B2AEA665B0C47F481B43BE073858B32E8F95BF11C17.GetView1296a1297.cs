/*
 * Supplies two Entity Framework mapping views for the V_ExpedientesUltimosVigentes entity set.
 * Each view is returned as a pair: the name of an extent, and the Entity SQL text that defines
 * that extent. GetView1296 builds the store-side extent from the conceptual set
 * Entities.V_ExpedientesUltimosVigentes. GetView1297 builds the conceptual set from
 * SolrelorModelStoreContainer.V_ExpedientesUltimosVigentes, so the two views map each side onto
 * the other. Both methods only assemble and return strings and share no state, so the order of
 * calls does not matter.
 */
namespace Edm_EntityMappingGeneratedViews
{
    using System.Collections.Generic;
    using System.Data.Mapping;
    
    public sealed partial class ViewsForBaseEntitySets5C849CBA7EC64DFC666C4B2AEA665B0C47F481B43BE073858B32E8F95BF11C17 : EntityViewContainer
    {
        /// <summary>
        /// Produces the update view: the key is the store extent, and the query builds that extent
        /// from rows of the conceptual set. GetView1297 defines that same conceptual set from this
        /// store extent, so a column added to or renamed in the mapping must change in both
        /// methods. The method is private, so it can only be reached from inside this class.
        /// </summary>
        private KeyValuePair<string, string> GetView1296()
        {
            // The capacity is sized close to the length of the literal appended below, so the
            // single Append does not have to grow the buffer. If the query text changes, a stale
            // number only costs an extra reallocation and does not change the result.
            System.Text.StringBuilder esb = new System.Text.StringBuilder(8758);
            // The inner SELECT reads each column of T by name and renames it to a dotted alias,
            // for example T.Id becomes [V_ExpedientesUltimosVigentes.Id]. The outer SELECT VALUE
            // then passes these aliases to the type constructor
            // [SolrelorModel.Store.V_ExpedientesUltimosVigentes], which builds one store-type
            // instance per row. The constructor takes its arguments by position, not by name, so
            // their order must follow the property order of the store type. Here
            // Trazas_adicionales is the 28th of the 63 arguments, right after Tiempo_estimado,
            // whereas GetView1297 passes it last. Because the outer list refers to the inner
            // columns by alias, the order of the inner projection does not matter. Only the order
            // of the constructor argument list has to match the type.
            esb.Append(@"
    SELECT VALUE -- Constructing V_ExpedientesUltimosVigentes
        [SolrelorModel.Store.V_ExpedientesUltimosVigentes](T1.[V_ExpedientesUltimosVigentes.ConDuplicado], T1.[V_ExpedientesUltimosVigentes.Id], T1.[V_ExpedientesUltimosVigentes.Serie], T1.[V_ExpedientesUltimosVigentes.Numero], T1.[V_ExpedientesUltimosVigentes.Fecha_apertura], T1.[V_ExpedientesUltimosVigentes.Fecha_finalizacion], T1.[V_ExpedientesUltimosVigentes.Fk_tipo_expediente], T1.[V_ExpedientesUltimosVigentes.Fk_persona], T1.[V_ExpedientesUltimosVigentes.Descripcion], T1.[V_ExpedientesUltimosVigentes.Fk_representante1], T1.[V_ExpedientesUltimosVigentes.Fk_representante2], T1.[V_ExpedientesUltimosVigentes.Fk_estado], T1.[V_ExpedientesUltimosVigentes.Fk_do], T1.[V_ExpedientesUltimosVigentes.Volumen], T1.[V_ExpedientesUltimosVigentes.Tiene_otras_referencias], T1.[V_ExpedientesUltimosVigentes.Id_alternativo], T1.[V_ExpedientesUltimosVigentes.Numero_certificado], T1.[V_ExpedientesUltimosVigentes.Fecha_caducidad], T1.[V_ExpedientesUltimosVigentes.Fecha_limite_cierre], T1.[V_ExpedientesUltimosVigentes.Fecha_auditoria], T1.[V_ExpedientesUltimosVigentes.Fecha_emision_certificado], T1.[V_ExpedientesUltimosVigentes.Fecha_proxima_renovacion], T1.[V_ExpedientesUltimosVigentes.Fecha_prevista_auditoria], T1.[V_ExpedientesUltimosVigentes.Fecha_comite_certificacion], T1.[V_ExpedientesUltimosVigentes.Fecha_contracte_us_marca], T1.[V_ExpedientesUltimosVigentes.Fecha_plan_auditoria], T1.[V_ExpedientesUltimosVigentes.Tiempo_estimado], T1.[V_ExpedientesUltimosVigentes.Trazas_adicionales], T1.[V_ExpedientesUltimosVigentes.Nombre_representante_empresa], T1.[V_ExpedientesUltimosVigentes.Serie_presupuesto], T1.[V_ExpedientesUltimosVigentes.Numero_presupuesto], T1.[V_ExpedientesUltimosVigentes.Fecha_presupuesto], T1.[V_ExpedientesUltimosVigentes.DescDo], T1.[V_ExpedientesUltimosVigentes.NombreCompleto], T1.[V_ExpedientesUltimosVigentes.Telefono_particular], T1.[V_ExpedientesUltimosVigentes.Telefono_trabajo], T1.[V_ExpedientesUltimosVigentes.Email1], T1.[V_ExpedientesUltimosVigentes.Email2], T1.[V_ExpedientesUltimosVigentes.Serie_exp_relacionado], T1.[V_ExpedientesUltimosVigentes.Numero_exp_relacionado], T1.[V_ExpedientesUltimosVigentes.Fecha_auditoria_exp_relacionado], T1.[V_ExpedientesUltimosVigentes.Nombre_tecnico], T1.[V_ExpedientesUltimosVigentes.Iniciales_tecnico], T1.[V_ExpedientesUltimosVigentes.Nombre_director_CT], T1.[V_ExpedientesUltimosVigentes.Dir_direccion], T1.[V_ExpedientesUltimosVigentes.Dir_codigo_postal], T1.[V_ExpedientesUltimosVigentes.Dir_municipio], T1.[V_ExpedientesUltimosVigentes.Dir_provincia], T1.[V_ExpedientesUltimosVigentes.Estado_descripcion], T1.[V_ExpedientesUltimosVigentes.Conforme], T1.[V_ExpedientesUltimosVigentes.Identificacion], T1.[V_ExpedientesUltimosVigentes.VolumenSerie], T1.[V_ExpedientesUltimosVigentes.VolumenGranelSerie], T1.[V_ExpedientesUltimosVigentes.Serie_factura], T1.[V_ExpedientesUltimosVigentes.Numero_factura], T1.[V_ExpedientesUltimosVigentes.Fecha_factura], T1.[V_ExpedientesUltimosVigentes.Texto_revision], T1.[V_ExpedientesUltimosVigentes.Volumen_granel], T1.[V_ExpedientesUltimosVigentes.Motivo_resolucion], T1.[V_ExpedientesUltimosVigentes.Fk_direccion], T1.[V_ExpedientesUltimosVigentes.Pliego_condiciones], T1.[V_ExpedientesUltimosVigentes.Actividades], T1.[V_ExpedientesUltimosVigentes.Estado_cobrado])
    FROM (
        SELECT 
            T.ConDuplicado AS [V_ExpedientesUltimosVigentes.ConDuplicado], 
            T.Id AS [V_ExpedientesUltimosVigentes.Id], 
            T.Serie AS [V_ExpedientesUltimosVigentes.Serie], 
            T.Numero AS [V_ExpedientesUltimosVigentes.Numero], 
            T.Fecha_apertura AS [V_ExpedientesUltimosVigentes.Fecha_apertura], 
            T.Fecha_finalizacion AS [V_ExpedientesUltimosVigentes.Fecha_finalizacion], 
            T.Fk_tipo_expediente AS [V_ExpedientesUltimosVigentes.Fk_tipo_expediente], 
            T.Fk_persona AS [V_ExpedientesUltimosVigentes.Fk_persona], 
            T.Descripcion AS [V_ExpedientesUltimosVigentes.Descripcion], 
            T.Fk_representante1 AS [V_ExpedientesUltimosVigentes.Fk_representante1], 
            T.Fk_representante2 AS [V_ExpedientesUltimosVigentes.Fk_representante2], 
            T.Fk_estado AS [V_ExpedientesUltimosVigentes.Fk_estado], 
            T.Fk_do AS [V_ExpedientesUltimosVigentes.Fk_do], 
            T.Volumen AS [V_ExpedientesUltimosVigentes.Volumen], 
            T.Tiene_otras_referencias AS [V_ExpedientesUltimosVigentes.Tiene_otras_referencias], 
            T.Id_alternativo AS [V_ExpedientesUltimosVigentes.Id_alternativo], 
            T.Numero_certificado AS [V_ExpedientesUltimosVigentes.Numero_certificado], 
            T.Fecha_caducidad AS [V_ExpedientesUltimosVigentes.Fecha_caducidad], 
            T.Fecha_limite_cierre AS [V_ExpedientesUltimosVigentes.Fecha_limite_cierre], 
            T.Fecha_auditoria AS [V_ExpedientesUltimosVigentes.Fecha_auditoria], 
            T.Fecha_emision_certificado AS [V_ExpedientesUltimosVigentes.Fecha_emision_certificado], 
            T.Fecha_proxima_renovacion AS [V_ExpedientesUltimosVigentes.Fecha_proxima_renovacion], 
            T.Fecha_prevista_auditoria AS [V_ExpedientesUltimosVigentes.Fecha_prevista_auditoria], 
            T.Fecha_comite_certificacion AS [V_ExpedientesUltimosVigentes.Fecha_comite_certificacion], 
            T.Fecha_contracte_us_marca AS [V_ExpedientesUltimosVigentes.Fecha_contracte_us_marca], 
            T.Fecha_plan_auditoria AS [V_ExpedientesUltimosVigentes.Fecha_plan_auditoria], 
            T.Tiempo_estimado AS [V_ExpedientesUltimosVigentes.Tiempo_estimado], 
            T.Trazas_adicionales AS [V_ExpedientesUltimosVigentes.Trazas_adicionales], 
            T.Nombre_representante_empresa AS [V_ExpedientesUltimosVigentes.Nombre_representante_empresa], 
            T.Serie_presupuesto AS [V_ExpedientesUltimosVigentes.Serie_presupuesto], 
            T.Numero_presupuesto AS [V_ExpedientesUltimosVigentes.Numero_presupuesto], 
            T.Fecha_presupuesto AS [V_ExpedientesUltimosVigentes.Fecha_presupuesto], 
            T.DescDo AS [V_ExpedientesUltimosVigentes.DescDo], 
            T.NombreCompleto AS [V_ExpedientesUltimosVigentes.NombreCompleto], 
            T.Telefono_particular AS [V_ExpedientesUltimosVigentes.Telefono_particular], 
            T.Telefono_trabajo AS [V_ExpedientesUltimosVigentes.Telefono_trabajo], 
            T.Email1 AS [V_ExpedientesUltimosVigentes.Email1], 
            T.Email2 AS [V_ExpedientesUltimosVigentes.Email2], 
            T.Serie_exp_relacionado AS [V_ExpedientesUltimosVigentes.Serie_exp_relacionado], 
            T.Numero_exp_relacionado AS [V_ExpedientesUltimosVigentes.Numero_exp_relacionado], 
            T.Fecha_auditoria_exp_relacionado AS [V_ExpedientesUltimosVigentes.Fecha_auditoria_exp_relacionado], 
            T.Nombre_tecnico AS [V_ExpedientesUltimosVigentes.Nombre_tecnico], 
            T.Iniciales_tecnico AS [V_ExpedientesUltimosVigentes.Iniciales_tecnico], 
            T.Nombre_director_CT AS [V_ExpedientesUltimosVigentes.Nombre_director_CT], 
            T.Dir_direccion AS [V_ExpedientesUltimosVigentes.Dir_direccion], 
            T.Dir_codigo_postal AS [V_ExpedientesUltimosVigentes.Dir_codigo_postal], 
            T.Dir_municipio AS [V_ExpedientesUltimosVigentes.Dir_municipio], 
            T.Dir_provincia AS [V_ExpedientesUltimosVigentes.Dir_provincia], 
            T.Estado_descripcion AS [V_ExpedientesUltimosVigentes.Estado_descripcion], 
            T.Conforme AS [V_ExpedientesUltimosVigentes.Conforme], 
            T.Identificacion AS [V_ExpedientesUltimosVigentes.Identificacion], 
            T.VolumenSerie AS [V_ExpedientesUltimosVigentes.VolumenSerie], 
            T.VolumenGranelSerie AS [V_ExpedientesUltimosVigentes.VolumenGranelSerie], 
            T.Serie_factura AS [V_ExpedientesUltimosVigentes.Serie_factura], 
            T.Numero_factura AS [V_ExpedientesUltimosVigentes.Numero_factura], 
            T.Fecha_factura AS [V_ExpedientesUltimosVigentes.Fecha_factura], 
            T.Texto_revision AS [V_ExpedientesUltimosVigentes.Texto_revision], 
            T.Volumen_granel AS [V_ExpedientesUltimosVigentes.Volumen_granel], 
            T.Motivo_resolucion AS [V_ExpedientesUltimosVigentes.Motivo_resolucion], 
            T.Fk_direccion AS [V_ExpedientesUltimosVigentes.Fk_direccion], 
            T.Pliego_condiciones AS [V_ExpedientesUltimosVigentes.Pliego_condiciones], 
            T.Actividades AS [V_ExpedientesUltimosVigentes.Actividades], 
            T.Estado_cobrado AS [V_ExpedientesUltimosVigentes.Estado_cobrado], 
            True AS _from0
        FROM Entities.V_ExpedientesUltimosVigentes AS T
    ) AS T1");

            // The key must be the full name of the extent this view defines, in container-dot-set
            // form, because views are looked up by extent name. The value is the finished query
            // text. A mismatch in either part would leave the extent without a usable view or give
            // it the wrong one.
            return new KeyValuePair<string, string>("SolrelorModelStoreContainer.V_ExpedientesUltimosVigentes", esb.ToString());
        }

        /// <summary>
        /// Produces the query view: the key is the conceptual set
        /// Entities.V_ExpedientesUltimosVigentes, and the query materialises its entities from the
        /// store extent SolrelorModelStoreContainer.V_ExpedientesUltimosVigentes. It mirrors
        /// GetView1296 column for column, but the constructor here builds the conceptual type
        /// SolrelorModel.V_ExpedientesUltimosVigentes instead of the store type. That type lists
        /// its properties in a different order, so the argument list differs as well.
        /// </summary>
        private KeyValuePair<string, string> GetView1297()
        {
            // The capacity is slightly larger than in GetView1296 because this literal is a little
            // longer. That is mainly because it names the SolrelorModelStoreContainer source
            // instead of Entities. As before, the figure only pre-sizes the buffer and has no
            // effect on the returned text.
            System.Text.StringBuilder esb = new System.Text.StringBuilder(8771);
            // The same 63 columns are passed to the conceptual type constructor, again by
            // position. Here Trazas_adicionales is the 63rd and last argument, after
            // Estado_cobrado, while GetView1296 passes it 28th. Moving it in either list without
            // matching the property order of the target type would shift every later value into
            // the wrong property, or fail when the view is checked against the type. In the inner
            // SELECT, Trazas_adicionales is also projected last. This has no effect on the result,
            // because the outer list picks each column by its alias.
            esb.Append(@"
    SELECT VALUE -- Constructing V_ExpedientesUltimosVigentes
        [SolrelorModel.V_ExpedientesUltimosVigentes](T1.[V_ExpedientesUltimosVigentes.ConDuplicado], T1.[V_ExpedientesUltimosVigentes.Id], T1.[V_ExpedientesUltimosVigentes.Serie], T1.[V_ExpedientesUltimosVigentes.Numero], T1.[V_ExpedientesUltimosVigentes.Fecha_apertura], T1.[V_ExpedientesUltimosVigentes.Fecha_finalizacion], T1.[V_ExpedientesUltimosVigentes.Fk_tipo_expediente], T1.[V_ExpedientesUltimosVigentes.Fk_persona], T1.[V_ExpedientesUltimosVigentes.Descripcion], T1.[V_ExpedientesUltimosVigentes.Fk_representante1], T1.[V_ExpedientesUltimosVigentes.Fk_representante2], T1.[V_ExpedientesUltimosVigentes.Fk_estado], T1.[V_ExpedientesUltimosVigentes.Fk_do], T1.[V_ExpedientesUltimosVigentes.Volumen], T1.[V_ExpedientesUltimosVigentes.Tiene_otras_referencias], T1.[V_ExpedientesUltimosVigentes.Id_alternativo], T1.[V_ExpedientesUltimosVigentes.Numero_certificado], T1.[V_ExpedientesUltimosVigentes.Fecha_caducidad], T1.[V_ExpedientesUltimosVigentes.Fecha_limite_cierre], T1.[V_ExpedientesUltimosVigentes.Fecha_auditoria], T1.[V_ExpedientesUltimosVigentes.Fecha_emision_certificado], T1.[V_ExpedientesUltimosVigentes.Fecha_proxima_renovacion], T1.[V_ExpedientesUltimosVigentes.Fecha_prevista_auditoria], T1.[V_ExpedientesUltimosVigentes.Fecha_comite_certificacion], T1.[V_ExpedientesUltimosVigentes.Fecha_contracte_us_marca], T1.[V_ExpedientesUltimosVigentes.Fecha_plan_auditoria], T1.[V_ExpedientesUltimosVigentes.Tiempo_estimado], T1.[V_ExpedientesUltimosVigentes.Nombre_representante_empresa], T1.[V_ExpedientesUltimosVigentes.Serie_presupuesto], T1.[V_ExpedientesUltimosVigentes.Numero_presupuesto], T1.[V_ExpedientesUltimosVigentes.Fecha_presupuesto], T1.[V_ExpedientesUltimosVigentes.DescDo], T1.[V_ExpedientesUltimosVigentes.NombreCompleto], T1.[V_ExpedientesUltimosVigentes.Telefono_particular], T1.[V_ExpedientesUltimosVigentes.Telefono_trabajo], T1.[V_ExpedientesUltimosVigentes.Email1], T1.[V_ExpedientesUltimosVigentes.Email2], T1.[V_ExpedientesUltimosVigentes.Serie_exp_relacionado], T1.[V_ExpedientesUltimosVigentes.Numero_exp_relacionado], T1.[V_ExpedientesUltimosVigentes.Fecha_auditoria_exp_relacionado], T1.[V_ExpedientesUltimosVigentes.Nombre_tecnico], T1.[V_ExpedientesUltimosVigentes.Iniciales_tecnico], T1.[V_ExpedientesUltimosVigentes.Nombre_director_CT], T1.[V_ExpedientesUltimosVigentes.Dir_direccion], T1.[V_ExpedientesUltimosVigentes.Dir_codigo_postal], T1.[V_ExpedientesUltimosVigentes.Dir_municipio], T1.[V_ExpedientesUltimosVigentes.Dir_provincia], T1.[V_ExpedientesUltimosVigentes.Estado_descripcion], T1.[V_ExpedientesUltimosVigentes.Conforme], T1.[V_ExpedientesUltimosVigentes.Identificacion], T1.[V_ExpedientesUltimosVigentes.VolumenSerie], T1.[V_ExpedientesUltimosVigentes.VolumenGranelSerie], T1.[V_ExpedientesUltimosVigentes.Serie_factura], T1.[V_ExpedientesUltimosVigentes.Numero_factura], T1.[V_ExpedientesUltimosVigentes.Fecha_factura], T1.[V_ExpedientesUltimosVigentes.Texto_revision], T1.[V_ExpedientesUltimosVigentes.Volumen_granel], T1.[V_ExpedientesUltimosVigentes.Motivo_resolucion], T1.[V_ExpedientesUltimosVigentes.Fk_direccion], T1.[V_ExpedientesUltimosVigentes.Pliego_condiciones], T1.[V_ExpedientesUltimosVigentes.Actividades], T1.[V_ExpedientesUltimosVigentes.Estado_cobrado], T1.[V_ExpedientesUltimosVigentes.Trazas_adicionales])
    FROM (
        SELECT 
            T.ConDuplicado AS [V_ExpedientesUltimosVigentes.ConDuplicado], 
            T.Id AS [V_ExpedientesUltimosVigentes.Id], 
            T.Serie AS [V_ExpedientesUltimosVigentes.Serie], 
            T.Numero AS [V_ExpedientesUltimosVigentes.Numero], 
            T.Fecha_apertura AS [V_ExpedientesUltimosVigentes.Fecha_apertura], 
            T.Fecha_finalizacion AS [V_ExpedientesUltimosVigentes.Fecha_finalizacion], 
            T.Fk_tipo_expediente AS [V_ExpedientesUltimosVigentes.Fk_tipo_expediente], 
            T.Fk_persona AS [V_ExpedientesUltimosVigentes.Fk_persona], 
            T.Descripcion AS [V_ExpedientesUltimosVigentes.Descripcion], 
            T.Fk_representante1 AS [V_ExpedientesUltimosVigentes.Fk_representante1], 
            T.Fk_representante2 AS [V_ExpedientesUltimosVigentes.Fk_representante2], 
            T.Fk_estado AS [V_ExpedientesUltimosVigentes.Fk_estado], 
            T.Fk_do AS [V_ExpedientesUltimosVigentes.Fk_do], 
            T.Volumen AS [V_ExpedientesUltimosVigentes.Volumen], 
            T.Tiene_otras_referencias AS [V_ExpedientesUltimosVigentes.Tiene_otras_referencias], 
            T.Id_alternativo AS [V_ExpedientesUltimosVigentes.Id_alternativo], 
            T.Numero_certificado AS [V_ExpedientesUltimosVigentes.Numero_certificado], 
            T.Fecha_caducidad AS [V_ExpedientesUltimosVigentes.Fecha_caducidad], 
            T.Fecha_limite_cierre AS [V_ExpedientesUltimosVigentes.Fecha_limite_cierre], 
            T.Fecha_auditoria AS [V_ExpedientesUltimosVigentes.Fecha_auditoria], 
            T.Fecha_emision_certificado AS [V_ExpedientesUltimosVigentes.Fecha_emision_certificado], 
            T.Fecha_proxima_renovacion AS [V_ExpedientesUltimosVigentes.Fecha_proxima_renovacion], 
            T.Fecha_prevista_auditoria AS [V_ExpedientesUltimosVigentes.Fecha_prevista_auditoria], 
            T.Fecha_comite_certificacion AS [V_ExpedientesUltimosVigentes.Fecha_comite_certificacion], 
            T.Fecha_contracte_us_marca AS [V_ExpedientesUltimosVigentes.Fecha_contracte_us_marca], 
            T.Fecha_plan_auditoria AS [V_ExpedientesUltimosVigentes.Fecha_plan_auditoria], 
            T.Tiempo_estimado AS [V_ExpedientesUltimosVigentes.Tiempo_estimado], 
            T.Nombre_representante_empresa AS [V_ExpedientesUltimosVigentes.Nombre_representante_empresa], 
            T.Serie_presupuesto AS [V_ExpedientesUltimosVigentes.Serie_presupuesto], 
            T.Numero_presupuesto AS [V_ExpedientesUltimosVigentes.Numero_presupuesto], 
            T.Fecha_presupuesto AS [V_ExpedientesUltimosVigentes.Fecha_presupuesto], 
            T.DescDo AS [V_ExpedientesUltimosVigentes.DescDo], 
            T.NombreCompleto AS [V_ExpedientesUltimosVigentes.NombreCompleto], 
            T.Telefono_particular AS [V_ExpedientesUltimosVigentes.Telefono_particular], 
            T.Telefono_trabajo AS [V_ExpedientesUltimosVigentes.Telefono_trabajo], 
            T.Email1 AS [V_ExpedientesUltimosVigentes.Email1], 
            T.Email2 AS [V_ExpedientesUltimosVigentes.Email2], 
            T.Serie_exp_relacionado AS [V_ExpedientesUltimosVigentes.Serie_exp_relacionado], 
            T.Numero_exp_relacionado AS [V_ExpedientesUltimosVigentes.Numero_exp_relacionado], 
            T.Fecha_auditoria_exp_relacionado AS [V_ExpedientesUltimosVigentes.Fecha_auditoria_exp_relacionado], 
            T.Nombre_tecnico AS [V_ExpedientesUltimosVigentes.Nombre_tecnico], 
            T.Iniciales_tecnico AS [V_ExpedientesUltimosVigentes.Iniciales_tecnico], 
            T.Nombre_director_CT AS [V_ExpedientesUltimosVigentes.Nombre_director_CT], 
            T.Dir_direccion AS [V_ExpedientesUltimosVigentes.Dir_direccion], 
            T.Dir_codigo_postal AS [V_ExpedientesUltimosVigentes.Dir_codigo_postal], 
            T.Dir_municipio AS [V_ExpedientesUltimosVigentes.Dir_municipio], 
            T.Dir_provincia AS [V_ExpedientesUltimosVigentes.Dir_provincia], 
            T.Estado_descripcion AS [V_ExpedientesUltimosVigentes.Estado_descripcion], 
            T.Conforme AS [V_ExpedientesUltimosVigentes.Conforme], 
            T.Identificacion AS [V_ExpedientesUltimosVigentes.Identificacion], 
            T.VolumenSerie AS [V_ExpedientesUltimosVigentes.VolumenSerie], 
            T.VolumenGranelSerie AS [V_ExpedientesUltimosVigentes.VolumenGranelSerie], 
            T.Serie_factura AS [V_ExpedientesUltimosVigentes.Serie_factura], 
            T.Numero_factura AS [V_ExpedientesUltimosVigentes.Numero_factura], 
            T.Fecha_factura AS [V_ExpedientesUltimosVigentes.Fecha_factura], 
            T.Texto_revision AS [V_ExpedientesUltimosVigentes.Texto_revision], 
            T.Volumen_granel AS [V_ExpedientesUltimosVigentes.Volumen_granel], 
            T.Motivo_resolucion AS [V_ExpedientesUltimosVigentes.Motivo_resolucion], 
            T.Fk_direccion AS [V_ExpedientesUltimosVigentes.Fk_direccion], 
            T.Pliego_condiciones AS [V_ExpedientesUltimosVigentes.Pliego_condiciones], 
            T.Actividades AS [V_ExpedientesUltimosVigentes.Actividades], 
            T.Estado_cobrado AS [V_ExpedientesUltimosVigentes.Estado_cobrado], 
            T.Trazas_adicionales AS [V_ExpedientesUltimosVigentes.Trazas_adicionales], 
            True AS _from0
        FROM SolrelorModelStoreContainer.V_ExpedientesUltimosVigentes AS T
    ) AS T1");

            // Registers the query as the definition of the conceptual set
            // Entities.V_ExpedientesUltimosVigentes. This is the same name that GetView1296 reads
            // from in its FROM clause, which ties the two views into a matched pair.
            return new KeyValuePair<string, string>("Entities.V_ExpedientesUltimosVigentes", esb.ToString());
        }
    }
}
