/*
 * GetHorizontalWay gives -1 when x scale is negative, else 1.
 */
using UnityEngine;

namespace com.albevex.df.world
{
	public abstract class AbstractEntity : MonoBehaviour
	{
		public int GetHorizontalWay()
		{
			return transform.localScale.x < 0 ? -1 : 1;
		}
	}
}
