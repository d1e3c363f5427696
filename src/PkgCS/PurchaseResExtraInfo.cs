/*
 * Serializes and displays one of two alternative members picked by a caller-supplied selector: the
 * nested ArkPrizeInfo in stArk when the selector is 1, and the single signed byte chReserve for
 * any other value. Every operation (construct, pack, unpack, load, visualize) branches on that
 * same selector, so a record must be read back with the selector it was written with. The
 * byte-array overloads of pack, unpack and load validate the array, wrap it in a TDR buffer and
 * delegate to the buffer overloads. Those clamp cutVer against the version bounds before touching
 * any field, then hand the result down to stArk.
 */
using tsf4g_tdr_csharp;
namespace PkgCS
{
	public class PurchaseResExtraInfo 
	{	
		/// <summary>
		/// Both bounds are 42, so after the clamp only 42 survives: a cutVer of 0 or 50 becomes 42
		/// and proceeds, while 10 stays 10 and returns TDR_ERR_CUTVER_TOO_SMALL.
		/// </summary>
		public static readonly uint BASEVERSION = ( (uint)42);
		public static readonly uint CURRVERSION = ( (uint)42);
		/// <summary>
		/// Used only when the selector is not 1. It and stArk are alternatives, and each call
		/// writes or reads just one of them.
		/// </summary>
		public sbyte chReserve;
		public ArkPrizeInfo stArk;
		public PurchaseResExtraInfo ()
		{
			stArk = null;
		}			
		/// <summary>
		/// For selector 1 it creates stArk if it is absent and lets stArk set its own defaults. For
		/// any other selector it zeroes chReserve. The member that was not selected is left
		/// untouched.
		/// </summary>
		public tsf4g_tdr_csharp.TdrError.ErrorType construct (
		  long selector) 
		{
			tsf4g_tdr_csharp.TdrError.ErrorType iRet = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
 			if (selector == 1) {
					if(stArk == null) {
					stArk = new ArkPrizeInfo();
				
				
					}
					
					
					iRet = stArk.construct();
				
 				if (iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) {
					return iRet;
				}
			}
			else {
				chReserve = (sbyte)0;
			}
			return iRet;
		}
		
		/// <summary>
		/// Wraps the caller's array in a write buffer limited to size bytes. buffer and usedSize
		/// are updated only when packing succeeds, so after an error they keep their incoming
		/// values.
		/// </summary>
		public tsf4g_tdr_csharp.TdrError.ErrorType pack (
		  long selector, 
		  ref byte[] buffer, 
		  int size, 
		  ref int usedSize, 
		  uint cutVer)
		{
			if (buffer.GetLength(0) == 0 || size > buffer.GetLength(0)) {
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
			}
			tsf4g_tdr_csharp.TdrWriteBuf destBuf = new tsf4g_tdr_csharp.TdrWriteBuf (ref buffer, size);
			tsf4g_tdr_csharp.TdrError.ErrorType iRet = pack (selector, ref destBuf, cutVer);
			if (iRet == tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) {
				buffer = destBuf.getBeginPtr ();
				usedSize = destBuf.getUsedSize ();
			}
			return iRet;
		}

		public tsf4g_tdr_csharp.TdrError.ErrorType pack (
		  long selector, 
		  ref tsf4g_tdr_csharp.TdrWriteBuf destBuf, 
		  uint cutVer)
		{			
			// A cutVer of 0 means the current version, and a newer one is lowered to it. The
			// resulting value is passed to stArk, so nested data is written at the same version.
			if (cutVer == 0 || CURRVERSION < cutVer) {
				cutVer = CURRVERSION;
			}
			if (BASEVERSION > cutVer) {
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}
 			tsf4g_tdr_csharp.TdrError.ErrorType iRet = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
 			if (selector == 1) {
					// Packing needs an existing stArk. Unlike unpack and load, it is not created
					// here, so the call fails with TDR_ERR_ARG_IS_NULL.
					if(stArk == null) {
					return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_ARG_IS_NULL;
					}
					
					
					iRet = stArk.pack(ref destBuf, cutVer);
				
 				if (iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) {
					return iRet;
				}
			}
			else {
				// The non-Ark branch writes exactly one signed byte.
				iRet = destBuf.writeInt8 (chReserve);
				if (iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) {
					return iRet;
				}
			}
			
			return iRet;
		}

		/// <summary>
		/// Unlike pack, this wrapper sets usedSize from the read buffer even when unpacking fails.
		/// </summary>
		public tsf4g_tdr_csharp.TdrError.ErrorType unpack (
		  long selector, 
		  ref byte[] buffer, 
		  int size, 
		  ref int usedSize, 
		  uint cutVer)
		{
			if (buffer.GetLength(0) == 0 || size > buffer.GetLength(0)) {
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
			}
			tsf4g_tdr_csharp.TdrReadBuf srcBuf = new tsf4g_tdr_csharp.TdrReadBuf(ref buffer, size);
			tsf4g_tdr_csharp.TdrError.ErrorType iRet = unpack(selector, ref srcBuf, cutVer);
			usedSize = srcBuf.getUsedSize();
			return iRet;
		}

