/*
 * Holds one stage configuration record and converts it between an object, two binary layouts and
 * readable text. The constructor allocates every fixed-size array and the three nested success
 * conditions; construct() later resets only the scalar fields to their defaults. pack writes each
 * string as a four-byte size followed by its characters and a zero byte, and unpack reads that
 * layout back with strict length checks. load reads a different layout in which each string takes
 * its full array width and has no size prefix. pack, unpack, load and visualize all walk the
 * fields in one fixed order, and each stops at the first non-success code it gets.
 */
namespace RESINFO
{
	using tsf4g_tdr_csharp;
		/// <summary>
		/// Implements tsf4g_csharp_interface. The array capacities set in the constructor are the
		/// limits that pack, unpack and load check against. Every field is public, so other code
		/// may read or fill it directly between serializer calls.
		/// </summary>
		public class StageBaseConfig : tsf4g_csharp_interface 
	{
		/// <summary>
		/// Allocates each array at the size the serializers expect. The byte arrays hold
		/// zero-terminated strings, so the 64-byte name fits at most 63 characters and the 200-byte
		/// description at most 199. Scalars keep the language default of zero until construct()
		/// runs.
		/// </summary>
		public StageBaseConfig()
		{
			szName = new byte[(int)(64)];
			StrongLevel = new int[(int)(3)];
			astConditions = new StageSuccessCondition[(int)(3)];
			// All three condition objects are created here, so construct, pack, unpack and load
			// can call into each slot without a null check.
			for (int i = 0; i < (int)(3); i++)
			{
				astConditions[i] = new StageSuccessCondition();
			}
			Monsters = new int[(int)(30)];
			Block = new int[(int)(7)];
			szTeachSpriteName = new byte[(int)(64)];
			szTeachDesc = new byte[(int)(200)];
			szNodeFlag = new byte[(int)(16)];
			Stars = new int[(int)(3)];
			szBonusIds = new byte[(int)(32)];
			szCharacter = new byte[(int)(32)];
			szComplexReward = new byte[(int)(100)];
			szShowDrop = new byte[(int)(10)];
			szItemReward = new byte[(int)(70)];
		}
		
		/// <summary>
		/// Resets scalar fields to their defaults and asks each nested condition to reset itself.
		/// The byte strings and int arrays are not cleared and keep whatever they hold. If a
		/// condition returns an error, that error is returned at once.
		/// </summary>
		public TdrError.ErrorType construct()
		{
			TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
			
			iType = 0;
			iActivityType = 0;
			iBattleBack = 0;
			// Unlike most fields here, iBgMusic does not default to zero; code that treats zero as
			// unset must allow for this.
			iBgMusic = 2;
			iOpenFlag = 0;
			iLimit = 0;
			dwOverType = 0;
			iOverParam = 0;
			// iFailEventID defaults to -1, not zero.
			iFailEventID = (int)(-1);
			iBuyItem1 = 0;
			iBuyItem2 = 0;
			iBuyItem3 = 0;
			iBuyItem4 = 0;
			// If a condition fails here, iMonsterNum through dwOverTime are never reached and keep
			// their previous values.
			for (int i = 0; i < (int)(3); i++)
			{
				iRet = astConditions[i].construct() ;
				if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				{
					return iRet;
				}
			}
			
			iMonsterNum = 0;
			iBonusMonsterID = 0;
			iBonusID = 0;
			iPatternID = 0;
			// The bonus score coefficient defaults to 1, so a freshly constructed record scales by
			// one.
			fBonusScoreCoe = 1;
			iBonusScoreMax = 0;
			iHasTeach = 0;
			bHasTeachEveryTime = 0;
			dwHeartCost = 0;
			iTicketNum = 0;
			iFirstCoin = 0;
			iFirstExp = 0;
			iFirstPower = 0;
			iFirstDiamond = 0;
			iFirstReward = 0;
			iEverytimeReward = 0;
			iEverytimeCoin = 0;
			iEverytimeExp = 0;
			iRecommendLevel = 0;
			iBonusCount = 0;
			iFirstThreestarsReward = 0;
			dwStartTime = 0;
			dwOverTime = 0;
			return iRet;
		}
		
