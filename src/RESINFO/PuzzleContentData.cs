/*
 * Holds one record of nine 32-bit integers and four fixed-capacity, zero-terminated byte strings,
 * and converts it to and from bytes in two layouts. pack and unpack use a stream where each string
 * is preceded by a UInt32 byte count that includes its terminator. load reads a fixed-width layout
 * in which each string takes its whole capacity. visualize renders every field as labeled text.
 * Each byte-array overload checks the buffer, wraps it and calls the overload that does the work;
 * that overload clamps cutVer, then handles fields in declaration order and stops at the first
 * error code. unpack and load overwrite the public fields in place as they go.
 */
using System;
using tsf4g_tdr_csharp;

namespace RESINFO
{

    /// <summary>
    /// Implements the library interface so generic code can pack, unpack, load and print this
    /// record without knowing its fields.
    /// </summary>
    public class PuzzleContentData:tsf4g_csharp_interface
    {
        /// <summary>
        /// Lowest and highest cutVer accepted by pack, unpack and load; a cutVer of 0 or above
        /// CURRVERSION is treated as CURRVERSION.
        /// </summary>
        public static readonly UInt32 BASEVERSION = 1;
        public static readonly UInt32 CURRVERSION = 1;
        public Int32 iID;
        public Int32 iParentId;
        /// <summary>
        /// 93-byte storage for a zero-terminated string: pack accepts at most 92 bytes before the
        /// first zero, and unpack accepts a count of 1 to 93 that includes the zero.
        /// </summary>
        public Byte[] szPicture = new Byte[93];
        public Int32 iWorld;
        public Int32 iStart;
        public Int32 iEnd;
        /// <summary>
        /// Same 93-byte limits as szPicture.
        /// </summary>
        public Byte[] szRare = new Byte[93];
        public Int32 iRole;
        public Int32 iMissionType;
        public Int32 iCountType;
        /// <summary>
        /// 256-byte storage: pack accepts at most 255 bytes before the first zero, and unpack
        /// accepts a count of 1 to 256.
        /// </summary>
        public Byte[] szDesc = new Byte[256];
        public Int32 iParam1;
        /// <summary>
        /// Same 93-byte limits as szPicture.
        /// </summary>
        public Byte[] szParam2 = new Byte[93];

        /// <summary>
        /// Leaves every integer at 0 and every string array zero-filled, so a new instance packs
        /// each string as a count of 1 holding only the terminator.
        /// </summary>
        public PuzzleContentData()
        {
        }

        /// <summary>
        /// Reports success without touching any field, so calling it does not reset an instance
        /// that is being reused.
        /// </summary>
        public TdrError.ErrorType construct()
        {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
            return iRet;
        }

        public TdrError.ErrorType pack(ref Byte[] buffer, int size, ref int usedSize, UInt32 cutVer)
        {

            // Rejects a null or empty array, or a size larger than the array, before any write
            // buffer is built.
            if ((null == buffer) || (buffer.GetLength(0) == 0) || (size > buffer.GetLength(0)))
            {
                return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }

            TdrWriteBuf destBuf = new TdrWriteBuf(ref buffer, size);

            TdrError.ErrorType iRet = this.pack(ref destBuf, cutVer);

            // buffer and usedSize are updated only on success; on failure usedSize keeps the value
            // the caller passed in.
            if (iRet == TdrError.ErrorType.TDR_NO_ERROR)
            {
                // Hands back the array the write buffer ends up using, which the caller must use
                // in place of the one passed in.
                buffer = destBuf.getBeginPtr();
                usedSize = destBuf.getUsedSize();
            }

            return iRet;
        }

        /// <summary>
        /// Writes the stream layout that unpack reads: integers as they are, each string as a
        /// reserved count slot followed by its bytes and a zero, with the count filled in
        /// afterwards.
        /// </summary>
        public TdrError.ErrorType pack(ref TdrWriteBuf destBuf, UInt32 cutVer)
        {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

            // A cutVer of 0 means "latest", and anything newer than this type knows is cut down to
            // CURRVERSION.
            if ((cutVer == 0) || (CURRVERSION < cutVer))
            {
                cutVer = CURRVERSION;
            }

            // With both versions at 1 the clamp always leaves cutVer at 1; this check rejects
            // input only if BASEVERSION is raised. No field below depends on cutVer.
            if (BASEVERSION > cutVer)
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }

