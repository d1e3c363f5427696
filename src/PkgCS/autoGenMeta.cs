/*
 * Three record types store integer settings, copy them to and from byte buffers through the
 * tsf4g_tdr_csharp read and write buffers, and print them as text. Each type has a byte-array
 * entry point for pack, unpack, load and getSizeInfo that checks the array, wraps it in a
 * TdrWriteBuf or TdrReadBuf, and hands off to the overload that works on that buffer. Fields go
 * out and come back as 32-bit integers in declaration order, and the first step that returns an
 * error ends the call, so fields already written or read stay that way. ReviveConfig holds up to
 * ten ReviveConsume records, and iReviveTimes says how many of them pack, unpack and visualize
 * handle. The cutVer argument is set to CURRVERSION when it is 0 or larger than CURRVERSION, and
 * it is rejected when it is below BASEVERSION.
 */
namespace PkgCS
{

	/// <summary>
	/// Holds two int fields that are stored as two Int32 values, iGem first and then iTotalGem;
	/// ReviveConfig nests ten of these.
	/// </summary>
	public class ReviveConsume : tsf4g_csharp_interface
	{
		/// <summary>
		/// BASEVERSION and CURRVERSION are both 1, so every cutVer becomes 1: 0 becomes 1, 7
		/// becomes 1, and 1 stays 1. With these values the too-small check that follows never
		/// fires.
		/// </summary>
		public	static readonly uint	BASEVERSION = 1;
		public	static readonly uint	CURRVERSION = 1;
		public 	int iGem;
		public 	int iTotalGem;

		/// <summary>
		/// Both fields keep the int default of 0.
		/// </summary>
		public ReviveConsume()
		{
		}

		/// <summary>
		/// Returns TDR_NO_ERROR and leaves the fields as they are, because this type sets no
		/// defaults.
		/// </summary>
		public tsf4g_tdr_csharp.TdrError.ErrorType construct()
		{
			tsf4g_tdr_csharp.TdrError.ErrorType eRet = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
	
	        return eRet;
	    }

		/// <summary>
		/// Rejects a null or empty array, and a size larger than the array. buffer and usedSize are
		/// assigned only on success, so after a failure the caller's usedSize still holds its
		/// earlier value.
		/// </summary>
		public tsf4g_tdr_csharp.TdrError.ErrorType pack( ref byte[] buffer, int size, ref int usedSize, uint cutVer )
		{
			if( null == buffer || 0 == buffer.GetLength(0) || size > buffer.GetLength(0) )
			{
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
			}
	
			tsf4g_tdr_csharp.TdrWriteBuf destBuf = new tsf4g_tdr_csharp.TdrWriteBuf( ref buffer, size );
			tsf4g_tdr_csharp.TdrError.ErrorType eRet = pack( ref destBuf, cutVer );
			if( tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR == eRet )
			{
				// buffer is replaced with whatever array the writer reports as its start, so
				// callers should use the returned reference.
				buffer = destBuf.getBeginPtr();
				usedSize = destBuf.getUsedSize();
			}
			return eRet;
		}
	
		public tsf4g_tdr_csharp.TdrError.ErrorType pack( ref tsf4g_tdr_csharp.TdrWriteBuf destBuf, uint cutVer)
		{
			tsf4g_tdr_csharp.TdrError.ErrorType eRet = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;

			// The clamp runs again in every nested call, because each type checks cutVer against
			// its own constants.
			if ( 0 == cutVer || CURRVERSION < cutVer)
			{
				cutVer = CURRVERSION;
			}
	
			if( BASEVERSION > cutVer )
			{
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}
			
			// This write order sets the byte layout. unpack and load must read the same fields in
			// the same order, or the values will swap.
			eRet = destBuf.writeInt32( iGem );
			if( tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != eRet )
			{
				return eRet;
			}
			eRet = destBuf.writeInt32( iTotalGem );
			if( tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != eRet )
			{
				return eRet;
			}

			return eRet;
		}
	
