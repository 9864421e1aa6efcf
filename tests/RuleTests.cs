using UnityEngine;
using Xunit;

/// <summary>The fusion rules that the jobs rest on.</summary>
public class RuleTests : SceneTest
{
    [Theory]
    [InlineData("nekota", "flamburn", 5)]
    [InlineData("nekota", "toriri", 6)]
    [InlineData("flamburn", "flamburn", 41)]
    [InlineData("flamburn", "nekota", 5)]
    [InlineData("flamburn", "toriri", 7)]
    [InlineData("nekota", "dorakiti", -1)]
    [InlineData("flamburn", "bit", -1)]
    public void PartnerTagPicksTheFusionFlag_AnotherTagChangesNothing(string monster, string partner, int flag)
    {
        var body = Body(monster, 0, 0);
        if (monster == "nekota") body.AddComponent<nekota>();
        else body.AddComponent<flamburn>();
        Body(partner, 0, 0);
        Play(1);
        foreach (int f in new[] { 5, 6, 7, 40, 41 }) Assert.Equal(f == flag, Flags[f]);
        Assert.Equal(flag < 0, GameObject.Find(monster) == body);
    }
}
