/*
 * Adds a Skeleton item to CamBam's Plugins menu, and clicking it opens the Options form, whose Run
 * button calls plugin_run. plugin_run takes the entities selected in the active view, builds their
 * skeleton with the Params tolerances, joins and arc-fits the result, and keeps only polylines
 * longer than the minimum length. It then records an undo point and adds the kept polylines to the
 * active file.
 */
using System.Collections.Generic;
using CamBam.CAD;
using CamBam.UI;
using CamBam.Util;
using Geom;

namespace skeleton
{
    public class SkeletonPlugin
    {
        /// <summary>
        /// These are set when the class is first used, and plugin_run sets them again from the
        /// current active view so each run works on the drawing active at that moment.
        /// </summary>
        public static ICADView view = CamBamUI.MainUI.ActiveView;
        public static CADFile myfile = view.CADFile;

        //Tell CamBam to insert the plugin in the Plugin Menu when CamBam starts up
        public static void InitPlugin(CamBamUI ui)
        {
            System.Windows.Forms.ToolStripMenuItem menuitem
              = new System.Windows.Forms.ToolStripMenuItem();
            menuitem.Text = "Skeleton";
            menuitem.Click += new System.EventHandler(Form_clicked);
            ui.Menus.mnuPlugins.DropDownItems.Add(menuitem);
        }

        public static void Form_clicked(object sender, System.EventArgs e)
        {
            // Each click creates a new form; Params.uiForm refers only to the most recent one.
            Params.uiForm = new Options();
            Params.uiForm.Owner = CamBam.ThisApplication.TopWindow;
            Params.uiForm.Show();
        }

        public static void plugin_run()
        {
            ShapeList totalShapeList = new ShapeList();
            ShapeList skeletonShapes;
            List<Entity> skeletonEntities = new List<Entity>();
            List<Entity> finallist = new List<Entity>();

            view = CamBamUI.MainUI.ActiveView;
            myfile = view.CADFile;

            view.StartThinking(false);
            totalShapeList.ApplyTransformations = true;
            totalShapeList.AddSelectedEntities(view);

            // The order is skeleton, then join, then arc fit; each step returns a new shape list
            // that replaces the previous one.
            skeletonShapes = CAD3DUtils.GetShapeListSkeleton(totalShapeList, Params.skeleton_tolerance);
            skeletonShapes = skeletonShapes.Join(Params.join_tolerance);
            skeletonShapes = skeletonShapes.ArcFit(Params.arcfit_tolerance);
            skeletonEntities.AddRange(skeletonShapes.ToEntities());

            foreach (Entity entity in skeletonEntities)
            {
                // check if polyline
                if (entity is Polyline)
                {
                    Polyline myline = entity as Polyline;
                    // Entities that are not polylines are dropped, and the comparison is strict:
                    // with a minimum of 1.0, a perimeter of 1.0 is removed and 1.01 is kept.
                    if (myline.GetPerimeter() > Params.min_line_length)
                    {
                        finallist.Add(myline);
                    }
                }
            }

            view.StopThinking();

            // The undo point and the current layer entities are recorded before myfile.Add, so
            // they come before the new polylines are added.
            CamBamUI.MainUI.UndoBuffer.AddUndoPoint(TextTranslation.Translate("Skeleton UNDO point"));
            CamBamUI.MainUI.UndoBuffer.Add(myfile.ActiveLayer.Entities);
            myfile.Add(finallist);
            view.RefreshView();
        }
     
    }




}