		/// <summary>
		/// Unlike pack, usedSize is assigned even when unpacking fails. It then shows how far the
		/// reader got before the error.
		/// </summary>
		public tsf4g_tdr_csharp.TdrError.ErrorType unpack( ref byte[] buffer, int size, ref int usedSize, uint cutVer)
		{
			if( null == buffer || 0 == buffer.GetLength(0) || size > buffer.GetLength(0) )
			{
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
			}
	
			tsf4g_tdr_csharp.TdrReadBuf srcBuf = new tsf4g_tdr_csharp.TdrReadBuf( ref buffer, size );
			tsf4g_tdr_csharp.TdrError.ErrorType eRet = unpack( ref srcBuf, cutVer );
			usedSize = srcBuf.getUsedSize();
			return eRet;
		}
	
		public tsf4g_tdr_csharp.TdrError.ErrorType unpack( ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer)
		{
			tsf4g_tdr_csharp.TdrError.ErrorType eRet = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
			if ( 0 == cutVer || CURRVERSION < cutVer)
			{
				cutVer = CURRVERSION;
			}
	
			if( BASEVERSION > cutVer )
			{
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}

			// Each read writes straight into the field. If the second read fails, iGem already
			// holds the new value and iTotalGem keeps its old one.
			eRet = srcBuf.readInt32( ref iGem );
			if( tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != eRet )
			{
				return eRet;
			}
			eRet = srcBuf.readInt32( ref iTotalGem );
			if( tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != eRet )
			{
				return eRet;
			}
			return eRet;
		}

		/// <summary>
		/// This is the same wrapper as unpack, except that it sends the reader to load.
		/// </summary>
		public tsf4g_tdr_csharp.TdrError.ErrorType load( ref byte[] buffer, int size, ref int usedSize, uint cutVer )
		{
			if( null == buffer || 0 == buffer.GetLength(0) || size > buffer.GetLength(0) )
			{
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
			}
	
			tsf4g_tdr_csharp.TdrReadBuf srcBuf = new tsf4g_tdr_csharp.TdrReadBuf( ref buffer, size );
			tsf4g_tdr_csharp.TdrError.ErrorType eRet = load( ref srcBuf, cutVer );
			usedSize = srcBuf.getUsedSize();
			return eRet;
		}

		public tsf4g_tdr_csharp.TdrError.ErrorType load( ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer)
		{
			// Calls disableEndian on the reader before any field is read. This call is the only
			// difference between load and unpack in this type.
			srcBuf.disableEndian();
			tsf4g_tdr_csharp.TdrError.ErrorType eRet = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
			if ( 0 == cutVer || CURRVERSION < cutVer)
			{
				cutVer = CURRVERSION;
			}
	
			if( BASEVERSION > cutVer )
			{
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}
			eRet = srcBuf.readInt32( ref iGem );
			if( tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != eRet )
			{
				return eRet;
			}
			eRet = srcBuf.readInt32( ref iTotalGem );
			if( tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != eRet )
			{
				return eRet;
			}
			return eRet;
		}

		/// <summary>
		/// Starts from a new TdrVisualBuf and copies its text out even when an error comes back, so
		/// the caller may get partial output.
		/// </summary>
		public tsf4g_tdr_csharp.TdrError.ErrorType visualize( ref string buffer
			, int indent
			, char separator )
		{
			tsf4g_tdr_csharp.TdrVisualBuf destBuf = new tsf4g_tdr_csharp.TdrVisualBuf();

			tsf4g_tdr_csharp.TdrError.ErrorType eRet = visualize( ref destBuf, indent, separator );
			buffer = destBuf.getVisualBuf();

			return eRet;
		}

		public tsf4g_tdr_csharp.TdrError.ErrorType visualize( ref tsf4g_tdr_csharp.TdrVisualBuf destBuf
			, int indent
			, char separator )
		{
			tsf4g_tdr_csharp.TdrError.ErrorType eRet = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;

			// Each field is printed with its bracketed name as the label and in decimal format
			// "{0:d}". For example, iGem = 25 is printed under "[iGem]" as 25.
			eRet = tsf4g_tdr_csharp.TdrBufUtil.printVariable( ref destBuf, indent, separator, "[iGem]", "{0:d}", iGem );

			if( tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != eRet )
			{
				return eRet;
			}
			eRet = tsf4g_tdr_csharp.TdrBufUtil.printVariable( ref destBuf, indent, separator, "[iTotalGem]", "{0:d}", iTotalGem );

			if( tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != eRet )
			{
				return eRet;
			}

			return eRet;
		}

