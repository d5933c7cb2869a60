/*
 * Adds a settable PuedeCerrar flag to the task entity, defaulting to true.
 */
namespace CalreNix
{
    public partial class Expediente_tarea
    {
            public bool PuedeCerrar { get;  set; } = true;
    }
}
