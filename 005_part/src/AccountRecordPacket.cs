/*
 * Holds one account-style record and moves it to and from a binary stream for the
 * TopChallengeGroups command. UnpackResponseBody and PackResponseBody walk the same seven values
 * in the same order: the name, two timestamps, the Profile object, two flags and the note. The
 * base class makes the calls, and this type only sets the body layout. A change to the order in
 * one method must be made in the other, or every value after that point is read from the wrong
 * bytes.
 */
using System;

[PacketAttribute(new PacketCommand[] { PacketCommand.TopChallengeGroups })]
public partial class AccountRecordPacket : ResponseBase
{
    
    private string name;
    
    private System.DateTime createdAt;
    
    private System.DateTime updatedAt;
    
    private bool isActive;
    
    private bool isLocked;
    
    private string note;
    
    public AccountRecordPacket()
    {
    }
    
    public string Name
    {
        get
        {
            return this.name;
        }
        set
        {
            this.name = value;
        }
    }
    
    // Profile is carried between UpdatedAt and IsActive with the ServerConfig serializer pair.
    public GameSettings Profile
    {
        get
        {
            return this.profile;
        }
        set
        {
            this.profile = value;
        }
    }
    
    public System.DateTime CreatedAt
    {
        get
        {
            return this.createdAt;
        }
        set
        {
            this.createdAt = value;
        }
    }
    
    public System.DateTime UpdatedAt
    {
        get
        {
            return this.updatedAt;
        }
        set
        {
            this.updatedAt = value;
        }
    }
    
    public bool IsActive
    {
        get
        {
            return this.isActive;
        }
        set
        {
            this.isActive = value;
        }
    }
    
    public bool IsLocked
    {
        get
        {
            return this.isLocked;
        }
        set
        {
            this.isLocked = value;
        }
    }
    
    public string Note
    {
        get
        {
            return this.note;
        }
        set
        {
            this.note = value;
        }
    }
    
    // Values are read in wire order. Profile is rebuilt by PacketSerializers rather than read as a
    // single primitive, so where the two flags start depends on how much that helper consumes.
    protected override void UnpackResponseBody(IBinaryStream reader)
    {
        this.name = reader.ReadString();
        this.createdAt = reader.ReadDateTime();
        this.updatedAt = reader.ReadDateTime();
        this.Profile = PacketSerializers.ReadServerConfig(reader);
        this.isActive = reader.ReadBoolean();
        this.isLocked = reader.ReadBoolean();
        this.note = reader.ReadString();
    }
    
    // Mirrors UnpackResponseBody step for step, so a packed record unpacks to the same values.
    protected override void PackResponseBody(IBinaryStream writer)
    {
        writer.Write(this.name);
        writer.Write(this.createdAt);
        writer.Write(this.updatedAt);
        PacketSerializers.WriteServerConfig(writer, this.Profile);
        writer.Write(this.isActive);
        writer.Write(this.isLocked);
        writer.Write(this.note);
    }
}
