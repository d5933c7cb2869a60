using BelteFen;

namespace Aplicacion
{
    /// <summary>
    /// Catálogos que leen los modelos y presentadores de las tablas maestras: cada uno se lee del
    /// servicio REST al primer uso y se vuelve a leer con Refresh tras guardar o borrar.
    /// </summary>
    public static partial class OAS
    {
        /// <summary>Portes de los documentos (combos de portes de pedidos, albaranes y contratos).</summary>
        public static readonly ColsDto<PortesDto> colPortes =
            new ColsDto<PortesDto>(() => Uow.Portes.GetAll());
    }
}
