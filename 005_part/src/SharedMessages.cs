/*
 * Defines packet bodies that turn a few typed fields into a byte stream and back, each class
 * tagged with the numeric command codes it serves. Every class overrides UnpackBody to read its
 * fields from an IBinaryStream and PackBody to write them, and both must handle the same fields in
 * the same order, since nothing in the stream marks where one field ends and the next begins.
 * Variable-length collections go on the wire as a one-byte count followed by that many elements.
 * Most classes keep their data in private fields behind plain get/set properties, and the reader
 * and writer are supplied by the caller of these overrides.
 */
using System;
using System.Collections.Generic;
using System.Linq;

[Protocol(new PacketCommand[]{(PacketCommand)480, (PacketCommand)482})]
public partial class EnumGuidPacket : Packet
{
	private System.Guid id;
	public EnumGuidPacket()
	{

	}
	
	public AttributeKey Kind
	{
		get {return ta;}
		set{ta = value;}
	}
	
	public System.Guid Id
	{
		get {return id;}
		set{id = value;}
	}
	
	
	// Kind is read as one byte and cast to AttributeKey, then the Guid follows; PackBody writes
	// Kind before Id so a packed packet reads back into the same two values.
	protected override void UnpackBody(IBinaryStream reader)
	{
		Kind = (AttributeKey)reader.ReadByte();
		Id = reader.ReadGuid();
	}
	
	
	protected override void PackBody(IBinaryStream writer)
	{
		writer.Write(Kind);
		writer.Write(Id);
		
	}
	
	

}

/// <summary>
/// Body is one Guid under command 213; it is written and read with no prefix or count.
/// </summary>
[Protocol(new PacketCommand[]{(PacketCommand)213})]
public class TokenPacket : Packet
{
	private System.Guid token;
	public TokenPacket()
	{

	}
	
	public System.Guid Token
	{
		get {return token;}
		set{token = value;}
	}
	
	
	protected override void UnpackBody(IBinaryStream reader)
	{
		Token = reader.ReadGuid();
		
	}
	
	
	protected override void PackBody(IBinaryStream writer)
	{
		 writer.Write(Token);
		
	}
	
	

}

/// <summary>
/// Layout is a one-byte count followed by that many Guids, with no other fields.
/// </summary>
[Protocol(new PacketCommand[]{(PacketCommand)442})]
public class GuidListPacket : Packet
{
	private System.Collections.Generic.List<System.Guid> ids;
	public GuidListPacket()
	{
	 // The list is created here so UnpackBody can call Add without a null check; assigning null to
	 // Ids afterwards makes both body methods throw.
	 Ids = new System.Collections.Generic.List<System.Guid>();
	}
	
	public System.Collections.Generic.List<System.Guid> Ids
	{
		get {return ids;}
		set{ids = value;}
	}
	
	
	
	protected override void UnpackBody(IBinaryStream reader)
	{
		// ReadByte yields 0 to 255, so at most 255 Guids are read, and a zero count leaves the
		// list as it is.
		int len = reader.ReadByte();
			while (len > 0)
			{
				// Entries are appended to whatever Ids already holds, so unpacking into a reused
				// instance keeps earlier entries ahead of the new ones.
				Ids.Add(reader.ReadGuid());
				len--;
			}
		
	}
	
	
	
	
	protected override void PackBody(IBinaryStream writer)
	{
		// The count is narrowed to one byte, so it matches the Guids written after it only while
		// the list holds 255 entries or fewer.
		writer.Write((byte)Ids.Count);
			foreach (var v in Ids)
				writer.Write(v);
		
	}
	
	

}

/// <summary>
/// Two strings in fixed order; how each string is framed is left to IBinaryStream, and UnpackBody
/// reads them back in the same first, second sequence.
/// </summary>
[Protocol(new PacketCommand[]{(PacketCommand)3})]
public class TextPairPacket : Packet
{
	private string firstText;
	private string secondText;
	public TextPairPacket()
	{

	}
	
	public string FirstText
	{
		get {return firstText;}
		set{firstText = value;}
	}
	
