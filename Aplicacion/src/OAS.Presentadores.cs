using Aplicacion.Model;
using BelteFen;

namespace Aplicacion
{
    /// <summary>
    /// Lo que piden a OAS los presentadores y view models de la A a la I (Presenters/, ViewModel/).
    /// </summary>
    public static partial class OAS
    {
        /// <summary>Las clases de grupos de personas (código y descripción).</summary>
        public static readonly ColsDto<Clases_grupos_personaDto> ColClasesGruposPersona =
            new ColsDto<Clases_grupos_personaDto>(() => Uow.ClasesGruposPersonas.GetAll());

        /// <summary>Las secciones de la empresa.</summary>
        public static readonly ColsDto<SeccionesDto> colSecciones =
            new ColsDto<SeccionesDto>(() => Uow.Secciones.GetAll());

        /// <summary>Las plantillas de conversión de códigos (de artículos, secciones y series).</summary>
        public static readonly ColsDto<Plantilla_conversionDto> colPlantillasConversion =
            new ColsDto<Plantilla_conversionDto>(() => Uow.PlantillasConversion.GetAll());

        /// <summary>Las categorías fitosanitarias (código y descripción).</summary>
        public static readonly ColsDto<Cat_fitosanitariosDto> ColCatFitosanitarios =
            new ColsDto<Cat_fitosanitariosDto>(() => Uow.CatFitosanitarios.GetAll());
    }
}
