/*
 * Holds a list of BatchInfo for DeletePosts and does not override body packing or unpacking.
 */
using System.Collections.Generic;

[PacketAttribute(new PacketCommand[] { PacketCommand.DeletePosts })]
public class BatchListData : ResponseBase
{
    List<BatchInfo> mBatches;
    public List<BatchInfo> Batches
    {
        get { return mBatches; }
        set { mBatches = value; }
    }
}
