/*
 * Samples points from index-based x and y delegates, passes them through a Clipper and exposes the
 * result again as index-based delegates, next to a set of assembly identity constants. The
 * constructor reads every input point first. It then aims the clipper's Target at its own list,
 * adds the points in index order and finally detaches the Target.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using Infragistics;

internal class AssemblyRef
{
    internal const string AssemblyName = "InfragisticsWPF4.Controls.Charts.XamDataChart.v20.2";
    internal const string AssemblyProduct = "Infragistics Ultimate";
    internal const string AssemblyDescriptionBase = "DataChart Component for WPF";
    internal const string AssemblySuffixFull_SL = ".v20.2, PublicKey=002400000480000094000000060200000024000052534131000400000100010001afa6285b0af5cdd03aa2b6fdaf33fc4759cf9cd9bcf8b778ae60b9fcf71fc8126b78dbf930519614013b7999297907dd9c00bcc487a14f4c6733fe9adb96c053f005d7148f1666fcb882a0f9ba4307c85694b3322889dab357ad5cefd72ccc45e1b6973bdd2f15b2a300077b8d9de30739200887c5407c8a68c90345cbc4f1";
    internal const string XamGeographicMapAssemblyName = "InfragisticsWPF4.Controls.Maps.XamGeographicMap.v20.2";
}

internal class DelegateClipper
{
    public DelegateClipper(
        Func<int, double> x,
        Func<int, double> y,
        int count,
        Clipper clipper)
    {
        // Sampling finishes before the clipper is attached, so each delegate is called once per
        // index; a count of zero or less gives no points.
        var points = new List<Point>();

        foreach (var i in EnumerableRange(0, count))
        {
            points.Add(new Point(x(i), y(i)));
        }

        this.Points = new List<Point>();
        // Indices at or past the clipped count return NaN, because clipping can leave fewer points
        // than were passed in; a negative index still throws.
        this.X = (int ii) => { if (this.Points.Count <= ii) { return double.NaN; } else { return this.Points[ii].X; } };
        this.Y = (int ii) => { if (this.Points.Count <= ii) { return double.NaN; } else { return this.Points[ii].Y; } };
        clipper.Target = this.Points;

        foreach (var p in points)
        {
            clipper.Add(p);
        }

        // Clearing Target keeps later use of the same clipper from writing into this instance's
        // list.
        clipper.Target = null;
    }

    private List<Point> Points { get; set; }
    public Func<int, double> X { get; private set; }
    public Func<int, double> Y { get; private set; }

    /// <summary>
    /// Reports the clipped point count, which can differ from the count passed to the constructor.
    /// </summary>
    public int Count
    {
        get { return this.Points.Count; }
    }

    private static IEnumerable<int> EnumerableRange(int start, int count)
    {
        for (int i = start; i < (start + count); i++)
        {
            yield return i;
        }
    }
}
