/*
 * Serializes a counted array of up to 10 SysRewardStatus records: a 32-bit iCount followed by
 * element records, each encoded by the element's own pack, unpack or load with the same cutVer.
 * The constructor allocates all 10 slots up front, so the methods index into the array without
 * allocating. pack, unpack and visualize use only the first iCount elements and reject counts
 * outside 0 to 10. load reads the count and then all 10 element records. Byte-array wrappers check
 * the array and delegate to the buffer overloads.
 */
using tsf4g_tdr_csharp;

namespace PkgCS
{
	public class SysReward: tsf4g_csharp_interface
	{
		/// <summary>
		/// Fills all 10 slots so that unpack and load can decode into existing elements. The 10
		/// must match the bound checked in pack, unpack and visualize.
		/// </summary>
		public SysReward()
		{
			astSysRewardStatus = new SysRewardStatus[10];
			for (int i = 0; i < 10; i++)
				astSysRewardStatus[i] = new SysRewardStatus();
		}

		/// <summary>
		/// Leaves iCount and the elements as they are and only returns TDR_NO_ERROR.
		/// </summary>
		public TdrError.ErrorType construct()
		{
			TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
			return iRet;
		}


		/// <summary>
		/// buffer and usedSize are updated only when packing succeeds.
		/// </summary>
		public TdrError.ErrorType pack(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
		{
			if (null == buffer || 0 == buffer.GetLength(0) || size > buffer.GetLength(0))
			{
				return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
			}

			TdrWriteBuf srcBuf = new TdrWriteBuf(ref buffer, (int)size);

			TdrError.ErrorType iRet = pack(ref srcBuf, cutVer);
			if (TdrError.ErrorType.TDR_NO_ERROR == iRet)
			{
				buffer = srcBuf.getBeginPtr();
				usedSize = srcBuf.getUsedSize();
			}
			return iRet;
		}



		/** 
         * @brief 主机序方式打包结构体到缓冲区
         *
         * @param  destbuf[in/out]		写缓冲区
         * @param  cut_ver[in]			打包的主版本号
         *
         * @return 成功则返回TdrError::TDR_NO_ERROR
         *
         * @see TdrError::ErrorType
         */
		public TdrError.ErrorType pack(ref TdrWriteBuf destBuf, uint cutVer)
		{
			TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
			if (0 == cutVer || CURRVERSION < cutVer)
			{
				cutVer = CURRVERSION;
			}

			if (BASEVERSION > cutVer)
			{
				return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}

			// The count is written before its range check, so an out-of-range count is rejected
			// only after its write has succeeded.
			iRet = destBuf.writeInt32(iCount);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}

			// iCount must lie in 0 to 10. For example, -1 yields TDR_ERR_MINUS_REFER_VALUE and 11
			// yields TDR_ERR_REFER_SURPASS_COUNT.
			if (0 > iCount)
			{
				return TdrError.ErrorType.TDR_ERR_MINUS_REFER_VALUE;
			}
			else if (10 < iCount)
			{
				return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
			}





			// Only the first iCount elements are packed. With iCount 3, slots 0, 1 and 2 are
			// written and slots 3 to 9 are left out of the output.
			for (int i = 0; i < (int)iCount; i++)
			{
				iRet = astSysRewardStatus[i].pack(ref destBuf, cutVer);
				if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				{
					return iRet;
				}


			}

			return iRet;
		}


		public TdrError.ErrorType unpack(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
		{
			if (null == buffer || 0 == buffer.GetLength(0) || size > buffer.GetLength(0))
			{
				return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
			}

			TdrReadBuf destBuf = new TdrReadBuf(ref buffer, (int)size);

			TdrError.ErrorType iRet = unpack(ref destBuf, cutVer);
			// usedSize is assigned even when unpacking fails.
			usedSize = destBuf.getUsedSize();
			return iRet;
		}


		/** 
        * @brief 按照主机序方式从缓冲区解包结构体
        *
        * @param  srcBuf[in/out]		读缓冲区
        * @param cutVer[in]				解包的主版本号
        *
        * @return 成功则返回TdrError::TDR_NO_ERROR
        *
        * @see TdrError::ErrorType
        */
		public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer)
		{
			TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

			if (0 == cutVer || CURRVERSION < cutVer)
			{
				cutVer = CURRVERSION;
			}

			if (BASEVERSION > cutVer)
			{
				return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}

			iRet = srcBuf.readInt32(ref iCount);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}

