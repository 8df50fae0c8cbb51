/*
 * Two records with the same eight stats: PokemonAttribute holds uint totals, such as the sums
 * built from equipment, and PokemonAttributeChanges holds int values, so its members can go below
 * zero.
 */
namespace Dalnolio.Pokemon.ServerClientShared.Definations
{
    public class PokemonAttribute
    {
        public uint Hp { get; set; }
        public uint Attack { get; set; }
        public uint Defense { get; set; }
        public uint SpAtk { get; set; }
        public uint SpDef { get; set; }
        public uint Speed { get; set; }
        public uint Critical { get; set; }
        public uint AvoidCritical { get; set; }
    }

    public class PokemonAttributeChanges
    {
        public int Hp { get; set; }
        public int Attack { get; set; }
        public int Defense { get; set; }
        public int SpAtk { get; set; }
        public int SpDef { get; set; }
        public int Speed { get; set; }
        public int Critical { get; set; }
        public int AvoidCritical { get; set; }
    }
}
