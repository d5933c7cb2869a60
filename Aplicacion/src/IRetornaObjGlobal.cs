/*
 * Extends IFormControl with a method receiving one ObjGlobal instance from Globales.
 */
using Globales;

namespace Aplicacion
{
    public interface IRetornaObjGlobal : IFormControl
    {
        void RetornaObjGlobal(ObjGlobal obj);

    }

}
