/*
 * Supplies Entity SQL view text for three store entity sets of SolrelorModelStoreContainer:
 * Contratos_compra, Contratos_venta and Facturas_simpl_cabecera. Each private GetView method
 * builds one query string with a StringBuilder and pairs it with the qualified name of the store
 * set it describes. Every query reads the entities of one set in the Entities container and
 * renames each property to a set-qualified alias in an inner select. It then passes those aliases
 * by position to the constructor of the matching SolrelorModel.Store type. The methods read and
 * write no fields, so they can be called in any order, and each call builds a fresh string from
 * constant text. The class derives from EntityViewContainer of System.Data.Mapping and is partial,
 * so these private methods are reachable only from the rest of the class.
 */
namespace Edm_EntityMappingGeneratedViews
{
    using System.Data.Mapping;
    using System.Data.Metadata.Edm;
    
    public sealed partial class ViewsForBaseEntitySetsC2AD056715630F76D6DB8E0F7E3747FB095606C11CC14E308ED6854C6E643D43 : EntityViewContainer
    {
        /// <summary>
        /// Returns the view for the Contratos_compra store set as a pair of set name and query
        /// text. It takes no input, so every call returns equal text. The constructor receives 53
        /// arguments, from Serie through Fk_campanya, and the inner select lists 54 columns, the
        /// extra one being _from0. To add or remove a property, change both the argument list and
        /// the inner select. The C# compiler does not read the query text, so a mismatch such as an
        /// alias with no argument, or an argument naming an alias that no longer exists, surfaces
        /// only when the string is parsed as Entity SQL.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView366()
        {
            // The number passed here is only the starting capacity of the buffer. If the appended
            // text is longer, the builder grows; if it is shorter, the spare room goes unused.
            // Either way ToString returns exactly the appended text, so the query stays correct
            // when columns are added, and keeping the capacity near the text length only saves a
            // regrow. The query text starts with a newline and indentation, which Entity SQL
            // ignores. The text after the double dash is a line comment that runs to the end of
            // its line, so the constructor call must stay on the next line.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(5678);
            // The outer constructor takes its arguments by position, not by name. Their order must
            // follow the property order of SolrelorModel.Store.Contratos_compra, so a column added
            // to or moved in the store type must be placed at the same spot here and aliased in
            // the inner select. The inner select has no WHERE clause, so every entity in the set
            // becomes one row, and an empty set yields no rows. The constant _from0 column is
            // selected but never passed to the constructor.
            builder.Append(@"
    SELECT VALUE -- Constructing Contratos_compra
        [SolrelorModel.Store.Contratos_compra](T1.[Contratos_compra.Serie], T1.[Contratos_compra.Numero], T1.[Contratos_compra.Fecha_hora], T1.[Contratos_compra.Fecha_hora_real], T1.[Contratos_compra.Codigo_persona], T1.[Contratos_compra.Divisa], T1.[Contratos_compra.Forma_pago], T1.[Contratos_compra.Forma_envio], T1.[Contratos_compra.Dia_pago1], T1.[Contratos_compra.Dia_pago2], T1.[Contratos_compra.Dia_pago3], T1.[Contratos_compra.Codigo_transportista], T1.[Contratos_compra.Matricula], T1.[Contratos_compra.Representante1], T1.[Contratos_compra.Representante2], T1.[Contratos_compra.Dto_pp], T1.[Contratos_compra.Dto_esp], T1.[Contratos_compra.Su_referencia], T1.[Contratos_compra.Notas_internas], T1.[Contratos_compra.Notas_factura], T1.[Contratos_compra.Bloqueo], T1.[Contratos_compra.Porte], T1.[Contratos_compra.Ivas_modificados], T1.[Contratos_compra.Impuestos_modificados], T1.[Contratos_compra.Total_factura], T1.[Contratos_compra.Total_cobrar_pagar], T1.[Contratos_compra.Codigo_direccion_fiscal], T1.[Contratos_compra.Codigo_direccion_envio], T1.[Contratos_compra.Fk_centro], T1.[Contratos_compra.Id], T1.[Contratos_compra.Cae], T1.[Contratos_compra.Usuario_creacion], T1.[Contratos_compra.Usuario_modificacion], T1.[Contratos_compra.Fecha_creacion], T1.[Contratos_compra.Tarifa], T1.[Contratos_compra.Fecha_prevista_entrega], T1.[Contratos_compra.Valorado], T1.[Contratos_compra.Tarifa_iva_incluido], T1.[Contratos_compra.Codigo_persona_destino], T1.[Contratos_compra.Tipo_precio], T1.[Contratos_compra.Codigo_direccion_destino], T1.[Contratos_compra.Fk_incoterm], T1.[Contratos_compra.Desc_incoterm_extension], T1.[Contratos_compra.Fecha_inicio], T1.[Contratos_compra.Fecha_fin], T1.[Contratos_compra.Persona_contacto], T1.[Contratos_compra.Fecha_modificacion], T1.[Contratos_compra.Fk_empresa], T1.[Contratos_compra.Tipo_contrato], T1.[Contratos_compra.Estado_contrato], T1.[Contratos_compra.Fk_calidad], T1.[Contratos_compra.Fk_seccion], T1.[Contratos_compra.Fk_campanya])
    FROM (
        SELECT 
            T.Serie AS [Contratos_compra.Serie], 
            T.Numero AS [Contratos_compra.Numero], 
            T.Fecha_hora AS [Contratos_compra.Fecha_hora], 
            T.Fecha_hora_real AS [Contratos_compra.Fecha_hora_real], 
            T.Codigo_persona AS [Contratos_compra.Codigo_persona], 
            T.Divisa AS [Contratos_compra.Divisa], 
            T.Forma_pago AS [Contratos_compra.Forma_pago], 
            T.Forma_envio AS [Contratos_compra.Forma_envio], 
            T.Dia_pago1 AS [Contratos_compra.Dia_pago1], 
            T.Dia_pago2 AS [Contratos_compra.Dia_pago2], 
            T.Dia_pago3 AS [Contratos_compra.Dia_pago3], 
            T.Codigo_transportista AS [Contratos_compra.Codigo_transportista], 
            T.Matricula AS [Contratos_compra.Matricula], 
            T.Representante1 AS [Contratos_compra.Representante1], 
            T.Representante2 AS [Contratos_compra.Representante2], 
            T.Dto_pp AS [Contratos_compra.Dto_pp], 
            T.Dto_esp AS [Contratos_compra.Dto_esp], 
            T.Su_referencia AS [Contratos_compra.Su_referencia], 
            T.Notas_internas AS [Contratos_compra.Notas_internas], 
            T.Notas_factura AS [Contratos_compra.Notas_factura], 
            T.Bloqueo AS [Contratos_compra.Bloqueo], 
            T.Porte AS [Contratos_compra.Porte], 
            T.Ivas_modificados AS [Contratos_compra.Ivas_modificados], 
            T.Impuestos_modificados AS [Contratos_compra.Impuestos_modificados], 
            T.Total_factura AS [Contratos_compra.Total_factura], 
            T.Total_cobrar_pagar AS [Contratos_compra.Total_cobrar_pagar], 
            T.Codigo_direccion_fiscal AS [Contratos_compra.Codigo_direccion_fiscal], 
            T.Codigo_direccion_envio AS [Contratos_compra.Codigo_direccion_envio], 
            T.Fk_centro AS [Contratos_compra.Fk_centro], 
            T.Id AS [Contratos_compra.Id], 
            T.Cae AS [Contratos_compra.Cae], 
            T.Usuario_creacion AS [Contratos_compra.Usuario_creacion], 
            T.Usuario_modificacion AS [Contratos_compra.Usuario_modificacion], 
            T.Fecha_creacion AS [Contratos_compra.Fecha_creacion], 
            T.Tarifa AS [Contratos_compra.Tarifa], 
            T.Fecha_prevista_entrega AS [Contratos_compra.Fecha_prevista_entrega], 
            T.Valorado AS [Contratos_compra.Valorado], 
            T.Tarifa_iva_incluido AS [Contratos_compra.Tarifa_iva_incluido], 
            T.Codigo_persona_destino AS [Contratos_compra.Codigo_persona_destino], 
            T.Tipo_precio AS [Contratos_compra.Tipo_precio], 
            T.Codigo_direccion_destino AS [Contratos_compra.Codigo_direccion_destino], 
            T.Fk_incoterm AS [Contratos_compra.Fk_incoterm], 
            T.Desc_incoterm_extension AS [Contratos_compra.Desc_incoterm_extension], 
            T.Fecha_inicio AS [Contratos_compra.Fecha_inicio], 
            T.Fecha_fin AS [Contratos_compra.Fecha_fin], 
            T.Persona_contacto AS [Contratos_compra.Persona_contacto], 
            T.Fecha_modificacion AS [Contratos_compra.Fecha_modificacion], 
            T.Fk_empresa AS [Contratos_compra.Fk_empresa], 
            T.Tipo_contrato AS [Contratos_compra.Tipo_contrato], 
            T.Estado_contrato AS [Contratos_compra.Estado_contrato], 
            T.Fk_calidad AS [Contratos_compra.Fk_calidad], 
            T.Fk_seccion AS [Contratos_compra.Fk_seccion], 
            T.Fk_campanya AS [Contratos_compra.Fk_campanya], 
            True AS _from0
        FROM Entities.Contratos_compra AS T
    ) AS T1");

            // The key names the store set in container.set form, and the value is the whole text
            // from the single Append. The key uses the SolrelorModelStoreContainer name, while the
            // FROM clause reads Entities.Contratos_compra. These are two different containers, so
            // renaming one means editing either the key or the FROM clause, not both. Each call
            // allocates a new builder and a new string, so the pair it returns shares nothing with
            // earlier calls.
            return new System.Collections.Generic.KeyValuePair<string, string>("SolrelorModelStoreContainer.Contratos_compra", builder.ToString());
        }

        /// <summary>
        /// Returns the view for the Contratos_venta store set. The constructor takes 45 arguments
        /// and the inner select lists 46 columns, counting _from0. Arguments 1 through 38, from
        /// Serie to Tarifa_iva_incluido, match the Contratos_compra view name for name. Position 39
        /// is where the two views part. Here the 39th argument is Fecha_inicio, while in the
        /// Contratos_compra view it is Codigo_persona_destino. Pasting a run of arguments from one
        /// view into the other therefore shifts every later value by one or more properties, even
        /// where the names look alike.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView367()
        {
            // This starting capacity is smaller than the one in the Contratos_compra view because
            // this query has fewer columns, but it is still only a sizing hint that has no effect
            // on the resulting text. The bracketed names such as [Contratos_venta.Serie] are
            // escaped identifiers. The brackets make the dotted text one alias, not a member
            // access on a variable named Contratos_venta. Dropping the brackets in either the
            // inner select or the outer argument list would change how the name is read, and the
            // two would no longer match.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(4717);
            // This list differs from the purchase contract view. It has no Codigo_persona_destino,
            // Tipo_precio, Codigo_direccion_destino, Tipo_contrato, Estado_contrato, Fk_calidad,
            // Fk_seccion or Fk_campanya, and Fk_incoterm and Desc_incoterm_extension come last,
            // after Fk_empresa. The two queries cannot be copied into each other field for field.
            // The arguments must follow the property order of SolrelorModel.Store.Contratos_venta.
            // As in the other views, there is no filter and _from0 is not passed to the
            // constructor.
            builder.Append(@"
    SELECT VALUE -- Constructing Contratos_venta
        [SolrelorModel.Store.Contratos_venta](T1.[Contratos_venta.Serie], T1.[Contratos_venta.Numero], T1.[Contratos_venta.Fecha_hora], T1.[Contratos_venta.Fecha_hora_real], T1.[Contratos_venta.Codigo_persona], T1.[Contratos_venta.Divisa], T1.[Contratos_venta.Forma_pago], T1.[Contratos_venta.Forma_envio], T1.[Contratos_venta.Dia_pago1], T1.[Contratos_venta.Dia_pago2], T1.[Contratos_venta.Dia_pago3], T1.[Contratos_venta.Codigo_transportista], T1.[Contratos_venta.Matricula], T1.[Contratos_venta.Representante1], T1.[Contratos_venta.Representante2], T1.[Contratos_venta.Dto_pp], T1.[Contratos_venta.Dto_esp], T1.[Contratos_venta.Su_referencia], T1.[Contratos_venta.Notas_internas], T1.[Contratos_venta.Notas_factura], T1.[Contratos_venta.Bloqueo], T1.[Contratos_venta.Porte], T1.[Contratos_venta.Ivas_modificados], T1.[Contratos_venta.Impuestos_modificados], T1.[Contratos_venta.Total_factura], T1.[Contratos_venta.Total_cobrar_pagar], T1.[Contratos_venta.Codigo_direccion_fiscal], T1.[Contratos_venta.Codigo_direccion_envio], T1.[Contratos_venta.Fk_centro], T1.[Contratos_venta.Id], T1.[Contratos_venta.Cae], T1.[Contratos_venta.Usuario_creacion], T1.[Contratos_venta.Usuario_modificacion], T1.[Contratos_venta.Fecha_creacion], T1.[Contratos_venta.Tarifa], T1.[Contratos_venta.Fecha_prevista_entrega], T1.[Contratos_venta.Valorado], T1.[Contratos_venta.Tarifa_iva_incluido], T1.[Contratos_venta.Fecha_inicio], T1.[Contratos_venta.Fecha_fin], T1.[Contratos_venta.Persona_contacto], T1.[Contratos_venta.Fecha_modificacion], T1.[Contratos_venta.Fk_empresa], T1.[Contratos_venta.Fk_incoterm], T1.[Contratos_venta.Desc_incoterm_extension])
    FROM (
        SELECT 
            T.Serie AS [Contratos_venta.Serie], 
            T.Numero AS [Contratos_venta.Numero], 
            T.Fecha_hora AS [Contratos_venta.Fecha_hora], 
            T.Fecha_hora_real AS [Contratos_venta.Fecha_hora_real], 
            T.Codigo_persona AS [Contratos_venta.Codigo_persona], 
            T.Divisa AS [Contratos_venta.Divisa], 
            T.Forma_pago AS [Contratos_venta.Forma_pago], 
            T.Forma_envio AS [Contratos_venta.Forma_envio], 
            T.Dia_pago1 AS [Contratos_venta.Dia_pago1], 
            T.Dia_pago2 AS [Contratos_venta.Dia_pago2], 
            T.Dia_pago3 AS [Contratos_venta.Dia_pago3], 
            T.Codigo_transportista AS [Contratos_venta.Codigo_transportista], 
            T.Matricula AS [Contratos_venta.Matricula], 
            T.Representante1 AS [Contratos_venta.Representante1], 
            T.Representante2 AS [Contratos_venta.Representante2], 
            T.Dto_pp AS [Contratos_venta.Dto_pp], 
            T.Dto_esp AS [Contratos_venta.Dto_esp], 
            T.Su_referencia AS [Contratos_venta.Su_referencia], 
            T.Notas_internas AS [Contratos_venta.Notas_internas], 
            T.Notas_factura AS [Contratos_venta.Notas_factura], 
            T.Bloqueo AS [Contratos_venta.Bloqueo], 
            T.Porte AS [Contratos_venta.Porte], 
            T.Ivas_modificados AS [Contratos_venta.Ivas_modificados], 
            T.Impuestos_modificados AS [Contratos_venta.Impuestos_modificados], 
            T.Total_factura AS [Contratos_venta.Total_factura], 
            T.Total_cobrar_pagar AS [Contratos_venta.Total_cobrar_pagar], 
            T.Codigo_direccion_fiscal AS [Contratos_venta.Codigo_direccion_fiscal], 
            T.Codigo_direccion_envio AS [Contratos_venta.Codigo_direccion_envio], 
            T.Fk_centro AS [Contratos_venta.Fk_centro], 
            T.Id AS [Contratos_venta.Id], 
            T.Cae AS [Contratos_venta.Cae], 
            T.Usuario_creacion AS [Contratos_venta.Usuario_creacion], 
            T.Usuario_modificacion AS [Contratos_venta.Usuario_modificacion], 
            T.Fecha_creacion AS [Contratos_venta.Fecha_creacion], 
            T.Tarifa AS [Contratos_venta.Tarifa], 
            T.Fecha_prevista_entrega AS [Contratos_venta.Fecha_prevista_entrega], 
            T.Valorado AS [Contratos_venta.Valorado], 
            T.Tarifa_iva_incluido AS [Contratos_venta.Tarifa_iva_incluido], 
            T.Fecha_inicio AS [Contratos_venta.Fecha_inicio], 
            T.Fecha_fin AS [Contratos_venta.Fecha_fin], 
            T.Persona_contacto AS [Contratos_venta.Persona_contacto], 
            T.Fecha_modificacion AS [Contratos_venta.Fecha_modificacion], 
            T.Fk_empresa AS [Contratos_venta.Fk_empresa], 
            T.Fk_incoterm AS [Contratos_venta.Fk_incoterm], 
            T.Desc_incoterm_extension AS [Contratos_venta.Desc_incoterm_extension], 
            True AS _from0
        FROM Entities.Contratos_venta AS T
    ) AS T1");

            // The key pairs this query with the Contratos_venta set of
            // SolrelorModelStoreContainer, and the value is the text built above. The key string
            // must name the same set whose store type the query constructs. A key left pointing at
            // another set while the query builds SolrelorModel.Store.Contratos_venta would attach
            // this column list to the wrong set.
            return new System.Collections.Generic.KeyValuePair<string, string>("SolrelorModelStoreContainer.Contratos_venta", builder.ToString());
        }

        /// <summary>
        /// Returns the view for the Facturas_simpl_cabecera store set. The constructor takes 63
        /// arguments, from Serie through Telefono, and the inner select lists 64 columns, counting
        /// _from0. Unlike the two contract views, this list has no Id column and starts Serie,
        /// Numero, Usuario, so its positions cannot be checked against the other views. For
        /// example, Fk_centro is the 23rd argument here but the 29th in the Contratos_compra view.
        /// Address columns Nombre_cliente through Pais are read from the entity as plain values and
        /// are not looked up from any other set.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView368()
        {
            // This is the largest starting capacity of the three because this query lists the most
            // columns. As with the other views, the capacity only sizes the first buffer. The text
            // is appended once, in full, so the query never exists half built. If the text is
            // split across several Append calls, the pieces must keep the spaces, commas and line
            // breaks between them; otherwise neighbouring names or the comment line can run
            // together.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(7732);
            // The constructor arguments must follow the property order of
            // SolrelorModel.Store.Facturas_simpl_cabecera. The names are case sensitive as written,
            // so num_carnet_aplicador stays lower case to match the property. Several columns come
            // in pairs, such as Dev_serie and Dev_numero, Fk_serie_relacionada and
            // Fk_numero_relacionada, Serie_factura and Numero_factura, and Vales_desde and
            // Vales_hasta. Each pair must stay matched between the inner alias and the outer
            // argument, or values silently land in the wrong property. The inner select has no
            // filter, so every entity in the set maps to one row.
            builder.Append(@"
    SELECT VALUE -- Constructing Facturas_simpl_cabecera
        [SolrelorModel.Store.Facturas_simpl_cabecera](T1.[Facturas_simpl_cabecera.Serie], T1.[Facturas_simpl_cabecera.Numero], T1.[Facturas_simpl_cabecera.Usuario], T1.[Facturas_simpl_cabecera.Fecha_hora], T1.[Facturas_simpl_cabecera.Fecha_operacion], T1.[Facturas_simpl_cabecera.Tarifa], T1.[Facturas_simpl_cabecera.Iva_incluido], T1.[Facturas_simpl_cabecera.Terminal], T1.[Facturas_simpl_cabecera.Fk_cliente], T1.[Facturas_simpl_cabecera.Fk_divisa], T1.[Facturas_simpl_cabecera.Fk_representante1], T1.[Facturas_simpl_cabecera.Fk_representante2], T1.[Facturas_simpl_cabecera.Dto_pp], T1.[Facturas_simpl_cabecera.Dto_esp], T1.[Facturas_simpl_cabecera.Su_referencia], T1.[Facturas_simpl_cabecera.Notas_internas], T1.[Facturas_simpl_cabecera.Notas_factura], T1.[Facturas_simpl_cabecera.Bloqueo], T1.[Facturas_simpl_cabecera.Ivas_modificados], T1.[Facturas_simpl_cabecera.Impuestos_modificados], T1.[Facturas_simpl_cabecera.Total_factura], T1.[Facturas_simpl_cabecera.Ultima_fecha_impresion], T1.[Facturas_simpl_cabecera.Fk_centro], T1.[Facturas_simpl_cabecera.Dev_serie], T1.[Facturas_simpl_cabecera.Dev_numero], T1.[Facturas_simpl_cabecera.Dev_descripcion], T1.[Facturas_simpl_cabecera.Fk_mot_devolucion], T1.[Facturas_simpl_cabecera.Cerrado_tpv], T1.[Facturas_simpl_cabecera.Fk_cierre_caja], T1.[Facturas_simpl_cabecera.Fk_persona_tpv], T1.[Facturas_simpl_cabecera.Importe_total_entregado], T1.[Facturas_simpl_cabecera.Cambio_entregar], T1.[Facturas_simpl_cabecera.Fecha_cierre_inv], T1.[Facturas_simpl_cabecera.Fecha_consolidacion_inventario], T1.[Facturas_simpl_cabecera.num_carnet_aplicador], T1.[Facturas_simpl_cabecera.Dni_propietario_carnet_aplicador], T1.[Facturas_simpl_cabecera.Fk_serie_relacionada], T1.[Facturas_simpl_cabecera.Fk_numero_relacionada], T1.[Facturas_simpl_cabecera.Fecha_modificacion], T1.[Facturas_simpl_cabecera.Usuario_modificacion], T1.[Facturas_simpl_cabecera.Nombre_cliente], T1.[Facturas_simpl_cabecera.Identificacion_cliente], T1.[Facturas_simpl_cabecera.Direccion_completa], T1.[Facturas_simpl_cabecera.Municipio], T1.[Facturas_simpl_cabecera.Codigo_postal], T1.[Facturas_simpl_cabecera.Provincia], T1.[Facturas_simpl_cabecera.Pais], T1.[Facturas_simpl_cabecera.Serie_factura], T1.[Facturas_simpl_cabecera.Numero_factura], T1.[Facturas_simpl_cabecera.Fk_empresa], T1.[Facturas_simpl_cabecera.Con_fitosanitarios], T1.[Facturas_simpl_cabecera.Autoconsumo], T1.[Facturas_simpl_cabecera.Codigo_postal_ticket], T1.[Facturas_simpl_cabecera.Email_ticket], T1.[Facturas_simpl_cabecera.Notas], T1.[Facturas_simpl_cabecera.Facturado], T1.[Facturas_simpl_cabecera.Vales_desde], T1.[Facturas_simpl_cabecera.Vales_hasta], T1.[Facturas_simpl_cabecera.Telefono_ticket], T1.[Facturas_simpl_cabecera.Otros], T1.[Facturas_simpl_cabecera.Codigo_ropo], T1.[Facturas_simpl_cabecera.Fecha_reto], T1.[Facturas_simpl_cabecera.Telefono])
    FROM (
        SELECT 
            T.Serie AS [Facturas_simpl_cabecera.Serie], 
            T.Numero AS [Facturas_simpl_cabecera.Numero], 
            T.Usuario AS [Facturas_simpl_cabecera.Usuario], 
            T.Fecha_hora AS [Facturas_simpl_cabecera.Fecha_hora], 
            T.Fecha_operacion AS [Facturas_simpl_cabecera.Fecha_operacion], 
            T.Tarifa AS [Facturas_simpl_cabecera.Tarifa], 
            T.Iva_incluido AS [Facturas_simpl_cabecera.Iva_incluido], 
            T.Terminal AS [Facturas_simpl_cabecera.Terminal], 
            T.Fk_cliente AS [Facturas_simpl_cabecera.Fk_cliente], 
            T.Fk_divisa AS [Facturas_simpl_cabecera.Fk_divisa], 
            T.Fk_representante1 AS [Facturas_simpl_cabecera.Fk_representante1], 
            T.Fk_representante2 AS [Facturas_simpl_cabecera.Fk_representante2], 
            T.Dto_pp AS [Facturas_simpl_cabecera.Dto_pp], 
            T.Dto_esp AS [Facturas_simpl_cabecera.Dto_esp], 
            T.Su_referencia AS [Facturas_simpl_cabecera.Su_referencia], 
            T.Notas_internas AS [Facturas_simpl_cabecera.Notas_internas], 
            T.Notas_factura AS [Facturas_simpl_cabecera.Notas_factura], 
            T.Bloqueo AS [Facturas_simpl_cabecera.Bloqueo], 
            T.Ivas_modificados AS [Facturas_simpl_cabecera.Ivas_modificados], 
            T.Impuestos_modificados AS [Facturas_simpl_cabecera.Impuestos_modificados], 
            T.Total_factura AS [Facturas_simpl_cabecera.Total_factura], 
            T.Ultima_fecha_impresion AS [Facturas_simpl_cabecera.Ultima_fecha_impresion], 
            T.Fk_centro AS [Facturas_simpl_cabecera.Fk_centro], 
            T.Dev_serie AS [Facturas_simpl_cabecera.Dev_serie], 
            T.Dev_numero AS [Facturas_simpl_cabecera.Dev_numero], 
            T.Dev_descripcion AS [Facturas_simpl_cabecera.Dev_descripcion], 
            T.Fk_mot_devolucion AS [Facturas_simpl_cabecera.Fk_mot_devolucion], 
            T.Cerrado_tpv AS [Facturas_simpl_cabecera.Cerrado_tpv], 
            T.Fk_cierre_caja AS [Facturas_simpl_cabecera.Fk_cierre_caja], 
            T.Fk_persona_tpv AS [Facturas_simpl_cabecera.Fk_persona_tpv], 
            T.Importe_total_entregado AS [Facturas_simpl_cabecera.Importe_total_entregado], 
            T.Cambio_entregar AS [Facturas_simpl_cabecera.Cambio_entregar], 
            T.Fecha_cierre_inv AS [Facturas_simpl_cabecera.Fecha_cierre_inv], 
            T.Fecha_consolidacion_inventario AS [Facturas_simpl_cabecera.Fecha_consolidacion_inventario], 
            T.num_carnet_aplicador AS [Facturas_simpl_cabecera.num_carnet_aplicador], 
            T.Dni_propietario_carnet_aplicador AS [Facturas_simpl_cabecera.Dni_propietario_carnet_aplicador], 
            T.Fk_serie_relacionada AS [Facturas_simpl_cabecera.Fk_serie_relacionada], 
            T.Fk_numero_relacionada AS [Facturas_simpl_cabecera.Fk_numero_relacionada], 
            T.Fecha_modificacion AS [Facturas_simpl_cabecera.Fecha_modificacion], 
            T.Usuario_modificacion AS [Facturas_simpl_cabecera.Usuario_modificacion], 
            T.Nombre_cliente AS [Facturas_simpl_cabecera.Nombre_cliente], 
            T.Identificacion_cliente AS [Facturas_simpl_cabecera.Identificacion_cliente], 
            T.Direccion_completa AS [Facturas_simpl_cabecera.Direccion_completa], 
            T.Municipio AS [Facturas_simpl_cabecera.Municipio], 
            T.Codigo_postal AS [Facturas_simpl_cabecera.Codigo_postal], 
            T.Provincia AS [Facturas_simpl_cabecera.Provincia], 
            T.Pais AS [Facturas_simpl_cabecera.Pais], 
            T.Serie_factura AS [Facturas_simpl_cabecera.Serie_factura], 
            T.Numero_factura AS [Facturas_simpl_cabecera.Numero_factura], 
            T.Fk_empresa AS [Facturas_simpl_cabecera.Fk_empresa], 
            T.Con_fitosanitarios AS [Facturas_simpl_cabecera.Con_fitosanitarios], 
            T.Autoconsumo AS [Facturas_simpl_cabecera.Autoconsumo], 
            T.Codigo_postal_ticket AS [Facturas_simpl_cabecera.Codigo_postal_ticket], 
            T.Email_ticket AS [Facturas_simpl_cabecera.Email_ticket], 
            T.Notas AS [Facturas_simpl_cabecera.Notas], 
            T.Facturado AS [Facturas_simpl_cabecera.Facturado], 
            T.Vales_desde AS [Facturas_simpl_cabecera.Vales_desde], 
            T.Vales_hasta AS [Facturas_simpl_cabecera.Vales_hasta], 
            T.Telefono_ticket AS [Facturas_simpl_cabecera.Telefono_ticket], 
            T.Otros AS [Facturas_simpl_cabecera.Otros], 
            T.Codigo_ropo AS [Facturas_simpl_cabecera.Codigo_ropo], 
            T.Fecha_reto AS [Facturas_simpl_cabecera.Fecha_reto], 
            T.Telefono AS [Facturas_simpl_cabecera.Telefono], 
            True AS _from0
        FROM Entities.Facturas_simpl_cabecera AS T
    ) AS T1");

            // The key names the Facturas_simpl_cabecera set of SolrelorModelStoreContainer, and
            // the value is the query from the single Append. Like the other two methods, this one
            // returns a new pair on every call and keeps nothing between calls. A caller that
            // wants to reuse the text must hold on to the returned pair itself.
            return new System.Collections.Generic.KeyValuePair<string, string>("SolrelorModelStoreContainer.Facturas_simpl_cabecera", builder.ToString());
        }
    }
}
