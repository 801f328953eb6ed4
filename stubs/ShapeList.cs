// Stand-in for the host program's shape list and skeleton command, which can't be had here; the
// geometry is handed on to NetTopologySuite. ArcFit makes no arcs here: it drops the points that lie
// within the tolerance of the straight run through their neighbours (Douglas-Peucker).
using System.Collections.Generic;
using System.Linq;
using Geom;
using NetTopologySuite.Densify;
using NetTopologySuite.Geometries;
using NetTopologySuite.Simplify;
using NetTopologySuite.Triangulate;

namespace CamBam.CAD
{
    public class ShapeList : List<Polyline>
    {
        /// <summary>
        /// The stand-in's entities carry no transform, so the flag changes nothing.
        /// </summary>
        public bool ApplyTransformations;

        public void AddSelectedEntities(ICADView view)
        {
            AddRange(view.SelectedEntities.OfType<Polyline>());
        }

        public List<Entity> ToEntities()
        {
            return new List<Entity>(this);
        }

        /// <summary>
        /// Joins open polylines end to end where their ends lie within the tolerance of each other.
        /// </summary>
        public ShapeList Join(double tolerance)
        {
            ShapeList result = new ShapeList();
            result.AddRange(this.Where(p => p.Closed));
            List<List<Point2D>> open = this.Where(p => !p.Closed).Select(p => new List<Point2D>(p.Points)).ToList();
            while (open.Count > 0)
            {
                List<Point2D> chain = open[0];
                open.RemoveAt(0);
                // Grows the chain at its end, then turns it round and grows the other end.
                for (int end = 0; end < 2; end++)
                {
                    List<Point2D> piece;
                    while ((piece = open.FirstOrDefault(p => Near(p[0], chain.Last(), tolerance) || Near(p.Last(), chain.Last(), tolerance))) != null)
                    {
                        open.Remove(piece);
                        if (!Near(piece[0], chain.Last(), tolerance))
                        {
                            piece.Reverse();
                        }
                        chain.AddRange(piece.Skip(1));
                    }
                    chain.Reverse();
                }
                result.Add(new Polyline { Points = chain });
            }
            return result;
        }

        public ShapeList ArcFit(double tolerance)
        {
            ShapeList result = new ShapeList();
            foreach (Polyline shape in this)
            {
                Coordinate[] kept = DouglasPeuckerSimplifier.Simplify(shape.ToLineString(), tolerance).Coordinates;
                int count = shape.Closed ? kept.Length - 1 : kept.Length;
                result.Add(new Polyline { Closed = shape.Closed, Points = kept.Take(count).Select(c => new Point2D(c.X, c.Y)).ToList() });
            }
            return result;
        }

        private static bool Near(Point2D a, Point2D b, double tolerance)
        {
            return (a.X - b.X) * (a.X - b.X) + (a.Y - b.Y) * (a.Y - b.Y) <= tolerance * tolerance;
        }
    }

    public static class CAD3DUtils
    {
        /// <summary>
        /// The medial axis of each closed shape, as two-point pieces: the edges of the Voronoi cells of
        /// the outline's points, spaced at the tolerance, that lie inside the shape. An open shape has
        /// no inside and gives nothing.
        /// </summary>
        public static ShapeList GetShapeListSkeleton(ShapeList shapes, double tolerance)
        {
            ShapeList result = new ShapeList();
            foreach (Polyline shape in shapes.Where(s => s.Closed))
            {
                Polygon area = Polyline.Factory.CreatePolygon(shape.ToLineString().Coordinates);
                VoronoiDiagramBuilder builder = new VoronoiDiagramBuilder();
                builder.SetSites(Densifier.Densify(area, tolerance));
                HashSet<LineSegment> edges = new HashSet<LineSegment>();
                foreach (Geometry cell in builder.GetSubdivision().GetVoronoiCellPolygons(Polyline.Factory))
                {
                    Coordinate[] ring = cell.Coordinates;
                    for (int i = 1; i < ring.Length; i++)
                    {
                        LineSegment edge = new LineSegment(ring[i - 1], ring[i]);
                        edge.Normalize();
                        // Cocircular outline points, as a rectangle's, give edges that collapse to a point.
                        if (edge.Length > tolerance * 1e-6 && edges.Add(edge) && area.Contains(edge.ToGeometry(Polyline.Factory)))
                        {
                            result.Add(new Polyline { Points = { new Point2D(edge.P0.X, edge.P0.Y), new Point2D(edge.P1.X, edge.P1.Y) } });
                        }
                    }
                }
            }
            return result;
        }
    }
}
