/*
 * Field storage for PlacementResponse, typed from the shared definitions namespace.
 */
using Dalnolio.Pokemon.ServerClientShared.Definations;

public partial class PlacementResponse
{
    private PlayerStatus holder;
    private EventCategory location;
    private EventKind itemRef;
}
