/*
 * Declares the base entity contract, which only reports whether an instance is client-side, and
 * small interfaces built on it for player records, flag lookup, groups and chat messages.
 */
using System;

public interface IEntity
{
    bool IsClientEntity { get; }
}

public interface IPlayerRecord<T> : IEntity
    where T : IPlayer
{
    T PlayerEntity { get; set; }

    DateTime Date { get; set; }
}

public interface IFlagHolder : IEntity
{
    bool HasFlag(int bit);
}

public interface IGroup : IEntity
{
    ulong Id { get; set; }

    bool HasEmptyPosition();

    bool IsCreator(Guid playerId);

    bool IsDifferentSex(bool sex);
}

public interface IChatMessage<T> : IEntity
{
    T Sender { get; set; }

    Guid ReceiverId { get; set; }

    DateTime SendTime { get; set; }

    string Message { get; set; }
}
