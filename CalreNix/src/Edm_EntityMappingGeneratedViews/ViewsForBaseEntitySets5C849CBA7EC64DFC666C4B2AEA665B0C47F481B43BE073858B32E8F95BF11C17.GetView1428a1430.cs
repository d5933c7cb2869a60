/*
 * Holds Entity SQL mapping views for an Entity Framework EntityViewContainer. Each private method
 * fills a presized StringBuilder with one SELECT VALUE query and returns it as a pair: the key
 * names the extent the view stands for, as Container.Set, and the value is the query text.
 * GetView1428 and GetView1430 build SolrelorModel.Store rows from sets in the Entities container
 * and are keyed by a SolrelorModelStoreContainer set. GetView1429 goes the other way for
 * V_PersonasDirecciones. The methods share no state and can be called in any order, and each call
 * builds and returns a new string.
 */
namespace Edm_EntityMappingGeneratedViews
{
	using System.Data.Mapping;
	using System.Data.Metadata.Edm;
	using System.Linq;
	
	/// <summary>
	/// Edm_EntityMappingGeneratedViews.
	/// </summary>
	public sealed partial class ViewsForBaseEntitySets5C849CBA7EC64DFC666C4B2AEA665B0C47F481B43BE073858B32E8F95BF11C17 : EntityViewContainer
	{
		/// <summary>
		/// Builds the view for the store extent SolrelorModelStoreContainer.V_PersonasDirecciones
		/// out of the model set Entities.V_PersonasDirecciones. The query has two levels. The inner
		/// SELECT copies every column of T and renames it to a bracketed alias such as
		/// [V_PersonasDirecciones.Codigo]. The outer SELECT VALUE passes those aliases by position
		/// to the store type's constructor, so one column read from the model set becomes one store
		/// row.
		/// </summary>
		private System.Collections.Generic.KeyValuePair<string, string> GetView1428()
		{
			// 6550 is only the starting capacity of the builder. If the appended text were longer,
			// the builder would grow on its own and the returned string would be the same.
			// Changing this number affects allocation only, not the view.
			global::System.Text.StringBuilder builder=  new global::System.Text.StringBuilder(6550);
			// This text ends in the middle of a type name. The first characters of the next Append
			// finish it, so the joined text reads [SolrelorModel.Store.V_PersonasDirecciones], the
			// store-side type. Editing either call alone leaves a broken name. The "\r\n" breaks
			// and leading spaces only lay out the query, and the "--" text is an Entity SQL line
			// comment.
			builder.Append("\r\n    SELECT VALUE -- Constructing V_PersonasDirecciones\r\n        [SolrelorModel");
			// The constructor arguments are positional, so their order has to follow the member
			// order of the store type. Each argument must also spell an alias from the inner
			// SELECT exactly. The brackets are needed because the aliases contain a dot, which
			// unbracketed Entity SQL would read as member access. Renaming a column therefore
			// means changing both its argument and its AS alias. Moving an argument changes which
			// member receives which value.
			builder.Append(".Store.V_PersonasDirecciones](T1.[V_PersonasDirecciones.Codigo], T1.[V_Person" +
					"asDirecciones.Codigo_persona], T1.[V_PersonasDirecciones.Descripcion], T1.[V_Personas" +
					"Direcciones.Via_publica], T1.[V_PersonasDirecciones.Desc_via_publica], T1.[V_PersonasDirecciones.Direccion], T1.[V_PersonasDirecciones.Numero], T1.[V_PersonasDirecciones.Piso], T1.[V_PersonasDirecciones.Puerta], T1.[V_PersonasDirecciones.Municipio], T1.[V_PersonasDirecciones.Codigo_postal], T1.[V_PersonasDirecciones.Fiscal_habitual], T1.[V_PersonasDirecciones.Envio_habitual], T1.[V_PersonasDirecciones.Predeterminada], T1.[V_PersonasDirecciones.fk_comarca], T1.[V_PersonasDirecciones.fk_provincia], T1.[V_PersonasDirecciones.fk_pais], T1.[V_PersonasDirecciones.fk_municipio], T1.[V_PersonasDirecciones.Cae], T1.[V_PersonasDirecciones.Telefono], T1.[V_PersonasDirecciones.email], T1.[V_PersonasDirecciones.Notas], T1.[V_PersonasDirecciones.Direccion2], T1.[V_PersonasDirecciones.Descripcion2], T1.[V_PersonasDirecciones.Pais], T1.[V_PersonasDirecciones.Comarca], T1.[V_PersonasDirecciones.Provincia], T1.[V_PersonasDirecciones.Warehouse], T1.[V_PersonasDirecciones.Id_auxiliar], T1.[V_PersonasDirecciones.Id_numero], T1.[V_PersonasDirecciones.Rc], T1.[V_PersonasDirecciones.Vat], T1.[V_PersonasDirecciones.Nombre], T1.[V_PersonasDirecciones.Email1], T1.[V_PersonasDirecciones.Telefono_particular], T1.[V_PersonasDirecciones.Telefono_trabajo], T1.[V_PersonasDirecciones.Identificacion], T1.[V_PersonasDirecciones.Estado_descripcion], T1.[V_PersonasDirecciones.Tipo_direccion], T1.[V_PersonasDirecciones.NombreCompleto], T1.[V_PersonasDirecciones.Dir_postal_facturas], T1.[V_PersonasDirecciones.Codigo_chep], T1.[V_PersonasDirecciones.Codigos_ean], T1.[V_PersonasDirecciones.DOs], T1.[V_PersonasDirecciones.No_confidencial], T1.[V_PersonasDirecciones.Fk_representante1], T1.[V_PersonasDirecciones.Cliente], T1.[V_PersonasDirecciones.Proveedor], T1.[V_PersonasDirecciones.Transportista], T1.[V_PersonasDirecciones.Representante], T1.[V_PersonasDirecciones.Cliente_seccion_credito], T1.[V_PersonasDirecciones.Socio], T1.[V_PersonasDirecciones.Tercero], T1.[V_PersonasDirecciones.Inactiva], T1.[V_PersonasDirecciones.Estado], T1.[V_PersonasDirecciones.Fecha_estado], T1.[V_PersonasDirecciones.Usuario_estado], T1.[V_PersonasDirecciones.Identificacion_empresa1], T1.[V_PersonasDirecciones.Identificacion_empresa2])\r\n    FROM (\r\n        SELECT \r\n            T.Codigo AS [V_PersonasDirecciones.Codigo], \r\n            T.Codigo_persona AS [V_PersonasDirecciones.Codigo_persona], \r\n            T.Descripcion AS [V_PersonasDirecciones.Descripcion], \r\n            T.Via_publica AS [V_PersonasDirecciones.Via_publica], \r\n            T.Desc_via_publica AS [V_PersonasDirecciones.Desc_via_publica], \r\n            T.Direccion AS [V_PersonasDirecciones.Direccion], \r\n            T.Numero AS [V_PersonasDirecciones.Numero], \r\n            T.Piso AS [V_PersonasDirecciones.Piso], \r\n            T.Puerta AS [V_PersonasDirecciones.Puerta], \r\n            T.Municipio AS [V_PersonasDirecciones.Municipio], \r\n            T.Codigo_postal AS [V_PersonasDirecciones.Codigo_postal], \r\n            T.Fiscal_habitual AS [V_PersonasDirecciones.Fiscal_habitual], \r\n            T.Envio_habitual AS [V_PersonasDirecciones.Envio_habitual], \r\n            T.Predeterminada AS [V_PersonasDirecciones.Predeterminada], \r\n            T.fk_comarca AS [V_PersonasDirecciones.fk_comarca], \r\n            T.fk_provincia AS [V_PersonasDirecciones.fk_provincia], \r\n            T.fk_pais AS [V_PersonasDirecciones.fk_pais], \r\n            T.fk_municipio AS [V_PersonasDirecciones.fk_municipio], \r\n            T.Cae AS [V_PersonasDirecciones.Cae], \r\n            T.Telefono AS [V_PersonasDirecciones.Telefono], \r\n            T.email AS [V_PersonasDirecciones.email], \r\n            T.Notas AS [V_PersonasDirecciones.Notas], \r\n            T.Direccion2 AS [V_PersonasDirecciones.Direccion2], \r\n            T.Descripcion2 AS [V_PersonasDirecciones.Descripcion2], \r\n            T.Pais AS [V_PersonasDirecciones.Pais], \r\n            T.Comarca AS [V_PersonasDirecciones.Comarca], \r\n            T.Provincia AS [V_PersonasDirecciones.Provincia], \r\n            T.Warehouse AS [V_PersonasDirecciones.Warehouse], \r\n            T.Id_auxiliar AS [V_PersonasDirecciones.Id_auxiliar], \r\n            T.Id_numero AS [V_PersonasDirecciones.Id_numero], \r\n            T.Rc AS [V_PersonasDirecciones.Rc], \r\n            T.Vat AS [V_PersonasDirecciones.Vat], \r\n            T.Nombre AS [V_PersonasDirecciones.Nombre], \r\n            T.Email1 AS [V_PersonasDirecciones.Email1], \r\n            T.Telefono_particular AS [V_PersonasDirecciones.Telefono_particular], \r\n            T.Telefono_trabajo AS [V_PersonasDirecciones.Telefono_trabajo], \r\n            T.Identificacion AS [V_PersonasDirecciones.Identificacion], \r\n            T.Estado_descripcion AS [V_PersonasDirecciones.Estado_descripcion], \r\n            T.Tipo_direccion AS [V_PersonasDirecciones.Tipo_direccion], \r\n            T.NombreCompleto AS [V_PersonasDirecciones.NombreCompleto], \r\n            T.Dir_postal_facturas AS [V_PersonasDirecciones.Dir_postal_facturas], \r\n            T.Codigo_chep AS [V_PersonasDirecciones.Codigo_chep], \r\n            T.Codigos_ean AS [V_PersonasDirecciones.Codigos_ean], \r\n            T.DOs AS [V_PersonasDirecciones.DOs], \r\n            T.No_confidencial AS [V_PersonasDirecciones.No_confidencial], \r\n            T.Fk_representante1 AS [V_PersonasDirecciones.Fk_representante1], \r\n            T.Cliente AS [V_PersonasDirecciones.Cliente], \r\n            T.Proveedor AS [V_PersonasDirecciones.Proveedor], \r\n            T.Transportista AS [V_PersonasDirecciones.Transportista], \r\n            T.Representante AS [V_PersonasDirecciones.Representante], \r\n            T.Cliente_seccion_credito AS [V_PersonasDirecciones.Cliente_seccion_credito], \r\n            T.Socio AS [V_PersonasDirecciones.Socio], \r\n            T.Tercero AS [V_PersonasDirecciones.Tercero], \r\n            T.Inactiva AS [V_PersonasDirecciones.Inactiva], \r\n            T.Estado AS [V_PersonasDirecciones.Estado], \r\n            T.Fecha_estado AS [V_PersonasDirecciones.Fecha_estado], \r\n            T.Usuario_estado AS [V_PersonasDirecciones.Usuario_estado], \r\n            T.Identificacion_empresa1 AS [V_PersonasDirecciones.Identificacion_empresa1], \r\n            T.Identificacion_empresa2 AS [V_PersonasDirecciones.Identificacion_empresa2], \r\n            True AS _from0\r\n        FROM Entities.V_PersonasDirecciones AS T\r\n    ) AS T1");
			
			// The key is the store-side extent whose contents this query defines. It differs from
			// the FROM source, Entities.V_PersonasDirecciones, which sits on the model side of the
			// mapping.
			return new System.Collections.Generic.KeyValuePair<string, string>("SolrelorModelStoreContainer.V_PersonasDirecciones", builder.ToString());
		}
		
