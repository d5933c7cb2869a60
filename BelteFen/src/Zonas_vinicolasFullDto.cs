/*
 * Adds a Zonas_vinicolas_campanyasDto collection to the base zone DTO.
 */
using System.Collections.ObjectModel;

namespace BelteFen
{
    public class Zonas_vinicolasFullDto : Zonas_vinicolasDto
    {
        /// <summary>
        /// Starts empty rather than null, so items can be added at once.
        /// </summary>
        public ObservableCollection<Zonas_vinicolas_campanyasDto> Zonas_vinicolas_campanyas { get; set; } = new ObservableCollection<Zonas_vinicolas_campanyasDto>();
    }
}
