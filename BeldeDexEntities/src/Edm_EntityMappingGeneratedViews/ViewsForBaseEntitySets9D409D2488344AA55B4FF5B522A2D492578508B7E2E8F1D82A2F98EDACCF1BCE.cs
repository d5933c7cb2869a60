/*
 * Supplies Entity Framework with ready-made mapping views, written as Entity SQL text, between the
 * conceptual container MelnolixEntities and the store container BeldeDexModelStoreContainer, so
 * that these views need not be produced from the mapping at run time. The constructor records both
 * container names, two hashes and the view count. The framework then asks GetViewAt for indices
 * below ViewCount and gets back pairs of extent name and query text. GetViewAt hands each index to
 * one private GetViewN method, and each of those returns a fixed pair without touching any state.
 * There are two views for each of eight sets: one builds store rows from conceptual entities, and
 * the other builds conceptual entities from store rows.
 */
namespace Edm_EntityMappingGeneratedViews
{
    using System;
    using System.Collections.Generic;
    
    /// <summary>
    /// Implements a container for cached views over a set of extents.
    /// </summary>
    public sealed class ViewsForBaseEntitySets9D409D2488344AA55B4FF5B522A2D492578508B7E2E8F1D82A2F98EDACCF1BCE : System.Data.Mapping.EntityViewContainer
    {
        /// <summary>
        /// Creates a new view container for the collection of views backing the specified set of extents.
        /// </summary>
        public ViewsForBaseEntitySets9D409D2488344AA55B4FF5B522A2D492578508B7E2E8F1D82A2F98EDACCF1BCE()
        {
            // These two names tie the views to one mapping. Every view key starts with one of
            // them, and the conceptual name is also the FROM source in each store-side view, so
            // renaming a container means changing both the names here and the query text below.
            this.EdmEntityContainerName = "MelnolixEntities";
            this.StoreEntityContainerName = "BeldeDexModelStoreContainer";
            // The framework compares this hash with one it computes over the mapping it has
            // loaded. If the model or mapping changes and this class is not regenerated, the two
            // no longer agree and these views cannot be used for that mapping.
            this.HashOverMappingClosure = "dcdba3b2380c8b061ef347646b7e980ada16466d7a1ee17810d2127bc6a04826";
            // This hash covers the text of all sixteen views. Editing any query string below by
            // hand leaves it describing text that no longer exists, so query text and hash have to
            // be regenerated together.
            this.HashOverAllExtentViews = "3ce3a8c70f2c0f18b477b708130869a7cac978d531663d1d733ba3e17123445b";
            // This must equal the number of indices GetViewAt answers, which is 0 through 15. A
            // larger count would make the framework reach the exception at the end of GetViewAt,
            // and a smaller one would leave the highest views unread.
            this.ViewCount = 16;
        }
        