		/// <summary>
		/// Checks the buffer with the same rules as pack, then hands the reader to the overload
		/// below.
		/// </summary>
		public tsf4g_tdr_csharp.TdrError.ErrorType getSizeInfo( byte[] buffer, int size, ref uint sizeInfo )
		{
			if( null == buffer || 0 == buffer.GetLength(0) || size > buffer.GetLength(0) )
			{
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
			}

			tsf4g_tdr_csharp.TdrReadBuf srcBuf = new tsf4g_tdr_csharp.TdrReadBuf( ref buffer, size );
			tsf4g_tdr_csharp.TdrError.ErrorType eRet = getSizeInfo( srcBuf, ref sizeInfo );
			return eRet;
		}

		/// <summary>
		/// Returns TDR_ERR_HAVE_NOT_SET_SIZEINFO every time and never assigns sizeInfo, so the
		/// caller's value is left unchanged.
		/// </summary>
		public tsf4g_tdr_csharp.TdrError.ErrorType getSizeInfo( tsf4g_tdr_csharp.TdrReadBuf srcBuf, ref uint sizeInfo )
		{
			return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_HAVE_NOT_SET_SIZEINFO;
		}

	};


	/// <summary>
	/// Holds two int settings and a fixed set of ten ReviveConsume entries. iReviveTimes decides
	/// how many of those entries pack, unpack and visualize handle.
	/// </summary>
	public class ReviveConfig : tsf4g_csharp_interface
	{
		public	static readonly uint	BASEVERSION = 1;
		public	static readonly uint	CURRVERSION = 1;
		public 	int iWaitChargeTime;
		public 	int iReviveTimes;
		/// <summary>
		/// The constructor sets the length to 10. The limit checks of 10 in pack, unpack and
		/// visualize depend on this length.
		/// </summary>
		public ReviveConsume[]	astReviveConsume;

		public ReviveConfig()
		{
			// Every slot is filled at construction, so the loops below can call into any entry
			// without a null check.
			astReviveConsume = new ReviveConsume[10];
			for (int i = 0; i < 10; ++i)
			{
				astReviveConsume[i] = new ReviveConsume();
			}
		}

		public tsf4g_tdr_csharp.TdrError.ErrorType construct()
		{
			tsf4g_tdr_csharp.TdrError.ErrorType eRet = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
	
	        return eRet;
	    }

		public tsf4g_tdr_csharp.TdrError.ErrorType pack( ref byte[] buffer, int size, ref int usedSize, uint cutVer )
		{
			if( null == buffer || 0 == buffer.GetLength(0) || size > buffer.GetLength(0) )
			{
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
			}
	
			tsf4g_tdr_csharp.TdrWriteBuf destBuf = new tsf4g_tdr_csharp.TdrWriteBuf( ref buffer, size );
			tsf4g_tdr_csharp.TdrError.ErrorType eRet = pack( ref destBuf, cutVer );
			if( tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR == eRet )
			{
				buffer = destBuf.getBeginPtr();
				usedSize = destBuf.getUsedSize();
			}
			return eRet;
		}
	
		public tsf4g_tdr_csharp.TdrError.ErrorType pack( ref tsf4g_tdr_csharp.TdrWriteBuf destBuf, uint cutVer)
		{
			tsf4g_tdr_csharp.TdrError.ErrorType eRet = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;

			if ( 0 == cutVer || CURRVERSION < cutVer)
			{
				cutVer = CURRVERSION;
			}
	
			if( BASEVERSION > cutVer )
			{
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}
			
			// The two ints are written before iReviveTimes is range-checked. A bad count therefore
			// returns an error after 2 values are already in the writer, and the byte-array pack
			// then leaves usedSize unchanged.
			eRet = destBuf.writeInt32( iWaitChargeTime );
			if( tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != eRet )
			{
				return eRet;
			}
			eRet = destBuf.writeInt32( iReviveTimes );
			if( tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != eRet )
			{
				return eRet;
			}

			// Only counts from 0 to 10 are accepted. A negative count gives
			// TDR_ERR_MINUS_REFER_VALUE, and 11 or more gives TDR_ERR_REFER_SURPASS_COUNT.
			if( 0 > iReviveTimes )
			{
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_MINUS_REFER_VALUE;
			}

			if( 10 < iReviveTimes )
			{
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
			}

			// Only the first iReviveTimes entries are written. For example, with iReviveTimes = 3
			// the output holds 2 + 3 × 2 = 8 Int32 values, and entries 3 to 9 are skipped.
			for( int i=0; i<iReviveTimes;++ i)
			{
				eRet = astReviveConsume[i].pack( ref destBuf, cutVer );
				if( tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != eRet )
				{
					return eRet;
				}
			}


			return eRet;
		}
	
