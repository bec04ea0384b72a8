/*
 * Supplies the action settings UI, returning a new PaperVision.com settings UI on every Create
 * call, whatever type ID it receives.
 */
using System;
using System.Reflection;
using Mivolix.Action;
using EVRALIX.MivolixPlugin.PaperVisionDotComActionUI;

namespace Mivolix.Action
{
    [System.Reflection.Obfuscation(ApplyToMembers = true, Exclude = true)]
    public class SettingUIFactory2 : IActionSettingUIFactory2
    {
        #region IActionSettingUIFactory2 メンバ

        public Mivolix.Action.IActionSettingUI2 Create(System.Guid typeId)
        {
            // The typeId argument is not consulted.
            return new PaperVisionDotComSettingsUI();
        }

        #endregion
    }
}
