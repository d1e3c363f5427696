/*
 * Reads, writes, resets and prints a tagged union of activity data, where a numeric selector from
 * 1 to 27 chooses the one member each call acts on. The selector is not stored in the object, so
 * every call to construct, pack, unpack, load or visualize must be given the same selector that
 * was used to fill or write the data. Each byte-array overload checks the array, wraps it in a TDR
 * read or write buffer and hands off to the buffer overload with the same selector. Most selectors
 * map to a single int32 field; 4, 7, 10, 15 and 21 map to nested structures that handle their own
 * bytes. A selector outside 1 to 27 touches nothing and returns TDR_NO_ERROR.
 */
namespace PkgCS {
public class UnionActivity {
	/// <summary>
	/// The packing overloads clamp the cut version into the range these two constants bound; with
	/// both at 1, any requested cutVer ends up as 1.
	/// </summary>
	public static readonly uint BASEVERSION = 1;
	public static readonly uint CURRVERSION = 1;
	
	/// <summary>
	/// All members exist side by side, but only the one chosen by the selector is read, written or
	/// reset by a given call. The others keep whatever they held. Note that selector 11 maps to
	/// iDummy10, not to a field numbered 11.
	/// </summary>
	public int iDummy1;
	public int iDummy2;
	public int iDummy3;
	/// <summary>
	/// Nested members start as null. construct, unpack and load create the member on demand for its
	/// selector; pack and visualize never create it.
	/// </summary>
	public ShopItemDiscount stShopItemDiscount;
	public int iDummy5;
	public int iDummy6;
	public ShopPackInfo stShopPackInfo;
	public int iDummy8;
	public int iDummy9;
	public AddDropInfo stAddDropInfo;
	public int iDummy10;
	public int iNeedScore;
	public int iNeedCost;
	public int iLoginGift;
	public AddGameCnt stAddGameCnt;
	public int iFirstTopUp;
	public int iTopUpNum;
	public int iSnsShareNum;
	public int iInviteFriendNum;
	public int iStageID;
	public DoubleBoxInfo stDoubleBox;
	public int iArkNum;
	public int iPvpNum;
	public int iRankScore;
	public int iSingleTopUp;
	public int iStarBlast;
	public int iPveNum;
	/// <summary>
	/// Int fields are left at their default of 0. The nested references are set to null, so calling
	/// pack or visualize with selector 4, 7, 10, 15 or 21 before filling that member returns
	/// TDR_ERR_ARG_IS_NULL.
	/// </summary>
	public UnionActivity() {
		stShopItemDiscount = null;
		stShopPackInfo = null;
		stAddDropInfo = null;
		stAddGameCnt = null;
		stDoubleBox = null;
	}
	
