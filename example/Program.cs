// The example program: does the caller's and the host's part, and no more, so that each job of
// the library runs from the command line. The records do the work.
using System;
using System.IO;
using System.Text;
using tsf4g_tdr_csharp;

/// <summary>
/// Dispatches each command to a record, passing the arguments it parses and printing what the
/// record returns.
/// </summary>
public static class Program
{
    /// <summary>
    /// Printed to standard error with exit code 2 whenever no case matches or parsing throws
    /// FormatException.
    /// </summary>
    const string Usage = "usage: example encode <cmd> <openid> <sequence> [v1 ... v9]\n"
        + "       example unpack <record> <hex> [cutVer]\n"
        + "       example load <record> <file> [cutVer]\n"
        + "       example fulfill <productId>\n"
        + "       example env <n>";

    public static int Main(string[] args)
    {
        try
        {
            // The when clauses check the argument count, so a known command with the wrong count
            // falls through to the usage text; encode takes 4 arguments, or 13 when v1 to v9 are
            // given.
            switch (args.Length > 0 ? args[0] : "")
            {
                case "encode" when args.Length == 4 || args.Length == 13: return Encode(args);
                case "unpack" when args.Length == 3 || args.Length == 4:
                    // Convert.FromHexString throws FormatException on odd-length or non-hex input,
                    // which also ends in the usage text; the record type is looked up by name in
                    // PkgCS.
                    return Read(Record<PkgCS.tsf4g_csharp_interface>("PkgCS", args[1]), Convert.FromHexString(args[2]), CutVer(args), false);
                case "load" when args.Length == 3 || args.Length == 4:
                    // load reads the whole file and resolves the record in the RESINFO namespace
                    // instead.
                    return Read(Record<RESINFO.tsf4g_csharp_interface>("RESINFO", args[1]), File.ReadAllBytes(args[2]), CutVer(args), true);
                case "fulfill" when args.Length == 2:
                    new UnityEngine.Purchasing.DemoInventory().Fulfill(args[1]);
                    return 0;
                case "env" when args.Length == 2:
                    // A non-numeric argument makes int.Parse throw FormatException, which leads to
                    // the usage text.
                    GlobalCfg.SetGlobalCfg(int.Parse(args[1]));
                    Console.WriteLine(GlobalCfg.BuildCfg);
                    return 0;
            }
        }
        catch (FormatException)
        {
        }
        // Reached both when no case matched and after a caught FormatException; exit code 2 keeps
        // usage errors apart from the 1 that Fail returns.
        Console.Error.WriteLine(Usage);
        return 2;
    }

    /// <summary>
    /// An omitted fourth argument gives 0, which the records clamp to their current version.
    /// </summary>
    static uint CutVer(string[] args)
    {
        return args.Length == 4 ? uint.Parse(args[3]) : 0;
    }

    /// <summary>
    /// Builds ns + "." + name, e.g. "PkgCS" and "ActivityData" give PkgCS.ActivityData, searches
    /// only T's assembly and requires the type to implement T; an unknown or unsuitable name throws
    /// FormatException so Main prints usage.
    /// </summary>
    static T Record<T>(string ns, string name) where T : class
    {
        Type type = typeof(T).Assembly.GetType(ns + "." + name);
        if (type == null || !typeof(T).IsAssignableFrom(type))
        {
            throw new FormatException();
        }
        return (T)Activator.CreateInstance(type);
    }

    /// <summary>
    /// Prints the error code to standard output and gives exit code 1.
    /// </summary>
    static int Fail(TdrError.ErrorType ret)
    {
        Console.WriteLine(ret);
        return 1;
    }

    static int Encode(string[] args)
    {
        uint cmd = uint.Parse(args[1]);
        PkgCS.CSPKG pkg = new PkgCS.CSPKG();
        // construct runs before the head fields are set, so the values from the arguments are not
        // overwritten by it.
        pkg.construct();
        pkg.stHead.dwCmd = cmd;
        byte[] openid = Encoding.UTF8.GetBytes(args[2]);
        // Copies at most szOpenid.Length bytes of the UTF-8 text, so a longer openid is cut.
        Array.Copy(openid, pkg.stHead.szOpenid, Math.Min(openid.Length, pkg.stHead.szOpenid.Length));
        pkg.stHead.dwSequenceId = uint.Parse(args[3]);
        // The body is prepared with the same cmd that was written into the head, so the body
        // member matches dwCmd.
        pkg.stBody.construct(cmd);
        // Only this command reads v1 to v9; for any other cmd, nine extra values are parsed by
        // nobody and ignored.
        if (cmd == (uint)PkgCS.CSCMDID.CS_NEW_BOSS_STAGE_INFO_NTF)
        {
            if (args.Length != 13)
            {
                throw new FormatException();
            }
            PkgCS.CSNewBossStageInfoNtf ntf = pkg.stBody.stCSNewBossStageInfoNtf;
            ntf.iMaxPassStageID = int.Parse(args[4]);
            ntf.iCurrStageID = int.Parse(args[5]);
            ntf.dwChooseStageTime = uint.Parse(args[6]);
            ntf.iCurrBossID = int.Parse(args[7]);
            ntf.iCurrDropType = int.Parse(args[8]);
            ntf.iCurrDropID = int.Parse(args[9]);
            ntf.iEndFlag = int.Parse(args[10]);
            ntf.iCurrChgBossCnt = int.Parse(args[11]);
            ntf.iStarsPointReward = int.Parse(args[12]);
        }
        // A fixed 1024-byte buffer; if pack returns an error for it, Fail prints the code.
        byte[] buffer = new byte[1024];
        int used = 0;
        TdrError.ErrorType ret = pkg.pack(ref buffer, buffer.Length, ref used, 0);
        if (ret != TdrError.ErrorType.TDR_NO_ERROR)
        {
            return Fail(ret);
        }
        // Only the used bytes are printed, as uppercase hex, which the unpack command accepts
        // back.
        Console.WriteLine(Convert.ToHexString(buffer, 0, used));
        return 0;
    }

    /// <summary>Unpacks (network order) or loads (resource layout) the bytes, then prints the dump.</summary>
    static int Read(dynamic record, byte[] data, uint cutVer, bool load)
    {
        TdrError.ErrorType ret;
        int used = 0;
        if (!load)
        {
            uint size = 0;
            // The size is printed only when getSizeInfo succeeds; a failure here does not stop the
            // unpack.
            if (record.getSizeInfo(data, data.Length, ref size) == TdrError.ErrorType.TDR_NO_ERROR)
            {
                Console.WriteLine("size: " + size);
            }
            ret = record.unpack(ref data, data.Length, ref used, cutVer);
        }
        else
        {
            ret = record.load(ref data, data.Length, ref used, cutVer);
        }
        if (ret != TdrError.ErrorType.TDR_NO_ERROR)
        {
            return Fail(ret);
        }
        // The dump uses indent 0 and a newline separator, giving one field per line.
        string text = "";
        ret = record.visualize(ref text, 0, '\n');
        // The text is written before ret is checked, so a partial dump is still printed ahead of
        // the error code.
        Console.Write(text);
        return ret == TdrError.ErrorType.TDR_NO_ERROR ? 0 : Fail(ret);
    }
}
