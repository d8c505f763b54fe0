/*
 * An artifact: its definition and the hero set as its player.
 */
using com.albevex.df.hero;

namespace com.albevex.df.artifact
{
	public class Artifact
	{
		public ArtifactDef def;
		public Hero player;
	}
}
