/*
 * Bundles two record lists, Regs11 and Regs22, each initialised empty rather than null.
 */
using System.Collections.Generic;

namespace BelteFen
{
    public class N43NoConciliadosDto
    {
        public List<N43FilesRegs11Dto> Regs11 { get; set; } = new List<N43FilesRegs11Dto>();
        public List<N43FilesRegs22Dto> Regs22 { get; set; } = new List<N43FilesRegs22Dto>();
    }
}
