/*
 * DavDoc adds to a DavDto header an editable line list that starts empty.
 */
using System.Collections.ObjectModel;

namespace BelteFen;

public class DavDoc : DavDto
{
    public ObservableCollection<Dav_lineasDto> Lineas { get; set; } = new();
}
