using BelteFen;
using MilaRo.RepositoryV2;
using System;
using System.Collections.Generic;

namespace MilaRo.DataModel.Repository
{
    /// <summary>
    /// Screen profiles are keyed by a Guid and scoped by screen and type.
    /// </summary>
    public interface IPerfilesPantallasRepository : IRepositoryV2<Perfiles_pantallasDto>
    {
        /// <summary>Perfiles de una pantalla para un tipo (el usuario elige al abrir).</summary>
        IEnumerable<Perfiles_pantallasDto> PorPantalla(string pantalla, string tipo);

        /// <summary>Alta o edición: guarda el perfil y sus criterios.
        /// El predeterminado por pantalla se gestiona aparte con <see cref="MarcarPredeterminado"/>.</summary>
        Perfiles_pantallasDto Guardar(Perfiles_pantallasDto perfil, out string error);

        /// <summary>Código del perfil marcado como predeterminado para la pantalla/tipo, o null si no hay.</summary>
        Guid? Predeterminado(string pantalla, string tipo);

        /// <summary>Marca el perfil indicado como predeterminado de su pantalla, quitando la marca a los demás de ese par.
        /// Con null, se quita la marca al que lo tuviera sin poner otro (para que no haya ninguno predeterminado).
        /// Es la única forma de cambiar el predeterminado.</summary>
        bool MarcarPredeterminado(string pantalla, string tipo, Guid? idPerfil, out string error);

        /// <summary>Baja el perfil con su ámbito, criterios y predeterminado.</summary>
        bool Borrar(Guid id, out string error);
    }
}
