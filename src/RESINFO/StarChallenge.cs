/*
 * Holds one record of integers and fixed-capacity byte-array strings, and converts it between
 * memory, two binary layouts and a readable text dump. pack writes the fields in a set order, each
 * string as a 4-byte length, its bytes and a zero terminator, and unpack reads that same order
 * back, checking every string length before trusting it. load reads a second layout with the same
 * field order, in which every string fills its full capacity and has no length prefix. The
 * byte-array overloads only check their arguments, wrap the array in a buffer object and hand off
 * to the buffer overloads. The read and write paths rely on the arrays keeping the sizes the
 * constructor gives them.
 */
using tsf4g_tdr_csharp;

namespace RESINFO
{
    public class StarChallenge : tsf4g_csharp_interface
    {
        /// <summary>
        /// iID, iWorldID and iStageID are the first three fields in both binary layouts, each moved
        /// as a 4-byte integer.
        /// </summary>
        public int iID;
        public int iWorldID;
        public int iStageID;
        /// <summary>
        /// Three strings of 93 bytes each. pack refuses more than 92 bytes before the terminator,
        /// so the zero byte still fits when unpack reads the string back into the same 93-byte
        /// array.
        /// </summary>
        public byte[][] aszRare;
        /// <summary>
        /// Role, MissionType and Param1 each hold three integers. Every loop that touches them runs
        /// over the fixed indexes 0 to 2 rather than using Length, so the arrays must keep at least
        /// three entries.
        /// </summary>
        public int[] Role;
        public int[] MissionType;
        /// <summary>
        /// Three strings of 256 bytes each, limited by pack to 255 bytes before the terminator.
        /// </summary>
        public byte[][] aszDesc;
        public int[] Param1;
        /// <summary>
        /// Same shape and 92-byte limit as aszRare, but stored after Param1 in every layout.
        /// </summary>
        public byte[][] aszParam2;
        /// <summary>
        /// The three reward strings are single 256-byte arrays, handled like one entry of aszDesc
        /// and always after aszParam2.
        /// </summary>
        public byte[] szReward1;
        public byte[] szReward2;
        public byte[] szReward3;

        /// <summary>
        /// Both versions are 1, so the cutVer clamp in pack, unpack and load turns any requested
        /// version into 1: 0 becomes 1, 5 becomes 1, and 1 stays 1.
        /// </summary>
        public static readonly uint BASEVERSION = 1u;
        public static readonly uint CURRVERSION = 1u;

        /// <summary>
        /// Allocates every array at the capacity that pack, unpack and load assume. Changing a size
        /// here without changing the matching limits there breaks round trips, and replacing an
        /// array with a shorter one makes unpack report TDR_ERR_STR_LEN_TOO_BIG for strings that
        /// used to fit.
        /// </summary>
        public StarChallenge()
        {
            aszRare = new byte[3][];
            for (int i = 0; i < 3; i++)
            {
                aszRare[i] = new byte[93];
            }
            Role = new int[3];
            MissionType = new int[3];
            aszDesc = new byte[3][];
            for (int i = 0; i < 3; i++)
            {
                aszDesc[i] = new byte[256];
            }
            Param1 = new int[3];
            aszParam2 = new byte[3][];
            for (int i = 0; i < 3; i++)
            {
                aszParam2[i] = new byte[93];
            }
            szReward1 = new byte[256];
            szReward2 = new byte[256];
            szReward3 = new byte[256];
        }

        /// <summary>
        /// Does no work and reports success, so a newly built record keeps the zero-filled arrays
        /// and zero integers the constructor left.
        /// </summary>
        public TdrError.ErrorType construct()
        {
            TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
            return ret;
        }

