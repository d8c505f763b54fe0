/*
 * Supplies the nitro accelerator gadget's parameters. Activation itself does nothing. The
 * parameters are {10000 times the entity's horizontal way, 0}, or null when the player hero has no
 * entity.
 */
using com.albevex.df.artifact;
using com.albevex.df.hero;
using com.albevex.df.ai.terrain;
using com.albevex.df.world;

namespace Assets.Script.Core.Main.GadgetControl
{
    public class NitroAcceleratorGadgetActivator : AbstractGadgetActivator
    {
        public override string GetName()
        {
            return "nitro_accelerator_control";
        }

        public override void ActivateGadget(Artifact gadget)
        {

        }

        public override int[] Parameters(Artifact gadget)
        {
            Hero player = ClientGame.GetPlayerHero();
            AbstractEntity entity = player.Entity;
            // Returns null, not an array, when the entity converts to false.
            if (!entity) return null;

            // Example: a horizontal way of -1 gives {-10000, 0}.
            var x = 10000 * entity.GetHorizontalWay();
            var y = 0;
            return new int[] { x, y };
        }

    }
}