        /// <summary>
        /// Gets a view using the specified index.
        /// </summary>
        protected override System.Collections.Generic.KeyValuePair<string, string> GetViewAt(int index)
        {
            // The indices follow a fixed layout. Indices 0 to 4 are store-side views for
            // Grupos_usuarios, Usuarios, App_Empresas, App_Us_Empresas and App_Usuarios. Indices 5
            // to 9 are the conceptual-side views for the same five sets, in the same order.
            // Indices 10 to 15 alternate store and conceptual views for Notas, GridsPaneles and
            // Actualizaciones. For example, index 7 reaches GetView7 and returns the key
            // MelnolixEntities.App_Empresas.
            if ((index == 0))
            {
                // Each branch returns at once, so at most one comparison succeeds for an index and
                // the checks after it are skipped.
                return this.GetView0();
            }
            if ((index == 1))
            {
                return this.GetView1();
            }
            if ((index == 2))
            {
                return this.GetView2();
            }
            if ((index == 3))
            {
                return this.GetView3();
            }
            if ((index == 4))
            {
                return this.GetView4();
            }
            if ((index == 5))
            {
                // Index 5 is the first conceptual-side view. Its query reads
                // BeldeDexModelStoreContainer and is the mirror image of index 0.
                return this.GetView5();
            }
            if ((index == 6))
            {
                return this.GetView6();
            }
            if ((index == 7))
            {
                return this.GetView7();
            }
            if ((index == 8))
            {
                return this.GetView8();
            }
            if ((index == 9))
            {
                return this.GetView9();
            }
            if ((index == 10))
            {
                // From index 10 on, each even index is a store-side view and the odd index after
                // it is the conceptual-side view of the same set.
                return this.GetView10();
            }
            if ((index == 11))
            {
                return this.GetView11();
            }
            if ((index == 12))
            {
                return this.GetView12();
            }
            if ((index == 13))
            {
                return this.GetView13();
            }
            if ((index == 14))
            {
                return this.GetView14();
            }
            if ((index == 15))
            {
                // Index 15 is the last valid index, which matches the ViewCount of 16 set in the
                // constructor.
                return this.GetView15();
            }
            // Every index that no branch matched ends up here, for example -1 or 16, so the method
            // never returns a default pair for an unknown index.
            throw new System.IndexOutOfRangeException();
        }
        
