using System.Collections.Generic;
using System.Linq;
using Aplicacion.Model;
using BelteFen;
using Infragistics.Windows.DataPresenter;

namespace Aplicacion
{
    /// <summary>
    /// Las listas y búsquedas de nombres que usan los controles de descripción (código y nombre).
    /// </summary>
    public static partial class OAS
    {
        /// <summary>Los mensajes de documento de la empresa, leídos una vez por sesión.</summary>
        public static readonly ColeccionCache<MensajeDto> colMensajes =
            new ColeccionCache<MensajeDto>(() => Uow.Mensaje.GetAll());

        /// <summary>Las operaciones de la empresa, leídas una vez por sesión.</summary>
        public static readonly ColeccionCache<OperacionesDto> colOperaciones =
            new ColeccionCache<OperacionesDto>(() => Uow.Operaciones.GetAll());

        /// <summary>El nombre del operario del código dado, o vacío si no existe.</summary>
        public static string GetNombreOperario(string codigo)
        {
            if (string.IsNullOrWhiteSpace(codigo))
            {
                return string.Empty;
            }
            return Uow.Operarios.Get(codigo)?.Nombre ?? string.Empty;
        }

        /// <summary>La descripción de la máquina, o vacío si no existe.</summary>
        public static string GetNombreMaquina(string codigo)
        {
            return colMaquinas.FirstOrDefault(x => x.Codigo == codigo)?.Descripcion ?? string.Empty;
        }

        /// <summary>
        /// Las configuraciones guardadas de rejillas y cubos de la aplicación que ve el usuario:
        /// las suyas y las globales. Se leen con CargaColGridsPaneles, con las favoritas.
        /// </summary>
        public static List<GridsPanelesDto> colGridsPaneles { get; private set; } = new List<GridsPanelesDto>();

        /// <summary>Vuelve a leer del servicio las configuraciones de rejillas y cubos del usuario.</summary>
        public static void CargaColGridsPaneles()
        {
            colGridsPaneles = (Uow.GridsPaneles.GetConfiguraciones("Solrelor", Usuari?.Id_usuario)
                               ?? Enumerable.Empty<GridsPanelesDto>()).ToList();
            colGridsPanelesFavoritos = (Uow.GridsPaneles.GetFavoritos("Solrelor")
                                        ?? Enumerable.Empty<GridsPanelesFavoritoDto>()).ToList();
        }
    }
}