	public string SecondText
	{
		get {return secondText;}
		set{secondText = value;}
	}
	
	
	protected override void UnpackBody(IBinaryStream reader)
	{
		FirstText = reader.ReadString();
		SecondText = reader.ReadString();
	}
	
	
	protected override void PackBody(IBinaryStream writer)
	{
		 writer.Write(FirstText);
		writer.Write(SecondText);
		
	}
	
	

}

/// <summary>
/// One byte of body, shared by commands 323 and 328, so the command code and not the layout tells
/// them apart.
/// </summary>
[Protocol(new PacketCommand[]{(PacketCommand)323, (PacketCommand)328})]
public class ByteValuePacket : Packet
{
	private byte valueField;
	public ByteValuePacket()
	{

	}
	
	public byte Value
	{
		get {return valueField;}
		set{valueField = value;}
	}
	
	
	protected override void UnpackBody(IBinaryStream reader)
	{
		Value = reader.ReadByte();
		
	}
	
	
	protected override void PackBody(IBinaryStream writer)
	{
		 writer.Write(Value);
		
	}
	
	

}

/// <summary>
/// Code comes before Key in both directions; swapping the order in only one method would make the
/// reader treat Guid bytes as the code.
/// </summary>
[Protocol(new PacketCommand[]{(PacketCommand)212})]
public class ByteGuidPacket : Packet
{
	private byte code;
	private System.Guid key;
	public ByteGuidPacket()
	{

	}
	
	public byte Code
	{
		get {return code;}
		set{code = value;}
	}
	
	public System.Guid Key
	{
		get {return key;}
		set{key = value;}
	}
	
	
	protected override void UnpackBody(IBinaryStream reader)
	{
		Code = reader.ReadByte();
		Key = reader.ReadGuid();
	}
	
	
	protected override void PackBody(IBinaryStream writer)
	{
		 writer.Write(Code);
		writer.Write(Key);
		
	}
	
	

}

[Protocol(new PacketCommand[]{(PacketCommand)348})]
public partial class GuidReferencePacket : Packet
{
	private System.Guid reference;
	public GuidReferencePacket()
	{

	}
	
	public System.Guid Reference
	{
		get {return reference;}
		set{reference = value;}
	}
	
	public TargetKind Target
	{
		get {return uc;}
		set{uc = value;}
	}
}

/// <summary>
/// A single byte serves commands 420, 422 and 428 alike.
/// </summary>
[Protocol(new PacketCommand[]{(PacketCommand)420, (PacketCommand)422, (PacketCommand)428})]
public class ByteModePacket : Packet
{
	private byte mode;
	public ByteModePacket()
	{

	}
	
	public byte Mode
	{
		get {return mode;}
		set{mode = value;}
	}
	
	
	protected override void UnpackBody(IBinaryStream reader)
	{
		Mode = reader.ReadByte();
		
	}
	
	
	protected override void PackBody(IBinaryStream writer)
	{
		 writer.Write(Mode);
		
	}
	
	

}

/// <summary>
/// Name is written and read before Summary.
/// </summary>
[Protocol(new PacketCommand[]{(PacketCommand)4})]
public class NamedTextPacket : Packet
{
	private string name;
	private string summary;
	public NamedTextPacket()
	{

	}
	
	public string Name
	{
		get {return name;}
		set{name = value;}
	}
	
	public string Summary
	{
		get {return summary;}
		set{summary = value;}
	}
	
	
	protected override void UnpackBody(IBinaryStream reader)
	{
		Name = reader.ReadString();
		Summary = reader.ReadString();
	}
	
	
	protected override void PackBody(IBinaryStream writer)
	{
		 writer.Write(Name);
		writer.Write(Summary);
		
	}
	
	

}

/// <summary>
/// The Guid comes before the string, the reverse of TextGroupPacket's text-first order.
/// </summary>
[Protocol(new PacketCommand[]{(PacketCommand)303})]
public class GuidTextPacket : Packet
{
	private System.Guid identifier;
	private string note;
	public GuidTextPacket()
	{

	}
	
	public System.Guid Identifier
	{
		get {return identifier;}
		set{identifier = value;}
	}
	
