/*
 * Extends the base template with its lines, held in a collection that raises change notifications
 * when items are added or removed.
 */
using System.Collections.ObjectModel;
using System.ComponentModel.DataAnnotations;

namespace BelteFen
{
    public class Plantillas_calidadFullDto : Plantillas_calidadDto
    {
        public ObservableCollection<Plantillas_calidad_lineasDto> Plantillas_calidad_lineas { get; set; } = new ObservableCollection<Plantillas_calidad_lineasDto>();
    }
}
