/*
 * Round-trips packets and records through pack and unpack, checking exact wire bytes. BossPacket
 * builds one filled packet, and Pack serializes it into an array trimmed to the bytes written; the
 * send, read and short-read tests share them. The remaining tests cover CSData's size report,
 * fields cut by version and a union chosen by its selector. Parallel test runs are turned off for
 * the whole assembly.
 */
using System;
using PkgCS;
using tsf4g_tdr_csharp;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>The protocol jobs: send and read a packet, its header, versioned records and unions.</summary>
public class PacketTests
{
    const TdrError.ErrorType OK = TdrError.ErrorType.TDR_NO_ERROR;

    /// <summary>A boss-stage packet (command 815) as a caller fills it.</summary>
    internal static CSPKG BossPacket()
    {
        CSPKG pkg = new CSPKG();
        pkg.construct();
        pkg.stHead.dwCmd = 815;
        pkg.stHead.szOpenid[0] = (byte)'a';
        pkg.stHead.szOpenid[1] = (byte)'b';
        pkg.stHead.dwSequenceId = 7;
        // The body takes the command as its selector; the read test expects unpack to choose the
        // same member again from dwCmd.
        pkg.stBody.construct(815);
        CSNewBossStageInfoNtf ntf = pkg.stBody.stCSNewBossStageInfoNtf;
        ntf.iMaxPassStageID = 11;
        ntf.iCurrStageID = -2;
        ntf.dwChooseStageTime = 0xA1B2C3D4;
        ntf.iStarsPointReward = 99;
        return pkg;
    }

    internal static byte[] Pack(CSPKG pkg)
    {
        // 256 bytes exceeds the 59 the packet needs; the array is then cut to the bytes written.
        byte[] buf = new byte[256];
        int used = 0;
        Assert.Equal(OK, pkg.pack(ref buf, buf.Length, ref used, 0));
        Array.Resize(ref buf, used);
        return buf;
    }

    [Fact]
    public void SendPacketWritesItsLengthFirstInNetworkOrder()
    {
        byte[] wire = Pack(BossPacket());

        // head: len 4, magic 2, version 2, cmd 4, openid 4 + "ab\0", sequence 4; body: 9 ints
        Assert.Equal(4 + 2 + 2 + 4 + 4 + 3 + 4 + 36, wire.Length);
        // The length field holds the total, 815 appears as 03 2F, and the openid is its length 3
        // followed by a, b and the terminating 0.
        Assert.Equal(new byte[] { 0, 0, 0, (byte)wire.Length, 0x03, 0xE7, 0, 44, 0, 0, 0x03, 0x2F, 0, 0, 0, 3, (byte)'a', (byte)'b', 0 },
            wire[..19]);
        // Offset 31 is the 23-byte head plus two body ints, so dwChooseStageTime sits here, most
        // significant byte first.
        Assert.Equal(new byte[] { 0xA1, 0xB2, 0xC3, 0xD4 }, wire[31..35]);
    }

    [Fact]
    public void ReadPacketSelectsTheBodyByCommand()
    {
        byte[] wire = Pack(BossPacket());
        CSPKG read = new CSPKG();
        uint size = 0;
        int used = 0;

        Assert.Equal(OK, read.getSizeInfo(wire, wire.Length, ref size));
        Assert.Equal((uint)wire.Length, size);
        Assert.Equal(OK, read.unpack(ref wire, wire.Length, ref used, 0));

        Assert.Equal(wire.Length, used);
        Assert.Equal((uint)wire.Length, read.stHead.dwLen);
        Assert.Equal(7u, read.stHead.dwSequenceId);
        Assert.Equal(-2, read.stBody.stCSNewBossStageInfoNtf.iCurrStageID);
        Assert.Equal(0xA1B2C3D4, read.stBody.stCSNewBossStageInfoNtf.dwChooseStageTime);
        Assert.Equal(99, read.stBody.stCSNewBossStageInfoNtf.iStarsPointReward);
    }

    [Fact]
    public void ReadPacketRefusesOneShorterThanItsLength()
    {
        byte[] wire = Pack(BossPacket());
        int used = 0;

        // Offering one byte fewer than the length field states must fail as a short read.
        Assert.Equal(TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ, new CSPKG().unpack(ref wire, wire.Length - 1, ref used, 0));
    }

    [Fact]
    public void PacketHeaderReportsItsSizeAndUnpacks()
    {
        // The nLen of 100 does not come back: the test expects both the size report and the
        // unpacked nLen to be 4.
        CSData head = new CSData { nLen = 100, nIsEncData = 1 };
        byte[] buf = new byte[8];
        int used = 0;
        Assert.Equal(OK, head.pack(ref buf, buf.Length, ref used, 0));

        uint size = 0;
        CSData read = new CSData();
        Assert.Equal(OK, read.getSizeInfo(buf, used, ref size));
        // used serves as both size and usedSize. size is copied at the call, so the later write to
        // usedSize cannot change it.
        Assert.Equal(OK, read.unpack(ref buf, used, ref used, 0));

        Assert.Equal(4u, size);
        Assert.Equal(4, read.nLen);
        Assert.Equal(1, read.nIsEncData);
    }

    [Fact]
    public void VersionedFieldIsCutBelowItsVersion()
    {
        historyscoredata score = new historyscoredata();
        score.iScore = 5;
        score.ullTimeout = 6;
        score.iReward = 7;
        score.ullCurrenttimeout = 8;

        // At version 8 the record packs 16 bytes without ullCurrenttimeout; at version 9 those 8
        // bytes are added.
        foreach ((uint cut, int size, ulong current) in new[] { (8u, 16, 0UL), (9u, 24, 8UL) })
        {
            byte[] buf = new byte[32];
            int used = 0;
            Assert.Equal(OK, score.pack(ref buf, buf.Length, ref used, cut));
            Assert.Equal(size, used);

            historyscoredata read = new historyscoredata();
            // It is preset to 1 so the first pass shows that unpack sets a field above the cut
            // version to 0 rather than leaving it.
            read.ullCurrenttimeout = 1;
            Assert.Equal(OK, read.unpack(ref buf, used, ref used, cut));
            Assert.Equal(6UL, read.ullTimeout);
            Assert.Equal(7, read.iReward);
            Assert.Equal(current, read.ullCurrenttimeout);
        }
    }

    [Fact]
    public void UnionRoundTripsTheMemberItsSelectorNames()
    {
        PurchaseResExtraInfo extra = new PurchaseResExtraInfo();
        extra.construct(1);
        extra.stArk.dwCount = 2;
        extra.stArk.astInfo[1].stPrize.iItemID = 12;
        byte[] buf = new byte[4096];
        int used = 0;
        // Union pack and unpack take the selector as an extra first argument; both pass 1, so
        // stArk is the member written and read back.
        Assert.Equal(OK, extra.pack(1, ref buf, buf.Length, ref used, 0));

        PurchaseResExtraInfo read = new PurchaseResExtraInfo();
        int readUsed = 0;
        Assert.Equal(OK, read.unpack(1, ref buf, used, ref readUsed, 0));

        Assert.Equal(used, readUsed);
        Assert.Equal(2u, read.stArk.dwCount);
        Assert.Equal(12, read.stArk.astInfo[1].stPrize.iItemID);
    }
}
