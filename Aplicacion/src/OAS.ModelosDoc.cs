using System.Collections.Generic;
using System.Linq;
using Aplicacion.Model;
using BelteFen;
using CalreNix;
using Globales;

namespace Aplicacion
{
    /// <summary>
    /// Las listas y consultas que leen los modelos de documentos (generadores, facturación de
    /// albaranes, liquidaciones, importadores): ejercicios contables, libros, relaciones entre
    /// personas, y las entidades de divisa, forma de pago, artículo y persona que piden los
    /// documentos con entidades.
    /// </summary>
    public static partial class OAS
    {
        #region Listas de los modelos de documentos

        /// <summary>Los ejercicios contables de la empresa elegida.</summary>
        public static readonly ColsDto<Asientos_ejercicio_contableDto> colEjercicios =
            new ColsDto<Asientos_ejercicio_contableDto>(() => Uow.AsientosEjercicioContable.GetAll());

        public static readonly ColsDto<Libros_tipos_movimientosDto> ColLibrosTiposMovimientos =
            new ColsDto<Libros_tipos_movimientosDto>(() => Uow.LibrosTiposMovimientos.GetAll());

        public static readonly ColsDto<Libros_tipo_productoDto> colLibrosTipoProducto =
            new ColsDto<Libros_tipo_productoDto>(() => Uow.LibrosTipoProducto.GetAll());

        public static readonly ColsDto<Libros_categoriasDto> ColLibrosCategorias =
            new ColsDto<Libros_categoriasDto>(() => Uow.Libros_categorias.GetAll());

        /// <summary>Las relaciones entre personas (Fk_persona1 con Fk_persona2 y su partición).</summary>
        public static readonly ColsDto<Relacion_personasDto> colRelacionPersonas =
            new ColsDto<Relacion_personasDto>(() => Uow.RelacionPersonas.GetAll());

        #endregion

        #region Consultas de los modelos de documentos

        /// <summary>Vuelve a leer del servicio los parámetros generales de la empresa elegida.</summary>
        public static void RefrescaParametrosGenerales()
        {
            ParametrosGenerales = Uow.Parametros.GetParametros();
        }

        /// <summary>La descripción del artículo, o vacío si no existe.</summary>
        public static string GetNombreArticulo(string codigo)
        {
            return colArticulos.FirstOrDefault(x => x.Codigo == codigo)?.Descripcion ?? string.Empty;
        }

        /// <summary>
        /// La cuenta contable que la serie de facturas de venta impone a todas sus líneas; null si
        /// la serie no tiene.
        /// </summary>
        public static string GetCuentaContableForzadaBySerieFacVenta(string serie)
        {
            return colSeriesFacturasVenta.FirstOrDefault(x => x.Serie == serie)?.Fk_cuenta_contable;
        }

        /// <summary>
        /// La cuenta contable que la serie de facturas de compra impone a todas sus líneas; null si
        /// la serie no tiene.
        /// </summary>
        public static string GetCuentaContableForzadaBySerieFacCompra(string serie)
        {
            return colSeriesFacturasCompra.FirstOrDefault(x => x.Serie == serie)?.Fk_cuenta_contable;
        }

        /// <summary>La divisa (entidad, con sus cambios) leída del servicio; null si no hay código o no existe.</summary>
        public static Divisa GetDivisaEntity(short? codigo)
        {
            if (!codigo.HasValue)
            {
                return null;
            }
            ObjGlobal obj = Servicio.ProxiGetByIdIncludesPersonalizadoGlobal(TipoObjeto.Divisas, new ObjGlobal(codigo.Value));
            Servicio.Close();
            return obj != null && obj.Estado ? obj.DeSerializa<Divisa>() : null;
        }

        /// <summary>La forma de pago (entidad) leída del servicio; null si no hay código o no existe.</summary>
        public static Formas_de_pago GetFormaPagoEntity(int? codigo)
        {
            if (!codigo.HasValue)
            {
                return null;
            }
            return Servicio.Proxi.Formas_de_pago_GetById_AutoClose(codigo.Value);
        }

        /// <summary>El artículo (entidad, con sus datos por defecto) leído del servicio; null si no hay código.</summary>
        public static Articulo GetArticuloEntity(string codigo)
        {
            if (string.IsNullOrWhiteSpace(codigo))
            {
                return null;
            }
            var articulo = Servicio.Proxi.Articulos_GetByIdIncludeDefault(codigo);
            Servicio.Close();
            return articulo;
        }

        /// <summary>La vista de la persona (entidad) leída del servicio; null si no hay código o no existe.</summary>
        public static V_Personas GetVPersonaEntity(string codigo)
        {
            if (string.IsNullOrWhiteSpace(codigo))
            {
                return null;
            }
            var personas = Servicio.Proxi.V_Personas_GetByIds(new List<string> { codigo });
            Servicio.Close();
            return personas?.FirstOrDefault();
        }

        #endregion
    }
}
