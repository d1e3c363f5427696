/*
 * Serializes a fixed record of seven 32-bit integers through the TDR buffer classes. pack writes
 * the fields in declaration order, and unpack and load read them back in that same order, so all
 * three must list the fields identically or values land in the wrong members. load differs from
 * unpack only in switching off the buffer's endian handling first. The byte-array overloads wrap
 * the caller's array and delegate to the buffer overloads, and visualize prints every field in
 * decimal.
 */
using System;
using tsf4g_tdr_csharp;

namespace RESINFO
{
	public class gachaPos : tsf4g_csharp_interface
	{
		/// <summary>
		/// Both bounds are 1, so after clamping every call packs and reads version 1.
		/// </summary>
		public static readonly uint BASEVERSION = 1;
		public static readonly uint CURRVERSION = 1;

		/// <summary>
		/// Each field takes four bytes in the packed data, so a successful pack adds exactly 28
		/// bytes.
		/// </summary>
		public Int32 iId;
		public Int32 iPicPosX;
		public Int32 iPicPosY;
		public Int32 iPoolID;
		public Int32 iCardID;
		public Int32 iShow;
		public Int32 iShow_in_pickup;

		/// <summary>
		/// There are no arrays to allocate, and every field starts at zero.
		/// </summary>
		public gachaPos()
		{
		}

		/// <summary>
		/// Nothing needs setting up, so this only reports success.
		/// </summary>
		public TdrError.ErrorType construct()
		{
			TdrError.ErrorType terr = TdrError.ErrorType.TDR_NO_ERROR;

			return terr;

		}

		/// <summary>
		/// Rejects a null or empty array, or a size larger than the array; buffer and usedSize are
		/// updated only when packing succeeds.
		/// </summary>
		public TdrError.ErrorType pack(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
		{
			if (buffer == null || (buffer.GetLength(0) == 0) || size > buffer.GetLength(0))
			{
				return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
			}

			TdrWriteBuf refBuf = new TdrWriteBuf(ref buffer, size);

			TdrError.ErrorType terr = pack(ref refBuf, cutVer);

			if (TdrError.ErrorType.TDR_NO_ERROR == terr)
			{
				buffer = (byte[])refBuf.getBeginPtr();
				usedSize = refBuf.getUsedSize();
			}

			return terr;
		}

		public TdrError.ErrorType pack(ref TdrWriteBuf destBuf, uint cutVer)
		{
			TdrError.ErrorType terr = TdrError.ErrorType.TDR_NO_ERROR;



			// A cutVer of 0 or any value above CURRVERSION becomes CURRVERSION, so 0 and 7 both
			// pack as version 1.
			if (cutVer == 0 || (CURRVERSION < cutVer))
			{
				cutVer = CURRVERSION;
			}

			if (BASEVERSION > cutVer)
			{
	 			return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}



			// Each write stops the method at the first error, and fields written before it stay in
			// destBuf.
			terr = destBuf.writeInt32((Int32)iId);
			if (TdrError.ErrorType.TDR_NO_ERROR != terr)
			{
				return terr;
			}



			terr = destBuf.writeInt32((Int32)iPicPosX);
			if (TdrError.ErrorType.TDR_NO_ERROR != terr)
			{
				return terr;
			}



			terr = destBuf.writeInt32((Int32)iPicPosY);
			if (TdrError.ErrorType.TDR_NO_ERROR != terr)
			{
				return terr;
			}



			terr = destBuf.writeInt32((Int32)iPoolID);
			if (TdrError.ErrorType.TDR_NO_ERROR != terr)
			{
				return terr;
			}



			terr = destBuf.writeInt32((Int32)iCardID);
			if (TdrError.ErrorType.TDR_NO_ERROR != terr)
			{
				return terr;
			}



			terr = destBuf.writeInt32((Int32)iShow);
			if (TdrError.ErrorType.TDR_NO_ERROR != terr)
			{
				return terr;
			}


			// This is the last field written; a new field must be added here and in unpack, load
			// and visualize at the same position.
			terr = destBuf.writeInt32((Int32)iShow_in_pickup);
			if (TdrError.ErrorType.TDR_NO_ERROR != terr)
			{
				return terr;
			}


			return terr;
		}

		/// <summary>
		/// usedSize is assigned from the read buffer even when unpack fails.
		/// </summary>
		public TdrError.ErrorType unpack(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
		{
			if (buffer == null || (buffer.GetLength(0) == 0) || size > buffer.GetLength(0))
			{
				return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
			}

			TdrReadBuf refBuf = new TdrReadBuf(ref buffer, size);

			TdrError.ErrorType terr = unpack(ref refBuf, cutVer);

			usedSize = refBuf.getUsedSize();

			return terr;
		}

		public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer)
		{
			TdrError.ErrorType terr = TdrError.ErrorType.TDR_NO_ERROR;

			if (cutVer == 0 || (CURRVERSION < cutVer))
			{
				cutVer = CURRVERSION;
			}

			if (BASEVERSION > cutVer)
			{
	 			return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}



			// Reads in pack's order; a failure returns at once, so fields read before it hold new
			// values and later ones keep their old values.
			terr = srcBuf.readInt32(ref iId);
			if (TdrError.ErrorType.TDR_NO_ERROR != terr)
			{
				return terr;
			}


			terr = srcBuf.readInt32(ref iPicPosX);
			if (TdrError.ErrorType.TDR_NO_ERROR != terr)
			{
				return terr;
			}


			terr = srcBuf.readInt32(ref iPicPosY);
			if (TdrError.ErrorType.TDR_NO_ERROR != terr)
			{
				return terr;
			}


			terr = srcBuf.readInt32(ref iPoolID);
			if (TdrError.ErrorType.TDR_NO_ERROR != terr)
			{
				return terr;
			}


			terr = srcBuf.readInt32(ref iCardID);
			if (TdrError.ErrorType.TDR_NO_ERROR != terr)
			{
				return terr;
			}


			terr = srcBuf.readInt32(ref iShow);
			if (TdrError.ErrorType.TDR_NO_ERROR != terr)
			{
				return terr;
			}


			terr = srcBuf.readInt32(ref iShow_in_pickup);
			if (TdrError.ErrorType.TDR_NO_ERROR != terr)
			{
				return terr;
			}



			return terr;
		}

		public TdrError.ErrorType load(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
		{
			if (buffer == null || (buffer.GetLength(0) == 0) || size > buffer.GetLength(0))
			{
				return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
			}
			TdrReadBuf refBuf = new TdrReadBuf(ref buffer, size);

			TdrError.ErrorType terr = load(ref refBuf, cutVer);

			usedSize = refBuf.getUsedSize();

			return terr;
		}

		public TdrError.ErrorType load(ref TdrReadBuf srcBuf, uint cutVer)
		{
			// Calling disableEndian before reading is the only difference from unpack.
			srcBuf.disableEndian();
			TdrError.ErrorType terr = TdrError.ErrorType.TDR_NO_ERROR;

			if (cutVer == 0 || (CURRVERSION < cutVer))
			{
				cutVer = CURRVERSION;
			}

			if (BASEVERSION > cutVer)
			{
	 			return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}



			terr = srcBuf.readInt32(ref iId);
			if (TdrError.ErrorType.TDR_NO_ERROR != terr)
			{
				return terr;
			}


			terr = srcBuf.readInt32(ref iPicPosX);
			if (TdrError.ErrorType.TDR_NO_ERROR != terr)
			{
				return terr;
			}


			terr = srcBuf.readInt32(ref iPicPosY);
			if (TdrError.ErrorType.TDR_NO_ERROR != terr)
			{
				return terr;
			}


			terr = srcBuf.readInt32(ref iPoolID);
			if (TdrError.ErrorType.TDR_NO_ERROR != terr)
			{
				return terr;
			}


			terr = srcBuf.readInt32(ref iCardID);
			if (TdrError.ErrorType.TDR_NO_ERROR != terr)
			{
				return terr;
			}


			terr = srcBuf.readInt32(ref iShow);
			if (TdrError.ErrorType.TDR_NO_ERROR != terr)
			{
				return terr;
			}


			terr = srcBuf.readInt32(ref iShow_in_pickup);
			if (TdrError.ErrorType.TDR_NO_ERROR != terr)
			{
				return terr;
			}



			return terr;
		}

		public TdrError.ErrorType visualize(ref string buffer, int indent, char separator)
		{
			TdrVisualBuf refBuf = new TdrVisualBuf();

			TdrError.ErrorType terr = visualize(ref refBuf, indent, separator);

			// buffer receives the collected text even if a print step fails.
			buffer = refBuf.getVisualBuf();

			return terr;
		}

		public TdrError.ErrorType visualize(ref TdrVisualBuf destBuf, int indent, char separator)
		{
			TdrError.ErrorType terr = TdrError.ErrorType.TDR_NO_ERROR;



			// Each field prints in decimal with its bracketed name, in the order the fields are
			// packed.
			terr = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iId]", "{0:d}", iId);

			if (TdrError.ErrorType.TDR_NO_ERROR != terr)
			{
				return terr;
			}



			terr = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iPicPosX]", "{0:d}", iPicPosX);

			if (TdrError.ErrorType.TDR_NO_ERROR != terr)
			{
				return terr;
			}



			terr = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iPicPosY]", "{0:d}", iPicPosY);

