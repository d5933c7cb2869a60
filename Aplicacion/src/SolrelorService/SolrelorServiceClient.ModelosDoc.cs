/*
 * Three single-key lookups for accounting-year and document records. Each follows the usual order:
 * build the key, call the service, close if Cerrar is true, and deserialize only when Estado is
 * true.
 */
namespace Aplicacion.SolrelorService {
    /// <summary>
    /// Lecturas de un registro por su clave que piden los modelos de ejercicios contables y
    /// documentos; la misma forma que las demás _AutoClose.
    /// </summary>
    public partial class SolrelorServiceClient {

        /// <summary>
        /// The key property here is the lower-case codigo, a short, and the call goes through
        /// GetByIdIncludesGlobal.
        /// </summary>
        public CalreNix.Asientos_ejercicio_contable Asientos_ejercicio_contable_GetByIdIncludes_AutoClose(short codigo)
        {
            Globales.ObjGlobal obj = GetByIdIncludesGlobal(Globales.TipoObjeto.Asientos_ejercicio_contable, new Globales.ObjGlobal(new CalreNix.Asientos_ejercicio_contable { codigo = codigo }));
            if (Cerrar) { Close(); }
            if (obj.Estado) { return obj.DeSerializa<CalreNix.Asientos_ejercicio_contable>(); }
            return null;
        }

        /// <summary>
        /// Departamento's Id is a string, not a Guid like the Id keys of other lookups.
        /// </summary>
        public CalreNix.Departamento Departamento_GetById_AutoClose(string Id)
        {
            Globales.ObjGlobal obj = GetByIdGlobal(Globales.TipoObjeto.Departamento, new Globales.ObjGlobal(new CalreNix.Departamento { Id = Id }));
            if (Cerrar) { Close(); }
            if (obj.Estado) { return obj.DeSerializa<CalreNix.Departamento>(); }
            return null;
        }

        public CalreNix.Expediente_seccion Expediente_seccion_GetById_AutoClose(short Codigo)
        {
            // Pairs an Expediente_seccion key with TipoObjeto.TExpediente_sesion.
            Globales.ObjGlobal obj = GetByIdGlobal(Globales.TipoObjeto.TExpediente_sesion, new Globales.ObjGlobal(new CalreNix.Expediente_seccion { Codigo = Codigo }));
            if (Cerrar) { Close(); }
            if (obj.Estado) { return obj.DeSerializa<CalreNix.Expediente_seccion>(); }
            return null;
        }
    }
}
