/*
 * Three production-order kinds, valued 0, 1 and 2 in declaration order.
 */
namespace Globales
{
    public enum TipoOpEnum { 
        OP_ACABADO,
        OP_SEMI_ELABORADO,
        OP_SEMI_ACABADO,
    }
}
