/*
 * Extends the base template with its lines, held in a collection that raises change notifications
 * when items are added or removed.
 */
using System.Collections.ObjectModel;
using System.ComponentModel.DataAnnotations;

namespace BelteFen
{
    public class Plantillas_homologacionFullDto : Plantillas_homologacionDto
    {
        public ObservableCollection<Plantillas_hom_lineasDto> Plantillas_hom_lineas { get; set; } = new ObservableCollection<Plantillas_hom_lineasDto>();
    }
}
