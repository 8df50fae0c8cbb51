/*
 * Serializes a fixed header for Forum followed by a participant table and then an AttributeKey
 * summary. The header is an int score, a uint version, two ulongs, two uints and two bytes. Pack
 * and Unpack must handle fields in the same order. That order is not the order in which the
 * properties are declared.
 */
using System;
using System.Collections.Generic;
using Dalnolio.Pokemon.ServerClientShared.Definations;

[PacketAttribute(new PacketCommand[] { PacketCommand.Forum })]
public class StatsResponse : ResponseBase
{
    // Summary is declared first but sits at the end of the body, after the participants.
    AttributeKey mSummary;
    public AttributeKey Summary
    {
        get { return mSummary; }
        set { mSummary = value; }
    }

    int mScore;
    public int Score
    {
        get { return mScore; }
        set { mScore = value; }
    }

    uint mVersion;
    public uint Version
    {
        get { return mVersion; }
        set { mVersion = value; }
    }

    ulong mTimestamp;
    public ulong Timestamp
    {
        get { return mTimestamp; }
        set { mTimestamp = value; }
    }

    ulong mSessionId;
    public ulong SessionId
    {
        get { return mSessionId; }
        set { mSessionId = value; }
    }

    uint mAttempts;
    public uint Attempts
    {
        get { return mAttempts; }
        set { mAttempts = value; }
    }

    uint mRetries;
    public uint Retries
    {
        get { return mRetries; }
        set { mRetries = value; }
    }

    byte mMode;
    public byte Mode
    {
        get { return mMode; }
        set { mMode = value; }
    }

    byte mPriority;
    public byte Priority
    {
        get { return mPriority; }
        set { mPriority = value; }
    }
    // Starts empty because UnpackResponseBody adds to it directly.
    Dictionary<Guid, EntryInfo> participants = new Dictionary<Guid, EntryInfo>();
    public Dictionary<Guid, EntryInfo> Participants
    {
        get { return participants; }
        set { participants = value; }
    }

    protected override void UnpackResponseBody(IBinaryStream reader)
    {
        Score = reader.ReadInt32();
        Version = reader.ReadUInt32();
        Timestamp = reader.ReadUInt64();
        SessionId = reader.ReadUInt64();
        Attempts = reader.ReadUInt32();
        Retries = reader.ReadUInt32();
        Mode = reader.ReadByte();
        Priority = reader.ReadByte();
        // A one-byte count allows at most 255 participants.
        byte count = reader.ReadByte();
        for (int i = 0; i < count; i++)
        {
            // The Guid key is read before its EntryInfo. If the same Guid appears twice, Add
            // throws.
            Participants.Add(reader.ReadGuid(), PacketSerializers.ReadEntryInfo(reader));
        }
        Summary = PacketSerializers.ReadAttributeKey(reader);
    }

    protected override void PackResponseBody(IBinaryStream writer)
    {
        writer.Write(Score);
        writer.Write(Version);
        writer.Write(Timestamp);
        writer.Write(SessionId);
        writer.Write(Attempts);
        writer.Write(Retries);
        writer.Write(Mode);
        writer.Write(Priority);
        // The count is cast to byte to match the one-byte read.
        writer.Write((byte)Participants.Count);
        foreach (KeyValuePair<Guid, EntryInfo> pair in Participants)
        {
            writer.Write(pair.Key);
            PacketSerializers.WriteEntryInfo(writer, pair.Value);
        }
        // The summary is written with a writer.Write overload but read with ReadAttributeKey, so
        // the two must share one layout.
        writer.Write(Summary);
    }
}