            // Field order here is the wire order; unpack, load and visualize follow the same
            // sequence, so all four must change together.
            iRet = destBuf.writeInt32(this.iID);
            if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }
            iRet = destBuf.writeInt32(this.iParentId);
            if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }
            // The string's length is known only after it is written, so its position is remembered
            // and 4 bytes are reserved for the count to be written back later.
            Int32 pos_bak_szPicture = destBuf.getUsedSize();

            iRet = destBuf.reserve(sizeof(UInt32));
            if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }

            Int32 pos_szPicture = destBuf.getUsedSize();
            // cstrlen counts the bytes before the first zero; a result of 93 or more leaves no
            // room for the terminator within the field's capacity and is refused.
            int iSzPicture = TdrTypeUtil.cstrlen(this.szPicture);

            if (iSzPicture >= 93)
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
            }
            iRet = destBuf.writeCString(this.szPicture, iSzPicture);
            if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }

            // Writes the terminator explicitly so that it is part of the counted bytes, which
            // unpack requires.
            iRet = destBuf.writeUInt8(0x0);
            if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }

            // The count covers the string plus its zero. For "abc" on an empty buffer, the two
            // integers take bytes 0 to 7, the slot takes 8 to 11, the string starts at 12 and ends
            // at 16, so 4 is written at 8.
            Int32 iCountSizeOfszPicture = destBuf.getUsedSize() - pos_szPicture;
            // Fills the slot reserved above by position instead of appending.
            iRet = destBuf.writeUInt32((UInt32)iCountSizeOfszPicture, pos_bak_szPicture);
            if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }
            iRet = destBuf.writeInt32(this.iWorld);
            if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }
            iRet = destBuf.writeInt32(this.iStart);
            if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }
            iRet = destBuf.writeInt32(this.iEnd);
            if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }
            // Same reserve, write and back-fill steps as szPicture, with the 93-byte limit.
            Int32 pos_bak_szRare = destBuf.getUsedSize();

            iRet = destBuf.reserve(sizeof(UInt32));
            if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }

            Int32 pos_szRare = destBuf.getUsedSize();
            int iSzRare = TdrTypeUtil.cstrlen(this.szRare);

            if (iSzRare >= 93)
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
            }
            iRet = destBuf.writeCString(this.szRare, iSzRare);
            if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }

            iRet = destBuf.writeUInt8(0x0);
            if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }

            Int32 iCountSizeOfszRare = destBuf.getUsedSize() - pos_szRare;
            iRet = destBuf.writeUInt32((UInt32)iCountSizeOfszRare, pos_bak_szRare);
            if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }
            iRet = destBuf.writeInt32(this.iRole);
            if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }
            iRet = destBuf.writeInt32(this.iMissionType);
            if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }
            iRet = destBuf.writeInt32(this.iCountType);
            if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }
            // Same steps as szPicture, but with the 256-byte limit of szDesc.
            Int32 pos_bak_szDesc = destBuf.getUsedSize();

            iRet = destBuf.reserve(sizeof(UInt32));
            if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }

            Int32 pos_szDesc = destBuf.getUsedSize();
            int iSzDesc = TdrTypeUtil.cstrlen(this.szDesc);

            if (iSzDesc >= 256)
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
            }
            iRet = destBuf.writeCString(this.szDesc, iSzDesc);
            if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }

            iRet = destBuf.writeUInt8(0x0);
            if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }

            Int32 iCountSizeOfszDesc = destBuf.getUsedSize() - pos_szDesc;
            iRet = destBuf.writeUInt32((UInt32)iCountSizeOfszDesc, pos_bak_szDesc);
            if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }
            iRet = destBuf.writeInt32(this.iParam1);
            if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }
            // Same steps as szPicture for the last field, with the 93-byte limit.
            Int32 pos_bak_szParam2 = destBuf.getUsedSize();

            iRet = destBuf.reserve(sizeof(UInt32));
            if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }

            Int32 pos_szParam2 = destBuf.getUsedSize();
            int iSzParam2 = TdrTypeUtil.cstrlen(this.szParam2);

            if (iSzParam2 >= 93)
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
            }
            iRet = destBuf.writeCString(this.szParam2, iSzParam2);
            if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }

            iRet = destBuf.writeUInt8(0x0);
            if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }

            Int32 iCountSizeOfszParam2 = destBuf.getUsedSize() - pos_szParam2;
            iRet = destBuf.writeUInt32((UInt32)iCountSizeOfszParam2, pos_bak_szParam2);
            if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }
            // Reached only when every write succeeded, so this returns the no-error code.
            return iRet;
        }

        public TdrError.ErrorType unpack(ref Byte[] buffer, int size, ref int usedSize, UInt32 cutVer)
        {
            // Same buffer checks as pack; nothing is read if they fail.
            if ((null == buffer) || (buffer.GetLength(0) == 0) || (size > buffer.GetLength(0)))
            {
                return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }
            TdrReadBuf srcBuf = new TdrReadBuf(ref buffer, size);

            TdrError.ErrorType iRet = this.unpack(ref srcBuf, cutVer);

            // usedSize is set even when unpack fails, so it then shows how far reading got before
            // the error.
            usedSize = srcBuf.getUsedSize();

            return iRet;
        }

        /// <summary>
        /// Reverses pack. Each field is assigned as soon as it is read, so after a failure the
        /// earlier fields keep their new values and the rest keep their old ones.
        /// </summary>
        public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, UInt32 cutVer)
        {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

            if ((cutVer == 0) || (CURRVERSION < cutVer))
            {
                cutVer = CURRVERSION;
            }

            if (BASEVERSION > cutVer)
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }
            iRet = srcBuf.readInt32(ref this.iID);
            if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }
            iRet = srcBuf.readInt32(ref this.iParentId);
            if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }
            // Count of string bytes that follow, terminator included, as written by pack.
            UInt32 iCountSizeOfszPicture = 0;
            iRet = srcBuf.readUInt32(ref iCountSizeOfszPicture);
            if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }
            // Widening to long compares the whole unsigned count with the bytes left, so an
            // oversized count fails here before any string bytes are read.
            if ((long)iCountSizeOfszPicture > srcBuf.getLeftSize())
            {
                return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
            }

            // The count may not exceed the 93-byte array, so the read below stays inside
            // szPicture.
            if ((int)iCountSizeOfszPicture > this.szPicture.GetLength(0))
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
            }

            // A count of 0 is refused, because even an empty string carries its terminator and the
            // check at count - 1 below needs count to be at least 1.
            if (1 > iCountSizeOfszPicture)
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
            }

            iRet = srcBuf.readCString(ref this.szPicture, (int)iCountSizeOfszPicture);
            if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }

            // The last counted byte must be the terminator that pack writes.
            if (this.szPicture[iCountSizeOfszPicture - 1] != 0x0)
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
            }

            // Also rejects a zero inside the string. A count of 4 with "abc" plus a zero gives 3 +
            // 1 = 4 and passes, while "a", zero, "c", zero gives 1 + 1 = 2, which does not match 4
            // and fails.
            int iStrSzPicture = TdrTypeUtil.cstrlen(this.szPicture) + 1;

            if (iCountSizeOfszPicture != iStrSzPicture)
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
            }
            iRet = srcBuf.readInt32(ref this.iWorld);
            if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }
            iRet = srcBuf.readInt32(ref this.iStart);
            if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }
            iRet = srcBuf.readInt32(ref this.iEnd);
            if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }
            // Same four checks as szPicture against the 93-byte szRare.
            UInt32 iCountSizeOfszRare = 0;
            iRet = srcBuf.readUInt32(ref iCountSizeOfszRare);
            if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }
            if ((long)iCountSizeOfszRare > srcBuf.getLeftSize())
            {
                return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
            }

            if ((int)iCountSizeOfszRare > this.szRare.GetLength(0))
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
            }

            if (1 > iCountSizeOfszRare)
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
            }

            iRet = srcBuf.readCString(ref this.szRare, (int)iCountSizeOfszRare);
            if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }

            if (this.szRare[iCountSizeOfszRare - 1] != 0x0)
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
            }

            int iStrSzRare = TdrTypeUtil.cstrlen(this.szRare) + 1;

            if (iCountSizeOfszRare != iStrSzRare)
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
            }
            iRet = srcBuf.readInt32(ref this.iRole);
            if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }
            iRet = srcBuf.readInt32(ref this.iMissionType);
            if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }
            iRet = srcBuf.readInt32(ref this.iCountType);
            if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }
            // Same checks as szPicture, but against the 256-byte szDesc.
            UInt32 iCountSizeOfszDesc = 0;
            iRet = srcBuf.readUInt32(ref iCountSizeOfszDesc);
            if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }
            if ((long)iCountSizeOfszDesc > srcBuf.getLeftSize())
            {
                return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
            }

            if ((int)iCountSizeOfszDesc > this.szDesc.GetLength(0))
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
            }

            if (1 > iCountSizeOfszDesc)
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
            }

            iRet = srcBuf.readCString(ref this.szDesc, (int)iCountSizeOfszDesc);
            if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }

            if (this.szDesc[iCountSizeOfszDesc - 1] != 0x0)
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
            }

            int iStrSzDesc = TdrTypeUtil.cstrlen(this.szDesc) + 1;

            if (iCountSizeOfszDesc != iStrSzDesc)
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
            }
            iRet = srcBuf.readInt32(ref this.iParam1);
            if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }
            // Same checks as szPicture against the 93-byte szParam2.
            UInt32 iCountSizeOfszParam2 = 0;
            iRet = srcBuf.readUInt32(ref iCountSizeOfszParam2);
            if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }
            if ((long)iCountSizeOfszParam2 > srcBuf.getLeftSize())
            {
                return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
            }

            if ((int)iCountSizeOfszParam2 > this.szParam2.GetLength(0))
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
            }

            if (1 > iCountSizeOfszParam2)
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
            }

            iRet = srcBuf.readCString(ref this.szParam2, (int)iCountSizeOfszParam2);
            if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }

            if (this.szParam2[iCountSizeOfszParam2 - 1] != 0x0)
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
            }

            int iStrSzParam2 = TdrTypeUtil.cstrlen(this.szParam2) + 1;

            if (iCountSizeOfszParam2 != iStrSzParam2)
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
            }
            // Reached only after every check passed, so this returns the no-error code.
            return iRet;
        }

        public TdrError.ErrorType load(ref Byte[] buffer, int size, ref int usedSize, UInt32 cutVer)
        {

            // Same buffer checks as unpack. usedSize below is likewise set on failure as well as
            // on success.
            if ((null == buffer) || (buffer.GetLength(0) == 0) || (size > buffer.GetLength(0)))
            {
                return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }

            TdrReadBuf srcBuf = new TdrReadBuf(ref buffer, size);

            TdrError.ErrorType iRet = this.load(ref srcBuf, cutVer);

            usedSize = srcBuf.getUsedSize();

            return iRet;
        }

        /// <summary>
        /// Reads the fixed-width layout: integers in wire order, with each string taking its whole
        /// capacity. If an Int32 takes 4 bytes and each string read takes its given size, a record
        /// spans 9 × 4 + 93 + 93 + 256 + 93 = 571 bytes.
        /// </summary>
        public TdrError.ErrorType load(ref TdrReadBuf srcBuf, UInt32 cutVer)
        {
            // Called before the first read so that the same setting applies to every field of the
            // record.
            srcBuf.disableEndian();
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

            if ((cutVer == 0) || (CURRVERSION < cutVer))
            {
                cutVer = CURRVERSION;
            }

            if (BASEVERSION > cutVer)
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }
            iRet = srcBuf.readInt32(ref this.iID);
            if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }
            iRet = srcBuf.readInt32(ref this.iParentId);
            if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }
            // Reads all 93 bytes with no count before them and, unlike unpack, no check for a
            // terminator or for a zero inside the string.
            int iSzOfszPicture = 93;
            iRet = srcBuf.readCString(ref this.szPicture, iSzOfszPicture);
            if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }
            iRet = srcBuf.readInt32(ref this.iWorld);
            if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }
            iRet = srcBuf.readInt32(ref this.iStart);
            if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }
            iRet = srcBuf.readInt32(ref this.iEnd);
            if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }
            int iSzOfszRare = 93;
            iRet = srcBuf.readCString(ref this.szRare, iSzOfszRare);
            if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }
            iRet = srcBuf.readInt32(ref this.iRole);
            if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }
            iRet = srcBuf.readInt32(ref this.iMissionType);
            if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }
            iRet = srcBuf.readInt32(ref this.iCountType);
            if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }
            // szDesc takes its full 256 bytes in this layout.
            int iSzOfszDesc = 256;
            iRet = srcBuf.readCString(ref this.szDesc, iSzOfszDesc);
            if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }
            iRet = srcBuf.readInt32(ref this.iParam1);
            if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }
            // The last field takes 93 bytes, which ends the record.
            int iSzOfszParam2 = 93;
            iRet = srcBuf.readCString(ref this.szParam2, iSzOfszParam2);
            if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }
            return iRet;
        }

        /// <summary>
        /// Builds a fresh text buffer and returns its text even when an error stops printing, so
        /// the caller may receive only the fields printed before the failure.
        /// </summary>
        public TdrError.ErrorType visualize(ref String buffer, int indent, Char separator)
        {
            TdrVisualBuf visualBuf = new TdrVisualBuf();
            TdrError.ErrorType iRet = this.visualize(ref visualBuf, indent, separator);
            buffer = visualBuf.getVisualBuf();
            return iRet;
        }

        /// <summary>
        /// Prints one labeled entry per field in wire order: integers as decimals through the
        /// "{0:d}" format, and byte strings through printString. Printing stops at the first
        /// failing entry.
        /// </summary>
        public TdrError.ErrorType visualize(ref TdrVisualBuf destBuf, int indent, Char separator)
        {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
            iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iID]", "{0:d}", this.iID);
            if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }
            iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iParentId]", "{0:d}", this.iParentId);
            if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }
            iRet = TdrBufUtil.printString(ref destBuf, indent, separator, "[szPicture]", this.szPicture);
            if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }
            iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iWorld]", "{0:d}", this.iWorld);
            if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }
            iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iStart]", "{0:d}", this.iStart);
            if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }
            iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iEnd]", "{0:d}", this.iEnd);
            if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }
            iRet = TdrBufUtil.printString(ref destBuf, indent, separator, "[szRare]", this.szRare);
            if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }
            iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iRole]", "{0:d}", this.iRole);
            if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }
            iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iMissionType]", "{0:d}", this.iMissionType);
            if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }
            iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iCountType]", "{0:d}", this.iCountType);
            if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }
            iRet = TdrBufUtil.printString(ref destBuf, indent, separator, "[szDesc]", this.szDesc);
            if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }
            iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iParam1]", "{0:d}", this.iParam1);
            if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }
            iRet = TdrBufUtil.printString(ref destBuf, indent, separator, "[szParam2]", this.szParam2);
            if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }
            return iRet;
        }

        public TdrError.ErrorType getSizeInfo(Byte[] buffer, int size, ref UInt32 sizeInfo)
        {
            // Same buffer checks as the other byte-array overloads, applied before the wrapped
            // buffer is built.
            if (null == buffer || buffer.GetLength(0) == 0 || size > buffer.GetLength(0))
            {
                return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }

            TdrReadBuf srcBuf = new TdrReadBuf(ref buffer, size);

            TdrError.ErrorType iRet = this.getSizeInfo(srcBuf, ref sizeInfo);

            return iRet;
        }

        /// <summary>
        /// Always returns the "size info not set" error without reading srcBuf, and leaves sizeInfo
        /// as the caller passed it, so a record's length cannot be read from its leading bytes
        /// through this type.
        /// </summary>
        public TdrError.ErrorType getSizeInfo(TdrReadBuf srcBuf, ref UInt32 sizeInfo)
        {
            return TdrError.ErrorType.TDR_ERR_HAVE_NOT_SET_SIZEINFO;
        }
    }
}
