using BelteFen;
using Globales;
using System;
using System.Linq;

namespace Aplicacion
{
    /// <summary>
    /// Catálogos que leen los modelos y presentadores de las tablas maestras: cada uno se lee del
    /// servicio REST al primer uso y se vuelve a leer con Refresh tras guardar o borrar.
    /// </summary>
    public static partial class OAS
    {
        /// <summary>El artículo completo, leído del servicio.</summary>
        public static ArticulosDto GetArticuloDto(string codigo)
        {
            return Uow.Articulos.Get(codigo);
        }

        /// <summary>
        /// Cierto si el almacén está en la lista de la sesión y es del centro dado (o no tiene
        /// centro); sin centro solo se mira que exista.
        /// </summary>
        public static bool ExisteAlmacenLocal(string codigo, int? centro)
        {
            return ExisteAlmacenLocal(codigo) && ErrorAlmacenCentro(codigo, centro, null) == null;
        }

        /// <summary>
        /// Redondea una cantidad según el redondeo configurado en el artículo (RedondeoEnum): el
        /// normal la deja como está; los demás la llevan a unidades enteras (hacia arriba, hacia
        /// abajo o truncando) o, El5MasCerca2Decimales, al 0,05 siguiente.
        /// </summary>
        public static decimal RedondeaSegunConfArticulo(byte redondeo, decimal cantidad)
        {
            var opcion = (RedondeoEnum)redondeo;
            if (opcion == RedondeoEnum.RedondeoNormal)
            {
                return cantidad;
            }
            return DraveFen.CoopFunciones.Redondear(opcion, cantidad, 0);
        }

        /// <summary>
        /// Porcentaje de mermas de las órdenes de producción para el artículo: el suyo si lo tiene,
        /// si no el de los parámetros generales, y 0 si ninguno lo indica.
        /// </summary>
        public static decimal GetPcMermasOpsArticuloOGlobal(string articulo)
        {
            var art = colArticulos.FirstOrDefault(x => x.Codigo == articulo);
            return art?.Pc_mermas_ops ?? ParametrosGenerales?.Pc_mermas_ops ?? 0m;
        }

        /// <summary>
        /// Valida una fecha de documento contra el último cierre de inventario de los parámetros:
        /// no se puede modificar un documento que ya estaba en el periodo cerrado ni llevarlo a él.
        /// </summary>
        public static ObjGlobal ValidaFechaCierreInventario(DateTime? fechaOriginal, DateTime? fechaNueva)
        {
            var ret = new ObjGlobal { Estado = true };
            DateTime fechaBloqueo = ParametrosGenerales?.Fecha_ult_cierre_inv ?? DateTime.MinValue;
            if (fechaOriginal != null && fechaOriginal <= fechaBloqueo)
            {
                ret.LiteralList.AddError("El documento originalmente esta dentro de un periodo cerrado.No se puede modificar.");
                ret.Estado = false;
            }
            if (fechaNueva != null && fechaNueva < fechaBloqueo)
            {
                ret.LiteralList.AddError("No se puede guardar el documento  dentro de un periodo cerrado.");
                ret.Estado = false;
            }
            return ret;
        }
    }
}
