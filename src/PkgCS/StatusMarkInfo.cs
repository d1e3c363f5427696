/*
 * Holds a pair of unsigned 32-bit values and converts them to and from TDR buffers through the
 * tsf4g_csharp_interface members, which each method hides with new. pack writes dwType then
 * dwMark, and unpack and load read them back in that order, so the field order is the wire format.
 * The byte-array overloads check the array, wrap it in a TDR buffer and delegate to the buffer
 * overloads, which apply the version clamp before any field is touched. visualize prints both
 * values in decimal, and getSizeInfo reports that no size information is available.
 */
using tsf4g_tdr_csharp;
namespace PkgCS
{
	public class StatusMarkInfo : tsf4g_csharp_interface
	{
		/// <summary>
		/// With both bounds at 1, any cutVer ends up as 1: 0 and 5 are both clamped to 1. A uint
		/// that is not 0 is already at least 1, so the too-small error branch is never reached
		/// here.
		/// </summary>
		public static readonly uint BASEVERSION = ( 1);
		public static readonly uint CURRVERSION = ( 1);
		/// <summary>
		/// Comes first in the encoding. Changing the order of dwType and dwMark in pack without
		/// changing unpack and load would swap the two values on read.
		/// </summary>
		public uint dwType;
		public uint dwMark;
		public StatusMarkInfo () 
		{
		}
		
		/// <summary>
		/// Does nothing to dwType or dwMark and always reports success.
		/// </summary>
		public new tsf4g_tdr_csharp.TdrError.ErrorType construct() 
		{
			tsf4g_tdr_csharp.TdrError.ErrorType iRet = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
			return iRet;
		}

				
		public new tsf4g_tdr_csharp.TdrError.ErrorType pack (
		  ref byte[] buffer, 
		  int size, 
		  ref int usedSize, 
		  uint cutVer)
		{
			// A null or empty array, or a size larger than the array, is rejected before any
			// buffer is created.
			if (buffer == null || buffer.GetLength(0)==0 || size > buffer.GetLength(0)) {
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
			}
			tsf4g_tdr_csharp.TdrWriteBuf destBuf = new tsf4g_tdr_csharp.TdrWriteBuf (ref buffer, size);
			tsf4g_tdr_csharp.TdrError.ErrorType iRet = pack (ref destBuf, cutVer);
			// buffer and usedSize change only on success, so a failed pack leaves the caller's
			// values as they were.
			if (iRet == tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) {
				buffer = destBuf.getBeginPtr();
				usedSize = destBuf.getUsedSize();
			}
			return iRet;
		}

		public new tsf4g_tdr_csharp.TdrError.ErrorType pack (
		  ref tsf4g_tdr_csharp.TdrWriteBuf destBuf, 
		  uint cutVer)
		{
			tsf4g_tdr_csharp.TdrError.ErrorType iRet = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;			
			if (cutVer == 0 || CURRVERSION < cutVer) {
				cutVer = CURRVERSION;
			}
			if (BASEVERSION > cutVer) {
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}
			// Two 32-bit writes make up the whole record. If the first write fails, the method
			// returns before dwMark is written.
			iRet = destBuf.writeUInt32 (dwType);
			if (iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) {
				return iRet;
			}
			
			iRet = destBuf.writeUInt32 (dwMark);
			if (iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) {
				return iRet;
			}
			
			return iRet;
		}


		
		public new tsf4g_tdr_csharp.TdrError.ErrorType unpack (
		  ref byte[] buffer, 
		  int size, 
		  ref int usedSize, 
		  uint cutVer)
		{
			if (buffer == null || buffer.GetLength(0)==0 || size > buffer.GetLength(0)) {
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
			}
			tsf4g_tdr_csharp.TdrReadBuf srcBuf = new tsf4g_tdr_csharp.TdrReadBuf(ref buffer, size);
			tsf4g_tdr_csharp.TdrError.ErrorType iRet = unpack(ref srcBuf, cutVer);
			// usedSize is set even when unpacking fails.
			usedSize = srcBuf.getUsedSize();
			return iRet;
		}

