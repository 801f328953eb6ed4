using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using CamBam.CAD;
using CamBam.UI;
using Geom;
using skeleton;
using Xunit;

// The plug-in keeps static state.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace tests
{
    /// <summary>
    /// Drives the plug-in as the host joins it: the stand-in's main window with a drawing whose
    /// rectangle is selected, InitPlugin, the Plugins menu entry, then the dialog's own controls.
    /// </summary>
    public class PluginTests : IDisposable
    {
        private readonly Polyline rectangle = new Polyline { Closed = true, Points = { new Point2D(0, 0), new Point2D(10, 0), new Point2D(10, 4), new Point2D(0, 4) } };
        private readonly CamBamUI ui;

        public PluginTests()
        {
            CADFile file = new CADFile();
            file.ActiveLayer.Entities.Add(rectangle);
            ui = new CamBamUI(file);
            ui.ActiveView.SelectedEntities.Add(rectangle);
            SkeletonPlugin.InitPlugin(ui);
        }

        public void Dispose()
        {
            ui.Dispose();
        }

        private Form OpenDialog()
        {
            ui.Menus.mnuPlugins.DropDownItems[0].PerformClick();
            return ui.OwnedForms.Last();
        }

        private static NumericUpDown SpinBox(Form dialog, string name)
        {
            return (NumericUpDown)dialog.Controls[name];
        }

        /// <summary>
        /// Sets "Remove Lines Shorter Than", clicks Run and gives what the run added to the layer.
        /// </summary>
        private List<Polyline> Run(decimal minLength)
        {
            List<Entity> layer = ui.ActiveView.CADFile.ActiveLayer.Entities;
            int before = layer.Count;
            Form dialog = OpenDialog();
            SpinBox(dialog, "RemoveLinesUD").Value = minLength;
            ((Button)dialog.Controls["RunButton"]).PerformClick();
            Assert.True(dialog.IsDisposed);
            return layer.Skip(before).Cast<Polyline>().ToList();
        }

        [Fact]
        public void InitPluginAddsSkeletonToThePluginsMenu()
        {
            Assert.Equal("Skeleton", Assert.Single(ui.Menus.mnuPlugins.DropDownItems.Cast<ToolStripItem>()).Text);
        }

        [Fact]
        public void OptionsDialogReopensWithAValueChangedBeforeCancel()
        {
            Form dialog = OpenDialog();
            SpinBox(dialog, "ArcFitUD").Value = 0.2m;
            ((Button)dialog.Controls["CancelButton"]).PerformClick();
            Assert.True(dialog.IsDisposed);
            Assert.Equal(0.2m, SpinBox(OpenDialog(), "ArcFitUD").Value);
        }

        [Fact]
        public void RunAddsTheCentreLineAndBranchesAfterOneUndoPointOfTheLayerAsItWas()
        {
            List<Polyline> added = Run(0m);

            KeyValuePair<string, List<Entity>> undo = Assert.Single(ui.UndoBuffer.Points);
            Assert.Equal(new Entity[] { rectangle }, undo.Value);
            List<Point2D> points = added.SelectMany(p => p.Points).ToList();
            foreach (Point2D expected in new[] { new Point2D(2, 2), new Point2D(8, 2), new Point2D(0, 0), new Point2D(10, 0), new Point2D(10, 4), new Point2D(0, 4) })
            {
                Assert.Contains(points, p => Math.Abs(p.X - expected.X) <= 0.1 && Math.Abs(p.Y - expected.Y) <= 0.1);
            }
            // Joined and arc fitted: a few straight runs, not the skeleton's many short pieces.
            Assert.InRange(points.Count, 6, 10);
            // The centre line, 6 long, and four branches of 1.95 * sqrt(2) to within 0.05 of the corners.
            Assert.Equal(6 + 4 * 1.95 * Math.Sqrt(2), added.Sum(p => p.GetPerimeter()), 1);
        }

        [Fact]
        public void RemoveLinesShorterThanDropsPolylinesNotLongerThanItsValue()
        {
            List<double> all = Run(0m).Select(p => p.GetPerimeter()).ToList();
            List<double> kept = Run(3m).Select(p => p.GetPerimeter()).ToList();
            Assert.Equal(all.Where(length => length > 3), kept);
            Assert.NotEqual(all, kept);
        }
    }
}
