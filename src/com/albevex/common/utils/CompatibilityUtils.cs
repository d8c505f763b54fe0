/*
 * Method-style wrappers over IList Count, indexer and Add, passing each call straight through to
 * the list.
 */
using System.Collections.Generic;

namespace com.albevex.common.utils
{
	public static class CompatibilityUtils
	{
		public static int size<T>(IList<T> list)
		{
			return list.Count;
		}

		public static T get<T>(IList<T> list, int index)
		{
			return list[index];
		}

		public static void add<T>(IList<T> list, T item)
		{
			list.Add(item);
		}
	}
}
