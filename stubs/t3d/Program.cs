// Stand-in for the T3D mesh generator, which these machines lack. Called as the Modeler calls
// it: -i t3d.in -o t3d.out -d size (-p is ignored). It reads the vertex, curve and patch records
// of t3d.in and writes a triangle mesh in the layout that the Mesh Editor reads: a node at each
// vertex of a meshed patch, then nodes inside each of its curves at spacing d or less, and each
// patch's boundary loop cut into triangles by ear clipping. A patch marked hole is not meshed.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace t3d
{
    class Program
    {
        static int Main(string[] args)
        {
            // Numbers are read and written with a decimal point, whatever the machine's culture.
            System.Threading.Thread.CurrentThread.CurrentCulture = System.Globalization.CultureInfo.InvariantCulture;
            string input = "t3d.in", output = "t3d.out";
            double d = 1;
            for (int i = 0; i + 1 < args.Length; i++)
            {
                if (args[i] == "-i") input = args[i + 1];
                else if (args[i] == "-o") output = args[i + 1];
                else if (args[i] == "-d") d = double.Parse(args[i + 1]);
            }

            var vertexes = new Dictionary<int, double[]>();
            var curves = new Dictionary<int, int[]>();
            var patches = new List<KeyValuePair<int, List<int>>>();
            foreach (string line in File.ReadAllLines(input))
            {
                string[] t = line.Split(new[] { ' ', '\t' }, StringSplitOptions.RemoveEmptyEntries);
                if (t.Length == 0 || t[0].StartsWith("#")) continue;
                if (t[0] == "vertex")
                    vertexes[int.Parse(t[1])] = new[] { double.Parse(t[3]), double.Parse(t[4]) };
                else if (t[0] == "curve")
                    curves[int.Parse(t[1])] = new[] { int.Parse(t[3]), int.Parse(t[4]) };
                else if (t[0] == "patch" && !t.Contains("hole"))
                {
                    var boundary = new List<int>();
                    for (int k = Array.IndexOf(t, "curve") + 1; k < t.Length && t[k] != "subpatch"; k++)
                        boundary.Add(int.Parse(t[k]));
                    patches.Add(new KeyValuePair<int, List<int>>(int.Parse(t[1]), boundary));
                }
            }

            // Nodes: the vertexes of meshed patches, then the inner points of their curves.
            var xy = new List<double[]>();
            var entity = new List<int[]>();
            var usedCurves = new SortedSet<int>(patches.SelectMany(p => p.Value.Select(Math.Abs)));
            var vertexNode = new Dictionary<int, int>();
            foreach (int v in new SortedSet<int>(usedCurves.SelectMany(c => curves[c])))
            {
                vertexNode[v] = xy.Count;
                xy.Add(vertexes[v]);
                entity.Add(new[] { 1, v });
            }
            // Each curve's nodes from its first vertex to its second, both ends included.
            var curveNodes = new Dictionary<int, List<int>>();
            foreach (int c in usedCurves)
            {
                double[] a = vertexes[curves[c][0]], b = vertexes[curves[c][1]];
                double length = Math.Sqrt((b[0] - a[0]) * (b[0] - a[0]) + (b[1] - a[1]) * (b[1] - a[1]));
                int segments = Math.Max(1, (int)Math.Ceiling(length / d - 1e-9));
                var list = new List<int> { vertexNode[curves[c][0]] };
                for (int k = 1; k < segments; k++)
                {
                    list.Add(xy.Count);
                    xy.Add(new[] { a[0] + (b[0] - a[0]) * k / segments, a[1] + (b[1] - a[1]) * k / segments });
                    entity.Add(new[] { 2, c });
                }
                list.Add(vertexNode[curves[c][1]]);
                curveNodes[c] = list;
            }

            // Elements: each patch's boundary loop, its curves joined end to end, cut into triangles.
            var triangles = new List<int[]>();
            foreach (var patch in patches)
            {
                var rest = new List<int>(patch.Value);
                var loop = new List<int>(curveNodes[Math.Abs(rest[0])]);
                if (rest[0] < 0) loop.Reverse();
                rest.RemoveAt(0);
                while (rest.Count > 0)
                {
                    int end = loop[loop.Count - 1];
                    int k = rest.FindIndex(c => curveNodes[Math.Abs(c)][0] == end || curveNodes[Math.Abs(c)].Last() == end);
                    if (k < 0) break;
                    var next = new List<int>(curveNodes[Math.Abs(rest[k])]);
                    if (next[0] != end) next.Reverse();
                    loop.AddRange(next.Skip(1));
                    rest.RemoveAt(k);
                }
                if (loop.Count > 1 && loop[0] == loop[loop.Count - 1]) loop.RemoveAt(loop.Count - 1);
                foreach (int[] tri in ClipEars(loop, xy))
                    triangles.Add(new[] { tri[0], tri[1], tri[2], patch.Key });
            }

            using (var w = new StreamWriter(output))
            {
                w.WriteLine("2         1");
                w.WriteLine(xy.Count + "       0       " + triangles.Count + "       0");
                w.WriteLine();
                for (int i = 0; i < xy.Count; i++)
                    w.WriteLine(" " + (i + 1) + " " + xy[i][0] + " " + xy[i][1] + " 0 " + entity[i][0] + " " + entity[i][1]);
                w.WriteLine();
                for (int i = 0; i < triangles.Count; i++)
                    w.WriteLine(" " + (i + 1) + " " + (triangles[i][0] + 1) + " " + (triangles[i][1] + 1) + " " + (triangles[i][2] + 1) + " 5 " + triangles[i][3]);
            }
            return 0;
        }

        static double Cross(double[] a, double[] b, double[] c)
        {
            return (b[0] - a[0]) * (c[1] - a[1]) - (b[1] - a[1]) * (c[0] - a[0]);
        }

        /// <summary>
        /// Cuts a simple polygon, given either way round, into counter-clockwise triangles.
        /// </summary>
        static List<int[]> ClipEars(List<int> polygon, List<double[]> xy)
        {
            const double eps = 1e-12;
            var p = new List<int>(polygon);
            double area = 0;
            for (int i = 0; i < p.Count; i++)
            {
                double[] a = xy[p[i]], b = xy[p[(i + 1) % p.Count]];
                area += a[0] * b[1] - b[0] * a[1];
            }
            if (area < 0) p.Reverse();

            var result = new List<int[]>();
            while (p.Count >= 3)
            {
                int ear = -1;
                for (int i = 0; i < p.Count && ear < 0; i++)
                {
                    int a = p[(i + p.Count - 1) % p.Count], b = p[i], c = p[(i + 1) % p.Count];
                    // A straight or reflex corner is no ear, nor one with another node in or on it.
                    if (Cross(xy[a], xy[b], xy[c]) <= eps) continue;
                    bool empty = p.All(q => q == a || q == b || q == c
                        || Cross(xy[a], xy[b], xy[q]) < -eps || Cross(xy[b], xy[c], xy[q]) < -eps || Cross(xy[c], xy[a], xy[q]) < -eps);
                    if (empty) ear = i;
                }
                if (ear < 0) break;
                result.Add(new[] { p[(ear + p.Count - 1) % p.Count], p[ear], p[(ear + 1) % p.Count] });
                p.RemoveAt(ear);
            }
            return result;
        }
    }
}
