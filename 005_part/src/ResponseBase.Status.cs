public abstract partial class ResponseBase
{
    private ResponseStatus _status;

    /// <summary>
    /// The status (Int32) comes first, then the command-specific body.
    /// </summary>
    protected override void UnpackBody(IBinaryStream reader)
    {
        _status = (ResponseStatus)reader.ReadInt32();

        this.UnpackResponseBody(reader);
    }
}
