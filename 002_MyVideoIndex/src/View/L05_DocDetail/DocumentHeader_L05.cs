/*
 * Holds one record's values as a mutable object with the same members as DocumentHeader_L04, plus
 * one more int field: DHL_01_FID to DHL_04_FID, then DHL_05_ID. The two classes share no base type
 * or interface, so code that handles both must treat them as separate types and copy values field
 * by field. Each property is a plain get/set over a private field with no validation. A new
 * instance starts with Guid.Empty keys, zero numbers, false flags and a null DocHeaderText.
 */
using System;

namespace CaldaZa
{
public class DocumentHeader_L05 
{
 private System.Guid documentHeaderL05Id;

 public System.Guid DocumentHeader_L05_ID
 {
 get
 {
 return documentHeaderL05Id;
 }
   set
 { documentHeaderL05Id = value; }
 }

 private System.Guid documentFid;

 public System.Guid DocumentFID
 {
 get
 {
 return documentFid;
 }
   set
 { documentFid = value; }
 }

 private int dhl01Fid;

 public int DHL_01_FID
 {
 get
 {
 return dhl01Fid;
 }
   set
 { dhl01Fid = value; }
 }

 private int dhl02Fid;

 public int DHL_02_FID
 {
 get
 {
 return dhl02Fid;
 }
   set
 { dhl02Fid = value; }
 }

 private int dhl03Fid;

 public int DHL_03_FID
 {
 get
 {
 return dhl03Fid;
 }
   set
 { dhl03Fid = value; }
 }

 /// <summary>
 /// DHL_04_FID here is a separate field from DHL_04_ID in DocumentHeader_L04; nothing links the two
 /// values.
 /// </summary>
 private int dhl04Fid;

 public int DHL_04_FID
 {
 get
 {
 return dhl04Fid;
 }
   set
 { dhl04Fid = value; }
 }

 /// <summary>
 /// Starts at 0, and nothing checks it against the four int fields above.
 /// </summary>
 private int dhl05Id;

 public int DHL_05_ID
 {
 get
 {
 return dhl05Id;
 }
   set
 { dhl05Id = value; }
 }

 /// <summary>
 /// Starts as null, so code reading it must allow for null as well as an empty string.
 /// </summary>
 private string docHeaderText;

 public string DocHeaderText
 {
 get
 {
 return docHeaderText;
 }
   set
 { docHeaderText = value; }
 }

 private bool hasSubItems;

 public bool HasSubItems
 {
 get
 {
 return hasSubItems;
 }
   set
 { hasSubItems = value; }
 }

 private bool hasDataSomewhereBellowIt;

 public bool HasDataSomewhereBellowItYN
 {
 get
 {
 return hasDataSomewhereBellowIt;
 }
   set
 { hasDataSomewhereBellowIt = value; }
 }

 private bool hasEmptyLeafSomewhereBellowIt;

 public bool HasEmptyLeafSomewhereBellowItYN
 {
 get
 {
 return hasEmptyLeafSomewhereBellowIt;
 }
   set
 { hasEmptyLeafSomewhereBellowIt = value; }
 }

 private bool emptyLeaf;

 public bool EmptyLeafYN
 {
 get
 {
 return emptyLeaf;
 }
   set
 { emptyLeaf = value; }
 }

 private bool expanded;

 public bool ExpandedYN
 {
 get
 {
 return expanded;
 }
   set
 { expanded = value; }
 }

 private bool hasDataContent;

 public bool HDataContentYN
 {
 get
 {
 return hasDataContent;
 }
   set
 { hasDataContent = value; }
 }

 private bool hasPictureContent;

 public bool HPictureContentYN
 {
 get
 {
 return hasPictureContent;
 }
   set
 { hasPictureContent = value; }
 }

 private bool hasVoiceContent;

 public bool HVoiceContentYN
 {
 get
 {
 return hasVoiceContent;
 }
   set
 { hasVoiceContent = value; }
 }

 private bool hasVideoContent;

 public bool HVideoContentYN
 {
 get
 {
 return hasVideoContent;
 }
   set
 { hasVideoContent = value; }
 }

 private bool hasSlb;

 public bool HSLBYN
 {
 get
 {
 return hasSlb;
 }
   set
 { hasSlb = value; }
 }

 private bool hasEmptySlb;

 public bool HEmptySLBYN
 {
 get
 {
 return hasEmptySlb;
 }
   set
 { hasEmptySlb = value; }
 }

 private bool hasFilledSlb;

 public bool HFilledSLBYN
 {
 get
 {
 return hasFilledSlb;
 }
   set
 { hasFilledSlb = value; }
 }

 /// <summary>
 /// An int with no range check, so negative values are accepted.
 /// </summary>
 private int visibleUnitTabs;

 public int VisibleUnitTabs
 {
 get
 {
 return visibleUnitTabs;
 }
   set
 { visibleUnitTabs = value; }
 }

 private byte updateStatusCode;

 public byte UpdateStatusCode
 {
 get
 {
 return updateStatusCode;
 }
   set
 { updateStatusCode = value; }
 }



 /// <summary>
 /// Only stores the flag; setting it changes no other field.
 /// </summary>
 private bool isDeletedYN;

 public bool IsDeletedYN
 {
 get
 {
 return isDeletedYN;
 }
   set
 { isDeletedYN = value; }
 }

 /// <summary>
 /// A short, so values run from -32768 to 32767.
 /// </summary>
 private short orderID;

 public short OrderID
 {
 get
 {
 return orderID;
 }
   set
 { orderID = value; }
 }

 private System.Guid objectGuid;

 public System.Guid ObjectGuid
 {
 get
 {
 return objectGuid;
 }
   set
 { objectGuid = value; }
 }
}
}
