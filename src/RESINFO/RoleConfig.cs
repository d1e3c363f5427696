/*
 * Converts one role configuration record to and from byte buffers in two layouts, and renders it
 * as labeled text. pack writes a compact form where each of the four byte-array strings follows a
 * 4-byte length that counts its text plus one terminating zero, and unpack reads that form back
 * with bounds and terminator checks. load instead reads a fixed-width form where each string fills
 * its whole array size. Each byte-array entry point wraps the array in a TdrWriteBuf or TdrReadBuf
 * and delegates to the overload taking that wrapper. Fields go to and from the buffer in
 * declaration order, so that order is the wire order, and every sequence stops at the first
 * non-success code.
 */
using tsf4g_tdr_csharp;

namespace RESINFO
{
	/// <summary>
	/// Public fields hold the record; the methods below copy them to or from a buffer and keep no
	/// other state beyond the two version constants.
	/// </summary>
	public class RoleConfig : tsf4g_csharp_interface
	{
		/// <summary>
		/// First value in every layout; pack, unpack and load all begin with this 4-byte field.
		/// </summary>
		public uint dwType;
		/// <summary>
		/// Zero-terminated text in a 93-byte array, so at most 92 bytes of text can be packed; load
		/// copies all 93 bytes as they stand.
		/// </summary>
		public byte[] szRoleName;
		public uint dwSkillCastEnergy;
		public uint dwSkillCastEnergyIncre;
		public int iRare;
		public int iColor;
		public int iActive;
		public int iGacha;
		public int iHP;
		public int iHPGrow;
		public int iATK;
		public int iATKGrow;
		public int iSkillID;
		/// <summary>
		/// Zero-terminated text in a 128-byte array; pack accepts at most 127 bytes of text before
		/// the terminator.
		/// </summary>
		public byte[] szSkillName;
		public int iEXP;
		public int iSkillEXP;
		public uint dwSkillMaxLevel;
		public uint dwMaxLevel;
		public int iBuffID1;
		public int iBuffID2;
		public int iAntiBuffID1;
		public int iAntiBuffID2;
		/// <summary>
		/// Zero-terminated text in a 64-byte array; pack accepts at most 63 bytes of text.
		/// </summary>
		public byte[] szVoPrefix;
		public int iVoAttack;
		public int iVoContinue;
		public int iVoDamage;
		public int iVoFailure;
		public int iVoFever;
		public int iVoHome;
		public int iVoSkill;
		public int iVoSkill2;
		public int iVoStart;
		public int iVoTitle;
		public int iVoVictory;
		public int iVoMaxlv;
		public int iVoLogin;
		public int iVoTime;
		public int iBtCount;
		public int iBtHP;
		public int iBtATK;
		/// <summary>
		/// Last field in every layout; zero-terminated text in a 32-byte array, so pack accepts at
		/// most 31 bytes of text.
		/// </summary>
		public byte[] szBtCostProp;

		public RoleConfig()
		{
			// The array sizes set the limits used elsewhere: pack rejects text of this length or
			// more, unpack rejects a length prefix larger than the array, and load reads exactly
			// this many bytes.
			szRoleName = new byte[93];
			szSkillName = new byte[128];
			szVoPrefix = new byte[64];
			szBtCostProp = new byte[32];
		}


		/// <summary>
		/// Returns success without touching any field; the arrays keep whatever contents they
		/// already hold.
		/// </summary>
		public TdrError.ErrorType construct()
		{
			TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
			return iRet;
		}



		/// <summary>
		/// Packs into a caller array by wrapping its first size bytes. On success buffer and
		/// usedSize are updated from the wrapper; on any error both keep the values the caller
		/// passed.
		/// </summary>
		public TdrError.ErrorType pack( ref byte[] buffer, int size, ref int usedSize, uint cutVer  )
		{
			// A null or empty array, or a size larger than the array, is refused before any
			// wrapper is built.
			if( buffer == null || buffer.GetLength(0) == 0 || size > buffer.GetLength(0) )
			{
				return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
			}

			TdrWriteBuf destBuf = new TdrWriteBuf(ref buffer, size);

			TdrError.ErrorType iRet = pack(ref destBuf, cutVer);

			// usedSize is written only on success, so a failed pack leaves no partial size for the
			// caller to trust.
			if( iRet == TdrError.ErrorType.TDR_NO_ERROR )
			{
				buffer = destBuf.getBeginPtr();
				usedSize = destBuf.getUsedSize();
			}

			return iRet;

		}


