/*
 * Supplies Entity Framework mapping views for an EntityViewContainer, one private method per view,
 * each returning a pair of extent name and Entity SQL text. A key that starts with "Entities." is
 * a query view: it reads a table in SolrelorModelStoreContainer and builds SolrelorModel entities.
 * A key that starts with "SolrelorModelStoreContainer." is an update view: it reads the conceptual
 * set and builds SolrelorModel.Store rows. Plain tables are copied column for column, while link
 * tables are turned into entities made of CreateRef references, one reference per nested subquery.
 * The methods shown read no fields and return new pairs of constant strings, so the order in which
 * they are called does not matter.
 */
namespace Edm_EntityMappingGeneratedViews
{
    using System.Data.Mapping;
    using System.Collections.Generic;
    
    /// <summary>
    /// Represents the view container for the CalreNix Entity Container
    /// </summary>
    public sealed partial class ViewsForBaseEntitySetsC2AD056715630F76D6DB8E0F7E3747FB095606C11CC14E308ED6854C6E643D43 : EntityViewContainer
    {
        /// <summary>
        /// Query view for the Personas_grupos_articulos entity set. It reads straight from the
        /// store table with no filter, so every stored row becomes one entity. The constructor
        /// arguments are positional and must follow the property order of
        /// SolrelorModel.Personas_grupos_articulos.
        /// </summary>
        private KeyValuePair<string, string> GetView854()
        {
            // The "Entities." prefix names the conceptual container and
            // "SolrelorModelStoreContainer" names the store container. The key and the FROM clause
            // must name the same set, each on its own side.
            return new KeyValuePair<string, string>("Entities.Personas_grupos_articulos", @"
    SELECT VALUE -- Constructing Personas_grupos_articulos
        [SolrelorModel.Personas_grupos_articulos](T1.[Personas_grupos_articulos.Id], T1.[Personas_grupos_articulos.Fk_persona], T1.[Personas_grupos_articulos.Fk_grupo_articulo])
    FROM (
        SELECT 
            T.Id AS [Personas_grupos_articulos.Id], 
            T.Fk_persona AS [Personas_grupos_articulos.Fk_persona], 
            T.Fk_grupo_articulo AS [Personas_grupos_articulos.Fk_grupo_articulo], 
            True AS _from0
        FROM SolrelorModelStoreContainer.Personas_grupos_articulos AS T
    ) AS T1");
        }
        /// <summary>
        /// Query view for Facturas_venta_fp. It passes Serie, Numero, Fk_forma_pago and Importe to
        /// the constructor in that order. No Id column is passed, so the entity gets all of its
        /// values from these four store columns.
        /// </summary>
        private KeyValuePair<string, string> GetView855()
        {
            // The inner SELECT renames each store column to a dotted alias, and the outer
            // constructor reads those aliases back. A column rename has to be made in both places,
            // or the outer reference no longer resolves.
            return new KeyValuePair<string, string>("Entities.Facturas_venta_fp", @"
    SELECT VALUE -- Constructing Facturas_venta_fp
        [SolrelorModel.Facturas_venta_fp](T1.[Facturas_venta_fp.Serie], T1.[Facturas_venta_fp.Numero], T1.[Facturas_venta_fp.Fk_forma_pago], T1.[Facturas_venta_fp.Importe])
    FROM (
        SELECT 
            T.Serie AS [Facturas_venta_fp.Serie], 
            T.Numero AS [Facturas_venta_fp.Numero], 
            T.Fk_forma_pago AS [Facturas_venta_fp.Fk_forma_pago], 
            T.Importe AS [Facturas_venta_fp.Importe], 
            True AS _from0
        FROM SolrelorModelStoreContainer.Facturas_venta_fp AS T
    ) AS T1");
        }
        /// <summary>
        /// Query view for Expediente_tarea_fechas. It copies five store columns of the same names
        /// into the entity, in constructor order.
        /// </summary>
        private KeyValuePair<string, string> GetView856()
        {
            // Fecha_envio_cliente, Fecha_respuesta_cliente and Observaciones pass through
            // unchanged. The view does no conversion or defaulting, so the entity holds exactly
            // what the store row holds.
            return new KeyValuePair<string, string>("Entities.Expediente_tarea_fechas", @"
    SELECT VALUE -- Constructing Expediente_tarea_fechas
        [SolrelorModel.Expediente_tarea_fechas](T1.[Expediente_tarea_fechas.Id], T1.[Expediente_tarea_fechas.Fk_cabecera], T1.[Expediente_tarea_fechas.Fecha_envio_cliente], T1.[Expediente_tarea_fechas.Fecha_respuesta_cliente], T1.[Expediente_tarea_fechas.Observaciones])
    FROM (
        SELECT 
            T.Id AS [Expediente_tarea_fechas.Id], 
            T.Fk_cabecera AS [Expediente_tarea_fechas.Fk_cabecera], 
            T.Fecha_envio_cliente AS [Expediente_tarea_fechas.Fecha_envio_cliente], 
            T.Fecha_respuesta_cliente AS [Expediente_tarea_fechas.Fecha_respuesta_cliente], 
            T.Observaciones AS [Expediente_tarea_fechas.Observaciones], 
            True AS _from0
        FROM SolrelorModelStoreContainer.Expediente_tarea_fechas AS T
    ) AS T1");
        }
        /// <summary>
        /// Query view for Docs_firmar, the widest plain view in this set with nine constructor
        /// arguments.
        /// </summary>
        private KeyValuePair<string, string> GetView857()
        {
            // Fk_campaña is the only source column in this method written in brackets, as
            // T.[Fk_campaña]. When editing, keep the brackets and the exact spelling with ñ,
            // because the name must match the store column.
            return new KeyValuePair<string, string>("Entities.Docs_firmar", @"
    SELECT VALUE -- Constructing Docs_firmar
        [SolrelorModel.Docs_firmar](T1.[Docs_firmar.Id], T1.[Docs_firmar.Descripcion], T1.[Docs_firmar.Fk_seccion], T1.[Docs_firmar.Fk_campaña], T1.[Docs_firmar.Fk_articulo], T1.[Docs_firmar.Nombre_rpt], T1.[Docs_firmar.Fecha_desde], T1.[Docs_firmar.Fecha_hasta], T1.[Docs_firmar.Cosechas])
    FROM (
        SELECT 
            T.Id AS [Docs_firmar.Id], 
            T.Descripcion AS [Docs_firmar.Descripcion], 
            T.Fk_seccion AS [Docs_firmar.Fk_seccion], 
            T.[Fk_campaña] AS [Docs_firmar.Fk_campaña], 
            T.Fk_articulo AS [Docs_firmar.Fk_articulo], 
            T.Nombre_rpt AS [Docs_firmar.Nombre_rpt], 
            T.Fecha_desde AS [Docs_firmar.Fecha_desde], 
            T.Fecha_hasta AS [Docs_firmar.Fecha_hasta], 
            T.Cosechas AS [Docs_firmar.Cosechas], 
            True AS _from0
        FROM SolrelorModelStoreContainer.Docs_firmar AS T
    ) AS T1");
        }
        /// <summary>
        /// Query view for Personas_contactos_cargos, whose entity holds two references instead of
        /// scalar values. It is built from the inside out. T1 renames the three store columns. T2
        /// turns the two persona columns into a reference into Entities.Personas_contactos and
        /// carries Cargo.Codigo along. T3 turns that code into a reference into Entities.Cargoes.
        /// For example, a row with Fk_cargo 3, Fk_persona 10 and Fk_contacto 12 yields an entity
        /// whose Cargo refers to Codigo 3 and whose Personas_contactos refers to the pair (10, 12).
        /// </summary>
        private KeyValuePair<string, string> GetView858()
        {
            // The row() for Personas_contactos lists Fk_persona before Fk_contacto. That order
            // must match the key order of SolrelorModel.Personas_contactos, or the reference points
            // at the wrong entity or at none. Fk_cargo maps to the Codigo key of Cargo.
            return new KeyValuePair<string, string>("Entities.Personas_contactos_cargos", @"
    SELECT VALUE -- Constructing Personas_contactos_cargos
        [SolrelorModel.Personas_contactos_cargos](T3.[Personas_contactos_cargos.Cargo], T3.[Personas_contactos_cargos.Personas_contactos])
    FROM (
        SELECT -- Constructing Cargo
            CreateRef(Entities.Cargoes, row(T2.[Personas_contactos_cargos.Cargo.Codigo]), [SolrelorModel.Cargo]) AS [Personas_contactos_cargos.Cargo], 
            T2.[Personas_contactos_cargos.Personas_contactos]
        FROM (
            SELECT -- Constructing Personas_contactos
                T1.[Personas_contactos_cargos.Cargo.Codigo], 
                CreateRef(Entities.Personas_contactos, row(T1.[Personas_contactos_cargos.Personas_contactos.Fk_persona], T1.[Personas_contactos_cargos.Personas_contactos.Fk_contacto]), [SolrelorModel.Personas_contactos]) AS [Personas_contactos_cargos.Personas_contactos]
            FROM (
                SELECT 
                    T.Fk_cargo AS [Personas_contactos_cargos.Cargo.Codigo], 
                    T.Fk_persona AS [Personas_contactos_cargos.Personas_contactos.Fk_persona], 
                    T.Fk_contacto AS [Personas_contactos_cargos.Personas_contactos.Fk_contacto], 
                    True AS _from0
                FROM SolrelorModelStoreContainer.Personas_contactos_cargos AS T
            ) AS T1
        ) AS T2
    ) AS T3");
        }
        /// <summary>
        /// Query view for Articulos_grupos_escandallo, a self-link in which both references point
        /// into Entities.Articulos_grupos. Codigo_padre feeds the first argument and Codigo_hijo
        /// feeds the second. A row with Codigo_padre 5 and Codigo_hijo 9 therefore links group 5 as
        /// Articulos_grupos to group 9 as Articulos_grupos1. Swapping the two aliases would reverse
        /// every link.
        /// </summary>
        private KeyValuePair<string, string> GetView859()
        {
            // Each nesting level adds one CreateRef and passes the still-unused code column up
            // unchanged. The outer SELECT VALUE sees only T3, so any column needed at the top must
            // be carried through every level. The reference built last, in T3, is the first
            // constructor argument.
            return new KeyValuePair<string, string>("Entities.Articulos_grupos_escandallo", @"
    SELECT VALUE -- Constructing Articulos_grupos_escandallo
        [SolrelorModel.Articulos_grupos_escandallo](T3.[Articulos_grupos_escandallo.Articulos_grupos], T3.[Articulos_grupos_escandallo.Articulos_grupos1])
    FROM (
        SELECT -- Constructing Articulos_grupos
            CreateRef(Entities.Articulos_grupos, row(T2.[Articulos_grupos_escandallo.Articulos_grupos.Codigo]), [SolrelorModel.Articulos_grupos]) AS [Articulos_grupos_escandallo.Articulos_grupos], 
            T2.[Articulos_grupos_escandallo.Articulos_grupos1]
        FROM (
            SELECT -- Constructing Articulos_grupos1
                T1.[Articulos_grupos_escandallo.Articulos_grupos.Codigo], 
                CreateRef(Entities.Articulos_grupos, row(T1.[Articulos_grupos_escandallo.Articulos_grupos1.Codigo]), [SolrelorModel.Articulos_grupos]) AS [Articulos_grupos_escandallo.Articulos_grupos1]
            FROM (
                SELECT 
                    T.Codigo_padre AS [Articulos_grupos_escandallo.Articulos_grupos.Codigo], 
                    T.Codigo_hijo AS [Articulos_grupos_escandallo.Articulos_grupos1.Codigo], 
                    True AS _from0
                FROM SolrelorModelStoreContainer.Articulos_grupos_escandallo AS T
            ) AS T1
        ) AS T2
    ) AS T3");
        }
        /// <summary>
        /// Query view for Personas_grupos_escandallo. It has the same shape as the Articulos_grupos
        /// self-link, but over Entities.Personas_grupos: Codigo_padre becomes Personas_grupos and
        /// Codigo_hijo becomes Personas_grupos1.
        /// </summary>
        private KeyValuePair<string, string> GetView860()
        {
            // Both CreateRef calls name the same set and type, so only the alias path tells parent
            // from child. The suffix 1 in the alias must stay in step with the constructor's
            // second argument.
            return new KeyValuePair<string, string>("Entities.Personas_grupos_escandallo", @"
    SELECT VALUE -- Constructing Personas_grupos_escandallo
        [SolrelorModel.Personas_grupos_escandallo](T3.[Personas_grupos_escandallo.Personas_grupos], T3.[Personas_grupos_escandallo.Personas_grupos1])
    FROM (
        SELECT -- Constructing Personas_grupos
            CreateRef(Entities.Personas_grupos, row(T2.[Personas_grupos_escandallo.Personas_grupos.Codigo]), [SolrelorModel.Personas_grupos]) AS [Personas_grupos_escandallo.Personas_grupos], 
            T2.[Personas_grupos_escandallo.Personas_grupos1]
        FROM (
            SELECT -- Constructing Personas_grupos1
                T1.[Personas_grupos_escandallo.Personas_grupos.Codigo], 
                CreateRef(Entities.Personas_grupos, row(T1.[Personas_grupos_escandallo.Personas_grupos1.Codigo]), [SolrelorModel.Personas_grupos]) AS [Personas_grupos_escandallo.Personas_grupos1]
            FROM (
                SELECT 
                    T.Codigo_padre AS [Personas_grupos_escandallo.Personas_grupos.Codigo], 
                    T.Codigo_hijo AS [Personas_grupos_escandallo.Personas_grupos1.Codigo], 
                    True AS _from0
                FROM SolrelorModelStoreContainer.Personas_grupos_escandallo AS T
            ) AS T1
        ) AS T2
    ) AS T3");
        }
        /// <summary>
        /// Query view for Paises_agrupaciones, which links a country to a country group. Id_isonum
        /// becomes a reference keyed by Id_isonum into Entities.Paises. Codigo_grupo becomes a
        /// reference keyed by Codigo into Entities.Paises_grupos. On the group side the store
        /// column name and the target key name differ, so the alias carries the target key name.
        /// </summary>
        private KeyValuePair<string, string> GetView861()
        {
            // Entities.Paises holds entities of type SolrelorModel.Pais. The set name and the type
            // name differ, and both must be given exactly as written.
            return new KeyValuePair<string, string>("Entities.Paises_agrupaciones", @"
    SELECT VALUE -- Constructing Paises_agrupaciones
        [SolrelorModel.Paises_agrupaciones](T3.[Paises_agrupaciones.Pais], T3.[Paises_agrupaciones.Paises_grupos])
    FROM (
        SELECT -- Constructing Pais
            CreateRef(Entities.Paises, row(T2.[Paises_agrupaciones.Pais.Id_isonum]), [SolrelorModel.Pais]) AS [Paises_agrupaciones.Pais], 
            T2.[Paises_agrupaciones.Paises_grupos]
        FROM (
            SELECT -- Constructing Paises_grupos
                T1.[Paises_agrupaciones.Pais.Id_isonum], 
                CreateRef(Entities.Paises_grupos, row(T1.[Paises_agrupaciones.Paises_grupos.Codigo]), [SolrelorModel.Paises_grupos]) AS [Paises_agrupaciones.Paises_grupos]
            FROM (
                SELECT 
                    T.Id_isonum AS [Paises_agrupaciones.Pais.Id_isonum], 
                    T.Codigo_grupo AS [Paises_agrupaciones.Paises_grupos.Codigo], 
                    True AS _from0
                FROM SolrelorModelStoreContainer.Paises_agrupaciones AS T
            ) AS T1
        ) AS T2
    ) AS T3");
        }
        /// <summary>
        /// Query view for Persona_marca. Fk_marca becomes a reference by Codigo into
        /// Entities.Marcas, and Fk_persona becomes a reference by Codigo into Entities.Personas.
        /// The constructor takes Marca before Persona, which is the reverse of the order in which
        /// the references are built.
        /// </summary>
        private KeyValuePair<string, string> GetView862()
        {
            // The set names are plural (Marcas, Personas) while the type names are singular
            // (Marca, Persona). Each CreateRef needs both names, and they must describe the same
            // set.
            return new KeyValuePair<string, string>("Entities.Persona_marca", @"
    SELECT VALUE -- Constructing Persona_marca
        [SolrelorModel.Persona_marca](T3.[Persona_marca.Marca], T3.[Persona_marca.Persona])
    FROM (
        SELECT -- Constructing Marca
            CreateRef(Entities.Marcas, row(T2.[Persona_marca.Marca.Codigo]), [SolrelorModel.Marca]) AS [Persona_marca.Marca], 
            T2.[Persona_marca.Persona]
        FROM (
            SELECT -- Constructing Persona
                T1.[Persona_marca.Marca.Codigo], 
                CreateRef(Entities.Personas, row(T1.[Persona_marca.Persona.Codigo]), [SolrelorModel.Persona]) AS [Persona_marca.Persona]
            FROM (
                SELECT 
                    T.Fk_marca AS [Persona_marca.Marca.Codigo], 
                    T.Fk_persona AS [Persona_marca.Persona.Codigo], 
                    True AS _from0
                FROM SolrelorModelStoreContainer.Persona_marca AS T
            ) AS T1
        ) AS T2
    ) AS T3");
        }
        /// <summary>
        /// Query view for Personas_agrupaciones, which links a Persona by Codigo_persona to a
        /// Personas_grupos entry by Codigo_grupo. Persona is built in the outermost level and so
        /// comes first in the constructor.
        /// </summary>
        private KeyValuePair<string, string> GetView863()
        {
            // The view has no WHERE clause, so each row of the store table yields one link entity
            // with its two references.
            return new KeyValuePair<string, string>("Entities.Personas_agrupaciones", @"
    SELECT VALUE -- Constructing Personas_agrupaciones
        [SolrelorModel.Personas_agrupaciones](T3.[Personas_agrupaciones.Persona], T3.[Personas_agrupaciones.Personas_grupos])
    FROM (
        SELECT -- Constructing Persona
            CreateRef(Entities.Personas, row(T2.[Personas_agrupaciones.Persona.Codigo]), [SolrelorModel.Persona]) AS [Personas_agrupaciones.Persona], 
            T2.[Personas_agrupaciones.Personas_grupos]
        FROM (
            SELECT -- Constructing Personas_grupos
                T1.[Personas_agrupaciones.Persona.Codigo], 
                CreateRef(Entities.Personas_grupos, row(T1.[Personas_agrupaciones.Personas_grupos.Codigo]), [SolrelorModel.Personas_grupos]) AS [Personas_agrupaciones.Personas_grupos]
            FROM (
                SELECT 
                    T.Codigo_persona AS [Personas_agrupaciones.Persona.Codigo], 
                    T.Codigo_grupo AS [Personas_agrupaciones.Personas_grupos.Codigo], 
                    True AS _from0
                FROM SolrelorModelStoreContainer.Personas_agrupaciones AS T
            ) AS T1
        ) AS T2
    ) AS T3");
        }
        /// <summary>
        /// Update view for Articulos_grupos_contables. The key names the store set, and the query
        /// reads Entities.Articulos_grupos_contables to build SolrelorModel.Store rows. It mirrors
        /// the query view in the next method, and the two must change together so that Codigo and
        /// Descripcion survive a read followed by a write.
        /// </summary>
        private KeyValuePair<string, string> GetView864()
        {
            // The constructed type carries the Store segment. Naming
            // SolrelorModel.Articulos_grupos_contables here instead would build a conceptual
            // entity where a store row is expected.
            return new KeyValuePair<string, string>("SolrelorModelStoreContainer.Articulos_grupos_contables", @"
    SELECT VALUE -- Constructing Articulos_grupos_contables
        [SolrelorModel.Store.Articulos_grupos_contables](T1.[Articulos_grupos_contables.Codigo], T1.[Articulos_grupos_contables.Descripcion])
    FROM (
        SELECT 
            T.Codigo AS [Articulos_grupos_contables.Codigo], 
            T.Descripcion AS [Articulos_grupos_contables.Descripcion], 
            True AS _from0
        FROM Entities.Articulos_grupos_contables AS T
    ) AS T1");
        }
        /// <summary>
        /// Query view paired with the update view above. It uses the same two columns, read in the
        /// opposite direction, from the store table into the entity.
        /// </summary>
        private KeyValuePair<string, string> GetView865()
        {
            return new KeyValuePair<string, string>("Entities.Articulos_grupos_contables", @"
    SELECT VALUE -- Constructing Articulos_grupos_contables
        [SolrelorModel.Articulos_grupos_contables](T1.[Articulos_grupos_contables.Codigo], T1.[Articulos_grupos_contables.Descripcion])
    FROM (
        SELECT 
            T.Codigo AS [Articulos_grupos_contables.Codigo], 
            T.Descripcion AS [Articulos_grupos_contables.Descripcion], 
            True AS _from0
        FROM SolrelorModelStoreContainer.Articulos_grupos_contables AS T
    ) AS T1");
        }
        /// <summary>
        /// Update view for Controles_aviso. It writes seven values back to the store table in the
        /// constructor order Nombre, Obligado, Dias_anterior, Dias_posterior, Valor_min, Valor_max,
        /// Aviso.
        /// </summary>
        private KeyValuePair<string, string> GetView866()
        {
            // Dias_anterior and Dias_posterior form an adjacent pair of the same kind, as do
            // Valor_min and Valor_max. A swap inside a pair may still be accepted, so check the
            // order against the store type rather than waiting for an error.
            return new KeyValuePair<string, string>("SolrelorModelStoreContainer.Controles_aviso", @"
    SELECT VALUE -- Constructing Controles_aviso
        [SolrelorModel.Store.Controles_aviso](T1.[Controles_aviso.Nombre], T1.[Controles_aviso.Obligado], T1.[Controles_aviso.Dias_anterior], T1.[Controles_aviso.Dias_posterior], T1.[Controles_aviso.Valor_min], T1.[Controles_aviso.Valor_max], T1.[Controles_aviso.Aviso])
    FROM (
        SELECT 
            T.Nombre AS [Controles_aviso.Nombre], 
            T.Obligado AS [Controles_aviso.Obligado], 
            T.Dias_anterior AS [Controles_aviso.Dias_anterior], 
            T.Dias_posterior AS [Controles_aviso.Dias_posterior], 
            T.Valor_min AS [Controles_aviso.Valor_min], 
            T.Valor_max AS [Controles_aviso.Valor_max], 
            T.Aviso AS [Controles_aviso.Aviso], 
            True AS _from0
        FROM Entities.Controles_aviso AS T
    ) AS T1");
        }
        /// <summary>
        /// Query view for Controles_aviso. It lists the same seven columns in the same order as the
        /// update view above, so a new column must be added to both views.
        /// </summary>
        private KeyValuePair<string, string> GetView867()
        {
            return new KeyValuePair<string, string>("Entities.Controles_aviso", @"
    SELECT VALUE -- Constructing Controles_aviso
        [SolrelorModel.Controles_aviso](T1.[Controles_aviso.Nombre], T1.[Controles_aviso.Obligado], T1.[Controles_aviso.Dias_anterior], T1.[Controles_aviso.Dias_posterior], T1.[Controles_aviso.Valor_min], T1.[Controles_aviso.Valor_max], T1.[Controles_aviso.Aviso])
    FROM (
        SELECT 
            T.Nombre AS [Controles_aviso.Nombre], 
            T.Obligado AS [Controles_aviso.Obligado], 
            T.Dias_anterior AS [Controles_aviso.Dias_anterior], 
            T.Dias_posterior AS [Controles_aviso.Dias_posterior], 
            T.Valor_min AS [Controles_aviso.Valor_min], 
            T.Valor_max AS [Controles_aviso.Valor_max], 
            T.Aviso AS [Controles_aviso.Aviso], 
            True AS _from0
        FROM SolrelorModelStoreContainer.Controles_aviso AS T
    ) AS T1");
        }
        /// <summary>
        /// Update view for Impuestos_tipos, which carries only Codigo and Descripcion from the
        /// conceptual set to the store table.
        /// </summary>
        private KeyValuePair<string, string> GetView868()
        {
            return new KeyValuePair<string, string>("SolrelorModelStoreContainer.Impuestos_tipos", @"
    SELECT VALUE -- Constructing Impuestos_tipos
        [SolrelorModel.Store.Impuestos_tipos](T1.[Impuestos_tipos.Codigo], T1.[Impuestos_tipos.Descripcion])
    FROM (
        SELECT 
            T.Codigo AS [Impuestos_tipos.Codigo], 
            T.Descripcion AS [Impuestos_tipos.Descripcion], 
            True AS _from0
        FROM Entities.Impuestos_tipos AS T
    ) AS T1");
        }
        /// <summary>
        /// Query view for Impuestos_tipos, the mirror of the update view above. It reads the store
        /// table into SolrelorModel.Impuestos_tipos.
        /// </summary>
        private KeyValuePair<string, string> GetView869()
        {
            return new KeyValuePair<string, string>("Entities.Impuestos_tipos", @"
    SELECT VALUE -- Constructing Impuestos_tipos
        [SolrelorModel.Impuestos_tipos](T1.[Impuestos_tipos.Codigo], T1.[Impuestos_tipos.Descripcion])
    FROM (
        SELECT 
            T.Codigo AS [Impuestos_tipos.Codigo], 
            T.Descripcion AS [Impuestos_tipos.Descripcion], 
            True AS _from0
        FROM SolrelorModelStoreContainer.Impuestos_tipos AS T
    ) AS T1");
        }
        /// <summary>
        /// Update view for Tags_descripciones, which writes Codigo and Descripcion to the store
        /// type SolrelorModel.Store.Tags_descripciones.
        /// </summary>
        private KeyValuePair<string, string> GetView870()
        {
            return new KeyValuePair<string, string>("SolrelorModelStoreContainer.Tags_descripciones", @"
    SELECT VALUE -- Constructing Tags_descripciones
        [SolrelorModel.Store.Tags_descripciones](T1.[Tags_descripciones.Codigo], T1.[Tags_descripciones.Descripcion])
    FROM (
        SELECT 
            T.Codigo AS [Tags_descripciones.Codigo], 
            T.Descripcion AS [Tags_descripciones.Descripcion], 
            True AS _from0
        FROM Entities.Tags_descripciones AS T
    ) AS T1");
        }
        /// <summary>
        /// Query view for Tags_descripciones, the mirror of the update view above, built from the
        /// store table.
        /// </summary>
        private KeyValuePair<string, string> GetView871()
        {
            return new KeyValuePair<string, string>("Entities.Tags_descripciones", @"
    SELECT VALUE -- Constructing Tags_descripciones
        [SolrelorModel.Tags_descripciones](T1.[Tags_descripciones.Codigo], T1.[Tags_descripciones.Descripcion])
    FROM (
        SELECT 
            T.Codigo AS [Tags_descripciones.Codigo], 
            T.Descripcion AS [Tags_descripciones.Descripcion], 
            True AS _from0
        FROM SolrelorModelStoreContainer.Tags_descripciones AS T
    ) AS T1");
        }
        /// <summary>
        /// Update view for Tipo_informe. From here, both update views (Tipo_informe and
        /// Tipo_informe_parametros) come before their two query views, unlike the alternating pairs
        /// above.
        /// </summary>
        private KeyValuePair<string, string> GetView872()
        {
            return new KeyValuePair<string, string>("SolrelorModelStoreContainer.Tipo_informe", @"
    SELECT VALUE -- Constructing Tipo_informe
        [SolrelorModel.Store.Tipo_informe](T1.[Tipo_informe.Codigo], T1.[Tipo_informe.Descripcion])
    FROM (
        SELECT 
            T.Codigo AS [Tipo_informe.Codigo], 
            T.Descripcion AS [Tipo_informe.Descripcion], 
            True AS _from0
        FROM Entities.Tipo_informe AS T
    ) AS T1");
        }
        /// <summary>
        /// Update view for Tipo_informe_parametros. Fk_tipo_informe is written as a plain scalar
        /// and is not built from a reference, so this view does not tie it to any Tipo_informe
        /// entity.
        /// </summary>
        private KeyValuePair<string, string> GetView873()
        {
            // Cada_x_dias and Fecha_ultima_impresion are copied as they are, and the view does no
            // date arithmetic on them.
            return new KeyValuePair<string, string>("SolrelorModelStoreContainer.Tipo_informe_parametros", @"
    SELECT VALUE -- Constructing Tipo_informe_parametros
        [SolrelorModel.Store.Tipo_informe_parametros](T1.[Tipo_informe_parametros.Codigo], T1.[Tipo_informe_parametros.Fk_tipo_informe], T1.[Tipo_informe_parametros.Cada_x_dias], T1.[Tipo_informe_parametros.Fecha_ultima_impresion])
    FROM (
        SELECT 
            T.Codigo AS [Tipo_informe_parametros.Codigo], 
            T.Fk_tipo_informe AS [Tipo_informe_parametros.Fk_tipo_informe], 
            T.Cada_x_dias AS [Tipo_informe_parametros.Cada_x_dias], 
            T.Fecha_ultima_impresion AS [Tipo_informe_parametros.Fecha_ultima_impresion], 
            True AS _from0
        FROM Entities.Tipo_informe_parametros AS T
    ) AS T1");
        }
        /// <summary>
        /// Query view for Tipo_informe, which reads Codigo and Descripcion from the store table
        /// back into SolrelorModel.Tipo_informe.
        /// </summary>
        private KeyValuePair<string, string> GetView874()
        {
            return new KeyValuePair<string, string>("Entities.Tipo_informe", @"
    SELECT VALUE -- Constructing Tipo_informe
        [SolrelorModel.Tipo_informe](T1.[Tipo_informe.Codigo], T1.[Tipo_informe.Descripcion])
    FROM (
        SELECT 
            T.Codigo AS [Tipo_informe.Codigo], 
            T.Descripcion AS [Tipo_informe.Descripcion], 
            True AS _from0
        FROM SolrelorModelStoreContainer.Tipo_informe AS T
    ) AS T1");
        }
        /// <summary>
        /// Query view for Tipo_informe_parametros. It uses the same four values as its update view,
        /// in the order Codigo, Fk_tipo_informe, Cada_x_dias, Fecha_ultima_impresion.
        /// </summary>
        private KeyValuePair<string, string> GetView875()
        {
            return new KeyValuePair<string, string>("Entities.Tipo_informe_parametros", @"
    SELECT VALUE -- Constructing Tipo_informe_parametros
        [SolrelorModel.Tipo_informe_parametros](T1.[Tipo_informe_parametros.Codigo], T1.[Tipo_informe_parametros.Fk_tipo_informe], T1.[Tipo_informe_parametros.Cada_x_dias], T1.[Tipo_informe_parametros.Fecha_ultima_impresion])
    FROM (
        SELECT 
            T.Codigo AS [Tipo_informe_parametros.Codigo], 
            T.Fk_tipo_informe AS [Tipo_informe_parametros.Fk_tipo_informe], 
            T.Cada_x_dias AS [Tipo_informe_parametros.Cada_x_dias], 
            T.Fecha_ultima_impresion AS [Tipo_informe_parametros.Fecha_ultima_impresion], 
            True AS _from0
        FROM SolrelorModelStoreContainer.Tipo_informe_parametros AS T
    ) AS T1");
        }
        /// <summary>
        /// Update view for FacturasVentaImpuestos, with sixteen values. The first three aliases
        /// (Id, Serie and Numero) use unbracketed underscore names, while the other thirteen use
        /// bracketed dotted names. The outer constructor resolves both forms the same way, so keep
        /// each alias spelled identically in both places.
        /// </summary>
        private KeyValuePair<string, string> GetView876()
        {
            // The store type is SolrelorModel.Store.FacturasVentaImpuestos, plural, while the
            // entity type in the next method is singular. The alias prefixes follow each side's
            // own type name.
            return new KeyValuePair<string, string>("SolrelorModelStoreContainer.FacturasVentaImpuestos", @"
    SELECT VALUE -- Constructing FacturasVentaImpuestos
        [SolrelorModel.Store.FacturasVentaImpuestos](T1.FacturasVentaImpuestos_Id, T1.FacturasVentaImpuestos_Serie, T1.FacturasVentaImpuestos_Numero, T1.[FacturasVentaImpuestos.Codigo_impuesto], T1.[FacturasVentaImpuestos.Importe_base], T1.[FacturasVentaImpuestos.Valor_iva], T1.[FacturasVentaImpuestos.Importe_iva], T1.[FacturasVentaImpuestos.Valor_recargo], T1.[FacturasVentaImpuestos.Importe_recargo], T1.[FacturasVentaImpuestos.Valor_irpf], T1.[FacturasVentaImpuestos.Importe_irpf], T1.[FacturasVentaImpuestos.Importe_total], T1.[FacturasVentaImpuestos.Desc_impuesto], T1.[FacturasVentaImpuestos.Tipo_impuesto], T1.[FacturasVentaImpuestos.Desc_tipo_impuesto], T1.[FacturasVentaImpuestos.Repercutir_total_documento])
    FROM (
        SELECT 
            T.Id AS FacturasVentaImpuestos_Id, 
            T.Serie AS FacturasVentaImpuestos_Serie, 
            T.Numero AS FacturasVentaImpuestos_Numero, 
            T.Codigo_impuesto AS [FacturasVentaImpuestos.Codigo_impuesto], 
            T.Importe_base AS [FacturasVentaImpuestos.Importe_base], 
            T.Valor_iva AS [FacturasVentaImpuestos.Valor_iva], 
            T.Importe_iva AS [FacturasVentaImpuestos.Importe_iva], 
            T.Valor_recargo AS [FacturasVentaImpuestos.Valor_recargo], 
            T.Importe_recargo AS [FacturasVentaImpuestos.Importe_recargo], 
            T.Valor_irpf AS [FacturasVentaImpuestos.Valor_irpf], 
            T.Importe_irpf AS [FacturasVentaImpuestos.Importe_irpf], 
            T.Importe_total AS [FacturasVentaImpuestos.Importe_total], 
            T.Desc_impuesto AS [FacturasVentaImpuestos.Desc_impuesto], 
            T.Tipo_impuesto AS [FacturasVentaImpuestos.Tipo_impuesto], 
            T.Desc_tipo_impuesto AS [FacturasVentaImpuestos.Desc_tipo_impuesto], 
            T.Repercutir_total_documento AS [FacturasVentaImpuestos.Repercutir_total_documento], 
            True AS _from0
        FROM Entities.FacturasVentaImpuestos AS T
    ) AS T1");
        }
        /// <summary>
        /// Query view for FacturasVentaImpuestos. It builds SolrelorModel.FacturasVentaImpuesto, the
        /// singular form, from the plural-named store table.
        /// </summary>
        private KeyValuePair<string, string> GetView877()
        {
            // The entity side takes the same sixteen values in the same order. Importe_total and
            // the other Importe_ columns are copied, not recomputed from Importe_base and the
            // Valor_ rates, so the entity shows whatever totals the store row holds.
            return new KeyValuePair<string, string>("Entities.FacturasVentaImpuestos", @"
    SELECT VALUE -- Constructing FacturasVentaImpuestos
        [SolrelorModel.FacturasVentaImpuesto](T1.FacturasVentaImpuesto_Id, T1.FacturasVentaImpuesto_Serie, T1.FacturasVentaImpuesto_Numero, T1.[FacturasVentaImpuesto.Codigo_impuesto], T1.[FacturasVentaImpuesto.Importe_base], T1.[FacturasVentaImpuesto.Valor_iva], T1.[FacturasVentaImpuesto.Importe_iva], T1.[FacturasVentaImpuesto.Valor_recargo], T1.[FacturasVentaImpuesto.Importe_recargo], T1.[FacturasVentaImpuesto.Valor_irpf], T1.[FacturasVentaImpuesto.Importe_irpf], T1.[FacturasVentaImpuesto.Importe_total], T1.[FacturasVentaImpuesto.Desc_impuesto], T1.[FacturasVentaImpuesto.Tipo_impuesto], T1.[FacturasVentaImpuesto.Desc_tipo_impuesto], T1.[FacturasVentaImpuesto.Repercutir_total_documento])
    FROM (
        SELECT 
            T.Id AS FacturasVentaImpuesto_Id, 
            T.Serie AS FacturasVentaImpuesto_Serie, 
            T.Numero AS FacturasVentaImpuesto_Numero, 
            T.Codigo_impuesto AS [FacturasVentaImpuesto.Codigo_impuesto], 
            T.Importe_base AS [FacturasVentaImpuesto.Importe_base], 
            T.Valor_iva AS [FacturasVentaImpuesto.Valor_iva], 
            T.Importe_iva AS [FacturasVentaImpuesto.Importe_iva], 
            T.Valor_recargo AS [FacturasVentaImpuesto.Valor_recargo], 
            T.Importe_recargo AS [FacturasVentaImpuesto.Importe_recargo], 
            T.Valor_irpf AS [FacturasVentaImpuesto.Valor_irpf], 
            T.Importe_irpf AS [FacturasVentaImpuesto.Importe_irpf], 
            T.Importe_total AS [FacturasVentaImpuesto.Importe_total], 
            T.Desc_impuesto AS [FacturasVentaImpuesto.Desc_impuesto], 
            T.Tipo_impuesto AS [FacturasVentaImpuesto.Tipo_impuesto], 
            T.Desc_tipo_impuesto AS [FacturasVentaImpuesto.Desc_tipo_impuesto], 
            T.Repercutir_total_documento AS [FacturasVentaImpuesto.Repercutir_total_documento], 
            True AS _from0
        FROM SolrelorModelStoreContainer.FacturasVentaImpuestos AS T
    ) AS T1");
        }
    }
}