		public tsf4g_tdr_csharp.TdrError.ErrorType unpack( ref byte[] buffer, int size, ref int usedSize, uint cutVer)
		{
			if( null == buffer || 0 == buffer.GetLength(0) || size > buffer.GetLength(0) )
			{
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
			}
	
			tsf4g_tdr_csharp.TdrReadBuf srcBuf = new tsf4g_tdr_csharp.TdrReadBuf( ref buffer, size );
			tsf4g_tdr_csharp.TdrError.ErrorType eRet = unpack( ref srcBuf, cutVer );
			usedSize = srcBuf.getUsedSize();
			return eRet;
		}
	
		/// <summary>
		/// Reads the count from the input, then applies the same 0 to 10 range checks as pack. If a
		/// check fails, iReviveTimes already holds the out-of-range value that was read.
		/// </summary>
		public tsf4g_tdr_csharp.TdrError.ErrorType unpack( ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer)
		{
			tsf4g_tdr_csharp.TdrError.ErrorType eRet = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
			if ( 0 == cutVer || CURRVERSION < cutVer)
			{
				cutVer = CURRVERSION;
			}
	
			if( BASEVERSION > cutVer )
			{
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}

			eRet = srcBuf.readInt32( ref iWaitChargeTime );
			if( tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != eRet )
			{
				return eRet;
			}
			eRet = srcBuf.readInt32( ref iReviveTimes );
			if( tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != eRet )
			{
				return eRet;
			}
			if( 0 > iReviveTimes )
			{
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_MINUS_REFER_VALUE;
			}

			if( 10 < iReviveTimes )
			{
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
			}

			// Entries at or beyond the count that was read are not touched, so they keep whatever
			// they held before this call.
			for( int i=0; i<iReviveTimes;++ i)
			{
				// The clamped cutVer is passed on, and each nested unpack clamps it again against
				// its own version constants.
				eRet = astReviveConsume[i].unpack( ref srcBuf, cutVer );
				if( tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != eRet )
				{
					return eRet;
				}
			}


			return eRet;
		}

		public tsf4g_tdr_csharp.TdrError.ErrorType load( ref byte[] buffer, int size, ref int usedSize, uint cutVer )
		{
			if( null == buffer || 0 == buffer.GetLength(0) || size > buffer.GetLength(0) )
			{
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
			}
	
			tsf4g_tdr_csharp.TdrReadBuf srcBuf = new tsf4g_tdr_csharp.TdrReadBuf( ref buffer, size );
			tsf4g_tdr_csharp.TdrError.ErrorType eRet = load( ref srcBuf, cutVer );
			usedSize = srcBuf.getUsedSize();
			return eRet;
		}

		public tsf4g_tdr_csharp.TdrError.ErrorType load( ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer)
		{
			// load reads iReviveTimes but does not range-check it. It then reads all ten entries,
			// so the input must supply 2 + 10 × 2 = 22 Int32 values no matter what the count is.
			srcBuf.disableEndian();
			tsf4g_tdr_csharp.TdrError.ErrorType eRet = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
			if ( 0 == cutVer || CURRVERSION < cutVer)
			{
				cutVer = CURRVERSION;
			}
	
			if( BASEVERSION > cutVer )
			{
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}
			eRet = srcBuf.readInt32( ref iWaitChargeTime );
			if( tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != eRet )
			{
				return eRet;
			}
			eRet = srcBuf.readInt32( ref iReviveTimes );
			if( tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != eRet )
			{
				return eRet;
			}
			for( int i=0; i<10; ++i)
			{
				// Each nested load calls disableEndian again on the same reader before reading its
				// own two fields.
				eRet = astReviveConsume[i].load( ref srcBuf, cutVer );
				if( tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != eRet )
				{
					return eRet;
				}
			}


			return eRet;
		}

