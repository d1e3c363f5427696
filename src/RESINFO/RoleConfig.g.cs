using tsf4g_tdr_csharp;

namespace RESINFO
{
 //RoleSkillConfig

 public class RoleSkillConfig : tsf4g_csharp_interface
 {
  public static readonly uint CURRVERSION = 1;
  public static readonly uint BASEVERSION = 1;
  public ushort wID;
  public int iSkillID;
  public byte bLevel;
  public uint dwEnergy;
  public int iAttack;
  public int iAttackTimes;
  public int iPatternID;
  public int iPatternIDEnd;
  public int iBuffID1;
  public int iBuffID2;
  public int iBuffTarget1;
  public int iBuffTarget2;
  public byte[] szDesc;             //char size 400
  public int iLevelTips;

public RoleSkillConfig()
{
  szDesc = new byte[400];
}

public TdrError.ErrorType construct()
{
  TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

  wID = 0;
  iSkillID = 0;
  bLevel = 0;
  dwEnergy = 0;
  iAttack = 0;
  iAttackTimes = 0;
  iPatternID = 0;
  iPatternIDEnd = 0;
  iBuffID1 = 0;
  iBuffID2 = 0;
  iBuffTarget1 = 1;
  iBuffTarget2 = 1;
  iLevelTips = 0;

  return iRet;
}

public TdrError.ErrorType pack (ref byte[] buffer, int size, ref int usedSize, uint cutVer) 
{
  if(buffer == null || buffer.GetLength(0)==0 || size>buffer.GetLength(0))
  {
   return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
  }

  TdrWriteBuf destBuf= new TdrWriteBuf(ref buffer, size);

  TdrError.ErrorType iRet = pack(ref destBuf, cutVer);
  if(iRet == TdrError.ErrorType.TDR_NO_ERROR)
  {
   buffer = destBuf.getBeginPtr();
   usedSize = destBuf.getUsedSize();
  }

  return iRet;
}

public TdrError.ErrorType pack (ref TdrWriteBuf destBuf, uint cutVer) 
{
  TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

  if (cutVer == 0 || CURRVERSION < cutVer)
  {
   cutVer = CURRVERSION;
  }

  if (BASEVERSION > cutVer )
  {
   return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
  }

  /* wID */
  iRet= destBuf.writeUInt16(wID);
  if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
   return iRet;

  /* iSkillID */
  iRet= destBuf.writeInt32(iSkillID);
  if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
   return iRet;

  /* bLevel */
  iRet= destBuf.writeUInt8(bLevel);
  if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
   return iRet;

  /* dwEnergy */
  iRet= destBuf.writeUInt32(dwEnergy);
  if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
   return iRet;

  /* iAttack */
  iRet= destBuf.writeInt32(iAttack);
  if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
   return iRet;

  /* iAttackTimes */
  iRet= destBuf.writeInt32(iAttackTimes);
  if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
   return iRet;

  /* iPatternID */
  iRet= destBuf.writeInt32(iPatternID);
  if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
   return iRet;

  /* iPatternIDEnd */
  iRet= destBuf.writeInt32(iPatternIDEnd);
  if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
   return iRet;

  /* iBuffID1 */
  iRet= destBuf.writeInt32(iBuffID1);
  if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
   return iRet;

  /* iBuffID2 */
  iRet= destBuf.writeInt32(iBuffID2);
  if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
   return iRet;

  /* iBuffTarget1 */
  iRet= destBuf.writeInt32(iBuffTarget1);
  if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
   return iRet;

  /* iBuffTarget2 */
  iRet= destBuf.writeInt32(iBuffTarget2);
  if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
   return iRet;


  /* write szDesc Size */
  int szDescSizePos = destBuf.getUsedSize();
  iRet = destBuf.reserve(4);
  if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
   return iRet;

  /* clac szDesc used Len */
  int szDescUsedLen = destBuf.getUsedSize();
  int szDescCstrLen = TdrTypeUtil.cstrlen(szDesc);
  if (szDescCstrLen >= 400)
  {
   return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
  }

  iRet = destBuf.writeCString (szDesc, szDescCstrLen); 
  if(iRet != TdrError.ErrorType.TDR_NO_ERROR)
  return iRet;

  /*write the last 0*/
  iRet = destBuf.writeUInt8(0);
  if(iRet != TdrError.ErrorType.TDR_NO_ERROR)
   return iRet;

  /* recalc szDesc Used Len */
  int szDescEffectiveBufLen = destBuf.getUsedSize()- szDescUsedLen;

  iRet = destBuf.writeUInt32((uint)szDescEffectiveBufLen, szDescSizePos);
  if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
   return iRet;


  /* iLevelTips */
  iRet= destBuf.writeInt32(iLevelTips);
  if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
   return iRet;


  return iRet;
}

public TdrError.ErrorType unpack (ref byte[] buffer, int size, ref int usedSize, uint cutVer)
{
  if( buffer == null || buffer.GetLength(0)==0 || size>buffer.GetLength(0))
   return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;

  TdrReadBuf srcBuf = new TdrReadBuf (ref buffer, size);

  TdrError.ErrorType iRet = unpack (ref srcBuf, cutVer);

  usedSize = srcBuf.getUsedSize();
  return iRet;
}

public TdrError.ErrorType unpack (ref TdrReadBuf srcBuf, uint cutVer) 
{
  TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
  if (cutVer == 0 || CURRVERSION < cutVer)
  {
   cutVer = CURRVERSION;
  }

  if (BASEVERSION > cutVer )
  {
   return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
  }


  /* wID */
  iRet = srcBuf.readUInt16( ref wID);
  if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
   return iRet;

  /* iSkillID */
  iRet = srcBuf.readInt32( ref iSkillID);
  if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
   return iRet;

  /* bLevel */
  iRet = srcBuf.readUInt8( ref bLevel);
  if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
   return iRet;

  /* dwEnergy */
  iRet = srcBuf.readUInt32( ref dwEnergy);
  if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
   return iRet;

  /* iAttack */
  iRet = srcBuf.readInt32( ref iAttack);
  if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
   return iRet;

  /* iAttackTimes */
  iRet = srcBuf.readInt32( ref iAttackTimes);
  if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
   return iRet;

  /* iPatternID */
  iRet = srcBuf.readInt32( ref iPatternID);
  if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
   return iRet;

  /* iPatternIDEnd */
  iRet = srcBuf.readInt32( ref iPatternIDEnd);
  if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
   return iRet;

  /* iBuffID1 */
  iRet = srcBuf.readInt32( ref iBuffID1);
  if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
   return iRet;

  /* iBuffID2 */
  iRet = srcBuf.readInt32( ref iBuffID2);
  if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
   return iRet;

  /* iBuffTarget1 */
  iRet = srcBuf.readInt32( ref iBuffTarget1);
  if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
   return iRet;

  /* iBuffTarget2 */
  iRet = srcBuf.readInt32( ref iBuffTarget2);
  if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
   return iRet;


  /* read szDesc Size */
  uint szDescSize = 0;
  iRet = srcBuf.readUInt32(ref szDescSize);
  if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
   return iRet;

  if (szDescSize > srcBuf.getLeftSize())
  {
   return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
  }

  if (szDescSize > szDesc.GetLength(0))
  {
   return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
  }

  if (1 > szDescSize)
  {
   return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
  }

  iRet = srcBuf.readCString (ref szDesc, (int) szDescSize);
  if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
  return iRet;

  if (0 != szDesc[szDescSize - 1])
  {
    return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
  }

  /* check strlen()+1 == szDescSize */
  int unpackCStrLen = TdrTypeUtil.cstrlen(szDesc) + 1;
  if (szDescSize != unpackCStrLen)
  {
    return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
  }

  /* iLevelTips */
  iRet = srcBuf.readInt32( ref iLevelTips);
  if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
   return iRet;


  return iRet;
}

public TdrError.ErrorType load (ref byte[] buffer, int size, ref int usedSize, uint cutVer)
{
  if( buffer == null || buffer.GetLength(0) == 0 || size > buffer.GetLength(0) )
  {
   return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
  }

  TdrReadBuf srcBuf = new TdrReadBuf ( ref buffer, size);

  TdrError.ErrorType iRet = load (ref srcBuf, cutVer);
  usedSize = srcBuf.getUsedSize();

  return iRet;
}

public TdrError.ErrorType load (ref TdrReadBuf srcBuf, uint cutVer) 
{
  srcBuf.disableEndian();
  TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

  if (cutVer == 0 || CURRVERSION < cutVer)
  {
     cutVer = CURRVERSION;
  }

  if (BASEVERSION > cutVer )
  {
     return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
  }

  /* wID */
  iRet= srcBuf.readUInt16(ref wID);
  if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
   return iRet;

  /* iSkillID */
  iRet= srcBuf.readInt32(ref iSkillID);
  if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
   return iRet;

  /* bLevel */
  iRet= srcBuf.readUInt8(ref bLevel);
  if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
   return iRet;

  /* dwEnergy */
  iRet= srcBuf.readUInt32(ref dwEnergy);
  if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
   return iRet;

  /* iAttack */
  iRet= srcBuf.readInt32(ref iAttack);
  if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
   return iRet;

  /* iAttackTimes */
  iRet= srcBuf.readInt32(ref iAttackTimes);
  if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
   return iRet;

  /* iPatternID */
  iRet= srcBuf.readInt32(ref iPatternID);
  if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
   return iRet;

  /* iPatternIDEnd */
  iRet= srcBuf.readInt32(ref iPatternIDEnd);
  if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
   return iRet;

  /* iBuffID1 */
  iRet= srcBuf.readInt32(ref iBuffID1);
  if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
   return iRet;

  /* iBuffID2 */
  iRet= srcBuf.readInt32(ref iBuffID2);
  if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
   return iRet;

  /* iBuffTarget1 */
  iRet= srcBuf.readInt32(ref iBuffTarget1);
  if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
   return iRet;

  /* iBuffTarget2 */
  iRet= srcBuf.readInt32(ref iBuffTarget2);
  if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
   return iRet;


  int szDescRealSize = 400;
  iRet= srcBuf.readCString ( ref szDesc, szDescRealSize);
  if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
  return iRet;

  /* iLevelTips */
  iRet= srcBuf.readInt32(ref iLevelTips);
  if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
   return iRet;


	return iRet;
}

public TdrError.ErrorType visualize (ref string buffer, int indent, char separator) 
{
  TdrVisualBuf destBuf = new TdrVisualBuf();

  TdrError.ErrorType iRet = visualize(ref destBuf, indent, separator);

  buffer = destBuf.getVisualBuf();

  return iRet;
}

public TdrError.ErrorType visualize (ref TdrVisualBuf destBuf, int indent, char separator) 
{
  TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

  /* wID */
  iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[wID]", "{0:d}", wID);
  if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
  return iRet;


  /* iSkillID */
  iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iSkillID]", "{0:d}", iSkillID);
  if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
  return iRet;