		/// <summary>
		/// Checks that buffer is non-null, non-empty and at least size bytes long, then serializes
		/// into the first size bytes through a TdrWriteBuf. buffer and usedSize are changed only on
		/// success; after a failure usedSize is still the value the caller passed in.
		/// </summary>
		public TdrError.ErrorType pack(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
		{
		    if(null == buffer || buffer.GetLength(0) == 0 || size > buffer.GetLength(0))
		    {
		        return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
		    }
		
			TdrWriteBuf destBuf = new TdrWriteBuf(ref buffer,size);	
			TdrError.ErrorType iRet = pack(ref destBuf, cutVer);
			if (TdrError.ErrorType.TDR_NO_ERROR == iRet)
			{
				// The caller's reference is replaced with the write buffer's start, and usedSize
				// gets the number of bytes written for this record.
				buffer = destBuf.getBeginPtr();
				usedSize = destBuf.getUsedSize();
			}
			return iRet;
		}
		
		
		/// <summary>
		/// Writes the fields in declaration order: integers through writeInt32 or writeUInt32, the
		/// flag byte as one byte, and the coefficient through writeFloat. Arrays always write every
		/// slot, and each nested condition writes itself in place. The first error from the buffer
		/// aborts the call and leaves a partial record in destBuf.
		/// </summary>
		public TdrError.ErrorType pack(ref TdrWriteBuf destBuf,uint cutVer) 
		{
			TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
			// Normalizes the cut version. Zero, or any value above CURRVERSION, becomes
			// CURRVERSION, so a cutVer of 0 or 9 is packed as version 1. The normalized value is
			// then passed to each nested condition.
			if(0 == cutVer || CURRVERSION < cutVer)
			{
				cutVer = CURRVERSION;
			}
			if(BASEVERSION > cutVer)
			{
				return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}
			
			// iOldUsed marks where the four-byte size of szName will go. reserve(4) steps past
			// that slot so it can be filled in once the string length is known.
			int iOldUsed = destBuf.getUsedSize();
			iRet = destBuf.reserve(4);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
			
			{
				// Taken after the reservation, so the difference computed below counts only the
				// characters and the terminator.
				int iUsedOfSizeInfo = destBuf.getUsedSize();
				int iStringLen = TdrTypeUtil.cstrlen(szName);
				// The limit equals the array length because the terminator needs one byte: szName
				// may hold at most 63 characters, and a length of 64 is rejected.
				if (iStringLen >= 64)
				{
					return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
				}
				iRet = destBuf.writeCString(szName, (int)(iStringLen));
				if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				{
					return iRet;
				}

				// writeCString is given only the character count, so the zero byte that unpack
				// checks for is written separately here.
				iRet = destBuf.writeUInt8((byte)(0));
				if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				{
					return iRet;
				}
				
				// Example: with szName holding "abc", three characters and the zero byte are
				// written, so iActualSize is 4 and the slot at iOldUsed receives 4.
				int iActualSize = destBuf.getUsedSize() - iUsedOfSizeInfo;
				
				// The overload that takes a position writes into the slot reserved at iOldUsed;
				// later fields are still appended after the string.
				iRet = destBuf.writeUInt32((uint)(iActualSize), iOldUsed);
				if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				{
					return iRet;
				}
			}
			
			// From here on, scalars are written in the exact order unpack and load read them.
			// Inserting, removing or reordering a field in one method without the others shifts
			// every later value.
			iRet = destBuf.writeInt32((int)(this.iType));
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
		
			iRet = destBuf.writeInt32((int)(this.iActivityType));
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
		
			iRet = destBuf.writeInt32((int)(this.iBattleBack));
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
		
			iRet = destBuf.writeInt32((int)(this.iBgMusic));
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
		
			iRet = destBuf.writeInt32((int)(this.iOpenFlag));
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
		
			// All three StrongLevel entries are written back to back with no count in front,
			// because the reader also expects exactly three.
			for (int index = 0; index < (int)(3); ++index )
			{
				iRet = destBuf.writeInt32(StrongLevel[index]);
				if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				{
					return iRet;
				}
			}
			
			iRet = destBuf.writeInt32((int)(this.iLimit));
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
		
			// dwOverType is unsigned and goes through writeUInt32; unpack and load read it back
			// with readUInt32 at the same position.
			iRet = destBuf.writeUInt32((uint)(this.dwOverType));
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
		
			iRet = destBuf.writeInt32((int)(this.iOverParam));
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
		
			iRet = destBuf.writeInt32((int)(this.iFailEventID));
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
		
			iRet = destBuf.writeInt32((int)(this.iBuyItem1));
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
		
			iRet = destBuf.writeInt32((int)(this.iBuyItem2));
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
		
			iRet = destBuf.writeInt32((int)(this.iBuyItem3));
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
		
			iRet = destBuf.writeInt32((int)(this.iBuyItem4));
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
		
			// Each condition writes its own fields into the same destBuf at the current position,
			// using the normalized cutVer. An error inside a condition ends the whole pack.
			for (int index = 0; index < (int)(3); ++index )
			{
				iRet = astConditions[index].pack(ref destBuf, cutVer);
				if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				{
					return iRet;
				}
			}
			
			iRet = destBuf.writeInt32((int)(this.iMonsterNum));
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
		
			// All 30 Monsters slots are written whatever iMonsterNum holds, so the size of this
			// part never changes: 30 ints at four bytes each take 120 bytes.
			for (int index = 0; index < (int)(30); ++index )
			{
				iRet = destBuf.writeInt32(Monsters[index]);
				if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				{
					return iRet;
				}
			}
			
			iRet = destBuf.writeInt32((int)(this.iBonusMonsterID));
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
		
			iRet = destBuf.writeInt32((int)(this.iBonusID));
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
		
			iRet = destBuf.writeInt32((int)(this.iPatternID));
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
		
			// All seven Block entries are always written, with no count in front.
			for (int index = 0; index < (int)(7); ++index )
			{
				iRet = destBuf.writeInt32(Block[index]);
				if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				{
					return iRet;
				}
			}
			
			// The coefficient is the only float in the record; both readers must use readFloat at
			// this same point.
			iRet = destBuf.writeFloat((float)(this.fBonusScoreCoe));
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
		
			iRet = destBuf.writeInt32((int)(this.iBonusScoreMax));
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
		
			iRet = destBuf.writeInt32((int)(this.iHasTeach));
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
		
			{
				// Same prefixed-string pattern as szName, but here the slot offset is taken before
				// reserve(4) and the string start after it. The stored size is again the
				// characters plus the terminator, so an empty string gets a size of 1.
				int iUsedOfSizeInfo = destBuf.getUsedSize();
				iRet = destBuf.reserve(4);
				if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				{
					return iRet;
				}

				int iBeginOfString = destBuf.getUsedSize();
				int iStringLen = TdrTypeUtil.cstrlen(szTeachSpriteName);
			
				// szTeachSpriteName has a 64-byte array, so at most 63 characters fit.
				if (iStringLen >= 64)
				{
					return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
				}
				iRet = destBuf.writeCString(szTeachSpriteName, (int)(iStringLen));
				if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				{
					return iRet;
				}

				iRet = destBuf.writeUInt8((byte)(0));
				if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				{
					return iRet;
				}
				
				int iActualSize = destBuf.getUsedSize() - iBeginOfString;
				
				iRet = destBuf.writeUInt32((uint)(iActualSize), iUsedOfSizeInfo);
				if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				{
					return iRet;
				}
			}
			
			{
				int iUsedOfSizeInfo = destBuf.getUsedSize();
				iRet = destBuf.reserve(4);
				if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				{
					return iRet;
				}

				int iBeginOfString = destBuf.getUsedSize();
				int iStringLen = TdrTypeUtil.cstrlen(szTeachDesc);
			
				// szTeachDesc has a 200-byte array, so at most 199 characters fit.
				if (iStringLen >= 200)
				{
					return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
				}
				iRet = destBuf.writeCString(szTeachDesc, (int)(iStringLen));
				if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				{
					return iRet;
				}

				iRet = destBuf.writeUInt8((byte)(0));
				if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				{
					return iRet;
				}
				
				int iActualSize = destBuf.getUsedSize() - iBeginOfString;
				
				iRet = destBuf.writeUInt32((uint)(iActualSize), iUsedOfSizeInfo);
				if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				{
					return iRet;
				}
			}
			
			// Written as a single unsigned byte, while iHasTeach before it takes four bytes; the
			// readers use readUInt8 at this point to match.
			iRet = destBuf.writeUInt8((byte)(this.bHasTeachEveryTime));
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
		
			iRet = destBuf.writeUInt32((uint)(this.dwHeartCost));
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
		
			{
				int iUsedOfSizeInfo = destBuf.getUsedSize();
				iRet = destBuf.reserve(4);
				if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				{
					return iRet;
				}

				int iBeginOfString = destBuf.getUsedSize();
				int iStringLen = TdrTypeUtil.cstrlen(szNodeFlag);
			
				// szNodeFlag has a 16-byte array: at most 15 characters, giving a stored size of 1
				// to 16.
				if (iStringLen >= 16)
				{
					return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
				}
				iRet = destBuf.writeCString(szNodeFlag, (int)(iStringLen));
				if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				{
					return iRet;
				}

				iRet = destBuf.writeUInt8((byte)(0));
				if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				{
					return iRet;
				}
				
				int iActualSize = destBuf.getUsedSize() - iBeginOfString;
				
				iRet = destBuf.writeUInt32((uint)(iActualSize), iUsedOfSizeInfo);
				if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				{
					return iRet;
				}
			}
			
			iRet = destBuf.writeInt32((int)(this.iTicketNum));
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
		
			// Stars is written as exactly three consecutive ints.
			for (int index = 0; index < (int)(3); ++index )
			{
				iRet = destBuf.writeInt32(Stars[index]);
				if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				{
					return iRet;
				}
			}
			
			iRet = destBuf.writeInt32((int)(this.iFirstCoin));
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
		
			iRet = destBuf.writeInt32((int)(this.iFirstExp));
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
		
			iRet = destBuf.writeInt32((int)(this.iFirstPower));
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
		
			iRet = destBuf.writeInt32((int)(this.iFirstDiamond));
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
		
			iRet = destBuf.writeInt32((int)(this.iFirstReward));
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
		
			iRet = destBuf.writeInt32((int)(this.iEverytimeReward));
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
		
			iRet = destBuf.writeInt32((int)(this.iEverytimeCoin));
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
		
			iRet = destBuf.writeInt32((int)(this.iEverytimeExp));
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
		
			iRet = destBuf.writeInt32((int)(this.iRecommendLevel));
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
		
			iRet = destBuf.writeInt32((int)(this.iBonusCount));
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
		
			{
				int iUsedOfSizeInfo = destBuf.getUsedSize();
				iRet = destBuf.reserve(4);
				if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				{
					return iRet;
				}

				int iBeginOfString = destBuf.getUsedSize();
				int iStringLen = TdrTypeUtil.cstrlen(szBonusIds);
			
				// szBonusIds holds at most 31 characters in its 32-byte array.
				if (iStringLen >= 32)
				{
					return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
				}
				iRet = destBuf.writeCString(szBonusIds, (int)(iStringLen));
				if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				{
					return iRet;
				}

				iRet = destBuf.writeUInt8((byte)(0));
				if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				{
					return iRet;
				}
				
				int iActualSize = destBuf.getUsedSize() - iBeginOfString;
				
				iRet = destBuf.writeUInt32((uint)(iActualSize), iUsedOfSizeInfo);
				if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				{
					return iRet;
				}
			}
			
			{
				int iUsedOfSizeInfo = destBuf.getUsedSize();
				iRet = destBuf.reserve(4);
				if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				{
					return iRet;
				}

				int iBeginOfString = destBuf.getUsedSize();
				int iStringLen = TdrTypeUtil.cstrlen(szCharacter);
			
				// szCharacter holds at most 31 characters in its 32-byte array.
				if (iStringLen >= 32)
				{
					return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
				}
				iRet = destBuf.writeCString(szCharacter, (int)(iStringLen));
				if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				{
					return iRet;
				}

				iRet = destBuf.writeUInt8((byte)(0));
				if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				{
					return iRet;
				}
				
				int iActualSize = destBuf.getUsedSize() - iBeginOfString;
				
				iRet = destBuf.writeUInt32((uint)(iActualSize), iUsedOfSizeInfo);
				if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				{
					return iRet;
				}
			}
			
			iRet = destBuf.writeInt32((int)(this.iFirstThreestarsReward));
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
		
			{
				int iUsedOfSizeInfo = destBuf.getUsedSize();
				iRet = destBuf.reserve(4);
				if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				{
					return iRet;
				}

				int iBeginOfString = destBuf.getUsedSize();
				int iStringLen = TdrTypeUtil.cstrlen(szComplexReward);
			
				// szComplexReward holds at most 99 characters in its 100-byte array.
				if (iStringLen >= 100)
				{
					return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
				}
				iRet = destBuf.writeCString(szComplexReward, (int)(iStringLen));
				if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				{
					return iRet;
				}

				iRet = destBuf.writeUInt8((byte)(0));
				if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				{
					return iRet;
				}
				
				int iActualSize = destBuf.getUsedSize() - iBeginOfString;
				
				iRet = destBuf.writeUInt32((uint)(iActualSize), iUsedOfSizeInfo);
				if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				{
					return iRet;
				}
			}
			
			// dwStartTime and dwOverTime go through writeUInt32 because both fields are unsigned.
			iRet = destBuf.writeUInt32((uint)(this.dwStartTime));
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
		
			iRet = destBuf.writeUInt32((uint)(this.dwOverTime));
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
		
			{
				int iUsedOfSizeInfo = destBuf.getUsedSize();
				iRet = destBuf.reserve(4);
				if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				{
					return iRet;
				}

				int iBeginOfString = destBuf.getUsedSize();
				int iStringLen = TdrTypeUtil.cstrlen(szShowDrop);
			
				// szShowDrop is the smallest string here: at most 9 characters in its 10-byte
				// array.
				if (iStringLen >= 10)
				{
					return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
				}
				iRet = destBuf.writeCString(szShowDrop, (int)(iStringLen));
				if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				{
					return iRet;
				}

				iRet = destBuf.writeUInt8((byte)(0));
				if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				{
					return iRet;
				}
				
				int iActualSize = destBuf.getUsedSize() - iBeginOfString;
				
				iRet = destBuf.writeUInt32((uint)(iActualSize), iUsedOfSizeInfo);
				if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				{
					return iRet;
				}
			}
			
			{
				int iUsedOfSizeInfo = destBuf.getUsedSize();
				iRet = destBuf.reserve(4);
				if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				{
					return iRet;
				}

				int iBeginOfString = destBuf.getUsedSize();
				int iStringLen = TdrTypeUtil.cstrlen(szItemReward);
			
				// szItemReward holds at most 69 characters in its 70-byte array.
				if (iStringLen >= 70)
				{
					return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
				}
				iRet = destBuf.writeCString(szItemReward, (int)(iStringLen));
				if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				{
					return iRet;
				}

				iRet = destBuf.writeUInt8((byte)(0));
				if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				{
					return iRet;
				}
				
				int iActualSize = destBuf.getUsedSize() - iBeginOfString;
				
				iRet = destBuf.writeUInt32((uint)(iActualSize), iUsedOfSizeInfo);
				if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				{
					return iRet;
				}
			}
			
			// Reached only when every write succeeded, so iRet holds the success code from the
			// last size slot written.
			return iRet;
		}
		
		/// <summary>
		/// Checks the buffer the same way pack does and reads from the first size bytes. usedSize
		/// is set to the bytes consumed even when unpacking fails, so the caller can see how far
		/// the read got.
		/// </summary>
		public TdrError.ErrorType unpack(ref byte[] buffer, int size,ref int usedSize,uint cutVer) 
		{
		    if(null == buffer || buffer.GetLength(0) == 0 || size > buffer.GetLength(0))
		    {
		        return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
		    }
		
			TdrReadBuf srcBuf = new TdrReadBuf(ref buffer,size);
			TdrError.ErrorType iRet = unpack(ref srcBuf, cutVer);
			usedSize = srcBuf.getUsedSize();
			return iRet;
		}
		
		/// <summary>
		/// Reads the layout that pack writes, in the same field order. Each string is checked
		/// against the unread input, the target array's capacity and its terminator before the next
		/// field is read. Fields are overwritten in place as they are read, so a failure partway
		/// leaves the object holding a mix of new and old values.
		/// </summary>
		public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer)
		{
			TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
			// cutVer is normalized as in pack: 0 or anything above CURRVERSION becomes
			// CURRVERSION.
			if(0 == cutVer || CURRVERSION < cutVer)
			{
				cutVer = CURRVERSION;
			}
			if(BASEVERSION > cutVer)
			{
				return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}
			
			// oldUsed is reused in turn as the size prefix of every string.
			uint oldUsed = 0;
			
			{
				iRet = srcBuf.readUInt32(ref oldUsed);
				if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				{
					return iRet;
				}
				
				// A size larger than the unread bytes means the input is cut short, so it is
				// rejected before any character is copied.
				if (oldUsed > srcBuf.getLeftSize())
				{
					return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
				}
				
				// The size includes the terminator, so it may equal the array length: 64 is
				// accepted for szName, 65 is not.
				if (oldUsed > szName.GetLength(0))
				{
					return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
				}
				
				// Zero is rejected because even an empty string carries its terminator, which
				// makes the smallest valid size 1.
				if ((uint)(1) > oldUsed)
				{
					return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
				}
				
				iRet = srcBuf.readCString(ref szName, (int)(oldUsed));
				if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				{
					return iRet;
				}

				// The last byte covered by the size must be the terminator.
				if (szName[oldUsed-1] != 0 )
				{
					return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;	
				}

				// The first zero must also be that last byte. With a size of 4, "abc" and a zero
				// give cstrlen 3 + 1 = 4 and pass, while "a", zero, "c", zero give 1 + 1 = 2 and
				// fail with a length conflict.
				int iStrlen = TdrTypeUtil.cstrlen(szName)+1;
				if (oldUsed != (uint)(iStrlen))
				{
					return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
				}
			}
			
			// Scalars are read straight into the fields by reference, in the same order pack wrote
			// them.
			iRet = srcBuf.readInt32(ref (this.iType));
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
			
			iRet = srcBuf.readInt32(ref (this.iActivityType));
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
			
			iRet = srcBuf.readInt32(ref (this.iBattleBack));
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
			
			iRet = srcBuf.readInt32(ref (this.iBgMusic));
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
			
			iRet = srcBuf.readInt32(ref (this.iOpenFlag));
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
			
			
			
			// All three StrongLevel slots are filled in place through references to the array
			// elements.
			for (int index = 0; index < (int)(3); ++index)
			{
				iRet = srcBuf.readInt32(ref StrongLevel[index]);
				if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				{
					return iRet;
				}
			}
			
			iRet = srcBuf.readInt32(ref (this.iLimit));
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
			
			// Read as unsigned to match the writeUInt32 used for dwOverType in pack.
			iRet = srcBuf.readUInt32(ref (this.dwOverType));
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
			
			iRet = srcBuf.readInt32(ref (this.iOverParam));
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
			
			iRet = srcBuf.readInt32(ref (this.iFailEventID));
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
			
			iRet = srcBuf.readInt32(ref (this.iBuyItem1));
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
			
			iRet = srcBuf.readInt32(ref (this.iBuyItem2));
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
			
			iRet = srcBuf.readInt32(ref (this.iBuyItem3));
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
			
			iRet = srcBuf.readInt32(ref (this.iBuyItem4));
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
			
			
			for (int index = 0; index < (int)(3); ++index)
			{
				// Each condition reads its own part from the shared srcBuf, so an error inside one
				// ends the whole unpack.
				iRet = astConditions[index].unpack(ref srcBuf, cutVer);
				if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				{
					return iRet;
				}
			}
			
			iRet = srcBuf.readInt32(ref (this.iMonsterNum));
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
			
			
			// All 30 Monsters slots are read whatever iMonsterNum says, mirroring pack.
			for (int index = 0; index < (int)(30); ++index)
			{
				iRet = srcBuf.readInt32(ref Monsters[index]);
				if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				{
					return iRet;
				}
			}
			
			iRet = srcBuf.readInt32(ref (this.iBonusMonsterID));
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
			
			iRet = srcBuf.readInt32(ref (this.iBonusID));
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
			
			iRet = srcBuf.readInt32(ref (this.iPatternID));
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
			
			
			// Exactly seven Block values are expected here, matching pack.
			for (int index = 0; index < (int)(7); ++index)
			{
				iRet = srcBuf.readInt32(ref Block[index]);
				if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				{
					return iRet;
				}
			}
			
			// The single float read; its position must match the writeFloat call in pack.
			iRet = srcBuf.readFloat(ref (this.fBonusScoreCoe));
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
			
			iRet = srcBuf.readInt32(ref (this.iBonusScoreMax));
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
			
			iRet = srcBuf.readInt32(ref (this.iHasTeach));
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
			
			{
				// Same checks as for szName, now against the 64-byte szTeachSpriteName: a size of
				// 1 to 64, a terminator at the end and no zero before it.
				iRet = srcBuf.readUInt32(ref oldUsed);
				if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				{
					return iRet;
				}
				
				if (oldUsed > srcBuf.getLeftSize())
				{
					return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
				}
				
				if (oldUsed > szTeachSpriteName.GetLength(0))
				{
					return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
				}
				
				if ((uint)(1) > oldUsed)
				{
					return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
				}
				
				iRet = srcBuf.readCString(ref szTeachSpriteName, (int)(oldUsed));
				if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				{
					return iRet;
				}

				if (szTeachSpriteName[oldUsed-1] != 0 )
				{
					return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;	
				}

				int iStrlen = TdrTypeUtil.cstrlen(szTeachSpriteName)+1;
				if (oldUsed != (uint)(iStrlen))
				{
					return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
				}
			}
			
			{
				// Sizes from 1 to 200 are accepted for szTeachDesc, with the same terminator
				// checks.
				iRet = srcBuf.readUInt32(ref oldUsed);
				if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				{
					return iRet;
				}
				
				if (oldUsed > srcBuf.getLeftSize())
				{
					return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
				}
				
				if (oldUsed > szTeachDesc.GetLength(0))
				{
					return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
				}
				
				if ((uint)(1) > oldUsed)
				{
					return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
				}
				
				iRet = srcBuf.readCString(ref szTeachDesc, (int)(oldUsed));
				if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				{
					return iRet;
				}

				if (szTeachDesc[oldUsed-1] != 0 )
				{
					return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;	
				}

				int iStrlen = TdrTypeUtil.cstrlen(szTeachDesc)+1;
				if (oldUsed != (uint)(iStrlen))
				{
					return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
				}
			}
			
			// One byte, matching the single byte pack writes for this flag.
			iRet = srcBuf.readUInt8(ref (this.bHasTeachEveryTime));
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
			
			iRet = srcBuf.readUInt32(ref (this.dwHeartCost));
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
			
			{
				// szNodeFlag accepts sizes 1 to 16; a size of 17 fails as too big before any
				// character is copied.
				iRet = srcBuf.readUInt32(ref oldUsed);
				if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				{
					return iRet;
				}
				
				if (oldUsed > srcBuf.getLeftSize())
				{
					return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
				}
				
				if (oldUsed > szNodeFlag.GetLength(0))
				{
					return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
				}
				
				if ((uint)(1) > oldUsed)
				{
					return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
				}
				
				iRet = srcBuf.readCString(ref szNodeFlag, (int)(oldUsed));
				if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				{
					return iRet;
				}

				if (szNodeFlag[oldUsed-1] != 0 )
				{
					return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;	
				}

				int iStrlen = TdrTypeUtil.cstrlen(szNodeFlag)+1;
				if (oldUsed != (uint)(iStrlen))
				{
					return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
				}
			}
			
			iRet = srcBuf.readInt32(ref (this.iTicketNum));
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
			
			
			for (int index = 0; index < (int)(3); ++index)
			{
				iRet = srcBuf.readInt32(ref Stars[index]);
				if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				{
					return iRet;
				}
			}
			
			iRet = srcBuf.readInt32(ref (this.iFirstCoin));
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
			
			iRet = srcBuf.readInt32(ref (this.iFirstExp));
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
			
			iRet = srcBuf.readInt32(ref (this.iFirstPower));
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
			
			iRet = srcBuf.readInt32(ref (this.iFirstDiamond));
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
			
			iRet = srcBuf.readInt32(ref (this.iFirstReward));
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
			
			iRet = srcBuf.readInt32(ref (this.iEverytimeReward));
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
			
			iRet = srcBuf.readInt32(ref (this.iEverytimeCoin));
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
			
			iRet = srcBuf.readInt32(ref (this.iEverytimeExp));
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
			
			iRet = srcBuf.readInt32(ref (this.iRecommendLevel));
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
			
			iRet = srcBuf.readInt32(ref (this.iBonusCount));
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
			
			{
				// szBonusIds accepts sizes 1 to 32.
				iRet = srcBuf.readUInt32(ref oldUsed);
				if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				{
					return iRet;
				}
				
				if (oldUsed > srcBuf.getLeftSize())
				{
					return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
				}
				
				if (oldUsed > szBonusIds.GetLength(0))
				{
					return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
				}
				
				if ((uint)(1) > oldUsed)
				{
					return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
				}
				
				iRet = srcBuf.readCString(ref szBonusIds, (int)(oldUsed));
				if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				{
					return iRet;
				}

				if (szBonusIds[oldUsed-1] != 0 )
				{
					return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;	
				}

				int iStrlen = TdrTypeUtil.cstrlen(szBonusIds)+1;
				if (oldUsed != (uint)(iStrlen))
				{
					return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
				}
			}
			
			{
				// szCharacter accepts sizes 1 to 32, with the same terminator checks.
				iRet = srcBuf.readUInt32(ref oldUsed);
				if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				{
					return iRet;
				}
				
				if (oldUsed > srcBuf.getLeftSize())
				{
					return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
				}
				
				if (oldUsed > szCharacter.GetLength(0))
				{
					return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
				}
				
				if ((uint)(1) > oldUsed)
				{
					return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
				}
				
				iRet = srcBuf.readCString(ref szCharacter, (int)(oldUsed));
				if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				{
					return iRet;
				}

				if (szCharacter[oldUsed-1] != 0 )
				{
					return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;	
				}

				int iStrlen = TdrTypeUtil.cstrlen(szCharacter)+1;
				if (oldUsed != (uint)(iStrlen))
				{
					return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
				}
			}
			
			iRet = srcBuf.readInt32(ref (this.iFirstThreestarsReward));
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
			
			{
				// szComplexReward accepts sizes 1 to 100.
				iRet = srcBuf.readUInt32(ref oldUsed);
				if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				{
					return iRet;
				}
				
				if (oldUsed > srcBuf.getLeftSize())
				{
					return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
				}
				
				if (oldUsed > szComplexReward.GetLength(0))
				{
					return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
				}
				
				if ((uint)(1) > oldUsed)
				{
					return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
				}
				
				iRet = srcBuf.readCString(ref szComplexReward, (int)(oldUsed));
				if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				{
					return iRet;
				}

				if (szComplexReward[oldUsed-1] != 0 )
				{
					return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;	
				}

				int iStrlen = TdrTypeUtil.cstrlen(szComplexReward)+1;
				if (oldUsed != (uint)(iStrlen))
				{
					return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
				}
			}
			
			iRet = srcBuf.readUInt32(ref (this.dwStartTime));
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
			
			iRet = srcBuf.readUInt32(ref (this.dwOverTime));
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
			
			{
				// szShowDrop accepts sizes 1 to 10.
				iRet = srcBuf.readUInt32(ref oldUsed);
				if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				{
					return iRet;
				}
				
				if (oldUsed > srcBuf.getLeftSize())
				{
					return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
				}
				
				if (oldUsed > szShowDrop.GetLength(0))
				{
					return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
				}
				
				if ((uint)(1) > oldUsed)
				{
					return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
				}
				
				iRet = srcBuf.readCString(ref szShowDrop, (int)(oldUsed));
				if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				{
					return iRet;
				}

				if (szShowDrop[oldUsed-1] != 0 )
				{
					return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;	
				}

				int iStrlen = TdrTypeUtil.cstrlen(szShowDrop)+1;
				if (oldUsed != (uint)(iStrlen))
				{
					return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
				}
			}
			
			{
				// szItemReward, the last field, accepts sizes 1 to 70; anything after it in srcBuf
				// is left unread.
				iRet = srcBuf.readUInt32(ref oldUsed);
				if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				{
					return iRet;
				}
				
				if (oldUsed > srcBuf.getLeftSize())
				{
					return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
				}
				
				if (oldUsed > szItemReward.GetLength(0))
				{
					return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
				}
				
				if ((uint)(1) > oldUsed)
				{
					return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
				}
				
				iRet = srcBuf.readCString(ref szItemReward, (int)(oldUsed));
				if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				{
					return iRet;
				}

				if (szItemReward[oldUsed-1] != 0 )
				{
					return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;	
				}

				int iStrlen = TdrTypeUtil.cstrlen(szItemReward)+1;
				if (oldUsed != (uint)(iStrlen))
				{
					return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
				}
			}
			
			// Success here means every field and every string passed its checks.
			return iRet;
		}
		
