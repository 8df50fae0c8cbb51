/*
 * Pairs an EventCategory of three ints with a byte-backed EventKind.
 */
using Dalnolio.Pokemon.ServerClientShared.Definations;

public partial class EventScheduleInfo
{
    private EventCategory _category;
    private EventKind _kind;
}