  /* bLevel */
  iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[bLevel]", "{0:d}", bLevel);
  if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
  return iRet;


  /* dwEnergy */
  iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[dwEnergy]", "{0:d}", dwEnergy);
  if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
  return iRet;


  /* iAttack */
  iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iAttack]", "{0:d}", iAttack);
  if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
  return iRet;


  /* iAttackTimes */
  iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iAttackTimes]", "{0:d}", iAttackTimes);
  if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
  return iRet;


  /* iPatternID */
  iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iPatternID]", "{0:d}", iPatternID);
  if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
  return iRet;


  /* iPatternIDEnd */
  iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iPatternIDEnd]", "{0:d}", iPatternIDEnd);
  if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
  return iRet;


  /* iBuffID1 */
  iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iBuffID1]", "{0:d}", iBuffID1);
  if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
  return iRet;


  /* iBuffID2 */
  iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iBuffID2]", "{0:d}", iBuffID2);
  if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
  return iRet;


  /* iBuffTarget1 */
  iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iBuffTarget1]", "{0:d}", iBuffTarget1);
  if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
  return iRet;


  /* iBuffTarget2 */
  iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iBuffTarget2]", "{0:d}", iBuffTarget2);
  if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
  return iRet;


  /* szDesc */
  iRet = TdrBufUtil.printString(ref destBuf, indent, separator, "[szDesc]", szDesc);
  if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
  return iRet;


  /* iLevelTips */
  iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iLevelTips]", "{0:d}", iLevelTips);
  if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
  return iRet;


	return iRet;
}


public TdrError.ErrorType getSizeInfo (byte[] buffer, int size, ref uint sizeInfo) 
{
  if(buffer.GetLength(0)==0 || size>buffer.GetLength(0))
  {
    return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
  }
  TdrReadBuf srcBuf= new TdrReadBuf (ref buffer, size);

  TdrError.ErrorType iRet = getSizeInfo (srcBuf, ref sizeInfo);
  return iRet;
}

public TdrError.ErrorType getSizeInfo (TdrReadBuf srcBuf, ref uint sizeInfo) 
{
   return TdrError.ErrorType.TDR_ERR_HAVE_NOT_SET_SIZEINFO;
}


}

}
