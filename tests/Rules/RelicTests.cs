/*
 * Tests RelicBonus, which totals an equipment's relic attributes and fight point from relic
 * templates cached in GameContext.Resources. It also prices unlocking by level and moves relics to
 * another equipment. The constructor caches two templates with formula rows, so each expected
 * total can be traced to a row. A RecordingLogger captures the game-money log line written by a
 * transfer.
 */
using System.Collections.Generic;
using Dalnolio.Pokemon.ServerClientShared.Definations;
using Xunit;

// Stand-in relic constants: RelicBase 10, RelicFactor 2.
[Collection("GameContext")]
public class RelicTests {
	readonly RecordingLogger recorder = new RecordingLogger();

	public RelicTests() {
		GameContext.Config = RuleFixtures.Config();
		GameContext.GameLogger = recorder;
		GameContext.Resources = new PokemonTrainingSettingInfo();
		// r1 has max level 3 and unit 1; r2 has max level 2 and unit 10. Their rows differ by a
		// factor of ten, so a total shows which relic contributed.
		GameContext.Resources.AddTemplateToCache("r1", Template(3, (RelicKind) 1, 1));
		GameContext.Resources.AddTemplateToCache("r2", Template(2, (RelicKind) 2, 10));
	}

	// level row n holds A = (2n + 1) * unit, B = (2n + 2) * unit, fight point = 10 * (n + 1) * unit
	static RelicTemplate Template(byte maxLevel, RelicKind kind, uint unit) {
		RelicTemplate template = new RelicTemplate { MaxLevel = maxLevel, LinkedRelic = kind, MaxAttribute = new List<RelicLevelAttribute>() };
		// Rows run from 0 to maxLevel inclusive, giving maxLevel + 1 rows.
		for (uint n = 0;n <= maxLevel;n++)
			template.MaxAttribute.Add(new RelicLevelAttribute { AttributeA = (2 * n + 1) * unit, AttributeB = (2 * n + 2) * unit, FightPoint = 10 * (n + 1) * unit });
		return template;
	}

	static Equipment NewEquipment(bool equipped) {
		Equipment equipment = Equipment.CreateEquipment();
		equipment.IsEquipped = equipped;
		equipment.RelicAttributes = new Dictionary<string, RelicAttribute>();
		return equipment;
	}

	static Equipment WithRelics(bool equipped) {
		Equipment equipment = NewEquipment(equipped);
		equipment.AddRelicAttribute("r1", 1, 7);
		equipment.AddRelicAttribute("r2", 0, 4);
		return equipment;
	}

	[Fact]
	public void RelicTotalsFromTheTemplateRows() {
		Equipment equipment = WithRelics(true);
		RelicBonus bonus = new RelicBonus(equipment);
		// r1 at level 1 reads row 1: A 3, B 4, fight point 20. r2 at level 0 reads row 0 times 10:
		// A 10, B 20, fight point 100.
		Assert.Equal(3u + 10u, bonus.GetRelicAttributeTotalA());
		Assert.Equal(4u + 20u, bonus.GetRelicAttributeTotalB());
		Assert.Equal(20u + 100u, bonus.RelicFightPoint);
		Assert.Equal(90u, bonus.GetFightPointFromLevel(3));
		// The level is changed on the equipment's own entry, and the next call reads it again, so
		// the totals are not held from before.
		equipment.RelicAttributes["r2"].Level = 2;
		// a relic at its max level adds nothing; the others still count
		Assert.Equal(3u, bonus.GetRelicAttributeTotalA());
		Assert.Equal(4u, bonus.GetRelicAttributeTotalB());
	}

	[Theory]
	[InlineData(0, 200u, 800ul)]
	[InlineData(1, 320u, 0ul)]
	public void RelicFightPointBonusAndUnlockCost(byte level, uint bonus, ulong unlockCost) {
		RelicBonus relicBonus = new RelicBonus(NewEquipment(false));
		Assert.Equal(bonus, relicBonus.GetFightPointBonus(level));
		Assert.Equal(unlockCost, relicBonus.GetUnlockCost(level));
	}

	[Theory]
	[InlineData(true, false, -7, -4)]
	[InlineData(false, true, 7, 4)]
	[InlineData(true, true, 0, 0)]
	public void TransferRelicsChargesFightPointAndMovesPlayerRelics(bool sourceEquipped, bool targetEquipped, short relic1, short relic2) {
		PlayerEntity player = RuleFixtures.NewPlayer();
		player.GameMoney = 1000;
		Equipment source = WithRelics(sourceEquipped);
		Equipment target = NewEquipment(targetEquipped);
		// The charge of 120 equals the source's relic fight point total, 20 + 100, and is logged
		// as TransferRelic.
		new RelicBonus(source).ApplyRelics(new PlayerState(player), target);
		Assert.Equal(880ul, player.GameMoney);
		Assert.Equal("game TransferRelic -120 -120  True", recorder.Calls[0]);
		Assert.Empty(source.RelicAttributes);
		Assert.Equal(7, target.RelicAttributes["r1"].AttributeValue);
		Assert.Equal(0, target.RelicAttributes["r2"].Level);
		// Each relic's AttributeValue (7 and 4) is subtracted from the player when only the source
		// was equipped. It is added when only the target is, and nothing changes when both are.
		Assert.Equal(relic1, player.Relics[(RelicKind) 1]);
		Assert.Equal(relic2, player.Relics[(RelicKind) 2]);
	}
}
