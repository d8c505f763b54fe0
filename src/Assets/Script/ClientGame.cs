/*
 * Stores one player hero statically; GetPlayerHero gives the last hero set, or null before any.
 */
using com.albevex.df.hero;

namespace Assets.Script
{
    public static class ClientGame
    {
        private static Hero playerHero;

        public static Hero GetPlayerHero()
        {
            return playerHero;
        }

        public static void SetPlayerHero(Hero hero)
        {
            playerHero = hero;
        }
    }
}