		/// <summary>
		/// Writes the compact layout: dwType, then each integer as 4 bytes, with each string
		/// written as a reserved 4-byte length slot, the text, one zero byte, and then the length
		/// patched into the slot. With all four strings empty the record takes 4 + 36*4 + 4*(4+1) =
		/// 168 bytes.
		/// </summary>
		public TdrError.ErrorType pack( ref  TdrWriteBuf  destBuf, uint cutVer )
		{
			TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
			// A cutVer of 0, or one above CURRVERSION, is treated as CURRVERSION. With both
			// constants at 1 every input resolves to 1, and no field in this method depends on
			// cutVer.
			if( (cutVer == 0) || (CURRVERSION < cutVer ) )
			{
				cutVer = CURRVERSION;
			}

			// With BASEVERSION and CURRVERSION both 1 the clamp above always yields 1, so this
			// return is reached only if those constants change.
			if( (BASEVERSION > cutVer ) )
			{
				return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}
			iRet = destBuf.writeUInt32(   dwType  );

			if(iRet != TdrError.ErrorType.TDR_NO_ERROR )
			{
				return iRet;
			}

			// Remember where the length slot starts and reserve 4 bytes for it; the real length is
			// only known after the string is written.
			int dwMetaSizePos = 0;
			dwMetaSizePos = destBuf.getUsedSize() ;
			iRet = destBuf.reserve(4);

			if(iRet != TdrError.ErrorType.TDR_NO_ERROR )
			{
				return iRet;
			}
			// The byte count written after this point becomes the string's length prefix.
			int dwOldUsedSize = 0;
			dwOldUsedSize = destBuf.getUsedSize() ;

			int iStrLen = TdrTypeUtil.cstrlen(szRoleName);
			// A cstrlen of 93 or more would leave no room for the terminator inside the 93-byte
			// array, so it is rejected before anything is written.
			if(iStrLen >= 93)
			{
				return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
			}
			// Only the text before the terminator is copied; the zero byte is appended separately
			// below.
			iRet = destBuf.writeCString(szRoleName, iStrLen);
			if(iRet != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return iRet;
			}
			// The written terminator is counted in the prefix, which is why unpack requires the
			// last byte of each string to be zero.
			iRet = destBuf.writeUInt8(0);
			if(iRet != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return iRet;
			}
			int dwStrFillSize = 0;
			// Length is measured from the buffer itself, not from iStrLen. Example: text "Ann"
			// gives cstrlen 3, three bytes plus the zero byte, so 4 is stored in the slot.
			dwStrFillSize = destBuf.getUsedSize() - dwOldUsedSize;
			// Writes into the previously reserved position without moving the end of the used
			// region.
			iRet = destBuf.writeUInt32((uint)dwStrFillSize, dwMetaSizePos);

			if(iRet != TdrError.ErrorType.TDR_NO_ERROR )
			{
				return iRet;
			}
			// Fixed 4-byte fields follow in declaration order; unpack and load read them back in
			// the same order, so reordering here breaks both.
			iRet = destBuf.writeUInt32(   dwSkillCastEnergy  );

			if(iRet != TdrError.ErrorType.TDR_NO_ERROR )
			{
				return iRet;
			}
			iRet = destBuf.writeUInt32(   dwSkillCastEnergyIncre  );

			if(iRet != TdrError.ErrorType.TDR_NO_ERROR )
			{
				return iRet;
			}
			iRet = destBuf.writeInt32(   iRare  );

			if(iRet != TdrError.ErrorType.TDR_NO_ERROR )
			{
				return iRet;
			}
			iRet = destBuf.writeInt32(   iColor  );

			if(iRet != TdrError.ErrorType.TDR_NO_ERROR )
			{
				return iRet;
			}
			iRet = destBuf.writeInt32(   iActive  );

			if(iRet != TdrError.ErrorType.TDR_NO_ERROR )
			{
				return iRet;
			}
			iRet = destBuf.writeInt32(   iGacha  );

			if(iRet != TdrError.ErrorType.TDR_NO_ERROR )
			{
				return iRet;
			}
			iRet = destBuf.writeInt32(   iHP  );

			if(iRet != TdrError.ErrorType.TDR_NO_ERROR )
			{
				return iRet;
			}
			iRet = destBuf.writeInt32(   iHPGrow  );

			if(iRet != TdrError.ErrorType.TDR_NO_ERROR )
			{
				return iRet;
			}
			iRet = destBuf.writeInt32(   iATK  );

			if(iRet != TdrError.ErrorType.TDR_NO_ERROR )
			{
				return iRet;
			}
			iRet = destBuf.writeInt32(   iATKGrow  );

			if(iRet != TdrError.ErrorType.TDR_NO_ERROR )
			{
				return iRet;
			}
			iRet = destBuf.writeInt32(   iSkillID  );

			if(iRet != TdrError.ErrorType.TDR_NO_ERROR )
			{
				return iRet;
			}

			// Same reserve, write, terminate and patch sequence as for szRoleName, limited by the
			// 128-byte array.
			int dwMetaSizePos1 = 0;
			dwMetaSizePos1 = destBuf.getUsedSize() ;
			iRet = destBuf.reserve(4);

			if(iRet != TdrError.ErrorType.TDR_NO_ERROR )
			{
				return iRet;
			}
			int dwOldUsedSize1 = 0;
			dwOldUsedSize1 = destBuf.getUsedSize() ;

			// cstrlen of 128 or more is refused, so at most 127 text bytes plus the terminator are
			// written.
			int iStrLen1 = TdrTypeUtil.cstrlen(szSkillName);
			if(iStrLen1 >= 128)
			{
				return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
			}
			iRet = destBuf.writeCString(szSkillName, iStrLen1);
			if(iRet != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return iRet;
			}
			iRet = destBuf.writeUInt8(0);
			if(iRet != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return iRet;
			}
			int dwStrFillSize1 = 0;
			dwStrFillSize1 = destBuf.getUsedSize() - dwOldUsedSize1;
			iRet = destBuf.writeUInt32((uint)dwStrFillSize1, dwMetaSizePos1);

			if(iRet != TdrError.ErrorType.TDR_NO_ERROR )
			{
				return iRet;
			}
			iRet = destBuf.writeInt32(   iEXP  );

			if(iRet != TdrError.ErrorType.TDR_NO_ERROR )
			{
				return iRet;
			}
			iRet = destBuf.writeInt32(   iSkillEXP  );

			if(iRet != TdrError.ErrorType.TDR_NO_ERROR )
			{
				return iRet;
			}
			iRet = destBuf.writeUInt32(   dwSkillMaxLevel  );

			if(iRet != TdrError.ErrorType.TDR_NO_ERROR )
			{
				return iRet;
			}
			iRet = destBuf.writeUInt32(   dwMaxLevel  );

			if(iRet != TdrError.ErrorType.TDR_NO_ERROR )
			{
				return iRet;
			}
			iRet = destBuf.writeInt32(   iBuffID1  );

			if(iRet != TdrError.ErrorType.TDR_NO_ERROR )
			{
				return iRet;
			}
			iRet = destBuf.writeInt32(   iBuffID2  );

			if(iRet != TdrError.ErrorType.TDR_NO_ERROR )
			{
				return iRet;
			}
			iRet = destBuf.writeInt32(   iAntiBuffID1  );

			if(iRet != TdrError.ErrorType.TDR_NO_ERROR )
			{
				return iRet;
			}
			iRet = destBuf.writeInt32(   iAntiBuffID2  );

			if(iRet != TdrError.ErrorType.TDR_NO_ERROR )
			{
				return iRet;
			}

			// Same length-prefixed sequence for szVoPrefix, limited by its 64-byte array.
			int dwMetaSizePos2 = 0;
			dwMetaSizePos2 = destBuf.getUsedSize() ;
			iRet = destBuf.reserve(4);

			if(iRet != TdrError.ErrorType.TDR_NO_ERROR )
			{
				return iRet;
			}
			int dwOldUsedSize2 = 0;
			dwOldUsedSize2 = destBuf.getUsedSize() ;

			// cstrlen of 64 or more is refused.
			int iStrLen2 = TdrTypeUtil.cstrlen(szVoPrefix);
			if(iStrLen2 >= 64)
			{
				return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
			}
			iRet = destBuf.writeCString(szVoPrefix, iStrLen2);
			if(iRet != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return iRet;
			}
			iRet = destBuf.writeUInt8(0);
			if(iRet != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return iRet;
			}
			int dwStrFillSize2 = 0;
			dwStrFillSize2 = destBuf.getUsedSize() - dwOldUsedSize2;
			iRet = destBuf.writeUInt32((uint)dwStrFillSize2, dwMetaSizePos2);

			if(iRet != TdrError.ErrorType.TDR_NO_ERROR )
			{
				return iRet;
			}
			iRet = destBuf.writeInt32(   iVoAttack  );

			if(iRet != TdrError.ErrorType.TDR_NO_ERROR )
			{
				return iRet;
			}
			iRet = destBuf.writeInt32(   iVoContinue  );

			if(iRet != TdrError.ErrorType.TDR_NO_ERROR )
			{
				return iRet;
			}
			iRet = destBuf.writeInt32(   iVoDamage  );

			if(iRet != TdrError.ErrorType.TDR_NO_ERROR )
			{
				return iRet;
			}
			iRet = destBuf.writeInt32(   iVoFailure  );

			if(iRet != TdrError.ErrorType.TDR_NO_ERROR )
			{
				return iRet;
			}
			iRet = destBuf.writeInt32(   iVoFever  );

			if(iRet != TdrError.ErrorType.TDR_NO_ERROR )
			{
				return iRet;
			}
			iRet = destBuf.writeInt32(   iVoHome  );

			if(iRet != TdrError.ErrorType.TDR_NO_ERROR )
			{
				return iRet;
			}
			iRet = destBuf.writeInt32(   iVoSkill  );

			if(iRet != TdrError.ErrorType.TDR_NO_ERROR )
			{
				return iRet;
			}
			iRet = destBuf.writeInt32(   iVoSkill2  );

			if(iRet != TdrError.ErrorType.TDR_NO_ERROR )
			{
				return iRet;
			}
			iRet = destBuf.writeInt32(   iVoStart  );

			if(iRet != TdrError.ErrorType.TDR_NO_ERROR )
			{
				return iRet;
			}
			iRet = destBuf.writeInt32(   iVoTitle  );

			if(iRet != TdrError.ErrorType.TDR_NO_ERROR )
			{
				return iRet;
			}
			iRet = destBuf.writeInt32(   iVoVictory  );

			if(iRet != TdrError.ErrorType.TDR_NO_ERROR )
			{
				return iRet;
			}
			iRet = destBuf.writeInt32(   iVoMaxlv  );

			if(iRet != TdrError.ErrorType.TDR_NO_ERROR )
			{
				return iRet;
			}
			iRet = destBuf.writeInt32(   iVoLogin  );

			if(iRet != TdrError.ErrorType.TDR_NO_ERROR )
			{
				return iRet;
			}
			iRet = destBuf.writeInt32(   iVoTime  );

			if(iRet != TdrError.ErrorType.TDR_NO_ERROR )
			{
				return iRet;
			}
			// Three further 4-byte fields precede the final string.
			iRet = destBuf.writeInt32(   iBtCount  );

			if(iRet != TdrError.ErrorType.TDR_NO_ERROR )
			{
				return iRet;
			}
			iRet = destBuf.writeInt32(   iBtHP  );

			if(iRet != TdrError.ErrorType.TDR_NO_ERROR )
			{
				return iRet;
			}
			iRet = destBuf.writeInt32(   iBtATK  );

			if(iRet != TdrError.ErrorType.TDR_NO_ERROR )
			{
				return iRet;
			}

			// Same length-prefixed sequence for the last string, limited by its 32-byte array.
			int dwMetaSizePos3 = 0;
			dwMetaSizePos3 = destBuf.getUsedSize() ;
			iRet = destBuf.reserve(4);

			if(iRet != TdrError.ErrorType.TDR_NO_ERROR )
			{
				return iRet;
			}
			int dwOldUsedSize3 = 0;
			dwOldUsedSize3 = destBuf.getUsedSize() ;

			// cstrlen of 32 or more is refused.
			int iStrLen3 = TdrTypeUtil.cstrlen(szBtCostProp);
			if(iStrLen3 >= 32)
			{
				return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
			}
			iRet = destBuf.writeCString(szBtCostProp, iStrLen3);
			if(iRet != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return iRet;
			}
			iRet = destBuf.writeUInt8(0);
			if(iRet != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return iRet;
			}
			int dwStrFillSize3 = 0;
			dwStrFillSize3 = destBuf.getUsedSize() - dwOldUsedSize3;
			iRet = destBuf.writeUInt32((uint)dwStrFillSize3, dwMetaSizePos3);

			if(iRet != TdrError.ErrorType.TDR_NO_ERROR )
			{
				return iRet;
			}
			// Reaching here means every write succeeded, so iRet is the success code.
			return iRet;
		}

