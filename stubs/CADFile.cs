// Stand-in for the host program's drawing and its entities, which can't be had here; only the
// members the plug-in calls. Lengths are handed on to NetTopologySuite.
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using Geom;
using NetTopologySuite.Geometries;

namespace CamBam.CAD
{
    public class CADFile
    {
        public Layer ActiveLayer = new Layer();

        public void Add(List<Entity> entities)
        {
            ActiveLayer.Entities.AddRange(entities);
        }
    }

    public class Layer
    {
        public List<Entity> Entities = new List<Entity>();
    }

    public abstract class Entity
    {
    }

    public class Polyline : Entity
    {
        internal static readonly GeometryFactory Factory = new GeometryFactory();

        public List<Point2D> Points = new List<Point2D>();
        public bool Closed;

        /// <summary>
        /// The length, the closing segment counted when closed.
        /// </summary>
        public double GetPerimeter()
        {
            return ToLineString().Length;
        }

        internal LineString ToLineString()
        {
            IEnumerable<Point2D> points = Closed ? Points.Concat(Points.Take(1)) : Points;
            return Factory.CreateLineString(points.Select(p => new Coordinate(p.X, p.Y)).ToArray());
        }
    }
}

namespace Geom
{
    public struct Point2D
    {
        public double X, Y;

        public Point2D(double x, double y)
        {
            X = x;
            Y = y;
        }

        /// <summary>
        /// "x,y", as a drawing file writes a point.
        /// </summary>
        public override string ToString()
        {
            return X.ToString("0.###", CultureInfo.InvariantCulture) + "," + Y.ToString("0.###", CultureInfo.InvariantCulture);
        }
    }
}
