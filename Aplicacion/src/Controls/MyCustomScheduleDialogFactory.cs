/*
 * Declares that only appointment dialogs are supplied and builds each one as
 * FrmAgregarRepresentantes from the activity, the data manager and this factory's
 * CodigoRepresentante. CodigoRepresentante is read when each dialog is created, so set it before a
 * dialog opens.
 */
using Aplicacion.Views;
using Infragistics.Controls.Schedules;
using System.Windows;

namespace Aplicacion.Controls
{
    public class MyCustomScheduleDialogFactory : ScheduleDialogFactoryBase
    {
        public override ActivityTypes SupportedActivityDialogTypes
        {
            get { return ActivityTypes.Appointment; }
        }

        public string CodigoRepresentante { get; set; }

        public override FrameworkElement CreateActivityDialog(FrameworkElement container, XamScheduleDataManager dataManager, ActivityBase activity, bool allowModifications, bool allowRemove)
        {
            switch (activity.ActivityType)
            {                 
                case ActivityType.Appointment:
                    return new FrmAgregarRepresentantes(activity, dataManager, this.CodigoRepresentante);
            };

            // Any other activity type returns null, so no custom dialog is built for it.
            return null;
        }
    }
}
