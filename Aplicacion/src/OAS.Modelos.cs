using System;
using System.Linq;
using Aplicacion.Model;
using BelteFen;
using Globales;

namespace Aplicacion
{
    /// <summary>
    /// Las listas maestras y consultas que leen los modelos de las pantallas de mantenimiento y
    /// los catálogos de filtros.
    /// </summary>
    public static partial class OAS
    {
        #region Listas maestras de los modelos

        public static readonly ColeccionCache<Series_opDto> colSeriesOp =
            new ColeccionCache<Series_opDto>(() => Uow.SeriesOp.GetAll());

        public static readonly ColeccionCache<Series_copagesDto> colSeriesCopages =
            new ColeccionCache<Series_copagesDto>(() => Uow.SeriesCopages.GetAll());

        public static readonly ColeccionCache<Libros_manipulacionesDto> ColLibrosManipulaciones =
            new ColeccionCache<Libros_manipulacionesDto>(() => Uow.LibrosManipulaciones.GetAll());

        public static readonly ColeccionCache<MaquinasDto> colMaquinas =
            new ColeccionCache<MaquinasDto>(() => Uow.Maquinas.GetAll());

        public static readonly ColeccionCache<OperariosDto> colOperarios =
            new ColeccionCache<OperariosDto>(() => Uow.Operarios.GetAll());

        public static readonly ColeccionCache<Expediente_seccionDto> colExpedienteSeccion =
            new ColeccionCache<Expediente_seccionDto>(() => Uow.ExpedienteSeccion.GetAll());

        public static readonly ColeccionCache<Expediente_tareas_generalesDto> colExpedienteTareasGenerales =
            new ColeccionCache<Expediente_tareas_generalesDto>(() => Uow.ExpedienteTareasGenerales.GetAll());

        public static readonly ColeccionCache<Denom_origenDto> colDenomOrigen =
            new ColeccionCache<Denom_origenDto>(() => Uow.DenomOrigen.GetAll());

        public static readonly ColeccionCache<ImpuestosDto> colImpuestos =
            new ColeccionCache<ImpuestosDto>(() => Uow.Impuestos.GetAll());

        public static readonly ColeccionCache<IvasDto> colIvasEntidad =
            new ColeccionCache<IvasDto>(() => Uow.Ivas.GetAll());

        public static readonly ColeccionCache<Ivas_personas_articulosDto> colIvasPersonasArticulos =
            new ColeccionCache<Ivas_personas_articulosDto>(() => Uow.IvasPersonasArticulos.GetAll());

        #endregion

        /// <summary>
        /// La autorización de Facebook de la sesión; PublishFacebookModel la borra cuando Facebook la
        /// rechaza, para que se vuelva a pedir.
        /// </summary>
        public static object facebookOAuthResult;

        /// <summary>
        /// Vuelve a leer la lista maestra del tipo dado tras guardar o borrar uno de sus registros
        /// (con flagForzarCarga) o, sin él, la lee solo si aún no se ha leído. Los tipos sin lista
        /// en la sesión no hacen nada.
        /// </summary>
        public static void CargaColeccionSiEstaVacia(TipoObjeto tipo, bool flagForzarCarga = false)
        {
            Action refresca;
            Func<int> cuenta;
            switch (tipo)
            {
                case TipoObjeto.Centro:
                case TipoObjeto.Centros:
                    refresca = colCentros.Refresh; cuenta = () => colCentros.Count; break;
                case TipoObjeto.Divisas:
                    refresca = colDivisas.Refresh; cuenta = () => colDivisas.Count; break;
                case TipoObjeto.Campañas:
                    refresca = colCampañas.Refresh; cuenta = () => colCampañas.Count; break;
                case TipoObjeto.ActividadesAgricolas:
                    refresca = ColActividades.Refresh; cuenta = () => ColActividades.Count; break;
                case TipoObjeto.DenomOrigen:
                case TipoObjeto.Denom_Origen:
                    refresca = colDenomOrigen.Refresh; cuenta = () => colDenomOrigen.Count; break;
                case TipoObjeto.Comarca:
                    refresca = colComarcas.Refresh; cuenta = () => colComarcas.Count; break;
                case TipoObjeto.Asientos_ejercicio_contable:
                    refresca = colEjercicios.Refresh; cuenta = () => colEjercicios.Count; break;
                default:
                    return;
            }
            if (flagForzarCarga || cuenta() == 0)
            {
                refresca();
            }
        }

        /// <summary>Cierto si el artículo está en la lista de artículos de la sesión.</summary>
        public static bool ExisteArticuloLocal(string codigo)
        {
            return !string.IsNullOrEmpty(codigo) && colArticulos.Exists(x => x.Codigo == codigo);
        }

        /// <summary>Cierto si el almacén está en la lista de almacenes de la sesión.</summary>
        public static bool ExisteAlmacenLocal(string codigo)
        {
            return !string.IsNullOrEmpty(codigo) && colAlmacenes.Exists(x => x.Codigo == codigo);
        }

        /// <summary>El código de reparto analítico (entidad), leído del servicio; null si no existe.</summary>
        public static CalreNix.Asientos_codigos_reparto GetCodigoRepartoEntity(short codigo)
        {
            ObjGlobal obj = Servicio.ProxiGetByIdGlobal(TipoObjeto.Asientos_codigos_reparto,
                new ObjGlobal(new CalreNix.Asientos_codigos_reparto { codigo = codigo }));
            Servicio.Close();
            return obj != null && obj.Estado ? obj.DeSerializa<CalreNix.Asientos_codigos_reparto>() : null;
        }
    }
}