	public string Note
	{
		get {return note;}
		set{note = value;}
	}
	
	
	protected override void UnpackBody(IBinaryStream reader)
	{
		Identifier = reader.ReadGuid();
		Note = reader.ReadString();
	}
	
	
	protected override void PackBody(IBinaryStream writer)
	{
		 writer.Write(Identifier);
		writer.Write(Note);
		
	}
	
	

}

/// <summary>
/// Example: Owner with Payload [7, 8, 9] is written as the Guid, then the count 3, then the bytes
/// 7, 8 and 9; the reader reads 3 and loops three times.
/// </summary>
[Protocol(new PacketCommand[]{(PacketCommand)454})]
public class GuidBytesPacket : Packet
{
	private System.Guid owner;
	private System.Collections.Generic.List<byte> payload;
	public GuidBytesPacket()
	{
	 // Created up front so UnpackBody can append without checking for null.
	 Payload = new System.Collections.Generic.List<byte>();
	}
	
	public System.Guid Owner
	{
		get {return owner;}
		set{owner = value;}
	}
	
	public System.Collections.Generic.List<byte> Payload
	{
		get {return payload;}
		set{payload = value;}
	}
	
	
	protected override void UnpackBody(IBinaryStream reader)
	{
		Owner = reader.ReadGuid();
		// The count byte is read only after Owner, matching PackBody's order; a count of zero
		// leaves Payload unchanged.
		int len = reader.ReadByte();
			while (len > 0)
			{
				Payload.Add(reader.ReadByte());
				len--;
			}
		
	}
	
	
	protected override void PackBody(IBinaryStream writer)
	{
		 writer.Write(Owner);
		// Payload's length is cast to byte, so the count reflects the bytes written only for 0 to
		// 255 entries.
		writer.Write((byte)Payload.Count);
			foreach (var v in Payload)
				writer.Write(v);
		
	}
	
	

}

/// <summary>
/// A string label followed by an unsigned 32-bit count read with ReadUInt32.
/// </summary>
[Protocol(new PacketCommand[]{(PacketCommand)457})]
public class TextUIntPacket : Packet
{
	private string label;
	private uint count;
	public TextUIntPacket()
	{

	}
	
	public string Label
	{
		get {return label;}
		set{label = value;}
	}
	
	public uint Count
	{
		get {return count;}
		set{count = value;}
	}
	
	
	protected override void UnpackBody(IBinaryStream reader)
	{
		Label = reader.ReadString();
		Count = reader.ReadUInt32();
	}
	
	
	protected override void PackBody(IBinaryStream writer)
	{
		 writer.Write(Label);
		writer.Write(Count);
		
	}
	
	

}

/// <summary>
/// Origin's Guid first, then one byte for Phase.
/// </summary>
[Protocol(new PacketCommand[]{(PacketCommand)452})]
public class GuidBytePacket : Packet
{
	private System.Guid origin;
	private byte phase;
	public GuidBytePacket()
	{

	}
	
	public System.Guid Origin
	{
		get {return origin;}
		set{origin = value;}
	}
	
	public byte Phase
	{
		get {return phase;}
		set{phase = value;}
	}
	
	
	protected override void UnpackBody(IBinaryStream reader)
	{
		Origin = reader.ReadGuid();
		Phase = reader.ReadByte();
	}
	
	
	protected override void PackBody(IBinaryStream writer)
	{
		 writer.Write(Origin);
		writer.Write(Phase);
		
	}
	
	

}

/// <summary>
/// Layout is the session Guid, a one-byte pair count, then for each pair a string key followed by a
/// 32-bit integer.
/// </summary>
[Protocol(new PacketCommand[]{(PacketCommand)207})]
public class GuidDictionaryPacket : Packet
{
	private System.Guid sessionId;
	private System.Collections.Generic.Dictionary<string,int> attributes;
	// Attributes starts as null here, so it has to be assigned before PackBody runs or reading its
	// Count throws a NullReferenceException.
	public GuidDictionaryPacket()
	{

	}
	
	public System.Guid SessionId
	{
		get {return sessionId;}
		set{sessionId = value;}
	}
	
