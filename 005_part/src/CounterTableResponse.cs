/*
 * Carries a checkpoint, a revision and a table of short counters keyed by string, for
 * StatisticsResourceResult. The two ulongs come first, then a one-byte pair count, then each key
 * followed by its value. AddOrAccumulate builds up the table before packing.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Dalnolio.Pokemon.ServerClientShared.Definations;

[PacketAttribute(new PacketCommand[] { PacketCommand.StatisticsResourceResult })]
public class CounterTableResponse : ResponseBase
{
    Dictionary<string, short> mCounters;
    public Dictionary<string, short> Counters
    {
        get { return mCounters; }
        set { mCounters = value; }
    }

    ulong mCheckpoint;
    public ulong Checkpoint
    {
        get { return mCheckpoint; }
        set { mCheckpoint = value; }
    }

    ulong mRevision;
    public ulong Revision
    {
        get { return mRevision; }
        set { mRevision = value; }
    }

    public CounterTableResponse()
    {
        // The table is created here because UnpackResponseBody adds into it without creating it.
        Counters = new Dictionary<string, short>();
    }

    protected override void UnpackResponseBody(IBinaryStream reader)
    {
        Checkpoint = reader.ReadUInt64();
        Revision = reader.ReadUInt64();
        // The count is one byte, so at most 255 pairs are read.
        byte count = reader.ReadByte();
        for (int i = 0; i < count; i++)
        {
            // Arguments are evaluated left to right, so the key is read before its value.
            // Dictionary.Add throws if a key appears twice in the stream.
            Counters.Add(reader.ReadString(), reader.ReadInt16());
        }
    }

    protected override void PackResponseBody(IBinaryStream writer)
    {
        writer.Write(Checkpoint);
        writer.Write(Revision);
        writer.Write((byte)Counters.Count);
        foreach (KeyValuePair<string, short> pair in Counters)
        {
            writer.Write(pair.Key);
            writer.Write(pair.Value);
        }
    }

    // Inserts a new key, or adds to the existing value and truncates the sum to short. In the
    // default unchecked context, 30000 plus 10000 gives -25536.
    public void AddOrAccumulate(string key, short value)
    {
        if (!Counters.ContainsKey(key))
        {
            Counters.Add(key, value);
        }
        else
        {
            Counters[key] = (short)(Counters[key] + value);
        }
    }
}
