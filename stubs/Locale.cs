// Stand-in for the C++ runtime's locale support in the "C" locale: the global locks that guard
// locale objects, the code page information, the day and month names, and the conversion of one
// multibyte character.

using System;
using System.Text;
using System.Threading;

internal partial class Module1
{
    private static readonly object[] s_lockits = { new object(), new object(), new object(), new object(), new object(), new object(), new object(), new object() };

    internal static unsafe partial std._Lockit* ConstructLockit(std._Lockit* self, int _Kind)
    {
        *(int*)self = _Kind;
        Monitor.Enter(s_lockits[_Kind % s_lockits.Length]);
        return self;
    }

    internal static unsafe partial void DestroyLockit(std._Lockit* self)
    {
        Monitor.Exit(s_lockits[*(int*)self % s_lockits.Length]);
    }

    internal static unsafe partial _Cvtvec* GetConversionInfo(std._Locinfo* self, _Cvtvec* result)
    {
        // Code page 0 with one byte a character and no lead bytes: the "C" locale.
        byte* cvt = (byte*)result;
        for (int i = 0; i < sizeof(_Cvtvec); i++)
        {
            cvt[i] = 0;
        }

        *(uint*)(cvt + 4) = 1u;
        return result;
    }

    internal static unsafe partial sbyte* GetDayNames(std._Locinfo* self)
    {
        return (sbyte*)NewLocaleText(":Sun:Sunday:Mon:Monday:Tue:Tuesday:Wed:Wednesday:Thu:Thursday:Fri:Friday:Sat:Saturday", false);
    }

    internal static unsafe partial sbyte* GetMonthNames(std._Locinfo* self)
    {
        return (sbyte*)NewLocaleText(MonthNames, false);
    }

    internal static unsafe partial ushort* GetWideDayNames(std._Locinfo* self)
    {
        return (ushort*)NewLocaleText(":Sun:Sunday:Mon:Monday:Tue:Tuesday:Wed:Wednesday:Thu:Thursday:Fri:Friday:Sat:Saturday", true);
    }

    internal static unsafe partial ushort* GetWideMonthNames(std._Locinfo* self)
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

    internal static unsafe partial int _Mbrtowc(char* _DstCh, sbyte* _SrcCh, ulong _SizeInBytes, _Mbstatet* _State, _Cvtvec* _Cvt)
    {
        if (_SrcCh == null)
        {
            return 0;
        }

        if (_SizeInBytes == 0uL)
        {
            return -2;
        }

        // The stub ignores _Cvt and _State and turns every byte into one char. The runtime's
        // _Mbrtowc does this only for a single-byte code page; under a multibyte code page it
        // reads a lead byte together with its trail bytes as one character.
        if (_DstCh != null)
        {
            *_DstCh = (char)(byte)*_SrcCh;
        }

        return *_SrcCh == 0 ? 0 : 1;
    }
}
