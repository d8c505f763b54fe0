/*
 * The team colour id is simply the hero's team id.
 */
using com.albevex.df.hero;

namespace Assets.Script.Core.Main
{
    public static class RenderColor
    {
        public static int GetTeamColorId(Hero hero)
        {
            return hero.getTeamId();
        }
    }
}
