/*
 * Supports loading and unloading the module: exception types for load failures, a progress enum,
 * and a single uninitializer that holds handlers registered through AddHandler until the domain
 * unloads or the process exits.
 */
namespace CrtImplementationDetails
{
    using System;
    using System.Collections.Generic;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Size = 8 makes this field-less struct take eight bytes.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct LanguageSupport
    {
    }

    internal class ModuleLoadException : Exception
    {
        internal ModuleLoadException(string message)
            : base(message)
        {
        }

        internal ModuleLoadException(string message, Exception innerException)
            : base(message, innerException)
        {
        }
    }

    internal class ModuleLoadExceptionHandlerException : ModuleLoadException
    {
        internal ModuleLoadExceptionHandlerException(string message, Exception innerException, Exception nestedException)
            : base(message, innerException)
        {
            // The nested exception is kept apart from innerException, so both failures stay
            // reachable.
            NestedException = nestedException;
        }

        internal Exception NestedException { get; }
    }

    /// <summary>
    /// Runs the module's unload handlers once, the last added first, when the domain unloads or
    /// the process exits.
    /// </summary>
    internal class ModuleUninitializer
    {
        internal static readonly ModuleUninitializer _ModuleUninitializer = new ModuleUninitializer();

        internal readonly Stack<EventHandler> m_handlers = new Stack<EventHandler>();

        private ModuleUninitializer()
        {
            // Both events call the same OnUnload; whichever comes second finds the stack already
            // emptied and runs nothing.
            AppDomain.CurrentDomain.DomainUnload += OnUnload;
            AppDomain.CurrentDomain.ProcessExit += OnUnload;
        }

        internal void AddHandler(EventHandler handler)
        {
            // The lock is shared with OnUnload, so a handler can't be pushed while the stack is
            // being drained.
            lock (m_handlers)
            {
                m_handlers.Push(handler);
            }
        }

        private void OnUnload(object sender, EventArgs args)
        {
            lock (m_handlers)
            {
                // Pop removes each handler before calling it, so none runs twice.
                while (m_handlers.Count > 0)
                {
                    m_handlers.Pop()(sender, args);
                }
            }
        }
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
