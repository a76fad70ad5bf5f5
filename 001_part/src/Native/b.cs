namespace b
{
    using System.Runtime.InteropServices;

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct LanguageSupport
    {
    }

    internal class ModuleLoadException
    {
    }

    internal class ModuleLoadExceptionHandlerException
    {
    }

    internal enum Progress
    {
        NotStarted,
        Started,
        Finished,
    }

    internal class ThisModule
    {
    }
}
