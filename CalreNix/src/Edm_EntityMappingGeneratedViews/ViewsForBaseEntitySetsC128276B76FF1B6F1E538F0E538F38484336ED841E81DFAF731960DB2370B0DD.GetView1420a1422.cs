/*
 * Supplies Entity Framework mapping views as key/value pairs, where the key is an extent's
 * container-qualified name and the value is the Entity SQL query text for that extent. The class
 * derives from System.Data.Mapping.EntityViewContainer and is partial, so these three private
 * methods form only one slice of it. GetView1420 and GetView1421 cover V_PersonasDirecciones in
 * opposite directions: store rows built from the conceptual set, and conceptual rows built from
 * the store set. GetView1422 covers V_ExpDir in the store-side direction only. The methods share
 * no state, and each call builds a new query string with chained StringBuilder appends and returns
 * a new pair, so they can be called in any order.
 */
namespace Edm_EntityMappingGeneratedViews
{
    using System.Collections.Generic;
    
    public sealed partial class ViewsForBaseEntitySetsC128276B76FF1B6F1E538F0E538F38484336ED841E81DFAF731960DB2370B0DD : System.Data.Mapping.EntityViewContainer
    {
        /// <summary>
        /// Returns the update view for the store-side V_PersonasDirecciones set. The key must be
        /// the store extent's full container-qualified name,
        /// "SolrelorModelStoreContainer.V_PersonasDirecciones", because Entity Framework finds a
        /// view by that exact string. Renaming the container or the set in the store model without
        /// changing this key leaves the view unmatched to any extent.
        /// </summary>
        private KeyValuePair<string, string>
        GetView1420()
        {
            // The query reads FROM Entities.V_PersonasDirecciones, the conceptual set, and builds
            // store rows from it. This runs in the conceptual-to-store direction, the reverse of
            // GetView1421. The arguments to the [SolrelorModel.Store.V_PersonasDirecciones]
            // constructor are positional, so their order must match the property order of that
            // store type. Swapping two same-typed columns would compile and run but write each
            // value into the other's column. The number 6550 is only the StringBuilder's starting
            // capacity, and the text may be longer or shorter without harm. The literal True AS
            // _from0 is projected in the inner SELECT but never read by the outer constructor.
            return new KeyValuePair<string, string>("SolrelorModelStoreContainer.V_PersonasDirecciones", new System.Text.StringBuilder(6550)
                .Append("\r\n    SELECT VALUE -- Constructing V_PersonasDirecciones\r\n        [SolrelorModel")
				.Append(".Store.V_PersonasDirecciones](T1.[V_PersonasDirecciones.Codigo], T1.[V_PersonasD")
				.Append("irecciones.Codigo_persona], T1.[V_PersonasDirecciones.Descripcion], T1.[V_Person")
				.Append("asDirecciones.Via_publica], T1.[V_PersonasDirecciones.Desc_via_publica], T1.[V_P")
				.Append("ersonasDirecciones.Direccion], T1.[V_PersonasDirecciones.Numero], T1.[V_Personas")
				.Append("Direcciones.Piso], T1.[V_PersonasDirecciones.Puerta], T1.[V_PersonasDirecciones.")
				.Append("Municipio], T1.[V_PersonasDirecciones.Codigo_postal], T1.[V_PersonasDirecciones.")
				.Append("Fiscal_habitual], T1.[V_PersonasDirecciones.Envio_habitual], T1.[V_PersonasDirec")
				.Append("ciones.Predeterminada], T1.[V_PersonasDirecciones.fk_comarca], T1.[V_PersonasDir")
				.Append("ecciones.fk_provincia], T1.[V_PersonasDirecciones.fk_pais], T1.[V_PersonasDirecc")
				.Append("iones.fk_municipio], T1.[V_PersonasDirecciones.Cae], T1.[V_PersonasDirecciones.T")
				.Append("elefono], T1.[V_PersonasDirecciones.email], T1.[V_PersonasDirecciones.Notas], T1")
				.Append(".[V_PersonasDirecciones.Direccion2], T1.[V_PersonasDirecciones.Descripcion2], T1")
				.Append(".[V_PersonasDirecciones.Pais], T1.[V_PersonasDirecciones.Comarca], T1.[V_Persona")
				.Append("sDirecciones.Provincia], T1.[V_PersonasDirecciones.Warehouse], T1.[V_PersonasDir")
				.Append("ecciones.Id_auxiliar], T1.[V_PersonasDirecciones.Id_numero], T1.[V_PersonasDirec")
				.Append("ciones.Rc], T1.[V_PersonasDirecciones.Vat], T1.[V_PersonasDirecciones.Nombre], T")
				.Append("1.[V_PersonasDirecciones.Email1], T1.[V_PersonasDirecciones.Telefono_particular]")
				.Append(", T1.[V_PersonasDirecciones.Telefono_trabajo], T1.[V_PersonasDirecciones.Identif")
				.Append("icacion], T1.[V_PersonasDirecciones.Estado_descripcion], T1.[V_PersonasDireccion")
				.Append("es.Tipo_direccion], T1.[V_PersonasDirecciones.NombreCompleto], T1.[V_PersonasDir")
				.Append("ecciones.Dir_postal_facturas], T1.[V_PersonasDirecciones.Codigo_chep], T1.[V_Per")
				.Append("sonasDirecciones.Codigos_ean], T1.[V_PersonasDirecciones.DOs], T1.[V_PersonasDir")
				.Append("ecciones.No_confidencial], T1.[V_PersonasDirecciones.Fk_representante1], T1.[V_P")
				.Append("ersonasDirecciones.Cliente], T1.[V_PersonasDirecciones.Proveedor], T1.[V_Persona")
				.Append("sDirecciones.Transportista], T1.[V_PersonasDirecciones.Representante], T1.[V_Per")
				.Append("sonasDirecciones.Cliente_seccion_credito], T1.[V_PersonasDirecciones.Socio], T1.")
				.Append("[V_PersonasDirecciones.Tercero], T1.[V_PersonasDirecciones.Inactiva], T1.[V_Pers")
				.Append("onasDirecciones.Estado], T1.[V_PersonasDirecciones.Fecha_estado], T1.[V_Personas")
				.Append("Direcciones.Usuario_estado], T1.[V_PersonasDirecciones.Identificacion_empresa1],")
				.Append(" T1.[V_PersonasDirecciones.Identificacion_empresa2])\r\n    FROM (\r\n        SELECT")
				.Append(" \r\n            T.Codigo AS [V_PersonasDirecciones.Codigo], \r\n            T.Codig")
				.Append("o_persona AS [V_PersonasDirecciones.Codigo_persona], \r\n            T.Descripcion")
				.Append(" AS [V_PersonasDirecciones.Descripcion], \r\n            T.Via_publica AS [V_Perso")
				.Append("nasDirecciones.Via_publica], \r\n            T.Desc_via_publica AS [V_PersonasDire")
				.Append("cciones.Desc_via_publica], \r\n            T.Direccion AS [V_PersonasDirecciones.D")
				.Append("ireccion], \r\n            T.Numero AS [V_PersonasDirecciones.Numero], \r\n         ")
				.Append("   T.Piso AS [V_PersonasDirecciones.Piso], \r\n            T.Puerta AS [V_Personas")
				.Append("Direcciones.Puerta], \r\n            T.Municipio AS [V_PersonasDirecciones.Municip")
				.Append("io], \r\n            T.Codigo_postal AS [V_PersonasDirecciones.Codigo_postal], \r\n ")
				.Append("           T.Fiscal_habitual AS [V_PersonasDirecciones.Fiscal_habitual], \r\n     ")
				.Append("       T.Envio_habitual AS [V_PersonasDirecciones.Envio_habitual], \r\n           ")
				.Append(" T.Predeterminada AS [V_PersonasDirecciones.Predeterminada], \r\n            T.fk_")
				.Append("comarca AS [V_PersonasDirecciones.fk_comarca], \r\n            T.fk_provincia AS [")
				.Append("V_PersonasDirecciones.fk_provincia], \r\n            T.fk_pais AS [V_PersonasDirec")
				.Append("ciones.fk_pais], \r\n            T.fk_municipio AS [V_PersonasDirecciones.fk_munic")
				.Append("ipio], \r\n            T.Cae AS [V_PersonasDirecciones.Cae], \r\n            T.Telef")
				.Append("ono AS [V_PersonasDirecciones.Telefono], \r\n            T.email AS [V_PersonasDir")
				.Append("ecciones.email], \r\n            T.Notas AS [V_PersonasDirecciones.Notas], \r\n     ")
				.Append("       T.Direccion2 AS [V_PersonasDirecciones.Direccion2], \r\n            T.Descr")
				.Append("ipcion2 AS [V_PersonasDirecciones.Descripcion2], \r\n            T.Pais AS [V_Pers")
				.Append("onasDirecciones.Pais], \r\n            T.Comarca AS [V_PersonasDirecciones.Comarca")
				.Append("], \r\n            T.Provincia AS [V_PersonasDirecciones.Provincia], \r\n           ")
				.Append(" T.Warehouse AS [V_PersonasDirecciones.Warehouse], \r\n            T.Id_auxiliar A")
				.Append("S [V_PersonasDirecciones.Id_auxiliar], \r\n            T.Id_numero AS [V_PersonasD")
				.Append("irecciones.Id_numero], \r\n            T.Rc AS [V_PersonasDirecciones.Rc], \r\n     ")
				.Append("       T.Vat AS [V_PersonasDirecciones.Vat], \r\n            T.Nombre AS [V_Person")
				.Append("asDirecciones.Nombre], \r\n            T.Email1 AS [V_PersonasDirecciones.Email1],")
				.Append(" \r\n            T.Telefono_particular AS [V_PersonasDirecciones.Telefono_particul")
				.Append("ar], \r\n            T.Telefono_trabajo AS [V_PersonasDirecciones.Telefono_trabajo")
				.Append("], \r\n            T.Identificacion AS [V_PersonasDirecciones.Identificacion], \r\n ")
				.Append("           T.Estado_descripcion AS [V_PersonasDirecciones.Estado_descripcion], \r")
				.Append("\n            T.Tipo_direccion AS [V_PersonasDirecciones.Tipo_direccion], \r\n     ")
				.Append("       T.NombreCompleto AS [V_PersonasDirecciones.NombreCompleto], \r\n           ")
				.Append(" T.Dir_postal_facturas AS [V_PersonasDirecciones.Dir_postal_facturas], \r\n       ")
				.Append("     T.Codigo_chep AS [V_PersonasDirecciones.Codigo_chep], \r\n            T.Codig")
				.Append("os_ean AS [V_PersonasDirecciones.Codigos_ean], \r\n            T.DOs AS [V_Persona")
				.Append("sDirecciones.DOs], \r\n            T.No_confidencial AS [V_PersonasDirecciones.No_")
				.Append("confidencial], \r\n            T.Fk_representante1 AS [V_PersonasDirecciones.Fk_re")
				.Append("presentante1], \r\n            T.Cliente AS [V_PersonasDirecciones.Cliente], \r\n   ")
				.Append("         T.Proveedor AS [V_PersonasDirecciones.Proveedor], \r\n            T.Trans")
				.Append("portista AS [V_PersonasDirecciones.Transportista], \r\n            T.Representante")
				.Append(" AS [V_PersonasDirecciones.Representante], \r\n            T.Cliente_seccion_credi")
				.Append("to AS [V_PersonasDirecciones.Cliente_seccion_credito], \r\n            T.Socio AS ")
				.Append("[V_PersonasDirecciones.Socio], \r\n            T.Tercero AS [V_PersonasDirecciones")
				.Append(".Tercero], \r\n            T.Inactiva AS [V_PersonasDirecciones.Inactiva], \r\n     ")
				.Append("       T.Estado AS [V_PersonasDirecciones.Estado], \r\n            T.Fecha_estado ")
				.Append("AS [V_PersonasDirecciones.Fecha_estado], \r\n            T.Usuario_estado AS [V_Pe")
				.Append("rsonasDirecciones.Usuario_estado], \r\n            T.Identificacion_empresa1 AS [V")
				.Append("_PersonasDirecciones.Identificacion_empresa1], \r\n            T.Identificacion_em")
				.Append("presa2 AS [V_PersonasDirecciones.Identificacion_empresa2], \r\n            True AS")
				.Append(" _from0\r\n        FROM Entities.V_PersonasDirecciones AS T\r\n    ) AS T1")
				.ToString());
        }
        
