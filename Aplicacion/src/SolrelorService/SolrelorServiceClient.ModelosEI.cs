/*
 * Gives one blocking lookup per master record type. Each returns the deserialized entity or null,
 * and the client is closed in between whenever Cerrar is true. The TipoObjeto sent does not always
 * share the entity's name. For example, Articulos_grupos goes out as F_AR_GruposArticulo and
 * Personas_grupos as F_PR_GruposPersonas, so each pairing has to be read from its own method. Two
 * lookups take a composite key of Grupo_persona and Grupo_articulo, and the
 * Ivas_personas_articulos one also has a GetByIdIncludesGlobal variant.
 */
namespace Aplicacion.SolrelorService {
    /// <summary>
    /// Las lecturas por clave de los maestros de los modelos de mantenimiento E-I (entidades
    /// bancarias, envases, canales, grupos, ivas, ...), con la forma de las de
    /// SolrelorServiceClient.Modelos.cs: la clave al punto genérico del servicio, el cierre si Cerrar,
    /// y la entidad si el servicio la encuentra (null si no).
    /// </summary>
    public partial class SolrelorServiceClient {

        /// <summary>
        /// String Codigo key. The method returns null whenever the ObjGlobal comes back with Estado
        /// false.
        /// </summary>
        public CalreNix.Entidades_bancarias Entidades_bancarias_GetById_AutoClose(string Codigo)
        {
            Globales.ObjGlobal obj = GetByIdGlobal(Globales.TipoObjeto.Entidades_bancarias, new Globales.ObjGlobal(new CalreNix.Entidades_bancarias { Codigo = Codigo }));
            if (Cerrar) { Close(); }
            if (obj.Estado) { return obj.DeSerializa<CalreNix.Entidades_bancarias>(); }
            return null;
        }

        /// <summary>
        /// Envas is looked up under TipoObjeto.Envases with an int Codigo.
        /// </summary>
        public CalreNix.Envas Envas_GetById_AutoClose(int Codigo)
        {
            Globales.ObjGlobal obj = GetByIdGlobal(Globales.TipoObjeto.Envases, new Globales.ObjGlobal(new CalreNix.Envas { Codigo = Codigo }));
            if (Cerrar) { Close(); }
            if (obj.Estado) { return obj.DeSerializa<CalreNix.Envas>(); }
            return null;
        }

        /// <summary>
        /// FT_canales and FT_com_ons below both use string keys and TipoObjeto members with the
        /// same names as their entities.
        /// </summary>
        public CalreNix.FT_canales FT_canales_GetById_AutoClose(string Codigo)
        {
            Globales.ObjGlobal obj = GetByIdGlobal(Globales.TipoObjeto.FT_canales, new Globales.ObjGlobal(new CalreNix.FT_canales { Codigo = Codigo }));
            if (Cerrar) { Close(); }
            if (obj.Estado) { return obj.DeSerializa<CalreNix.FT_canales>(); }
            return null;
        }

        public CalreNix.FT_com_ons FT_com_ons_GetById_AutoClose(string Codigo)
        {
            Globales.ObjGlobal obj = GetByIdGlobal(Globales.TipoObjeto.FT_com_ons, new Globales.ObjGlobal(new CalreNix.FT_com_ons { Codigo = Codigo }));
            if (Cerrar) { Close(); }
            if (obj.Estado) { return obj.DeSerializa<CalreNix.FT_com_ons>(); }
            return null;
        }


        /// <summary>
        /// Pairs Familias_activos with TipoObjeto.FamiliasActivos.
        /// </summary>
        public CalreNix.Familias_activos Familias_activos_GetById_AutoClose(string Codigo)
        {
            Globales.ObjGlobal obj = GetByIdGlobal(Globales.TipoObjeto.FamiliasActivos, new Globales.ObjGlobal(new CalreNix.Familias_activos { Codigo = Codigo }));
            if (Cerrar) { Close(); }
            if (obj.Estado) { return obj.DeSerializa<CalreNix.Familias_activos>(); }
            return null;
        }

        /// <summary>
        /// Short Codigo. The TipoObjeto member here matches the entity name exactly.
        /// </summary>
        public CalreNix.Cat_fitosanitarios Cat_fitosanitarios_GetById_AutoClose(short Codigo)
        {
            Globales.ObjGlobal obj = GetByIdGlobal(Globales.TipoObjeto.Cat_fitosanitarios, new Globales.ObjGlobal(new CalreNix.Cat_fitosanitarios { Codigo = Codigo }));
            if (Cerrar) { Close(); }
            if (obj.Estado) { return obj.DeSerializa<CalreNix.Cat_fitosanitarios>(); }
            return null;
        }