		/// <summary>
		/// Same wrapper as in ReviveConsume: it uses a new TdrVisualBuf and returns its text even
		/// after an error.
		/// </summary>
		public tsf4g_tdr_csharp.TdrError.ErrorType visualize( ref string buffer
			, int indent
			, char separator )
		{
			tsf4g_tdr_csharp.TdrVisualBuf destBuf = new tsf4g_tdr_csharp.TdrVisualBuf();

			tsf4g_tdr_csharp.TdrError.ErrorType eRet = visualize( ref destBuf, indent, separator );
			buffer = destBuf.getVisualBuf();

			return eRet;
		}

		/// <summary>
		/// Prints the two ints, checks the count with the same range as pack, then prints a header
		/// and the fields for each entry that is in use.
		/// </summary>
		public tsf4g_tdr_csharp.TdrError.ErrorType visualize( ref tsf4g_tdr_csharp.TdrVisualBuf destBuf
			, int indent
			, char separator )
		{
			tsf4g_tdr_csharp.TdrError.ErrorType eRet = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;

			eRet = tsf4g_tdr_csharp.TdrBufUtil.printVariable( ref destBuf, indent, separator, "[iWaitChargeTime]", "{0:d}", iWaitChargeTime );

			if( tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != eRet )
			{
				return eRet;
			}
			eRet = tsf4g_tdr_csharp.TdrBufUtil.printVariable( ref destBuf, indent, separator, "[iReviveTimes]", "{0:d}", iReviveTimes );

			if( tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != eRet )
			{
				return eRet;
			}

			// The two ints are already printed when a bad count stops the call, so the text ends
			// after iReviveTimes.
			if( 0 > iReviveTimes )
			{
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_MINUS_REFER_VALUE;
			}

			if( 10 < iReviveTimes )
			{
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
			}

			for( int i=0; i<iReviveTimes; i++)
			{
				// A null slot is skipped without printing anything. The constructor fills every
				// slot, so a null only appears if a caller sets one.
				if( null == astReviveConsume[i] )
				{
					continue;
				}
				// Prints the header line for entry i, labelled "[astReviveConsume]", before that
				// entry's own fields.
				eRet = tsf4g_tdr_csharp.TdrBufUtil.printVariable( ref destBuf, indent, separator, "[astReviveConsume]", i, true );
				if( tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != eRet )
				{
					return eRet;
				}
				// A negative indent is passed on unchanged, while a non-negative one goes up by
				// one level. For example, -1 stays -1 for the nested fields, and 2 becomes 3.
				if( 0 > indent )
				{
					eRet = astReviveConsume[i].visualize(ref destBuf, indent, separator );
				}
				else
				{
					eRet = astReviveConsume[i].visualize(ref destBuf, indent + 1, separator );
				}
				if( tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != eRet )
				{
					return eRet;
				}
			}

			return eRet;
		}

		public tsf4g_tdr_csharp.TdrError.ErrorType getSizeInfo( byte[] buffer, int size, ref uint sizeInfo )
		{
			if( null == buffer || 0 == buffer.GetLength(0) || size > buffer.GetLength(0) )
			{
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
			}

			tsf4g_tdr_csharp.TdrReadBuf srcBuf = new tsf4g_tdr_csharp.TdrReadBuf( ref buffer, size );
			tsf4g_tdr_csharp.TdrError.ErrorType eRet = getSizeInfo( srcBuf, ref sizeInfo );
			return eRet;
		}

		/// <summary>
		/// Like ReviveConsume, this returns TDR_ERR_HAVE_NOT_SET_SIZEINFO every time and leaves
		/// sizeInfo unassigned.
		/// </summary>
		public tsf4g_tdr_csharp.TdrError.ErrorType getSizeInfo( tsf4g_tdr_csharp.TdrReadBuf srcBuf, ref uint sizeInfo )
		{
			return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_HAVE_NOT_SET_SIZEINFO;
		}

	};


	/// <summary>
	/// Holds three int settings that are stored in the order iPVEXUnlockScore,
	/// iPVEXUnlockGameCount, iPVEXEnable, with no nested records and no count checks.
	/// </summary>
	public class PVEXConfig : tsf4g_csharp_interface
	{
		public	static readonly uint	BASEVERSION = 1;
		public	static readonly uint	CURRVERSION = 1;
		public 	int iPVEXUnlockScore;
		public 	int iPVEXUnlockGameCount;
		public 	int iPVEXEnable;

		/// <summary>
		/// The constructor leaves all three fields at 0, so iPVEXEnable stays 0 until construct is
		/// called or a value is read in.
		/// </summary>
		public PVEXConfig()
		{
		}

