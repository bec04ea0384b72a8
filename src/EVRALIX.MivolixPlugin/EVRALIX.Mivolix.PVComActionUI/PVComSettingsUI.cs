using System.Windows.Forms;
using EVRALIX.Mivolix.Common;

namespace EVRALIX.Mivolix.PVComActionUI
{
    /// <summary>
    /// PaperVision.com カスタム UI の基底
    /// </summary>
    public abstract class PVComSettingsUI : UserControl, global::Mivolix.Action.IActionSettingUI2
    {
        /// <summary>
        /// Settings
        /// </summary>
        protected UCPVComSettings _ucSettings;

        /// <summary>
        /// Constructor
        /// </summary>
        protected PVComSettingsUI() => Controls.Add(_ucSettings = new UCPVComSettings { Dock = DockStyle.Fill });

        /// <summary>
        /// Destination
        /// </summary>
        public abstract Destination Destination { get; }

        /// <summary>
        /// Action
        /// </summary>
        public abstract global::Mivolix.Action.IAction Action { get; set; }

        /// <summary>
        /// CreateAction
        /// </summary>
        public abstract global::Mivolix.Action.IAction CreateAction();
    }
}