		/// <summary>
		/// Same buffer checks and usedSize reporting as the unpack wrapper, but for the layout that
		/// load reads, which has no size prefixes.
		/// </summary>
		public TdrError.ErrorType load(ref byte[] buffer, int size,ref int usedSize,uint cutVer)
		{
		    if(null == buffer || buffer.GetLength(0) == 0 || size > buffer.GetLength(0))
		    {
		        return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
		    }
		
			TdrReadBuf srcBuf = new TdrReadBuf(ref buffer,size);
			TdrError.ErrorType iRet = load(ref srcBuf, cutVer);
			usedSize = srcBuf.getUsedSize();
			return iRet;
		}
		
		/// <summary>
		/// Reads a layout without size prefixes: each string is read with its full array capacity
		/// as the count, so szName is read with 64 and szItemReward with 70. None of unpack's size,
		/// terminator or length-conflict checks are made. Scalars, arrays and conditions follow the
		/// same order as in pack and unpack.
		/// </summary>
		public TdrError.ErrorType load(ref TdrReadBuf srcBuf, uint cutVer)
		{
			// disableEndian is called on the caller's buffer before any read and is not undone, so
			// the nested condition loads, and any reads the caller makes later, see the same
			// setting.
			srcBuf.disableEndian();
			TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
			// Same cut-version normalization as pack and unpack.
			if(0 == cutVer || CURRVERSION < cutVer)
			{
				cutVer = CURRVERSION;
			}
			if(BASEVERSION > cutVer)
			{
				return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}
			
			{
				// The count equals szName's capacity, so the read never asks for more bytes than
				// the array holds.
				int iMaxCount = (int)(64);
				iRet = srcBuf.readCString(ref szName,(int) iMaxCount);
				if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				{
					return iRet;
				}
			}
			
			
			iRet = srcBuf.readInt32(ref this.iType);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
			
			iRet = srcBuf.readInt32(ref this.iActivityType);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
			
			iRet = srcBuf.readInt32(ref this.iBattleBack);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
			
			iRet = srcBuf.readInt32(ref this.iBgMusic);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
			
			iRet = srcBuf.readInt32(ref this.iOpenFlag);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
			
			
			for (int index = 0; index < (int)(3); ++index )
			{
				iRet = srcBuf.readInt32(ref StrongLevel[index]);
				if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				{
					return iRet;
				}
			}
			
			iRet = srcBuf.readInt32(ref this.iLimit);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
			
			iRet = srcBuf.readUInt32(ref this.dwOverType);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
			
			iRet = srcBuf.readInt32(ref this.iOverParam);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
			
			iRet = srcBuf.readInt32(ref this.iFailEventID);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
			
			iRet = srcBuf.readInt32(ref this.iBuyItem1);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
			
			iRet = srcBuf.readInt32(ref this.iBuyItem2);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
			
			iRet = srcBuf.readInt32(ref this.iBuyItem3);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
			
			iRet = srcBuf.readInt32(ref this.iBuyItem4);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
			
			
			// Each condition is read with its own load, so nested records are also read without
			// prefixes.
			for (int index = 0; index < (int)(3); ++index )
			{
				iRet = astConditions[index].load(ref srcBuf, cutVer);
				if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				{
					return iRet;
				}
			}
			
			iRet = srcBuf.readInt32(ref this.iMonsterNum);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
			
			
			// All 30 Monsters slots are read, as in the other two formats.
			for (int index = 0; index < (int)(30); ++index )
			{
				iRet = srcBuf.readInt32(ref Monsters[index]);
				if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				{
					return iRet;
				}
			}
			
			iRet = srcBuf.readInt32(ref this.iBonusMonsterID);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
			
			iRet = srcBuf.readInt32(ref this.iBonusID);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
			
			iRet = srcBuf.readInt32(ref this.iPatternID);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
			
			
			for (int index = 0; index < (int)(7); ++index )
			{
				iRet = srcBuf.readInt32(ref Block[index]);
				if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				{
					return iRet;
				}
			}
			
			// Read as a float at the same position as in unpack.
			iRet = srcBuf.readFloat(ref this.fBonusScoreCoe);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
			
			iRet = srcBuf.readInt32(ref this.iBonusScoreMax);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
			
			iRet = srcBuf.readInt32(ref this.iHasTeach);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
			
			{
				// szTeachSpriteName is read with its full 64-byte width.
				int iMaxCount = (int)(64);
				iRet = srcBuf.readCString(ref szTeachSpriteName,(int) iMaxCount);
				if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				{
					return iRet;
				}
			}
			
			{
				// szTeachDesc is read with its full 200-byte width.
				int iMaxCount = (int)(200);
				iRet = srcBuf.readCString(ref szTeachDesc,(int) iMaxCount);
				if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				{
					return iRet;
				}
			}
			
			iRet = srcBuf.readUInt8(ref this.bHasTeachEveryTime);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
			
			iRet = srcBuf.readUInt32(ref this.dwHeartCost);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
			
			{
				// szNodeFlag is read with its full 16-byte width.
				int iMaxCount = (int)(16);
				iRet = srcBuf.readCString(ref szNodeFlag,(int) iMaxCount);
				if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				{
					return iRet;
				}
			}
			
			iRet = srcBuf.readInt32(ref this.iTicketNum);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
			
			
			for (int index = 0; index < (int)(3); ++index )
			{
				iRet = srcBuf.readInt32(ref Stars[index]);
				if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				{
					return iRet;
				}
			}
			
			iRet = srcBuf.readInt32(ref this.iFirstCoin);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
			
			iRet = srcBuf.readInt32(ref this.iFirstExp);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
			
			iRet = srcBuf.readInt32(ref this.iFirstPower);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
			
			iRet = srcBuf.readInt32(ref this.iFirstDiamond);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
			
			iRet = srcBuf.readInt32(ref this.iFirstReward);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
			
			iRet = srcBuf.readInt32(ref this.iEverytimeReward);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
			
			iRet = srcBuf.readInt32(ref this.iEverytimeCoin);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
			
			iRet = srcBuf.readInt32(ref this.iEverytimeExp);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
			
			iRet = srcBuf.readInt32(ref this.iRecommendLevel);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
			
			iRet = srcBuf.readInt32(ref this.iBonusCount);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
			
			{
				// szBonusIds and szCharacter below are each read with their 32-byte width.
				int iMaxCount = (int)(32);
				iRet = srcBuf.readCString(ref szBonusIds,(int) iMaxCount);
				if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				{
					return iRet;
				}
			}
			
			{
				int iMaxCount = (int)(32);
				iRet = srcBuf.readCString(ref szCharacter,(int) iMaxCount);
				if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				{
					return iRet;
				}
			}
			
			iRet = srcBuf.readInt32(ref this.iFirstThreestarsReward);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
			
			{
				// szComplexReward is read with its 100-byte width.
				int iMaxCount = (int)(100);
				iRet = srcBuf.readCString(ref szComplexReward,(int) iMaxCount);
				if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				{
					return iRet;
				}
			}
			
			iRet = srcBuf.readUInt32(ref this.dwStartTime);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
			
			iRet = srcBuf.readUInt32(ref this.dwOverTime);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
			
			{
				// szShowDrop is read with its 10-byte width.
				int iMaxCount = (int)(10);
				iRet = srcBuf.readCString(ref szShowDrop,(int) iMaxCount);
				if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				{
					return iRet;
				}
			}
			
			{
				// szItemReward is read with its 70-byte width and ends the record.
				int iMaxCount = (int)(70);
				iRet = srcBuf.readCString(ref szItemReward,(int) iMaxCount);
				if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				{
					return iRet;
				}
			}
			
			// The record has no trailing checks, so success means only that every read returned no
			// error.
			return iRet;
		}
		
