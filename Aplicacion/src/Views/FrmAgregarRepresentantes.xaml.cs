/*
 * Dialog that assigns a representative and a set of client codes to a scheduled visit, then adds
 * it to or removes it from the visits view model reached through the schedule data manager. The
 * constructor wraps or copies the incoming activity, seeds the representative and tag controls,
 * and keeps the manager. Saving validates the representative, writes the controls back into the
 * activity and updates the view model. Save and cancel share the same clean-up, which closes the
 * tag control, drops the references and closes the window.
 */
using Globales;
using Infragistics.Controls.Schedules;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using Aplicacion.Controls;
using Aplicacion.ViewModel;

namespace Aplicacion.Views
{
    /// <summary>
    /// Lógica de interacción para FrmAgregarRepresentantes.xaml
    /// </summary>
    public partial class FrmAgregarRepresentantes : Window
    {
        ActivityRepresentantes Activity;
        XamScheduleDataManager DataManager;
        public FrmAgregarRepresentantes(ActivityBase activity, XamScheduleDataManager dataManager, string codigoRepresentante = null)
        {
            // When the activity is not already an ActivityRepresentantes, a new one is built with
            // the same start, end, owner and root, so the chosen time range is kept.
            Activity = (activity as ActivityRepresentantes) ??
                       new ActivityRepresentantes
                       {
                           Start = activity.Start,
                           End = activity.End,
                           OwningCalendar = activity.OwningCalendar,
                           OwningCalendarId = activity.OwningCalendarId,
                           OwningResource = activity.OwningResource,
                           OwningResourceId = activity.OwningResourceId,
                           RootActivity = activity.RootActivity,
                           RootActivityId = activity.RootActivityId
                       };
            InitializeComponent();
            if(!string.IsNullOrEmpty(codigoRepresentante))
            {
                UCRepresentante.CodigoRepresentante = codigoRepresentante;
                UCRepresentante.PersonaCodigo = codigoRepresentante;
            }
            // Existing clients are loaded into the tag control only when the list has items, so a
            // null or empty list leaves the control as built.
            if (Activity.ListClientes != null && Activity.ListClientes.Count > 0)
            {
                UCTags.ListCodigosPersona = Activity.ListClientes;
            }
            DataManager = dataManager;
            if (codigoRepresentante.HasValue())
            {
                UCTags.SetCodigoRepresentante(codigoRepresentante);
            }
        }

        private void btnGuardar_Click(object sender, RoutedEventArgs e)
        {
            if (validateData())
            {
                RepresentantesVisitasViewModel dataContext = DataManager.DataContext as RepresentantesVisitasViewModel;
                List<string> codigos = UCTags.ListCodigosPersona;
                Activity.ListClientes = codigos;
                Activity.Representante = UCRepresentante.PersonaCodigo;
                // Examples: with one client, representative R01 gives "R01 " followed by that
                // client's name; with zero or several clients it gives "R01Visitas", with no
                // space.
                Activity.Subject = Activity.ListClientes.Count() == 1 ? Activity.Representante + " " + OAS.GetNombrePersona(Activity.ListClientes[0]) : Activity.Representante + "Visitas";
               
                // Added only when the activity has no Id yet, has clients, and the manager's
                // context is the visits view model. The new Id is one more than the highest numeric Id in use.
                if (Activity.Id == null &&
                    Activity.ListClientes.Any() &&
                    dataContext != null)
                {
                    // With existing Ids 3 and 7 the new Id is "8"; with no appointments,
                    // DefaultIfEmpty(0) gives "1".
                    Activity.Id = (dataContext.Appointments.Select(a => a.Id.ToInt()).DefaultIfEmpty(0).Max() + 1).ToString();
                    dataContext.AddNewAppointment(Activity);
                }
                // An activity that already had an Id but now has no clients is removed. A newly
                // added activity always has clients, so it cannot be removed in the same save.
                if (Activity.Id != null &&
                    !Activity.ListClientes.Any() &&
                    dataContext != null)
                {
                    dataContext.RemoveAppointment(Activity);
                }
                // References are cleared before Close so the dialog keeps no hold on the activity
                // or manager.
                UCTags.OnClose();
                DataManager = null;
                Activity = null;
                this.DataContext = null;
                Close();
            }

        }
        private bool validateData()
        {
            // Valid only when the code is non-empty and matches a Codigo in OAS.colPersonasNombre;
            // otherwise the message shows and the save handler leaves the window open.
            bool correcto = !string.IsNullOrEmpty(UCRepresentante.PersonaCodigo) && OAS.colPersonasNombre.Any(x => x.Codigo == UCRepresentante.PersonaCodigo);
            if (!correcto)
            {
                MessageBox.Show("Indique un representante correcto");
            }
            return correcto;
        }

        /// <summary>
        /// Cancel writes nothing to the activity or view model and only runs the shared clean-up.
        /// </summary>
        private void btnCancelar_Click(object sender, RoutedEventArgs e)
        {
            UCTags.OnClose();
            DataManager = null;
            Activity = null;
            this.DataContext = null;
            Close();
        }
    }
}
