/*
 * Checks that Cry compares component by component: (10,5) and (100,4) are unordered both ways.
 */
using Xunit;

public class CryTests
{
    [Fact]
    public void ComparisonsHoldOnlyWhenEveryComponentDoes()
    {
        var price = new Cry(10, 5);
        Assert.True(price <= new Cry(10, 5));
        Assert.True(price <= new Cry(11, 6));
        Assert.False(price <= new Cry(100, 4));
        Assert.True(new Cry(100, 4) >= new Cry(10, 4));
        Assert.False(new Cry(100, 4) >= price);
    }
}
