using BelteFen;
using Globales;

namespace CalreNix
{
    public partial class DataManager
    {
    }

}