        /// <summary>
        /// Checks the caller's array, wraps the first size bytes in a write buffer and delegates to
        /// the buffer overload. A null or empty array, or a size larger than the array, is rejected
        /// before anything is written.
        /// </summary>
        public TdrError.ErrorType pack(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
        {
            if (buffer == null || buffer.GetLength(0) == 0 || size > buffer.GetLength(0))
            {
                return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }
            TdrWriteBuf destBuf = new TdrWriteBuf(ref buffer, size);
            TdrError.ErrorType ret = pack(ref destBuf, cutVer);
            if (ret == TdrError.ErrorType.TDR_NO_ERROR)
            {
                // buffer and usedSize are replaced only on success. After a failure the caller's
                // reference and count keep their old values, even though some bytes may already
                // have been written into the array.
                buffer = destBuf.getBeginPtr();
                usedSize = destBuf.getUsedSize();
            }
            return ret;
        }

        /// <summary>
        /// Writes the record in the fixed wire order that unpack reads: three ints, aszRare, Role,
        /// MissionType, aszDesc, Param1, aszParam2, then the three rewards. It stops at the first
        /// failing write and returns that error, leaving the buffer partly filled.
        /// </summary>
        public TdrError.ErrorType pack(ref TdrWriteBuf destBuf, uint cutVer)
        {
            TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
            // A cutVer of 0, or one above CURRVERSION, means "latest" and is set to CURRVERSION
            // before the lower bound is checked.
            if (cutVer == 0u || CURRVERSION < cutVer)
            {
                cutVer = CURRVERSION;
            }
            if (BASEVERSION > cutVer)
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }

            ret = destBuf.writeInt32(iID);
            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
            ret = destBuf.writeInt32(iWorldID);
            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
            ret = destBuf.writeInt32(iStageID);
            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }

            // Each string is written as a 4-byte length, its bytes and a trailing zero. For
            // example "abc" becomes the length 4 followed by 'a', 'b', 'c', 0, which is 8 bytes in
            // all.
            for (int i = 0; i < 3; i++)
            {
                // The length slot is reserved first and its position remembered, because the byte
                // count is known only after the string has been written.
                int sizePos = destBuf.getUsedSize();
                ret = destBuf.reserve(4);
                if (ret != TdrError.ErrorType.TDR_NO_ERROR)
                {
                    return ret;
                }
                int beginPos = destBuf.getUsedSize();
                int strLen = TdrTypeUtil.cstrlen(aszRare[i]);
                // The limit is one below the 93-byte capacity, so the terminator plus the text
                // never exceeds what unpack accepts for this field.
                if (strLen >= 93)
                {
                    return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
                }
                // Only strLen bytes are copied, so anything after the first zero in the array is
                // not written. The terminator is added separately just below.
                ret = destBuf.writeCString(aszRare[i], strLen);
                if (ret != TdrError.ErrorType.TDR_NO_ERROR)
                {
                    return ret;
                }
                ret = destBuf.writeUInt8((byte)0);
                if (ret != TdrError.ErrorType.TDR_NO_ERROR)
                {
                    return ret;
                }
                // The count covers the text and its terminator, so it is strLen + 1. For "abc"
                // this is 4, the same value unpack later checks against cstrlen + 1.
                int writtenLen = destBuf.getUsedSize() - beginPos;
                // Fills the 4 bytes reserved at sizePos with the count just measured.
                ret = destBuf.writeUInt32((uint)writtenLen, sizePos);
                if (ret != TdrError.ErrorType.TDR_NO_ERROR)
                {
                    return ret;
                }
            }

            // Integer arrays are written as three bare 4-byte values with no count in front. The
            // reader must already know there are three.
            for (int i = 0; i < 3; i++)
            {
                ret = destBuf.writeInt32(Role[i]);
                if (ret != TdrError.ErrorType.TDR_NO_ERROR)
                {
                    return ret;
                }
            }

            for (int i = 0; i < 3; i++)
            {
                ret = destBuf.writeInt32(MissionType[i]);
                if (ret != TdrError.ErrorType.TDR_NO_ERROR)
                {
                    return ret;
                }
            }

