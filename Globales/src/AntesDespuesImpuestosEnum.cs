/*
 * Marks whether a figure is taken before or after taxes.
 */
namespace Globales
{
    public enum AntesDespuesImpuestosEnum
    {
        AntesDeImpuestos,
        DespuesDeImpuestos
    }
}
