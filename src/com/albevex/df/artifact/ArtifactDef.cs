/*
 * Empty base for artifact definitions, such as the drop depot's bounds.
 */
namespace com.albevex.df.artifact
{
	public class ArtifactDef
	{
	}
}
