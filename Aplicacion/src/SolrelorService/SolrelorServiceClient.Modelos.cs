/*
 * Turns a single-key lookup into a typed entity in a fixed order. First it builds a new entity
 * with only its key set and wraps it in an ObjGlobal. It sends that with a TipoObjeto to
 * GetByIdGlobal or GetByIdIncludesGlobal. When the shared Cerrar flag is true, it closes the
 * client. Last, it deserializes the returned ObjGlobal into the same entity type, and does so only
 * when Estado is true. The two Existe methods follow the same order with ExisteByIdGlobal and
 * return its bool. Because Close comes before the result is inspected, the entity is always read
 * from the ObjGlobal already received.
 */
namespace Aplicacion.SolrelorService {
    /// <summary>
    /// Las lecturas por clave de los maestros que editan los modelos de mantenimiento, con la misma
    /// forma que las de SolrelorServiceClient.AutoCloseAaO.cs: el objeto con su clave al punto genérico del
    /// servicio, el cierre si Cerrar, y la entidad si el servicio la encuentra (null si no).
    /// </summary>
    public partial class SolrelorServiceClient {

        /// <summary>
        /// Only Codigo, a short here, is set on the key object sent under
        /// TipoObjeto.ArticulosTipos.
        /// </summary>
        public CalreNix.Articulos_tipos Articulos_tipos_GetById_AutoClose(short Codigo)
        {
            Globales.ObjGlobal obj = GetByIdGlobal(Globales.TipoObjeto.ArticulosTipos, new Globales.ObjGlobal(new CalreNix.Articulos_tipos { Codigo = Codigo }));
            // When Cerrar is true, the client is closed even if the service found nothing, so
            // callers should not count on reusing it afterwards.
            if (Cerrar) { Close(); }
            // A false Estado gives null rather than an exception, so callers must check the result
            // for null.
            if (obj.Estado) { return obj.DeSerializa<CalreNix.Articulos_tipos>(); }
            return null;
        }

        /// <summary>
        /// Same flow as Articulos_tipos_GetById_AutoClose, but Campañas takes an int Codigo.
        /// </summary>
        public CalreNix.Campañas Campañas_GetById_AutoClose(int Codigo)
        {
            Globales.ObjGlobal obj = GetByIdGlobal(Globales.TipoObjeto.Campañas, new Globales.ObjGlobal(new CalreNix.Campañas { Codigo = Codigo }));
            if (Cerrar) { Close(); }
            if (obj.Estado) { return obj.DeSerializa<CalreNix.Campañas>(); }
            return null;
        }

        public CalreNix.Centro Centro_GetById_AutoClose(int Codigo)
        {
            Globales.ObjGlobal obj = GetByIdGlobal(Globales.TipoObjeto.Centro, new Globales.ObjGlobal(new CalreNix.Centro { Codigo = Codigo }));
            if (Cerrar) { Close(); }
            if (obj.Estado) { return obj.DeSerializa<CalreNix.Centro>(); }
            return null;
        }

        /// <summary>
        /// String key: this method sends the Codigo exactly as given, with no trimming or case
        /// change.
        /// </summary>
        public CalreNix.Codigos_arancelarios Codigos_arancelarios_GetById_AutoClose(string Codigo)
        {
            Globales.ObjGlobal obj = GetByIdGlobal(Globales.TipoObjeto.CodigosArancelarios, new Globales.ObjGlobal(new CalreNix.Codigos_arancelarios { Codigo = Codigo }));
            if (Cerrar) { Close(); }
            if (obj.Estado) { return obj.DeSerializa<CalreNix.Codigos_arancelarios>(); }
            return null;
        }

        /// <summary>
        /// Keyed by a Guid Id instead of a Codigo; Config_sec_camp_art and the two Dtos lookups
        /// below use the same key shape.
        /// </summary>
        public CalreNix.Comisiones_grupos_articulo_persona Comisiones_grupos_articulo_persona_GetById_AutoClose(System.Guid Id)
        {
            Globales.ObjGlobal obj = GetByIdGlobal(Globales.TipoObjeto.Comisiones_grupos_articulo_persona, new Globales.ObjGlobal(new CalreNix.Comisiones_grupos_articulo_persona { Id = Id }));
            if (Cerrar) { Close(); }
            if (obj.Estado) { return obj.DeSerializa<CalreNix.Comisiones_grupos_articulo_persona>(); }
            return null;
        }

        /// <summary>
        /// Goes through GetByIdIncludesGlobal instead of GetByIdGlobal. It pairs the Concepto
        /// entity with the plural TipoObjeto.Conceptos.
        /// </summary>
        public CalreNix.Concepto Concepto_GetByIdIncludes_AutoClose(short Codigo)
        {
            Globales.ObjGlobal obj = GetByIdIncludesGlobal(Globales.TipoObjeto.Conceptos, new Globales.ObjGlobal(new CalreNix.Concepto { Codigo = Codigo }));
            if (Cerrar) { Close(); }
            if (obj.Estado) { return obj.DeSerializa<CalreNix.Concepto>(); }
            return null;
        }

