/*
 * Groups a list of long ids with one total decimal amount.
 */
using System.Collections.Generic;

namespace BelteFen
{
    public class N43JuntarReg22Dto
    {
        public List<long> Ids { get; set; } = new List<long>();
        public decimal ImporteTotal { get; set; }
    }
}
