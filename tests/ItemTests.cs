/*
 * Checks item rules on games reset by Fresh.Game, called first in every test because item
 * definitions, owned counts and the calculator are shared static state.
 */
using Xunit;

public class ItemTests
{
    [Fact]
    public void AnItemIsLockedUntilEachRequirementOwnsMoreThanItsNeed()
    {
        Fresh.Game();
        ItemInfo newspaper = ItemInfo.findItem("tech_newspaper");
        ItemInfo economy = ItemInfo.findItem("tech_economy");
        Assert.True(newspaper.locked);
        Assert.False(newspaper.anyReqUnlocked);
        ItemInfo.findItem("tech_printing_press").owned = 1;
        economy.owned = 25;
        Assert.True(newspaper.locked);
        // At 25 the newspaper stays locked and at 26 it opens, so economy must strictly exceed its
        // need; the printing press was set first so only economy decides.
        economy.owned = 26;
        Assert.False(newspaper.locked);
    }

    [Fact]
    public void ItemsWithSeveralRequirementsOpenOnlyWhenAllAreMet()
    {
        Fresh.Game();
        ItemInfo cell = ItemInfo.findItem("item_prokaryotic_cell");
        ItemInfo.findItem("item_dna").owned = 1;
        Assert.True(cell.locked);
        // One of two requirements owned sets anyReqUnlocked, yet locked holds until both are.
        Assert.True(cell.anyReqUnlocked);
        ItemInfo.findItem("item_protein").owned = 1;
        Assert.False(cell.locked);
    }

    [Fact]
    public void AnUnknownIdGivesTheErrorRow()
    {
        Fresh.Game();
        // An unknown id yields a row typed "item_error", not null.
        Assert.Equal("item_error", ItemInfo.findItem("no_such_item").type);
    }

    [Fact]
    public void SeveralUnitsCostTheirCountTimesOne()
    {
        Fresh.Game();
        ItemInfo fish = ItemInfo.findItem("item_fish");
        // Ten units cost exactly ten times the base in both parts, so an order adds no per-unit
        // growth.
        Assert.Equal(fish.baseCost.a * 10, fish.costOrder(10).a);
        Assert.Equal(fish.baseCost.b * 10, fish.costOrder(10).b);
        Assert.Equal(fish.baseCost.a, fish.cost.a);
    }
}
