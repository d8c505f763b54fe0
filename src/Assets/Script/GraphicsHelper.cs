/*
 * Helpers for 2D drawing: the angle between points, a GameObject's z rotation and local position,
 * and Point2D to Vector2.
 */
using System;
using com.albevex.engine2d;
using UnityEngine;

namespace Assets.Script
{
    public static class GraphicsHelper
    {
        /// <summary>
        /// Degrees counterclockwise from the x axis, from -180 to 180; from (0, 0) to (1, -1) gives
        /// -45.
        /// </summary>
        public static float GetAngle(Vector2 from, Vector2 to)
        {
            return (float)(Math.Atan2(to.y - from.y, to.x - from.x) * 180 / Math.PI);
        }

        public static void Rotate2D(GameObject go, float angle)
        {
            go.transform.localEulerAngles = new Vector3(0, 0, angle);
        }

        public static void SetLocalPosition(GameObject go, float x, float y)
        {
            go.transform.localPosition = new Vector3(x, y);
        }

        public static Vector2 toVector2(this Point2D point)
        {
            return new Vector2(point.x, point.y);
        }
    }
}
