/*
 * Holds one record of six 32-bit fields followed by a nested StageBaseConfig, and converts it
 * between memory and the TDR binary and text forms. Each byte-array entry point checks the buffer,
 * wraps it in a TdrWriteBuf, TdrReadBuf or TdrVisualBuf, and hands off to the matching buffer
 * overload. That overload writes or reads the fields in one fixed order and then recurses into
 * stConfig with the same cut version. pack, unpack and load must keep that order in step, because
 * the binary form carries no field names. Every step returns a TdrError code, and the first
 * failure stops the rest.
 */
using System;

using tsf4g_tdr_csharp;

using RESINFO;

namespace RESINFO
{
	public class InfiniteConfig : tsf4g_csharp_interface 
	{
		/// <summary>
		/// The constructor allocates stConfig so that construct, pack, unpack, load and visualize
		/// can call into it; construct only resets its fields and does not create it.
		/// </summary>
		public InfiniteConfig()
		{
			stConfig = new StageBaseConfig ();
		}
		/// <summary>
		/// Resets dwType to 1 and the other scalar fields to 0, then resets the nested config and
		/// passes on its error code.
		/// </summary>
		public TdrError.ErrorType construct()
		{
			TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
	
			dwID = 0;
			dwType = 1;
			iKillMonsterRecoveryTime = 0;
			iExtraScore = 0;
			iIgnoreExtraMonsterCount = 0;
			iHpScoreRelationRate = 0;
			iRet = stConfig.construct();
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
	
			return iRet;
		}
	
		/// <summary>
		/// Rejects a null or empty buffer, or a size larger than the array, with
		/// TDR_ERR_INVALID_BUFFER_PARAMETER before any writing. buffer and usedSize change only
		/// when packing succeeds, so after a failure the caller's values are left as they were.
		/// </summary>
		public TdrError.ErrorType pack(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
		{
			if ((null == buffer) || (0 == buffer.GetLength(0)) || (size > buffer.GetLength(0)))
			{
				return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
			}
	
			TdrWriteBuf destBuf = new TdrWriteBuf(ref buffer,size);
			TdrError.ErrorType iRet = pack(ref destBuf,cutVer);
			if (TdrError.ErrorType.TDR_NO_ERROR == iRet)
			{
				buffer = destBuf.getBeginPtr();
				usedSize = destBuf.getUsedSize();
			}
	
			return iRet;
		}
	
		public TdrError.ErrorType pack(ref TdrWriteBuf destBuf, uint cutVer)
		{
			TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
	
			// Normalises the cut version: 0 or anything above CURRVERSION becomes CURRVERSION.
			// With both versions at 1, a cutVer of 0 or 7 ends as 1 and passes the check below.
			if ((0 == cutVer) || (CURRVERSION < cutVer))
			{
				cutVer = CURRVERSION;
			}
	
			if (BASEVERSION > cutVer)
			{
				return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}
	
			// This write order is the binary layout: dwID, dwType, then the four Int32 values, six
			// 32-bit values ahead of stConfig. Reordering any write without the same change in
			// unpack and load shifts every later field.
			iRet = destBuf.writeUInt32(dwID);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
	
			iRet = destBuf.writeUInt32(dwType);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
	
			iRet = destBuf.writeInt32(iKillMonsterRecoveryTime);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
	
			iRet = destBuf.writeInt32(iExtraScore);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
	
			iRet = destBuf.writeInt32(iIgnoreExtraMonsterCount);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
	
			iRet = destBuf.writeInt32(iHpScoreRelationRate);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
	
			// The nested config is written last and receives the already normalised cutVer.
			iRet = stConfig.pack(ref destBuf, cutVer);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
	
	
			return iRet;
		}
	
		/// <summary>
		/// usedSize is set even when unpacking fails, so it then reports how far reading got before
		/// the error.
		/// </summary>
		public TdrError.ErrorType unpack(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
		{
			if ((null == buffer) || (0 == buffer.GetLength(0)) || (size > buffer.GetLength(0)))
			{
				return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
			}
	
			TdrReadBuf srcBuf = new TdrReadBuf(ref buffer,size);
			TdrError.ErrorType iRet = unpack(ref srcBuf,cutVer);
			usedSize = srcBuf.getUsedSize();
			return iRet;
		}
	
		public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer)
		{
			TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
	
			if ((0 == cutVer) || (CURRVERSION < cutVer))
			{
				cutVer = CURRVERSION;
			}
	
			if (BASEVERSION > cutVer)
			{
				return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}
	
			// Fields are assigned as they are read. If a read fails partway through, the earlier
			// fields keep their new values and the later ones keep their old ones.
			iRet = srcBuf.readUInt32(ref dwID);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
	
			iRet = srcBuf.readUInt32(ref dwType);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
	
			iRet = srcBuf.readInt32(ref iKillMonsterRecoveryTime);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
	
			iRet = srcBuf.readInt32(ref iExtraScore);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
	
			iRet = srcBuf.readInt32(ref iIgnoreExtraMonsterCount);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
	
			iRet = srcBuf.readInt32(ref iHpScoreRelationRate);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
	
			iRet = stConfig.unpack(ref srcBuf, cutVer);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
	
	
			return iRet;
		}
	
		public TdrError.ErrorType load(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
		{
			if ((null == buffer) || (0 == buffer.GetLength(0)) || (size > buffer.GetLength(0)))
			{
				return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
			}
	
			TdrReadBuf srcBuf = new TdrReadBuf(ref buffer,size);
			TdrError.ErrorType iRet = load(ref srcBuf,cutVer);
			usedSize = srcBuf.getUsedSize();
			return iRet;
		}
	
		/// <summary>
		/// Uses the same field order and version rule as unpack. The one difference is the
		/// disableEndian call on the read buffer before any read, and stConfig is read through its
		/// own load so the nested data takes the same path.
		/// </summary>
		public TdrError.ErrorType load(ref TdrReadBuf srcBuf, uint cutVer)
		{
			srcBuf.disableEndian();
	
			TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
	
			if ((0 == cutVer) || (CURRVERSION < cutVer))
			{
				cutVer = CURRVERSION;
			}
	
			if (BASEVERSION > cutVer)
			{
				return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}
	
			iRet = srcBuf.readUInt32(ref dwID);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
	
			iRet = srcBuf.readUInt32(ref dwType);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
	
			iRet = srcBuf.readInt32(ref iKillMonsterRecoveryTime);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
	
			iRet = srcBuf.readInt32(ref iExtraScore);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
	
			iRet = srcBuf.readInt32(ref iIgnoreExtraMonsterCount);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
	
			iRet = srcBuf.readInt32(ref iHpScoreRelationRate);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
	
			iRet = stConfig.load(ref srcBuf, cutVer);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
	
	
			return iRet;
		}
	
		public TdrError.ErrorType visualize(ref string buffer, int indent, char separator)
		{
			TdrVisualBuf destBuf = new TdrVisualBuf();
			TdrError.ErrorType iRet = visualize(ref destBuf, indent, separator);
			buffer = destBuf.getVisualBuf();
			return iRet;
		}
	
		public TdrError.ErrorType visualize(ref TdrVisualBuf destBuf, int indent, char separator)
		{
			TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
	
			// Each scalar is printed with its bracketed name and formatted as a decimal integer.
			iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[dwID]", "{0:d}",dwID);			
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
	
			iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[dwType]", "{0:d}",dwType);			
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
	
			iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iKillMonsterRecoveryTime]", "{0:d}",iKillMonsterRecoveryTime);			
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
	
			iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iExtraScore]", "{0:d}",iExtraScore);			
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
	
			iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iIgnoreExtraMonsterCount]", "{0:d}",iIgnoreExtraMonsterCount);			
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
	
			iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iHpScoreRelationRate]", "{0:d}",iHpScoreRelationRate);			
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
	
			// Prints the stConfig label before the nested fields are written under it.
			iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[stConfig]", true);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
	
			// A negative indent is passed to the nested config unchanged; otherwise it goes one
			// level deeper. With indent 0, stConfig's fields print at 1, while -1 stays -1.
			if(0 > indent)
			{
				iRet = stConfig.visualize(ref destBuf, indent, separator);
			}
			else
			{
				iRet = stConfig.visualize(ref destBuf, indent + 1, separator);
			}
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
	
	
			return iRet;
		}
	
		/// <summary>
		/// Checks only that the buffer is non-empty and covers size, then defers to the overload
		/// below, so the result is always an error code and sizeInfo is never written.
		/// </summary>
		public TdrError.ErrorType getSizeInfo(byte[] buffer, int size, ref uint sizeInfo)
		{
			if ((0 == buffer.GetLength(0)) || (size > buffer.GetLength(0)))
			{
				return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
			}
	
			TdrReadBuf srcBuf = new TdrReadBuf(ref buffer,size);
			TdrError.ErrorType iRet = getSizeInfo(srcBuf, ref sizeInfo);
			return iRet;
		}
	
		/// <summary>
		/// No size field is defined for this record, so this returns TDR_ERR_HAVE_NOT_SET_SIZEINFO
		/// without reading srcBuf.
		/// </summary>
		public TdrError.ErrorType getSizeInfo(TdrReadBuf srcBuf, ref uint sizeInfo)
		{
			return TdrError.ErrorType.TDR_ERR_HAVE_NOT_SET_SIZEINFO;
		}
		// base version number
		public static readonly uint  BASEVERSION  = 1;
		// current version number
		public static readonly uint  CURRVERSION  = 1;

		/// <summary>
		/// dwID and dwType are unsigned and go through the UInt32 calls; the four fields after them
		/// are signed and use the Int32 calls.
		/// </summary>
		public uint dwID;
		public uint dwType;
		public Int32 iKillMonsterRecoveryTime;
		public Int32 iExtraScore;
		public Int32 iIgnoreExtraMonsterCount;
		public Int32 iHpScoreRelationRate;
		public StageBaseConfig stConfig;
	}
}
