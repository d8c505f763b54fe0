/*
 * Base for gadget activators, which name themselves, activate an artifact gadget and give its
 * integer parameters.
 */
using com.albevex.df.artifact;

namespace Assets.Script.Core.Main.GadgetControl
{
    public abstract class AbstractGadgetActivator
    {
        public abstract string GetName();

        public abstract void ActivateGadget(Artifact gadget);

        public abstract int[] Parameters(Artifact gadget);
    }
}