	/// <summary>
	/// Resets only the member picked by the selector: an int is set to 0, while a nested structure
	/// is created if absent and then asked to construct itself. The result is that structure's
	/// error code, or TDR_NO_ERROR for int members and for unknown selectors such as 0 or 28.
	/// </summary>
	public tsf4g_tdr_csharp.TdrError.ErrorType construct(long selector) {
		tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
		
		// The selector is a long and is compared exactly, so a value such as 4294967297 matches no
		// branch and falls through to the final return.
		if(1 == selector) {
			iDummy1 = 0;
		}
		else if(2 == selector) {
			iDummy2 = 0;
		}
		else if(3 == selector) {
			iDummy3 = 0;
		}
		else if(4 == selector) {
			// An existing instance is reused rather than replaced, so its construct alone decides
			// what state it resets to.
			if(null == stShopItemDiscount ) {
				stShopItemDiscount = new ShopItemDiscount();
			}
			ret = stShopItemDiscount.construct();
			if( ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) {
				return ret;
			}
		}
		else if(5 == selector) {
			iDummy5 = 0;
		}
		else if(6 == selector) {
			iDummy6 = 0;
		}
		else if(7 == selector) {
			if(null == stShopPackInfo ) {
				stShopPackInfo = new ShopPackInfo();
			}
			ret = stShopPackInfo.construct();
			if( ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) {
				return ret;
			}
		}
		else if(8 == selector) {
			iDummy8 = 0;
		}
		else if(9 == selector) {
			iDummy9 = 0;
		}
		else if(10 == selector) {
			if(null == stAddDropInfo ) {
				stAddDropInfo = new AddDropInfo();
			}
			ret = stAddDropInfo.construct();
			if( ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) {
				return ret;
			}
		}
		else if(11 == selector) {
			iDummy10 = 0;
		}
		else if(12 == selector) {
			iNeedScore = 0;
		}
		else if(13 == selector) {
			iNeedCost = 0;
		}
		else if(14 == selector) {
			iLoginGift = 0;
		}
		else if(15 == selector) {
			if(null == stAddGameCnt ) {
				stAddGameCnt = new AddGameCnt();
			}
			ret = stAddGameCnt.construct();
			if( ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) {
				return ret;
			}
		}
		else if(16 == selector) {
			iFirstTopUp = 0;
		}
		else if(17 == selector) {
			iTopUpNum = 0;
		}
		else if(18 == selector) {
			iSnsShareNum = 0;
		}
		else if(19 == selector) {
			iInviteFriendNum = 0;
		}
		else if(20 == selector) {
			iStageID = 0;
		}
		else if(21 == selector) {
			if(null == stDoubleBox ) {
				stDoubleBox = new DoubleBoxInfo();
			}
			ret = stDoubleBox.construct();
			if( ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) {
				return ret;
			}
		}
		else if(22 == selector) {
			iArkNum = 0;
		}
		else if(23 == selector) {
			iPvpNum = 0;
		}
		else if(24 == selector) {
			iRankScore = 0;
		}
		else if(25 == selector) {
			iSingleTopUp = 0;
		}
		else if(26 == selector) {
			iStarBlast = 0;
		}
		else if(27 == selector) {
			iPveNum = 0;
		}
		
		return ret;
	}
	
	/// <summary>
	/// Packs the selected member into a caller-supplied array. An empty array, or a size larger
	/// than the array, is rejected before anything is written. For example, size 16 on an 8-byte
	/// array fails here.
	/// </summary>
	public tsf4g_tdr_csharp.TdrError.ErrorType pack(long selector, ref byte[]buffer,
					   int size, ref int usedSize, uint cutVer) {
		if( buffer.GetLength(0) == 0 || size > buffer.GetLength(0) )
		{
			return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
		}
		
		// Only the first size bytes of the array are offered to the writer; size is the writing
		// limit, not the array length.
		tsf4g_tdr_csharp.TdrWriteBuf destBuf = new tsf4g_tdr_csharp.TdrWriteBuf(ref buffer, size);
		
		tsf4g_tdr_csharp.TdrError.ErrorType iRet = this.pack(selector, ref destBuf, cutVer);

		if (iRet == tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) {
			// buffer and usedSize are updated only on success; on any error the caller's usedSize
			// keeps the value it passed in. With selector 12, for example, the one int32 written
			// makes usedSize 4.
			buffer = destBuf.getBeginPtr();
			usedSize = destBuf.getUsedSize();
		}

		return iRet;
	}

