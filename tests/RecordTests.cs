/*
 * Fills nested records as a caller would, round-trips each at the current version, and compares
 * fields afterwards. SetText and Text move strings in and out of fixed byte fields. RoundTrip
 * checks that unpack consumes exactly the bytes pack wrote.
 */
using System.Text;
using PkgCS;
using tsf4g_tdr_csharp;
using Xunit;

/// <summary>The holders that the added records complete, each round-tripped as a caller uses it.</summary>
public class RecordTests
{
    const TdrError.ErrorType OK = TdrError.ErrorType.TDR_NO_ERROR;

    static void SetText(byte[] field, string text)
    {
        // Clearing first means a 0 follows any text shorter than the field, so bytes of a longer
        // earlier value cannot show through.
        System.Array.Clear(field);
        Encoding.UTF8.GetBytes(text).CopyTo(field, 0);
    }

    static string Text(byte[] field)
    {
        // A field holding a, b, 0, z reads as "ab".
        return Encoding.UTF8.GetString(field, 0, TdrTypeUtil.cstrlen(field));
    }

    static T RoundTrip<T>(T record) where T : PkgCS.tsf4g_csharp_interface, new()
    {
        byte[] buf = new byte[16384];
        int used = 0;
        Assert.Equal(OK, record.pack(ref buf, buf.Length, ref used, 0));
        T read = new T();
        int readUsed = 0;
        // unpack is offered only the used bytes, so reading past what pack wrote fails instead of
        // seeing zeros.
        Assert.Equal(OK, read.unpack(ref buf, used, ref readUsed, 0));
        Assert.Equal(used, readUsed);
        return read;
    }

    [Fact]
    public void LoginCarriesFourDifferentTokens()
    {
        OpenAuth auth = new OpenAuth();
        SetText(auth.stAtk.szToken, "access");
        SetText(auth.stRtk.szToken, "refresh");
        SetText(auth.stPtk.szToken, "pay");
        SetText(auth.stCode.szToken, "code");

        OpenAuth read = RoundTrip(auth);

        Assert.Equal("access", Text(read.stAtk.szToken));
        Assert.Equal("refresh", Text(read.stRtk.szToken));
        Assert.Equal("pay", Text(read.stPtk.szToken));
        Assert.Equal("code", Text(read.stCode.szToken));
    }

    [Fact]
    public void ActivityCarriesItsShopPackDetailsAndRewards()
    {
        CSActivityData activity = new CSActivityData();
        activity.construct();
        activity.stActivityData.iType = (int)ACTIVITYTYPE.ACTIVITY_SHOP_PACKS;
        // The activity type is the union's selector, so stActivity is constructed with it before
        // stShopPackInfo is filled; the assert below expects 7 back.
        activity.stActivityData.stActivity.construct(activity.stActivityData.iType);
        ShopPackInfo pack = activity.stActivityData.stActivity.stShopPackInfo;
        pack.iPackTypeId = 3;
        SetText(pack.szPackName, "starter");
        pack.iCount = 1;
        pack.astPackItemInfo[0].iItemTypeId = 40;
        activity.iPriority = 9;
        // Each reward gets distinct values, so reward 4 must return ID 104 and reward 3 count 3.
        for (int i = 0; i < 5; i++)
        {
            activity.astReward[i].dwID = (uint)(100 + i);
            activity.astReward[i].dwNum = (uint)i;
        }

        CSActivityData read = RoundTrip(activity);

        Assert.Equal(7, read.stActivityData.iType);
        Assert.Equal(3, read.stActivityData.stActivity.stShopPackInfo.iPackTypeId);
        Assert.Equal("starter", Text(read.stActivityData.stActivity.stShopPackInfo.szPackName));
        Assert.Equal(40, read.stActivityData.stActivity.stShopPackInfo.astPackItemInfo[0].iItemTypeId);
        Assert.Equal(9, read.iPriority);
        Assert.Equal(104u, read.astReward[4].dwID);
        Assert.Equal(3u, read.astReward[3].dwNum);
    }

    [Fact]
    public void CommonConfigCarriesItsLinksAndChallengeReward()
    {
        CommonCfg cfg = new CommonCfg();
        cfg.construct();
        // The enum values index the URL array; the asserts expect indexes 0 and 3, with unset
        // entry 1 coming back empty.
        SetText(cfg.stUrlList.aszUrl[(int)CfgUrlType.UT_USER_AGREEMENT], "agreement");
        SetText(cfg.stUrlList.aszUrl[(int)CfgUrlType.UT_BBS_WEBSITE], "forum");
        cfg.stChallengereward.dwID = 5;
        cfg.stChallengereward.dwType = 2;

        CommonCfg read = RoundTrip(cfg);

        Assert.Equal("agreement", Text(read.stUrlList.aszUrl[0]));
        Assert.Equal("", Text(read.stUrlList.aszUrl[1]));
        Assert.Equal("forum", Text(read.stUrlList.aszUrl[3]));
        Assert.Equal(5u, read.stChallengereward.dwID);
        Assert.Equal(2u, read.stChallengereward.dwType);
    }

    [Fact]
    public void BlockInfoStartsAtTheInvalidPosition()
    {
        CBlockUnionInfo union = new CBlockUnionInfo();
        Assert.Equal(OK, union.construct((long)CBlockUnionType.CBLOCKUNIONTYPE_BLOCKINFO));
        byte[] buf = new byte[16];
        int used = 0;
        TdrVisualBuf dump = new TdrVisualBuf();

        // pack takes the selector first, here 0; the test expects 6 bytes whose first, like chPos
        // in the dump, is 0xff right after construct.
        Assert.Equal(OK, union.pack(0, ref buf, buf.Length, ref used, 0));
        Assert.Equal(OK, union.visualize(0, ref dump, 0, '\n'));

        Assert.Equal(6, used);
        Assert.Equal(0xff, buf[0]);
        Assert.Contains("[chPos]: 0xff\n", dump.getVisualBuf());
    }
}