        /// <summary>
        /// Returns the view keyed by "Entities.V_PersonasDirecciones", the conceptual set's
        /// container-qualified name, so it must change whenever that set or container is renamed.
        /// The inner SELECT gives each column a bracketed alias such as
        /// [V_PersonasDirecciones.Codigo], and the outer constructor reads it back as
        /// T1.[V_PersonasDirecciones.Codigo]. Editing one side of an alias means editing the other
        /// as well. The split between Append literals has no meaning and falls mid-word, for
        /// example "Munici" followed by "pio]". Because of that, searching the source for a whole
        /// column name can miss an occurrence.
        /// </summary>
        private KeyValuePair<string, string>
        GetView1421()
        {
            // Mirrors GetView1420 column for column but reads FROM
            // SolrelorModelStoreContainer.V_PersonasDirecciones and constructs
            // [SolrelorModel.V_PersonasDirecciones]. Adding, removing or renaming a property on
            // either side means changing both methods together, or the two directions of the
            // mapping stop agreeing. Here the constructor arguments must follow the property order
            // of the conceptual type. Every column is copied under the same name with no filter or
            // conversion, so nulls and duplicate rows in the source pass through unchanged. The
            // capacity of 6563 is a sizing hint only, as in GetView1420.
            return new KeyValuePair<string, string>("Entities.V_PersonasDirecciones", new System.Text.StringBuilder(6563)
                .Append("\r\n    SELECT VALUE -- Constructing V_PersonasDirecciones\r\n        [SolrelorModel")
				.Append(".V_PersonasDirecciones](T1.[V_PersonasDirecciones.Codigo], T1.[V_PersonasDirecci")
				.Append("ones.Codigo_persona], T1.[V_PersonasDirecciones.Descripcion], T1.[V_PersonasDire")
				.Append("cciones.Via_publica], T1.[V_PersonasDirecciones.Desc_via_publica], T1.[V_Persona")
				.Append("sDirecciones.Direccion], T1.[V_PersonasDirecciones.Numero], T1.[V_PersonasDirecc")
				.Append("iones.Piso], T1.[V_PersonasDirecciones.Puerta], T1.[V_PersonasDirecciones.Munici")
				.Append("pio], T1.[V_PersonasDirecciones.Codigo_postal], T1.[V_PersonasDirecciones.Fiscal")
				.Append("_habitual], T1.[V_PersonasDirecciones.Envio_habitual], T1.[V_PersonasDirecciones")
				.Append(".Predeterminada], T1.[V_PersonasDirecciones.fk_comarca], T1.[V_PersonasDireccion")
				.Append("es.fk_provincia], T1.[V_PersonasDirecciones.fk_pais], T1.[V_PersonasDirecciones.")
				.Append("fk_municipio], T1.[V_PersonasDirecciones.Cae], T1.[V_PersonasDirecciones.Telefon")
				.Append("o], T1.[V_PersonasDirecciones.email], T1.[V_PersonasDirecciones.Notas], T1.[V_Pe")
				.Append("rsonasDirecciones.Direccion2], T1.[V_PersonasDirecciones.Descripcion2], T1.[V_Pe")
				.Append("rsonasDirecciones.Pais], T1.[V_PersonasDirecciones.Comarca], T1.[V_PersonasDirec")
				.Append("ciones.Provincia], T1.[V_PersonasDirecciones.Warehouse], T1.[V_PersonasDireccion")
				.Append("es.Id_auxiliar], T1.[V_PersonasDirecciones.Id_numero], T1.[V_PersonasDirecciones")
				.Append(".Rc], T1.[V_PersonasDirecciones.Vat], T1.[V_PersonasDirecciones.Nombre], T1.[V_P")
				.Append("ersonasDirecciones.Email1], T1.[V_PersonasDirecciones.Telefono_particular], T1.[")
				.Append("V_PersonasDirecciones.Telefono_trabajo], T1.[V_PersonasDirecciones.Identificacio")
				.Append("n], T1.[V_PersonasDirecciones.Estado_descripcion], T1.[V_PersonasDirecciones.Tip")
				.Append("o_direccion], T1.[V_PersonasDirecciones.NombreCompleto], T1.[V_PersonasDireccion")
				.Append("es.Dir_postal_facturas], T1.[V_PersonasDirecciones.Codigo_chep], T1.[V_PersonasD")
				.Append("irecciones.Codigos_ean], T1.[V_PersonasDirecciones.DOs], T1.[V_PersonasDireccion")
				.Append("es.No_confidencial], T1.[V_PersonasDirecciones.Fk_representante1], T1.[V_Persona")
				.Append("sDirecciones.Cliente], T1.[V_PersonasDirecciones.Proveedor], T1.[V_PersonasDirec")
				.Append("ciones.Transportista], T1.[V_PersonasDirecciones.Representante], T1.[V_PersonasD")
				.Append("irecciones.Cliente_seccion_credito], T1.[V_PersonasDirecciones.Socio], T1.[V_Per")
				.Append("sonasDirecciones.Tercero], T1.[V_PersonasDirecciones.Inactiva], T1.[V_PersonasDi")
				.Append("recciones.Estado], T1.[V_PersonasDirecciones.Fecha_estado], T1.[V_PersonasDirecc")
				.Append("iones.Usuario_estado], T1.[V_PersonasDirecciones.Identificacion_empresa1], T1.[V")
				.Append("_PersonasDirecciones.Identificacion_empresa2])\r\n    FROM (\r\n        SELECT \r\n   ")
				.Append("         T.Codigo AS [V_PersonasDirecciones.Codigo], \r\n            T.Codigo_pers")
				.Append("ona AS [V_PersonasDirecciones.Codigo_persona], \r\n            T.Descripcion AS [V")
				.Append("_PersonasDirecciones.Descripcion], \r\n            T.Via_publica AS [V_PersonasDir")
				.Append("ecciones.Via_publica], \r\n            T.Desc_via_publica AS [V_PersonasDireccione")
				.Append("s.Desc_via_publica], \r\n            T.Direccion AS [V_PersonasDirecciones.Direcci")
				.Append("on], \r\n            T.Numero AS [V_PersonasDirecciones.Numero], \r\n            T.P")
				.Append("iso AS [V_PersonasDirecciones.Piso], \r\n            T.Puerta AS [V_PersonasDirecc")
				.Append("iones.Puerta], \r\n            T.Municipio AS [V_PersonasDirecciones.Municipio], \r")
				.Append("\n            T.Codigo_postal AS [V_PersonasDirecciones.Codigo_postal], \r\n       ")
				.Append("     T.Fiscal_habitual AS [V_PersonasDirecciones.Fiscal_habitual], \r\n           ")
				.Append(" T.Envio_habitual AS [V_PersonasDirecciones.Envio_habitual], \r\n            T.Pre")
				.Append("determinada AS [V_PersonasDirecciones.Predeterminada], \r\n            T.fk_comarc")
				.Append("a AS [V_PersonasDirecciones.fk_comarca], \r\n            T.fk_provincia AS [V_Pers")
				.Append("onasDirecciones.fk_provincia], \r\n            T.fk_pais AS [V_PersonasDirecciones")
				.Append(".fk_pais], \r\n            T.fk_municipio AS [V_PersonasDirecciones.fk_municipio],")
				.Append(" \r\n            T.Cae AS [V_PersonasDirecciones.Cae], \r\n            T.Telefono AS")
				.Append(" [V_PersonasDirecciones.Telefono], \r\n            T.email AS [V_PersonasDireccion")
				.Append("es.email], \r\n            T.Notas AS [V_PersonasDirecciones.Notas], \r\n           ")
				.Append(" T.Direccion2 AS [V_PersonasDirecciones.Direccion2], \r\n            T.Descripcion")
				.Append("2 AS [V_PersonasDirecciones.Descripcion2], \r\n            T.Pais AS [V_PersonasDi")
				.Append("recciones.Pais], \r\n            T.Comarca AS [V_PersonasDirecciones.Comarca], \r\n ")
				.Append("           T.Provincia AS [V_PersonasDirecciones.Provincia], \r\n            T.War")
				.Append("ehouse AS [V_PersonasDirecciones.Warehouse], \r\n            T.Id_auxiliar AS [V_P")
				.Append("ersonasDirecciones.Id_auxiliar], \r\n            T.Id_numero AS [V_PersonasDirecci")
				.Append("ones.Id_numero], \r\n            T.Rc AS [V_PersonasDirecciones.Rc], \r\n           ")
				.Append(" T.Vat AS [V_PersonasDirecciones.Vat], \r\n            T.Nombre AS [V_PersonasDire")
				.Append("cciones.Nombre], \r\n            T.Email1 AS [V_PersonasDirecciones.Email1], \r\n   ")
				.Append("         T.Telefono_particular AS [V_PersonasDirecciones.Telefono_particular], \r")
				.Append("\n            T.Telefono_trabajo AS [V_PersonasDirecciones.Telefono_trabajo], \r\n ")
				.Append("           T.Identificacion AS [V_PersonasDirecciones.Identificacion], \r\n       ")
				.Append("     T.Estado_descripcion AS [V_PersonasDirecciones.Estado_descripcion], \r\n     ")
				.Append("       T.Tipo_direccion AS [V_PersonasDirecciones.Tipo_direccion], \r\n           ")
				.Append(" T.NombreCompleto AS [V_PersonasDirecciones.NombreCompleto], \r\n            T.Dir")
				.Append("_postal_facturas AS [V_PersonasDirecciones.Dir_postal_facturas], \r\n            T")
				.Append(".Codigo_chep AS [V_PersonasDirecciones.Codigo_chep], \r\n            T.Codigos_ean")
				.Append(" AS [V_PersonasDirecciones.Codigos_ean], \r\n            T.DOs AS [V_PersonasDirec")
				.Append("ciones.DOs], \r\n            T.No_confidencial AS [V_PersonasDirecciones.No_confid")
				.Append("encial], \r\n            T.Fk_representante1 AS [V_PersonasDirecciones.Fk_represen")
				.Append("tante1], \r\n            T.Cliente AS [V_PersonasDirecciones.Cliente], \r\n         ")
				.Append("   T.Proveedor AS [V_PersonasDirecciones.Proveedor], \r\n            T.Transportis")
				.Append("ta AS [V_PersonasDirecciones.Transportista], \r\n            T.Representante AS [V")
				.Append("_PersonasDirecciones.Representante], \r\n            T.Cliente_seccion_credito AS ")
				.Append("[V_PersonasDirecciones.Cliente_seccion_credito], \r\n            T.Socio AS [V_Per")
				.Append("sonasDirecciones.Socio], \r\n            T.Tercero AS [V_PersonasDirecciones.Terce")
				.Append("ro], \r\n            T.Inactiva AS [V_PersonasDirecciones.Inactiva], \r\n           ")
				.Append(" T.Estado AS [V_PersonasDirecciones.Estado], \r\n            T.Fecha_estado AS [V_")
				.Append("PersonasDirecciones.Fecha_estado], \r\n            T.Usuario_estado AS [V_Personas")
				.Append("Direcciones.Usuario_estado], \r\n            T.Identificacion_empresa1 AS [V_Perso")
				.Append("nasDirecciones.Identificacion_empresa1], \r\n            T.Identificacion_empresa2")
				.Append(" AS [V_PersonasDirecciones.Identificacion_empresa2], \r\n            True AS _from")
				.Append("0\r\n        FROM SolrelorModelStoreContainer.V_PersonasDirecciones AS T\r\n    ) AS")
				.Append(" T1")
				.ToString());
        }
        
