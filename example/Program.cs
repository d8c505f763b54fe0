// Runs each script once, on input of its own, and prints what it gives.
using System;
using Assets.Script.Core.Main.GadgetControl;
using Assets.Script.gui.BattleGui.ArtifactPointers;
using com.albevex.df;
using com.albevex.df.ai.terrain;
using com.albevex.df.artifact;
using com.albevex.df.bots;
using com.albevex.df.bots.sphere;
using com.albevex.df.bots.sphere.rules;
using com.albevex.df.hero;
using com.albevex.df.world.drops;
using com.albevex.df.world.point;
using UnityEngine;
using static Engine;

// Runs one frame first, so the pointer reflects the current state, then gives its local position
// and z angle, or hidden when it is inactive.
string Shown(ArtifactPointer arrow)
{
    Frame(arrow);
    var pointer = arrow.Pointer.transform;
    return arrow.Pointer.activeSelf ? $"at {pointer.localPosition} turned {pointer.localEulerAngles.z:0.0}°" : "hidden";
}

var player = NewHero(1, 0, 0);
StartBattle(player);
var nitro = new NitroAcceleratorGadgetActivator();
// Asks again on each call, so it reads the facing at that moment; the doubled brace prints a
// literal brace around the values.
string Push() => $"{{{string.Join(", ", nitro.Parameters(null))}}}";
var right = Push();
// A negative x scale turns the entity to face left, so GetHorizontalWay gives -1.
player.Entity.transform.localScale = new Vector3(-1, 1, 1);
Console.WriteLine($"1. {nitro.GetName()}: push {right}, facing left {Push()}");

var depot = NewArrow<CrystalDepotPointer>();
depot.Initialize(new Artifact { def = new DropDepotDef { bounds = Area(2000, 100, 2200, 300) } });
Console.WriteLine($"2. depot at (2100, 200): arrow {Shown(depot)}");

var point = new ControlPoint { area = Area(-100, -1500, 100, -1300), CapturingTeamId = 2, CapturingValue = 40 };
var generator = new ControlPointGenerator { activePoints = { point } };
var pointArrow = NewArrow<ControlPointPointer>();
pointArrow.Initialize(point, generator);
Console.Write($"3. point at (0, -1400) taken by team 2: arrow {Shown(pointArrow)}, TeamId {pointArrow.GetComponent<Animator>().GetInteger("TeamId")}, icon {pointArrow.Icon.transform.localPosition}");
generator.activePoints.Clear();
Frame(pointArrow);
// The Object-to-bool conversion is false once Destroy has hit the arrow or its GameObject.
Console.WriteLine($"; point gone: arrow {(pointArrow ? "kept" : "destroyed")}");

var sphere = new Artifact { player = NewHero(3, -3000, 0) };
var sphereArrow = NewArrow<SphereDropPointer>();
sphereArrow.Initialize(sphere);
sphereArrow.OnAttach();
Console.Write($"4. team 3 takes the sphere at (-3000, 0): TeamId {sphereArrow.Animator.GetInteger("TeamId")}, arrow {Shown(sphereArrow)}");
// Moves the carrier's entity, which is where the hero's position is read from.
sphere.player.Entity.transform.position = new Vector3(-3000, 2000);
Console.Write($"; to (-3000, 2000): {Shown(sphereArrow)}");
sphereArrow.OnDetach();
Console.WriteLine($"; dropped: {Shown(sphereArrow)}");

var animator = new SphereBotAnimator { terrain = new Terrain(), game = new Game(), animationFrame = 100 };
// Six locations, 60 frames a link, stored as roadmap 0, the family of a default hero.
var line = NewLine(animator.terrain, 6, 60);
var rule = new FlightRoamingRule_Factory().createRule();
string Roam()
{
    // A fresh bot on each call, with no target, at the third location.
    var bot = new Bot { hero = new Hero { teamId = 1, groundLocation = line[2] } };
    rule.adviseRoamingTarget(animator, bot);
    // IndexOf plus one gives 1 to 6; a null target prints 0.
    return $"location {line.IndexOf(bot.target) + 1}, frame {bot.roamingRuleFrame}";
}
Console.Write($"5. bot at location 3 of 6 flies, no enemy: to {Roam()}");
// Team 2, unlike the bot's team 1, placed at the second location.
animator.humans.Add(new Hero { teamId = 2, groundLocation = line[1] });
Console.WriteLine($"; enemy at 2: to {Roam()}");
