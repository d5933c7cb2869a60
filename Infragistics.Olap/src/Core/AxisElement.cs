/*
 * Holds a name and a list of member names, both set only by the constructor; the list is kept as
 * given.
 */
using System.Collections.Generic;

namespace Infragistics.Olap.Core
{
	internal class AxisElement
	{
        public AxisElement(string name, IList<string> memberNames)
        {
            this.Name = name;
            this.MemberNames = memberNames;
        }

        public string Name { get; private set; }

        public IList<string> MemberNames { get; private set; }
	}
}