		public tsf4g_tdr_csharp.TdrError.ErrorType unpack (
		  long selector, 
		  ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, 
		  uint cutVer)
		{			
			if (cutVer == 0 || CURRVERSION < cutVer) {
				cutVer = CURRVERSION;
			}
			if (BASEVERSION > cutVer) {
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}
 			tsf4g_tdr_csharp.TdrError.ErrorType iRet = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
 			if (selector == 1) {
				// Reading selector 1 creates stArk on demand, so a freshly constructed object can
				// be filled straight from a buffer.
				if(stArk == null) {
					stArk = new ArkPrizeInfo();
				}
					iRet = stArk.unpack(ref srcBuf, cutVer);
 				if (iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) {
					return iRet;
				}
			}
			else {
				iRet = srcBuf.readInt8 (ref chReserve);
				if (iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) {
					return iRet;
				}
			}
			
			return iRet;
		}
		
		public tsf4g_tdr_csharp.TdrError.ErrorType load (
		  long selector, 
		  ref byte[] buffer, 
		  int size, 
		  ref int usedSize, 
		  uint cutVer)
		{
			if (buffer.GetLength(0) == 0 || size > buffer.GetLength(0)) {
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
			}
			tsf4g_tdr_csharp.TdrReadBuf srcBuf = new tsf4g_tdr_csharp.TdrReadBuf(ref buffer, size);
			tsf4g_tdr_csharp.TdrError.ErrorType iRet = load(selector, ref srcBuf, cutVer);
			usedSize = srcBuf.getUsedSize();
			return iRet;
		}

		public tsf4g_tdr_csharp.TdrError.ErrorType load (
		  long selector, 
		  ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, 
		  uint cutVer)
		{
			// disableEndian runs before the version check, so the buffer stays switched even when
			// this call returns an error. Apart from this step, load follows the same path as
			// unpack.
			srcBuf.disableEndian();
			
			if (cutVer == 0 || CURRVERSION < cutVer) {
				cutVer = CURRVERSION;
			}
			if (BASEVERSION > cutVer) {
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}
 			tsf4g_tdr_csharp.TdrError.ErrorType iRet = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
 			if (selector == 1) {
				if(stArk == null) {
					stArk = new ArkPrizeInfo();
				}
					iRet = stArk.load(ref srcBuf, cutVer);
 				if (iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) {
					return iRet;
				}
			}
			else {
				iRet = srcBuf.readInt8 (ref chReserve);
				if (iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) {
					return iRet;
				}
			}
			    		
			return iRet;
		}
		
		/// <summary>
		/// This string overload is private. Outside code passes its own TdrVisualBuf to the public
		/// overload below.
		/// </summary>
		private tsf4g_tdr_csharp.TdrError.ErrorType visualize (
		  long selector, 
		  ref string buffer, 
		  int indent, 
		  char separator)
		{
			tsf4g_tdr_csharp.TdrVisualBuf destBuf = new tsf4g_tdr_csharp.TdrVisualBuf();
			tsf4g_tdr_csharp.TdrError.ErrorType iRet = visualize(selector, ref destBuf, indent, separator);
			buffer = destBuf.getVisualBuf();
			return iRet;
		}

		public tsf4g_tdr_csharp.TdrError.ErrorType visualize (
		  long selector, 
		  ref tsf4g_tdr_csharp.TdrVisualBuf destBuf, 
		  int indent, 
		  char separator)
		{
 			tsf4g_tdr_csharp.TdrError.ErrorType iRet = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
 			if (selector == 1) {
					// As in pack, a missing stArk is an error here rather than being created.
					if(stArk == null) {
					return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_ARG_IS_NULL;
					
					}
					
					iRet = tsf4g_tdr_csharp.TdrBufUtil.printVariable(ref destBuf,indent,
						separator, "[stArk]",true);
					if(iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) {
						return iRet;
					}
					
					{
					// A negative indent is passed on unchanged. Otherwise the nested stArk fields
					// are printed one level deeper than their [stArk] header.
					if(0 > indent) {
						iRet = (stArk).visualize(ref destBuf,indent,
						separator);
					}else {
						iRet = (stArk).visualize(ref destBuf,indent+1,
						separator);
					}
					}
					
 				if (iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) {
					return iRet;
				}
			}
			else {
			    // chReserve is printed as two-digit hexadecimal under the same indent.
			    iRet = tsf4g_tdr_csharp.TdrBufUtil.printVariable(ref destBuf,indent, 
					separator, "[chReserve]", "0x{0:x2}", chReserve);
			    if(iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) {
					return iRet;
				}
			}
			
			return iRet;
		}
	}
}
