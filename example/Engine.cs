// Plays the engine's part for the example and the tests: makes the objects, sets what a prefab sets, sends messages.
using System.Collections.Generic;
using Assets.Script;
using Assets.Script.gui.BattleGui.ArtifactPointers;
using com.albevex.df.ai.terrain;
using com.albevex.df.hero;
using com.albevex.df.world;
using com.albevex.engine2d;
using UnityEngine;

public static class Engine
{
    /// <summary>
    /// Replaces Camera.main with a new camera and gives it a BattleCamera, then sends Awake by
    /// hand, since AddComponent calls none here, so BattleCamera.Instance() returns it; then
    /// registers the player.
    /// </summary>
    public static void StartBattle(Hero player)
    {
        Camera.main = new GameObject().AddComponent<Camera>();
        Camera.main.gameObject.AddComponent<BattleCamera>();
        Camera.main.gameObject.SendMessage("Awake");
        ClientGame.SetPlayerHero(player);
    }

    public static Hero NewHero(int teamId, float x, float y)
    {
        // The hero's position lives on its entity's transform; family stays 0, matching roadmap 0
        // from NewLine.
        var entity = new GameObject().AddComponent<HeroEntity>();
        entity.transform.position = new Vector3(x, y);
        return new Hero { teamId = teamId, Entity = entity };
    }

    /// <summary>
    /// Fills Pointer, and for some subtypes IsVisible, Icon or Animator, before Awake is sent, so
    /// these are set when Awake runs.
    /// </summary>
    public static T NewArrow<T>() where T : ArtifactPointer
    {
        var arrow = new GameObject().AddComponent<T>();
        arrow.Pointer = new GameObject();
        if (arrow is CrystalDepotPointer) arrow.IsVisible = true;
        if (arrow is ControlPointPointer point) point.Icon = new GameObject();
        if (arrow is SphereDropPointer sphere) sphere.Animator = arrow.gameObject.AddComponent<Animator>();
        arrow.gameObject.SendMessage("Awake");
        return arrow;
    }

    /// <summary>
    /// One frame in the engine's order: Update on every component, then LateUpdate.
    /// </summary>
    public static void Frame(ArtifactPointer arrow)
    {
        arrow.gameObject.SendMessage("Update");
        arrow.gameObject.SendMessage("LateUpdate");
    }

    /// <summary>
    /// Area(2000, 100, 2200, 300) has its centre at (2100, 200).
    /// </summary>
    public static Rectangle2D Area(float left, float bottom, float right, float top) =>
        new Rectangle2D { bottomLeft = new Point2D { x = left, y = bottom }, topRight = new Point2D { x = right, y = top } };

    // Locations in a line, linked both ways: the roadmap of family 0.
    public static List<GroundLocation> NewLine(Terrain terrain, int count, int frames)
    {
        // Replaces any earlier roadmap 0, so a terrain holds only its latest line.
        var line = (terrain.roadmaps[0] = new Roadmap()).locations;
        for (var i = 0; i < count; i++)
        {
            line.Add(new GroundLocation());
            if (i > 0) line[i].links[line[i - 1]] = line[i - 1].links[line[i]] = frames;
        }
        return line;
    }
}