		/// <summary>
		/// Reads the compact layout from the first size bytes of the caller array through a
		/// TdrReadBuf.
		/// </summary>
		public TdrError.ErrorType unpack( ref byte[] buffer, int size, ref int usedSize, uint cutVer  )
		{
			if( buffer == null || buffer.GetLength(0) == 0 || size > buffer.GetLength(0) )
			{
				return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
			}

			TdrReadBuf srcBuf = new TdrReadBuf(ref buffer, size);

			TdrError.ErrorType iRet = unpack(ref srcBuf, cutVer);
			// usedSize is set even when unpack fails, so on error it shows how far reading got
			// rather than a full record size.
			usedSize = srcBuf.getUsedSize();

			return iRet;

		}


		/// <summary>
		/// Reads the layout pack writes, in the same field order, and checks each string's length
		/// prefix against the remaining data, the target array and its terminator. Fields read
		/// before an error keep their new values and later fields keep their old ones.
		/// </summary>
		public TdrError.ErrorType unpack( ref  TdrReadBuf  srcBuf, uint cutVer )
		{
			TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
			// Same cutVer clamp as pack; all fields are read whatever cutVer is.
			if( (cutVer == 0) || (CURRVERSION < cutVer ) )
			{
				cutVer = CURRVERSION;
			}

			if( (BASEVERSION > cutVer ) )
			{
				return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}
			// dwType comes first, matching the first write in pack.
			iRet = srcBuf.readUInt32(ref   dwType );

			if(iRet != TdrError.ErrorType.TDR_NO_ERROR )
			{
				return iRet;
			}
			uint dwStrSize = 0;


			// This 4-byte value is the length prefix pack patched in: text bytes plus one
			// terminator.
			iRet = srcBuf.readUInt32(ref dwStrSize);
			if(iRet != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return iRet;
			}
			// Compared as long so a prefix above int.MaxValue cannot turn negative and slip past;
			// this check also comes before the int cast below.
			if( (long)(dwStrSize) > srcBuf.getLeftSize() )
			{
				return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
			}
			// A prefix longer than the 93-byte array is refused before readCString can write past
			// it.
			if( (int)(dwStrSize) > (szRoleName.GetLength(0)))
			{
				return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
			}
			// Zero is refused because even empty text carries one terminator byte, and the index
			// dwStrSize-1 below needs at least 1.
			if( dwStrSize < 1 )
			{
				return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
			}
			// Reads exactly the number of bytes given by the prefix into szRoleName.
			iRet = srcBuf.readCString(ref szRoleName, (int)dwStrSize);
			if(iRet != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return iRet;
			}
			// The last byte read must be the terminator pack appended; a missing zero means the
			// prefix and content disagree.
			if ( szRoleName[dwStrSize-1] != 0 )
			{
				return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
			}
			// The text must not hold an earlier zero byte. Example: prefix 4 with bytes
			// 'A','n','n',0 gives cstrlen 3, 3+1=4, accepted; bytes 'A',0,'n',0 give cstrlen 1,
			// 2≠4, refused.
			int iStrLen = TdrTypeUtil.cstrlen(szRoleName) + 1;
			if( dwStrSize != iStrLen )
			{
				return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
			}
			// Fixed 4-byte fields in the same order pack wrote them.
			iRet = srcBuf.readUInt32(ref   dwSkillCastEnergy );

			if(iRet != TdrError.ErrorType.TDR_NO_ERROR )
			{
				return iRet;
			}
			iRet = srcBuf.readUInt32(ref   dwSkillCastEnergyIncre );

			if(iRet != TdrError.ErrorType.TDR_NO_ERROR )
			{
				return iRet;
			}
			iRet = srcBuf.readInt32(ref   iRare );

			if(iRet != TdrError.ErrorType.TDR_NO_ERROR )
			{
				return iRet;
			}
			iRet = srcBuf.readInt32(ref   iColor );

			if(iRet != TdrError.ErrorType.TDR_NO_ERROR )
			{
				return iRet;
			}
			iRet = srcBuf.readInt32(ref   iActive );

			if(iRet != TdrError.ErrorType.TDR_NO_ERROR )
			{
				return iRet;
			}
			iRet = srcBuf.readInt32(ref   iGacha );

			if(iRet != TdrError.ErrorType.TDR_NO_ERROR )
			{
				return iRet;
			}
			iRet = srcBuf.readInt32(ref   iHP );

			if(iRet != TdrError.ErrorType.TDR_NO_ERROR )
			{
				return iRet;
			}
			iRet = srcBuf.readInt32(ref   iHPGrow );

			if(iRet != TdrError.ErrorType.TDR_NO_ERROR )
			{
				return iRet;
			}
			iRet = srcBuf.readInt32(ref   iATK );

			if(iRet != TdrError.ErrorType.TDR_NO_ERROR )
			{
				return iRet;
			}
			iRet = srcBuf.readInt32(ref   iATKGrow );

			if(iRet != TdrError.ErrorType.TDR_NO_ERROR )
			{
				return iRet;
			}
			iRet = srcBuf.readInt32(ref   iSkillID );

			if(iRet != TdrError.ErrorType.TDR_NO_ERROR )
			{
				return iRet;
			}
			// Same prefix checks for szSkillName, bounded by its 128-byte array.
			uint dwStrSize1 = 0;


			iRet = srcBuf.readUInt32(ref dwStrSize1);
			if(iRet != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return iRet;
			}
			if( (long)(dwStrSize1) > srcBuf.getLeftSize() )
			{
				return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
			}
			if( (int)(dwStrSize1) > (szSkillName.GetLength(0)))
			{
				return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
			}
			if( dwStrSize1 < 1 )
			{
				return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
			}
			iRet = srcBuf.readCString(ref szSkillName, (int)dwStrSize1);
			if(iRet != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return iRet;
			}
			if ( szSkillName[dwStrSize1-1] != 0 )
			{
				return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
			}
			int iStrLen1 = TdrTypeUtil.cstrlen(szSkillName) + 1;
			if( dwStrSize1 != iStrLen1 )
			{
				return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
			}
			iRet = srcBuf.readInt32(ref   iEXP );

			if(iRet != TdrError.ErrorType.TDR_NO_ERROR )
			{
				return iRet;
			}
			iRet = srcBuf.readInt32(ref   iSkillEXP );

			if(iRet != TdrError.ErrorType.TDR_NO_ERROR )
			{
				return iRet;
			}
			iRet = srcBuf.readUInt32(ref   dwSkillMaxLevel );

			if(iRet != TdrError.ErrorType.TDR_NO_ERROR )
			{
				return iRet;
			}
			iRet = srcBuf.readUInt32(ref   dwMaxLevel );

			if(iRet != TdrError.ErrorType.TDR_NO_ERROR )
			{
				return iRet;
			}
			iRet = srcBuf.readInt32(ref   iBuffID1 );

			if(iRet != TdrError.ErrorType.TDR_NO_ERROR )
			{
				return iRet;
			}
			iRet = srcBuf.readInt32(ref   iBuffID2 );

			if(iRet != TdrError.ErrorType.TDR_NO_ERROR )
			{
				return iRet;
			}
			iRet = srcBuf.readInt32(ref   iAntiBuffID1 );

			if(iRet != TdrError.ErrorType.TDR_NO_ERROR )
			{
				return iRet;
			}
			iRet = srcBuf.readInt32(ref   iAntiBuffID2 );

			if(iRet != TdrError.ErrorType.TDR_NO_ERROR )
			{
				return iRet;
			}
			// Same prefix checks for szVoPrefix, bounded by its 64-byte array.
			uint dwStrSize2 = 0;


			iRet = srcBuf.readUInt32(ref dwStrSize2);
			if(iRet != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return iRet;
			}
			if( (long)(dwStrSize2) > srcBuf.getLeftSize() )
			{
				return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
			}
			if( (int)(dwStrSize2) > (szVoPrefix.GetLength(0)))
			{
				return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
			}
			if( dwStrSize2 < 1 )
			{
				return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
			}
			iRet = srcBuf.readCString(ref szVoPrefix, (int)dwStrSize2);
			if(iRet != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return iRet;
			}
			if ( szVoPrefix[dwStrSize2-1] != 0 )
			{
				return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
			}
			int iStrLen2 = TdrTypeUtil.cstrlen(szVoPrefix) + 1;
			if( dwStrSize2 != iStrLen2 )
			{
				return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
			}
			iRet = srcBuf.readInt32(ref   iVoAttack );

			if(iRet != TdrError.ErrorType.TDR_NO_ERROR )
			{
				return iRet;
			}
			iRet = srcBuf.readInt32(ref   iVoContinue );

			if(iRet != TdrError.ErrorType.TDR_NO_ERROR )
			{
				return iRet;
			}
			iRet = srcBuf.readInt32(ref   iVoDamage );

			if(iRet != TdrError.ErrorType.TDR_NO_ERROR )
			{
				return iRet;
			}
			iRet = srcBuf.readInt32(ref   iVoFailure );

			if(iRet != TdrError.ErrorType.TDR_NO_ERROR )
			{
				return iRet;
			}
			iRet = srcBuf.readInt32(ref   iVoFever );

			if(iRet != TdrError.ErrorType.TDR_NO_ERROR )
			{
				return iRet;
			}
			iRet = srcBuf.readInt32(ref   iVoHome );

			if(iRet != TdrError.ErrorType.TDR_NO_ERROR )
			{
				return iRet;
			}
			iRet = srcBuf.readInt32(ref   iVoSkill );

			if(iRet != TdrError.ErrorType.TDR_NO_ERROR )
			{
				return iRet;
			}
			iRet = srcBuf.readInt32(ref   iVoSkill2 );

			if(iRet != TdrError.ErrorType.TDR_NO_ERROR )
			{
				return iRet;
			}
			iRet = srcBuf.readInt32(ref   iVoStart );

			if(iRet != TdrError.ErrorType.TDR_NO_ERROR )
			{
				return iRet;
			}
			iRet = srcBuf.readInt32(ref   iVoTitle );

			if(iRet != TdrError.ErrorType.TDR_NO_ERROR )
			{
				return iRet;
			}
			iRet = srcBuf.readInt32(ref   iVoVictory );

			if(iRet != TdrError.ErrorType.TDR_NO_ERROR )
			{
				return iRet;
			}
			iRet = srcBuf.readInt32(ref   iVoMaxlv );

			if(iRet != TdrError.ErrorType.TDR_NO_ERROR )
			{
				return iRet;
			}
			iRet = srcBuf.readInt32(ref   iVoLogin );

			if(iRet != TdrError.ErrorType.TDR_NO_ERROR )
			{
				return iRet;
			}
			iRet = srcBuf.readInt32(ref   iVoTime );

			if(iRet != TdrError.ErrorType.TDR_NO_ERROR )
			{
				return iRet;
			}
			iRet = srcBuf.readInt32(ref   iBtCount );

			if(iRet != TdrError.ErrorType.TDR_NO_ERROR )
			{
				return iRet;
			}
			iRet = srcBuf.readInt32(ref   iBtHP );

			if(iRet != TdrError.ErrorType.TDR_NO_ERROR )
			{
				return iRet;
			}
			iRet = srcBuf.readInt32(ref   iBtATK );

			if(iRet != TdrError.ErrorType.TDR_NO_ERROR )
			{
				return iRet;
			}
			// Same prefix checks for szBtCostProp, bounded by its 32-byte array.
			uint dwStrSize3 = 0;


			iRet = srcBuf.readUInt32(ref dwStrSize3);
			if(iRet != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return iRet;
			}
			if( (long)(dwStrSize3) > srcBuf.getLeftSize() )
			{
				return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
			}
			if( (int)(dwStrSize3) > (szBtCostProp.GetLength(0)))
			{
				return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
			}
			if( dwStrSize3 < 1 )
			{
				return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
			}
			iRet = srcBuf.readCString(ref szBtCostProp, (int)dwStrSize3);
			if(iRet != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return iRet;
			}
			if ( szBtCostProp[dwStrSize3-1] != 0 )
			{
				return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
			}
			int iStrLen3 = TdrTypeUtil.cstrlen(szBtCostProp) + 1;
			if( dwStrSize3 != iStrLen3 )
			{
				return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
			}
			// All reads and checks passed, so iRet holds the success code.
			return iRet;
		}

