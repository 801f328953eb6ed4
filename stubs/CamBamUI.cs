// Stand-in for the host program's main window, which can't be had here: a menu bar with the
// Plugins menu, the view of the open drawing and the undo buffer; only the members the plug-in calls.
using System.Collections.Generic;
using System.Windows.Forms;
using CamBam.CAD;

namespace CamBam
{
    public static class ThisApplication
    {
        public static Form TopWindow
        {
            get { return UI.CamBamUI.MainUI; }
        }
    }
}

namespace CamBam.UI
{
    public class CamBamUI : Form
    {
        public static CamBamUI MainUI;
        public MainMenus Menus = new MainMenus();
        public ICADView ActiveView;
        public UndoBuffer UndoBuffer = new UndoBuffer();

        /// <summary>
        /// Shows the drawing in a view that fills the window, and becomes MainUI.
        /// </summary>
        public CamBamUI(CADFile file)
        {
            CADView view = new CADView(file);
            view.Dock = DockStyle.Fill;
            ActiveView = view;
            Controls.Add(view);
            Controls.Add(Menus);
            MainMenuStrip = Menus;
            ClientSize = new System.Drawing.Size(640, 400);
            Text = "Host stand-in";
            MainUI = this;
        }
    }

    public class MainMenus : MenuStrip
    {
        public ToolStripMenuItem mnuPlugins = new ToolStripMenuItem("Plugins");

        public MainMenus()
        {
            Items.Add(mnuPlugins);
        }
    }

    public class UndoBuffer
    {
        /// <summary>
        /// Each undo point's name, with the copy of the entities kept under it.
        /// </summary>
        public List<KeyValuePair<string, List<Entity>>> Points = new List<KeyValuePair<string, List<Entity>>>();

        public void AddUndoPoint(string name)
        {
            Points.Add(new KeyValuePair<string, List<Entity>>(name, new List<Entity>()));
        }

        public void Add(List<Entity> entities)
        {
            Points[Points.Count - 1].Value.AddRange(entities);
        }
    }
}

namespace CamBam.Util
{
    /// <summary>
    /// The stand-in has one language, so text stays as it is.
    /// </summary>
    public static class TextTranslation
    {
        public static string Translate(string text)
        {
            return text;
        }

        public static void Translate(Control control)
        {
        }
    }
}