            // Same length-prefixed scheme as aszRare, but with the 256-byte capacity, so up to 255
            // bytes of text are allowed.
            for (int i = 0; i < 3; i++)
            {
                int sizePos = destBuf.getUsedSize();
                ret = destBuf.reserve(4);
                if (ret != TdrError.ErrorType.TDR_NO_ERROR)
                {
                    return ret;
                }
                int beginPos = destBuf.getUsedSize();
                int strLen = TdrTypeUtil.cstrlen(aszDesc[i]);
                if (strLen >= 256)
                {
                    return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
                }
                ret = destBuf.writeCString(aszDesc[i], strLen);
                if (ret != TdrError.ErrorType.TDR_NO_ERROR)
                {
                    return ret;
                }
                ret = destBuf.writeUInt8((byte)0);
                if (ret != TdrError.ErrorType.TDR_NO_ERROR)
                {
                    return ret;
                }
                int writtenLen = destBuf.getUsedSize() - beginPos;
                ret = destBuf.writeUInt32((uint)writtenLen, sizePos);
                if (ret != TdrError.ErrorType.TDR_NO_ERROR)
                {
                    return ret;
                }
            }

            for (int i = 0; i < 3; i++)
            {
                ret = destBuf.writeInt32(Param1[i]);
                if (ret != TdrError.ErrorType.TDR_NO_ERROR)
                {
                    return ret;
                }
            }

            // Same scheme and 92-byte limit as aszRare. These are the last array strings before
            // the rewards.
            for (int i = 0; i < 3; i++)
            {
                int sizePos = destBuf.getUsedSize();
                ret = destBuf.reserve(4);
                if (ret != TdrError.ErrorType.TDR_NO_ERROR)
                {
                    return ret;
                }
                int beginPos = destBuf.getUsedSize();
                int strLen = TdrTypeUtil.cstrlen(aszParam2[i]);
                if (strLen >= 93)
                {
                    return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
                }
                ret = destBuf.writeCString(aszParam2[i], strLen);
                if (ret != TdrError.ErrorType.TDR_NO_ERROR)
                {
                    return ret;
                }
                ret = destBuf.writeUInt8((byte)0);
                if (ret != TdrError.ErrorType.TDR_NO_ERROR)
                {
                    return ret;
                }
                int writtenLen = destBuf.getUsedSize() - beginPos;
                ret = destBuf.writeUInt32((uint)writtenLen, sizePos);
                if (ret != TdrError.ErrorType.TDR_NO_ERROR)
                {
                    return ret;
                }
            }