			if (TdrError.ErrorType.TDR_NO_ERROR != terr)
			{
				return terr;
			}



			terr = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iPoolID]", "{0:d}", iPoolID);

			if (TdrError.ErrorType.TDR_NO_ERROR != terr)
			{
				return terr;
			}



			terr = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iCardID]", "{0:d}", iCardID);

			if (TdrError.ErrorType.TDR_NO_ERROR != terr)
			{
				return terr;
			}



			terr = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iShow]", "{0:d}", iShow);

			if (TdrError.ErrorType.TDR_NO_ERROR != terr)
			{
				return terr;
			}



			terr = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iShow_in_pickup]", "{0:d}", iShow_in_pickup);

			if (TdrError.ErrorType.TDR_NO_ERROR != terr)
			{
				return terr;
			}



			return terr;
		}

		/// <summary>
		/// After checking the array, delegates to the overload below, which has no size information
		/// for this record.
		/// </summary>
		public TdrError.ErrorType getSizeInfo(byte[] buffer, int size, ref uint sizeInfo) {
			if ((buffer.GetLength(0) == 0) || size > buffer.GetLength(0))
			{
				return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
			}
			TdrReadBuf refBuf = new TdrReadBuf(ref buffer, size);

			TdrError.ErrorType terr = getSizeInfo(refBuf, ref sizeInfo);

			return terr;
		}

		/// <summary>
		/// Returns TDR_ERR_HAVE_NOT_SET_SIZEINFO on every call and never writes sizeInfo.
		/// </summary>
		public TdrError.ErrorType getSizeInfo(TdrReadBuf srcBuf, ref uint sizeInfo) {
			return TdrError.ErrorType.TDR_ERR_HAVE_NOT_SET_SIZEINFO;
		}
	};
};
