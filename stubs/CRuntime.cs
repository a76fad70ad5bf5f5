// Stand-in for the C and C++ runtime that the native half of the wrapper links against: the heap
// (operator new and delete, the debug calloc), memory and string functions, pointer encoding and
// the process-level calls of the runtime start-up. Each does the real work on the managed heap of
// this process.

using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Threading;

internal partial class Module1
{
    private static readonly HashSet<IntPtr> s_liveBlocks = new HashSet<IntPtr>();

    private static readonly long s_pointerCookie = Environment.TickCount ^ 0x5DEECE66DL;

    /// <summary>Number of blocks handed out by new and not yet deleted.</summary>
    internal static int LiveBlockCount
    {
        get
        {
            lock (s_liveBlocks)
            {
                return s_liveBlocks.Count;
            }
        }
    }

    internal static unsafe partial void* @new(ulong _Size)
    {
        IntPtr block = Marshal.AllocHGlobal((IntPtr)(long)Math.Max(_Size, 1uL));
        lock (s_liveBlocks)
        {
            s_liveBlocks.Add(block);
        }

        return block.ToPointer();
    }

    internal static unsafe partial void delete(void* _Block, ulong _Size)
    {
        if (_Block == null)
        {
            return;
        }

        lock (s_liveBlocks)
        {
            // A block that new did not hand out, or one freed already, would corrupt the heap.
            if (!s_liveBlocks.Remove((IntPtr)_Block))
            {
                throw new InvalidOperationException("delete of a block that is not allocated");
            }
        }

        Marshal.FreeHGlobal((IntPtr)_Block);
    }

    internal static unsafe partial void DeleteBytes(void* _Block, ulong _Size)
    {
        delete(_Block, _Size);
    }

    internal static unsafe partial void* _calloc_dbg(ulong _Count, ulong _Size, int _BlockUse, sbyte* _FileName, int _LineNumber)
    {
        ulong bytes = _Count * _Size;
        byte* block = (byte*)@new(bytes);
        for (ulong i = 0uL; i < bytes; i++)
        {
            block[i] = 0;
        }

        return block;
    }

    internal static unsafe partial void* memcpy(void* _Dst, void* _Src, ulong _Size)
    {
        Buffer.MemoryCopy(_Src, _Dst, _Size, _Size);
        return _Dst;
    }

    internal static unsafe partial ulong strlen(sbyte* _Str)
    {
        ulong length = 0uL;
        while (_Str[length] != 0)
        {
            length++;
        }

        return length;
    }

    internal static unsafe partial ulong wcslen(char* _String)
    {
        ulong length = 0uL;
        while (_String[length] != '\0')
        {
            length++;
        }

        return length;
    }

    public static unsafe partial void* EncodePointer(void* _Ptr)
    {
        return (void*)((long)_Ptr ^ s_pointerCookie);
    }

    public static unsafe partial void* DecodePointer(void* _Ptr)
    {
        return (void*)((long)_Ptr ^ s_pointerCookie);
    }

    internal static unsafe partial void _invalid_parameter(char* _Expression, char* _FunctionName, char* _FileName, uint _LineNo, ulong _Reserved)
    {
        throw new ArgumentException("Invalid parameter passed to a C runtime function.");
    }

    internal static partial void __security_init_cookie()
    {
    }

    internal static partial void _cexit()
    {
    }

    internal static partial void abort()
    {
        Environment.FailFast("abort() was called.");
    }

    internal static partial void terminate()
    {
        abort();
    }

    internal static unsafe partial void* _getFiberPtrId()
    {
        return (void*)(long)Thread.CurrentThread.ManagedThreadId;
    }

    internal static partial void Sleep(uint dwMilliseconds)
    {
        Thread.Sleep((int)dwMilliseconds);
    }
}