		/// <summary>
		/// Renders into a new TdrVisualBuf and copies its text to buffer even when rendering fails,
		/// so the caller gets a partial dump along with the error.
		/// </summary>
		public TdrError.ErrorType visualize(ref string buffer, int indent, char separator) 
		{
			TdrVisualBuf destBuf = new TdrVisualBuf();
			TdrError.ErrorType iRet = visualize(ref destBuf, indent, separator);
			buffer = destBuf.getVisualBuf();
			return iRet;
		}
		
		/// <summary>
		/// Emits one entry per field, in pack's order, each labelled with the bracketed field name.
		/// Strings go through printString, scalars through printVariable with a format string, and
		/// arrays through printArray followed by their values. The first error from the visual
		/// buffer stops the dump.
		/// </summary>
		public TdrError.ErrorType visualize(ref TdrVisualBuf destBuf, int indent, char separator) 
		{
			TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

			//TDRDATATYPE_STRING
			iRet = TdrBufUtil.printString(ref destBuf, indent, separator, "[szName]", szName);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
			
			// "{0:d}" prints the integer in decimal, so the default iFailEventID shows as -1.
			iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iType]", "{0:d}", this.iType);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
			
			iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iActivityType]", "{0:d}", this.iActivityType);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
			
			iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iBattleBack]", "{0:d}", this.iBattleBack);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
			
			iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iBgMusic]", "{0:d}", this.iBgMusic);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
			
			iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iOpenFlag]", "{0:d}", this.iOpenFlag);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}

			//TDRDATATYPE_INTARRAY
			iRet = TdrBufUtil.printArray(ref destBuf, indent, separator, "[StrongLevel]", (int)(3));
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
			
			// After the label and count from printArray, each value is appended with a leading
			// space: StrongLevel holding 1, 2 and 3 adds " 1 2 3".
			for (int index = 0; index < (int)(3); ++index )
			{
				iRet = destBuf.sprintf(" {0:d}", StrongLevel[index]);
				if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				{
					return iRet;
				}
			}
			// The separator closes the array line, because the per-value sprintf calls add none.
			iRet = destBuf.sprintf("{0}", separator);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
			
			iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iLimit]", "{0:d}", this.iLimit);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
			
			iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[dwOverType]", "{0:d}", this.dwOverType);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
			
			iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iOverParam]", "{0:d}", this.iOverParam);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
			
			iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iFailEventID]", "{0:d}", this.iFailEventID);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
			
			iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iBuyItem1]", "{0:d}", this.iBuyItem1);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
			
			iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iBuyItem2]", "{0:d}", this.iBuyItem2);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
			
			iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iBuyItem3]", "{0:d}", this.iBuyItem3);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
			
			iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iBuyItem4]", "{0:d}", this.iBuyItem4);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}

			//TDRDATATYPE_STRUCT
			for (int index = 0; index < (int)(3); ++index )
			{
				// A null condition slot is skipped and leaves nothing in the output.
				if (null == astConditions[index])
				{
					continue;
				}	
				// Each condition's header includes its index, so the three nested dumps can be
				// told apart.
				iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[astConditions]", index, true);
				if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				{
					return iRet;
				}

				// A negative indent is passed on unchanged, while an indent of zero or more goes
				// up by one, so the condition's fields sit one level under their header.
				if(0 > indent)
				{
					iRet = astConditions[index].visualize(ref destBuf, indent, separator);
				}
				else
				{
					iRet = astConditions[index].visualize(ref destBuf, (indent+1), separator);
				}

				if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				{
					return iRet;
				}
				
			}
			
			iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iMonsterNum]", "{0:d}", this.iMonsterNum);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}

			//TDRDATATYPE_INTARRAY
			iRet = TdrBufUtil.printArray(ref destBuf, indent, separator, "[Monsters]", (int)(30));
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
			
			// All 30 Monsters values are printed, including unused slots.
			for (int index = 0; index < (int)(30); ++index )
			{
				iRet = destBuf.sprintf(" {0:d}", Monsters[index]);
				if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				{
					return iRet;
				}
			}
			iRet = destBuf.sprintf("{0}", separator);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
			
			iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iBonusMonsterID]", "{0:d}", this.iBonusMonsterID);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
			
			iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iBonusID]", "{0:d}", this.iBonusID);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
			
			iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iPatternID]", "{0:d}", this.iPatternID);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}

			//TDRDATATYPE_INTARRAY
			iRet = TdrBufUtil.printArray(ref destBuf, indent, separator, "[Block]", (int)(7));
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
			
			// All seven Block values are printed on one line.
			for (int index = 0; index < (int)(7); ++index )
			{
				iRet = destBuf.sprintf(" {0:d}", Block[index]);
				if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				{
					return iRet;
				}
			}
			iRet = destBuf.sprintf("{0}", separator);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
			
			// "{0:g}" is the general number format, so the default coefficient prints as 1 and not
			// 1.0.
			iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[fBonusScoreCoe]", "{0:g}", this.fBonusScoreCoe);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
			
			iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iBonusScoreMax]", "{0:d}", this.iBonusScoreMax);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
			
			iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iHasTeach]", "{0:d}", this.iHasTeach);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}

			//TDRDATATYPE_STRING
			iRet = TdrBufUtil.printString(ref destBuf, indent, separator, "[szTeachSpriteName]", szTeachSpriteName);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}

			//TDRDATATYPE_STRING
			iRet = TdrBufUtil.printString(ref destBuf, indent, separator, "[szTeachDesc]", szTeachDesc);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
			
			// The byte flag is printed as a decimal number, not as a character.
			iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[bHasTeachEveryTime]", "{0:d}", this.bHasTeachEveryTime);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
			
			iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[dwHeartCost]", "{0:d}", this.dwHeartCost);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}

			//TDRDATATYPE_STRING
			iRet = TdrBufUtil.printString(ref destBuf, indent, separator, "[szNodeFlag]", szNodeFlag);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
			
			iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iTicketNum]", "{0:d}", this.iTicketNum);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}

			//TDRDATATYPE_INTARRAY
			iRet = TdrBufUtil.printArray(ref destBuf, indent, separator, "[Stars]", (int)(3));
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
			
			// All three Stars values are printed on one line.
			for (int index = 0; index < (int)(3); ++index )
			{
				iRet = destBuf.sprintf(" {0:d}", Stars[index]);
				if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				{
					return iRet;
				}
			}
			iRet = destBuf.sprintf("{0}", separator);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
			
			iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iFirstCoin]", "{0:d}", this.iFirstCoin);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
			
			iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iFirstExp]", "{0:d}", this.iFirstExp);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
			
			iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iFirstPower]", "{0:d}", this.iFirstPower);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
			
			iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iFirstDiamond]", "{0:d}", this.iFirstDiamond);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
			
			iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iFirstReward]", "{0:d}", this.iFirstReward);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
			
			iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iEverytimeReward]", "{0:d}", this.iEverytimeReward);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
			
			iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iEverytimeCoin]", "{0:d}", this.iEverytimeCoin);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
			
			iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iEverytimeExp]", "{0:d}", this.iEverytimeExp);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
			
			iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iRecommendLevel]", "{0:d}", this.iRecommendLevel);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
			
			iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iBonusCount]", "{0:d}", this.iBonusCount);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}

			//TDRDATATYPE_STRING
			iRet = TdrBufUtil.printString(ref destBuf, indent, separator, "[szBonusIds]", szBonusIds);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}

			//TDRDATATYPE_STRING
			iRet = TdrBufUtil.printString(ref destBuf, indent, separator, "[szCharacter]", szCharacter);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
			
			iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iFirstThreestarsReward]", "{0:d}", this.iFirstThreestarsReward);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}

			//TDRDATATYPE_STRING
			iRet = TdrBufUtil.printString(ref destBuf, indent, separator, "[szComplexReward]", szComplexReward);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
			
			iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[dwStartTime]", "{0:d}", this.dwStartTime);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
			
			iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[dwOverTime]", "{0:d}", this.dwOverTime);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}

			//TDRDATATYPE_STRING
			iRet = TdrBufUtil.printString(ref destBuf, indent, separator, "[szShowDrop]", szShowDrop);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}

			//TDRDATATYPE_STRING
			iRet = TdrBufUtil.printString(ref destBuf, indent, separator, "[szItemReward]", szItemReward);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}

			// Success means every field was rendered into destBuf.
			return iRet;
		}
		/// <summary>
		/// Checks the buffer length against size, wraps the first size bytes in a reader and
		/// returns the result of the reader overload unchanged.
		/// </summary>
		public TdrError.ErrorType getSizeInfo(byte[] buffer, int size, ref uint sizeInfo) 
		{
		    if(buffer.GetLength(0) == 0 || size > buffer.GetLength(0))
		    {
		        return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
		    }
		
			TdrReadBuf srcBuf = new TdrReadBuf(ref buffer,size);
			TdrError.ErrorType iRet = getSizeInfo(srcBuf, ref sizeInfo);
			return iRet;
		}
		
		/// <summary>
		/// Always returns TDR_ERR_HAVE_NOT_SET_SIZEINFO, without reading srcBuf and without
		/// changing sizeInfo.
		/// </summary>
		public TdrError.ErrorType getSizeInfo(TdrReadBuf srcBuf, ref uint sizeInfo)
		{
			return TdrError.ErrorType.TDR_ERR_HAVE_NOT_SET_SIZEINFO; 
		}
			
		/// <summary>
		/// pack, unpack and load clamp cutVer to the range BASEVERSION through CURRVERSION; both
		/// are 1, so every call runs at version 1.
		/// </summary>
		public static readonly uint BASEVERSION = 1; 
		public static readonly uint CURRVERSION = 1; 
		/// <summary>
		/// Zero-terminated bytes in a 64-byte array; at most 63 characters pass pack's check.
		/// </summary>
		public byte[] szName;
		public int iType;
		public int iActivityType;
		public int iBattleBack;
		/// <summary>
		/// Set to 2 by construct, not zero.
		/// </summary>
		public int iBgMusic;
		public int iOpenFlag;
		/// <summary>
		/// Three ints, always serialized in full.
		/// </summary>
		public int[] StrongLevel; 
		public int iLimit;
		/// <summary>
		/// Unsigned, so it is written and read with the UInt32 calls.
		/// </summary>
		public uint dwOverType;
		public int iOverParam;
		/// <summary>
		/// Set to -1 by construct.
		/// </summary>
		public int iFailEventID;
		public int iBuyItem1;
		public int iBuyItem2;
		public int iBuyItem3;
		public int iBuyItem4;
		/// <summary>
		/// Three nested records created in the constructor; each serializes itself at its place in
		/// the field order.
		/// </summary>
		public StageSuccessCondition[] astConditions; 
		public int iMonsterNum;
		/// <summary>
		/// 30 ints, always serialized in full whatever iMonsterNum holds.
		/// </summary>
		public int[] Monsters; 
		public int iBonusMonsterID;
		public int iBonusID;
		public int iPatternID;
		/// <summary>
		/// Seven ints, always serialized in full.
		/// </summary>
		public int[] Block; 
		/// <summary>
		/// Set to 1 by construct; the only float in the record.
		/// </summary>
		public float fBonusScoreCoe;
		public int iBonusScoreMax;
		public int iHasTeach;
		/// <summary>
		/// 64-byte zero-terminated string, at most 63 characters.
		/// </summary>
		public byte[] szTeachSpriteName;
		/// <summary>
		/// 200-byte zero-terminated string, at most 199 characters.
		/// </summary>
		public byte[] szTeachDesc;
		/// <summary>
		/// Serialized as a single byte in every format.
		/// </summary>
		public byte bHasTeachEveryTime;
		public uint dwHeartCost;
		/// <summary>
		/// 16-byte zero-terminated string, at most 15 characters.
		/// </summary>
		public byte[] szNodeFlag;
		public int iTicketNum;
		/// <summary>
		/// Three ints, always serialized in full.
		/// </summary>
		public int[] Stars; 
		public int iFirstCoin;
		public int iFirstExp;
		public int iFirstPower;
		public int iFirstDiamond;
		public int iFirstReward;
		public int iEverytimeReward;
		public int iEverytimeCoin;
		public int iEverytimeExp;
		public int iRecommendLevel;
		public int iBonusCount;
		/// <summary>
		/// 32-byte zero-terminated string, at most 31 characters.
		/// </summary>
		public byte[] szBonusIds;
		/// <summary>
		/// 32-byte zero-terminated string, at most 31 characters.
		/// </summary>
		public byte[] szCharacter;
		public int iFirstThreestarsReward;
		/// <summary>
		/// 100-byte zero-terminated string, at most 99 characters.
		/// </summary>
		public byte[] szComplexReward;
		public uint dwStartTime;
		public uint dwOverTime;
		/// <summary>
		/// 10-byte zero-terminated string, at most 9 characters.
		/// </summary>
		public byte[] szShowDrop;
		/// <summary>
		/// 70-byte zero-terminated string, at most 69 characters; it is the last field in every
		/// format.
		/// </summary>
		public byte[] szItemReward;
	} 
} 