	/// <summary>
	/// Writes exactly the one member chosen by the selector into destBuf at its current position.
	/// No selector value is written, so a reader must learn the selector elsewhere before it can
	/// unpack these bytes.
	/// </summary>
	public tsf4g_tdr_csharp.TdrError.ErrorType pack(long selector, ref tsf4g_tdr_csharp.TdrWriteBuf destBuf, uint cutVer) {
		// A cutVer of 0 means "use the current version", and anything newer than CURRVERSION is
		// lowered to it. For example, 0 becomes 1 and 5 becomes 1, while 1 stays 1.
		if( cutVer == 0 || CURRVERSION < cutVer )
		{
			cutVer = CURRVERSION;
		}
		
		// With BASEVERSION and CURRVERSION both at 1, the clamp above always leaves cutVer at 1,
		// so this check cannot fail until BASEVERSION is raised. If it were 2, a cutVer of 1 would
		// then be refused here.
		if( BASEVERSION > cutVer )
		{
			return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
		}

		tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;

		if(1 == selector) {
			ret = destBuf.writeInt32(iDummy1);
			if( ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) {
				return ret;
			}
		}
		else if(2 == selector) {
			ret = destBuf.writeInt32(iDummy2);
			if( ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) {
				return ret;
			}
		}
		else if(3 == selector) {
			ret = destBuf.writeInt32(iDummy3);
			if( ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) {
				return ret;
			}
		}
		else if(4 == selector) {
			// A missing nested member is an error when packing; unlike unpack, no empty instance
			// is created, so nothing partial is written for it.
			if( null == stShopItemDiscount ) {
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_ARG_IS_NULL; 
			}

			// The nested structure writes its own fields at the same buffer position and gets the
			// clamped cutVer, so its bytes follow whatever destBuf already holds.
			ret = stShopItemDiscount.pack(ref destBuf, cutVer);
			if( ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) {
				return ret;
			}
		}
		else if(5 == selector) {
			ret = destBuf.writeInt32(iDummy5);
			if( ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) {
				return ret;
			}
		}
		else if(6 == selector) {
			ret = destBuf.writeInt32(iDummy6);
			if( ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) {
				return ret;
			}
		}
		else if(7 == selector) {
			if( null == stShopPackInfo ) {
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_ARG_IS_NULL; 
			}

			ret = stShopPackInfo.pack(ref destBuf, cutVer);
			if( ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) {
				return ret;
			}
		}
		else if(8 == selector) {
			ret = destBuf.writeInt32(iDummy8);
			if( ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) {
				return ret;
			}
		}
		else if(9 == selector) {
			ret = destBuf.writeInt32(iDummy9);
			if( ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) {
				return ret;
			}
		}
		else if(10 == selector) {
			if( null == stAddDropInfo ) {
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_ARG_IS_NULL; 
			}

			ret = stAddDropInfo.pack(ref destBuf, cutVer);
			if( ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) {
				return ret;
			}
		}
		else if(11 == selector) {
			ret = destBuf.writeInt32(iDummy10);
			if( ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) {
				return ret;
			}
		}
		else if(12 == selector) {
			ret = destBuf.writeInt32(iNeedScore);
			if( ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) {
				return ret;
			}
		}
		else if(13 == selector) {
			ret = destBuf.writeInt32(iNeedCost);
			if( ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) {
				return ret;
			}
		}
		else if(14 == selector) {
			ret = destBuf.writeInt32(iLoginGift);
			if( ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) {
				return ret;
			}
		}
		else if(15 == selector) {
			if( null == stAddGameCnt ) {
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_ARG_IS_NULL; 
			}

			ret = stAddGameCnt.pack(ref destBuf, cutVer);
			if( ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) {
				return ret;
			}
		}
		else if(16 == selector) {
			ret = destBuf.writeInt32(iFirstTopUp);
			if( ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) {
				return ret;
			}
		}
		else if(17 == selector) {
			ret = destBuf.writeInt32(iTopUpNum);
			if( ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) {
				return ret;
			}
		}
		else if(18 == selector) {
			ret = destBuf.writeInt32(iSnsShareNum);
			if( ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) {
				return ret;
			}
		}
		else if(19 == selector) {
			ret = destBuf.writeInt32(iInviteFriendNum);
			if( ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) {
				return ret;
			}
		}
		else if(20 == selector) {
			ret = destBuf.writeInt32(iStageID);
			if( ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) {
				return ret;
			}
		}
		else if(21 == selector) {
			if( null == stDoubleBox ) {
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_ARG_IS_NULL; 
			}

			ret = stDoubleBox.pack(ref destBuf, cutVer);
			if( ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) {
				return ret;
			}
		}
		else if(22 == selector) {
			ret = destBuf.writeInt32(iArkNum);
			if( ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) {
				return ret;
			}
		}
		else if(23 == selector) {
			ret = destBuf.writeInt32(iPvpNum);
			if( ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) {
				return ret;
			}
		}
		else if(24 == selector) {
			ret = destBuf.writeInt32(iRankScore);
			if( ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) {
				return ret;
			}
		}
		else if(25 == selector) {
			ret = destBuf.writeInt32(iSingleTopUp);
			if( ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) {
				return ret;
			}
		}
		else if(26 == selector) {
			ret = destBuf.writeInt32(iStarBlast);
			if( ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) {
				return ret;
			}
		}
		else if(27 == selector) {
			ret = destBuf.writeInt32(iPveNum);
			if( ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) {
				return ret;
			}
		}
		// For a selector outside 1 to 27 nothing is written and TDR_NO_ERROR is returned, so the
		// byte-array overload reports a usedSize of 0.
		return ret;
	
	}

//解包
	public tsf4g_tdr_csharp.TdrError.ErrorType unpack(long selector, ref byte[]buffer,
					   int size, ref int usedSize, uint cutVer) {
		// Same buffer checks as pack. Here, though, usedSize is filled in whether unpack succeeds
		// or fails, so after an error it shows how far the reader had advanced.
		if( buffer.GetLength(0) == 0 || size > buffer.GetLength(0) )
		{
			return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
		}
		
		// The reader is limited to the first size bytes of the array; a member whose bytes run
		// past that limit makes the read fail.
		tsf4g_tdr_csharp.TdrReadBuf srcBuf = new tsf4g_tdr_csharp.TdrReadBuf(ref buffer, size);
		
		tsf4g_tdr_csharp.TdrError.ErrorType iRet = this.unpack(selector, ref srcBuf, cutVer);		

		usedSize = srcBuf.getUsedSize();

		return iRet;
	}
	