            // The three rewards are written one after another in the same length-prefixed form,
            // each limited to 255 bytes of text.
            int reward1SizePos = destBuf.getUsedSize();
            ret = destBuf.reserve(4);
            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
            int reward1BeginPos = destBuf.getUsedSize();
            int reward1Len = TdrTypeUtil.cstrlen(szReward1);
            if (reward1Len >= 256)
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
            }
            ret = destBuf.writeCString(szReward1, reward1Len);
            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
            ret = destBuf.writeUInt8((byte)0);
            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
            int reward1Written = destBuf.getUsedSize() - reward1BeginPos;
            ret = destBuf.writeUInt32((uint)reward1Written, reward1SizePos);
            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }

            // szReward2 repeats the reward-1 steps with its own slot and start positions. Reusing
            // reward-1's variables here would patch the wrong length slot.
            int reward2SizePos = destBuf.getUsedSize();
            ret = destBuf.reserve(4);
            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
            int reward2BeginPos = destBuf.getUsedSize();
            int reward2Len = TdrTypeUtil.cstrlen(szReward2);
            if (reward2Len >= 256)
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
            }
            ret = destBuf.writeCString(szReward2, reward2Len);
            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
            ret = destBuf.writeUInt8((byte)0);
            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
            int reward2Written = destBuf.getUsedSize() - reward2BeginPos;
            ret = destBuf.writeUInt32((uint)reward2Written, reward2SizePos);
            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }

            // szReward3 is the last field, so a successful pack ends right after its terminator.
            int reward3SizePos = destBuf.getUsedSize();
            ret = destBuf.reserve(4);
            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
            int reward3BeginPos = destBuf.getUsedSize();
            int reward3Len = TdrTypeUtil.cstrlen(szReward3);
            if (reward3Len >= 256)
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
            }
            ret = destBuf.writeCString(szReward3, reward3Len);
            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
            ret = destBuf.writeUInt8((byte)0);
            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
            int reward3Written = destBuf.getUsedSize() - reward3BeginPos;
            ret = destBuf.writeUInt32((uint)reward3Written, reward3SizePos);
            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }

            return ret;
        }

        /// <summary>
        /// Unlike pack, usedSize is set whether or not unpack succeeds, so after an error it shows
        /// how far reading got.
        /// </summary>
        public TdrError.ErrorType unpack(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
        {
            if (buffer == null || buffer.GetLength(0) == 0 || size > buffer.GetLength(0))
            {
                return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }
            TdrReadBuf srcBuf = new TdrReadBuf(ref buffer, size);
            TdrError.ErrorType ret = unpack(ref srcBuf, cutVer);
            usedSize = srcBuf.getUsedSize();
            return ret;
        }

        /// <summary>
        /// Reads the fields in exactly the order pack writes them and returns on the first error.
        /// Fields read before the failure keep their new values, and later fields keep their old
        /// ones.
        /// </summary>
        public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer)
        {
            TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
            if (cutVer == 0u || CURRVERSION < cutVer)
            {
                cutVer = CURRVERSION;
            }
            if (BASEVERSION > cutVer)
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }

            ret = srcBuf.readInt32(ref iID);
            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
            ret = srcBuf.readInt32(ref iWorldID);
            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
            ret = srcBuf.readInt32(ref iStageID);
            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }

            // Each string runs through the same checks in order: enough bytes left, fits the
            // array, at least one byte, last byte zero, and no earlier zero.
            for (int i = 0; i < 3; i++)
            {
                uint strSize = 0u;
                ret = srcBuf.readUInt32(ref strSize);
                if (ret != TdrError.ErrorType.TDR_NO_ERROR)
                {
                    return ret;
                }
                // This check comes before the (int) cast below, so a length prefix larger than the
                // remaining input is refused before it is converted or used.
                if ((long)strSize > srcBuf.getLeftSize())
                {
                    return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
                }
                // A length equal to the 93-byte capacity is allowed here, because the count
                // includes the terminator.
                if ((int)strSize > aszRare[i].GetLength(0))
                {
                    return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
                }
                // A zero length is refused because every valid string carries at least its
                // terminator, and the check below reads index strSize - 1.
                if (1u > strSize)
                {
                    return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
                }
                ret = srcBuf.readCString(ref aszRare[i], (int)strSize);
                if (ret != TdrError.ErrorType.TDR_NO_ERROR)
                {
                    return ret;
                }
                // The byte the count says is the terminator must really be zero.
                if (aszRare[i][(int)strSize - 1] != 0)
                {
                    return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
                }
                // Rejects a zero inside the counted bytes. For example, a count of 4 with bytes
                // 'a', 0, 'b', 0 passes the last-byte check, but cstrlen + 1 is 2, not 4.
                int realSize = TdrTypeUtil.cstrlen(aszRare[i]) + 1;
                if (strSize != realSize)
                {
                    return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
                }
            }

            // Role, MissionType and Param1 are read as three plain integers each, matching the
            // unprefixed form pack writes.
            for (int i = 0; i < 3; i++)
            {
                ret = srcBuf.readInt32(ref Role[i]);
                if (ret != TdrError.ErrorType.TDR_NO_ERROR)
                {
                    return ret;
                }
            }

            for (int i = 0; i < 3; i++)
            {
                ret = srcBuf.readInt32(ref MissionType[i]);
                if (ret != TdrError.ErrorType.TDR_NO_ERROR)
                {
                    return ret;
                }
            }

            // aszDesc uses the same checks as aszRare against its 256-byte arrays.
            for (int i = 0; i < 3; i++)
            {
                uint strSize = 0u;
                ret = srcBuf.readUInt32(ref strSize);
                if (ret != TdrError.ErrorType.TDR_NO_ERROR)
                {
                    return ret;
                }
                if ((long)strSize > srcBuf.getLeftSize())
                {
                    return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
                }
                if ((int)strSize > aszDesc[i].GetLength(0))
                {
                    return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
                }
                if (1u > strSize)
                {
                    return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
                }
                ret = srcBuf.readCString(ref aszDesc[i], (int)strSize);
                if (ret != TdrError.ErrorType.TDR_NO_ERROR)
                {
                    return ret;
                }
                if (aszDesc[i][(int)strSize - 1] != 0)
                {
                    return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
                }
                int realSize = TdrTypeUtil.cstrlen(aszDesc[i]) + 1;
                if (strSize != realSize)
                {
                    return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
                }
            }

            for (int i = 0; i < 3; i++)
            {
                ret = srcBuf.readInt32(ref Param1[i]);
                if (ret != TdrError.ErrorType.TDR_NO_ERROR)
                {
                    return ret;
                }
            }

            // aszParam2 uses the same checks against its 93-byte arrays.
            for (int i = 0; i < 3; i++)
            {
                uint strSize = 0u;
                ret = srcBuf.readUInt32(ref strSize);
                if (ret != TdrError.ErrorType.TDR_NO_ERROR)
                {
                    return ret;
                }
                if ((long)strSize > srcBuf.getLeftSize())
                {
                    return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
                }
                if ((int)strSize > aszParam2[i].GetLength(0))
                {
                    return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
                }
                if (1u > strSize)
                {
                    return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
                }
                ret = srcBuf.readCString(ref aszParam2[i], (int)strSize);
                if (ret != TdrError.ErrorType.TDR_NO_ERROR)
                {
                    return ret;
                }
                if (aszParam2[i][(int)strSize - 1] != 0)
                {
                    return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
                }
                int realSize = TdrTypeUtil.cstrlen(aszParam2[i]) + 1;
                if (strSize != realSize)
                {
                    return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
                }
            }

            // The rewards are checked one by one with the same five steps as the array strings,
            // each against its own 256-byte array.
            uint reward1Size = 0u;
            ret = srcBuf.readUInt32(ref reward1Size);
            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
            if ((long)reward1Size > srcBuf.getLeftSize())
            {
                return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
            }
            if ((int)reward1Size > szReward1.GetLength(0))
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
            }
            if (1u > reward1Size)
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
            }
            ret = srcBuf.readCString(ref szReward1, (int)reward1Size);
            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
            if (szReward1[(int)reward1Size - 1] != 0)
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
            }
            int reward1RealSize = TdrTypeUtil.cstrlen(szReward1) + 1;
            if (reward1Size != reward1RealSize)
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
            }

            // szReward2 goes through the same steps with its own size variable and array.
            uint reward2Size = 0u;
            ret = srcBuf.readUInt32(ref reward2Size);
            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
            if ((long)reward2Size > srcBuf.getLeftSize())
            {
                return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
            }
            if ((int)reward2Size > szReward2.GetLength(0))
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
            }
            if (1u > reward2Size)
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
            }
            ret = srcBuf.readCString(ref szReward2, (int)reward2Size);
            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
            if (szReward2[(int)reward2Size - 1] != 0)
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
            }
            int reward2RealSize = TdrTypeUtil.cstrlen(szReward2) + 1;
            if (reward2Size != reward2RealSize)
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
            }

            // szReward3 is read last. Passing its checks completes a successful unpack.
            uint reward3Size = 0u;
            ret = srcBuf.readUInt32(ref reward3Size);
            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
            if ((long)reward3Size > srcBuf.getLeftSize())
            {
                return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
            }
            if ((int)reward3Size > szReward3.GetLength(0))
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
            }
            if (1u > reward3Size)
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
            }
            ret = srcBuf.readCString(ref szReward3, (int)reward3Size);
            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
            if (szReward3[(int)reward3Size - 1] != 0)
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
            }
            int reward3RealSize = TdrTypeUtil.cstrlen(szReward3) + 1;
            if (reward3Size != reward3RealSize)
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
            }

            return ret;
        }

        /// <summary>
        /// Same argument checks as unpack. usedSize is again set even when load fails.
        /// </summary>
        public TdrError.ErrorType load(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
        {
            if (buffer == null || buffer.GetLength(0) == 0 || size > buffer.GetLength(0))
            {
                return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }
            TdrReadBuf srcBuf = new TdrReadBuf(ref buffer, size);
            TdrError.ErrorType ret = load(ref srcBuf, cutVer);
            usedSize = srcBuf.getUsedSize();
            return ret;
        }

        /// <summary>
        /// Reads the fixed-width layout: the same field order as unpack, but each string takes its
        /// full capacity with no length prefix and no terminator check. With 4-byte integers the
        /// whole record is 2142 bytes: 12 for the three ints, 36 for the integer arrays, 558 for
        /// aszRare and aszParam2, and 1536 for aszDesc and the rewards.
        /// </summary>
        public TdrError.ErrorType load(ref TdrReadBuf srcBuf, uint cutVer)
        {
            // Turns off the read buffer's endian handling before any field is read, so every
            // integer below is read under that setting.
            srcBuf.disableEndian();
            TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
            if (cutVer == 0u || CURRVERSION < cutVer)
            {
                cutVer = CURRVERSION;
            }
            if (BASEVERSION > cutVer)
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }

            ret = srcBuf.readInt32(ref iID);
            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
            ret = srcBuf.readInt32(ref iWorldID);
            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
            ret = srcBuf.readInt32(ref iStageID);
            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }

            // Each aszRare entry consumes exactly 93 bytes, whatever text it holds, so the three
            // take 279 bytes.
            for (int i = 0; i < 3; i++)
            {
                int rareSize = 93;
                ret = srcBuf.readCString(ref aszRare[i], rareSize);
                if (ret != TdrError.ErrorType.TDR_NO_ERROR)
                {
                    return ret;
                }
            }

            for (int i = 0; i < 3; i++)
            {
                ret = srcBuf.readInt32(ref Role[i]);
                if (ret != TdrError.ErrorType.TDR_NO_ERROR)
                {
                    return ret;
                }
            }

            for (int i = 0; i < 3; i++)
            {
                ret = srcBuf.readInt32(ref MissionType[i]);
                if (ret != TdrError.ErrorType.TDR_NO_ERROR)
                {
                    return ret;
                }
            }

            // Each aszDesc entry consumes exactly 256 bytes.
            for (int i = 0; i < 3; i++)
            {
                int descSize = 256;
                ret = srcBuf.readCString(ref aszDesc[i], descSize);
                if (ret != TdrError.ErrorType.TDR_NO_ERROR)
                {
                    return ret;
                }
            }

            for (int i = 0; i < 3; i++)
            {
                ret = srcBuf.readInt32(ref Param1[i]);
                if (ret != TdrError.ErrorType.TDR_NO_ERROR)
                {
                    return ret;
                }
            }

            // Each aszParam2 entry consumes exactly 93 bytes.
            for (int i = 0; i < 3; i++)
            {
                int param2Size = 93;
                ret = srcBuf.readCString(ref aszParam2[i], param2Size);
                if (ret != TdrError.ErrorType.TDR_NO_ERROR)
                {
                    return ret;
                }
            }

            // Each reward consumes exactly 256 bytes. Nothing checks for a terminator, so the
            // arrays hold whatever bytes were stored.
            int reward1Size = 256;
            ret = srcBuf.readCString(ref szReward1, reward1Size);
            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
            int reward2Size = 256;
            ret = srcBuf.readCString(ref szReward2, reward2Size);
            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
            int reward3Size = 256;
            ret = srcBuf.readCString(ref szReward3, reward3Size);
            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }

            return ret;
        }

        /// <summary>
        /// Builds the text in a fresh visual buffer and copies it out even when a field fails to
        /// print, so buffer may hold a partial dump.
        /// </summary>
        public TdrError.ErrorType visualize(ref string buffer, int indent, char separator)
        {
            TdrVisualBuf destBuf = new TdrVisualBuf();
            TdrError.ErrorType ret = visualize(ref destBuf, indent, separator);
            buffer = destBuf.getVisualBuf();
            return ret;
        }

        /// <summary>
        /// Prints the fields in the same order as the binary layouts. Integers and strings go
        /// through the library's print helpers, each using the given indent and separator.
        /// </summary>
        public TdrError.ErrorType visualize(ref TdrVisualBuf destBuf, int indent, char separator)
        {
            TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;

            ret = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iID]", "{0:d}", new object[] { iID });
            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
            ret = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iWorldID]", "{0:d}", new object[] { iWorldID });
            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
            ret = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iStageID]", "{0:d}", new object[] { iStageID });
            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }

            // Strings are printed one entry at a time, with the index passed so each line is
            // tagged with its position.
            for (int i = 0; i < 3; i++)
            {
                ret = TdrBufUtil.printString(ref destBuf, indent, separator, "[aszRare]", i, aszRare[i]);
                if (ret != TdrError.ErrorType.TDR_NO_ERROR)
                {
                    return ret;
                }
            }

            // An integer array is printed as a header line from printArray, then each value
            // preceded by a space, then the separator, which closes the line.
            ret = TdrBufUtil.printArray(ref destBuf, indent, separator, "[Role]", 3L);
            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
            for (int i = 0; i < 3; i++)
            {
                ret = destBuf.sprintf(" {0:d}", new object[] { Role[i] });
                if (ret != TdrError.ErrorType.TDR_NO_ERROR)
                {
                    return ret;
                }
            }
            // The separator is written here by hand because the per-value sprintf calls above do
            // not end the line.
            ret = destBuf.sprintf("{0}", new object[] { separator });
            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }

            ret = TdrBufUtil.printArray(ref destBuf, indent, separator, "[MissionType]", 3L);
            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
            for (int i = 0; i < 3; i++)
            {
                ret = destBuf.sprintf(" {0:d}", new object[] { MissionType[i] });
                if (ret != TdrError.ErrorType.TDR_NO_ERROR)
                {
                    return ret;
                }
            }
            ret = destBuf.sprintf("{0}", new object[] { separator });
            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }

            for (int i = 0; i < 3; i++)
            {
                ret = TdrBufUtil.printString(ref destBuf, indent, separator, "[aszDesc]", i, aszDesc[i]);
                if (ret != TdrError.ErrorType.TDR_NO_ERROR)
                {
                    return ret;
                }
            }

            ret = TdrBufUtil.printArray(ref destBuf, indent, separator, "[Param1]", 3L);
            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
            for (int i = 0; i < 3; i++)
            {
                ret = destBuf.sprintf(" {0:d}", new object[] { Param1[i] });
                if (ret != TdrError.ErrorType.TDR_NO_ERROR)
                {
                    return ret;
                }
            }
            ret = destBuf.sprintf("{0}", new object[] { separator });
            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }

            for (int i = 0; i < 3; i++)
            {
                ret = TdrBufUtil.printString(ref destBuf, indent, separator, "[aszParam2]", i, aszParam2[i]);
                if (ret != TdrError.ErrorType.TDR_NO_ERROR)
                {
                    return ret;
                }
            }

            // The single reward strings use the printString overload without an index.
            ret = TdrBufUtil.printString(ref destBuf, indent, separator, "[szReward1]", szReward1);
            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
            ret = TdrBufUtil.printString(ref destBuf, indent, separator, "[szReward2]", szReward2);
            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
            ret = TdrBufUtil.printString(ref destBuf, indent, separator, "[szReward3]", szReward3);
            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }

            return ret;
        }

        /// <summary>
        /// Checks the array and wraps it in a read buffer before delegating. Unlike the other
        /// byte-array overloads, buffer is not tested for null before GetLength is called.
        /// </summary>
        public TdrError.ErrorType getSizeInfo(byte[] buffer, int size, ref uint sizeInfo)
        {
            if (buffer.GetLength(0) == 0 || size > buffer.GetLength(0))
            {
                return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }
            TdrReadBuf srcBuf = new TdrReadBuf(ref buffer, size);
            TdrError.ErrorType ret = getSizeInfo(srcBuf, ref sizeInfo);
            return ret;
        }

        /// <summary>
        /// Leaves sizeInfo unchanged and always reports TDR_ERR_HAVE_NOT_SET_SIZEINFO, so the
        /// byte-array overload returns either this code or TDR_ERR_INVALID_BUFFER_PARAMETER.
        /// </summary>
        public TdrError.ErrorType getSizeInfo(TdrReadBuf srcBuf, ref uint sizeInfo)
        {
            return TdrError.ErrorType.TDR_ERR_HAVE_NOT_SET_SIZEINFO;
        }
    }
}