		/// <summary>
		/// Defines the model extent Entities.V_PersonasDirecciones by reading the store set. It
		/// uses the same two-level shape as GetView1428: an inner SELECT that renames each column
		/// to a bracketed alias, and an outer constructor call that takes those aliases in order.
		/// </summary>
		private System.Collections.Generic.KeyValuePair<string, string> GetView1429()
		{
			// The capacity is 13 more than in GetView1428. That matches the text differences
			// between the two views: the type name drops ".Store" (6 fewer characters), and the
			// FROM source is SolrelorModelStoreContainer instead of Entities (19 more). 6550 - 6 +
			// 19 = 6563. As before, the number only sizes the first buffer.
			global::System.Text.StringBuilder builder=  new global::System.Text.StringBuilder(6563);
			// "[SolrelorModel" is completed by the first characters of the next Append, here
			// ".V_PersonasDirecciones". The bracket closes only after that join, so the two calls
			// cannot be reordered or separated.
			builder.Append("\r\n    SELECT VALUE -- Constructing V_PersonasDirecciones\r\n        [SolrelorModel");
			// The literals joined with + form a single argument. The points where they are split,
			// as in "V_PersonasDirec" + "ciones", carry no meaning, and only the joined text
			// reaches the builder. A column must be edited in the joined text and in its AS alias
			// further down, which lives in the same long literal.
			builder.Append(".V_PersonasDirecciones](T1.[V_PersonasDirecciones.Codigo], T1.[V_PersonasDirec" +
					"ciones.Codigo_persona], T1.[V_PersonasDirecciones.Descripcion], T1.[V_PersonasDire" +
					"cciones.Via_publica], T1.[V_PersonasDirecciones.Desc_via_publica], T1.[V_PersonasDir" +
					"ecciones.Direccion], T1.[V_PersonasDirecciones.Numero], T1.[V_PersonasDirecciones.Pi" +
					"so], T1.[V_PersonasDirecciones.Puerta], T1.[V_PersonasDirecciones.Municipio], T1.[V_" +
					"PersonasDirecciones.Codigo_postal], T1.[V_PersonasDirecciones.Fiscal_habitual], T1.[" +
					"V_PersonasDirecciones.Envio_habitual], T1.[V_PersonasDirecciones.Predeterminada], T1" +
					".[V_PersonasDirecciones.fk_comarca], T1.[V_PersonasDirecciones.fk_provincia], T1.[V_" +
					"PersonasDirecciones.fk_pais], T1.[V_PersonasDirecciones.fk_municipio], T1.[V_Persona" +
					"sDirecciones.Cae], T1.[V_PersonasDirecciones.Telefono], T1.[V_PersonasDirecciones.em" +
					"ail], T1.[V_PersonasDirecciones.Notas], T1.[V_PersonasDirecciones.Direccion2], T1.[V_" +
					"PersonasDirecciones.Descripcion2], T1.[V_PersonasDirecciones.Pais], T1.[V_PersonasDi" +
					"recciones.Comarca], T1.[V_PersonasDirecciones.Provincia], T1.[V_PersonasDirecciones." +
					"Warehouse], T1.[V_PersonasDirecciones.Id_auxiliar], T1.[V_PersonasDirecciones.Id_num" +
					"ero], T1.[V_PersonasDirecciones.Rc], T1.[V_PersonasDirecciones.Vat], T1.[V_PersonasD" +
					"irecciones.Nombre], T1.[V_PersonasDirecciones.Email1], T1.[V_PersonasDirecciones.Tele" +
					"fono_particular], T1.[V_PersonasDirecciones.Telefono_trabajo], T1.[V_PersonasDirecci" +
					"ones.Identificacion], T1.[V_PersonasDirecciones.Estado_descripcion], T1.[V_PersonasDirecciones.Tipo_direccion], T1.[V_PersonasDirecciones.NombreCompleto], T1.[V_PersonasDirecciones.Dir_postal_facturas], T1.[V_PersonasDirecciones.Codigo_chep], T1.[V_PersonasDirecciones.Codigos_ean], T1.[V_PersonasDirecciones.DOs], T1.[V_PersonasDirecciones.No_confidencial], T1.[V_PersonasDirecciones.Fk_representante1], T1.[V_PersonasDirecciones.Cliente], T1.[V_PersonasDirecciones.Proveedor], T1.[V_PersonasDirecciones.Transportista], T1.[V_PersonasDirecciones.Representante], T1.[V_PersonasDirecciones.Cliente_seccion_credito], T1.[V_PersonasDirecciones.Socio], T1.[V_PersonasDirecciones.Tercero], T1.[V_PersonasDirecciones.Inactiva], T1.[V_PersonasDirecciones.Estado], T1.[V_PersonasDirecciones.Fecha_estado], T1.[V_PersonasDirecciones.Usuario_estado], T1.[V_PersonasDirecciones.Identificacion_empresa1], T1.[V_PersonasDirecciones.Identificacion_empresa2])\r\n    FROM (\r\n        SELECT \r\n            T.Codigo AS [V_PersonasDirecciones.Codigo], \r\n            T.Codigo_persona AS [V_PersonasDirecciones.Codigo_persona], \r\n            T.Descripcion AS [V_PersonasDirecciones.Descripcion], \r\n            T.Via_publica AS [V_PersonasDirecciones.Via_publica], \r\n            T.Desc_via_publica AS [V_PersonasDirecciones.Desc_via_publica], \r\n            T.Direccion AS [V_PersonasDirecciones.Direccion], \r\n            T.Numero AS [V_PersonasDirecciones.Numero], \r\n            T.Piso AS [V_PersonasDirecciones.Piso], \r\n            T.Puerta AS [V_PersonasDirecciones.Puerta], \r\n            T.Municipio AS [V_PersonasDirecciones.Municipio], \r\n            T.Codigo_postal AS [V_PersonasDirecciones.Codigo_postal], \r\n            T.Fiscal_habitual AS [V_PersonasDirecciones.Fiscal_habitual], \r\n            T.Envio_habitual AS [V_PersonasDirecciones.Envio_habitual], \r\n            T.Predeterminada AS [V_PersonasDirecciones.Predeterminada], \r\n            T.fk_comarca AS [V_PersonasDirecciones.fk_comarca], \r\n            T.fk_provincia AS [V_PersonasDirecciones.fk_provincia], \r\n            T.fk_pais AS [V_PersonasDirecciones.fk_pais], \r\n            T.fk_municipio AS [V_PersonasDirecciones.fk_municipio], \r\n            T.Cae AS [V_PersonasDirecciones.Cae], \r\n            T.Telefono AS [V_PersonasDirecciones.Telefono], \r\n            T.email AS [V_PersonasDirecciones.email], \r\n            T.Notas AS [V_PersonasDirecciones.Notas], \r\n            T.Direccion2 AS [V_PersonasDirecciones.Direccion2], \r\n            T.Descripcion2 AS [V_PersonasDirecciones.Descripcion2], \r\n            T.Pais AS [V_PersonasDirecciones.Pais], \r\n            T.Comarca AS [V_PersonasDirecciones.Comarca], \r\n            T.Provincia AS [V_PersonasDirecciones.Provincia], \r\n            T.Warehouse AS [V_PersonasDirecciones.Warehouse], \r\n            T.Id_auxiliar AS [V_PersonasDirecciones.Id_auxiliar], \r\n            T.Id_numero AS [V_PersonasDirecciones.Id_numero], \r\n            T.Rc AS [V_PersonasDirecciones.Rc], \r\n            T.Vat AS [V_PersonasDirecciones.Vat], \r\n            T.Nombre AS [V_PersonasDirecciones.Nombre], \r\n            T.Email1 AS [V_PersonasDirecciones.Email1], \r\n            T.Telefono_particular AS [V_PersonasDirecciones.Telefono_particular], \r\n            T.Telefono_trabajo AS [V_PersonasDirecciones.Telefono_trabajo], \r\n            T.Identificacion AS [V_PersonasDirecciones.Identificacion], \r\n            T.Estado_descripcion AS [V_PersonasDirecciones.Estado_descripcion], \r\n            T.Tipo_direccion AS [V_PersonasDirecciones.Tipo_direccion], \r\n            T.NombreCompleto AS [V_PersonasDirecciones.NombreCompleto], \r\n            T.Dir_postal_facturas AS [V_PersonasDirecciones.Dir_postal_facturas], \r\n            T.Codigo_chep AS [V_PersonasDirecciones.Codigo_chep], \r\n            T.Codigos_ean AS [V_PersonasDirecciones.Codigos_ean], \r\n            T.DOs AS [V_PersonasDirecciones.DOs], \r\n            T.No_confidencial AS [V_PersonasDirecciones.No_confidencial], \r\n            T.Fk_representante1 AS [V_PersonasDirecciones.Fk_representante1], \r\n            T.Cliente AS [V_PersonasDirecciones.Cliente], \r\n            T.Proveedor AS [V_PersonasDirecciones.Proveedor], \r\n            T.Transportista AS [V_PersonasDirecciones.Transportista], \r\n            T.Representante AS [V_PersonasDirecciones.Representante], \r\n            T.Cliente_seccion_credito AS [V_PersonasDirecciones.Cliente_seccion_credito], \r\n            T.Socio AS [V_PersonasDirecciones.Socio], \r\n            T.Tercero AS [V_PersonasDirecciones.Tercero], \r\n            T.Inactiva AS [V_PersonasDirecciones.Inactiva], \r\n            T.Estado AS [V_PersonasDirecciones.Estado], \r\n            T.Fecha_estado AS [V_PersonasDirecciones.Fecha_estado], \r\n            T.Usuario_estado AS [V_PersonasDirecciones.Usuario_estado], \r\n            T.Identificacion_empresa1 AS [V_PersonasDirecciones.Identificacion_empresa1], \r\n            T.Identificacion_empresa2 AS [V_PersonasDirecciones.Identificacion_empresa2], \r\n            True AS _from0\r\n        FROM SolrelorModelStoreContainer.V_PersonasDirecciones AS T\r\n    ) AS T1");
			
			// This is the reverse direction of GetView1428. The key is the model-side set
			// Entities.V_PersonasDirecciones. The query reads from SolrelorModelStoreContainer and
			// builds SolrelorModel.V_PersonasDirecciones, with no ".Store". Both views list the
			// same columns in the same order, so a column added to or removed from one must change
			// in the other as well.
			return new System.Collections.Generic.KeyValuePair<string, string>("Entities.V_PersonasDirecciones", builder.ToString());
		}
		
