using System;
using System.Collections.Generic;
using BelteFen;

namespace Aplicacion
{
    /// <summary>
    /// Lo que usan las configuraciones de las rejillas (las favoritas de cada rejilla y la carpeta local donde se
    /// guardan sus ficheros) y el mailing que se abre desde la barra de las rejillas (cargos y usuarios).
    /// </summary>
    public static partial class OAS
    {
        /// <summary>
        /// La configuración favorita de cada rejilla, la que se elige al entrar. Se leen con CargaColGridsPaneles.
        /// </summary>
        public static List<GridsPanelesFavoritoDto> colGridsPanelesFavoritos { get; private set; } = new List<GridsPanelesFavoritoDto>();

        /// <summary>Los cargos de los contactos, leídos una vez por sesión (el mailing elige a cuáles se escribe).</summary>
        public static readonly ColsDto<CargoDto> colCargos = new ColsDto<CargoDto>(() => Uow.Cargo.GetAll());

        /// <summary>Los usuarios de la aplicación, leídos una vez por sesión.</summary>
        public static readonly ColsDto<UsersDto> colUsuarios = new ColsDto<UsersDto>(() => Uow.Users.GetAll());

        /// <summary>La carpeta de datos de aplicación del usuario (sin barra al final).</summary>
        public static string RutaDatosAplicacion
        {
            get { return Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData); }
        }
    }
}
