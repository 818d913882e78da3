// Stand-in for the AutoCAD .NET API (Autodesk.AutoCAD.Runtime), not AutoCAD itself: only the
// types and members the plug-in calls, written from its callers, so the plug-in can run here.
using System;

namespace Autodesk.AutoCAD.Runtime
{
    /// <summary>Implemented by a plug-in; the host calls Initialize on load and Terminate on exit.</summary>
    public interface IExtensionApplication
    {
        void Initialize();
        void Terminate();
    }

    [Flags]
    public enum CommandFlags
    {
        Modal = 0,
        UsePickSet = 2
    }

    /// <summary>Marks a method as a command; the host runs it when its name is typed.</summary>
    [AttributeUsage(AttributeTargets.Method)]
    public class CommandMethodAttribute : Attribute
    {
        public CommandMethodAttribute(string globalName, CommandFlags flags)
        {
            GlobalName = globalName;
            Flags = flags;
        }

        public string GlobalName { get; }
        public CommandFlags Flags { get; }
    }

    public enum ErrorStatus
    {
        NotApplicable,
        RegappIdNotFound
    }

    public class Exception : System.Exception
    {
        public Exception(ErrorStatus status) : base(status.ToString())
        {
            ErrorStatus = status;
        }

        public ErrorStatus ErrorStatus { get; }
    }

    /// <summary>Runtime class of a managed type, as the context-menu registry keys them.</summary>
    public class RXClass
    {
    }

    public class RXObject
    {
        public static RXClass GetClass(Type type)
        {
            return new RXClass();
        }
    }
}

namespace Autodesk.AutoCAD.Geometry
{
    // The plug-in imports this namespace and uses nothing from it.
    internal static class Unused
    {
    }
}
