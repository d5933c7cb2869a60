using Aplicacion.SolrelorService;
using Globales;

namespace Aplicacion.Model
{
    /// <summary>
    /// El servicio WCF del dominio: un cliente creado al primer uso con el binding y la dirección
    /// del dominio elegido en frmInicio (OAS.BindingProxi y OAS.CadenaConexionProxi).
    /// </summary>
    public class ServicioClase
    {
        private SolrelorServiceClient _proxi;

        public SolrelorServiceClient Proxi
        {
            get { return _proxi ?? (_proxi = new SolrelorServiceClient(OAS.BindingProxi, OAS.CadenaConexionProxi)); }
        }

        /// <summary>Lanza una operación especial del servicio con su objeto de entrada.</summary>
        public ObjGlobal ProxiOperacionesEspeciales(OperacionEspecial operacion, ObjGlobal obj)
        {
            return Proxi.OperacionesEspeciales(operacion, obj);
        }

        /// <summary>Guarda (alta o modificación) el objeto del tipo dado.</summary>
        public ObjGlobal ProxiUpdateObjetoGlobal(TipoObjeto tipo, ObjGlobal obj)
        {
            return Proxi.UpdateObjetoGlobal(tipo, obj);
        }

        /// <summary>Borra el objeto del tipo dado.</summary>
        public ObjGlobal ProxiDeleteObjetoGlobal(TipoObjeto tipo, ObjGlobal obj)
        {
            return Proxi.DeleteObjetoGlobal(tipo, obj);
        }

        /// <summary>Comprueba si el objeto del tipo dado se puede borrar.</summary>
        public ObjGlobal ProxiValidaObjetoBorrarGlobal(TipoObjeto tipo, ObjGlobal obj)
        {
            return Proxi.ValidaObjetoBorrarGlobal(tipo, obj);
        }

        /// <summary>Cierto si ya existe un objeto del tipo dado con la clave de obj.</summary>
        public bool ProxiExisteByIdGlobal(TipoObjeto tipo, ObjGlobal obj)
        {
            return Proxi.ExisteByIdGlobal(tipo, obj);
        }

        /// <summary>El objeto del tipo dado con la clave de obj y sus tablas relacionadas.</summary>
        public ObjGlobal ProxiGetByIdIncludesGlobal(TipoObjeto tipo, ObjGlobal obj)
        {
            return Proxi.GetByIdIncludesGlobal(tipo, obj);
        }

        /// <summary>El objeto del tipo dado con la clave de obj y las relaciones que el servicio elige para él.</summary>
        public ObjGlobal ProxiGetByIdIncludesPersonalizadoGlobal(TipoObjeto tipo, ObjGlobal obj)
        {
            return Proxi.GetByIdIncludesPersonalizadoGlobal(tipo, obj);
        }

        /// <summary>Valida el objeto del tipo dado antes de guardarlo.</summary>
        public ObjGlobal ProxiValidaObjetoGlobal(TipoObjeto tipo, ObjGlobal obj)
        {
            return Proxi.ValidaObjetoGlobal(tipo, obj);
        }

        /// <summary>Todos los objetos del tipo dado.</summary>
        public ObjGlobal ProxiGetAllGlobal(TipoObjeto tipo)
        {
            return Proxi.GetAllGlobal(tipo);
        }

        /// <summary>El primer código libre del tipo dado.</summary>
        public object ProxiGetNumeroLibre(TipoObjeto tipo)
        {
            return Proxi.GetNumeroLibre(tipo);
        }

        /// <summary>El objeto del tipo dado con la clave de obj.</summary>
        public ObjGlobal ProxiGetByIdGlobal(TipoObjeto tipo, ObjGlobal obj)
        {
            return Proxi.GetByIdGlobal(tipo, obj);
        }

        /// <summary>Ejecuta la sentencia en la base de datos de la empresa; da las filas afectadas.</summary>
        public int ProxiEjecutarSql(string sql)
        {
            return Proxi.EjecutarSql(sql);
        }

        /// <summary>El resultado de la consulta en un DataSet.</summary>
        public System.Data.DataSet ProxiTornaDataSetConsulta(string sql)
        {
            return Proxi.TornaDataSetConsulta(sql);
        }

        /// <summary>El siguiente número libre de la serie del tipo dado (a la fecha, si se da).</summary>
        public long ProxiGetNumeroLibreSeries(string serie, BelteFen.TipoSerie tipo, System.DateTime? fecha = null)
        {
            return Proxi.GetNumeroLibreSeries(serie, tipo, fecha);
        }

        /// <summary>Los datos de un listado con las condiciones de obj.</summary>
        public System.Data.DataSet ProxiGetDatasetByCondiciones(ListadosEnum tipo, ObjGlobal obj)
        {
            return Proxi.GetDatasetByCondiciones(tipo, obj);
        }

        /// <summary>Cierto si el cliente está creado y abierto.</summary>
        public bool IsOpened
        {
            get { return _proxi != null && _proxi.State == System.ServiceModel.CommunicationState.Opened; }
        }

        /// <summary>Cierra el cliente; el siguiente uso de Proxi abre uno nuevo.</summary>
        public void Close()
        {
            if (_proxi == null) return;
            try
            {
                _proxi.Close();
            }
            catch (System.Exception)
            {
                _proxi.Abort();
            }
            _proxi = null;
        }
    }
}
