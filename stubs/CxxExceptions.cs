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
    internal static unsafe partial void __ExceptionPtrCopy(void* _Dst, void* _Src)
    {
        long* target = (long*)_Dst;
        long* source = (long*)_Src;
        if (source[1] != 0L)
        {
            ++*(long*)source[1];
        }

        target[0] = source[0];
        target[1] = source[1];
    }

    internal static unsafe partial void __ExceptionPtrDestroy(void* _Ptr)
    {
        long* self = (long*)_Ptr;
        if (self[1] != 0L && --*(long*)self[1] == 0L)
        {
            delete((void*)self[0], 0uL);
            delete((void*)self[1], 8uL);
        }

        self[0] = 0L;
        self[1] = 0L;
    }

    // __std_exception_data holds the message pointer and whether the exception owns it.
    internal static unsafe partial void __std_exception_copy(__std_exception_data* _From, __std_exception_data* _To)
    {
        sbyte* what = *(sbyte**)_From;
        bool doFree = *((byte*)_From + 8) != 0;
        if (doFree && what != null)
        {
            ulong bytes = strlen(what) + 1uL;
            sbyte* copy = (sbyte*)@new(bytes);
            memcpy(copy, what, bytes);
            what = copy;
        }

        *(sbyte**)_To = what;
        *((byte*)_To + 8) = (byte)(doFree ? 1 : 0);
    }

    internal static unsafe partial void __std_exception_destroy(__std_exception_data* _Data)
    {
        if (*((byte*)_Data + 8) != 0)
        {
            delete(*(void**)_Data, 0uL);
        }

        *(void**)_Data = null;
        *((byte*)_Data + 8) = 0;
    }

    internal static partial int __CxxQueryExceptionSize()
    {
        return 8;
    }

    internal static unsafe partial void _CxxThrowException(void* pExceptionObject, _s__ThrowInfo* pThrowInfo)
    {
        throw new SEHException("A native C++ exception was thrown.");
    }

    internal static unsafe partial int __CxxDetectRethrow(void* ppExcept)
    {
        return 0;
    }

    internal static unsafe partial int __CxxRegisterExceptionObject(void* ppExcept, void* pStorage)
    {
        *__current_exception() = ppExcept;
        return 1;
    }

    internal static unsafe partial void __CxxUnregisterExceptionObject(void* pStorage, int rethrow)
    {
        *__current_exception() = null;
    }

    internal static unsafe partial int __CxxExceptionFilter(void* ppExcept, void* pType, int adjectives, void* pBuildObj)
    {
        // No native handler matches a managed exception: go on searching.
        return 0;
    }

    internal static unsafe partial int __FrameUnwindFilter(_EXCEPTION_POINTERS* pExPtrs)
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
