// Stands in for Brother's b-PAC COM library (label printer SDK): the print options enumeration.
// Only the option the callers pass is held.

namespace bpac
{
    public enum PrintOptionConstants
    {
        bpoDefault = 0
    }
}