		public new tsf4g_tdr_csharp.TdrError.ErrorType unpack (
		 ref  tsf4g_tdr_csharp.TdrReadBuf srcBuf, 
		  uint cutVer)
		{
 			tsf4g_tdr_csharp.TdrError.ErrorType iRet = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;			
			if (cutVer == 0 || CURRVERSION < cutVer) {
				cutVer = CURRVERSION;
			}
			if (BASEVERSION > cutVer) {
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}
		  
			// If reading dwType fails, the method returns early and dwMark keeps its previous
			// value.
			iRet = srcBuf.readUInt32 (ref dwType);
			if (iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) {
				return iRet;
			}
			
			iRet = srcBuf.readUInt32 (ref dwMark);
			if (iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) {
				return iRet;
			}
			
			return iRet;
		}
		
		
		public new tsf4g_tdr_csharp.TdrError.ErrorType load (
		  ref byte[] buffer, 
		  int size, 
		  ref int usedSize, 
		  uint cutVer)
		{
			if (buffer == null || buffer.GetLength(0)==0 || size > buffer.GetLength(0)) {
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
			}
			tsf4g_tdr_csharp.TdrReadBuf srcBuf = new tsf4g_tdr_csharp.TdrReadBuf(ref buffer, size);
			tsf4g_tdr_csharp.TdrError.ErrorType iRet = load(ref srcBuf, cutVer);
			usedSize = srcBuf.getUsedSize();
			return iRet;
		}

		public new tsf4g_tdr_csharp.TdrError.ErrorType load (
		 ref  tsf4g_tdr_csharp.TdrReadBuf srcBuf, 
		  uint cutVer)
		{
			// The buffer is switched by disableEndian before the version check. Apart from that
			// step, load reads the same two fields in the same order as unpack.
			srcBuf.disableEndian();
			tsf4g_tdr_csharp.TdrError.ErrorType iRet = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;			
			if (cutVer == 0 || CURRVERSION < cutVer) {
				cutVer = CURRVERSION;
			}
			if (BASEVERSION > cutVer) {
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}
		  
			iRet = srcBuf.readUInt32 (ref dwType);
			if (iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) {
				return iRet;
			}
			
			iRet = srcBuf.readUInt32 (ref dwMark);
			if (iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) {
				return iRet;
			}
			
			return iRet;
		}
		
				
		public new tsf4g_tdr_csharp.TdrError.ErrorType visualize (
		  ref string buffer, 
		  int indent, 
		  char separator)
		{
			tsf4g_tdr_csharp.TdrVisualBuf destBuf = new tsf4g_tdr_csharp.TdrVisualBuf();
			tsf4g_tdr_csharp.TdrError.ErrorType iRet = visualize(ref destBuf, indent, separator);
			buffer = destBuf.getVisualBuf();
			return iRet;
		}
		
		public new tsf4g_tdr_csharp.TdrError.ErrorType visualize (
		  ref tsf4g_tdr_csharp.TdrVisualBuf destBuf, 
		  int indent, 
		  char separator)
		{
			tsf4g_tdr_csharp.TdrError.ErrorType iRet = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;			
			// Both fields are printed in decimal at the caller's indent, with no extra nesting
			// level.
			iRet = tsf4g_tdr_csharp.TdrBufUtil.printVariable (ref destBuf, indent,
				separator, "[dwType]", "{0:d}", dwType);
			if (iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) {
				return iRet;
			}
			
		
			iRet = tsf4g_tdr_csharp.TdrBufUtil.printVariable (ref destBuf, indent,
				separator, "[dwMark]", "{0:d}", dwMark);
			if (iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) {
				return iRet;
			}
			
			
			return iRet;
		}
		
		/// <summary>
		/// The array is validated first, so an empty buffer or a size beyond the array returns
		/// TDR_ERR_INVALID_BUFFER_PARAMETER instead of the fixed result below.
		/// </summary>
		public new tsf4g_tdr_csharp.TdrError.ErrorType getSizeInfo(byte[] buffer, int size, ref uint sizeInfo) {
			if (buffer.GetLength(0)==0 || size > buffer.GetLength(0)) {
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
			}
			tsf4g_tdr_csharp.TdrReadBuf srcBuf = new tsf4g_tdr_csharp.TdrReadBuf(ref buffer, size);
			tsf4g_tdr_csharp.TdrError.ErrorType iRet = getSizeInfo(srcBuf, ref sizeInfo);
			return iRet;
		}

		/// <summary>
		/// Always returns TDR_ERR_HAVE_NOT_SET_SIZEINFO and leaves sizeInfo unchanged, whatever the
		/// buffer contains.
		/// </summary>
		public new tsf4g_tdr_csharp.TdrError.ErrorType getSizeInfo(tsf4g_tdr_csharp.TdrReadBuf srcBuf, ref uint sizeInfo) {
			return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_HAVE_NOT_SET_SIZEINFO;
			
		}
	}
}
