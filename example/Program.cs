using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using CamBam.CAD;
using CamBam.UI;
using Geom;
using skeleton;

namespace example
{
    /// <summary>
    /// Does the host program's part: opens the drawing named on the command line (one closed shape a
    /// line, its points as x,y separated by spaces), selects its shapes and loads the plug-in.
    /// </summary>
    static class Program
    {
        [STAThread]
        static void Main(string[] args)
        {
            CADFile file = new CADFile();
            foreach (string line in args.Length > 0 ? File.ReadAllLines(args[0]) : new string[0])
            {
                string[] points = line.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
                if (points.Length > 0)
                {
                    file.ActiveLayer.Entities.Add(new Polyline
                    {
                        Closed = true,
                        Points = points.Select(p => p.Split(',')).Select(xy => new Point2D(double.Parse(xy[0], CultureInfo.InvariantCulture), double.Parse(xy[1], CultureInfo.InvariantCulture))).ToList()
                    });
                }
            }
            CamBamUI ui = new CamBamUI(file);
            ui.ActiveView.SelectedEntities.AddRange(file.ActiveLayer.Entities);
            SkeletonPlugin.InitPlugin(ui);
            Application.Run(ui);
        }
    }
}
