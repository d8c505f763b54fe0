/*
 * Checks the nitro gadget's parameters and the depot, control point and sphere arrows, driven
 * frame by frame through Engine. The constructor runs before each test, starting a battle with a
 * team 1 player at the origin in static state every test shares, hence no parallel runs.
 */
using Assets.Script;
using Assets.Script.Core.Main.GadgetControl;
using Assets.Script.gui.BattleGui.ArtifactPointers;
using com.albevex.df.artifact;
using com.albevex.df.hero;
using com.albevex.df.world.drops;
using com.albevex.df.world.point;
using UnityEngine;
using Xunit;
using static Engine;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class ArrowAndGadgetTests
{
    public ArrowAndGadgetTests() => StartBattle(NewHero(1, 0, 0));

    [Fact]
    public void NitroPushesTheWayThePlayerFacesAndNeedsAnEntity()
    {
        var nitro = new NitroAcceleratorGadgetActivator();
        Assert.Equal("nitro_accelerator_control", nitro.GetName());
        // Scale x is 1, facing right, so the push is +10000 on x; flipped to -1, it is expected
        // negated.
        Assert.Equal(new[] { 10000, 0 }, nitro.Parameters(null));
        ClientGame.GetPlayerHero().Entity.transform.localScale = new Vector3(-1, 1, 1);
        Assert.Equal(new[] { -10000, 0 }, nitro.Parameters(null));
        // A hero with no Entity is expected to give null parameters.
        ClientGame.SetPlayerHero(new Hero());
        Assert.Null(nitro.Parameters(null));
    }

    [Fact]
    public void CrystalDepotArrowIsClampedOffScreenAndHiddenOnScreenOrWithoutPlayerHero()
    {
        var arrow = NewArrow<CrystalDepotPointer>();
        // Centre (100, 50) lies on screen with the camera at the origin, so the arrow is expected
        // hidden.
        arrow.Initialize(new Artifact { def = new DropDepotDef { bounds = Area(0, 0, 200, 100) } });
        Frame(arrow);
        Assert.False(arrow.Pointer.activeSelf);

        arrow.Initialize(new Artifact { def = new DropDepotDef { bounds = Area(2000, -2200, 2200, -2000) } });
        Frame(arrow);
        // Centre (2100, -2100) is off screen: expected at (910, -490), 50 inside the 960 and 540
        // half-screen edges, turned -45°, the angle towards it from the origin.
        Assert.Equal((true, new Vector3(910, -490), -45f), (arrow.Pointer.activeSelf, arrow.Pointer.transform.localPosition, arrow.Pointer.transform.localEulerAngles.z));

        ClientGame.SetPlayerHero(null);
        Frame(arrow);
        Frame(arrow);
        Assert.False(arrow.Pointer.activeSelf);
    }

    [Fact]
    public void ControlPointArrowShowsCapturingTeamAndDestroysItselfOncePointIsInactive()
    {
        var point = new ControlPoint { area = Area(-100, -1500, 100, -1300), CapturingTeamId = 2, CapturingValue = 40 };
        var generator = new ControlPointGenerator { activePoints = { point } };
        var arrow = NewArrow<ControlPointPointer>();
        arrow.Initialize(point, generator);
        Frame(arrow);
        var animator = arrow.GetComponent<Animator>();
        Assert.Equal(2, animator.GetInteger("TeamId"));
        // The point's centre (0, -1400) is straight below, so the icon is expected at the bottom
        // edge less 50, at (0, -490).
        Assert.Equal((true, new Vector3(0, -490)), (arrow.Icon.activeSelf, arrow.Icon.transform.localPosition));

        point.CapturingValue = 0;
        arrow.Sync();
        Assert.Equal(0, animator.GetInteger("TeamId"));

        generator.activePoints.Clear();
        Frame(arrow);
        // False through Object's bool conversion, that is once the arrow or its GameObject was
        // destroyed.
        Assert.False(arrow);
    }

    [Fact]
    public void SphereArrowFollowsCarrierInItsTeamColourUntilDetached()
    {
        var sphere = new Artifact { player = NewHero(3, 0, 3000) };
        var arrow = NewArrow<SphereDropPointer>();
        arrow.Initialize(sphere);
        arrow.OnAttach();
        Frame(arrow);
        Assert.Equal((true, false, 3), (arrow.Animator.GetBool("GotSphere"), arrow.Animator.GetBool("DropSphere"), arrow.Animator.GetInteger("TeamId")));
        Assert.Equal(new Vector3(0, 490), arrow.Pointer.transform.localPosition);

        sphere.player = null;
        Frame(arrow);
        Assert.False(arrow.Pointer.activeSelf);

        arrow.OnDetach();
        Assert.Equal((false, true), (arrow.Animator.GetBool("GotSphere"), arrow.Animator.GetBool("DropSphere")));
    }
}