	public System.Collections.Generic.Dictionary<string,int> Attributes
	{
		get {return attributes;}
		set{attributes = value;}
	}
	
	
	protected override void UnpackBody(IBinaryStream reader)
	{
		SessionId = reader.ReadGuid();
		int len = reader.ReadByte();
			// A new dictionary is made on every unpack, so earlier contents are replaced rather
			// than merged, unlike the list packets, which append.
			Attributes = new Dictionary<string, int>();
			while (len > 0)
			{
				// C# evaluates arguments left to right, so the key string is read before its
				// integer; a repeated key in the stream makes Dictionary.Add throw
				// ArgumentException.
				Attributes.Add(reader.ReadString(), reader.ReadInt32());
				len--;
			}
		
	}
	
	
	protected override void PackBody(IBinaryStream writer)
	{
		 writer.Write(SessionId);
		writer.Write((byte)Attributes.Count);
			// Pairs go out in the dictionary's enumeration order, key then value for each,
			// mirroring the read loop.
			foreach(var v in Attributes)
			{
				writer.Write(v.Key);
				writer.Write(v.Value);
	
			}
	
	}
	
	

}

/// <summary>
/// Declares no fields and overrides neither body method, so every listed command code maps to this
/// one type, which carries nothing beyond what Packet itself handles.
/// </summary>
[Protocol(new PacketCommand[]{(PacketCommand)120, (PacketCommand)1, (PacketCommand)21, (PacketCommand)22, (PacketCommand)100, (PacketCommand)102, (PacketCommand)111, (PacketCommand)113, (PacketCommand)122, (PacketCommand)85, (PacketCommand)216, (PacketCommand)240, (PacketCommand)42, (PacketCommand)182, (PacketCommand)264, (PacketCommand)260, (PacketCommand)280, (PacketCommand)281, (PacketCommand)282, (PacketCommand)262, (PacketCommand)320, (PacketCommand)321, (PacketCommand)326, (PacketCommand)322, (PacketCommand)380, (PacketCommand)381, (PacketCommand)382, (PacketCommand)383, (PacketCommand)421, (PacketCommand)423, (PacketCommand)424, (PacketCommand)325, (PacketCommand)327, (PacketCommand)440, (PacketCommand)441, (PacketCommand)446, (PacketCommand)447, (PacketCommand)448, (PacketCommand)341, (PacketCommand)343, (PacketCommand)346, (PacketCommand)350, (PacketCommand)349, (PacketCommand)351, (PacketCommand)427, (PacketCommand)334, (PacketCommand)429, (PacketCommand)550, (PacketCommand)551, (PacketCommand)540, (PacketCommand)555, (PacketCommand)401, (PacketCommand)512, (PacketCommand)27, (PacketCommand)26, (PacketCommand)123, (PacketCommand)542})]
public class MessageCatalog : Packet
{
	public MessageCatalog()
	{

	}
}

/// <summary>
/// A parent Guid followed by a one-byte count and that many child Guids.
/// </summary>
[Protocol(new PacketCommand[]{(PacketCommand)206})]
public class GuidChildrenPacket : Packet
{
	private System.Guid parentId;
	private System.Collections.Generic.List<System.Guid> childIds;
	public GuidChildrenPacket()
	{
	 // Initialised so the read loop can Add at once; a reused instance gains new children after
	 // the old ones.
	 ChildIds = new System.Collections.Generic.List<System.Guid>();
	}
	
	public System.Guid ParentId
	{
		get {return parentId;}
		set{parentId = value;}
	}
	
	public System.Collections.Generic.List<System.Guid> ChildIds
	{
		get {return childIds;}
		set{childIds = value;}
	}
	
	
	protected override void UnpackBody(IBinaryStream reader)
	{
		ParentId = reader.ReadGuid();
		// The count is read only after ParentId, matching the write order, and a zero count adds
		// nothing.
		int len = reader.ReadByte();
			while (len > 0)
			{
				ChildIds.Add(reader.ReadGuid());
				len--;
			}
		
	}
	
	
	protected override void PackBody(IBinaryStream writer)
	{
		 writer.Write(ParentId);
		// Narrowed to one byte, so more than 255 children would make the written count disagree
		// with the Guids that follow.
		writer.Write((byte)ChildIds.Count);
			foreach(var v in ChildIds)
				writer.Write(v);
	}
	
	

}

