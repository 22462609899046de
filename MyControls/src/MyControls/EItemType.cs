/*
 * Six item kinds with implicit values 0 through 5, so None is 4 and the default zero value is
 * Application.
 */
namespace MyControls
{
    public enum EItemType
    {
        Application,
        Directory,
        Exe,
        Menu,
        None,
        System
    }
}
