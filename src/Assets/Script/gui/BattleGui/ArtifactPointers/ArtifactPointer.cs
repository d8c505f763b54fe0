/*
 * Base behaviour for arrows that point from the player hero toward a target. Subclasses supply the
 * target through CalculateTargetPosition and switch IsVisible. Each frame, Update mirrors
 * IsVisible onto Pointer, rotates the arrow by the angle from the hero centre to the target, and
 * places it. Placement shows the arrow only when the target's screen position lies more than
 * Border pixels outside the screen. It then clamps the arrow to a rectangle inset by Border around
 * the camera's screen centre.
 */
using com.albevex.df.artifact;
using Assets.Script.Utils.Common;
using UnityEngine;

namespace Assets.Script.gui.BattleGui.ArtifactPointers
{
    public abstract class ArtifactPointer : MonoBehaviour
    {
        public GameObject Pointer;
        public bool IsVisible;

        public abstract Vector2 CalculateTargetPosition();
        /// <summary>
        /// Margin in screen pixels, used both as the off-screen threshold and as the inset when
        /// clamping.
        /// </summary>
        public float Border = 50f;

        protected Artifact Artifact { get; private set; }

        public virtual void Initialize(Artifact artifact)
        {
            Artifact = artifact;
        }

        public virtual void Destroy()
        {
            Object.Destroy(gameObject);
        }

        void Awake()
        {
            // Hidden until an Update decides visibility.
            Pointer.SetActive(false);
        }

        protected virtual void Update()
        {
            Pointer.SetActive(IsVisible);
            if (!IsVisible) return;

            // Losing the hero only clears IsVisible. Pointer was already activated above, so it is
            // hidden on the next Update.
            if (ClientGame.GetPlayerHero() == null) IsVisible = false;
            if (IsVisible)
            {
                var heroCenter = ClientGame.GetPlayerHero().getCenter().toVector2();
                var targetPosition = CalculateTargetPosition();
                var angle = GraphicsHelper.GetAngle(heroCenter, targetPosition);
                GraphicsHelper.Rotate2D(Pointer, angle);
                // Runs after the SetActive at the top, so its off-screen check has the final say
                // on activation this frame.
                SetPointerPosition(Pointer, targetPosition.x, targetPosition.y);
            }
        }

        private void SetPointerPosition(GameObject go, float x, float y)
        {
            WidgetUtils.SetGOPositionOnUI(go, x, y);

            // yMin holds the upper bound and yMax the lower one, and the clamps below use them
            // that way. Example with a 1920x1080 screen and Border 50: x is kept in [-910, 910]
            // and y in [-490, 490].
            float xMin = Border - Screen.width / 2;
            float xMax = Screen.width / 2 - Border;
            float yMin = Screen.height / 2 - Border;
            float yMax = Border - Screen.height / 2;

            Vector3 v3Center = Camera.main.WorldToScreenPoint(BattleCamera.Instance().gameObject.transform.position);    //Cameras world position on screen
            Vector3 v3Pos = Camera.main.WorldToScreenPoint(new Vector3(x, y));       //Objects world position on screen

            Vector3 v3Local = v3Pos - v3Center;        //Vector from Cameras world position to Objects world position

            // Example on a 1920-wide screen with Border 50: x <= -50 or x >= 1970 counts as off
            // screen.
            bool isOffScreen = v3Pos.x <= -Border || v3Pos.x >= Screen.width + Border || v3Pos.y <= -Border || v3Pos.y >= Screen.height + Border;

            // Deactivates the arrow when the target is visible on screen.
            go.SetActive(isOffScreen);

            if (isOffScreen)
            {
                //clamping x / y between min and max values
                if (v3Local.x <= xMin)
                {
                    v3Local.x = xMin;
                }


                if (v3Local.x >= xMax)
                {
                    v3Local.x = xMax;
                }


                if (v3Local.y >= yMin)
                {
                    v3Local.y = yMin;
                }


                if (v3Local.y <= yMax)
                {
                    v3Local.y = yMax;
                }

                // The clamped offset from the camera centre becomes the local position, holding
                // the arrow in the edge band on the target's side.
                GraphicsHelper.SetLocalPosition(go, v3Local.x, v3Local.y);
            }
        }
    }
}
