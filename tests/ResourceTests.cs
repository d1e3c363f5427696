/*
 * Checks that resource records load from little-endian, fixed-width byte layouts built in memory,
 * and that the text dump formats plain, nested and array fields. Bytes runs a writer callback over
 * a fresh stream to produce the input. Text pads each string to its declared field width. The
 * loaded record is then dumped with visualize, and parts of that text are matched.
 */
using System.IO;
using System.Text;
using RESINFO;
using tsf4g_tdr_csharp;
using Xunit;

/// <summary>Resource records loaded from the host-order layout, and the text dump.</summary>
public class ResourceTests
{
    const TdrError.ErrorType OK = TdrError.ErrorType.TDR_NO_ERROR;

    static void Text(BinaryWriter w, string text, int width)
    {
        // The field starts as all zeros, so the bytes after the text act as its terminator and
        // padding; a text longer than width makes CopyTo throw.
        byte[] field = new byte[width];
        Encoding.UTF8.GetBytes(text).CopyTo(field, 0);
        w.Write(field);
    }

    static byte[] Bytes(System.Action<BinaryWriter> write)
    {
        MemoryStream stream = new MemoryStream();
        BinaryWriter w = new BinaryWriter(stream); // little-endian, as the resource files are
        write(w);
        return stream.ToArray();
    }

    [Fact]
    public void RoleConfigLoadsFromLittleEndianFixedWidthFields()
    {
        byte[] data = Bytes(w =>
        {
            // Stored as bytes 04 03 02 01; reading them back in host order must give 0x01020304,
            // which the dump prints as 16909060.
            w.Write(0x01020304u);
            Text(w, "hero", 93);
            // Eleven ints holding 10 to 20, so the first field in this run reads 10 and the last
            // reads 20.
            for (int i = 0; i < 11; i++) w.Write(10 + i); // dwSkillCastEnergy .. iSkillID
            Text(w, "slash", 128);
            for (int i = 0; i < 8; i++) w.Write(0); // iEXP .. iAntiBuffID2
            Text(w, "vo_", 64);
            for (int i = 0; i < 17; i++) w.Write(0); // iVoAttack .. iBtATK
            Text(w, "gem", 32);
        });
        RoleConfig role = new RoleConfig();
        int used = 0;

        Assert.Equal(OK, role.load(ref data, data.Length, ref used, 0));
        string text = "";
        role.visualize(ref text, 0, '\n');

        // 4 + 93 + 44 + 128 + 32 + 64 + 68 + 32 = 465, so every byte written is consumed and
        // nothing more.
        Assert.Equal(465, used);
        Assert.Contains("[dwType]: 16909060\n[szRoleName]: hero\n[dwSkillCastEnergy]: 10\n", text);
        Assert.Contains("[iSkillID]: 20\n[szSkillName]: slash\n", text);
        Assert.EndsWith("[szBtCostProp]: gem\n", text);
        // With one byte fewer than the record needs, the load must fail rather than read past the
        // given length.
        Assert.Equal(TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ, new RoleConfig().load(ref data, data.Length - 1, ref used, 0));
    }

    [Fact]
    public void GameSettingsLoadTheirThreeDefaultHelperPets()
    {
        byte[] data = Bytes(w =>
        {
            // Sixteen four-byte ints fill the first 64 bytes, so the pet IDs sit at offsets 64, 68
            // and 72.
            for (int i = 0; i < 16; i++) w.Write(0); // the luck, role and pet limits before the pets
            w.Write(501);
            w.Write(502);
            w.Write(503);
            // Zero padding gives the fields after the pets enough bytes that the load does not run
            // short.
            w.Write(new byte[8192]);
        });
        GameMiscData misc = new GameMiscData();
        int used = 0;

        Assert.Equal(OK, misc.load(ref data, data.Length, ref used, 0));

        Assert.Equal(501, misc.astDefaultPetHelper[0].iPetID);
        Assert.Equal(502, misc.astDefaultPetHelper[1].iPetID);
        Assert.Equal(503, misc.astDefaultPetHelper[2].iPetID);
    }

    [Fact]
    public void TextDumpIndentsNestedRecordsOneLevelDeeper()
    {
        string text = "";
        PacketTests.BossPacket().visualize(ref text, 0, '\n');

        // Each nesting level adds one leading space, and a nested record's own line shows its name
        // with no value.
        Assert.StartsWith("[stHead]\n [dwLen]: 0\n [wMagic]: 999\n", text);
        Assert.Contains("\n [szOpenid]: ab\n [dwSequenceId]: 7\n[stBody]\n [stCSNewBossStageInfoNtf]\n  [iMaxPassStageID]: 11\n  [iCurrStageID]: -2\n", text);
    }

    [Fact]
    public void TextDumpSeparatesArrayValues()
    {
        PkgCS.challengecost cost = new PkgCS.challengecost();
        cost.dwItemCount = 2;
        cost.ItemList[0] = 5;
        cost.ItemList[1] = 6;
        string text = "";

        Assert.Equal(OK, cost.visualize(ref text, 0, '\n'));
        // Only dwItemCount entries are printed; the count appears in a second bracket and the
        // values are separated by spaces.
        Assert.EndsWith("[ItemList][2]: 5 6\n", text);
    }
}