/// <summary>
/// Same wire layout as GuidListPacket: a one-byte count then Guids; List keeps duplicates and their
/// order.
/// </summary>
[Protocol(new PacketCommand[]{(PacketCommand)445})]
public class GuidSetPacket : Packet
{
	private System.Collections.Generic.List<System.Guid> entries;
	public GuidSetPacket()
	{
	 Entries = new System.Collections.Generic.List<System.Guid>();
	}
	
	public System.Collections.Generic.List<System.Guid> Entries
	{
		get {return entries;}
		set{entries = value;}
	}
	
	
	
	protected override void UnpackBody(IBinaryStream reader)
	{
		// Values 0 to 255; new entries are appended to any already present.
		int len = reader.ReadByte();
			while (len > 0)
			{
				Entries.Add(reader.ReadGuid());
				len--;
			}
		
	}
	
	
	
	
	protected override void PackBody(IBinaryStream writer)
	{
		writer.Write((byte)Entries.Count);
			foreach (var v in Entries)
				writer.Write(v);
		
	}
	
	

}

/// <summary>
/// An unsigned 64-bit value followed by a Guid, shared by four command codes.
/// </summary>
[Protocol(new PacketCommand[]{(PacketCommand)306, (PacketCommand)308, (PacketCommand)305, (PacketCommand)309})]
public class ULongGuidPacket : Packet
{
	private ulong timestamp;
	private System.Guid sourceId;
	public ULongGuidPacket()
	{

	}
	
	public ulong Timestamp
	{
		get {return timestamp;}
		set{timestamp = value;}
	}
	
	public System.Guid SourceId
	{
		get {return sourceId;}
		set{sourceId = value;}
	}
	
	
	protected override void UnpackBody(IBinaryStream reader)
	{
		Timestamp = reader.ReadUInt64();
		SourceId = reader.ReadGuid();
	}
	
	
	protected override void PackBody(IBinaryStream writer)
	{
		 writer.Write(Timestamp);
		writer.Write(SourceId);
		
	}
	
	

}

/// <summary>
/// Fields travel as a 32-bit integer, then one byte, then a string, and UnpackBody reads them in
/// that same sequence.
/// </summary>
[Protocol(new PacketCommand[]{(PacketCommand)400, (PacketCommand)402, (PacketCommand)403})]
public class IntByteTextPacket : Packet
{
	private int revision;
	private byte priority;
	private string caption;
	public IntByteTextPacket()
	{

	}
	
	public int Revision
	{
		get {return revision;}
		set{revision = value;}
	}
	
	public byte Priority
	{
		get {return priority;}
		set{priority = value;}
	}
	
	public string Caption
	{
		get {return caption;}
		set{caption = value;}
	}
	
	
	protected override void UnpackBody(IBinaryStream reader)
	{
		Revision = reader.ReadInt32();
		Priority = reader.ReadByte();
		Caption = reader.ReadString();
	}
	
	
	protected override void PackBody(IBinaryStream writer)
	{
		 writer.Write(Revision);
		writer.Write(Priority);
		writer.Write(Caption);
		
	}
	
	

}

[Protocol(new PacketCommand[]{(PacketCommand)82})]
public partial class StatusPacket : Packet
{
	public StatusPacket()
	{

	}
	
	public __nbc07fdc0d074166add6118ab Status
	{
		get {return ws;}
		set{ws = value;}
	}
	
	
	protected override void UnpackBody(IBinaryStream reader)
	{
		// Status travels as one byte and is cast back to its type on read.
		Status = (__nbc07fdc0d074166add6118ab)reader.ReadByte();
	}
	
	
	protected override void PackBody(IBinaryStream writer)
	{
		 writer.Write(Status);
	}
	
	

}