		/// <summary>
		/// Builds the view for the store extent SolrelorModelStoreContainer.V_ExpDir out of the
		/// model set Entities.V_ExpDir. It follows the same pattern as GetView1428 with a different
		/// column set. Id, Fk_expediente, the alta/baja user and date columns, and Actividades
		/// appear here, while person-level columns such as Nombre are absent. Comarca, Provincia
		/// and Pais also come earlier in the order, so the column lists of the two views cannot be
		/// copied between them.
		/// </summary>
		private System.Collections.Generic.KeyValuePair<string, string> GetView1430()
		{
			// 3807 is the starting capacity for a shorter query than the V_PersonasDirecciones
			// views. It is still only a sizing hint and does not limit the text.
			global::System.Text.StringBuilder builder=  new global::System.Text.StringBuilder(3807);
			// The outer constructor receives the aliases in the same order as the inner SELECT
			// declares them: Id, Fk_expediente, and so on through Actividades and DOs. That order
			// must match the member order of SolrelorModel.Store.V_ExpDir. This first Append stops
			// after the Id_numero projection and its trailing comma, in the middle of the inner
			// column list.
			builder.Append("\r\n    SELECT VALUE -- Constructing V_ExpDir\r\n        [SolrelorModel.Store.V_ExpD" +
					"ir](T1.[V_ExpDir.Id], T1.[V_ExpDir.Fk_expediente], T1.[V_ExpDir.Usuario_alta], T1.[V" +
					"_ExpDir.Fecha_alta], T1.[V_ExpDir.Usuario_baja], T1.[V_ExpDir.Fecha_baja], T1.[V_Exp" +
					"Dir.Codigo], T1.[V_ExpDir.Codigo_persona], T1.[V_ExpDir.Descripcion], T1.[V_ExpDir.V" +
					"ia_publica], T1.[V_ExpDir.Direccion], T1.[V_ExpDir.Numero], T1.[V_ExpDir.Piso], T1.[" +
					"V_ExpDir.Puerta], T1.[V_ExpDir.Municipio], T1.[V_ExpDir.Codigo_postal], T1.[V_ExpDir." +
					"Comarca], T1.[V_ExpDir.Provincia], T1.[V_ExpDir.Pais], T1.[V_ExpDir.Fiscal_habitual]" +
					", T1.[V_ExpDir.Envio_habitual], T1.[V_ExpDir.Predeterminada], T1.[V_ExpDir.fk_comarca" +
					"], T1.[V_ExpDir.fk_provincia], T1.[V_ExpDir.fk_pais], T1.[V_ExpDir.fk_municipio], T1." +
					"[V_ExpDir.Cae], T1.[V_ExpDir.Telefono], T1.[V_ExpDir.email], T1.[V_ExpDir.Notas], T1." +
					"[V_ExpDir.Direccion2], T1.[V_ExpDir.Descripcion2], T1.[V_ExpDir.Warehouse], T1.[V_Exp" +
					"Dir.Rc], T1.[V_ExpDir.Tipo_direccion], T1.[V_ExpDir.Vat], T1.[V_ExpDir.Inactiva], T1." +
					"[V_ExpDir.Dir_postal_facturas], T1.[V_ExpDir.Id_auxiliar], T1.[V_ExpDir.Codigo_chep]" +
					", T1.[V_ExpDir.Id_numero], T1.[V_ExpDir.Codigos_ean], T1.[V_ExpDir.Estado], T1.[V_Exp" +
					"Dir.Fecha_estado], T1.[V_ExpDir.Usuario_estado], T1.[V_ExpDir.Actividades], T1.[V_ExpD" +
					"ir.DOs])\r\n    FROM (\r\n        SELECT \r\n            T.Id AS [V_ExpDir.Id], \r\n   " +
					"         T.Fk_expediente AS [V_ExpDir.Fk_expediente], \r\n            T.Usuario_alta " +
					"AS [V_ExpDir.Usuario_alta], \r\n            T.Fecha_alta AS [V_ExpDir.Fecha_alta], \r\n " +
					"           T.Usuario_baja AS [V_ExpDir.Usuario_baja], \r\n            T.Fecha_baja" +
					" AS [V_ExpDir.Fecha_baja], \r\n            T.Codigo AS [V_ExpDir.Codigo], \r\n         " +
					"   T.Codigo_persona AS [V_ExpDir.Codigo_persona], \r\n            T.Descripcion AS [" +
					"V_ExpDir.Descripcion], \r\n            T.Via_publica AS [V_ExpDir.Via_publica], \r\n   " +
					"         T.Direccion AS [V_ExpDir.Direccion], \r\n            T.Numero AS [V_ExpDir.N" +
					"umero], \r\n            T.Piso AS [V_ExpDir.Piso], \r\n            T.Puerta AS [V_ExpD" +
					"ir.Puerta], \r\n            T.Municipio AS [V_ExpDir.Municipio], \r\n            T.Cod" +
					"igo_postal AS [V_ExpDir.Codigo_postal], \r\n            T.Comarca AS [V_ExpDir.Comarc" +
					"a], \r\n            T.Provincia AS [V_ExpDir.Provincia], \r\n            T.Pais AS [" +
					"V_ExpDir.Pais], \r\n            T.Fiscal_habitual AS [V_ExpDir.Fiscal_habitual], \r\n  " +
					"          T.Envio_habitual AS [V_ExpDir.Envio_habitual], \r\n            T.Predetermi" +
					"nada AS [V_ExpDir.Predeterminada], \r\n            T.fk_comarca AS [V_ExpDir.fk_comarc" +
					"a], \r\n            T.fk_provincia AS [V_ExpDir.fk_provincia], \r\n            T.fk_pa" +
					"is AS [V_ExpDir.fk_pais], \r\n            T.fk_municipio AS [V_ExpDir.fk_municipio], \r" +
					"\n            T.Cae AS [V_ExpDir.Cae], \r\n            T.Telefono AS [V_ExpDir.Telefon" +
					"o], \r\n            T.email AS [V_ExpDir.email], \r\n            T.Notas AS [V_ExpDir.Not" +
					"as], \r\n            T.Direccion2 AS [V_ExpDir.Direccion2], \r\n            T.Descripci" +
					"on2 AS [V_ExpDir.Descripcion2], \r\n            T.Warehouse AS [V_ExpDir.Warehouse], \r\n " +
					"           T.Rc AS [V_ExpDir.Rc], \r\n            T.Tipo_direccion AS [V_ExpDir.Tipo_d" +
					"ireccion], \r\n            T.Vat AS [V_ExpDir.Vat], \r\n            T.Inactiva AS [V_E" +
					"xpDir.Inactiva], \r\n            T.Dir_postal_facturas AS [V_ExpDir.Dir_postal_facturas" +
					"], \r\n            T.Id_auxiliar AS [V_ExpDir.Id_auxiliar], \r\n            T.Codigo_c" +
					"hep AS [V_ExpDir.Codigo_chep], \r\n            T.Id_numero AS [V_ExpDir.Id_numero], \r\n ");
			// The second Append carries on the inner column list. Its leading spaces finish the
			// indentation started by the " " at the end of the previous literal. The last
			// projection before the constant column is DOs, which is also the last constructor
			// argument. A column added here also needs a matching T1 argument, in the same
			// position, in the first Append.
			builder.Append("           T.Codigos_ean AS [V_ExpDir.Codigos_ean], \r\n            T.Estado AS [V_ExpDir.Estado], \r\n            T.Fecha_estado AS [V_ExpDir.Fecha_estado], \r\n            T.Usuario_estado AS [V_ExpDir.Usuario_estado], \r\n            T.Actividades AS [V_ExpDir.Actividades], \r\n            T.DOs AS [V_ExpDir.DOs], \r\n            True AS _from0\r\n        FROM Entities.V_ExpDir AS T\r\n    ) AS T1");
			
			// As in GetView1428, the key names the store-side extent this view fills, while the
			// query reads from the Entities container. A key that does not name an existing extent
			// would tie the view to the wrong set, or to none.
			return new System.Collections.Generic.KeyValuePair<string, string>("SolrelorModelStoreContainer.V_ExpDir", builder.ToString());
		}
	}
}
