/*
 * Points at a control point. The target is the centre of the point's area, taken once in
 * Initialize. An Icon copies the arrow's position and activation. The Animator's TeamId shows the
 * capturing team whenever Sync is called. The pointer destroys itself once the generator no longer
 * lists the point as active.
 */
using System.Linq;
using com.albevex.df.world.point;
using UnityEngine;

namespace Assets.Script.gui.BattleGui.ArtifactPointers
{
    [RequireComponent(typeof(Animator))]
    public class ControlPointPointer : ArtifactPointer
    {
        public GameObject Icon;

        private Animator Animator;
        private ControlPoint point;
        private Vector2 position;
        private ControlPointGenerator generator;

        /// <summary>
        /// Hides both Pointer and Icon at start and caches the Animator used by Sync.
        /// </summary>
        void Awake()
        {
            Animator = GetComponent<Animator>();
            Pointer.SetActive(false);
            Icon.SetActive(false);
        }

        /// <summary>
        /// Artifact is not set by this overload. Visibility starts on and the team colour is synced
        /// at once.
        /// </summary>
        public void Initialize(ControlPoint point, ControlPointGenerator generator)
        {
            this.point = point;
            this.generator = generator;
            position = point.area.getCenter().toVector2();

            IsVisible = true;
            Sync();
        }

        protected override void Update()
        {
            base.Update();

            // Runs after base.Update, so the Icon follows this frame's off-screen decision and
            // clamped position.
            Icon.SetActive(Pointer.activeSelf);
            GraphicsHelper.SetLocalPosition(Icon, Pointer.transform.localPosition.x, Pointer.transform.localPosition.y);

            if (!generator.activePoints.Contains(point))
            {
                IsVisible = false;
                Destroy();
            }
        }

        public void Sync()
        {
            if (!IsVisible) return;

            // Gives 0 when CapturingValue is 0, whatever CapturingTeamId holds.
            var teamId = point.CapturingValue != 0 ? point.CapturingTeamId : 0;
            Animator.SetInteger("TeamId", teamId);
        }

        public override Vector2 CalculateTargetPosition()
        {
            if (point == null)
            {
                IsVisible = false;
                return Vector2.zero;
            }
            return position;
        }
    }
}
