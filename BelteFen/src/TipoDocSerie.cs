/*
 * Pairs a document type with an optional series, printed as "TipoDoc Serie".
 */
using System;

namespace BelteFen;

[Serializable]
public class TipoDocSerie
{
    public string TipoDoc { get; set; }
    public string Serie { get; set; }

    public override string ToString() => Serie != null ? TipoDoc + " " + Serie : TipoDoc;
}
