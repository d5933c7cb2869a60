using System.Collections.ObjectModel;
using Aplicacion.Controls;

namespace Aplicacion.ViewModel
{
    /// <summary>
    /// Las visitas de los representantes que muestra el calendario de visitas: el contexto de
    /// datos de su XamScheduleDataManager, al que el diálogo de la visita (FrmAgregarRepresentantes,
    /// que abre MyCustomScheduleDialogFactory) añade las visitas nuevas y quita las que se quedan
    /// sin clientes.
    /// </summary>
    public class RepresentantesVisitasViewModel : Globales.ViewModel.ViewModelBase
    {
        public ObservableCollection<ActivityRepresentantes> Appointments { get; } = new ObservableCollection<ActivityRepresentantes>();

        public void AddNewAppointment(ActivityRepresentantes visita)
        {
            Appointments.Add(visita);
        }

        public void RemoveAppointment(ActivityRepresentantes visita)
        {
            Appointments.Remove(visita);
        }
    }
}
