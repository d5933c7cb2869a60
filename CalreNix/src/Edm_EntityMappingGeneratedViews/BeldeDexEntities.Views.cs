/*
 * Supplies mapping views as Entity SQL text. Each method returns a pair whose key names a
 * container-qualified entity set and whose value is a query that builds that set's rows from the
 * other side of the mapping. GetView944 and GetView945 are two directions for
 * V_HojasCargaCabecera: the first defines the store set
 * SolrelorModelStoreContainer.V_HojasCargaCabecera from the conceptual set
 * Entities.V_HojasCargaCabecera, and the second defines the conceptual set from the store set.
 * GetView946 defines the store set V_DocLinLotesEstadosPedVenta from its conceptual set in the
 * same way. The methods share no state and build their text again on each call.
 */
namespace Edm_EntityMappingGeneratedViews
{
    using System.Collections.Generic;
    
    /// <summary>
    /// Edm_EntityMappingGeneratedViews.ViewsForBaseEntitySetsC128276B76FF1B6F1E538F0E538F38484336ED841E81DFAF731960DB2370B0DD is used for configuring mapping metadata. You do not directly access this type.
    /// </summary>
    public sealed partial class ViewsForBaseEntitySetsC128276B76FF1B6F1E538F0E538F38484336ED841E81DFAF731960DB2370B0DD : System.Data.Mapping.EntityViewContainer
    {
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        private KeyValuePair<string, string> GetView944()
        {
            // The capacity is only a starting buffer size. If the appended text is longer,
            // StringBuilder grows the buffer itself, so an edit that lengthens the view needs no
            // change to this number for correctness.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(8096);
            // The view text starts with a line break. Entity SQL ignores whitespace between
            // tokens, so this and the indentation inside the string only shape the layout of the
            // text and do not change the query.
            builder.Append("\r\n");
            // In Entity SQL, "--" starts a comment that runs to the end of the line. The "\r\n"
            // after "Constructing V_HojasCargaCabecera" ends that comment. If the line break were
            // removed, the type constructor that follows would be commented out and the view would
            // no longer parse.
            builder.Append("    SELECT VALUE -- Constructing V_HojasCargaCabecera\r\n        [SolrelorModel.");
            // Chunks are cut at a fixed width with no regard for syntax. For example,
            // "[SolrelorModel." ends the previous chunk and "Store.V_HojasCargaCabecera]" starts
            // this one. Only the concatenated string has to be valid Entity SQL, so an edit must
            // keep split identifiers whole across neighbouring Append calls.
            builder.Append("Store.V_HojasCargaCabecera](T1.[V_HojasCargaCabecera.Id], T1.[V_HojasCargaCabece");
            // The arguments of the type constructor are positional. They must appear in the
            // property order of SolrelorModel.Store.V_HojasCargaCabecera, not in alphabetical
            // order and not in the order of the inner SELECT. Moving, adding or dropping a single
            // T1 reference shifts every later value into the wrong property.
            builder.Append("ra.Serie], T1.[V_HojasCargaCabecera.Numero], T1.[V_HojasCargaCabecera.Fk_centro]");
            builder.Append(", T1.[V_HojasCargaCabecera.Fecha_hora], T1.[V_HojasCargaCabecera.Fecha_carga], T");
            builder.Append("1.[V_HojasCargaCabecera.Fk_transportista], T1.[V_HojasCargaCabecera.Matricula1],");
            builder.Append(" T1.[V_HojasCargaCabecera.Matricula2], T1.[V_HojasCargaCabecera.Fk_forma_envio],");
            builder.Append(" T1.[V_HojasCargaCabecera.Fk_portes], T1.[V_HojasCargaCabecera.Notas], T1.[V_Hoj");
            builder.Append("asCargaCabecera.Notas_internas], T1.[V_HojasCargaCabecera.Estado], T1.[V_HojasCa");
            builder.Append("rgaCabecera.DescCentro], T1.[V_HojasCargaCabecera.DescFormaEnvio], T1.[V_HojasCa");
            builder.Append("rgaCabecera.NombreCompleto], T1.[V_HojasCargaCabecera.DescSerie], T1.[V_HojasCar");
            builder.Append("gaCabecera.DescPortes], T1.[V_HojasCargaCabecera.DescIncoterm], T1.[V_HojasCarga");
            builder.Append("Cabecera.Cantidad_total], T1.[V_HojasCargaCabecera.Total_palets], T1.[V_HojasCar");
            builder.Append("gaCabecera.Peso_bruto], T1.[V_HojasCargaCabecera.Peso_neto], T1.[V_HojasCargaCab");
            builder.Append("ecera.Peso_total], T1.[V_HojasCargaCabecera.Centro_via_publica], T1.[V_HojasCarg");
            builder.Append("aCabecera.Centro_direccion], T1.[V_HojasCargaCabecera.Centro_direccion_numero], ");
            builder.Append("T1.[V_HojasCargaCabecera.Centro_puerta], T1.[V_HojasCargaCabecera.Centro_municip");
            builder.Append("io], T1.[V_HojasCargaCabecera.Centro_codigo_postal], T1.[V_HojasCargaCabecera.Ce");
            builder.Append("ntro_provincia], T1.[V_HojasCargaCabecera.Centro_pais], T1.[V_HojasCargaCabecera");
            builder.Append(".Centro_telefono1], T1.[V_HojasCargaCabecera.Centro_telefono2], T1.[V_HojasCarga");
            builder.Append("Cabecera.Centro_movil], T1.[V_HojasCargaCabecera.Centro_email1], T1.[V_HojasCarg");
            // In the store type, Prioridad comes right after Centro_email2 and before Centro_piso,
            // while Albaranes comes near the end. In GetView945 the conceptual type lists
            // Centro_piso and Albaranes before Prioridad. Each view follows the order of the type
            // it constructs, so the two lists cannot be copied from one to the other.
            builder.Append("aCabecera.Centro_email2], T1.[V_HojasCargaCabecera.Prioridad], T1.[V_HojasCargaC");
            builder.Append("abecera.Centro_piso], T1.[V_HojasCargaCabecera.Emcs_aduana], T1.[V_HojasCargaCab");
            builder.Append("ecera.Emcs_precintos], T1.[V_HojasCargaCabecera.Pais_emcs], T1.[V_HojasCargaCabe");
            builder.Append("cera.Fk_destinatario], T1.[V_HojasCargaCabecera.Nombre_destinatario], T1.[V_Hoja");
            builder.Append("sCargaCabecera.Dir_consig_desc], T1.[V_HojasCargaCabecera.Dir_consig_via], T1.[V");
            builder.Append("_HojasCargaCabecera.Dir_consig_envio], T1.[V_HojasCargaCabecera.Dir_consig_cp], ");
            builder.Append("T1.[V_HojasCargaCabecera.Dir_consig_municipio], T1.[V_HojasCargaCabecera.Dir_con");
            builder.Append("sig_comarca], T1.[V_HojasCargaCabecera.Dir_consig_provincia], T1.[V_HojasCargaCa");
            builder.Append("becera.Dir_consig_pais], T1.[V_HojasCargaCabecera.Dir_consig_cae], T1.[V_HojasCa");
            builder.Append("rgaCabecera.Dir_consig_warehouse], T1.[V_HojasCargaCabecera.Dir_consig_rc], T1.[");
            builder.Append("V_HojasCargaCabecera.Usuario_creacion], T1.[V_HojasCargaCabecera.Usuario_modific");
            builder.Append("acion], T1.[V_HojasCargaCabecera.Fecha_creacion], T1.[V_HojasCargaCabecera.Fecha");
            builder.Append("_modificacion], T1.[V_HojasCargaCabecera.Codigo_autorizacion_ria], T1.[V_HojasCa");
            builder.Append("rgaCabecera.impreso], T1.[V_HojasCargaCabecera.Fecha_hora_carga_fin], T1.[V_Hoja");
            builder.Append("sCargaCabecera.Usuario_fin], T1.[V_HojasCargaCabecera.Albaranes], T1.[V_HojasCar");
            builder.Append("gaCabecera.Pedidos], T1.[V_HojasCargaCabecera.Codigos_clientes], T1.[V_HojasCarg");
            builder.Append("aCabecera.Clientes], T1.[V_HojasCargaCabecera.Estado_control_carga], T1.[V_Hojas");
            // After the constructor, the query opens a subquery aliased T1. Its SELECT gives each
            // source column a bracketed alias such as [V_HojasCargaCabecera.Id]. Each T1.[...]
            // reference in the constructor must match one of these aliases character for
            // character. Otherwise the name does not resolve.
            builder.Append("CargaCabecera.Total_pales])\r\n    FROM (\r\n        SELECT \r\n            T.Id AS [V");
            // The square brackets let an alias contain a dot. Without them,
            // "V_HojasCargaCabecera.Serie" would be read as a member access instead of a single
            // column name.
            builder.Append("_HojasCargaCabecera.Id], \r\n            T.Serie AS [V_HojasCargaCabecera.Serie], ");
            builder.Append("\r\n            T.Numero AS [V_HojasCargaCabecera.Numero], \r\n            T.Fk_cent");
            builder.Append("ro AS [V_HojasCargaCabecera.Fk_centro], \r\n            T.Fecha_hora AS [V_HojasCa");
            builder.Append("rgaCabecera.Fecha_hora], \r\n            T.Fecha_carga AS [V_HojasCargaCabecera.Fe");
            builder.Append("cha_carga], \r\n            T.Fk_transportista AS [V_HojasCargaCabecera.Fk_transpo");
            builder.Append("rtista], \r\n            T.Matricula1 AS [V_HojasCargaCabecera.Matricula1], \r\n    ");
            builder.Append("        T.Matricula2 AS [V_HojasCargaCabecera.Matricula2], \r\n            T.Fk_fo");
            builder.Append("rma_envio AS [V_HojasCargaCabecera.Fk_forma_envio], \r\n            T.Fk_portes AS");
            builder.Append(" [V_HojasCargaCabecera.Fk_portes], \r\n            T.Notas AS [V_HojasCargaCabecer");
            builder.Append("a.Notas], \r\n            T.Notas_internas AS [V_HojasCargaCabecera.Notas_internas");
            builder.Append("], \r\n            T.Estado AS [V_HojasCargaCabecera.Estado], \r\n            T.Desc");
            builder.Append("Centro AS [V_HojasCargaCabecera.DescCentro], \r\n            T.DescFormaEnvio AS [");
            builder.Append("V_HojasCargaCabecera.DescFormaEnvio], \r\n            T.NombreCompleto AS [V_Hojas");
            builder.Append("CargaCabecera.NombreCompleto], \r\n            T.DescSerie AS [V_HojasCargaCabecer");
            builder.Append("a.DescSerie], \r\n            T.DescPortes AS [V_HojasCargaCabecera.DescPortes], \r");
            builder.Append("\n            T.DescIncoterm AS [V_HojasCargaCabecera.DescIncoterm], \r\n          ");
            builder.Append("  T.Cantidad_total AS [V_HojasCargaCabecera.Cantidad_total], \r\n            T.Tot");
            builder.Append("al_palets AS [V_HojasCargaCabecera.Total_palets], \r\n            T.Peso_bruto AS ");
            builder.Append("[V_HojasCargaCabecera.Peso_bruto], \r\n            T.Peso_neto AS [V_HojasCargaCab");
            builder.Append("ecera.Peso_neto], \r\n            T.Peso_total AS [V_HojasCargaCabecera.Peso_total");
            builder.Append("], \r\n            T.Centro_via_publica AS [V_HojasCargaCabecera.Centro_via_public");
            builder.Append("a], \r\n            T.Centro_direccion AS [V_HojasCargaCabecera.Centro_direccion],");
            builder.Append(" \r\n            T.Centro_direccion_numero AS [V_HojasCargaCabecera.Centro_direcci");
            builder.Append("on_numero], \r\n            T.Centro_puerta AS [V_HojasCargaCabecera.Centro_puerta");
            builder.Append("], \r\n            T.Centro_municipio AS [V_HojasCargaCabecera.Centro_municipio], ");
            builder.Append("\r\n            T.Centro_codigo_postal AS [V_HojasCargaCabecera.Centro_codigo_post");
            builder.Append("al], \r\n            T.Centro_provincia AS [V_HojasCargaCabecera.Centro_provincia]");
            builder.Append(", \r\n            T.Centro_pais AS [V_HojasCargaCabecera.Centro_pais], \r\n         ");
            builder.Append("   T.Centro_telefono1 AS [V_HojasCargaCabecera.Centro_telefono1], \r\n            ");
            builder.Append("T.Centro_telefono2 AS [V_HojasCargaCabecera.Centro_telefono2], \r\n            T.C");
            builder.Append("entro_movil AS [V_HojasCargaCabecera.Centro_movil], \r\n            T.Centro_email");
            builder.Append("1 AS [V_HojasCargaCabecera.Centro_email1], \r\n            T.Centro_email2 AS [V_H");
            builder.Append("ojasCargaCabecera.Centro_email2], \r\n            T.Prioridad AS [V_HojasCargaCabe");
            builder.Append("cera.Prioridad], \r\n            T.Centro_piso AS [V_HojasCargaCabecera.Centro_pis");
            builder.Append("o], \r\n            T.Emcs_aduana AS [V_HojasCargaCabecera.Emcs_aduana], \r\n       ");
            builder.Append("     T.Emcs_precintos AS [V_HojasCargaCabecera.Emcs_precintos], \r\n            T.");
            builder.Append("Pais_emcs AS [V_HojasCargaCabecera.Pais_emcs], \r\n            T.Fk_destinatario A");
            builder.Append("S [V_HojasCargaCabecera.Fk_destinatario], \r\n            T.Nombre_destinatario AS");
            builder.Append(" [V_HojasCargaCabecera.Nombre_destinatario], \r\n            T.Dir_consig_desc AS ");
            builder.Append("[V_HojasCargaCabecera.Dir_consig_desc], \r\n            T.Dir_consig_via AS [V_Hoj");
            builder.Append("asCargaCabecera.Dir_consig_via], \r\n            T.Dir_consig_envio AS [V_HojasCar");
            builder.Append("gaCabecera.Dir_consig_envio], \r\n            T.Dir_consig_cp AS [V_HojasCargaCabe");
            builder.Append("cera.Dir_consig_cp], \r\n            T.Dir_consig_municipio AS [V_HojasCargaCabece");
            builder.Append("ra.Dir_consig_municipio], \r\n            T.Dir_consig_comarca AS [V_HojasCargaCab");
            builder.Append("ecera.Dir_consig_comarca], \r\n            T.Dir_consig_provincia AS [V_HojasCarga");
            builder.Append("Cabecera.Dir_consig_provincia], \r\n            T.Dir_consig_pais AS [V_HojasCarga");
            builder.Append("Cabecera.Dir_consig_pais], \r\n            T.Dir_consig_cae AS [V_HojasCargaCabece");
            builder.Append("ra.Dir_consig_cae], \r\n            T.Dir_consig_warehouse AS [V_HojasCargaCabecer");
            builder.Append("a.Dir_consig_warehouse], \r\n            T.Dir_consig_rc AS [V_HojasCargaCabecera.");
            builder.Append("Dir_consig_rc], \r\n            T.Usuario_creacion AS [V_HojasCargaCabecera.Usuari");
            builder.Append("o_creacion], \r\n            T.Usuario_modificacion AS [V_HojasCargaCabecera.Usuar");
            builder.Append("io_modificacion], \r\n            T.Fecha_creacion AS [V_HojasCargaCabecera.Fecha_");
            builder.Append("creacion], \r\n            T.Fecha_modificacion AS [V_HojasCargaCabecera.Fecha_mod");
            builder.Append("ificacion], \r\n            T.Codigo_autorizacion_ria AS [V_HojasCargaCabecera.Cod");
            builder.Append("igo_autorizacion_ria], \r\n            T.impreso AS [V_HojasCargaCabecera.impreso]");
            builder.Append(", \r\n            T.Fecha_hora_carga_fin AS [V_HojasCargaCabecera.Fecha_hora_carga");
            builder.Append("_fin], \r\n            T.Usuario_fin AS [V_HojasCargaCabecera.Usuario_fin], \r\n    ");
            builder.Append("        T.Albaranes AS [V_HojasCargaCabecera.Albaranes], \r\n            T.Pedidos");
            builder.Append(" AS [V_HojasCargaCabecera.Pedidos], \r\n            T.Codigos_clientes AS [V_Hojas");
            builder.Append("CargaCabecera.Codigos_clientes], \r\n            T.Clientes AS [V_HojasCargaCabece");
            builder.Append("ra.Clientes], \r\n            T.Estado_control_carga AS [V_HojasCargaCabecera.Esta");
            builder.Append("do_control_carga], \r\n            T.Total_pales AS [V_HojasCargaCabecera.Total_pa");
            // The subquery reads from Entities.V_HojasCargaCabecera, the conceptual set. So this
            // view states how rows of the store set named in the returned key are made from
            // conceptual rows, which is the opposite direction to GetView945.
            builder.Append("les], \r\n            True AS _from0\r\n        FROM Entities.V_HojasCargaCabecera A");
            // T1 is the alias the constructor's arguments refer to. Renaming it here means
            // renaming every T1 prefix in the argument list as well.
            builder.Append("S T\r\n    ) AS T1");
            // The key is the extent this view defines: the store-container set. The value is the
            // full view text built above, read out once with ToString after all the appends.
            return new KeyValuePair<string, string>("SolrelorModelStoreContainer.V_HojasCargaCabecera", builder.ToString());
        }
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        private KeyValuePair<string, string> GetView945()
        {
            // Same pattern as GetView944, with a slightly larger starting capacity. As there, the
            // number only sizes the first buffer, and a longer text still builds correctly.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(8109);
            builder.Append("\r\n");
            // Here the constructor is the conceptual type SolrelorModel.V_HojasCargaCabecera,
            // without the ".Store" segment. This is the reverse of GetView944: each row of the
            // store set becomes a conceptual entity.
            builder.Append("    SELECT VALUE -- Constructing V_HojasCargaCabecera\r\n        [SolrelorModel.");
            builder.Append("V_HojasCargaCabecera](T1.[V_HojasCargaCabecera.Id], T1.[V_HojasCargaCabecera.Ser");
            builder.Append("ie], T1.[V_HojasCargaCabecera.Numero], T1.[V_HojasCargaCabecera.Fk_centro], T1.[");
            builder.Append("V_HojasCargaCabecera.Fecha_hora], T1.[V_HojasCargaCabecera.Fecha_carga], T1.[V_H");
            builder.Append("ojasCargaCabecera.Fk_transportista], T1.[V_HojasCargaCabecera.Matricula1], T1.[V");
            builder.Append("_HojasCargaCabecera.Matricula2], T1.[V_HojasCargaCabecera.Fk_forma_envio], T1.[V");
            builder.Append("_HojasCargaCabecera.Fk_portes], T1.[V_HojasCargaCabecera.Notas], T1.[V_HojasCarg");
            builder.Append("aCabecera.Notas_internas], T1.[V_HojasCargaCabecera.Estado], T1.[V_HojasCargaCab");
            builder.Append("ecera.DescCentro], T1.[V_HojasCargaCabecera.DescFormaEnvio], T1.[V_HojasCargaCab");
            builder.Append("ecera.NombreCompleto], T1.[V_HojasCargaCabecera.DescSerie], T1.[V_HojasCargaCabe");
            builder.Append("cera.DescPortes], T1.[V_HojasCargaCabecera.DescIncoterm], T1.[V_HojasCargaCabece");
            builder.Append("ra.Cantidad_total], T1.[V_HojasCargaCabecera.Total_palets], T1.[V_HojasCargaCabe");
            builder.Append("cera.Peso_bruto], T1.[V_HojasCargaCabecera.Peso_neto], T1.[V_HojasCargaCabecera.");
            builder.Append("Peso_total], T1.[V_HojasCargaCabecera.Centro_via_publica], T1.[V_HojasCargaCabec");
            builder.Append("era.Centro_direccion], T1.[V_HojasCargaCabecera.Centro_direccion_numero], T1.[V_");
            builder.Append("HojasCargaCabecera.Centro_puerta], T1.[V_HojasCargaCabecera.Centro_municipio], T");
            builder.Append("1.[V_HojasCargaCabecera.Centro_codigo_postal], T1.[V_HojasCargaCabecera.Centro_p");
            builder.Append("rovincia], T1.[V_HojasCargaCabecera.Centro_pais], T1.[V_HojasCargaCabecera.Centr");
            builder.Append("o_telefono1], T1.[V_HojasCargaCabecera.Centro_telefono2], T1.[V_HojasCargaCabece");
            builder.Append("ra.Centro_movil], T1.[V_HojasCargaCabecera.Centro_email1], T1.[V_HojasCargaCabec");
            builder.Append("era.Centro_email2], T1.[V_HojasCargaCabecera.Centro_piso], T1.[V_HojasCargaCabec");
            // This is where the order departs from GetView944. Albaranes sits between Centro_piso
            // and Prioridad, and Pedidos, Codigos_clientes, Clientes, Codigo_autorizacion_ria,
            // impreso, Fecha_hora_carga_fin and Usuario_fin come before Emcs_aduana. This reflects
            // the property order of the conceptual type.
            builder.Append("era.Albaranes], T1.[V_HojasCargaCabecera.Prioridad], T1.[V_HojasCargaCabecera.Pe");
            builder.Append("didos], T1.[V_HojasCargaCabecera.Codigos_clientes], T1.[V_HojasCargaCabecera.Cli");
            builder.Append("entes], T1.[V_HojasCargaCabecera.Codigo_autorizacion_ria], T1.[V_HojasCargaCabec");
            builder.Append("era.impreso], T1.[V_HojasCargaCabecera.Fecha_hora_carga_fin], T1.[V_HojasCargaCa");
            builder.Append("becera.Usuario_fin], T1.[V_HojasCargaCabecera.Emcs_aduana], T1.[V_HojasCargaCabe");
            builder.Append("cera.Emcs_precintos], T1.[V_HojasCargaCabecera.Pais_emcs], T1.[V_HojasCargaCabec");
            builder.Append("era.Fk_destinatario], T1.[V_HojasCargaCabecera.Nombre_destinatario], T1.[V_Hojas");
            builder.Append("CargaCabecera.Dir_consig_desc], T1.[V_HojasCargaCabecera.Dir_consig_via], T1.[V_");
            builder.Append("HojasCargaCabecera.Dir_consig_envio], T1.[V_HojasCargaCabecera.Dir_consig_cp], T");
            builder.Append("1.[V_HojasCargaCabecera.Dir_consig_municipio], T1.[V_HojasCargaCabecera.Dir_cons");
            builder.Append("ig_comarca], T1.[V_HojasCargaCabecera.Dir_consig_provincia], T1.[V_HojasCargaCab");
            builder.Append("ecera.Dir_consig_pais], T1.[V_HojasCargaCabecera.Dir_consig_cae], T1.[V_HojasCar");
            builder.Append("gaCabecera.Dir_consig_warehouse], T1.[V_HojasCargaCabecera.Dir_consig_rc], T1.[V");
            builder.Append("_HojasCargaCabecera.Usuario_creacion], T1.[V_HojasCargaCabecera.Usuario_modifica");
            builder.Append("cion], T1.[V_HojasCargaCabecera.Fecha_creacion], T1.[V_HojasCargaCabecera.Fecha_");
            builder.Append("modificacion], T1.[V_HojasCargaCabecera.Estado_control_carga], T1.[V_HojasCargaC");
            // The inner SELECT lists its aliases in the same order as the constructor above. Only
            // the alias names link the two lists, so this order matters only for how the text
            // reads.
            builder.Append("abecera.Total_pales])\r\n    FROM (\r\n        SELECT \r\n            T.Id AS [V_Hojas");
            builder.Append("CargaCabecera.Id], \r\n            T.Serie AS [V_HojasCargaCabecera.Serie], \r\n    ");
            builder.Append("        T.Numero AS [V_HojasCargaCabecera.Numero], \r\n            T.Fk_centro AS ");
            builder.Append("[V_HojasCargaCabecera.Fk_centro], \r\n            T.Fecha_hora AS [V_HojasCargaCab");
            builder.Append("ecera.Fecha_hora], \r\n            T.Fecha_carga AS [V_HojasCargaCabecera.Fecha_ca");
            builder.Append("rga], \r\n            T.Fk_transportista AS [V_HojasCargaCabecera.Fk_transportista");
            builder.Append("], \r\n            T.Matricula1 AS [V_HojasCargaCabecera.Matricula1], \r\n          ");
            builder.Append("  T.Matricula2 AS [V_HojasCargaCabecera.Matricula2], \r\n            T.Fk_forma_en");
            builder.Append("vio AS [V_HojasCargaCabecera.Fk_forma_envio], \r\n            T.Fk_portes AS [V_Ho");
            builder.Append("jasCargaCabecera.Fk_portes], \r\n            T.Notas AS [V_HojasCargaCabecera.Nota");
            builder.Append("s], \r\n            T.Notas_internas AS [V_HojasCargaCabecera.Notas_internas], \r\n ");
            builder.Append("           T.Estado AS [V_HojasCargaCabecera.Estado], \r\n            T.DescCentro");
            builder.Append(" AS [V_HojasCargaCabecera.DescCentro], \r\n            T.DescFormaEnvio AS [V_Hoja");
            builder.Append("sCargaCabecera.DescFormaEnvio], \r\n            T.NombreCompleto AS [V_HojasCargaC");
            builder.Append("abecera.NombreCompleto], \r\n            T.DescSerie AS [V_HojasCargaCabecera.Desc");
            builder.Append("Serie], \r\n            T.DescPortes AS [V_HojasCargaCabecera.DescPortes], \r\n     ");
            builder.Append("       T.DescIncoterm AS [V_HojasCargaCabecera.DescIncoterm], \r\n            T.Ca");
            builder.Append("ntidad_total AS [V_HojasCargaCabecera.Cantidad_total], \r\n            T.Total_pal");
            builder.Append("ets AS [V_HojasCargaCabecera.Total_palets], \r\n            T.Peso_bruto AS [V_Hoj");
            builder.Append("asCargaCabecera.Peso_bruto], \r\n            T.Peso_neto AS [V_HojasCargaCabecera.");
            builder.Append("Peso_neto], \r\n            T.Peso_total AS [V_HojasCargaCabecera.Peso_total], \r\n ");
            builder.Append("           T.Centro_via_publica AS [V_HojasCargaCabecera.Centro_via_publica], \r\n");
            builder.Append("            T.Centro_direccion AS [V_HojasCargaCabecera.Centro_direccion], \r\n   ");
            builder.Append("         T.Centro_direccion_numero AS [V_HojasCargaCabecera.Centro_direccion_num");
            builder.Append("ero], \r\n            T.Centro_puerta AS [V_HojasCargaCabecera.Centro_puerta], \r\n ");
            builder.Append("           T.Centro_municipio AS [V_HojasCargaCabecera.Centro_municipio], \r\n    ");
            builder.Append("        T.Centro_codigo_postal AS [V_HojasCargaCabecera.Centro_codigo_postal], \r");
            builder.Append("\n            T.Centro_provincia AS [V_HojasCargaCabecera.Centro_provincia], \r\n  ");
            builder.Append("          T.Centro_pais AS [V_HojasCargaCabecera.Centro_pais], \r\n            T.C");
            builder.Append("entro_telefono1 AS [V_HojasCargaCabecera.Centro_telefono1], \r\n            T.Cent");
            builder.Append("ro_telefono2 AS [V_HojasCargaCabecera.Centro_telefono2], \r\n            T.Centro_");
            builder.Append("movil AS [V_HojasCargaCabecera.Centro_movil], \r\n            T.Centro_email1 AS [");
            builder.Append("V_HojasCargaCabecera.Centro_email1], \r\n            T.Centro_email2 AS [V_HojasCa");
            builder.Append("rgaCabecera.Centro_email2], \r\n            T.Centro_piso AS [V_HojasCargaCabecera");
            builder.Append(".Centro_piso], \r\n            T.Albaranes AS [V_HojasCargaCabecera.Albaranes], \r\n");
            builder.Append("            T.Prioridad AS [V_HojasCargaCabecera.Prioridad], \r\n            T.Ped");
            builder.Append("idos AS [V_HojasCargaCabecera.Pedidos], \r\n            T.Codigos_clientes AS [V_H");
            builder.Append("ojasCargaCabecera.Codigos_clientes], \r\n            T.Clientes AS [V_HojasCargaCa");
            builder.Append("becera.Clientes], \r\n            T.Codigo_autorizacion_ria AS [V_HojasCargaCabece");
            builder.Append("ra.Codigo_autorizacion_ria], \r\n            T.impreso AS [V_HojasCargaCabecera.im");
            builder.Append("preso], \r\n            T.Fecha_hora_carga_fin AS [V_HojasCargaCabecera.Fecha_hora");
            builder.Append("_carga_fin], \r\n            T.Usuario_fin AS [V_HojasCargaCabecera.Usuario_fin], ");
            builder.Append("\r\n            T.Emcs_aduana AS [V_HojasCargaCabecera.Emcs_aduana], \r\n           ");
            builder.Append(" T.Emcs_precintos AS [V_HojasCargaCabecera.Emcs_precintos], \r\n            T.Pais");
            builder.Append("_emcs AS [V_HojasCargaCabecera.Pais_emcs], \r\n            T.Fk_destinatario AS [V");
            builder.Append("_HojasCargaCabecera.Fk_destinatario], \r\n            T.Nombre_destinatario AS [V_");
            builder.Append("HojasCargaCabecera.Nombre_destinatario], \r\n            T.Dir_consig_desc AS [V_H");
            builder.Append("ojasCargaCabecera.Dir_consig_desc], \r\n            T.Dir_consig_via AS [V_HojasCa");
            builder.Append("rgaCabecera.Dir_consig_via], \r\n            T.Dir_consig_envio AS [V_HojasCargaCa");
            builder.Append("becera.Dir_consig_envio], \r\n            T.Dir_consig_cp AS [V_HojasCargaCabecera");
            builder.Append(".Dir_consig_cp], \r\n            T.Dir_consig_municipio AS [V_HojasCargaCabecera.D");
            builder.Append("ir_consig_municipio], \r\n            T.Dir_consig_comarca AS [V_HojasCargaCabecer");
            builder.Append("a.Dir_consig_comarca], \r\n            T.Dir_consig_provincia AS [V_HojasCargaCabe");
            builder.Append("cera.Dir_consig_provincia], \r\n            T.Dir_consig_pais AS [V_HojasCargaCabe");
            builder.Append("cera.Dir_consig_pais], \r\n            T.Dir_consig_cae AS [V_HojasCargaCabecera.D");
            builder.Append("ir_consig_cae], \r\n            T.Dir_consig_warehouse AS [V_HojasCargaCabecera.Di");
            builder.Append("r_consig_warehouse], \r\n            T.Dir_consig_rc AS [V_HojasCargaCabecera.Dir_");
            builder.Append("consig_rc], \r\n            T.Usuario_creacion AS [V_HojasCargaCabecera.Usuario_cr");
            builder.Append("eacion], \r\n            T.Usuario_modificacion AS [V_HojasCargaCabecera.Usuario_m");
            builder.Append("odificacion], \r\n            T.Fecha_creacion AS [V_HojasCargaCabecera.Fecha_crea");
            builder.Append("cion], \r\n            T.Fecha_modificacion AS [V_HojasCargaCabecera.Fecha_modific");
            builder.Append("acion], \r\n            T.Estado_control_carga AS [V_HojasCargaCabecera.Estado_con");
            builder.Append("trol_carga], \r\n            T.Total_pales AS [V_HojasCargaCabecera.Total_pales], ");
            // The source here is SolrelorModelStoreContainer.V_HojasCargaCabecera, the store set.
            // This is what makes this the conceptual-side view, paired with GetView944, which
            // reads the conceptual set and keys on this store set.
            builder.Append("\r\n            True AS _from0\r\n        FROM SolrelorModelStoreContainer.V_HojasCa");
            builder.Append("rgaCabecera AS T\r\n    ) AS T1");
            // The key names the conceptual set Entities.V_HojasCargaCabecera. The store set in
            // GetView944 and this conceptual set share the entity name V_HojasCargaCabecera but
            // differ in container prefix, and only that prefix tells the two keys apart.
            return new KeyValuePair<string, string>("Entities.V_HojasCargaCabecera", builder.ToString());
        }
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        private KeyValuePair<string, string> GetView946()
        {
            // The whole view is one string literal instead of a StringBuilder. The resulting text
            // has the same shape as the builder-made views. It defines the store set from
            // Entities.V_DocLinLotesEstadosPedVenta. Bultos is the only column wrapped in CAST(...
            // AS [Edm.Decimal]); the other fourteen are passed as they are. Removing the CAST
            // would hand the store-type constructor the conceptual value without that conversion.
            return new KeyValuePair<string, string>("SolrelorModelStoreContainer.V_DocLinLotesEstadosPedVenta", "\r\n    SELECT VALUE -- Constructing V_DocLinLotesEstadosPedVenta\r\n        [SolrelorModel.Store.V_DocLinLotesEstadosPedVenta](T1.[V_DocLinLotesEstadosPedVenta.Tipo_doc], T1.[V_DocLinLotesEstadosPedVenta.Id], T1.[V_DocLinLotesEstadosPedVenta.Serie], T1.[V_DocLinLotesEstadosPedVenta.Numero], T1.[V_DocLinLotesEstadosPedVenta.Almacen], T1.[V_DocLinLotesEstadosPedVenta.Lote], T1.[V_DocLinLotesEstadosPedVenta.Lote_etiqueta], T1.[V_DocLinLotesEstadosPedVenta.Linea], T1.[V_DocLinLotesEstadosPedVenta.Fk_articulo], T1.[V_DocLinLotesEstadosPedVenta.Articulo_descripcion], T1.[V_DocLinLotesEstadosPedVenta.Bultos], T1.[V_DocLinLotesEstadosPedVenta.Cantidad], T1.[V_DocLinLotesEstadosPedVenta.Cantidad_asociada], T1.[V_DocLinLotesEstadosPedVenta.Cantidad_pendiente], T1.[V_DocLinLotesEstadosPedVenta.Cantidad_cargada])\r\n    FROM (\r\n        SELECT \r\n            T.Tipo_doc AS [V_DocLinLotesEstadosPedVenta.Tipo_doc], \r\n            T.Id AS [V_DocLinLotesEstadosPedVenta.Id], \r\n            T.Serie AS [V_DocLinLotesEstadosPedVenta.Serie], \r\n            T.Numero AS [V_DocLinLotesEstadosPedVenta.Numero], \r\n            T.Almacen AS [V_DocLinLotesEstadosPedVenta.Almacen], \r\n            T.Lote AS [V_DocLinLotesEstadosPedVenta.Lote], \r\n            T.Lote_etiqueta AS [V_DocLinLotesEstadosPedVenta.Lote_etiqueta], \r\n            T.Linea AS [V_DocLinLotesEstadosPedVenta.Linea], \r\n            T.Fk_articulo AS [V_DocLinLotesEstadosPedVenta.Fk_articulo], \r\n            T.Articulo_descripcion AS [V_DocLinLotesEstadosPedVenta.Articulo_descripcion], \r\n            CAST(T.Bultos AS [Edm.Decimal]) AS [V_DocLinLotesEstadosPedVenta.Bultos], \r\n            T.Cantidad AS [V_DocLinLotesEstadosPedVenta.Cantidad], \r\n            T.Cantidad_asociada AS [V_DocLinLotesEstadosPedVenta.Cantidad_asociada], \r\n            T.Cantidad_pendiente AS [V_DocLinLotesEstadosPedVenta.Cantidad_pendiente], \r\n            T.Cantidad_cargada AS [V_DocLinLotesEstadosPedVenta.Cantidad_cargada], \r\n            True AS _from0\r\n        FROM Entities.V_DocLinLotesEstadosPedVenta AS T\r\n    ) AS T1");
        }
    }
}
