/*
 * Specializes a shared settings UI for the PaperVision.com destination, passing the action through
 * to the base's settings control. CreateAction builds a new upload action from the one that
 * control currently holds.
 */
using System;
using EVRALIX.Mivolix.Common;
using EVRALIX.Mivolix.PVComActionUI;
using EVRALIX.MivolixPlugin.PaperVisionDotComAction;

namespace EVRALIX.MivolixPlugin.PaperVisionDotComActionUI
{
    /// <summary>
    /// 一時的な PaperVision.com カスタム UI
    /// </summary>
    [System.Reflection.Obfuscation(ApplyToMembers = true, Exclude = true)]
    public class PaperVisionDotComSettingsUI : PVComSettingsUI
    {
        /// <summary>
        /// Destination
        /// </summary>
        public override Destination Destination => Destination.PaperVisionDotCom;

        /// <summary>
        /// Action
        /// </summary>
        public override global::Mivolix.Action.IAction Action
        {
            get => _ucSettings?.Action;
            set
            {
                // Values of other action types, or any value while no control exists, are dropped
                // without error.
                if (_ucSettings != null && value is UploadPaperVisionDotComAction action)
                {
                    _ucSettings.Action = action;
                }
            }
        }

        /// <summary>
        /// CreateAction
        /// </summary>
        /// <returns></returns>
        public override global::Mivolix.Action.IAction CreateAction()
        {
            // The cast throws InvalidCastException if the control holds a different action type.
            return new UploadPaperVisionDotComAction((UploadPaperVisionDotComAction)Action);
        }
    }
}