	/// <summary>
	/// Reads the member chosen by the selector from srcBuf, applying the same cutVer clamp as pack.
	/// The selector must equal the one used when packing, or the bytes are read into the wrong
	/// member.
	/// </summary>
	public tsf4g_tdr_csharp.TdrError.ErrorType unpack(long selector, ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer) {
		if( cutVer == 0 || CURRVERSION < cutVer )
		{
			cutVer = CURRVERSION;
		}
		
		if( BASEVERSION > cutVer )
		{
			return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
		}
		
		tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
		
		if(1 == selector) {
			ret = srcBuf.readInt32(ref iDummy1);
			if( ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) {
				return ret;
			}
		}
		else if(2 == selector) {
			ret = srcBuf.readInt32(ref iDummy2);
			if( ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) {
				return ret;
			}
		}
		else if(3 == selector) {
			ret = srcBuf.readInt32(ref iDummy3);
			if( ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) {
				return ret;
			}
		}
		else if(4 == selector) {
			// The nested structure is created on demand, so a freshly made UnionActivity can
			// receive data without construct being called first.
			if(null == stShopItemDiscount ) {
				stShopItemDiscount = new ShopItemDiscount();
			}

			// The nested unpack advances srcBuf past its own bytes, so the caller's later reads
			// continue right after this member.
			ret = stShopItemDiscount.unpack(ref srcBuf, cutVer);
			if( ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) {
				return ret;
			}
		}
		else if(5 == selector) {
			ret = srcBuf.readInt32(ref iDummy5);
			if( ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) {
				return ret;
			}
		}
		else if(6 == selector) {
			ret = srcBuf.readInt32(ref iDummy6);
			if( ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) {
				return ret;
			}
		}
		else if(7 == selector) {
			if(null == stShopPackInfo ) {
				stShopPackInfo = new ShopPackInfo();
			}

			ret = stShopPackInfo.unpack(ref srcBuf, cutVer);
			if( ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) {
				return ret;
			}
		}
		else if(8 == selector) {
			ret = srcBuf.readInt32(ref iDummy8);
			if( ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) {
				return ret;
			}
		}
		else if(9 == selector) {
			ret = srcBuf.readInt32(ref iDummy9);
			if( ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) {
				return ret;
			}
		}
		else if(10 == selector) {
			if(null == stAddDropInfo ) {
				stAddDropInfo = new AddDropInfo();
			}

			ret = stAddDropInfo.unpack(ref srcBuf, cutVer);
			if( ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) {
				return ret;
			}
		}
		else if(11 == selector) {
			ret = srcBuf.readInt32(ref iDummy10);
			if( ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) {
				return ret;
			}
		}
		else if(12 == selector) {
			ret = srcBuf.readInt32(ref iNeedScore);
			if( ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) {
				return ret;
			}
		}
		else if(13 == selector) {
			ret = srcBuf.readInt32(ref iNeedCost);
			if( ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) {
				return ret;
			}
		}
		else if(14 == selector) {
			ret = srcBuf.readInt32(ref iLoginGift);
			if( ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) {
				return ret;
			}
		}
		else if(15 == selector) {
			if(null == stAddGameCnt ) {
				stAddGameCnt = new AddGameCnt();
			}

			ret = stAddGameCnt.unpack(ref srcBuf, cutVer);
			if( ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) {
				return ret;
			}
		}
		else if(16 == selector) {
			ret = srcBuf.readInt32(ref iFirstTopUp);
			if( ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) {
				return ret;
			}
		}
		else if(17 == selector) {
			ret = srcBuf.readInt32(ref iTopUpNum);
			if( ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) {
				return ret;
			}
		}
		else if(18 == selector) {
			ret = srcBuf.readInt32(ref iSnsShareNum);
			if( ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) {
				return ret;
			}
		}
		else if(19 == selector) {
			ret = srcBuf.readInt32(ref iInviteFriendNum);
			if( ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) {
				return ret;
			}
		}
		else if(20 == selector) {
			ret = srcBuf.readInt32(ref iStageID);
			if( ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) {
				return ret;
			}
		}
		else if(21 == selector) {
			if(null == stDoubleBox ) {
				stDoubleBox = new DoubleBoxInfo();
			}

			ret = stDoubleBox.unpack(ref srcBuf, cutVer);
			if( ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) {
				return ret;
			}
		}
		else if(22 == selector) {
			ret = srcBuf.readInt32(ref iArkNum);
			if( ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) {
				return ret;
			}
		}
		else if(23 == selector) {
			ret = srcBuf.readInt32(ref iPvpNum);
			if( ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) {
				return ret;
			}
		}
		else if(24 == selector) {
			ret = srcBuf.readInt32(ref iRankScore);
			if( ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) {
				return ret;
			}
		}
		else if(25 == selector) {
			ret = srcBuf.readInt32(ref iSingleTopUp);
			if( ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) {
				return ret;
			}
		}
		else if(26 == selector) {
			ret = srcBuf.readInt32(ref iStarBlast);
			if( ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) {
				return ret;
			}
		}
		else if(27 == selector) {
			ret = srcBuf.readInt32(ref iPveNum);
			if( ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) {
				return ret;
			}
		}
		// An unknown selector consumes no bytes and still reports success, leaving srcBuf where it
		// was.
		return ret;
	
	}

