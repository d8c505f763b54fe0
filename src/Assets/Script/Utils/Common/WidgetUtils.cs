/*
 * Places a GameObject at the screen point of a world point, through Camera.main.
 */
using UnityEngine;

namespace Assets.Script.Utils.Common
{
    public static class WidgetUtils
    {
        public static void SetGOPositionOnUI(GameObject go, float x, float y)
        {
            go.transform.position = Camera.main.WorldToScreenPoint(new Vector3(x, y));
        }
    }
}
