using CalreNix;

namespace BeldeDexEntities
{
    /// <summary>
    /// Cambios de estado de las entidades del modelo BeldeDexModel: hacen lo mismo que
    /// MarkAsDeleted y MarkAsUnchanged (activan el seguimiento y fijan el estado).
    /// </summary>
    public static class MelnolixObjectWithChangeTrackerExtensions
    {
        public static T MarkAsDeletedMELNOLIX<T>(this T trackingItem) where T : IObjectWithChangeTracker
        {
            return trackingItem.MarkAsDeleted();
        }

        public static T MarkAsUnchangedMELNOLIX<T>(this T trackingItem) where T : IObjectWithChangeTracker
        {
            return trackingItem.MarkAsUnchanged();
        }
    }
}
