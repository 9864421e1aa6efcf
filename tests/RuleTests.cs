/*
 * A monster script and a body with the partner tag are placed on the same point, so their trigger
 * fires in the first frame, and the test checks which fusion flag that raises. Partners that give
 * no fusion must leave every flag lowered and the monster in place.
 */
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
    [InlineData("blazeburner", "blazeburner", 41)]
    [InlineData("almirage", "almirage", 70)]
    [InlineData("kuereburu", "kuereburu", 70)]
    [InlineData("mekaneedsheg", "mekaneedsheg", 70)]
    public void PartnerTagPicksTheFusionFlag_AnotherTagChangesNothing(string monster, string partner, int flag)
    {
        var body = Body(monster, 0, 0);
        // The switch only attaches the chosen script to the body; its result is discarded.
        _ = monster switch
        {
            "nekota" => body.AddComponent<nekota>(),
            "flamburn" => body.AddComponent<flamburn>(),
            "blazeburner" => body.AddComponent<blazeburner>(),
            "almirage" => body.AddComponent<almirage>(),
            "kuereburu" => body.AddComponent<kuereburu>(),
            _ => (MonoBehaviour)body.AddComponent<mekaneedsheg>(),
        };
        Body(partner, 0, 0);
        Play(1);
        // Only the expected flag may be raised among those listed; a flag of -1 means none may be.
        foreach (int f in new[] { 5, 6, 7, 40, 41, 70 }) Assert.Equal(f == flag, Flags[f]);
        // With a fusion the monster must be gone by the end of the frame. Otherwise it is still
        // the first object found under its name.
        Assert.Equal(flag < 0, GameObject.Find(monster) == body);
    }
}
