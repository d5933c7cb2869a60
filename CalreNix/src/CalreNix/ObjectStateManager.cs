namespace CalreNix
{
    /// <summary>
    /// Cambios de seguimiento y de estado de una entidad con seguimiento propio, para las entidades
    /// que los ofrecen como métodos de instancia.
    /// </summary>
    public static class ObjectStateManager
    {
        public static void StopTracking(IObjectWithChangeTracker entidad)
        {
            entidad.StopTracking();
        }

        public static void StartTracking(IObjectWithChangeTracker entidad)
        {
            entidad.StartTracking();
        }

        /// <summary>
        /// Deja la entidad en el estado pedido con el seguimiento activo. Pasar a Unchanged da por
        /// guardados sus cambios (olvida valores originales y cambios de colecciones).
        /// </summary>
        public static void ChangeObjectState(IObjectWithChangeTracker entidad, ObjectState estado)
        {
            if (estado == ObjectState.Unchanged)
            {
                entidad.ChangeTracker.AcceptChanges();
                return;
            }
            entidad.ChangeTracker.ChangeTrackingEnabled = true;
            entidad.ChangeTracker.State = estado;
        }
    }
}
