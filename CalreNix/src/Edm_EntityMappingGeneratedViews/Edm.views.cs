namespace Edm_EntityMappingGeneratedViews
{
    using System.Collections.Generic;
    using System.Linq;
    using System.Text;

    public sealed partial class ViewsForBaseEntitySetsC2AD056715630F76D6DB8E0F7E3747FB095606C11CC14E308ED6854C6E643D43 : System.Data.Mapping.EntityViewContainer
    {
        /// <summary>
        /// 
        /// SELECT VALUE -- Constructing Traspasos_lineas
        /// [SolrelorModel.Store.Traspasos_lineas](T1.[Traspasos_lineas.Id], T1.[Traspasos_lineas.Fk_traspaso], T1.[Traspasos_lineas.Fk_articulo], T1.[Traspasos_lineas.Fk_almacen], T1.[Traspasos_lineas.Fk_lote], T1.[Traspasos_lineas.Cantidad], T1.[Traspasos_lineas.Observaciones], T1.[Traspasos_lineas.Linea], T1.[Traspasos_lineas.Fk_movimiento], T1.[Traspasos_lineas.Fk_almacen_destino], T1.[Traspasos_lineas.Lote_etiqueta], T1.[Traspasos_lineas.Peso_bruto], T1.[Traspasos_lineas.Peso_neto], T1.[Traspasos_lineas.Precio_origen], T1.[Traspasos_lineas.Precio_destino], T1.[Traspasos_lineas.Lote_destino], T1.[Traspasos_lineas.Lote_etiqueta_destino])
        /// FROM (
        ///     SELECT 
        ///         T.Id AS [Traspasos_lineas.Id], 
        ///         T.Fk_traspaso AS [Traspasos_lineas.Fk_traspaso], 
        ///         T.Fk_articulo AS [Traspasos_lineas.Fk_articulo], 
        ///         T.Fk_almacen AS [Traspasos_lineas.Fk_almacen], 
        ///         T.Fk_lote AS [Traspasos_lineas.Fk_lote], 
        ///         T.Cantidad AS [Traspasos_lineas.Cantidad], 
        ///         T.Observaciones AS [Traspasos_lineas.Observaciones], 
        ///         T.Linea AS [Traspasos_lineas.Linea], 
        ///         T.Fk_movimiento AS [Traspasos_lineas.Fk_movimiento], 
        ///         T.Fk_almacen_destino AS [Traspasos_lineas.Fk_almacen_destino], 
        ///         T.Lote_etiqueta AS [Traspasos_lineas.Lote_etiqueta], 
        ///         T.Peso_bruto AS [Traspasos_lineas.Peso_bruto], 
        ///         T.Peso_neto AS [Traspasos_lineas.Peso_neto], 
        ///         T.Precio_origen AS [Traspasos_lineas.Precio_origen], 
        ///         T.Precio_destino AS [Traspasos_lineas.Precio_destino], 
        ///         T.Lote_destino AS [Traspasos_lineas.Lote_destino], 
        ///         T.Lote_etiqueta_destino AS [Traspasos_lineas.Lote_etiqueta_destino], 
        ///         True AS _from0
        ///     FROM Entities.Traspasos_lineas AS T
        /// ) AS T1
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        private KeyValuePair<string, string> GetView135()
        {
            // Returns the view for the Traspasos_lineas store set as a pair. The key is the
            // container-qualified set name and the value is Entity SQL that constructs
            // SolrelorModel.Store.Traspasos_lineas from the Entities.Traspasos_lineas set. The 17
            // constructor arguments, from Id through Lote_etiqueta_destino, are positional and
            // must follow the store type's property order. The constant _from0 column is selected
            // but never passed to the constructor.
            return new KeyValuePair<string, string>( @"SolrelorModelStoreContainer.Traspasos_lineas", @"
    SELECT VALUE -- Constructing Traspasos_lineas
        [SolrelorModel.Store.Traspasos_lineas](T1.[Traspasos_lineas.Id], T1.[Traspasos_lineas.Fk_traspaso], T1.[Traspasos_lineas.Fk_articulo], T1.[Traspasos_lineas.Fk_almacen], T1.[Traspasos_lineas.Fk_lote], T1.[Traspasos_lineas.Cantidad], T1.[Traspasos_lineas.Observaciones], T1.[Traspasos_lineas.Linea], T1.[Traspasos_lineas.Fk_movimiento], T1.[Traspasos_lineas.Fk_almacen_destino], T1.[Traspasos_lineas.Lote_etiqueta], T1.[Traspasos_lineas.Peso_bruto], T1.[Traspasos_lineas.Peso_neto], T1.[Traspasos_lineas.Precio_origen], T1.[Traspasos_lineas.Precio_destino], T1.[Traspasos_lineas.Lote_destino], T1.[Traspasos_lineas.Lote_etiqueta_destino])
    FROM (
        SELECT 
            T.Id AS [Traspasos_lineas.Id], 
            T.Fk_traspaso AS [Traspasos_lineas.Fk_traspaso], 
            T.Fk_articulo AS [Traspasos_lineas.Fk_articulo], 
            T.Fk_almacen AS [Traspasos_lineas.Fk_almacen], 
            T.Fk_lote AS [Traspasos_lineas.Fk_lote], 
            T.Cantidad AS [Traspasos_lineas.Cantidad], 
            T.Observaciones AS [Traspasos_lineas.Observaciones], 
            T.Linea AS [Traspasos_lineas.Linea], 
            T.Fk_movimiento AS [Traspasos_lineas.Fk_movimiento], 
            T.Fk_almacen_destino AS [Traspasos_lineas.Fk_almacen_destino], 
            T.Lote_etiqueta AS [Traspasos_lineas.Lote_etiqueta], 
            T.Peso_bruto AS [Traspasos_lineas.Peso_bruto], 
            T.Peso_neto AS [Traspasos_lineas.Peso_neto], 
            T.Precio_origen AS [Traspasos_lineas.Precio_origen], 
            T.Precio_destino AS [Traspasos_lineas.Precio_destino], 
            T.Lote_destino AS [Traspasos_lineas.Lote_destino], 
            T.Lote_etiqueta_destino AS [Traspasos_lineas.Lote_etiqueta_destino], 
            True AS _from0
        FROM Entities.Traspasos_lineas AS T
    ) AS T1");
        }

        /// <summary>
        /// 
        /// SELECT VALUE -- Constructing Hoja_carga_cabecera
        /// [SolrelorModel.Store.Hoja_carga_cabecera](T1.[Hoja_carga_cabecera.Id], T1.[Hoja_carga_cabecera.Serie], T1.[Hoja_carga_cabecera.Numero], T1.[Hoja_carga_cabecera.Fk_centro], T1.[Hoja_carga_cabecera.Fecha_hora], T1.[Hoja_carga_cabecera.Fecha_carga], T1.[Hoja_carga_cabecera.Fk_transportista], T1.[Hoja_carga_cabecera.Matricula1], T1.[Hoja_carga_cabecera.Matricula2], T1.[Hoja_carga_cabecera.Fk_forma_envio], T1.[Hoja_carga_cabecera.Notas], T1.[Hoja_carga_cabecera.Notas_internas], T1.[Hoja_carga_cabecera.Estado], T1.[Hoja_carga_cabecera.Total_palets], T1.[Hoja_carga_cabecera.Cantidad_total], T1.[Hoja_carga_cabecera.Peso_total], T1.[Hoja_carga_cabecera.Fk_portes], T1.[Hoja_carga_cabecera.Fk_incoterm], T1.[Hoja_carga_cabecera.Peso_bruto], T1.[Hoja_carga_cabecera.Peso_neto], T1.[Hoja_carga_cabecera.Prioridad], T1.[Hoja_carga_cabecera.Impreso], T1.[Hoja_carga_cabecera.Fecha_hora_carga_fin], T1.[Hoja_carga_cabecera.Usuario_fin], T1.[Hoja_carga_cabecera.Emcs_aduana], T1.[Hoja_carga_cabecera.Emcs_precintos], T1.[Hoja_carga_cabecera.Pais_emcs], T1.[Hoja_carga_cabecera.Fk_destinatario], T1.[Hoja_carga_cabecera.Fk_direccion_destinatario], T1.[Hoja_carga_cabecera.Usuario_creacion], T1.[Hoja_carga_cabecera.Usuario_modificacion], T1.[Hoja_carga_cabecera.Fecha_creacion], T1.[Hoja_carga_cabecera.Fecha_modificacion], T1.[Hoja_carga_cabecera.Estado_control_carga], T1.[Hoja_carga_cabecera.Notas_para_albaran], T1.[Hoja_carga_cabecera.Total_pales], T1.[Hoja_carga_cabecera.Fk_perfil_jornada])
        /// FROM (
        ///     SELECT 
        ///         T.Id AS [Hoja_carga_cabecera.Id], 
        ///         T.Serie AS [Hoja_carga_cabecera.Serie], 
        ///         T.Numero AS [Hoja_carga_cabecera.Numero], 
        ///         T.Fk_centro AS [Hoja_carga_cabecera.Fk_centro], 
        ///         T.Fecha_hora AS [Hoja_carga_cabecera.Fecha_hora], 
        ///         T.Fecha_carga AS [Hoja_carga_cabecera.Fecha_carga], 
        ///         T.Fk_transportista AS [Hoja_carga_cabecera.Fk_transportista], 
        ///         T.Matricula1 AS [Hoja_carga_cabecera.Matricula1], 
        ///         T.Matricula2 AS [Hoja_carga_cabecera.Matricula2], 
        ///         T.Fk_forma_envio AS [Hoja_carga_cabecera.Fk_forma_envio], 
        ///         T.Notas AS [Hoja_carga_cabecera.Notas], 
        ///         T.Notas_internas AS [Hoja_carga_cabecera.Notas_internas], 
        ///         T.Estado AS [Hoja_carga_cabecera.Estado], 
        ///         T.Total_palets AS [Hoja_carga_cabecera.Total_palets], 
        ///         T.Cantidad_total AS [Hoja_carga_cabecera.Cantidad_total], 
        ///         T.Peso_total AS [Hoja_carga_cabecera.Peso_total], 
        ///         T.Fk_portes AS [Hoja_carga_cabecera.Fk_portes], 
        ///         T.Fk_incoterm AS [Hoja_carga_cabecera.Fk_incoterm], 
        ///         T.Peso_bruto AS [Hoja_carga_cabecera.Peso_bruto], 
        ///         T.Peso_neto AS [Hoja_carga_cabecera.Peso_neto], 
        ///         T.Prioridad AS [Hoja_carga_cabecera.Prioridad], 
        ///         T.Impreso AS [Hoja_carga_cabecera.Impreso], 
        ///         T.Fecha_hora_carga_fin AS [Hoja_carga_cabecera.Fecha_hora_carga_fin], 
        ///         T.Usuario_fin AS [Hoja_carga_cabecera.Usuario_fin], 
        ///         T.Emcs_aduana AS [Hoja_carga_cabecera.Emcs_aduana], 
        ///         T.Emcs_precintos AS [Hoja_carga_cabecera.Emcs_precintos], 
        ///         T.Pais_emcs AS [Hoja_carga_cabecera.Pais_emcs], 
        ///         T.Fk_destinatario AS [Hoja_carga_cabecera.Fk_destinatario], 
        ///         T.Fk_direccion_destinatario AS [Hoja_carga_cabecera.Fk_direccion_destinatario], 
        ///         T.Usuario_creacion AS [Hoja_carga_cabecera.Usuario_creacion], 
        ///         T.Usuario_modificacion AS [Hoja_carga_cabecera.Usuario_modificacion], 
        ///         T.Fecha_creacion AS [Hoja_carga_cabecera.Fecha_creacion], 
        ///         T.Fecha_modificacion AS [Hoja_carga_cabecera.Fecha_modificacion], 
        ///         T.Estado_control_carga AS [Hoja_carga_cabecera.Estado_control_carga], 
        ///         T.Notas_para_albaran AS [Hoja_carga_cabecera.Notas_para_albaran], 
        ///         T.Total_pales AS [Hoja_carga_cabecera.Total_pales], 
        ///         T.Fk_perfil_jornada AS [Hoja_carga_cabecera.Fk_perfil_jornada], 
        ///         True AS _from0
        ///     FROM Entities.Hoja_carga_cabecera AS T
        /// ) AS T1
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        private KeyValuePair<string, string> GetView136()
        {
            // The builder is created with a capacity hint so the single large append below can
            // fill it without first growing the buffer. The number is only a size hint and does
            // not limit the text. If the view text grows past it, StringBuilder simply expands, so
            // nothing breaks. Only the up-front allocation stops matching. Unlike the shorter
            // views in this class, this view and the other two long ones build their text in a
            // builder rather than returning a literal directly. Either way the result is the same
            // string.
            StringBuilder builder = new StringBuilder(4194);
            // The Entity SQL below must match the store entity type
            // SolrelorModel.Store.Hoja_carga_cabecera argument for argument. The constructor call
            // lists the columns positionally, so their order has to follow the property order of
            // that store type. A column missing, extra or out of place would make the view
            // disagree with the model that Entity Framework checks it against. The inner SELECT
            // renames each column T.X to [Hoja_carga_cabecera.X], and the outer constructor reads
            // those aliases back from T1. Renaming a column therefore means changing it in both
            // places, and in the summary copy above.
            builder.Append(@"
    SELECT VALUE -- Constructing Hoja_carga_cabecera
        [SolrelorModel.Store.Hoja_carga_cabecera](T1.[Hoja_carga_cabecera.Id], T1.[Hoja_carga_cabecera.Serie], T1.[Hoja_carga_cabecera.Numero], T1.[Hoja_carga_cabecera.Fk_centro], T1.[Hoja_carga_cabecera.Fecha_hora], T1.[Hoja_carga_cabecera.Fecha_carga], T1.[Hoja_carga_cabecera.Fk_transportista], T1.[Hoja_carga_cabecera.Matricula1], T1.[Hoja_carga_cabecera.Matricula2], T1.[Hoja_carga_cabecera.Fk_forma_envio], T1.[Hoja_carga_cabecera.Notas], T1.[Hoja_carga_cabecera.Notas_internas], T1.[Hoja_carga_cabecera.Estado], T1.[Hoja_carga_cabecera.Total_palets], T1.[Hoja_carga_cabecera.Cantidad_total], T1.[Hoja_carga_cabecera.Peso_total], T1.[Hoja_carga_cabecera.Fk_portes], T1.[Hoja_carga_cabecera.Fk_incoterm], T1.[Hoja_carga_cabecera.Peso_bruto], T1.[Hoja_carga_cabecera.Peso_neto], T1.[Hoja_carga_cabecera.Prioridad], T1.[Hoja_carga_cabecera.Impreso], T1.[Hoja_carga_cabecera.Fecha_hora_carga_fin], T1.[Hoja_carga_cabecera.Usuario_fin], T1.[Hoja_carga_cabecera.Emcs_aduana], T1.[Hoja_carga_cabecera.Emcs_precintos], T1.[Hoja_carga_cabecera.Pais_emcs], T1.[Hoja_carga_cabecera.Fk_destinatario], T1.[Hoja_carga_cabecera.Fk_direccion_destinatario], T1.[Hoja_carga_cabecera.Usuario_creacion], T1.[Hoja_carga_cabecera.Usuario_modificacion], T1.[Hoja_carga_cabecera.Fecha_creacion], T1.[Hoja_carga_cabecera.Fecha_modificacion], T1.[Hoja_carga_cabecera.Estado_control_carga], T1.[Hoja_carga_cabecera.Notas_para_albaran], T1.[Hoja_carga_cabecera.Total_pales], T1.[Hoja_carga_cabecera.Fk_perfil_jornada])
    FROM (
        SELECT 
            T.Id AS [Hoja_carga_cabecera.Id], 
            T.Serie AS [Hoja_carga_cabecera.Serie], 
            T.Numero AS [Hoja_carga_cabecera.Numero], 
            T.Fk_centro AS [Hoja_carga_cabecera.Fk_centro], 
            T.Fecha_hora AS [Hoja_carga_cabecera.Fecha_hora], 
            T.Fecha_carga AS [Hoja_carga_cabecera.Fecha_carga], 
            T.Fk_transportista AS [Hoja_carga_cabecera.Fk_transportista], 
            T.Matricula1 AS [Hoja_carga_cabecera.Matricula1], 
            T.Matricula2 AS [Hoja_carga_cabecera.Matricula2], 
            T.Fk_forma_envio AS [Hoja_carga_cabecera.Fk_forma_envio], 
            T.Notas AS [Hoja_carga_cabecera.Notas], 
            T.Notas_internas AS [Hoja_carga_cabecera.Notas_internas], 
            T.Estado AS [Hoja_carga_cabecera.Estado], 
            T.Total_palets AS [Hoja_carga_cabecera.Total_palets], 
            T.Cantidad_total AS [Hoja_carga_cabecera.Cantidad_total], 
            T.Peso_total AS [Hoja_carga_cabecera.Peso_total], 
            T.Fk_portes AS [Hoja_carga_cabecera.Fk_portes], 
            T.Fk_incoterm AS [Hoja_carga_cabecera.Fk_incoterm], 
            T.Peso_bruto AS [Hoja_carga_cabecera.Peso_bruto], 
            T.Peso_neto AS [Hoja_carga_cabecera.Peso_neto], 
            T.Prioridad AS [Hoja_carga_cabecera.Prioridad], 
            T.Impreso AS [Hoja_carga_cabecera.Impreso], 
            T.Fecha_hora_carga_fin AS [Hoja_carga_cabecera.Fecha_hora_carga_fin], 
            T.Usuario_fin AS [Hoja_carga_cabecera.Usuario_fin], 
            T.Emcs_aduana AS [Hoja_carga_cabecera.Emcs_aduana], 
            T.Emcs_precintos AS [Hoja_carga_cabecera.Emcs_precintos], 
            T.Pais_emcs AS [Hoja_carga_cabecera.Pais_emcs], 
            T.Fk_destinatario AS [Hoja_carga_cabecera.Fk_destinatario], 
            T.Fk_direccion_destinatario AS [Hoja_carga_cabecera.Fk_direccion_destinatario], 
            T.Usuario_creacion AS [Hoja_carga_cabecera.Usuario_creacion], 
            T.Usuario_modificacion AS [Hoja_carga_cabecera.Usuario_modificacion], 
            T.Fecha_creacion AS [Hoja_carga_cabecera.Fecha_creacion], 
            T.Fecha_modificacion AS [Hoja_carga_cabecera.Fecha_modificacion], 
            T.Estado_control_carga AS [Hoja_carga_cabecera.Estado_control_carga], 
            T.Notas_para_albaran AS [Hoja_carga_cabecera.Notas_para_albaran], 
            T.Total_pales AS [Hoja_carga_cabecera.Total_pales], 
            T.Fk_perfil_jornada AS [Hoja_carga_cabecera.Fk_perfil_jornada], 
            True AS _from0
        FROM Entities.Hoja_carga_cabecera AS T
    ) AS T1");
            // The key names the entity set as SolrelorModelStoreContainer.Hoja_carga_cabecera,
            // meaning container name, dot, set name. Entity Framework looks views up by this exact
            // string, so it must match the store container and set names in the mapping. The value
            // is the Entity SQL text that was assembled in the builder.
            return new KeyValuePair<string, string>( @"SolrelorModelStoreContainer.Hoja_carga_cabecera", builder.ToString());
        }

        /// <summary>
        /// 
        /// SELECT VALUE -- Constructing Op_cierres
        /// [SolrelorModel.Store.Op_cierres](T1.[Op_cierres.Id], T1.[Op_cierres.Fecha], T1.[Op_cierres.Cantidad], T1.[Op_cierres.Fk_op], T1.[Op_cierres.Lote], T1.[Op_cierres.Lote_etiqueta], T1.[Op_cierres.Ref_interna], T1.[Op_cierres.Añada], T1.[Op_cierres.Observaciones], T1.[Op_cierres.Precio], T1.[Op_cierres.Fecha_inicio], T1.[Op_cierres.Hora_inicio], T1.[Op_cierres.Hora_fin], T1.[Op_cierres.Numero_personas], T1.[Op_cierres.Coste_minimo], T1.[Op_cierres.Coste_maximo])
        /// FROM (
        ///     SELECT 
        ///         T.Id AS [Op_cierres.Id], 
        ///         T.Fecha AS [Op_cierres.Fecha], 
        ///         T.Cantidad AS [Op_cierres.Cantidad], 
        ///         T.Fk_op AS [Op_cierres.Fk_op], 
        ///         T.Lote AS [Op_cierres.Lote], 
        ///         T.Lote_etiqueta AS [Op_cierres.Lote_etiqueta], 
        ///         T.Ref_interna AS [Op_cierres.Ref_interna], 
        ///         T.[Añada] AS [Op_cierres.Añada], 
        ///         T.Observaciones AS [Op_cierres.Observaciones], 
        ///         T.Precio AS [Op_cierres.Precio], 
        ///         T.Fecha_inicio AS [Op_cierres.Fecha_inicio], 
        ///         T.Hora_inicio AS [Op_cierres.Hora_inicio], 
        ///         T.Hora_fin AS [Op_cierres.Hora_fin], 
        ///         T.Numero_personas AS [Op_cierres.Numero_personas], 
        ///         T.Coste_minimo AS [Op_cierres.Coste_minimo], 
        ///         T.Coste_maximo AS [Op_cierres.Coste_maximo], 
        ///         True AS _from0
        ///     FROM Entities.Op_cierres AS T
        /// ) AS T1
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        private KeyValuePair<string, string> GetView137()
        {
            // Op_cierres includes the column Añada, a non-ASCII identifier. The inner query writes
            // it bracketed as T.[Añada] so Entity SQL accepts the character. The literal must keep
            // that exact spelling and encoding, since the alias [Op_cierres.Añada] and the
            // constructor argument both refer to it. There are 16 constructor arguments in
            // store-type order, from Id to Coste_maximo.
            return new KeyValuePair<string, string>( @"SolrelorModelStoreContainer.Op_cierres", @"
    SELECT VALUE -- Constructing Op_cierres
        [SolrelorModel.Store.Op_cierres](T1.[Op_cierres.Id], T1.[Op_cierres.Fecha], T1.[Op_cierres.Cantidad], T1.[Op_cierres.Fk_op], T1.[Op_cierres.Lote], T1.[Op_cierres.Lote_etiqueta], T1.[Op_cierres.Ref_interna], T1.[Op_cierres.Añada], T1.[Op_cierres.Observaciones], T1.[Op_cierres.Precio], T1.[Op_cierres.Fecha_inicio], T1.[Op_cierres.Hora_inicio], T1.[Op_cierres.Hora_fin], T1.[Op_cierres.Numero_personas], T1.[Op_cierres.Coste_minimo], T1.[Op_cierres.Coste_maximo])
    FROM (
        SELECT 
            T.Id AS [Op_cierres.Id], 
            T.Fecha AS [Op_cierres.Fecha], 
            T.Cantidad AS [Op_cierres.Cantidad], 
            T.Fk_op AS [Op_cierres.Fk_op], 
            T.Lote AS [Op_cierres.Lote], 
            T.Lote_etiqueta AS [Op_cierres.Lote_etiqueta], 
            T.Ref_interna AS [Op_cierres.Ref_interna], 
            T.[Añada] AS [Op_cierres.Añada], 
            T.Observaciones AS [Op_cierres.Observaciones], 
            T.Precio AS [Op_cierres.Precio], 
            T.Fecha_inicio AS [Op_cierres.Fecha_inicio], 
            T.Hora_inicio AS [Op_cierres.Hora_inicio], 
            T.Hora_fin AS [Op_cierres.Hora_fin], 
            T.Numero_personas AS [Op_cierres.Numero_personas], 
            T.Coste_minimo AS [Op_cierres.Coste_minimo], 
            T.Coste_maximo AS [Op_cierres.Coste_maximo], 
            True AS _from0
        FROM Entities.Op_cierres AS T
    ) AS T1");
        }

        /// <summary>
        /// 
        /// SELECT VALUE -- Constructing Personas_TPV
        /// [SolrelorModel.Store.Personas_TPV](T1.[Personas_TPV.Id], T1.[Personas_TPV.Nombre], T1.[Personas_TPV.Direccion], T1.[Personas_TPV.Codigo_postal], T1.[Personas_TPV.Fk_municipio], T1.[Personas_TPV.Municipio], T1.[Personas_TPV.Telefono], T1.[Personas_TPV.Email])
        /// FROM (
        ///     SELECT 
        ///         T.Id AS [Personas_TPV.Id], 
        ///         T.Nombre AS [Personas_TPV.Nombre], 
        ///         T.Direccion AS [Personas_TPV.Direccion], 
        ///         T.Codigo_postal AS [Personas_TPV.Codigo_postal], 
        ///         T.Fk_municipio AS [Personas_TPV.Fk_municipio], 
        ///         T.Municipio AS [Personas_TPV.Municipio], 
        ///         T.Telefono AS [Personas_TPV.Telefono], 
        ///         T.Email AS [Personas_TPV.Email], 
        ///         True AS _from0
        ///     FROM Entities.Personas_TPV AS T
        /// ) AS T1
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        private KeyValuePair<string, string> GetView138()
        {
            // View for Personas_TPV, with eight positional constructor arguments from Id to Email.
            // The text is returned as a verbatim literal, so its line breaks and indentation are
            // part of the string. They are whitespace to Entity SQL and can be left as they are.
            // The key must stay SolrelorModelStoreContainer.Personas_TPV to match the mapping.
            return new KeyValuePair<string, string>( @"SolrelorModelStoreContainer.Personas_TPV", @"
    SELECT VALUE -- Constructing Personas_TPV
        [SolrelorModel.Store.Personas_TPV](T1.[Personas_TPV.Id], T1.[Personas_TPV.Nombre], T1.[Personas_TPV.Direccion], T1.[Personas_TPV.Codigo_postal], T1.[Personas_TPV.Fk_municipio], T1.[Personas_TPV.Municipio], T1.[Personas_TPV.Telefono], T1.[Personas_TPV.Email])
    FROM (
        SELECT 
            T.Id AS [Personas_TPV.Id], 
            T.Nombre AS [Personas_TPV.Nombre], 
            T.Direccion AS [Personas_TPV.Direccion], 
            T.Codigo_postal AS [Personas_TPV.Codigo_postal], 
            T.Fk_municipio AS [Personas_TPV.Fk_municipio], 
            T.Municipio AS [Personas_TPV.Municipio], 
            T.Telefono AS [Personas_TPV.Telefono], 
            T.Email AS [Personas_TPV.Email], 
            True AS _from0
        FROM Entities.Personas_TPV AS T
    ) AS T1");
        }

        /// <summary>
        /// 
        /// SELECT VALUE -- Constructing Movimientos_caja
        /// [SolrelorModel.Store.Movimientos_caja](T1.[Movimientos_caja.Codigo], T1.[Movimientos_caja.Terminal], T1.[Movimientos_caja.Fecha], T1.[Movimientos_caja.E_S], T1.[Movimientos_caja.Importe], T1.[Movimientos_caja.Cerrado_TPV], T1.[Movimientos_caja.Fk_cierre_caja], T1.[Movimientos_caja.Serie_factura], T1.[Movimientos_caja.Numero_factura], T1.[Movimientos_caja.Concepto], T1.[Movimientos_caja.Usuario], T1.[Movimientos_caja.Fecha_real], T1.[Movimientos_caja.Fk_cc_contrapartida_contable], T1.[Movimientos_caja.Fk_forma_pago], T1.[Movimientos_caja.Fk_vencimiento])
        /// FROM (
        ///     SELECT 
        ///         T.Codigo AS [Movimientos_caja.Codigo], 
        ///         T.Terminal AS [Movimientos_caja.Terminal], 
        ///         T.Fecha AS [Movimientos_caja.Fecha], 
        ///         T.E_S AS [Movimientos_caja.E_S], 
        ///         T.Importe AS [Movimientos_caja.Importe], 
        ///         T.Cerrado_TPV AS [Movimientos_caja.Cerrado_TPV], 
        ///         T.Fk_cierre_caja AS [Movimientos_caja.Fk_cierre_caja], 
        ///         T.Serie_factura AS [Movimientos_caja.Serie_factura], 
        ///         T.Numero_factura AS [Movimientos_caja.Numero_factura], 
        ///         T.Concepto AS [Movimientos_caja.Concepto], 
        ///         T.Usuario AS [Movimientos_caja.Usuario], 
        ///         T.Fecha_real AS [Movimientos_caja.Fecha_real], 
        ///         T.Fk_cc_contrapartida_contable AS [Movimientos_caja.Fk_cc_contrapartida_contable], 
        ///         T.Fk_forma_pago AS [Movimientos_caja.Fk_forma_pago], 
        ///         T.Fk_vencimiento AS [Movimientos_caja.Fk_vencimiento], 
        ///         True AS _from0
        ///     FROM Entities.Movimientos_caja AS T
        /// ) AS T1
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        private KeyValuePair<string, string> GetView139()
        {
            // View for Movimientos_caja. Its first column is Codigo rather than Id, and the
            // constructor takes its 15 arguments in store-type order starting from Codigo. Column
            // E_S is an identifier that must be kept exactly as written in the alias, the
            // constructor call and the summary.
            return new KeyValuePair<string, string>( @"SolrelorModelStoreContainer.Movimientos_caja", @"
    SELECT VALUE -- Constructing Movimientos_caja
        [SolrelorModel.Store.Movimientos_caja](T1.[Movimientos_caja.Codigo], T1.[Movimientos_caja.Terminal], T1.[Movimientos_caja.Fecha], T1.[Movimientos_caja.E_S], T1.[Movimientos_caja.Importe], T1.[Movimientos_caja.Cerrado_TPV], T1.[Movimientos_caja.Fk_cierre_caja], T1.[Movimientos_caja.Serie_factura], T1.[Movimientos_caja.Numero_factura], T1.[Movimientos_caja.Concepto], T1.[Movimientos_caja.Usuario], T1.[Movimientos_caja.Fecha_real], T1.[Movimientos_caja.Fk_cc_contrapartida_contable], T1.[Movimientos_caja.Fk_forma_pago], T1.[Movimientos_caja.Fk_vencimiento])
    FROM (
        SELECT 
            T.Codigo AS [Movimientos_caja.Codigo], 
            T.Terminal AS [Movimientos_caja.Terminal], 
            T.Fecha AS [Movimientos_caja.Fecha], 
            T.E_S AS [Movimientos_caja.E_S], 
            T.Importe AS [Movimientos_caja.Importe], 
            T.Cerrado_TPV AS [Movimientos_caja.Cerrado_TPV], 
            T.Fk_cierre_caja AS [Movimientos_caja.Fk_cierre_caja], 
            T.Serie_factura AS [Movimientos_caja.Serie_factura], 
            T.Numero_factura AS [Movimientos_caja.Numero_factura], 
            T.Concepto AS [Movimientos_caja.Concepto], 
            T.Usuario AS [Movimientos_caja.Usuario], 
            T.Fecha_real AS [Movimientos_caja.Fecha_real], 
            T.Fk_cc_contrapartida_contable AS [Movimientos_caja.Fk_cc_contrapartida_contable], 
            T.Fk_forma_pago AS [Movimientos_caja.Fk_forma_pago], 
            T.Fk_vencimiento AS [Movimientos_caja.Fk_vencimiento], 
            True AS _from0
        FROM Entities.Movimientos_caja AS T
    ) AS T1");
        }

        /// <summary>
        /// 
        /// SELECT VALUE -- Constructing Cierres_caja
        /// [SolrelorModel.Store.Cierres_caja](T1.[Cierres_caja.Id], T1.[Cierres_caja.Usuario_inicia], T1.[Cierres_caja.Usuario_cierra], T1.[Cierres_caja.Fecha_apertura_caja], T1.[Cierres_caja.Fecha_cierre_caja], T1.[Cierres_caja.Importe_inicial], T1.[Cierres_caja.Fecha_operacion], T1.[Cierres_caja.Terminal], T1.[Cierres_caja.Importe_cierre_entradas], T1.[Cierres_caja.Importe_cierre_salidas], T1.[Cierres_caja.Importe_final_caja], T1.[Cierres_caja.Importe_total_efectivo], T1.[Cierres_caja.Importe_diferencia_esperado_efectivo], T1.[Cierres_caja.Modificado_importe_inicial], T1.[Cierres_caja.Usuario_modifica], T1.[Cierres_caja.Fecha_modificacion], T1.[Cierres_caja.Fk_centro], T1.[Cierres_caja.Fecha_hora_contabilizacion], T1.[Cierres_caja.Usuario_Contabilizacion], T1.[Cierres_caja.Fk_asiento_contabilizacion], T1.[Cierres_caja.Num_cierre_externo], T1.[Cierres_caja.Numero_remesa_externa], T1.[Cierres_caja.Importe_declarado])
        /// FROM (
        ///     SELECT 
        ///         T.Id AS [Cierres_caja.Id], 
        ///         T.Usuario_inicia AS [Cierres_caja.Usuario_inicia], 
        ///         T.Usuario_cierra AS [Cierres_caja.Usuario_cierra], 
        ///         T.Fecha_apertura_caja AS [Cierres_caja.Fecha_apertura_caja], 
        ///         T.Fecha_cierre_caja AS [Cierres_caja.Fecha_cierre_caja], 
        ///         T.Importe_inicial AS [Cierres_caja.Importe_inicial], 
        ///         T.Fecha_operacion AS [Cierres_caja.Fecha_operacion], 
        ///         T.Terminal AS [Cierres_caja.Terminal], 
        ///         T.Importe_cierre_entradas AS [Cierres_caja.Importe_cierre_entradas], 
        ///         T.Importe_cierre_salidas AS [Cierres_caja.Importe_cierre_salidas], 
        ///         T.Importe_final_caja AS [Cierres_caja.Importe_final_caja], 
        ///         T.Importe_total_efectivo AS [Cierres_caja.Importe_total_efectivo], 
        ///         T.Importe_diferencia_esperado_efectivo AS [Cierres_caja.Importe_diferencia_esperado_efectivo], 
        ///         T.Modificado_importe_inicial AS [Cierres_caja.Modificado_importe_inicial], 
        ///         T.Usuario_modifica AS [Cierres_caja.Usuario_modifica], 
        ///         T.Fecha_modificacion AS [Cierres_caja.Fecha_modificacion], 
        ///         T.Fk_centro AS [Cierres_caja.Fk_centro], 
        ///         T.Fecha_hora_contabilizacion AS [Cierres_caja.Fecha_hora_contabilizacion], 
        ///         T.Usuario_Contabilizacion AS [Cierres_caja.Usuario_Contabilizacion], 
        ///         T.Fk_asiento_contabilizacion AS [Cierres_caja.Fk_asiento_contabilizacion], 
        ///         T.Num_cierre_externo AS [Cierres_caja.Num_cierre_externo], 
        ///         T.Numero_remesa_externa AS [Cierres_caja.Numero_remesa_externa], 
        ///         T.Importe_declarado AS [Cierres_caja.Importe_declarado], 
        ///         True AS _from0
        ///     FROM Entities.Cierres_caja AS T
        /// ) AS T1
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        private KeyValuePair<string, string> GetView140()
        {
            // Capacity hint for the Cierres_caja view text, sized so the append below fits without
            // the builder resizing. A wrong value costs only an extra reallocation, never
            // correctness. Keep it roughly in step with the literal if columns are added or
            // removed.
            StringBuilder builder = new StringBuilder(2788);
            // Same shape as the other views. The inner query aliases each stored column and adds a
            // constant _from0 of True, which the outer SELECT VALUE never reads. The constructor
            // arguments, 23 of them here from Id through Importe_declarado, must stay in the order
            // of the SolrelorModel.Store.Cierres_caja type. Column names such as
            // Usuario_Contabilizacion keep their exact casing from the store schema and are not to
            // be normalised.
            builder.Append(@"
    SELECT VALUE -- Constructing Cierres_caja
        [SolrelorModel.Store.Cierres_caja](T1.[Cierres_caja.Id], T1.[Cierres_caja.Usuario_inicia], T1.[Cierres_caja.Usuario_cierra], T1.[Cierres_caja.Fecha_apertura_caja], T1.[Cierres_caja.Fecha_cierre_caja], T1.[Cierres_caja.Importe_inicial], T1.[Cierres_caja.Fecha_operacion], T1.[Cierres_caja.Terminal], T1.[Cierres_caja.Importe_cierre_entradas], T1.[Cierres_caja.Importe_cierre_salidas], T1.[Cierres_caja.Importe_final_caja], T1.[Cierres_caja.Importe_total_efectivo], T1.[Cierres_caja.Importe_diferencia_esperado_efectivo], T1.[Cierres_caja.Modificado_importe_inicial], T1.[Cierres_caja.Usuario_modifica], T1.[Cierres_caja.Fecha_modificacion], T1.[Cierres_caja.Fk_centro], T1.[Cierres_caja.Fecha_hora_contabilizacion], T1.[Cierres_caja.Usuario_Contabilizacion], T1.[Cierres_caja.Fk_asiento_contabilizacion], T1.[Cierres_caja.Num_cierre_externo], T1.[Cierres_caja.Numero_remesa_externa], T1.[Cierres_caja.Importe_declarado])
    FROM (
        SELECT 
            T.Id AS [Cierres_caja.Id], 
            T.Usuario_inicia AS [Cierres_caja.Usuario_inicia], 
            T.Usuario_cierra AS [Cierres_caja.Usuario_cierra], 
            T.Fecha_apertura_caja AS [Cierres_caja.Fecha_apertura_caja], 
            T.Fecha_cierre_caja AS [Cierres_caja.Fecha_cierre_caja], 
            T.Importe_inicial AS [Cierres_caja.Importe_inicial], 
            T.Fecha_operacion AS [Cierres_caja.Fecha_operacion], 
            T.Terminal AS [Cierres_caja.Terminal], 
            T.Importe_cierre_entradas AS [Cierres_caja.Importe_cierre_entradas], 
            T.Importe_cierre_salidas AS [Cierres_caja.Importe_cierre_salidas], 
            T.Importe_final_caja AS [Cierres_caja.Importe_final_caja], 
            T.Importe_total_efectivo AS [Cierres_caja.Importe_total_efectivo], 
            T.Importe_diferencia_esperado_efectivo AS [Cierres_caja.Importe_diferencia_esperado_efectivo], 
            T.Modificado_importe_inicial AS [Cierres_caja.Modificado_importe_inicial], 
            T.Usuario_modifica AS [Cierres_caja.Usuario_modifica], 
            T.Fecha_modificacion AS [Cierres_caja.Fecha_modificacion], 
            T.Fk_centro AS [Cierres_caja.Fk_centro], 
            T.Fecha_hora_contabilizacion AS [Cierres_caja.Fecha_hora_contabilizacion], 
            T.Usuario_Contabilizacion AS [Cierres_caja.Usuario_Contabilizacion], 
            T.Fk_asiento_contabilizacion AS [Cierres_caja.Fk_asiento_contabilizacion], 
            T.Num_cierre_externo AS [Cierres_caja.Num_cierre_externo], 
            T.Numero_remesa_externa AS [Cierres_caja.Numero_remesa_externa], 
            T.Importe_declarado AS [Cierres_caja.Importe_declarado], 
            True AS _from0
        FROM Entities.Cierres_caja AS T
    ) AS T1");
            // Returns the pair keyed by the store container and the Cierres_caja set name. The key
            // must agree with the mapping's container and set names, as it does for every view in
            // this class.
            return new KeyValuePair<string, string>( @"SolrelorModelStoreContainer.Cierres_caja", builder.ToString());
        }

        /// <summary>
        /// 
        /// SELECT VALUE -- Constructing Movimientos_temporales
        /// [SolrelorModel.Store.Movimientos_temporales](T1.[Movimientos_temporales.Id], T1.[Movimientos_temporales.E_S_N], T1.[Movimientos_temporales.Fecha_hora], T1.[Movimientos_temporales.Fecha_hora_real], T1.[Movimientos_temporales.SerieTipoDoc], T1.[Movimientos_temporales.Tipo_movimiento], T1.[Movimientos_temporales.Movimiento], T1.[Movimientos_temporales.Linea], T1.[Movimientos_temporales.Articulo], T1.[Movimientos_temporales.Articulo_descripcion], T1.[Movimientos_temporales.Almacen], T1.[Movimientos_temporales.Lote], T1.[Movimientos_temporales.No_inventariable], T1.[Movimientos_temporales.Precio_coste_articulo], T1.[Movimientos_temporales.Precio], T1.[Movimientos_temporales.Precio_coste_lote], T1.[Movimientos_temporales.Bultos], T1.[Movimientos_temporales.Cantidad], T1.[Movimientos_temporales.Importe_base], T1.[Movimientos_temporales.Usuario], T1.[Movimientos_temporales.Tipo_doc_asociado], T1.[Movimientos_temporales.Serie_doc_asociado], T1.[Movimientos_temporales.Numero_doc_asociado], T1.[Movimientos_temporales.Fk_centro], T1.[Movimientos_temporales.Lote_etiqueta])
        /// FROM (
        ///     SELECT 
        ///         T.Id AS [Movimientos_temporales.Id], 
        ///         T.E_S_N AS [Movimientos_temporales.E_S_N], 
        ///         T.Fecha_hora AS [Movimientos_temporales.Fecha_hora], 
        ///         T.Fecha_hora_real AS [Movimientos_temporales.Fecha_hora_real], 
        ///         T.SerieTipoDoc AS [Movimientos_temporales.SerieTipoDoc], 
        ///         T.Tipo_movimiento AS [Movimientos_temporales.Tipo_movimiento], 
        ///         T.Movimiento AS [Movimientos_temporales.Movimiento], 
        ///         T.Linea AS [Movimientos_temporales.Linea], 
        ///         T.Articulo AS [Movimientos_temporales.Articulo], 
        ///         T.Articulo_descripcion AS [Movimientos_temporales.Articulo_descripcion], 
        ///         T.Almacen AS [Movimientos_temporales.Almacen], 
        ///         T.Lote AS [Movimientos_temporales.Lote], 
        ///         T.No_inventariable AS [Movimientos_temporales.No_inventariable], 
        ///         T.Precio_coste_articulo AS [Movimientos_temporales.Precio_coste_articulo], 
        ///         T.Precio AS [Movimientos_temporales.Precio], 
        ///         T.Precio_coste_lote AS [Movimientos_temporales.Precio_coste_lote], 
        ///         T.Bultos AS [Movimientos_temporales.Bultos], 
        ///         T.Cantidad AS [Movimientos_temporales.Cantidad], 
        ///         T.Importe_base AS [Movimientos_temporales.Importe_base], 
        ///         T.Usuario AS [Movimientos_temporales.Usuario], 
        ///         T.Tipo_doc_asociado AS [Movimientos_temporales.Tipo_doc_asociado], 
        ///         T.Serie_doc_asociado AS [Movimientos_temporales.Serie_doc_asociado], 
        ///         T.Numero_doc_asociado AS [Movimientos_temporales.Numero_doc_asociado], 
        ///         T.Fk_centro AS [Movimientos_temporales.Fk_centro], 
        ///         T.Lote_etiqueta AS [Movimientos_temporales.Lote_etiqueta], 
        ///         True AS _from0
        ///     FROM Entities.Movimientos_temporales AS T
        /// ) AS T1
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        private KeyValuePair<string, string> GetView141()
        {
            // Capacity hint for the Movimientos_temporales view text. As with the other builders
            // in this class, it only presizes the buffer. The string returned by ToString is the
            // literal exactly as appended, so the hint never changes the view itself.
            StringBuilder builder = new StringBuilder(3003);
            // Builds the Entities.Movimientos_temporales view with 25 positional constructor
            // arguments, from Id through Lote_etiqueta. Adding a column to the table means
            // inserting it both in the inner SELECT alias list and at the matching position in the
            // constructor call. Otherwise the mapped property values shift onto the wrong columns
            // or the view fails validation.
            builder.Append(@"
    SELECT VALUE -- Constructing Movimientos_temporales
        [SolrelorModel.Store.Movimientos_temporales](T1.[Movimientos_temporales.Id], T1.[Movimientos_temporales.E_S_N], T1.[Movimientos_temporales.Fecha_hora], T1.[Movimientos_temporales.Fecha_hora_real], T1.[Movimientos_temporales.SerieTipoDoc], T1.[Movimientos_temporales.Tipo_movimiento], T1.[Movimientos_temporales.Movimiento], T1.[Movimientos_temporales.Linea], T1.[Movimientos_temporales.Articulo], T1.[Movimientos_temporales.Articulo_descripcion], T1.[Movimientos_temporales.Almacen], T1.[Movimientos_temporales.Lote], T1.[Movimientos_temporales.No_inventariable], T1.[Movimientos_temporales.Precio_coste_articulo], T1.[Movimientos_temporales.Precio], T1.[Movimientos_temporales.Precio_coste_lote], T1.[Movimientos_temporales.Bultos], T1.[Movimientos_temporales.Cantidad], T1.[Movimientos_temporales.Importe_base], T1.[Movimientos_temporales.Usuario], T1.[Movimientos_temporales.Tipo_doc_asociado], T1.[Movimientos_temporales.Serie_doc_asociado], T1.[Movimientos_temporales.Numero_doc_asociado], T1.[Movimientos_temporales.Fk_centro], T1.[Movimientos_temporales.Lote_etiqueta])
    FROM (
        SELECT 
            T.Id AS [Movimientos_temporales.Id], 
            T.E_S_N AS [Movimientos_temporales.E_S_N], 
            T.Fecha_hora AS [Movimientos_temporales.Fecha_hora], 
            T.Fecha_hora_real AS [Movimientos_temporales.Fecha_hora_real], 
            T.SerieTipoDoc AS [Movimientos_temporales.SerieTipoDoc], 
            T.Tipo_movimiento AS [Movimientos_temporales.Tipo_movimiento], 
            T.Movimiento AS [Movimientos_temporales.Movimiento], 
            T.Linea AS [Movimientos_temporales.Linea], 
            T.Articulo AS [Movimientos_temporales.Articulo], 
            T.Articulo_descripcion AS [Movimientos_temporales.Articulo_descripcion], 
            T.Almacen AS [Movimientos_temporales.Almacen], 
            T.Lote AS [Movimientos_temporales.Lote], 
            T.No_inventariable AS [Movimientos_temporales.No_inventariable], 
            T.Precio_coste_articulo AS [Movimientos_temporales.Precio_coste_articulo], 
            T.Precio AS [Movimientos_temporales.Precio], 
            T.Precio_coste_lote AS [Movimientos_temporales.Precio_coste_lote], 
            T.Bultos AS [Movimientos_temporales.Bultos], 
            T.Cantidad AS [Movimientos_temporales.Cantidad], 
            T.Importe_base AS [Movimientos_temporales.Importe_base], 
            T.Usuario AS [Movimientos_temporales.Usuario], 
            T.Tipo_doc_asociado AS [Movimientos_temporales.Tipo_doc_asociado], 
            T.Serie_doc_asociado AS [Movimientos_temporales.Serie_doc_asociado], 
            T.Numero_doc_asociado AS [Movimientos_temporales.Numero_doc_asociado], 
            T.Fk_centro AS [Movimientos_temporales.Fk_centro], 
            T.Lote_etiqueta AS [Movimientos_temporales.Lote_etiqueta], 
            True AS _from0
        FROM Entities.Movimientos_temporales AS T
    ) AS T1");
            // Returns the pair keyed by SolrelorModelStoreContainer.Movimientos_temporales with the
            // text built above. The builder is used only once, so ToString produces the complete
            // view in a single step.
            return new KeyValuePair<string, string>( @"SolrelorModelStoreContainer.Movimientos_temporales", builder.ToString());
        }

        /// <summary>
        /// 
        /// SELECT VALUE -- Constructing Facturas_simpl_formas_pago
        /// [SolrelorModel.Store.Facturas_simpl_formas_pago](T1.[Facturas_simpl_formas_pago.Serie], T1.[Facturas_simpl_formas_pago.Numero], T1.[Facturas_simpl_formas_pago.Fk_forma_pago], T1.[Facturas_simpl_formas_pago.Importe])
        /// FROM (
        ///     SELECT 
        ///         T.Serie AS [Facturas_simpl_formas_pago.Serie], 
        ///         T.Numero AS [Facturas_simpl_formas_pago.Numero], 
        ///         T.Fk_forma_pago AS [Facturas_simpl_formas_pago.Fk_forma_pago], 
        ///         T.Importe AS [Facturas_simpl_formas_pago.Importe], 
        ///         True AS _from0
        ///     FROM Entities.Facturas_simpl_formas_pago AS T
        /// ) AS T1
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        private KeyValuePair<string, string> GetView142()
        {
            // View for Facturas_simpl_formas_pago. It has four constructor arguments in order:
            // Serie, Numero, Fk_forma_pago and Importe. The table has no Id column, so all four
            // are passed positionally. Any key the model declares on this type comes from the
            // mapping, not from this text.
            return new KeyValuePair<string, string>( @"SolrelorModelStoreContainer.Facturas_simpl_formas_pago", @"
    SELECT VALUE -- Constructing Facturas_simpl_formas_pago
        [SolrelorModel.Store.Facturas_simpl_formas_pago](T1.[Facturas_simpl_formas_pago.Serie], T1.[Facturas_simpl_formas_pago.Numero], T1.[Facturas_simpl_formas_pago.Fk_forma_pago], T1.[Facturas_simpl_formas_pago.Importe])
    FROM (
        SELECT 
            T.Serie AS [Facturas_simpl_formas_pago.Serie], 
            T.Numero AS [Facturas_simpl_formas_pago.Numero], 
            T.Fk_forma_pago AS [Facturas_simpl_formas_pago.Fk_forma_pago], 
            T.Importe AS [Facturas_simpl_formas_pago.Importe], 
            True AS _from0
        FROM Entities.Facturas_simpl_formas_pago AS T
    ) AS T1");
        }

    }
}
