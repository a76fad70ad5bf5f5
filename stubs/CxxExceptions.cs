// Stand-in for the C++ runtime's exception support: the exception_ptr reference counting, the copy
// and release of std::exception's message, and the frame and filter hooks that the compiler emits
// around native exceptions. A native exception thrown here surfaces as an SEHException, which is
// how the CLR shows a C++ exception to managed code.

using System;
using System.Runtime.InteropServices;

internal partial class Module1
{
    [ThreadStatic]
    private static IntPtr s_currentException;

    [ThreadStatic]
    private static IntPtr s_currentExceptionContext;

    // An exception_ptr is two pointers: the exception object and a shared block whose first eight
    // bytes count the owners. The last owner frees both.
    internal static unsafe partial void __ExceptionPtrCopy(void* p0, void* p1)
    {
        long* target = (long*)p0;
        long* source = (long*)p1;
        if (source[1] != 0L)
        {
            ++*(long*)source[1];
        }

        target[0] = source[0];
        target[1] = source[1];
    }

    internal static unsafe partial void __ExceptionPtrDestroy(void* p0)
    {
        long* self = (long*)p0;
        if (self[1] != 0L && --*(long*)self[1] == 0L)
        {
            delete((void*)self[0], 0uL);
            delete((void*)self[1], 8uL);
        }

        self[0] = 0L;
        self[1] = 0L;
    }

    // __std_exception_data holds the message pointer and whether the exception owns it.
    internal static unsafe partial void __std_exception_copy(__std_exception_data* p0, __std_exception_data* p1)
    {
        sbyte* what = *(sbyte**)p0;
        bool doFree = *((byte*)p0 + 8) != 0;
        if (doFree && what != null)
        {
            ulong bytes = strlen(what) + 1uL;
            sbyte* copy = (sbyte*)@new(bytes);
            memcpy(copy, what, bytes);
            what = copy;
        }

        *(sbyte**)p1 = what;
        *((byte*)p1 + 8) = (byte)(doFree ? 1 : 0);
    }

    internal static unsafe partial void __std_exception_destroy(__std_exception_data* p0)
    {
        if (*((byte*)p0 + 8) != 0)
        {
            delete(*(void**)p0, 0uL);
        }

        *(void**)p0 = null;
        *((byte*)p0 + 8) = 0;
    }

    internal static partial int __CxxQueryExceptionSize()
    {
        return 8;
    }

    internal static unsafe partial void _CxxThrowException(void* p0, _s__ThrowInfo* p1)
    {
        throw new SEHException("A native C++ exception was thrown.");
    }

    internal static unsafe partial int __CxxDetectRethrow(void* p0)
    {
        return 0;
    }

    internal static unsafe partial int __CxxRegisterExceptionObject(void* p0, void* p1)
    {
        *__current_exception() = p0;
        return 1;
    }

    internal static unsafe partial void __CxxUnregisterExceptionObject(void* p0, int p1)
    {
        *__current_exception() = null;
    }

    internal static unsafe partial int __CxxExceptionFilter(void* p0, void* p1, int p2, void* p3)
    {
        // No native handler matches a managed exception: go on searching.
        return 0;
    }

    internal static unsafe partial int __FrameUnwindFilter(_EXCEPTION_POINTERS* p0)
    {
        return 0;
    }

    internal static unsafe partial void** __current_exception()
    {
        if (s_currentException == IntPtr.Zero)
        {
            s_currentException = (IntPtr)@new(8uL);
            *(void**)s_currentException = null;
        }

        return (void**)s_currentException;
    }

    internal static unsafe partial void** __current_exception_context()
    {
        if (s_currentExceptionContext == IntPtr.Zero)
        {
            s_currentExceptionContext = (IntPtr)@new(8uL);
            *(void**)s_currentExceptionContext = null;
        }

        return (void**)s_currentExceptionContext;
    }
}