        /// <summary>
        /// Gets the view for BeldeDexModelStoreContainer.Grupos_usuarios
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView0()
        {
            // This is the store-side view for Grupos_usuarios. It reads each conceptual
            // Grupos_usuarios entity and builds a store row from the same three values, with no
            // filter and no join. The Entity SQL type constructor is positional, so its arguments
            // must stay in the property order of BeldeDexModel.Store.Grupos_usuarios. The inner
            // query also selects _from0, but that value is never passed to the constructor.
            return new System.Collections.Generic.KeyValuePair<string, string>("BeldeDexModelStoreContainer.Grupos_usuarios", @"
    SELECT VALUE -- Constructing Grupos_usuarios
        [BeldeDexModel.Store.Grupos_usuarios](T1.[Grupos_usuarios.Id_grupos_usuarios], T1.[Grupos_usuarios.Id_usuario], T1.[Grupos_usuarios.Id_grupo])
    FROM (
        SELECT 
            T.Id_grupos_usuarios AS [Grupos_usuarios.Id_grupos_usuarios], 
            T.Id_usuario AS [Grupos_usuarios.Id_usuario], 
            T.Id_grupo AS [Grupos_usuarios.Id_grupo], 
            True AS _from0
        FROM MelnolixEntities.Grupos_usuarios AS T
    ) AS T1");
        }
        
        /// <summary>
        /// Gets the view for BeldeDexModelStoreContainer.Usuarios
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView1()
        {
            // This view builds store Usuarios rows from conceptual Usuarios. All ten columns,
            // Password included, are copied one to one without conversion. Aliases that contain a
            // dot are bracketed, while underscore aliases such as Usuarios_Descripcion are written
            // bare. The outer constructor refers to each alias in exactly the form the inner query
            // gave it.
            return new System.Collections.Generic.KeyValuePair<string, string>("BeldeDexModelStoreContainer.Usuarios", @"
    SELECT VALUE -- Constructing Usuarios
        [BeldeDexModel.Store.Usuarios](T1.[Usuarios.Id_usuario], T1.Usuarios_Descripcion, T1.Usuarios_Password, T1.[Usuarios.Dias_caducidad], T1.[Usuarios.Fecha_alta], T1.[Usuarios.Inicio_password], T1.Usuarios_Administrador, T1.[Usuarios.Es_grupo], T1.Usuarios_Supervisor, T1.[Usuarios.Usuario_visita])
    FROM (
        SELECT 
            T.Id_usuario AS [Usuarios.Id_usuario], 
            T.Descripcion AS Usuarios_Descripcion, 
            T.Password AS Usuarios_Password, 
            T.Dias_caducidad AS [Usuarios.Dias_caducidad], 
            T.Fecha_alta AS [Usuarios.Fecha_alta], 
            T.Inicio_password AS [Usuarios.Inicio_password], 
            T.Administrador AS Usuarios_Administrador, 
            T.Es_grupo AS [Usuarios.Es_grupo], 
            T.Supervisor AS Usuarios_Supervisor, 
            T.Usuario_visita AS [Usuarios.Usuario_visita], 
            True AS _from0
        FROM MelnolixEntities.Usuarios AS T
    ) AS T1");
        }
        
        /// <summary>
        /// Gets the view for BeldeDexModelStoreContainer.App_Empresas
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView2()
        {
            // This is the store-side App_Empresas view, built from four values. Id_App_Usuario and
            // Fk_centro are copied as plain columns, so no relationship is resolved here; the
            // store row only keeps whatever key values the entity holds.
            return new System.Collections.Generic.KeyValuePair<string, string>("BeldeDexModelStoreContainer.App_Empresas", @"
    SELECT VALUE -- Constructing App_Empresas
        [BeldeDexModel.Store.App_Empresas](T1.[App_Empresas.Id_App_Emp], T1.[App_Empresas.Id_App_Usuario], T1.[App_Empresas.Codigo_empresa], T1.[App_Empresas.Fk_centro])
    FROM (
        SELECT 
            T.Id_App_Emp AS [App_Empresas.Id_App_Emp], 
            T.Id_App_Usuario AS [App_Empresas.Id_App_Usuario], 
            T.Codigo_empresa AS [App_Empresas.Codigo_empresa], 
            T.Fk_centro AS [App_Empresas.Fk_centro], 
            True AS _from0
        FROM MelnolixEntities.App_Empresas AS T
    ) AS T1");
        }
        
        /// <summary>
        /// Gets the view for BeldeDexModelStoreContainer.App_Us_Empresas
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView3()
        {
            // This builds store App_Us_Empresas rows with nine columns. The Añadir column is
            // bracketed both where it is read and in its alias, and the outer constructor reads it
            // through the bracketed alias. Its position, fifth in the constructor, must match the
            // store type.
            return new System.Collections.Generic.KeyValuePair<string, string>("BeldeDexModelStoreContainer.App_Us_Empresas", @"
    SELECT VALUE -- Constructing App_Us_Empresas
        [BeldeDexModel.Store.App_Us_Empresas](T1.[App_Us_Empresas.Id_App_Us_Emp], T1.[App_Us_Empresas.Id_App_Emp], T1.[App_Us_Empresas.Menu], T1.[App_Us_Empresas.Estado], T1.[App_Us_Empresas.Añadir], T1.[App_Us_Empresas.Modificar], T1.[App_Us_Empresas.Eliminar], T1.[App_Us_Empresas.Imprimir], T1.[App_Us_Empresas.Exportar])
    FROM (
        SELECT 
            T.Id_App_Us_Emp AS [App_Us_Empresas.Id_App_Us_Emp], 
            T.Id_App_Emp AS [App_Us_Empresas.Id_App_Emp], 
            T.Menu AS [App_Us_Empresas.Menu], 
            T.Estado AS [App_Us_Empresas.Estado], 
            T.[Añadir] AS [App_Us_Empresas.Añadir], 
            T.Modificar AS [App_Us_Empresas.Modificar], 
            T.Eliminar AS [App_Us_Empresas.Eliminar], 
            T.Imprimir AS [App_Us_Empresas.Imprimir], 
            T.Exportar AS [App_Us_Empresas.Exportar], 
            True AS _from0
        FROM MelnolixEntities.App_Us_Empresas AS T
    ) AS T1");
        }
        
        /// <summary>
        /// Gets the view for BeldeDexModelStoreContainer.App_Usuarios
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView4()
        {
            // This is the store-side App_Usuarios view, with ten columns copied straight across.
            // Like the Usuarios view, it carries Administrador, Supervisor and Usuario_visita, and
            // adds the Aplicacion, copy and initial-form columns.
            return new System.Collections.Generic.KeyValuePair<string, string>("BeldeDexModelStoreContainer.App_Usuarios", @"
    SELECT VALUE -- Constructing App_Usuarios
        [BeldeDexModel.Store.App_Usuarios](T1.[App_Usuarios.Id_App_Usuario], T1.[App_Usuarios.Id_usuario], T1.[App_Usuarios.Aplicacion], T1.[App_Usuarios.Administrador], T1.[App_Usuarios.Hacer_copia], T1.[App_Usuarios.Restaurar_copia], T1.[App_Usuarios.Codigo_empresa_inicial], T1.[App_Usuarios.Formulario_inicial], T1.[App_Usuarios.Supervisor], T1.[App_Usuarios.Usuario_visita])
    FROM (
        SELECT 
            T.Id_App_Usuario AS [App_Usuarios.Id_App_Usuario], 
            T.Id_usuario AS [App_Usuarios.Id_usuario], 
            T.Aplicacion AS [App_Usuarios.Aplicacion], 
            T.Administrador AS [App_Usuarios.Administrador], 
            T.Hacer_copia AS [App_Usuarios.Hacer_copia], 
            T.Restaurar_copia AS [App_Usuarios.Restaurar_copia], 
            T.Codigo_empresa_inicial AS [App_Usuarios.Codigo_empresa_inicial], 
            T.Formulario_inicial AS [App_Usuarios.Formulario_inicial], 
            T.Supervisor AS [App_Usuarios.Supervisor], 
            T.Usuario_visita AS [App_Usuarios.Usuario_visita], 
            True AS _from0
        FROM MelnolixEntities.App_Usuarios AS T
    ) AS T1");
        }
        
        /// <summary>
        /// Gets the view for MelnolixEntities.Grupos_usuarios
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView5()
        {
            // This is the conceptual-side view for Grupos_usuarios. It reads store rows and
            // constructs BeldeDexModel.Grupo_usuario entities; the set name is plural and the
            // entity type name is singular. It mirrors GetView0, so a column added to or removed
            // from one of them needs the matching change in the other.
            return new System.Collections.Generic.KeyValuePair<string, string>("MelnolixEntities.Grupos_usuarios", @"
    SELECT VALUE -- Constructing Grupos_usuarios
        [BeldeDexModel.Grupo_usuario](T1.[Grupo_usuario.Id_grupos_usuarios], T1.[Grupo_usuario.Id_usuario], T1.[Grupo_usuario.Id_grupo])
    FROM (
        SELECT 
            T.Id_grupos_usuarios AS [Grupo_usuario.Id_grupos_usuarios], 
            T.Id_usuario AS [Grupo_usuario.Id_usuario], 
            T.Id_grupo AS [Grupo_usuario.Id_grupo], 
            True AS _from0
        FROM BeldeDexModelStoreContainer.Grupos_usuarios AS T
    ) AS T1");
        }
        
        /// <summary>
        /// Gets the view for MelnolixEntities.Usuarios
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView6()
        {
            // This builds Usuario entities from store Usuarios rows. Its aliases use the prefix of
            // the entity type, Usuario, where GetView1 uses the set name, Usuarios. The ten
            // arguments follow the property order of BeldeDexModel.Usuario.
            return new System.Collections.Generic.KeyValuePair<string, string>("MelnolixEntities.Usuarios", @"
    SELECT VALUE -- Constructing Usuarios
        [BeldeDexModel.Usuario](T1.[Usuario.Id_usuario], T1.Usuario_Descripcion, T1.Usuario_Password, T1.[Usuario.Dias_caducidad], T1.[Usuario.Fecha_alta], T1.[Usuario.Inicio_password], T1.Usuario_Administrador, T1.[Usuario.Es_grupo], T1.Usuario_Supervisor, T1.[Usuario.Usuario_visita])
    FROM (
        SELECT 
            T.Id_usuario AS [Usuario.Id_usuario], 
            T.Descripcion AS Usuario_Descripcion, 
            T.Password AS Usuario_Password, 
            T.Dias_caducidad AS [Usuario.Dias_caducidad], 
            T.Fecha_alta AS [Usuario.Fecha_alta], 
            T.Inicio_password AS [Usuario.Inicio_password], 
            T.Administrador AS Usuario_Administrador, 
            T.Es_grupo AS [Usuario.Es_grupo], 
            T.Supervisor AS Usuario_Supervisor, 
            T.Usuario_visita AS [Usuario.Usuario_visita], 
            True AS _from0
        FROM BeldeDexModelStoreContainer.Usuarios AS T
    ) AS T1");
        }
        
        /// <summary>
        /// Gets the view for MelnolixEntities.App_Empresas
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView7()
        {
            // This builds App_Empresa entities from the four store columns of App_Empresas. It
            // mirrors GetView2 field for field.
            return new System.Collections.Generic.KeyValuePair<string, string>("MelnolixEntities.App_Empresas", @"
    SELECT VALUE -- Constructing App_Empresas
        [BeldeDexModel.App_Empresa](T1.[App_Empresa.Id_App_Emp], T1.[App_Empresa.Id_App_Usuario], T1.[App_Empresa.Codigo_empresa], T1.[App_Empresa.Fk_centro])
    FROM (
        SELECT 
            T.Id_App_Emp AS [App_Empresa.Id_App_Emp], 
            T.Id_App_Usuario AS [App_Empresa.Id_App_Usuario], 
            T.Codigo_empresa AS [App_Empresa.Codigo_empresa], 
            T.Fk_centro AS [App_Empresa.Fk_centro], 
            True AS _from0
        FROM BeldeDexModelStoreContainer.App_Empresas AS T
    ) AS T1");
        }
        
        /// <summary>
        /// Gets the view for MelnolixEntities.App_Us_Empresas
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView8()
        {
            // This builds App_Us_Empresa entities from the nine store columns. It mirrors
            // GetView3, including the bracketed Añadir column in fifth position.
            return new System.Collections.Generic.KeyValuePair<string, string>("MelnolixEntities.App_Us_Empresas", @"
    SELECT VALUE -- Constructing App_Us_Empresas
        [BeldeDexModel.App_Us_Empresa](T1.[App_Us_Empresa.Id_App_Us_Emp], T1.[App_Us_Empresa.Id_App_Emp], T1.[App_Us_Empresa.Menu], T1.[App_Us_Empresa.Estado], T1.[App_Us_Empresa.Añadir], T1.[App_Us_Empresa.Modificar], T1.[App_Us_Empresa.Eliminar], T1.[App_Us_Empresa.Imprimir], T1.[App_Us_Empresa.Exportar])
    FROM (
        SELECT 
            T.Id_App_Us_Emp AS [App_Us_Empresa.Id_App_Us_Emp], 
            T.Id_App_Emp AS [App_Us_Empresa.Id_App_Emp], 
            T.Menu AS [App_Us_Empresa.Menu], 
            T.Estado AS [App_Us_Empresa.Estado], 
            T.[Añadir] AS [App_Us_Empresa.Añadir], 
            T.Modificar AS [App_Us_Empresa.Modificar], 
            T.Eliminar AS [App_Us_Empresa.Eliminar], 
            T.Imprimir AS [App_Us_Empresa.Imprimir], 
            T.Exportar AS [App_Us_Empresa.Exportar], 
            True AS _from0
        FROM BeldeDexModelStoreContainer.App_Us_Empresas AS T
    ) AS T1");
        }
        
        /// <summary>
        /// Gets the view for MelnolixEntities.App_Usuarios
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView9()
        {
            // This builds App_Usuario entities from the ten store columns of App_Usuarios. It
            // mirrors GetView4 in the same argument order.
            return new System.Collections.Generic.KeyValuePair<string, string>("MelnolixEntities.App_Usuarios", @"
    SELECT VALUE -- Constructing App_Usuarios
        [BeldeDexModel.App_Usuario](T1.[App_Usuario.Id_App_Usuario], T1.[App_Usuario.Id_usuario], T1.[App_Usuario.Aplicacion], T1.[App_Usuario.Administrador], T1.[App_Usuario.Hacer_copia], T1.[App_Usuario.Restaurar_copia], T1.[App_Usuario.Codigo_empresa_inicial], T1.[App_Usuario.Formulario_inicial], T1.[App_Usuario.Supervisor], T1.[App_Usuario.Usuario_visita])
    FROM (
        SELECT 
            T.Id_App_Usuario AS [App_Usuario.Id_App_Usuario], 
            T.Id_usuario AS [App_Usuario.Id_usuario], 
            T.Aplicacion AS [App_Usuario.Aplicacion], 
            T.Administrador AS [App_Usuario.Administrador], 
            T.Hacer_copia AS [App_Usuario.Hacer_copia], 
            T.Restaurar_copia AS [App_Usuario.Restaurar_copia], 
            T.Codigo_empresa_inicial AS [App_Usuario.Codigo_empresa_inicial], 
            T.Formulario_inicial AS [App_Usuario.Formulario_inicial], 
            T.Supervisor AS [App_Usuario.Supervisor], 
            T.Usuario_visita AS [App_Usuario.Usuario_visita], 
            True AS _from0
        FROM BeldeDexModelStoreContainer.App_Usuarios AS T
    ) AS T1");
        }
        
        /// <summary>
        /// Gets the view for BeldeDexModelStoreContainer.Notas
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView10()
        {
            // This is the store-side Notas view. Id, Aplicacion and Formulario use underscore
            // aliases and the other seven columns use bracketed dotted aliases. Both forms are
            // passed to BeldeDexModel.Store.Notas positionally, ten arguments in all.
            return new System.Collections.Generic.KeyValuePair<string, string>("BeldeDexModelStoreContainer.Notas", @"
    SELECT VALUE -- Constructing Notas
        [BeldeDexModel.Store.Notas](T1.Notas_Id, T1.Notas_Aplicacion, T1.[Notas.Id_usuario], T1.Notas_Formulario, T1.[Notas.Fecha_creacion], T1.[Notas.Fecha_inicio], T1.[Notas.Fecha_fin], T1.[Notas.Fecha_archivo], T1.[Notas.Valor_Nota], T1.[Notas.Nota_Global])
    FROM (
        SELECT 
            T.Id AS Notas_Id, 
            T.Aplicacion AS Notas_Aplicacion, 
            T.Id_usuario AS [Notas.Id_usuario], 
            T.Formulario AS Notas_Formulario, 
            T.Fecha_creacion AS [Notas.Fecha_creacion], 
            T.Fecha_inicio AS [Notas.Fecha_inicio], 
            T.Fecha_fin AS [Notas.Fecha_fin], 
            T.Fecha_archivo AS [Notas.Fecha_archivo], 
            T.Valor_Nota AS [Notas.Valor_Nota], 
            T.Nota_Global AS [Notas.Nota_Global], 
            True AS _from0
        FROM MelnolixEntities.Notas AS T
    ) AS T1");
        }
        
        /// <summary>
        /// Gets the view for MelnolixEntities.Notas
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView11()
        {
            // This is the conceptual-side Notas view. Here the entity type BeldeDexModel.Notas has
            // the same name as its set. The alias names are identical to those in GetView10, and
            // only the constructed type and the FROM source differ.
            return new System.Collections.Generic.KeyValuePair<string, string>("MelnolixEntities.Notas", @"
    SELECT VALUE -- Constructing Notas
        [BeldeDexModel.Notas](T1.Notas_Id, T1.Notas_Aplicacion, T1.[Notas.Id_usuario], T1.Notas_Formulario, T1.[Notas.Fecha_creacion], T1.[Notas.Fecha_inicio], T1.[Notas.Fecha_fin], T1.[Notas.Fecha_archivo], T1.[Notas.Valor_Nota], T1.[Notas.Nota_Global])
    FROM (
        SELECT 
            T.Id AS Notas_Id, 
            T.Aplicacion AS Notas_Aplicacion, 
            T.Id_usuario AS [Notas.Id_usuario], 
            T.Formulario AS Notas_Formulario, 
            T.Fecha_creacion AS [Notas.Fecha_creacion], 
            T.Fecha_inicio AS [Notas.Fecha_inicio], 
            T.Fecha_fin AS [Notas.Fecha_fin], 
            T.Fecha_archivo AS [Notas.Fecha_archivo], 
            T.Valor_Nota AS [Notas.Valor_Nota], 
            T.Nota_Global AS [Notas.Nota_Global], 
            True AS _from0
        FROM BeldeDexModelStoreContainer.Notas AS T
    ) AS T1");
        }
        
        /// <summary>
        /// Gets the view for BeldeDexModelStoreContainer.GridsPaneles
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView12()
        {
            // The store GridsPaneles type takes thirteen values, but the conceptual set offers no
            // Fichero column. The tenth constructor argument is therefore a null cast to
            // Edm.Binary, so every store row built through this view from an entity carries null
            // in Fichero. If a Fichero property is added to the entity, this cast must be replaced
            // by a real column.
            return new System.Collections.Generic.KeyValuePair<string, string>("BeldeDexModelStoreContainer.GridsPaneles", @"
    SELECT VALUE -- Constructing GridsPaneles
        [BeldeDexModel.Store.GridsPaneles](T1.GridsPaneles_Id, T1.GridsPaneles_Aplicacion, T1.[GridsPaneles.Id_usuario], T1.GridsPaneles_Formulario, T1.GridsPaneles_NombreControl, T1.GridsPaneles_NombreConfiguracion, T1.GridsPaneles_TipoControl, T1.GridsPaneles_Fecha, T1.GridsPaneles_Global, T1.GridsPaneles_Fichero, T1.GridsPaneles_Xml, T1.[GridsPaneles.Referencia_auxiliar], T1.GridsPaneles_XmlConf)
    FROM (
        SELECT 
            T.Id AS GridsPaneles_Id, 
            T.Aplicacion AS GridsPaneles_Aplicacion, 
            T.Id_usuario AS [GridsPaneles.Id_usuario], 
            T.Formulario AS GridsPaneles_Formulario, 
            T.NombreControl AS GridsPaneles_NombreControl, 
            T.NombreConfiguracion AS GridsPaneles_NombreConfiguracion, 
            T.TipoControl AS GridsPaneles_TipoControl, 
            T.Fecha AS GridsPaneles_Fecha, 
            T.Global AS GridsPaneles_Global, 
            CAST(NULL AS [Edm.Binary]) AS GridsPaneles_Fichero, 
            T.Xml AS GridsPaneles_Xml, 
            T.Referencia_auxiliar AS [GridsPaneles.Referencia_auxiliar], 
            T.XmlConf AS GridsPaneles_XmlConf, 
            True AS _from0
        FROM MelnolixEntities.GridsPaneles AS T
    ) AS T1");
        }
        
        /// <summary>
        /// Gets the view for MelnolixEntities.GridsPaneles
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView13()
        {
            // The conceptual GridsPaneles type takes twelve arguments and leaves out Fichero
            // completely, so the binary store column is never read into entities. Every argument
            // after GridsPaneles_Global sits one position earlier than in GetView12.
            return new System.Collections.Generic.KeyValuePair<string, string>("MelnolixEntities.GridsPaneles", @"
    SELECT VALUE -- Constructing GridsPaneles
        [BeldeDexModel.GridsPaneles](T1.GridsPaneles_Id, T1.GridsPaneles_Aplicacion, T1.[GridsPaneles.Id_usuario], T1.GridsPaneles_Formulario, T1.GridsPaneles_NombreControl, T1.GridsPaneles_NombreConfiguracion, T1.GridsPaneles_TipoControl, T1.GridsPaneles_Fecha, T1.GridsPaneles_Global, T1.GridsPaneles_Xml, T1.[GridsPaneles.Referencia_auxiliar], T1.GridsPaneles_XmlConf)
    FROM (
        SELECT 
            T.Id AS GridsPaneles_Id, 
            T.Aplicacion AS GridsPaneles_Aplicacion, 
            T.Id_usuario AS [GridsPaneles.Id_usuario], 
            T.Formulario AS GridsPaneles_Formulario, 
            T.NombreControl AS GridsPaneles_NombreControl, 
            T.NombreConfiguracion AS GridsPaneles_NombreConfiguracion, 
            T.TipoControl AS GridsPaneles_TipoControl, 
            T.Fecha AS GridsPaneles_Fecha, 
            T.Global AS GridsPaneles_Global, 
            T.Xml AS GridsPaneles_Xml, 
            T.Referencia_auxiliar AS [GridsPaneles.Referencia_auxiliar], 
            T.XmlConf AS GridsPaneles_XmlConf, 
            True AS _from0
        FROM BeldeDexModelStoreContainer.GridsPaneles AS T
    ) AS T1");
        }
        
        /// <summary>
        /// Gets the view for BeldeDexModelStoreContainer.Actualizaciones
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView14()
        {
            // This is the store-side Actualizaciones view. It has four columns, copied one to one,
            // and none of them is named Id. Aplicacion uses an underscore alias and the other
            // three use bracketed dotted aliases.
            return new System.Collections.Generic.KeyValuePair<string, string>("BeldeDexModelStoreContainer.Actualizaciones", @"
    SELECT VALUE -- Constructing Actualizaciones
        [BeldeDexModel.Store.Actualizaciones](T1.Actualizaciones_Aplicacion, T1.[Actualizaciones.Id_usuario], T1.[Actualizaciones.Fecha_hora_actualizacion], T1.[Actualizaciones.Fecha_actualizacion_completada])
    FROM (
        SELECT 
            T.Aplicacion AS Actualizaciones_Aplicacion, 
            T.Id_usuario AS [Actualizaciones.Id_usuario], 
            T.Fecha_hora_actualizacion AS [Actualizaciones.Fecha_hora_actualizacion], 
            T.Fecha_actualizacion_completada AS [Actualizaciones.Fecha_actualizacion_completada], 
            True AS _from0
        FROM MelnolixEntities.Actualizaciones AS T
    ) AS T1");
        }
        
        /// <summary>
        /// Gets the view for MelnolixEntities.Actualizaciones
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView15()
        {
            // This is the conceptual-side Actualizaciones view, the last of the sixteen. It reads
            // the four store columns in the same order as GetView14 and constructs
            // BeldeDexModel.Actualizaciones entities from them.
            return new System.Collections.Generic.KeyValuePair<string, string>("MelnolixEntities.Actualizaciones", @"
    SELECT VALUE -- Constructing Actualizaciones
        [BeldeDexModel.Actualizaciones](T1.Actualizaciones_Aplicacion, T1.[Actualizaciones.Id_usuario], T1.[Actualizaciones.Fecha_hora_actualizacion], T1.[Actualizaciones.Fecha_actualizacion_completada])
    FROM (
        SELECT 
            T.Aplicacion AS Actualizaciones_Aplicacion, 
            T.Id_usuario AS [Actualizaciones.Id_usuario], 
            T.Fecha_hora_actualizacion AS [Actualizaciones.Fecha_hora_actualizacion], 
            T.Fecha_actualizacion_completada AS [Actualizaciones.Fecha_actualizacion_completada], 
            True AS _from0
        FROM BeldeDexModelStoreContainer.Actualizaciones AS T
    ) AS T1");
        }
    }
}
