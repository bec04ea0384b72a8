// Stands in for the Mivolix host: shows a plug-in's settings UI, then saves its action as XML.
using System;
using System.Reflection;
using System.Windows.Forms;
using System.Xml.Serialization;
using Mivolix.Action;

static class Program
{
    [STAThread]
    static void Main(string[] args)
    {
        var ui = ((IActionSettingUIFactory2)Assembly.LoadFrom(args[0]).CreateInstance("Mivolix.Action.SettingUIFactory2")).Create(Guid.Empty);
        var form = new Form();
        form.Controls.Add((Control)ui);
        ((Control)ui).Dock = DockStyle.Fill;
        Application.Run(form);
        var action = ui.CreateAction();
        new XmlSerializer(action.GetType()).Serialize(Console.Out, action);
    }
}
