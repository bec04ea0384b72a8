// Stands in for the Mivolix host's action API.
using System;

namespace Mivolix.Action
{
    public interface IAction
    {
    }

    public interface IActionSettingUI2
    {
        IAction Action { get; set; }

        IAction CreateAction();
    }

    public interface IActionSettingUIFactory2
    {
        IActionSettingUI2 Create(Guid typeId);
    }
}
