/*
 * Parses an ABC block just far enough to reach its version fields and string pool, then rebuilds
 * the block around an edited pool. ReadData skips the integer, unsigned and double pools, records
 * where the string pool starts and ends, and fills StrList. UpdateData needs those offsets and the
 * original Data, so it must run after ReadData.
 */
using System;
using System.Collections.Generic;
using SwfDotNet.IO.Utils;
using System.IO;

namespace SwfDotNet.IO.Tags.Types
{
  public class ABCFile
  {
    public ushort minor_version
    {
      get;
      set;
    }

    public ushort major_version
    {
      get;
      set;
    }

    public byte[] Data
    {
      get;
      set;
    }

    public List<string> StrList
    {
      get;
      set;
    }

    private long stringPoolStart;
    private long stringPoolEnd;

    public void ReadData(uint length, BufferedBinaryReader binaryReader)
    {
      Data = binaryReader.ReadBytes((int)length);
      MemoryStream ms = new MemoryStream(Data);
      BufferedBinaryReader br = new BufferedBinaryReader(ms);
      minor_version = br.ReadUInt16();
      major_version = br.ReadUInt16();
      // Each pool count is one more than the number of stored entries, because entry zero is
      // implicit. A count of 3 reads two values, and a count of 0 or 1 reads none.
      int n = br.ReadU32();

      for (int i = 1; i < n; i++)
        br.ReadU32();

      n = br.ReadU32();
      for (int i = 1; i < n; i++)
        br.ReadU32();

      n = br.ReadU32();
      for (int i = 1; i < n; i++)
        br.ReadDouble();
      // The string pool runs from here to stringPoolEnd. UpdateData copies every byte outside that range
      // unchanged and rewrites only the pool.
      stringPoolStart = br.BaseStream.Position;

      n = br.ReadU32();
      StrList = new List<string>();
      // This placeholder for implicit entry zero keeps list indices equal to pool indices, so
      // StrList.Count is the count written back.
      StrList.Add("");
      for (int i = 1; i < n; i++)
      {
        StrList.Add(br.ReadStringInfo());
      }
      stringPoolEnd = br.BaseStream.Position;
    }

    public void UpdateData()
    {
      MemoryStream ms = new MemoryStream();
      BufferedBinaryWriter writer = new BufferedBinaryWriter(ms);
      writer.Write(Data, 0, (int)stringPoolStart);
      writer.WriteU32(StrList.Count);
      for (int i=1; i<StrList.Count; i++)
      {
        writer.WriteStringInfo(StrList[i]);
      }
      writer.Write(Data, (int)stringPoolEnd, Data.Length - (int)stringPoolEnd);
      Data = ms.ToArray();
      writer.Close();
    }

  }
}
