/*
 * Node of an axis tree holding a member and a tuple index, with parent and children; SetParent
 * attaches it and takes a postOrder flag.
 */
using System.Collections.Generic;

namespace Infragistics.Olap.Data
{
    public interface IAxisNode
    {
        IAxisNode ParentNode { get; }
        IList<IAxisNode> Children { get; }
        IMember Member { get; set; }
        int TupleIndex { get; set; }
        void SetParent(IAxisNode parentNode, bool postOrder);
    }
}
