/*
 * Hosts a property grid that edits an upload action in place, starting with a default one so the
 * Action getter has an object before anything is assigned.
 */
using System.Windows.Forms;
using EVRALIX.MivolixPlugin.PaperVisionDotComAction;

namespace EVRALIX.Mivolix.PVComActionUI
{
    /// <summary>
    /// PaperVision.com の設定を編集するコントロール
    /// </summary>
    public class UCPVComSettings : UserControl
    {
        readonly PropertyGrid _propertyGrid = new PropertyGrid { Dock = DockStyle.Fill, SelectedObject = new UploadPaperVisionDotComAction() };

        /// <summary>
        /// Constructor
        /// </summary>
        public UCPVComSettings() => Controls.Add(_propertyGrid);

        /// <summary>
        /// Action
        /// </summary>
        public UploadPaperVisionDotComAction Action
        {
            // Returns the selected object itself, not a copy, so edits made in the grid are
            // already on it.
            get => (UploadPaperVisionDotComAction)_propertyGrid.SelectedObject;
            set => _propertyGrid.SelectedObject = value;
        }
    }
}