        /// <summary>
        /// Articulos_grupos goes out as F_AR_GruposArticulo with an int Codigo, unlike the short
        /// keys of the other Articulos_grupos_* lookups.
        /// </summary>
        public CalreNix.Articulos_grupos Articulos_grupos_GetById_AutoClose(int Codigo)
        {
            Globales.ObjGlobal obj = GetByIdGlobal(Globales.TipoObjeto.F_AR_GruposArticulo, new Globales.ObjGlobal(new CalreNix.Articulos_grupos { Codigo = Codigo }));
            if (Cerrar) { Close(); }
            if (obj.Estado) { return obj.DeSerializa<CalreNix.Articulos_grupos>(); }
            return null;
        }

        /// <summary>
        /// Short key, sent under GruposComisionesArticulos. The next method mirrors it for personas
        /// under GruposComisionesPersonas.
        /// </summary>
        public CalreNix.Articulos_grupos_comisiones Articulos_grupos_comisiones_GetById_AutoClose(short Codigo)
        {
            Globales.ObjGlobal obj = GetByIdGlobal(Globales.TipoObjeto.GruposComisionesArticulos, new Globales.ObjGlobal(new CalreNix.Articulos_grupos_comisiones { Codigo = Codigo }));
            if (Cerrar) { Close(); }
            if (obj.Estado) { return obj.DeSerializa<CalreNix.Articulos_grupos_comisiones>(); }
            return null;
        }

        public CalreNix.Personas_grupos_comisiones Personas_grupos_comisiones_GetById_AutoClose(short Codigo)
        {
            Globales.ObjGlobal obj = GetByIdGlobal(Globales.TipoObjeto.GruposComisionesPersonas, new Globales.ObjGlobal(new CalreNix.Personas_grupos_comisiones { Codigo = Codigo }));
            if (Cerrar) { Close(); }
            if (obj.Estado) { return obj.DeSerializa<CalreNix.Personas_grupos_comisiones>(); }
            return null;
        }

        /// <summary>
        /// Personas_grupos_contables keeps its own name as the TipoObjeto and takes a short Codigo.
        /// </summary>
        public CalreNix.Personas_grupos_contables Personas_grupos_contables_GetById_AutoClose(short Codigo)
        {
            Globales.ObjGlobal obj = GetByIdGlobal(Globales.TipoObjeto.Personas_grupos_contables, new Globales.ObjGlobal(new CalreNix.Personas_grupos_contables { Codigo = Codigo }));
            if (Cerrar) { Close(); }
            if (obj.Estado) { return obj.DeSerializa<CalreNix.Personas_grupos_contables>(); }
            return null;
        }

        /// <summary>
        /// Articulos_grupos_dto is paired with F_AR_GruposDtoAgrupacionesFamilias.
        /// </summary>
        public CalreNix.Articulos_grupos_dto Articulos_grupos_dto_GetById_AutoClose(short Codigo)
        {
            Globales.ObjGlobal obj = GetByIdGlobal(Globales.TipoObjeto.F_AR_GruposDtoAgrupacionesFamilias, new Globales.ObjGlobal(new CalreNix.Articulos_grupos_dto { Codigo = Codigo }));
            if (Cerrar) { Close(); }
            if (obj.Estado) { return obj.DeSerializa<CalreNix.Articulos_grupos_dto>(); }
            return null;
        }

        /// <summary>
        /// Personas_grupos_dto goes out under F_PR_GruposDtoPersonas with a short key, while
        /// Personas_grupos below takes an int.
        /// </summary>
        public CalreNix.Personas_grupos_dto Personas_grupos_dto_GetById_AutoClose(short Codigo)
        {
            Globales.ObjGlobal obj = GetByIdGlobal(Globales.TipoObjeto.F_PR_GruposDtoPersonas, new Globales.ObjGlobal(new CalreNix.Personas_grupos_dto { Codigo = Codigo }));
            if (Cerrar) { Close(); }
            if (obj.Estado) { return obj.DeSerializa<CalreNix.Personas_grupos_dto>(); }
            return null;
        }

        /// <summary>
        /// Personas_grupos is sent under F_PR_GruposPersonas.
        /// </summary>
        public CalreNix.Personas_grupos Personas_grupos_GetById_AutoClose(int Codigo)
        {
            Globales.ObjGlobal obj = GetByIdGlobal(Globales.TipoObjeto.F_PR_GruposPersonas, new Globales.ObjGlobal(new CalreNix.Personas_grupos { Codigo = Codigo }));
            if (Cerrar) { Close(); }
            if (obj.Estado) { return obj.DeSerializa<CalreNix.Personas_grupos>(); }
            return null;
        }