		/// <summary>
		/// Reads the fixed-width layout from the first size bytes of the caller array; usedSize is
		/// set whether or not load succeeds.
		/// </summary>
		public TdrError.ErrorType load( ref byte[] buffer, int size, ref int usedSize, uint cutVer  )
		{
			if( buffer == null || buffer.GetLength(0) == 0 || size > buffer.GetLength(0) )
			{
				return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
			}

			TdrReadBuf srcBuf = new TdrReadBuf(ref buffer, size);

			TdrError.ErrorType iRet = load(ref srcBuf, cutVer);
			usedSize = srcBuf.getUsedSize();

			return iRet;
		}


		/// <summary>
		/// Reads the fixed-width layout: the same fields in the same order as unpack, but each
		/// string is a full array's worth of bytes with no length prefix and no terminator check.
		/// Assuming 4-byte integers, one record takes 4 + 93 + 44 + 128 + 32 + 64 + 68 + 32 = 465
		/// bytes. Because the layouts differ, pack output cannot be passed to load.
		/// </summary>
		public TdrError.ErrorType load( ref  TdrReadBuf  srcBuf, uint cutVer )
		{
			// Called on srcBuf before any read, so every value read below goes through the buffer
			// after disableEndian.
			srcBuf.disableEndian();
			TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
			// Same cutVer clamp as pack and unpack; no read below depends on cutVer.
			if( (cutVer == 0) || (CURRVERSION < cutVer ) )
			{
				cutVer = CURRVERSION;
			}

			if( (BASEVERSION > cutVer ) )
			{
				return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}
			iRet = srcBuf.readUInt32(ref   dwType );

			if(iRet != TdrError.ErrorType.TDR_NO_ERROR )
			{
				return iRet;
			}
			// Always 93 bytes, the full szRoleName array, whatever text length the data holds.
			int dwStrSize = 93;

			// No prefix, terminator or embedded-zero check follows, so the array holds the 93
			// bytes exactly as they appear in the data.
			iRet = srcBuf.readCString(ref szRoleName, (int)dwStrSize);
			if(iRet != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return iRet;
			}
			iRet = srcBuf.readUInt32(ref   dwSkillCastEnergy );

			if(iRet != TdrError.ErrorType.TDR_NO_ERROR )
			{
				return iRet;
			}
			iRet = srcBuf.readUInt32(ref   dwSkillCastEnergyIncre );

			if(iRet != TdrError.ErrorType.TDR_NO_ERROR )
			{
				return iRet;
			}
			iRet = srcBuf.readInt32(ref   iRare );

			if(iRet != TdrError.ErrorType.TDR_NO_ERROR )
			{
				return iRet;
			}
			iRet = srcBuf.readInt32(ref   iColor );

			if(iRet != TdrError.ErrorType.TDR_NO_ERROR )
			{
				return iRet;
			}
			iRet = srcBuf.readInt32(ref   iActive );

			if(iRet != TdrError.ErrorType.TDR_NO_ERROR )
			{
				return iRet;
			}
			iRet = srcBuf.readInt32(ref   iGacha );

			if(iRet != TdrError.ErrorType.TDR_NO_ERROR )
			{
				return iRet;
			}
			iRet = srcBuf.readInt32(ref   iHP );

			if(iRet != TdrError.ErrorType.TDR_NO_ERROR )
			{
				return iRet;
			}
			iRet = srcBuf.readInt32(ref   iHPGrow );

			if(iRet != TdrError.ErrorType.TDR_NO_ERROR )
			{
				return iRet;
			}
			iRet = srcBuf.readInt32(ref   iATK );

			if(iRet != TdrError.ErrorType.TDR_NO_ERROR )
			{
				return iRet;
			}
			iRet = srcBuf.readInt32(ref   iATKGrow );

			if(iRet != TdrError.ErrorType.TDR_NO_ERROR )
			{
				return iRet;
			}
			iRet = srcBuf.readInt32(ref   iSkillID );

			if(iRet != TdrError.ErrorType.TDR_NO_ERROR )
			{
				return iRet;
			}
			// Always 128 bytes, the full szSkillName array.
			int dwStrSize1 = 128;

			iRet = srcBuf.readCString(ref szSkillName, (int)dwStrSize1);
			if(iRet != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return iRet;
			}
			iRet = srcBuf.readInt32(ref   iEXP );

			if(iRet != TdrError.ErrorType.TDR_NO_ERROR )
			{
				return iRet;
			}
			iRet = srcBuf.readInt32(ref   iSkillEXP );

			if(iRet != TdrError.ErrorType.TDR_NO_ERROR )
			{
				return iRet;
			}
			iRet = srcBuf.readUInt32(ref   dwSkillMaxLevel );

			if(iRet != TdrError.ErrorType.TDR_NO_ERROR )
			{
				return iRet;
			}
			iRet = srcBuf.readUInt32(ref   dwMaxLevel );

			if(iRet != TdrError.ErrorType.TDR_NO_ERROR )
			{
				return iRet;
			}
			iRet = srcBuf.readInt32(ref   iBuffID1 );

			if(iRet != TdrError.ErrorType.TDR_NO_ERROR )
			{
				return iRet;
			}
			iRet = srcBuf.readInt32(ref   iBuffID2 );

			if(iRet != TdrError.ErrorType.TDR_NO_ERROR )
			{
				return iRet;
			}
			iRet = srcBuf.readInt32(ref   iAntiBuffID1 );

			if(iRet != TdrError.ErrorType.TDR_NO_ERROR )
			{
				return iRet;
			}
			iRet = srcBuf.readInt32(ref   iAntiBuffID2 );

			if(iRet != TdrError.ErrorType.TDR_NO_ERROR )
			{
				return iRet;
			}
			// Always 64 bytes, the full szVoPrefix array.
			int dwStrSize2 = 64;

			iRet = srcBuf.readCString(ref szVoPrefix, (int)dwStrSize2);
			if(iRet != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return iRet;
			}
			iRet = srcBuf.readInt32(ref   iVoAttack );

			if(iRet != TdrError.ErrorType.TDR_NO_ERROR )
			{
				return iRet;
			}
			iRet = srcBuf.readInt32(ref   iVoContinue );

			if(iRet != TdrError.ErrorType.TDR_NO_ERROR )
			{
				return iRet;
			}
			iRet = srcBuf.readInt32(ref   iVoDamage );

			if(iRet != TdrError.ErrorType.TDR_NO_ERROR )
			{
				return iRet;
			}
			iRet = srcBuf.readInt32(ref   iVoFailure );

			if(iRet != TdrError.ErrorType.TDR_NO_ERROR )
			{
				return iRet;
			}
			iRet = srcBuf.readInt32(ref   iVoFever );

			if(iRet != TdrError.ErrorType.TDR_NO_ERROR )
			{
				return iRet;
			}
			iRet = srcBuf.readInt32(ref   iVoHome );

			if(iRet != TdrError.ErrorType.TDR_NO_ERROR )
			{
				return iRet;
			}
			iRet = srcBuf.readInt32(ref   iVoSkill );

			if(iRet != TdrError.ErrorType.TDR_NO_ERROR )
			{
				return iRet;
			}
			iRet = srcBuf.readInt32(ref   iVoSkill2 );

			if(iRet != TdrError.ErrorType.TDR_NO_ERROR )
			{
				return iRet;
			}
			iRet = srcBuf.readInt32(ref   iVoStart );

			if(iRet != TdrError.ErrorType.TDR_NO_ERROR )
			{
				return iRet;
			}
			iRet = srcBuf.readInt32(ref   iVoTitle );

			if(iRet != TdrError.ErrorType.TDR_NO_ERROR )
			{
				return iRet;
			}
			iRet = srcBuf.readInt32(ref   iVoVictory );

			if(iRet != TdrError.ErrorType.TDR_NO_ERROR )
			{
				return iRet;
			}
			iRet = srcBuf.readInt32(ref   iVoMaxlv );

			if(iRet != TdrError.ErrorType.TDR_NO_ERROR )
			{
				return iRet;
			}
			iRet = srcBuf.readInt32(ref   iVoLogin );

			if(iRet != TdrError.ErrorType.TDR_NO_ERROR )
			{
				return iRet;
			}
			iRet = srcBuf.readInt32(ref   iVoTime );

			if(iRet != TdrError.ErrorType.TDR_NO_ERROR )
			{
				return iRet;
			}
			iRet = srcBuf.readInt32(ref   iBtCount );

			if(iRet != TdrError.ErrorType.TDR_NO_ERROR )
			{
				return iRet;
			}
			iRet = srcBuf.readInt32(ref   iBtHP );

			if(iRet != TdrError.ErrorType.TDR_NO_ERROR )
			{
				return iRet;
			}
			iRet = srcBuf.readInt32(ref   iBtATK );

			if(iRet != TdrError.ErrorType.TDR_NO_ERROR )
			{
				return iRet;
			}
			// Always 32 bytes, the full szBtCostProp array; this is the last field of the record.
			int dwStrSize3 = 32;

			iRet = srcBuf.readCString(ref szBtCostProp, (int)dwStrSize3);
			if(iRet != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return iRet;
			}
			// Success here means all 465 bytes of the fixed-width record were read.
			return iRet;
		}