        /// <summary>
        /// Returns the store-side view keyed by "SolrelorModelStoreContainer.V_ExpDir", in the same
        /// conceptual-to-store direction as GetView1420. Each T1.[V_ExpDir.X] reference in the
        /// constructor must match an alias in the inner SELECT character for character. The query
        /// is plain text, so the C# compiler cannot catch a mismatch, and the error appears only
        /// when the Entity SQL is parsed. The inner SELECT again projects True AS _from0, which the
        /// outer constructor does not read. Columns such as Fecha_alta and Fecha_baja are copied as
        /// they stand, so any null in the conceptual row passes straight into the store row.
        /// </summary>
        private KeyValuePair<string, string>
        GetView1422()
        {
            // Builds [SolrelorModel.Store.V_ExpDir] rows from the conceptual Entities.V_ExpDir set
            // by copying each column under its own name. The column set differs from
            // V_PersonasDirecciones. It adds Id, Fk_expediente, the alta and baja user and date
            // pairs, and Actividades. It omits columns such as Desc_via_publica, Nombre and the
            // Cliente/Proveedor flags. Because of this, changes to one address view cannot simply
            // be copied across to the other. The constructor argument order must still match the
            // property order of the V_ExpDir store type. The capacity of 3807 is a starting size
            // for the builder, not a length the text must meet.
            return new KeyValuePair<string, string>("SolrelorModelStoreContainer.V_ExpDir", new System.Text.StringBuilder(3807)
                .Append("\r\n    SELECT VALUE -- Constructing V_ExpDir\r\n        [SolrelorModel.Store.V_ExpD")
				.Append("ir](T1.[V_ExpDir.Id], T1.[V_ExpDir.Fk_expediente], T1.[V_ExpDir.Usuario_alta], T")
				.Append("1.[V_ExpDir.Fecha_alta], T1.[V_ExpDir.Usuario_baja], T1.[V_ExpDir.Fecha_baja], T")
				.Append("1.[V_ExpDir.Codigo], T1.[V_ExpDir.Codigo_persona], T1.[V_ExpDir.Descripcion], T1")
				.Append(".[V_ExpDir.Via_publica], T1.[V_ExpDir.Direccion], T1.[V_ExpDir.Numero], T1.[V_Ex")
				.Append("pDir.Piso], T1.[V_ExpDir.Puerta], T1.[V_ExpDir.Municipio], T1.[V_ExpDir.Codigo_p")
				.Append("ostal], T1.[V_ExpDir.Comarca], T1.[V_ExpDir.Provincia], T1.[V_ExpDir.Pais], T1.[")
				.Append("V_ExpDir.Fiscal_habitual], T1.[V_ExpDir.Envio_habitual], T1.[V_ExpDir.Predetermi")
				.Append("nada], T1.[V_ExpDir.fk_comarca], T1.[V_ExpDir.fk_provincia], T1.[V_ExpDir.fk_pai")
				.Append("s], T1.[V_ExpDir.fk_municipio], T1.[V_ExpDir.Cae], T1.[V_ExpDir.Telefono], T1.[V")
				.Append("_ExpDir.email], T1.[V_ExpDir.Notas], T1.[V_ExpDir.Direccion2], T1.[V_ExpDir.Desc")
				.Append("ripcion2], T1.[V_ExpDir.Warehouse], T1.[V_ExpDir.Rc], T1.[V_ExpDir.Tipo_direccio")
				.Append("n], T1.[V_ExpDir.Vat], T1.[V_ExpDir.Inactiva], T1.[V_ExpDir.Dir_postal_facturas]")
				.Append(", T1.[V_ExpDir.Id_auxiliar], T1.[V_ExpDir.Codigo_chep], T1.[V_ExpDir.Id_numero],")
				.Append(" T1.[V_ExpDir.Codigos_ean], T1.[V_ExpDir.Estado], T1.[V_ExpDir.Fecha_estado], T1")
				.Append(".[V_ExpDir.Usuario_estado], T1.[V_ExpDir.Actividades], T1.[V_ExpDir.DOs])\r\n    F")
				.Append("ROM (\r\n        SELECT \r\n            T.Id AS [V_ExpDir.Id], \r\n            T.Fk_ex")
				.Append("pediente AS [V_ExpDir.Fk_expediente], \r\n            T.Usuario_alta AS [V_ExpDir.")
				.Append("Usuario_alta], \r\n            T.Fecha_alta AS [V_ExpDir.Fecha_alta], \r\n          ")
				.Append("  T.Usuario_baja AS [V_ExpDir.Usuario_baja], \r\n            T.Fecha_baja AS [V_Ex")
				.Append("pDir.Fecha_baja], \r\n            T.Codigo AS [V_ExpDir.Codigo], \r\n            T.C")
				.Append("odigo_persona AS [V_ExpDir.Codigo_persona], \r\n            T.Descripcion AS [V_Ex")
				.Append("pDir.Descripcion], \r\n            T.Via_publica AS [V_ExpDir.Via_publica], \r\n    ")
				.Append("        T.Direccion AS [V_ExpDir.Direccion], \r\n            T.Numero AS [V_ExpDir")
				.Append(".Numero], \r\n            T.Piso AS [V_ExpDir.Piso], \r\n            T.Puerta AS [V_")
				.Append("ExpDir.Puerta], \r\n            T.Municipio AS [V_ExpDir.Municipio], \r\n           ")
				.Append(" T.Codigo_postal AS [V_ExpDir.Codigo_postal], \r\n            T.Comarca AS [V_ExpD")
				.Append("ir.Comarca], \r\n            T.Provincia AS [V_ExpDir.Provincia], \r\n            T.")
				.Append("Pais AS [V_ExpDir.Pais], \r\n            T.Fiscal_habitual AS [V_ExpDir.Fiscal_hab")
				.Append("itual], \r\n            T.Envio_habitual AS [V_ExpDir.Envio_habitual], \r\n         ")
				.Append("   T.Predeterminada AS [V_ExpDir.Predeterminada], \r\n            T.fk_comarca AS ")
				.Append("[V_ExpDir.fk_comarca], \r\n            T.fk_provincia AS [V_ExpDir.fk_provincia], ")
				.Append("\r\n            T.fk_pais AS [V_ExpDir.fk_pais], \r\n            T.fk_municipio AS [")
				.Append("V_ExpDir.fk_municipio], \r\n            T.Cae AS [V_ExpDir.Cae], \r\n            T.T")
				.Append("elefono AS [V_ExpDir.Telefono], \r\n            T.email AS [V_ExpDir.email], \r\n   ")
				.Append("         T.Notas AS [V_ExpDir.Notas], \r\n            T.Direccion2 AS [V_ExpDir.Di")
				.Append("reccion2], \r\n            T.Descripcion2 AS [V_ExpDir.Descripcion2], \r\n          ")
				.Append("  T.Warehouse AS [V_ExpDir.Warehouse], \r\n            T.Rc AS [V_ExpDir.Rc], \r\n  ")
				.Append("          T.Tipo_direccion AS [V_ExpDir.Tipo_direccion], \r\n            T.Vat AS ")
				.Append("[V_ExpDir.Vat], \r\n            T.Inactiva AS [V_ExpDir.Inactiva], \r\n            T")
				.Append(".Dir_postal_facturas AS [V_ExpDir.Dir_postal_facturas], \r\n            T.Id_auxil")
				.Append("iar AS [V_ExpDir.Id_auxiliar], \r\n            T.Codigo_chep AS [V_ExpDir.Codigo_c")
				.Append("hep], \r\n            T.Id_numero AS [V_ExpDir.Id_numero], \r\n            T.Codigos")
				.Append("_ean AS [V_ExpDir.Codigos_ean], \r\n            T.Estado AS [V_ExpDir.Estado], \r\n ")
				.Append("           T.Fecha_estado AS [V_ExpDir.Fecha_estado], \r\n            T.Usuario_es")
				.Append("tado AS [V_ExpDir.Usuario_estado], \r\n            T.Actividades AS [V_ExpDir.Acti")
				.Append("vidades], \r\n            T.DOs AS [V_ExpDir.DOs], \r\n            True AS _from0\r\n ")
				.Append("       FROM Entities.V_ExpDir AS T\r\n    ) AS T1")
				.ToString());
        }
    }
}
