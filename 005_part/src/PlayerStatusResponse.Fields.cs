/*
 * Field storage that bundles seven records drawn from status, event, prize, owner, settings and
 * battle types.
 */
using Dalnolio.Pokemon.ServerClientShared.Definations;

public partial class PlayerStatusResponse
{
    private StatusRecord player;
    private EventCategory dnaGraph;
    private EventKind stage;
    private PrizeRecord treasureBox;
    private OwnerRecord pvpRecord;
    private GameSettings advRecord;
    private BattleSetup sign;
}
