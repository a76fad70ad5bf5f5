// Stand-in for more of the C runtime and Win32 that the wrapper's C++ calls: errno and the
// invalid-parameter report, memset, the UTC time conversions _gmtime64 and _mkgmtime64 (on the
// C tm layout: nine ints tm_sec, tm_min, tm_hour, tm_mday, tm_mon, tm_year since 1900, tm_wday,
// tm_yday, tm_isdst; times from 1970 to the end of 3000, as the C runtime's), the creation of an
// empty exception_ptr and MultiByteToWideChar (UTF-8, which also stands for the ANSI code pages).
// The per-thread errno and tm live in runtime memory of their own, outside new's heap.

using System;
using System.Runtime.InteropServices;
using System.Text;

internal partial class Module1
{
    private const long MaxTime64 = 32535215999L;

    private static readonly DateTime s_unixEpoch = new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc);

    [ThreadStatic]
    private static IntPtr s_errno;

    [ThreadStatic]
    private static IntPtr s_gmtime;

    internal static unsafe int* _errno()
    {
        if (s_errno == IntPtr.Zero)
        {
            s_errno = Marshal.AllocHGlobal(sizeof(int));
            *(int*)s_errno = 0;
        }

        return (int*)s_errno;
    }

    internal static unsafe void _invalid_parameter_noinfo()
    {
        _invalid_parameter(null, null, null, 0u, 0uL);
    }

    internal static unsafe void* memset(void* _Dst, int _Val, ulong _Size)
    {
        byte* target = (byte*)_Dst;
        for (ulong i = 0uL; i < _Size; i++)
        {
            target[i] = (byte)_Val;
        }

        return _Dst;
    }

    internal static unsafe tm* _gmtime64(long* _Time)
    {
        if (_Time == null || *_Time < 0L || *_Time > MaxTime64)
        {
            *_errno() = 22;
            return null;
        }

        if (s_gmtime == IntPtr.Zero)
        {
            s_gmtime = Marshal.AllocHGlobal(sizeof(tm));
        }

        tm* result = (tm*)s_gmtime;
        WriteTm(result, s_unixEpoch.AddSeconds(*_Time));
        return result;
    }

    // Fields out of their range carry over (tm_mon 12 is January of the next year); the
    // structure is written back normalized, with its week day and year day.
    internal static unsafe long _mkgmtime64(tm* _Tm)
    {
        if (_Tm == null)
        {
            *_errno() = 22;
            return -1L;
        }

        int* field = (int*)_Tm;
        DateTime value;
        try
        {
            value = s_unixEpoch.AddYears(field[5] + 1900 - 1970).AddMonths(field[4]).AddDays(field[3] - 1)
                .AddHours(field[2]).AddMinutes(field[1]).AddSeconds(field[0]);
        }
        catch (ArgumentOutOfRangeException)
        {
            return -1L;
        }

        long seconds = (value.Ticks - s_unixEpoch.Ticks) / TimeSpan.TicksPerSecond;
        if (seconds < 0L || seconds > MaxTime64)
        {
            return -1L;
        }

        WriteTm(_Tm, value);
        return seconds;
    }

    private static unsafe void WriteTm(tm* target, DateTime value)
    {
        int* field = (int*)target;
        field[0] = value.Second;
        field[1] = value.Minute;
        field[2] = value.Hour;
        field[3] = value.Day;
        field[4] = value.Month - 1;
        field[5] = value.Year - 1900;
        field[6] = (int)value.DayOfWeek;
        field[7] = value.DayOfYear - 1;
        field[8] = 0;
    }

    // An exception_ptr is two pointers (see CxxExceptions.cs); the empty one holds no exception.
    internal static unsafe void __ExceptionPtrCreate(void* _Ptr)
    {
        ((long*)_Ptr)[0] = 0L;
        ((long*)_Ptr)[1] = 0L;
    }

    // Converts cbMultiByte bytes (-1: up to and with the terminating zero) into cchWideChar chars
    // at lpWideCharStr, or only counts them when cchWideChar is 0. Returns the chars written or
    // needed, 0 on failure.
    internal static unsafe int MultiByteToWideChar(uint CodePage, uint dwFlags, sbyte* lpMultiByteStr, int cbMultiByte, long lpWideCharStr, int cchWideChar)
    {
        if (lpMultiByteStr == null || cbMultiByte == 0 || cchWideChar < 0)
        {
            return 0;
        }

        int byteCount = cbMultiByte < 0 ? (int)strlen(lpMultiByteStr) + 1 : cbMultiByte;
        Encoding encoding = CodePage <= 3u || CodePage == 65001u ? Encoding.UTF8 : Encoding.GetEncoding((int)CodePage);
        int charCount = encoding.GetCharCount((byte*)lpMultiByteStr, byteCount);
        if (cchWideChar == 0)
        {
            return charCount;
        }

        if (charCount > cchWideChar)
        {
            return 0;
        }

        return encoding.GetChars((byte*)lpMultiByteStr, byteCount, (char*)lpWideCharStr, cchWideChar);
    }
}
