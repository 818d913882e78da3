/*
 * On load, AutoCAD calls Initialize, which builds a Ribbon and attaches NVMenu; Terminate detaches
 * NVMenu again.
 */
using Autodesk.AutoCAD.Runtime;

namespace MellaVio
{
    public class MyPlugin : IExtensionApplication
    {
        void IExtensionApplication.Initialize()
        {
            new Ribbon();
            NVMenu.Attach();
        }
        void IExtensionApplication.Terminate()
        {
            NVMenu.Detach();
        }
    }
}
