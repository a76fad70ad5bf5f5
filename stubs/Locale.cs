// Stand-in for the C++ runtime's locale support in the "C" locale: the global locks that guard
// locale objects, the code page information, the day and month names, and the conversion of one
// multibyte character.

using System;
using System.Text;
using System.Threading;

internal partial class Module1
{
    private static readonly object[] s_lockits = { new object(), new object(), new object(), new object(), new object(), new object(), new object(), new object() };

    internal static unsafe partial std._Lockit* ConstructLockit(std._Lockit* p0, int p1)
    {
        *(int*)p0 = p1;
        Monitor.Enter(s_lockits[p1 % s_lockits.Length]);
        return p0;
    }

    internal static unsafe partial void DestroyLockit(std._Lockit* p0)
    {
        Monitor.Exit(s_lockits[*(int*)p0 % s_lockits.Length]);
    }

    internal static unsafe partial _Cvtvec* GetConversionInfo(std._Locinfo* p0, _Cvtvec* p1)
    {
        // Code page 0 with one byte a character and no lead bytes: the "C" locale.
        byte* cvt = (byte*)p1;
        for (int i = 0; i < sizeof(_Cvtvec); i++)
        {
            cvt[i] = 0;
        }

        *(uint*)(cvt + 4) = 1u;
        return p1;
    }

    internal static unsafe partial sbyte* GetDayNames(std._Locinfo* p0)
    {
        return (sbyte*)NewLocaleText(":Sun:Sunday:Mon:Monday:Tue:Tuesday:Wed:Wednesday:Thu:Thursday:Fri:Friday:Sat:Saturday", false);
    }

    internal static unsafe partial sbyte* GetMonthNames(std._Locinfo* p0)
    {
        return (sbyte*)NewLocaleText(MonthNames, false);
    }

    internal static unsafe partial ushort* GetWideDayNames(std._Locinfo* p0)
    {
        return (ushort*)NewLocaleText(":Sun:Sunday:Mon:Monday:Tue:Tuesday:Wed:Wednesday:Thu:Thursday:Fri:Friday:Sat:Saturday", true);
    }

    internal static unsafe partial ushort* GetWideMonthNames(std._Locinfo* p0)
    {
        return (ushort*)NewLocaleText(MonthNames, true);
    }

    private const string MonthNames = ":Jan:January:Feb:February:Mar:March:Apr:April:May:May:Jun:June:Jul:July:Aug:August:Sep:September:Oct:October:Nov:November:Dec:December";

    private static unsafe void* NewLocaleText(string text, bool wide)
    {
        byte[] bytes = wide ? Encoding.Unicode.GetBytes(text + "\0") : Encoding.ASCII.GetBytes(text + "\0");
        byte* block = (byte*)@new((ulong)bytes.Length);
        for (int i = 0; i < bytes.Length; i++)
        {
            block[i] = bytes[i];
        }

        return block;
    }

    internal static unsafe partial int _Mbrtowc(char* p0, sbyte* p1, ulong p2, _Mbstatet* p3, _Cvtvec* p4)
    {
        if (p1 == null)
        {
            return 0;
        }

        if (p2 == 0uL)
        {
            return -2;
        }

        if (p0 != null)
        {
            *p0 = (char)(byte)*p1;
        }

        return *p1 == 0 ? 0 : 1;
    }
}