/// <summary>
/// Primary is always the first Guid on the wire and Secondary the second.
/// </summary>
[Protocol(new PacketCommand[]{(PacketCommand)451})]
public class GuidPairPacket : Packet
{
	private System.Guid primary;
	private System.Guid secondary;
	public GuidPairPacket()
	{

	}
	
	public System.Guid Primary
	{
		get {return primary;}
		set{primary = value;}
	}
	
	public System.Guid Secondary
	{
		get {return secondary;}
		set{secondary = value;}
	}
	
	
	protected override void UnpackBody(IBinaryStream reader)
	{
		Primary = reader.ReadGuid();
		Secondary = reader.ReadGuid();
	}
	
	
	protected override void PackBody(IBinaryStream writer)
	{
		 writer.Write(Primary);
		writer.Write(Secondary);
		
	}
	
	

}

/// <summary>
/// A Guid, one byte and then a string; the string comes last, after both fixed-size fields.
/// </summary>
[Protocol(new PacketCommand[]{(PacketCommand)453})]
public class GuidByteTextPacket : Packet
{
	private System.Guid correlation;
	private byte channel;
	private string reason;
	public GuidByteTextPacket()
	{

	}
	
	public System.Guid Correlation
	{
		get {return correlation;}
		set{correlation = value;}
	}
	
	public byte Channel
	{
		get {return channel;}
		set{channel = value;}
	}
	
	public string Reason
	{
		get {return reason;}
		set{reason = value;}
	}
	
	
	protected override void UnpackBody(IBinaryStream reader)
	{
		Correlation = reader.ReadGuid();
		Channel = reader.ReadByte();
		Reason = reader.ReadString();
	}
	
	
	protected override void PackBody(IBinaryStream writer)
	{
		 writer.Write(Correlation);
		writer.Write(Channel);
		writer.Write(Reason);
		
	}
	
	

}

/// <summary>
/// Subject's Guid followed by a one-byte level.
/// </summary>
[Protocol(new PacketCommand[]{(PacketCommand)205})]
public class GuidLevelPacket : Packet
{
	private System.Guid subject;
	private byte level;
	public GuidLevelPacket()
	{

	}
	
	public System.Guid Subject
	{
		get {return subject;}
		set{subject = value;}
	}
	
	public byte Level
	{
		get {return level;}
		set{level = value;}
	}
	
	
	protected override void UnpackBody(IBinaryStream reader)
	{
		Subject = reader.ReadGuid();
		Level = reader.ReadByte();
	}
	
	
	protected override void PackBody(IBinaryStream writer)
	{
		 writer.Write(Subject);
		writer.Write(Level);
		
	}
	
	

}

/// <summary>
/// Same shape as GuidLevelPacket, a Guid and then a byte, but bound to command 456.
/// </summary>
[Protocol(new PacketCommand[]{(PacketCommand)456})]
public class GuidSeverityPacket : Packet
{
	private System.Guid anchor;
	private byte severity;
	public GuidSeverityPacket()
	{

	}
	
	public System.Guid Anchor
	{
		get {return anchor;}
		set{anchor = value;}
	}
	
	public byte Severity
	{
		get {return severity;}
		set{severity = value;}
	}
	
	
	protected override void UnpackBody(IBinaryStream reader)
	{
		Anchor = reader.ReadGuid();
		Severity = reader.ReadByte();
	}
	
	
	protected override void PackBody(IBinaryStream writer)
	{
		 writer.Write(Anchor);
		writer.Write(Severity);
		
	}
	
	

}

/// <summary>
/// Title's string first, then one byte for Group, read back in that order.
/// </summary>
[Protocol(new PacketCommand[]{(PacketCommand)501})]
public class TextGroupPacket : Packet
{
	private string title;
	private byte group;
	public TextGroupPacket()
	{

	}
	
	public string Title
	{
		get {return title;}
		set{title = value;}
	}
	
	public byte Group
	{
		get {return group;}
		set{group = value;}
	}
	
	
	protected override void UnpackBody(IBinaryStream reader)
	{
		Title = reader.ReadString();
		Group = reader.ReadByte();
	}
	
	
	protected override void PackBody(IBinaryStream writer)
	{
		 writer.Write(Title);
		writer.Write(Group);
		
	}
	
	

}