        /// <summary>
        /// Ivas_grupos_articulos and Ivas_grupos_personas are separate lookups. Both take short
        /// keys, with TipoObjeto names that match.
        /// </summary>
        public CalreNix.Ivas_grupos_articulos Ivas_grupos_articulos_GetById_AutoClose(short Codigo)
        {
            Globales.ObjGlobal obj = GetByIdGlobal(Globales.TipoObjeto.Ivas_grupos_articulos, new Globales.ObjGlobal(new CalreNix.Ivas_grupos_articulos { Codigo = Codigo }));
            if (Cerrar) { Close(); }
            if (obj.Estado) { return obj.DeSerializa<CalreNix.Ivas_grupos_articulos>(); }
            return null;
        }

        public CalreNix.Ivas_grupos_personas Ivas_grupos_personas_GetById_AutoClose(short Codigo)
        {
            Globales.ObjGlobal obj = GetByIdGlobal(Globales.TipoObjeto.Ivas_grupos_personas, new Globales.ObjGlobal(new CalreNix.Ivas_grupos_personas { Codigo = Codigo }));
            if (Cerrar) { Close(); }
            if (obj.Estado) { return obj.DeSerializa<CalreNix.Ivas_grupos_personas>(); }
            return null;
        }

        /// <summary>
        /// Composite key: both fields are set on the key object. Calling with (2, 5) sends
        /// Grupo_persona = 2 and Grupo_articulo = 5, while (5, 2) asks for a different pair, so
        /// argument order matters.
        /// </summary>
        public CalreNix.V_IvasPersonasArticulos V_IvasPersonasArticulos_GetById_AutoClose(short Grupo_persona, short Grupo_articulo)
        {
            Globales.ObjGlobal obj = GetByIdGlobal(Globales.TipoObjeto.V_IvasPersonasArticulos, new Globales.ObjGlobal(new CalreNix.V_IvasPersonasArticulos { Grupo_persona = Grupo_persona, Grupo_articulo = Grupo_articulo }));
            if (Cerrar) { Close(); }
            if (obj.Estado) { return obj.DeSerializa<CalreNix.V_IvasPersonasArticulos>(); }
            return null;
        }

        /// <summary>
        /// Same composite key as V_IvasPersonasArticulos, but it reads the Ivas_personas_articulos
        /// record under its own TipoObjeto.
        /// </summary>
        public CalreNix.Ivas_personas_articulos Ivas_personas_articulos_GetById_AutoClose(short Grupo_persona, short Grupo_articulo)
        {
            Globales.ObjGlobal obj = GetByIdGlobal(Globales.TipoObjeto.Ivas_personas_articulos, new Globales.ObjGlobal(new CalreNix.Ivas_personas_articulos { Grupo_persona = Grupo_persona, Grupo_articulo = Grupo_articulo }));
            if (Cerrar) { Close(); }
            if (obj.Estado) { return obj.DeSerializa<CalreNix.Ivas_personas_articulos>(); }
            return null;
        }

        /// <summary>
        /// Same key, entity and TipoObjeto as the method above. Only the service call differs:
        /// GetByIdIncludesGlobal instead of GetByIdGlobal.
        /// </summary>
        public CalreNix.Ivas_personas_articulos Ivas_personas_articulos_GetByIdIncludes_AutoClose(short Grupo_persona, short Grupo_articulo)
        {
            Globales.ObjGlobal obj = GetByIdIncludesGlobal(Globales.TipoObjeto.Ivas_personas_articulos, new Globales.ObjGlobal(new CalreNix.Ivas_personas_articulos { Grupo_persona = Grupo_persona, Grupo_articulo = Grupo_articulo }));
            if (Cerrar) { Close(); }
            if (obj.Estado) { return obj.DeSerializa<CalreNix.Ivas_personas_articulos>(); }
            return null;
        }

        /// <summary>
        /// FT_CustServ is keyed by a string Codigo.
        /// </summary>
        public CalreNix.FT_CustServ FT_CustServ_GetById_AutoClose(string Codigo)
        {
            Globales.ObjGlobal obj = GetByIdGlobal(Globales.TipoObjeto.FT_CustServ, new Globales.ObjGlobal(new CalreNix.FT_CustServ { Codigo = Codigo }));
            if (Cerrar) { Close(); }
            if (obj.Estado) { return obj.DeSerializa<CalreNix.FT_CustServ>(); }
            return null;
        }

        /// <summary>
        /// Formas_de_pago takes an int Codigo. A null result means the returned Estado was false.
        /// </summary>
        public CalreNix.Formas_de_pago Formas_de_pago_GetById_AutoClose(int Codigo)
        {
            Globales.ObjGlobal obj = GetByIdGlobal(Globales.TipoObjeto.Formas_de_pago, new Globales.ObjGlobal(new CalreNix.Formas_de_pago { Codigo = Codigo }));
            if (Cerrar) { Close(); }
            if (obj.Estado) { return obj.DeSerializa<CalreNix.Formas_de_pago>(); }
            return null;
        }
    }
}
