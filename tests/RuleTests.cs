/*
 * Checks the argument and data checks that pack, unpack and load share, and the error code each
 * one returns. The cases are a cut version that is too low, strings without a valid terminator or
 * length, array counts outside the array, a missing or too-short buffer, and a union member the
 * selector points at but that was never created. Each case sets up one bad value and compares the
 * returned TdrError code.
 */
using PkgCS;
using tsf4g_tdr_csharp;
using Xunit;

/// <summary>The checks that every pack, unpack and load rests on, and their error codes.</summary>
public class RuleTests
{
    [Fact]
    public void CutVersionBelowTheBaseVersionIsRefused()
    {
        byte[] buf = new byte[4096];
        int used = 0;

        // A cut version of 41 is below ArkPrizeInfo's base, so both directions refuse it before
        // touching the buffer.
        Assert.Equal(TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL, new ArkPrizeInfo().pack(ref buf, buf.Length, ref used, 41));
        Assert.Equal(TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL, new ArkPrizeInfo().unpack(ref buf, buf.Length, ref used, 41));
    }

    [Fact]
    public void StringChecksRefuseAFullArrayAndABadLengthPrefix()
    {
        CSPKG pkg = PacketTests.BossPacket();
        // Filling the whole array leaves no zero terminator, so the string length cannot fit the
        // field.
        System.Array.Fill(pkg.stHead.szOpenid, (byte)'x');
        byte[] buf = new byte[256];
        int used = 0;
        Assert.Equal(TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG, pkg.pack(ref buf, buf.Length, ref used, 0));

        byte[] wire = PacketTests.Pack(PacketTests.BossPacket());
        // The prefix is four big-endian bytes, so byte 15 holds its lowest byte; a length of 0
        // cannot even hold the terminator.
        wire[15] = 0; // the openid's length prefix, at offset 12
        Assert.Equal(TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL, new CSPKG().unpack(ref wire, wire.Length, ref used, 0));
        // A length of 2 covers "ab", so the last counted byte is 'b' rather than the terminator
        // the length must end on.
        wire[15] = 2; // "ab" without its terminator
        Assert.Equal(TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT, new CSPKG().unpack(ref wire, wire.Length, ref used, 0));
    }

    [Fact]
    public void CountsOutsideTheArrayAreRefused()
    {
        byte[] buf = new byte[4096];
        int used = 0;
        ShopItemDiscount discount = new ShopItemDiscount();

        discount.iCount = 11;
        Assert.Equal(TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT, discount.pack(ref buf, buf.Length, ref used, 0));
        discount.iCount = -1;
        Assert.Equal(TdrError.ErrorType.TDR_ERR_MINUS_REFER_VALUE, discount.pack(ref buf, buf.Length, ref used, 0));

        // A big-endian count of 11 read from the wire fails the same bound check that pack
        // applies.
        byte[] wire = { 0, 0, 0, 11 };
        Assert.Equal(TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT, new ShopItemDiscount().unpack(ref wire, wire.Length, ref used, 0));
    }

    [Fact]
    public void BuffersThatAreMissingOrTooShortAreRefused()
    {
        byte[] none = null;
        byte[] small = new byte[4];
        int used = 0;
        CSPKG pkg = PacketTests.BossPacket();

        Assert.Equal(TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER, pkg.pack(ref none, 10, ref used, 0));
        // The declared size of 5 is larger than the array's 4 bytes, so the call is refused as an
        // invalid buffer argument.
        Assert.Equal(TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER, pkg.unpack(ref small, 5, ref used, 0));
        Assert.Equal(TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_WRITE, pkg.pack(ref small, small.Length, ref used, 0));
        // None of the failed calls advanced the used count.
        Assert.Equal(0, used);
    }

    [Fact]
    public void UnionMemberThatWasNeverCreatedIsNotPacked()
    {
        CSPKG pkg = new CSPKG();
        // Command 815 selects a body member that a fresh CSPKG has left null, so packing reports a
        // null argument.
        pkg.stHead.dwCmd = 815;
        byte[] buf = new byte[256];
        int used = 0;

        Assert.Equal(TdrError.ErrorType.TDR_ERR_ARG_IS_NULL, pkg.pack(ref buf, buf.Length, ref used, 0));
    }
}