		/// <summary>
		/// Builds a fresh TdrVisualBuf, fills it, and copies its text into buffer.
		/// </summary>
		public TdrError.ErrorType visualize( ref string buffer, int indent, char separator )
		{
			TdrVisualBuf destBuf = new TdrVisualBuf();

			TdrError.ErrorType iRet = visualize(ref destBuf, indent, separator);
			// buffer is assigned even when visualize fails, so it may hold text for only the
			// fields before the failing one.
			buffer = destBuf.getVisualBuf();

			return iRet;
		}

		/// <summary>
		/// Appends one labeled line per field in declaration order, with each name in square
		/// brackets; indent and separator pass unchanged to every print call.
		/// </summary>
		public TdrError.ErrorType visualize( ref TdrVisualBuf destBuf, int indent, char separator )
		{
			TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

			// Integer fields use the "{0:d}" format, so they print as plain decimal numbers.
			iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[" + "dwType" + "]", "{0:d}", dwType);
			if( iRet != TdrError.ErrorType.TDR_NO_ERROR )
			{
				return iRet;
			}
			// Byte-array strings go through printString instead of the numeric format.
			iRet = TdrBufUtil.printString(ref destBuf, indent, separator, "[" + "szRoleName" + "]", szRoleName);
			if( iRet != TdrError.ErrorType.TDR_NO_ERROR )
			{
				return iRet;
			}
			iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[" + "dwSkillCastEnergy" + "]", "{0:d}", dwSkillCastEnergy);
			if( iRet != TdrError.ErrorType.TDR_NO_ERROR )
			{
				return iRet;
			}
			iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[" + "dwSkillCastEnergyIncre" + "]", "{0:d}", dwSkillCastEnergyIncre);
			if( iRet != TdrError.ErrorType.TDR_NO_ERROR )
			{
				return iRet;
			}
			iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[" + "iRare" + "]", "{0:d}", iRare);
			if( iRet != TdrError.ErrorType.TDR_NO_ERROR )
			{
				return iRet;
			}
			iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[" + "iColor" + "]", "{0:d}", iColor);
			if( iRet != TdrError.ErrorType.TDR_NO_ERROR )
			{
				return iRet;
			}
			iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[" + "iActive" + "]", "{0:d}", iActive);
			if( iRet != TdrError.ErrorType.TDR_NO_ERROR )
			{
				return iRet;
			}
			iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[" + "iGacha" + "]", "{0:d}", iGacha);
			if( iRet != TdrError.ErrorType.TDR_NO_ERROR )
			{
				return iRet;
			}
			iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[" + "iHP" + "]", "{0:d}", iHP);
			if( iRet != TdrError.ErrorType.TDR_NO_ERROR )
			{
				return iRet;
			}
			iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[" + "iHPGrow" + "]", "{0:d}", iHPGrow);
			if( iRet != TdrError.ErrorType.TDR_NO_ERROR )
			{
				return iRet;
			}
			iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[" + "iATK" + "]", "{0:d}", iATK);
			if( iRet != TdrError.ErrorType.TDR_NO_ERROR )
			{
				return iRet;
			}
			iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[" + "iATKGrow" + "]", "{0:d}", iATKGrow);
			if( iRet != TdrError.ErrorType.TDR_NO_ERROR )
			{
				return iRet;
			}
			iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[" + "iSkillID" + "]", "{0:d}", iSkillID);
			if( iRet != TdrError.ErrorType.TDR_NO_ERROR )
			{
				return iRet;
			}
			iRet = TdrBufUtil.printString(ref destBuf, indent, separator, "[" + "szSkillName" + "]", szSkillName);
			if( iRet != TdrError.ErrorType.TDR_NO_ERROR )
			{
				return iRet;
			}
			iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[" + "iEXP" + "]", "{0:d}", iEXP);
			if( iRet != TdrError.ErrorType.TDR_NO_ERROR )
			{
				return iRet;
			}
			iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[" + "iSkillEXP" + "]", "{0:d}", iSkillEXP);
			if( iRet != TdrError.ErrorType.TDR_NO_ERROR )
			{
				return iRet;
			}
			iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[" + "dwSkillMaxLevel" + "]", "{0:d}", dwSkillMaxLevel);
			if( iRet != TdrError.ErrorType.TDR_NO_ERROR )
			{
				return iRet;
			}
			iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[" + "dwMaxLevel" + "]", "{0:d}", dwMaxLevel);
			if( iRet != TdrError.ErrorType.TDR_NO_ERROR )
			{
				return iRet;
			}
			iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[" + "iBuffID1" + "]", "{0:d}", iBuffID1);
			if( iRet != TdrError.ErrorType.TDR_NO_ERROR )
			{
				return iRet;
			}
			iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[" + "iBuffID2" + "]", "{0:d}", iBuffID2);
			if( iRet != TdrError.ErrorType.TDR_NO_ERROR )
			{
				return iRet;
			}
			iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[" + "iAntiBuffID1" + "]", "{0:d}", iAntiBuffID1);
			if( iRet != TdrError.ErrorType.TDR_NO_ERROR )
			{
				return iRet;
			}
			iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[" + "iAntiBuffID2" + "]", "{0:d}", iAntiBuffID2);
			if( iRet != TdrError.ErrorType.TDR_NO_ERROR )
			{
				return iRet;
			}
			iRet = TdrBufUtil.printString(ref destBuf, indent, separator, "[" + "szVoPrefix" + "]", szVoPrefix);
			if( iRet != TdrError.ErrorType.TDR_NO_ERROR )
			{
				return iRet;
			}
			iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[" + "iVoAttack" + "]", "{0:d}", iVoAttack);
			if( iRet != TdrError.ErrorType.TDR_NO_ERROR )
			{
				return iRet;
			}
			iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[" + "iVoContinue" + "]", "{0:d}", iVoContinue);
			if( iRet != TdrError.ErrorType.TDR_NO_ERROR )
			{
				return iRet;
			}
			iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[" + "iVoDamage" + "]", "{0:d}", iVoDamage);
			if( iRet != TdrError.ErrorType.TDR_NO_ERROR )
			{
				return iRet;
			}
			iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[" + "iVoFailure" + "]", "{0:d}", iVoFailure);
			if( iRet != TdrError.ErrorType.TDR_NO_ERROR )
			{
				return iRet;
			}
			iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[" + "iVoFever" + "]", "{0:d}", iVoFever);
			if( iRet != TdrError.ErrorType.TDR_NO_ERROR )
			{
				return iRet;
			}
			iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[" + "iVoHome" + "]", "{0:d}", iVoHome);
			if( iRet != TdrError.ErrorType.TDR_NO_ERROR )
			{
				return iRet;
			}
			iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[" + "iVoSkill" + "]", "{0:d}", iVoSkill);
			if( iRet != TdrError.ErrorType.TDR_NO_ERROR )
			{
				return iRet;
			}
			iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[" + "iVoSkill2" + "]", "{0:d}", iVoSkill2);
			if( iRet != TdrError.ErrorType.TDR_NO_ERROR )
			{
				return iRet;
			}
			iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[" + "iVoStart" + "]", "{0:d}", iVoStart);
			if( iRet != TdrError.ErrorType.TDR_NO_ERROR )
			{
				return iRet;
			}
			iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[" + "iVoTitle" + "]", "{0:d}", iVoTitle);
			if( iRet != TdrError.ErrorType.TDR_NO_ERROR )
			{
				return iRet;
			}
			iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[" + "iVoVictory" + "]", "{0:d}", iVoVictory);
			if( iRet != TdrError.ErrorType.TDR_NO_ERROR )
			{
				return iRet;
			}
			iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[" + "iVoMaxlv" + "]", "{0:d}", iVoMaxlv);
			if( iRet != TdrError.ErrorType.TDR_NO_ERROR )
			{
				return iRet;
			}
			iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[" + "iVoLogin" + "]", "{0:d}", iVoLogin);
			if( iRet != TdrError.ErrorType.TDR_NO_ERROR )
			{
				return iRet;
			}
			iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[" + "iVoTime" + "]", "{0:d}", iVoTime);
			if( iRet != TdrError.ErrorType.TDR_NO_ERROR )
			{
				return iRet;
			}
			iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[" + "iBtCount" + "]", "{0:d}", iBtCount);
			if( iRet != TdrError.ErrorType.TDR_NO_ERROR )
			{
				return iRet;
			}
			iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[" + "iBtHP" + "]", "{0:d}", iBtHP);
			if( iRet != TdrError.ErrorType.TDR_NO_ERROR )
			{
				return iRet;
			}
			iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[" + "iBtATK" + "]", "{0:d}", iBtATK);
			if( iRet != TdrError.ErrorType.TDR_NO_ERROR )
			{
				return iRet;
			}
			iRet = TdrBufUtil.printString(ref destBuf, indent, separator, "[" + "szBtCostProp" + "]", szBtCostProp);
			if( iRet != TdrError.ErrorType.TDR_NO_ERROR )
			{
				return iRet;
			}
			return iRet;
		}