		public tsf4g_tdr_csharp.TdrError.ErrorType construct()
		{
			tsf4g_tdr_csharp.TdrError.ErrorType eRet = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
	
	        // These are the defaults that construct sets: both unlock values go to 0 and
	        // iPVEXEnable goes to 1. A new object needs this call to match them.
	        iPVEXUnlockScore = (int)0;
	        iPVEXUnlockGameCount = (int)0;
	        iPVEXEnable = (int)1;
	        return eRet;
	    }

		public tsf4g_tdr_csharp.TdrError.ErrorType pack( ref byte[] buffer, int size, ref int usedSize, uint cutVer )
		{
			if( null == buffer || 0 == buffer.GetLength(0) || size > buffer.GetLength(0) )
			{
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
			}
	
			// The writer wraps the caller's array up to size. The caller's buffer and usedSize are
			// replaced only when all three writes succeed.
			tsf4g_tdr_csharp.TdrWriteBuf destBuf = new tsf4g_tdr_csharp.TdrWriteBuf( ref buffer, size );
			tsf4g_tdr_csharp.TdrError.ErrorType eRet = pack( ref destBuf, cutVer );
			if( tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR == eRet )
			{
				buffer = destBuf.getBeginPtr();
				usedSize = destBuf.getUsedSize();
			}
			return eRet;
		}
	
		public tsf4g_tdr_csharp.TdrError.ErrorType pack( ref tsf4g_tdr_csharp.TdrWriteBuf destBuf, uint cutVer)
		{
			tsf4g_tdr_csharp.TdrError.ErrorType eRet = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;

			if ( 0 == cutVer || CURRVERSION < cutVer)
			{
				cutVer = CURRVERSION;
			}
	
			if( BASEVERSION > cutVer )
			{
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}
			
			// Three Int32 writes in a fixed order. Any code that reads this record must expect the
			// same three values in the same order.
			eRet = destBuf.writeInt32( iPVEXUnlockScore );
			if( tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != eRet )
			{
				return eRet;
			}
			eRet = destBuf.writeInt32( iPVEXUnlockGameCount );
			if( tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != eRet )
			{
				return eRet;
			}
			eRet = destBuf.writeInt32( iPVEXEnable );
			if( tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != eRet )
			{
				return eRet;
			}

			return eRet;
		}
	
		public tsf4g_tdr_csharp.TdrError.ErrorType unpack( ref byte[] buffer, int size, ref int usedSize, uint cutVer)
		{
			if( null == buffer || 0 == buffer.GetLength(0) || size > buffer.GetLength(0) )
			{
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
			}
	
			// usedSize is assigned whatever the result, so on a short input it shows how many
			// bytes the reader got through before failing.
			tsf4g_tdr_csharp.TdrReadBuf srcBuf = new tsf4g_tdr_csharp.TdrReadBuf( ref buffer, size );
			tsf4g_tdr_csharp.TdrError.ErrorType eRet = unpack( ref srcBuf, cutVer );
			usedSize = srcBuf.getUsedSize();
			return eRet;
		}
	
		public tsf4g_tdr_csharp.TdrError.ErrorType unpack( ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer)
		{
			tsf4g_tdr_csharp.TdrError.ErrorType eRet = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
			if ( 0 == cutVer || CURRVERSION < cutVer)
			{
				cutVer = CURRVERSION;
			}
	
			if( BASEVERSION > cutVer )
			{
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}

			// Fields are filled one by one. If a read fails partway, the fields before it already
			// hold new values and the rest keep their old ones.
			eRet = srcBuf.readInt32( ref iPVEXUnlockScore );
			if( tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != eRet )
			{
				return eRet;
			}
			eRet = srcBuf.readInt32( ref iPVEXUnlockGameCount );
			if( tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != eRet )
			{
				return eRet;
			}
			eRet = srcBuf.readInt32( ref iPVEXEnable );
			if( tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != eRet )
			{
				return eRet;
			}
			return eRet;
		}

