// Stand-in for the host program's view of the open drawing: it paints the drawing's polylines and,
// on RefreshView, writes them to standard output, so that a run can be read without a screen.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using CamBam.CAD;

namespace CamBam.CAD
{
    public interface ICADView
    {
        CADFile CADFile { get; }
        List<Entity> SelectedEntities { get; }
        void StartThinking(bool cancellable);
        void StopThinking();
        void RefreshView();
    }
}

namespace CamBam.UI
{
    public class CADView : Control, ICADView
    {
        public CADView(CADFile file)
        {
            CADFile = file;
            SelectedEntities = new List<Entity>();
            BackColor = Color.White;
            ResizeRedraw = true;
        }

        public CADFile CADFile { get; private set; }
        public List<Entity> SelectedEntities { get; private set; }

        public void StartThinking(bool cancellable)
        {
            UseWaitCursor = true;
        }

        public void StopThinking()
        {
            UseWaitCursor = false;
        }

        public void RefreshView()
        {
            foreach (Polyline line in CADFile.ActiveLayer.Entities.OfType<Polyline>())
            {
                Console.WriteLine((line.Closed ? "closed " : "open ") + string.Join(" ", line.Points));
            }
            Invalidate();
        }

        /// <summary>
        /// Fits the drawing's polylines to the view, y upwards.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            List<Polyline> lines = CADFile.ActiveLayer.Entities.OfType<Polyline>().Where(l => l.Points.Count > 1).ToList();
            if (lines.Count == 0)
            {
                return;
            }
            double minX = lines.Min(l => l.Points.Min(p => p.X)), maxX = lines.Max(l => l.Points.Max(p => p.X));
            double minY = lines.Min(l => l.Points.Min(p => p.Y)), maxY = lines.Max(l => l.Points.Max(p => p.Y));
            double scale = Math.Min((Width - 20) / Math.Max(maxX - minX, 1e-9), (Height - 20) / Math.Max(maxY - minY, 1e-9));
            foreach (Polyline line in lines)
            {
                PointF[] screen = line.Points.Select(p => new PointF((float)(10 + (p.X - minX) * scale), (float)(Height - 10 - (p.Y - minY) * scale))).ToArray();
                if (line.Closed)
                {
                    e.Graphics.DrawPolygon(Pens.Black, screen);
                }
                else
                {
                    e.Graphics.DrawLines(Pens.Blue, screen);
                }
            }
        }
    }
}