			// This check keeps the loop index below 10; without it, a decoded count above 10 would
			// index past the allocated slots.
			if (0 > iCount)
			{
				return TdrError.ErrorType.TDR_ERR_MINUS_REFER_VALUE;
			}
			else if (10 < iCount)
			{
				return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
			}




			// Elements past iCount are not read and keep whatever data they held before.
			for (int i = 0; i < (int)iCount; i++)
			{
				iRet = astSysRewardStatus[i].unpack(ref srcBuf, cutVer);
				if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				{
					return iRet;
				}


			}
			return iRet;
		}
		/**
         * @brief 加载函数，无节字节序转换；按照主机序方式从缓冲区解包结构体
         *
         * @param  srcBuf[in/out]		读缓冲区
         * @param  cutVer[in]			解包的主版本号
         * 
         * @return 成功则返回TdrError::TDR_NO_ERROR
         *
         * @see TdrError::ErrorType
         */

		public TdrError.ErrorType load(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
		{
			if (null == buffer || 0 == buffer.GetLength(0) || size > buffer.GetLength(0))
			{
				return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
			}

			TdrReadBuf destBuf = new TdrReadBuf(ref buffer, (int)size);

			TdrError.ErrorType iRet = load(ref destBuf, cutVer);
			usedSize = destBuf.getUsedSize();
			return iRet;
		}
		public TdrError.ErrorType load(ref TdrReadBuf srcBuf, uint cutVer)
		{
			// disableEndian is applied to srcBuf before the version check, as in the element loads
			// it calls.
			srcBuf.disableEndian();
			TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

			if (0 == cutVer || CURRVERSION < cutVer)
			{
				cutVer = CURRVERSION;
			}

			if (BASEVERSION > cutVer)
			{
				return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}

			// Unlike unpack, load does not range-check the count.
			iRet = srcBuf.readInt32(ref iCount);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}



			// All 10 element records are loaded regardless of iCount. load therefore expects the
			// count followed by 10 records; with iCount 3, it still consumes records for slots 3
			// to 9.
			for (int i = 0; i < 10; i++)
			{
				iRet = astSysRewardStatus[i].load(ref srcBuf, cutVer);
				if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				{
					return iRet;
				}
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


			iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iCount]", "{0:d}", iCount);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
			// Applies the same 0 to 10 bound as pack and unpack, checked after iCount has already
			// been printed.
			if (0 > iCount)
			{
				return TdrError.ErrorType.TDR_ERR_MINUS_REFER_VALUE;
			}
			else if (10 < iCount)
			{
				return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
			}


			for (int i = 0; i < (int)iCount; i++)
			{
				// Null slots are skipped. The constructor fills every slot, so this applies only
				// if a caller replaced an element with null.
				if (astSysRewardStatus[i] == null) continue;
				// Prints an entry naming the array and index i ahead of that element's own fields.
				iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[astSysRewardStatus]", i, true);

				if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				{
					return iRet;
				}

				// Nested elements are indented one level deeper (indent 2 becomes 3), but a
				// negative indent is passed through unchanged.
				if (0 > indent)
				{
					iRet = astSysRewardStatus[i].visualize(ref destBuf, indent, separator);
				}
				else
				{
					iRet = astSysRewardStatus[i].visualize(ref destBuf, indent + 1, separator);
				}
				if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				{
					return iRet;
				}
			}
			return iRet;
		}


		public TdrError.ErrorType getSizeInfo(byte[] buffer, int size, ref uint sizeInfo)
		{
			if (0 == buffer.GetLength(0) || size > buffer.GetLength(0))
			{
				return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
			}

			TdrReadBuf srcBuf = new TdrReadBuf(ref buffer, (int)size);

			TdrError.ErrorType iRet = getSizeInfo(srcBuf, ref sizeInfo);
			return iRet;
		}
		public TdrError.ErrorType getSizeInfo(TdrReadBuf srcBuf, ref uint sizeInfo)
		{
			// No size-information field is defined, so this always returns
			// TDR_ERR_HAVE_NOT_SET_SIZEINFO and leaves sizeInfo unchanged.
			return TdrError.ErrorType.TDR_ERR_HAVE_NOT_SET_SIZEINFO;
		}


		public static readonly uint BASEVERSION = 1;
		public static readonly uint CURRVERSION = 1;
		/// <summary>
		/// Number of leading entries in astSysRewardStatus used by pack, unpack and visualize; it
		/// must stay within 0 to 10.
		/// </summary>
		public int iCount;
		public SysRewardStatus[] astSysRewardStatus;
	}
}