	/// <summary>
	/// Same as the byte-array unpack, except that it calls load; buffer checks and the usedSize
	/// reporting are identical.
	/// </summary>
	public tsf4g_tdr_csharp.TdrError.ErrorType load(long selector, ref byte[]buffer,
					   int size, ref int usedSize, uint cutVer) {
		if( buffer.GetLength(0) == 0 || size > buffer.GetLength(0) )
		{
			return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
		}
		
		tsf4g_tdr_csharp.TdrReadBuf srcBuf = new tsf4g_tdr_csharp.TdrReadBuf(ref buffer, size);
		
		tsf4g_tdr_csharp.TdrError.ErrorType iRet = this.load(selector, ref srcBuf, cutVer);		

		usedSize = srcBuf.getUsedSize();
	
		return iRet;
	}

	/// <summary>
	/// Differs from unpack in two ways: it turns off byte-order conversion on srcBuf before
	/// reading, and it calls load rather than unpack on nested members. This method does not turn
	/// the setting back on, so srcBuf keeps that mode after the call.
	/// </summary>
	public tsf4g_tdr_csharp.TdrError.ErrorType load(long selector, ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer) {
		// This runs before the version checks, so even a call that returns
		// TDR_ERR_CUTVER_TOO_SMALL has already changed the reader's byte-order mode.
		srcBuf.disableEndian();
		if( cutVer == 0 || CURRVERSION < cutVer )
		{
			cutVer = CURRVERSION;
		}
		
		if( BASEVERSION > cutVer )
		{
			return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
		}

		tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
		
		if(1 == selector) {
			ret = srcBuf.readInt32(ref iDummy1);
			if( ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) {
				return ret;
			}
		}
		else if(2 == selector) {
			ret = srcBuf.readInt32(ref iDummy2);
			if( ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) {
				return ret;
			}
		}
		else if(3 == selector) {
			ret = srcBuf.readInt32(ref iDummy3);
			if( ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) {
				return ret;
			}
		}
		else if(4 == selector) {
			// As in unpack, a missing nested member is created so the load has a target to fill.
			if(null == stShopItemDiscount ) {
				stShopItemDiscount = new ShopItemDiscount();
			}

			// Nested members are read through load as well, so the whole subtree is read without
			// byte-order conversion.
			ret = stShopItemDiscount.load(ref srcBuf, cutVer);
			if( ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) {
				return ret;
			}
		}
		else if(5 == selector) {
			ret = srcBuf.readInt32(ref iDummy5);
			if( ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) {
				return ret;
			}
		}
		else if(6 == selector) {
			ret = srcBuf.readInt32(ref iDummy6);
			if( ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) {
				return ret;
			}
		}
		else if(7 == selector) {
			if(null == stShopPackInfo ) {
				stShopPackInfo = new ShopPackInfo();
			}

			ret = stShopPackInfo.load(ref srcBuf, cutVer);
			if( ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) {
				return ret;
			}
		}
		else if(8 == selector) {
			ret = srcBuf.readInt32(ref iDummy8);
			if( ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) {
				return ret;
			}
		}
		else if(9 == selector) {
			ret = srcBuf.readInt32(ref iDummy9);
			if( ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) {
				return ret;
			}
		}
		else if(10 == selector) {
			if(null == stAddDropInfo ) {
				stAddDropInfo = new AddDropInfo();
			}

			ret = stAddDropInfo.load(ref srcBuf, cutVer);
			if( ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) {
				return ret;
			}
		}
		else if(11 == selector) {
			ret = srcBuf.readInt32(ref iDummy10);
			if( ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) {
				return ret;
			}
		}
		else if(12 == selector) {
			ret = srcBuf.readInt32(ref iNeedScore);
			if( ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) {
				return ret;
			}
		}
		else if(13 == selector) {
			ret = srcBuf.readInt32(ref iNeedCost);
			if( ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) {
				return ret;
			}
		}
		else if(14 == selector) {
			ret = srcBuf.readInt32(ref iLoginGift);
			if( ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) {
				return ret;
			}
		}
		else if(15 == selector) {
			if(null == stAddGameCnt ) {
				stAddGameCnt = new AddGameCnt();
			}

			ret = stAddGameCnt.load(ref srcBuf, cutVer);
			if( ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) {
				return ret;
			}
		}
		else if(16 == selector) {
			ret = srcBuf.readInt32(ref iFirstTopUp);
			if( ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) {
				return ret;
			}
		}
		else if(17 == selector) {
			ret = srcBuf.readInt32(ref iTopUpNum);
			if( ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) {
				return ret;
			}
		}
		else if(18 == selector) {
			ret = srcBuf.readInt32(ref iSnsShareNum);
			if( ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) {
				return ret;
			}
		}
		else if(19 == selector) {
			ret = srcBuf.readInt32(ref iInviteFriendNum);
			if( ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) {
				return ret;
			}
		}
		else if(20 == selector) {
			ret = srcBuf.readInt32(ref iStageID);
			if( ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) {
				return ret;
			}
		}
		else if(21 == selector) {
			if(null == stDoubleBox ) {
				stDoubleBox = new DoubleBoxInfo();
			}

			ret = stDoubleBox.load(ref srcBuf, cutVer);
			if( ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) {
				return ret;
			}
		}
		else if(22 == selector) {
			ret = srcBuf.readInt32(ref iArkNum);
			if( ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) {
				return ret;
			}
		}
		else if(23 == selector) {
			ret = srcBuf.readInt32(ref iPvpNum);
			if( ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) {
				return ret;
			}
		}
		else if(24 == selector) {
			ret = srcBuf.readInt32(ref iRankScore);
			if( ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) {
				return ret;
			}
		}
		else if(25 == selector) {
			ret = srcBuf.readInt32(ref iSingleTopUp);
			if( ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) {
				return ret;
			}
		}
		else if(26 == selector) {
			ret = srcBuf.readInt32(ref iStarBlast);
			if( ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) {
				return ret;
			}
		}
		else if(27 == selector) {
			ret = srcBuf.readInt32(ref iPveNum);
			if( ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) {
				return ret;
			}
		}
		// As with unpack, an unknown selector reads nothing and returns TDR_NO_ERROR.
		return ret;
	
	}
	
