/*
 * Declares an empty model deriving from BaseModel, with no members of its own.
 */
using CalreNix;
using Globales;

namespace Aplicacion.Model
{
    internal class GeneracionHaciendaModel : BaseModel
    {
       
        public GeneracionHaciendaModel()
        {
           
        }
     
    }
}
