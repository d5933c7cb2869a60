/*
 * Supplies Entity Framework mapping views as Entity SQL text, one method per view, and each method
 * returns a pair of an entity-set name and the query that defines that set. Two sets get a matched
 * pair of views here. One view of each pair reads the conceptual set Entities.X and constructs the
 * store type SolrelorModel.Store.X. The other reads the store set SolrelorModelStoreContainer.X
 * and constructs the conceptual type SolrelorModel.X. Every view reads all rows of its source with
 * no filter and copies each column one to one, and the methods share no state, building their text
 * afresh from literals on each call.
 */
namespace Edm_EntityMappingGeneratedViews
{
    using System.Collections.Generic;
    using System.Data.Mapping;
    
    public sealed partial class ViewsForBaseEntitySetsC2AD056715630F76D6DB8E0F7E3747FB095606C11CC14E308ED6854C6E643D43 : EntityViewContainer
    {
        /// <summary>
        /// Builds the view keyed by the store set SolrelorModelStoreContainer.V_HojasCargaCabecera,
        /// which is how these entities map back to store rows. It reads the conceptual set
        /// Entities.V_HojasCargaCabecera and turns each entity into a row of the store type. The
        /// inner SELECT renames each of the 70 columns to a dotted alias, and the outer constructor
        /// reads them by alias. So the order of the inner SELECT does not bind anything; only the
        /// constructor's argument order does, and here it follows the store type's declaration.
        /// </summary>
        private KeyValuePair<string, string> GetView964()
        {
            // The capacity is only the starting size of the buffer. If the appended text is
            // longer, StringBuilder grows on its own, so editing the view text needs no change
            // here to stay correct; at most it costs one extra reallocation.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(8096);
            // The literal is verbatim, so its line breaks reach the Entity SQL parser. That
            // matters for the -- Constructing text, which is an Entity SQL line comment: if the
            // next lines were joined onto it, the constructor and the FROM clause would become
            // part of the comment. In this store-side constructor, Prioridad is 39th and Albaranes
            // 65th, just before Pedidos. The conceptual view below puts Albaranes 40th, so the two
            // argument lists cannot be copied between the views.
            builder.Append(@"
    SELECT VALUE -- Constructing V_HojasCargaCabecera
        [SolrelorModel.Store.V_HojasCargaCabecera](T1.[V_HojasCargaCabecera.Id], T1.[V_HojasCargaCabecera.Serie], T1.[V_HojasCargaCabecera.Numero], T1.[V_HojasCargaCabecera.Fk_centro], T1.[V_HojasCargaCabecera.Fecha_hora], T1.[V_HojasCargaCabecera.Fecha_carga], T1.[V_HojasCargaCabecera.Fk_transportista], T1.[V_HojasCargaCabecera.Matricula1], T1.[V_HojasCargaCabecera.Matricula2], T1.[V_HojasCargaCabecera.Fk_forma_envio], T1.[V_HojasCargaCabecera.Fk_portes], T1.[V_HojasCargaCabecera.Notas], T1.[V_HojasCargaCabecera.Notas_internas], T1.[V_HojasCargaCabecera.Estado], T1.[V_HojasCargaCabecera.DescCentro], T1.[V_HojasCargaCabecera.DescFormaEnvio], T1.[V_HojasCargaCabecera.NombreCompleto], T1.[V_HojasCargaCabecera.DescSerie], T1.[V_HojasCargaCabecera.DescPortes], T1.[V_HojasCargaCabecera.DescIncoterm], T1.[V_HojasCargaCabecera.Cantidad_total], T1.[V_HojasCargaCabecera.Total_palets], T1.[V_HojasCargaCabecera.Peso_bruto], T1.[V_HojasCargaCabecera.Peso_neto], T1.[V_HojasCargaCabecera.Peso_total], T1.[V_HojasCargaCabecera.Centro_via_publica], T1.[V_HojasCargaCabecera.Centro_direccion], T1.[V_HojasCargaCabecera.Centro_direccion_numero], T1.[V_HojasCargaCabecera.Centro_puerta], T1.[V_HojasCargaCabecera.Centro_municipio], T1.[V_HojasCargaCabecera.Centro_codigo_postal], T1.[V_HojasCargaCabecera.Centro_provincia], T1.[V_HojasCargaCabecera.Centro_pais], T1.[V_HojasCargaCabecera.Centro_telefono1], T1.[V_HojasCargaCabecera.Centro_telefono2], T1.[V_HojasCargaCabecera.Centro_movil], T1.[V_HojasCargaCabecera.Centro_email1], T1.[V_HojasCargaCabecera.Centro_email2], T1.[V_HojasCargaCabecera.Prioridad], T1.[V_HojasCargaCabecera.Centro_piso], T1.[V_HojasCargaCabecera.Emcs_aduana], T1.[V_HojasCargaCabecera.Emcs_precintos], T1.[V_HojasCargaCabecera.Pais_emcs], T1.[V_HojasCargaCabecera.Fk_destinatario], T1.[V_HojasCargaCabecera.Nombre_destinatario], T1.[V_HojasCargaCabecera.Dir_consig_desc], T1.[V_HojasCargaCabecera.Dir_consig_via], T1.[V_HojasCargaCabecera.Dir_consig_envio], T1.[V_HojasCargaCabecera.Dir_consig_cp], T1.[V_HojasCargaCabecera.Dir_consig_municipio], T1.[V_HojasCargaCabecera.Dir_consig_comarca], T1.[V_HojasCargaCabecera.Dir_consig_provincia], T1.[V_HojasCargaCabecera.Dir_consig_pais], T1.[V_HojasCargaCabecera.Dir_consig_cae], T1.[V_HojasCargaCabecera.Dir_consig_warehouse], T1.[V_HojasCargaCabecera.Dir_consig_rc], T1.[V_HojasCargaCabecera.Usuario_creacion], T1.[V_HojasCargaCabecera.Usuario_modificacion], T1.[V_HojasCargaCabecera.Fecha_creacion], T1.[V_HojasCargaCabecera.Fecha_modificacion], T1.[V_HojasCargaCabecera.Codigo_autorizacion_ria], T1.[V_HojasCargaCabecera.impreso], T1.[V_HojasCargaCabecera.Fecha_hora_carga_fin], T1.[V_HojasCargaCabecera.Usuario_fin], T1.[V_HojasCargaCabecera.Albaranes], T1.[V_HojasCargaCabecera.Pedidos], T1.[V_HojasCargaCabecera.Codigos_clientes], T1.[V_HojasCargaCabecera.Clientes], T1.[V_HojasCargaCabecera.Estado_control_carga], T1.[V_HojasCargaCabecera.Total_pales])
    FROM (
        SELECT 
            T.Id AS [V_HojasCargaCabecera.Id], 
            T.Serie AS [V_HojasCargaCabecera.Serie], 
            T.Numero AS [V_HojasCargaCabecera.Numero], 
            T.Fk_centro AS [V_HojasCargaCabecera.Fk_centro], 
            T.Fecha_hora AS [V_HojasCargaCabecera.Fecha_hora], 
            T.Fecha_carga AS [V_HojasCargaCabecera.Fecha_carga], 
            T.Fk_transportista AS [V_HojasCargaCabecera.Fk_transportista], 
            T.Matricula1 AS [V_HojasCargaCabecera.Matricula1], 
            T.Matricula2 AS [V_HojasCargaCabecera.Matricula2], 
            T.Fk_forma_envio AS [V_HojasCargaCabecera.Fk_forma_envio], 
            T.Fk_portes AS [V_HojasCargaCabecera.Fk_portes], 
            T.Notas AS [V_HojasCargaCabecera.Notas], 
            T.Notas_internas AS [V_HojasCargaCabecera.Notas_internas], 
            T.Estado AS [V_HojasCargaCabecera.Estado], 
            T.DescCentro AS [V_HojasCargaCabecera.DescCentro], 
            T.DescFormaEnvio AS [V_HojasCargaCabecera.DescFormaEnvio], 
            T.NombreCompleto AS [V_HojasCargaCabecera.NombreCompleto], 
            T.DescSerie AS [V_HojasCargaCabecera.DescSerie], 
            T.DescPortes AS [V_HojasCargaCabecera.DescPortes], 
            T.DescIncoterm AS [V_HojasCargaCabecera.DescIncoterm], 
            T.Cantidad_total AS [V_HojasCargaCabecera.Cantidad_total], 
            T.Total_palets AS [V_HojasCargaCabecera.Total_palets], 
            T.Peso_bruto AS [V_HojasCargaCabecera.Peso_bruto], 
            T.Peso_neto AS [V_HojasCargaCabecera.Peso_neto], 
            T.Peso_total AS [V_HojasCargaCabecera.Peso_total], 
            T.Centro_via_publica AS [V_HojasCargaCabecera.Centro_via_publica], 
            T.Centro_direccion AS [V_HojasCargaCabecera.Centro_direccion], 
            T.Centro_direccion_numero AS [V_HojasCargaCabecera.Centro_direccion_numero], 
            T.Centro_puerta AS [V_HojasCargaCabecera.Centro_puerta], 
            T.Centro_municipio AS [V_HojasCargaCabecera.Centro_municipio], 
            T.Centro_codigo_postal AS [V_HojasCargaCabecera.Centro_codigo_postal], 
            T.Centro_provincia AS [V_HojasCargaCabecera.Centro_provincia], 
            T.Centro_pais AS [V_HojasCargaCabecera.Centro_pais], 
            T.Centro_telefono1 AS [V_HojasCargaCabecera.Centro_telefono1], 
            T.Centro_telefono2 AS [V_HojasCargaCabecera.Centro_telefono2], 
            T.Centro_movil AS [V_HojasCargaCabecera.Centro_movil], 
            T.Centro_email1 AS [V_HojasCargaCabecera.Centro_email1], 
            T.Centro_email2 AS [V_HojasCargaCabecera.Centro_email2], 
            T.Prioridad AS [V_HojasCargaCabecera.Prioridad], 
            T.Centro_piso AS [V_HojasCargaCabecera.Centro_piso], 
            T.Emcs_aduana AS [V_HojasCargaCabecera.Emcs_aduana], 
            T.Emcs_precintos AS [V_HojasCargaCabecera.Emcs_precintos], 
            T.Pais_emcs AS [V_HojasCargaCabecera.Pais_emcs], 
            T.Fk_destinatario AS [V_HojasCargaCabecera.Fk_destinatario], 
            T.Nombre_destinatario AS [V_HojasCargaCabecera.Nombre_destinatario], 
            T.Dir_consig_desc AS [V_HojasCargaCabecera.Dir_consig_desc], 
            T.Dir_consig_via AS [V_HojasCargaCabecera.Dir_consig_via], 
            T.Dir_consig_envio AS [V_HojasCargaCabecera.Dir_consig_envio], 
            T.Dir_consig_cp AS [V_HojasCargaCabecera.Dir_consig_cp], 
            T.Dir_consig_municipio AS [V_HojasCargaCabecera.Dir_consig_municipio], 
            T.Dir_consig_comarca AS [V_HojasCargaCabecera.Dir_consig_comarca], 
            T.Dir_consig_provincia AS [V_HojasCargaCabecera.Dir_consig_provincia], 
            T.Dir_consig_pais AS [V_HojasCargaCabecera.Dir_consig_pais], 
            T.Dir_consig_cae AS [V_HojasCargaCabecera.Dir_consig_cae], 
            T.Dir_consig_warehouse AS [V_HojasCargaCabecera.Dir_consig_warehouse], 
            T.Dir_consig_rc AS [V_HojasCargaCabecera.Dir_consig_rc], 
            T.Usuario_creacion AS [V_HojasCargaCabecera.Usuario_creacion], 
            T.Usuario_modificacion AS [V_HojasCargaCabecera.Usuario_modificacion], 
            T.Fecha_creacion AS [V_HojasCargaCabecera.Fecha_creacion], 
            T.Fecha_modificacion AS [V_HojasCargaCabecera.Fecha_modificacion], 
            T.Codigo_autorizacion_ria AS [V_HojasCargaCabecera.Codigo_autorizacion_ria], 
            T.impreso AS [V_HojasCargaCabecera.impreso], 
            T.Fecha_hora_carga_fin AS [V_HojasCargaCabecera.Fecha_hora_carga_fin], 
            T.Usuario_fin AS [V_HojasCargaCabecera.Usuario_fin], 
            T.Albaranes AS [V_HojasCargaCabecera.Albaranes], 
            T.Pedidos AS [V_HojasCargaCabecera.Pedidos], 
            T.Codigos_clientes AS [V_HojasCargaCabecera.Codigos_clientes], 
            T.Clientes AS [V_HojasCargaCabecera.Clientes], 
            T.Estado_control_carga AS [V_HojasCargaCabecera.Estado_control_carga], 
            T.Total_pales AS [V_HojasCargaCabecera.Total_pales], 
            True AS _from0
        FROM Entities.V_HojasCargaCabecera AS T
    ) AS T1");
            // The key names the extent this view defines, not the one it reads. This view reads
            // Entities.V_HojasCargaCabecera, yet it is keyed by the store set. The key must match
            // that extent name exactly, so renaming the store set means changing this string and
            // the FROM clause in GetView965 that reads it.
            return new KeyValuePair<string, string>("SolrelorModelStoreContainer.V_HojasCargaCabecera", builder.ToString());
        }
        /// <summary>
        /// Builds the view keyed by the conceptual set Entities.V_HojasCargaCabecera, the view used
        /// when querying these entities. It reads every row of the store set and materializes one
        /// SolrelorModel.V_HojasCargaCabecera per row. It must stay consistent with GetView964: a
        /// column added to one needs the same alias in the other, placed according to each
        /// constructor's own type order. With no WHERE clause, an empty store set yields an empty
        /// result rather than an error.
        /// </summary>
        private KeyValuePair<string, string> GetView965()
        {
            // Only the first allocation depends on this capacity. The builder expands if the view
            // text outgrows it, and the single Append below is its only input before ToString.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(8109);
            // Each constructor argument is matched by position to the properties of
            // SolrelorModel.V_HojasCargaCabecera in their declared order, not by alias. That order
            // differs from the store type's. For example, Prioridad is the 41st argument here but
            // the 39th in the store constructor, because Centro_piso and Albaranes come before it
            // on this side. When adding or moving a column, follow the conceptual type's property
            // order here, or values will land in the wrong properties or fail to convert.
            builder.Append(@"
    SELECT VALUE -- Constructing V_HojasCargaCabecera
        [SolrelorModel.V_HojasCargaCabecera](T1.[V_HojasCargaCabecera.Id], T1.[V_HojasCargaCabecera.Serie], T1.[V_HojasCargaCabecera.Numero], T1.[V_HojasCargaCabecera.Fk_centro], T1.[V_HojasCargaCabecera.Fecha_hora], T1.[V_HojasCargaCabecera.Fecha_carga], T1.[V_HojasCargaCabecera.Fk_transportista], T1.[V_HojasCargaCabecera.Matricula1], T1.[V_HojasCargaCabecera.Matricula2], T1.[V_HojasCargaCabecera.Fk_forma_envio], T1.[V_HojasCargaCabecera.Fk_portes], T1.[V_HojasCargaCabecera.Notas], T1.[V_HojasCargaCabecera.Notas_internas], T1.[V_HojasCargaCabecera.Estado], T1.[V_HojasCargaCabecera.DescCentro], T1.[V_HojasCargaCabecera.DescFormaEnvio], T1.[V_HojasCargaCabecera.NombreCompleto], T1.[V_HojasCargaCabecera.DescSerie], T1.[V_HojasCargaCabecera.DescPortes], T1.[V_HojasCargaCabecera.DescIncoterm], T1.[V_HojasCargaCabecera.Cantidad_total], T1.[V_HojasCargaCabecera.Total_palets], T1.[V_HojasCargaCabecera.Peso_bruto], T1.[V_HojasCargaCabecera.Peso_neto], T1.[V_HojasCargaCabecera.Peso_total], T1.[V_HojasCargaCabecera.Centro_via_publica], T1.[V_HojasCargaCabecera.Centro_direccion], T1.[V_HojasCargaCabecera.Centro_direccion_numero], T1.[V_HojasCargaCabecera.Centro_puerta], T1.[V_HojasCargaCabecera.Centro_municipio], T1.[V_HojasCargaCabecera.Centro_codigo_postal], T1.[V_HojasCargaCabecera.Centro_provincia], T1.[V_HojasCargaCabecera.Centro_pais], T1.[V_HojasCargaCabecera.Centro_telefono1], T1.[V_HojasCargaCabecera.Centro_telefono2], T1.[V_HojasCargaCabecera.Centro_movil], T1.[V_HojasCargaCabecera.Centro_email1], T1.[V_HojasCargaCabecera.Centro_email2], T1.[V_HojasCargaCabecera.Centro_piso], T1.[V_HojasCargaCabecera.Albaranes], T1.[V_HojasCargaCabecera.Prioridad], T1.[V_HojasCargaCabecera.Pedidos], T1.[V_HojasCargaCabecera.Codigos_clientes], T1.[V_HojasCargaCabecera.Clientes], T1.[V_HojasCargaCabecera.Codigo_autorizacion_ria], T1.[V_HojasCargaCabecera.impreso], T1.[V_HojasCargaCabecera.Fecha_hora_carga_fin], T1.[V_HojasCargaCabecera.Usuario_fin], T1.[V_HojasCargaCabecera.Emcs_aduana], T1.[V_HojasCargaCabecera.Emcs_precintos], T1.[V_HojasCargaCabecera.Pais_emcs], T1.[V_HojasCargaCabecera.Fk_destinatario], T1.[V_HojasCargaCabecera.Nombre_destinatario], T1.[V_HojasCargaCabecera.Dir_consig_desc], T1.[V_HojasCargaCabecera.Dir_consig_via], T1.[V_HojasCargaCabecera.Dir_consig_envio], T1.[V_HojasCargaCabecera.Dir_consig_cp], T1.[V_HojasCargaCabecera.Dir_consig_municipio], T1.[V_HojasCargaCabecera.Dir_consig_comarca], T1.[V_HojasCargaCabecera.Dir_consig_provincia], T1.[V_HojasCargaCabecera.Dir_consig_pais], T1.[V_HojasCargaCabecera.Dir_consig_cae], T1.[V_HojasCargaCabecera.Dir_consig_warehouse], T1.[V_HojasCargaCabecera.Dir_consig_rc], T1.[V_HojasCargaCabecera.Usuario_creacion], T1.[V_HojasCargaCabecera.Usuario_modificacion], T1.[V_HojasCargaCabecera.Fecha_creacion], T1.[V_HojasCargaCabecera.Fecha_modificacion], T1.[V_HojasCargaCabecera.Estado_control_carga], T1.[V_HojasCargaCabecera.Total_pales])
    FROM (
        SELECT 
            T.Id AS [V_HojasCargaCabecera.Id], 
            T.Serie AS [V_HojasCargaCabecera.Serie], 
            T.Numero AS [V_HojasCargaCabecera.Numero], 
            T.Fk_centro AS [V_HojasCargaCabecera.Fk_centro], 
            T.Fecha_hora AS [V_HojasCargaCabecera.Fecha_hora], 
            T.Fecha_carga AS [V_HojasCargaCabecera.Fecha_carga], 
            T.Fk_transportista AS [V_HojasCargaCabecera.Fk_transportista], 
            T.Matricula1 AS [V_HojasCargaCabecera.Matricula1], 
            T.Matricula2 AS [V_HojasCargaCabecera.Matricula2], 
            T.Fk_forma_envio AS [V_HojasCargaCabecera.Fk_forma_envio], 
            T.Fk_portes AS [V_HojasCargaCabecera.Fk_portes], 
            T.Notas AS [V_HojasCargaCabecera.Notas], 
            T.Notas_internas AS [V_HojasCargaCabecera.Notas_internas], 
            T.Estado AS [V_HojasCargaCabecera.Estado], 
            T.DescCentro AS [V_HojasCargaCabecera.DescCentro], 
            T.DescFormaEnvio AS [V_HojasCargaCabecera.DescFormaEnvio], 
            T.NombreCompleto AS [V_HojasCargaCabecera.NombreCompleto], 
            T.DescSerie AS [V_HojasCargaCabecera.DescSerie], 
            T.DescPortes AS [V_HojasCargaCabecera.DescPortes], 
            T.DescIncoterm AS [V_HojasCargaCabecera.DescIncoterm], 
            T.Cantidad_total AS [V_HojasCargaCabecera.Cantidad_total], 
            T.Total_palets AS [V_HojasCargaCabecera.Total_palets], 
            T.Peso_bruto AS [V_HojasCargaCabecera.Peso_bruto], 
            T.Peso_neto AS [V_HojasCargaCabecera.Peso_neto], 
            T.Peso_total AS [V_HojasCargaCabecera.Peso_total], 
            T.Centro_via_publica AS [V_HojasCargaCabecera.Centro_via_publica], 
            T.Centro_direccion AS [V_HojasCargaCabecera.Centro_direccion], 
            T.Centro_direccion_numero AS [V_HojasCargaCabecera.Centro_direccion_numero], 
            T.Centro_puerta AS [V_HojasCargaCabecera.Centro_puerta], 
            T.Centro_municipio AS [V_HojasCargaCabecera.Centro_municipio], 
            T.Centro_codigo_postal AS [V_HojasCargaCabecera.Centro_codigo_postal], 
            T.Centro_provincia AS [V_HojasCargaCabecera.Centro_provincia], 
            T.Centro_pais AS [V_HojasCargaCabecera.Centro_pais], 
            T.Centro_telefono1 AS [V_HojasCargaCabecera.Centro_telefono1], 
            T.Centro_telefono2 AS [V_HojasCargaCabecera.Centro_telefono2], 
            T.Centro_movil AS [V_HojasCargaCabecera.Centro_movil], 
            T.Centro_email1 AS [V_HojasCargaCabecera.Centro_email1], 
            T.Centro_email2 AS [V_HojasCargaCabecera.Centro_email2], 
            T.Centro_piso AS [V_HojasCargaCabecera.Centro_piso], 
            T.Albaranes AS [V_HojasCargaCabecera.Albaranes], 
            T.Prioridad AS [V_HojasCargaCabecera.Prioridad], 
            T.Pedidos AS [V_HojasCargaCabecera.Pedidos], 
            T.Codigos_clientes AS [V_HojasCargaCabecera.Codigos_clientes], 
            T.Clientes AS [V_HojasCargaCabecera.Clientes], 
            T.Codigo_autorizacion_ria AS [V_HojasCargaCabecera.Codigo_autorizacion_ria], 
            T.impreso AS [V_HojasCargaCabecera.impreso], 
            T.Fecha_hora_carga_fin AS [V_HojasCargaCabecera.Fecha_hora_carga_fin], 
            T.Usuario_fin AS [V_HojasCargaCabecera.Usuario_fin], 
            T.Emcs_aduana AS [V_HojasCargaCabecera.Emcs_aduana], 
            T.Emcs_precintos AS [V_HojasCargaCabecera.Emcs_precintos], 
            T.Pais_emcs AS [V_HojasCargaCabecera.Pais_emcs], 
            T.Fk_destinatario AS [V_HojasCargaCabecera.Fk_destinatario], 
            T.Nombre_destinatario AS [V_HojasCargaCabecera.Nombre_destinatario], 
            T.Dir_consig_desc AS [V_HojasCargaCabecera.Dir_consig_desc], 
            T.Dir_consig_via AS [V_HojasCargaCabecera.Dir_consig_via], 
            T.Dir_consig_envio AS [V_HojasCargaCabecera.Dir_consig_envio], 
            T.Dir_consig_cp AS [V_HojasCargaCabecera.Dir_consig_cp], 
            T.Dir_consig_municipio AS [V_HojasCargaCabecera.Dir_consig_municipio], 
            T.Dir_consig_comarca AS [V_HojasCargaCabecera.Dir_consig_comarca], 
            T.Dir_consig_provincia AS [V_HojasCargaCabecera.Dir_consig_provincia], 
            T.Dir_consig_pais AS [V_HojasCargaCabecera.Dir_consig_pais], 
            T.Dir_consig_cae AS [V_HojasCargaCabecera.Dir_consig_cae], 
            T.Dir_consig_warehouse AS [V_HojasCargaCabecera.Dir_consig_warehouse], 
            T.Dir_consig_rc AS [V_HojasCargaCabecera.Dir_consig_rc], 
            T.Usuario_creacion AS [V_HojasCargaCabecera.Usuario_creacion], 
            T.Usuario_modificacion AS [V_HojasCargaCabecera.Usuario_modificacion], 
            T.Fecha_creacion AS [V_HojasCargaCabecera.Fecha_creacion], 
            T.Fecha_modificacion AS [V_HojasCargaCabecera.Fecha_modificacion], 
            T.Estado_control_carga AS [V_HojasCargaCabecera.Estado_control_carga], 
            T.Total_pales AS [V_HojasCargaCabecera.Total_pales], 
            True AS _from0
        FROM SolrelorModelStoreContainer.V_HojasCargaCabecera AS T
    ) AS T1");
            // Keyed by the conceptual set, the mirror of GetView964's key. The value is the whole
            // builder contents, including the leading newline and the indentation, which Entity
            // SQL treats as whitespace, so reformatting the literal does not change the view's
            // meaning as long as line breaks still end the -- comment.
            return new KeyValuePair<string, string>("Entities.V_HojasCargaCabecera", builder.ToString());
        }
        /// <summary>
        /// This is the update view for the crop-campaign view. It builds store rows of
        /// SolrelorModel.Store.V_Campañas from the seven conceptual properties, positionally and in
        /// the store type's declared order. The text is short enough to be returned as a single
        /// literal.
        /// </summary>
        private KeyValuePair<string, string> GetView966()
        {
            // Unlike the two views above, the text goes straight into the pair without a
            // StringBuilder, since there is only one piece to join. The key and the FROM target
            // both contain the letter ñ, so this file must keep an encoding that preserves it;
            // otherwise the key would no longer match the extent name. Here the seven
            // store-constructor arguments happen to follow the same order as the conceptual ones
            // in GetView967. A new column must still be placed by each type's declared order
            // rather than simply appended to both.
            return new KeyValuePair<string, string>("SolrelorModelStoreContainer.V_Campañas", @"
    SELECT VALUE -- Constructing V_Campañas
        [SolrelorModel.Store.V_Campañas](T1.[V_Campañas.Codigo], T1.[V_Campañas.Descripcion], T1.[V_Campañas.Fecha_inicio], T1.[V_Campañas.Fecha_fin], T1.[V_Campañas.Fecha_cierre], T1.[V_Campañas.Fk_codigo_reparto], T1.[V_Campañas.Cerrada])
    FROM (
        SELECT 
            T.Codigo AS [V_Campañas.Codigo], 
            T.Descripcion AS [V_Campañas.Descripcion], 
            T.Fecha_inicio AS [V_Campañas.Fecha_inicio], 
            T.Fecha_fin AS [V_Campañas.Fecha_fin], 
            T.Fecha_cierre AS [V_Campañas.Fecha_cierre], 
            T.Fk_codigo_reparto AS [V_Campañas.Fk_codigo_reparto], 
            T.Cerrada AS [V_Campañas.Cerrada], 
            True AS _from0
        FROM Entities.[V_Campañas] AS T
    ) AS T1");
        }
        /// <summary>
        /// This is the query view for campaigns, the reverse of GetView967's partner above. It
        /// reads SolrelorModelStoreContainer.[V_Campañas] and constructs SolrelorModel.V_Campañas
        /// entities.
        /// </summary>
        private KeyValuePair<string, string> GetView967()
        {
            // Keyed by the conceptual set Entities.V_Campañas, while the FROM clause reads the
            // store set, written in brackets as Entities.[V_Campañas] is in GetView966. Every
            // store row yields one campaign entity, with Codigo first and Cerrada last in the
            // constructor. The constant _from0 column is carried in the inner SELECT but is not
            // among the constructor's arguments, so adding a property means adding both an inner
            // alias and a constructor argument.
            return new KeyValuePair<string, string>("Entities.V_Campañas", @"
    SELECT VALUE -- Constructing V_Campañas
        [SolrelorModel.V_Campañas](T1.[V_Campañas.Codigo], T1.[V_Campañas.Descripcion], T1.[V_Campañas.Fecha_inicio], T1.[V_Campañas.Fecha_fin], T1.[V_Campañas.Fecha_cierre], T1.[V_Campañas.Fk_codigo_reparto], T1.[V_Campañas.Cerrada])
    FROM (
        SELECT 
            T.Codigo AS [V_Campañas.Codigo], 
            T.Descripcion AS [V_Campañas.Descripcion], 
            T.Fecha_inicio AS [V_Campañas.Fecha_inicio], 
            T.Fecha_fin AS [V_Campañas.Fecha_fin], 
            T.Fecha_cierre AS [V_Campañas.Fecha_cierre], 
            T.Fk_codigo_reparto AS [V_Campañas.Fk_codigo_reparto], 
            T.Cerrada AS [V_Campañas.Cerrada], 
            True AS _from0
        FROM SolrelorModelStoreContainer.[V_Campañas] AS T
    ) AS T1");
        }
    }
}
