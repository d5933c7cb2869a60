/*
 * Looks up a sales invoice by the series and number carried in a serialized wrapper, either to
 * check whether it exists or to return the stored row serialized into a new wrapper with a status
 * flag and any error text.
 */
using Globales;
using System;
using System.Linq;
using BelteFen;
using System.Data.SqlClient;
using System.Data.Entity;
using System.Data.Entity.Validation;
using log4net;
using System.Data.Entity.Infrastructure;


namespace CalreNix
{
    public partial class Facturas_ventaRepository : Repository<Facturas_venta>
    {
        public override bool ExisteByIdGlobal(ObjGlobal aux)
        {
            var obj = aux.DeSerializa<Facturas_venta>();
            // Only Serie and Numero of the deserialized object act as the key; its other fields
            // are ignored.
            return Existe(obj.Serie, obj.Numero);
        }

        //-------------------------------------------------------------------------------------------

        public override ObjGlobal GetByIdGlobal(ObjGlobal obj)
        {
            var aux = new ObjGlobal();
            try
            {
                var clave = obj.DeSerializa<Facturas_venta>();
                var ent = db.Facturas_venta.FirstOrDefault(r => r.Serie == clave.Serie && r.Numero == clave.Numero);
                if (ent != null)
                {
                    aux.Estado = true;
                    aux.Serializa(ent);
                    return aux;
                }
            }
            catch (Exception ex)
            {

                aux.Estado = false;
                aux.Mensaje = ex.Message;
                // The inner exception's message is appended after a carriage return only when one
                // exists.
                aux.Mensaje += ex.InnerException != null && ex.InnerException.Message != null ? "\r" + ex.InnerException.Message : string.Empty;
                aux.AddException(ex);
                return aux;
            }
            // Reached when no row matches: the wrapper comes back without Estado or Mensaje being
            // set here.
            return aux;
        }
    }
}
