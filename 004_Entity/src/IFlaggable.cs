public interface IFlaggable : IEntity
{
    /// <summary>
    /// 标志数据
    /// </summary>
    /// <param name="bit">标志位/字节</param>
    void SetFlag(int bit ,bool flag=true);
    /// <summary>
    /// Reads the bit that SetFlag writes; SetFlag with no second argument sets it to true.
    /// </summary>
    bool HasFlag(int bit);
}
