using CamBam.CAD;
using CamBam.UI;

namespace skeleton
{
    /// <summary>
    /// Shared settings read by plugin_run; the dialog writes them as its spin boxes change, so
    /// values last for the session.
    /// </summary>
    class Params
    {
        /// <summary>
        /// Replaced by a new Options each time the menu entry is clicked.
        /// </summary>
        public static Options uiForm;
        //this Option is for cut off point when using the skeleton command
        public static double skeleton_tolerance = 0.1;
        //this Option is for how 2 lines are connected together if within such cutoff
        public static double join_tolerance = 0.01;
        //this Option is for how the joined polylines are arc fitted
        public static double arcfit_tolerance = 0.1;
        //this Option removes polylines that are not longer than this length
        public static double min_line_length = 0.0;
        
    }
}