	/// <summary>
	/// Builds a fresh visual buffer and copies its text into buffer even when visualize fails, so
	/// the caller gets whatever was printed before the error.
	/// </summary>
	private tsf4g_tdr_csharp.TdrError.ErrorType visualize(long selector, ref string buffer, int indent, char separator) {
		tsf4g_tdr_csharp.TdrVisualBuf destBuf = new tsf4g_tdr_csharp.TdrVisualBuf();
		tsf4g_tdr_csharp.TdrError.ErrorType iRet = this.visualize(selector, ref destBuf, indent, separator);

		buffer = destBuf.getVisualBuf();

		return iRet;
	}

	/// <summary>
	/// Appends a text form of the selected member to destBuf. Ints are printed as a bracketed name
	/// with a decimal value, using the "{0:d}" format, and nested members as a header followed by
	/// their own fields. No version handling applies here.
	/// </summary>
	public tsf4g_tdr_csharp.TdrError.ErrorType visualize(long selector, ref tsf4g_tdr_csharp.TdrVisualBuf destBuf, int indent, char separator) {
		tsf4g_tdr_csharp.TdrError.ErrorType iRet = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;

		if(1 == selector) {
			iRet = tsf4g_tdr_csharp.TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iDummy1]", "{0:d}", iDummy1);
			if( iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			{
				return iRet;
			}
		}
		else if(2 == selector) {
			iRet = tsf4g_tdr_csharp.TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iDummy2]", "{0:d}", iDummy2);
			if( iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			{
				return iRet;
			}
		}
		else if(3 == selector) {
			iRet = tsf4g_tdr_csharp.TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iDummy3]", "{0:d}", iDummy3);
			if( iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			{
				return iRet;
			}
		}
		else if(4 == selector) {
			// A null nested member is reported as TDR_ERR_ARG_IS_NULL before any header is
			// printed, so the text gains nothing for it.
			if( null == stShopItemDiscount )
			{
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_ARG_IS_NULL;
			}
			
			// The header line names the nested member; the true argument marks it as the start of
			// a nested block whose fields follow.
			iRet = tsf4g_tdr_csharp.TdrBufUtil.printVariable(ref destBuf, indent, separator, "[stShopItemDiscount]", true);
			if( iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			{
				return iRet;
			}
			
			// A negative indent is passed through unchanged, while a non-negative one grows by one
			// per nesting level. For example, indent 2 gives the nested fields indent 3, and -1
			// stays -1.
			if(0 > indent)
			{
				iRet = stShopItemDiscount.visualize(ref destBuf, indent, separator);
			}
			else
			{
				iRet = stShopItemDiscount.visualize(ref destBuf, indent+1, separator);
			}
			
			if( iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			{
				return iRet;
			}
		}
		else if(5 == selector) {
			iRet = tsf4g_tdr_csharp.TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iDummy5]", "{0:d}", iDummy5);
			if( iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			{
				return iRet;
			}
		}
		else if(6 == selector) {
			iRet = tsf4g_tdr_csharp.TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iDummy6]", "{0:d}", iDummy6);
			if( iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			{
				return iRet;
			}
		}
		else if(7 == selector) {
			if( null == stShopPackInfo )
			{
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_ARG_IS_NULL;
			}
			
			iRet = tsf4g_tdr_csharp.TdrBufUtil.printVariable(ref destBuf, indent, separator, "[stShopPackInfo]", true);
			if( iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			{
				return iRet;
			}
			
			if(0 > indent)
			{
				iRet = stShopPackInfo.visualize(ref destBuf, indent, separator);
			}
			else
			{
				iRet = stShopPackInfo.visualize(ref destBuf, indent+1, separator);
			}
			
			if( iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			{
				return iRet;
			}
		}
		else if(8 == selector) {
			iRet = tsf4g_tdr_csharp.TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iDummy8]", "{0:d}", iDummy8);
			if( iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			{
				return iRet;
			}
		}
		else if(9 == selector) {
			iRet = tsf4g_tdr_csharp.TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iDummy9]", "{0:d}", iDummy9);
			if( iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			{
				return iRet;
			}
		}
		else if(10 == selector) {
			if( null == stAddDropInfo )
			{
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_ARG_IS_NULL;
			}
			
			iRet = tsf4g_tdr_csharp.TdrBufUtil.printVariable(ref destBuf, indent, separator, "[stAddDropInfo]", true);
			if( iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			{
				return iRet;
			}
			
			if(0 > indent)
			{
				iRet = stAddDropInfo.visualize(ref destBuf, indent, separator);
			}
			else
			{
				iRet = stAddDropInfo.visualize(ref destBuf, indent+1, separator);
			}
			
			if( iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			{
				return iRet;
			}
		}
		else if(11 == selector) {
			iRet = tsf4g_tdr_csharp.TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iDummy10]", "{0:d}", iDummy10);
			if( iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			{
				return iRet;
			}
		}
		else if(12 == selector) {
			iRet = tsf4g_tdr_csharp.TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iNeedScore]", "{0:d}", iNeedScore);
			if( iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			{
				return iRet;
			}
		}
		else if(13 == selector) {
			iRet = tsf4g_tdr_csharp.TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iNeedCost]", "{0:d}", iNeedCost);
			if( iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			{
				return iRet;
			}
		}
		else if(14 == selector) {
			iRet = tsf4g_tdr_csharp.TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iLoginGift]", "{0:d}", iLoginGift);
			if( iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			{
				return iRet;
			}
		}
		else if(15 == selector) {
			if( null == stAddGameCnt )
			{
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_ARG_IS_NULL;
			}
			
			iRet = tsf4g_tdr_csharp.TdrBufUtil.printVariable(ref destBuf, indent, separator, "[stAddGameCnt]", true);
			if( iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			{
				return iRet;
			}
			
			if(0 > indent)
			{
				iRet = stAddGameCnt.visualize(ref destBuf, indent, separator);
			}
			else
			{
				iRet = stAddGameCnt.visualize(ref destBuf, indent+1, separator);
			}
			
			if( iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			{
				return iRet;
			}
		}
		else if(16 == selector) {
			iRet = tsf4g_tdr_csharp.TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iFirstTopUp]", "{0:d}", iFirstTopUp);
			if( iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			{
				return iRet;
			}
		}
		else if(17 == selector) {
			iRet = tsf4g_tdr_csharp.TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iTopUpNum]", "{0:d}", iTopUpNum);
			if( iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			{
				return iRet;
			}
		}
		else if(18 == selector) {
			iRet = tsf4g_tdr_csharp.TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iSnsShareNum]", "{0:d}", iSnsShareNum);
			if( iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			{
				return iRet;
			}
		}
		else if(19 == selector) {
			iRet = tsf4g_tdr_csharp.TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iInviteFriendNum]", "{0:d}", iInviteFriendNum);
			if( iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			{
				return iRet;
			}
		}
		else if(20 == selector) {
			iRet = tsf4g_tdr_csharp.TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iStageID]", "{0:d}", iStageID);
			if( iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			{
				return iRet;
			}
		}
		else if(21 == selector) {
			if( null == stDoubleBox )
			{
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_ARG_IS_NULL;
			}
			
			iRet = tsf4g_tdr_csharp.TdrBufUtil.printVariable(ref destBuf, indent, separator, "[stDoubleBox]", true);
			if( iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			{
				return iRet;
			}
			
			if(0 > indent)
			{
				iRet = stDoubleBox.visualize(ref destBuf, indent, separator);
			}
			else
			{
				iRet = stDoubleBox.visualize(ref destBuf, indent+1, separator);
			}
			
			if( iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			{
				return iRet;
			}
		}
		else if(22 == selector) {
			iRet = tsf4g_tdr_csharp.TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iArkNum]", "{0:d}", iArkNum);
			if( iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			{
				return iRet;
			}
		}
		else if(23 == selector) {
			iRet = tsf4g_tdr_csharp.TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iPvpNum]", "{0:d}", iPvpNum);
			if( iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			{
				return iRet;
			}
		}
		else if(24 == selector) {
			iRet = tsf4g_tdr_csharp.TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iRankScore]", "{0:d}", iRankScore);
			if( iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			{
				return iRet;
			}
		}
		else if(25 == selector) {
			iRet = tsf4g_tdr_csharp.TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iSingleTopUp]", "{0:d}", iSingleTopUp);
			if( iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			{
				return iRet;
			}
		}
		else if(26 == selector) {
			iRet = tsf4g_tdr_csharp.TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iStarBlast]", "{0:d}", iStarBlast);
			if( iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			{
				return iRet;
			}
		}
		else if(27 == selector) {
			iRet = tsf4g_tdr_csharp.TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iPveNum]", "{0:d}", iPveNum);
			if( iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			{
				return iRet;
			}
		}
		// For an unknown selector nothing is printed and TDR_NO_ERROR is returned.
		return iRet;
	}	
} // public class UnionActivity {
}
