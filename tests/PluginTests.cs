/*
 * Checks that the factory's settings UI reports the PaperVision.com destination and builds upload
 * actions from the values last assigned.
 */
using EVRALIX.Mivolix.Common;
using EVRALIX.MivolixPlugin.PaperVisionDotComAction;
using EVRALIX.MivolixPlugin.PaperVisionDotComActionUI;
using Mivolix.Action;
using Xunit;

public class PluginTests
{
	[Fact]
	public void SettingsUICreatesAction()
	{
		var ui = (PaperVisionDotComSettingsUI)new SettingUIFactory2().Create(System.Guid.Empty);
		Assert.Equal(Destination.PaperVisionDotCom, ui.Destination);
		// A fresh UI yields an action matching a default-constructed one.
		Assert.True(new UploadPaperVisionDotComAction().IsIdentical((UploadPaperVisionDotComAction)ui.CreateAction()));
		var action = new UploadPaperVisionDotComAction { UserName = "user", ProjectName = "project" };
		ui.Action = action;
		// Assigning null keeps the earlier values: the created action is a separate object equal
		// to them.
		ui.Action = null;
		var created = (UploadPaperVisionDotComAction)ui.CreateAction();
		Assert.NotSame(action, created);
		Assert.True(action.IsIdentical(created));
	}
}
