/*
 * The form keeps the static values in Params and its four spin boxes in step. On load each Params
 * value is copied into its box, and each ValueChanged handler writes the box's value back to
 * Params as a double. Run starts the skeleton operation, which reads those Params values, and then
 * closes the form. Cancel only closes it, so edits already written to Params stay.
 */
using System;
using System.Windows.Forms;
using CamBam.Util;

namespace skeleton
{
    public partial class Options : Form
    {
        public Options()
        {
            InitializeComponent();
            // This runs after InitializeComponent so the controls it receives already exist.
            TextTranslation.Translate(this);
        }

        private void Options_Load(object sender, EventArgs e)
        {
            // Setting Value raises ValueChanged, which writes the same value straight back to
            // Params; a stored value outside a box's Minimum–Maximum range makes NumericUpDown
            // throw.
            SkeletonUD.Value = (decimal)Params.skeleton_tolerance;
            JoinUD.Value = (decimal)Params.join_tolerance;
            ArcFitUD.Value = (decimal)Params.arcfit_tolerance;
            RemoveLinesUD.Value = (decimal)Params.min_line_length;
        }

        private void CancelButton_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void RunButton_Click(object sender, EventArgs e)
        {
            // The run reads Params when it is called, so the values last shown in the boxes are
            // the ones used.
            SkeletonPlugin.plugin_run();
            Close();
        }

        private void SkeletonUD_ValueChanged(object sender, EventArgs e)
        {
            Params.skeleton_tolerance = (double)SkeletonUD.Value;
        }

        private void JoinUD_ValueChanged(object sender, EventArgs e)
        {
            Params.join_tolerance = (double)JoinUD.Value;
        }

        private void ArcFitUD_ValueChanged(object sender, EventArgs e)
        {
            Params.arcfit_tolerance = (double)ArcFitUD.Value;
        }

        private void RemoveLinesUD_ValueChanged(object sender, EventArgs e)
        {
            Params.min_line_length = (double)RemoveLinesUD.Value;
        }
    }
}
