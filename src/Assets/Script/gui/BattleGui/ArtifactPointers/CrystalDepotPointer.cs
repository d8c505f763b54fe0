/*
 * Points at a crystal depot. Initialize computes the target once as the centre of the depot
 * bounds; for example, corners (0,0) and (100,40) give (50,20).
 */
using com.albevex.df.artifact;
using UnityEngine;
using com.albevex.df.world.drops;

namespace Assets.Script.gui.BattleGui.ArtifactPointers
{
    public class CrystalDepotPointer : ArtifactPointer
    {
        private Vector2 position;

        public override void Initialize(Artifact artifact)
        {
            base.Initialize(artifact);

            // The artifact's def must be a DropDepotDef, or this cast throws.
            DropDepotDef depot = (DropDepotDef)artifact.def;
            position = (depot.bounds.bottomLeft.toVector2() + depot.bounds.topRight.toVector2()) / 2;
        }

        public override Vector2 CalculateTargetPosition()
        {
            return position;
        }
    }
}