		public tsf4g_tdr_csharp.TdrError.ErrorType load( ref byte[] buffer, int size, ref int usedSize, uint cutVer )
		{
			if( null == buffer || 0 == buffer.GetLength(0) || size > buffer.GetLength(0) )
			{
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
			}
	
			// This is the same wrapper as unpack, except that it sends the reader to load.
			tsf4g_tdr_csharp.TdrReadBuf srcBuf = new tsf4g_tdr_csharp.TdrReadBuf( ref buffer, size );
			tsf4g_tdr_csharp.TdrError.ErrorType eRet = load( ref srcBuf, cutVer );
			usedSize = srcBuf.getUsedSize();
			return eRet;
		}

		public tsf4g_tdr_csharp.TdrError.ErrorType load( ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer)
		{
			// As in the other types, the reader's endian handling is turned off before the three
			// fields are read. Apart from this call, load matches unpack.
			srcBuf.disableEndian();
			tsf4g_tdr_csharp.TdrError.ErrorType eRet = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
			if ( 0 == cutVer || CURRVERSION < cutVer)
			{
				cutVer = CURRVERSION;
			}
	
			if( BASEVERSION > cutVer )
			{
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}
			eRet = srcBuf.readInt32( ref iPVEXUnlockScore );
			if( tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != eRet )
			{
				return eRet;
			}
			eRet = srcBuf.readInt32( ref iPVEXUnlockGameCount );
			if( tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != eRet )
			{
				return eRet;
			}
			eRet = srcBuf.readInt32( ref iPVEXEnable );
			if( tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != eRet )
			{
				return eRet;
			}
			return eRet;
		}

		public tsf4g_tdr_csharp.TdrError.ErrorType visualize( ref string buffer
			, int indent
			, char separator )
		{
			// Builds its text in a new visual buffer, which it returns even if a print step fails.
			tsf4g_tdr_csharp.TdrVisualBuf destBuf = new tsf4g_tdr_csharp.TdrVisualBuf();

			tsf4g_tdr_csharp.TdrError.ErrorType eRet = visualize( ref destBuf, indent, separator );
			buffer = destBuf.getVisualBuf();

			return eRet;
		}

		public tsf4g_tdr_csharp.TdrError.ErrorType visualize( ref tsf4g_tdr_csharp.TdrVisualBuf destBuf
			, int indent
			, char separator )
		{
			tsf4g_tdr_csharp.TdrError.ErrorType eRet = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;

			// Each of the three fields is printed in decimal under its bracketed name. For
			// example, iPVEXEnable = 1 appears as 1 under "[iPVEXEnable]".
			eRet = tsf4g_tdr_csharp.TdrBufUtil.printVariable( ref destBuf, indent, separator, "[iPVEXUnlockScore]", "{0:d}", iPVEXUnlockScore );

			if( tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != eRet )
			{
				return eRet;
			}
			eRet = tsf4g_tdr_csharp.TdrBufUtil.printVariable( ref destBuf, indent, separator, "[iPVEXUnlockGameCount]", "{0:d}", iPVEXUnlockGameCount );

			if( tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != eRet )
			{
				return eRet;
			}
			eRet = tsf4g_tdr_csharp.TdrBufUtil.printVariable( ref destBuf, indent, separator, "[iPVEXEnable]", "{0:d}", iPVEXEnable );

			if( tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != eRet )
			{
				return eRet;
			}

			return eRet;
		}

		/// <summary>
		/// Applies the same buffer checks as the other entry points before handing off.
		/// </summary>
		public tsf4g_tdr_csharp.TdrError.ErrorType getSizeInfo( byte[] buffer, int size, ref uint sizeInfo )
		{
			if( null == buffer || 0 == buffer.GetLength(0) || size > buffer.GetLength(0) )
			{
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
			}

			tsf4g_tdr_csharp.TdrReadBuf srcBuf = new tsf4g_tdr_csharp.TdrReadBuf( ref buffer, size );
			tsf4g_tdr_csharp.TdrError.ErrorType eRet = getSizeInfo( srcBuf, ref sizeInfo );
			return eRet;
		}

		/// <summary>
		/// Returns TDR_ERR_HAVE_NOT_SET_SIZEINFO every time. sizeInfo is never assigned, so callers
		/// cannot get a size from this type.
		/// </summary>
		public tsf4g_tdr_csharp.TdrError.ErrorType getSizeInfo( tsf4g_tdr_csharp.TdrReadBuf srcBuf, ref uint sizeInfo )
		{
			return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_HAVE_NOT_SET_SIZEINFO;
		}

	};

}
