/*
 * A bot animator that adds nothing to the shared animator state.
 */
namespace com.albevex.df.bots.sphere
{
	public class SphereBotAnimator : AbstractBotAnimator
	{
	}
}
