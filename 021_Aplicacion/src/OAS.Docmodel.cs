using BelteFen;

namespace Aplicacion
{
    /// <summary>
    /// Listas que leen el motor de documentos (BelteFen.DocModel) y los modelos de documentos.
    /// </summary>
    public static partial class OAS
    {
        /// <summary>Componentes de los kits: cada fila es un artículo hijo del kit con sus unidades.</summary>
        public static readonly ColsDto<Articulos_kitsDto> colArticulosKits =
            new ColsDto<Articulos_kitsDto>(() => Uow.ArticulosKits.GetAll());
    }
}