        public CalreNix.Config_sec_camp_art Config_sec_camp_art_GetById_AutoClose(System.Guid Id)
        {
            Globales.ObjGlobal obj = GetByIdGlobal(Globales.TipoObjeto.Config_sec_camp_art, new Globales.ObjGlobal(new CalreNix.Config_sec_camp_art { Id = Id }));
            if (Cerrar) { Close(); }
            if (obj.Estado) { return obj.DeSerializa<CalreNix.Config_sec_camp_art>(); }
            return null;
        }

        public CalreNix.Cuentas_banco_empresa Cuentas_banco_empresa_GetById_AutoClose(string Codigo)
        {
            // The TipoObjeto member used here is the lower-case cuentas_banco_empresa.
            Globales.ObjGlobal obj = GetByIdGlobal(Globales.TipoObjeto.cuentas_banco_empresa, new Globales.ObjGlobal(new CalreNix.Cuentas_banco_empresa { Codigo = Codigo }));
            if (Cerrar) { Close(); }
            if (obj.Estado) { return obj.DeSerializa<CalreNix.Cuentas_banco_empresa>(); }
            return null;
        }

        public CalreNix.Denom_origen Denom_origen_GetById_AutoClose(short Codigo)
        {
            Globales.ObjGlobal obj = GetByIdGlobal(Globales.TipoObjeto.DenomOrigen, new Globales.ObjGlobal(new CalreNix.Denom_origen { Codigo = Codigo }));
            if (Cerrar) { Close(); }
            if (obj.Estado) { return obj.DeSerializa<CalreNix.Denom_origen>(); }
            return null;
        }

        public CalreNix.Dtos_articulo_persona Dtos_articulo_persona_GetById_AutoClose(System.Guid Id)
        {
            Globales.ObjGlobal obj = GetByIdGlobal(Globales.TipoObjeto.Dtos_articulo_persona, new Globales.ObjGlobal(new CalreNix.Dtos_articulo_persona { Id = Id }));
            if (Cerrar) { Close(); }
            if (obj.Estado) { return obj.DeSerializa<CalreNix.Dtos_articulo_persona>(); }
            return null;
        }

        /// <summary>
        /// V_Dtos_articulo_persona has its own TipoObjeto, separate from Dtos_articulo_persona,
        /// although both are keyed by a Guid Id.
        /// </summary>
        public CalreNix.V_Dtos_articulo_persona V_Dtos_articulo_persona_GetById_AutoClose(System.Guid Id)
        {
            Globales.ObjGlobal obj = GetByIdGlobal(Globales.TipoObjeto.V_Dtos_articulo_persona, new Globales.ObjGlobal(new CalreNix.V_Dtos_articulo_persona { Id = Id }));
            if (Cerrar) { Close(); }
            if (obj.Estado) { return obj.DeSerializa<CalreNix.V_Dtos_articulo_persona>(); }
            return null;
        }

        public CalreNix.Dtos_grupos_articulo_persona Dtos_grupos_articulo_persona_GetById_AutoClose(System.Guid Id)
        {
            Globales.ObjGlobal obj = GetByIdGlobal(Globales.TipoObjeto.Dtos_grupos_articulo_persona, new Globales.ObjGlobal(new CalreNix.Dtos_grupos_articulo_persona { Id = Id }));
            if (Cerrar) { Close(); }
            if (obj.Estado) { return obj.DeSerializa<CalreNix.Dtos_grupos_articulo_persona>(); }
            return null;
        }

        /// <summary>
        /// Returns ExisteByIdGlobal's answer directly and deserializes no entity. When Cerrar is
        /// true, Close still runs before the return.
        /// </summary>
        public bool Cuentas_banco_empresa_ExisteById_AutoClose(string Codigo)
        {
            bool existe = ExisteByIdGlobal(Globales.TipoObjeto.cuentas_banco_empresa, new Globales.ObjGlobal(new CalreNix.Cuentas_banco_empresa { Codigo = Codigo }));
            if (Cerrar) { Close(); }
            return existe;
        }

        /// <summary>
        /// Same existence check for Asientos_cuentas_contables, keyed by a string Codigo.
        /// </summary>
        public bool Asientos_cuentas_contables_ExisteById_AutoClose(string Codigo)
        {
            bool existe = ExisteByIdGlobal(Globales.TipoObjeto.Asientos_cuentas_contables, new Globales.ObjGlobal(new CalreNix.Asientos_cuentas_contables { Codigo = Codigo }));
            if (Cerrar) { Close(); }
            return existe;
        }
    }
}