		/// <summary>
		/// Wraps the caller array and delegates; unlike the other wrappers it has no null test, so
		/// a null buffer fails at GetLength rather than returning an error code.
		/// </summary>
		public TdrError.ErrorType getSizeInfo( byte[] buffer,int size,  ref uint sizeInfo )
		{
			// An empty array or a size larger than the array returns
			// TDR_ERR_INVALID_BUFFER_PARAMETER before delegation.
			if( buffer.GetLength(0) == 0 || size > buffer.GetLength(0) )
			{
				return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
			}

			TdrReadBuf srcBuf = new TdrReadBuf(ref buffer, size);

			TdrError.ErrorType iRet = getSizeInfo(srcBuf, ref  sizeInfo);

			return iRet;
		}

		/// <summary>
		/// Returns TDR_ERR_HAVE_NOT_SET_SIZEINFO for every input without reading srcBuf or writing
		/// sizeInfo, so both overloads end with that code whenever a buffer passes the check above.
		/// </summary>
		public TdrError.ErrorType getSizeInfo( TdrReadBuf  srcBuf,  ref uint  sizeInfo )
		{
			{
				return TdrError.ErrorType.TDR_ERR_HAVE_NOT_SET_SIZEINFO;
			}

		}



		/// <summary>
		/// Both bounds are 1, so the clamps in pack, unpack and load resolve every cutVer to 1.
		/// </summary>
		public static readonly uint BASEVERSION = 1;
		public static readonly uint CURRVERSION = 1;
	}

}
